/*
 * Supplies a driver's setting panels, summaries and display names. NewGUI turns a group string
 * into a new panel and gives it the driver's API object for the given ID and the group string.
 * GetPropertySummary uses NewGUI to build a temporary panel for one of two summary keys and
 * returns that panel's GetSummary result. The driver name and maker name come from the string
 * resource "<namespace>.String" in the executing assembly. InQuiry adds nothing to the base class.
 */
namespace BradeVel.Drivers.TEL_UTLW
{
	using System;
	using System.Resources;
	using System.Reflection;

	using BradeVel.BaseClasses.EditDriver;	// ドライバー定義

	/// <summary>
	/// ドライバプロパティクラス
	/// </summary>
	public class DriverProperty : BradeVel.BaseClasses.EditDriver.DriverProperty
	{
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DriverProperty() : base()
        {
        }

        /// <summary>
        /// ドキュメントの情報を問い合わせる
        /// </summary>
        /// <param name="DriverID">ドキュメントID</param>
        /// <param name="Key">ドキュメント情報のキー</param>
        /// <returns>処理の正否</returns>
		public override uint InQuiry(uint DriverID, string Key)
		{
			return base.InQuiry( DriverID, Key);
		}

        /// <summary>
        /// GUIオブジェクト生成
        /// </summary>
        /// <param name="DriverID">ドキュメントID</param>
        /// <param name="Group">グループ</param>
        /// <returns>結果。Nullは対応なし</returns>
        public override IDriverControl NewGUI(uint DriverID, string Group)
        {
            IDriverControl		control = null;
            // Groups are matched by exact, case-sensitive string equality. The bit, word and
            // system device groups all get a UTLW_Device panel. Any other group leaves control
            // null.
            if (Group == "guiportsio") 		    { control = new UTLW_Port(); }
            else if (Group == "guimachinesio")  { control = new UTLW_Machine(); }
            else if (Group == "guibitdevice")   { control = new UTLW_Device(); }
            else if (Group == "guiworddevice")  { control = new UTLW_Device(); }
	        else if (Group == "guidsystemdevice") { control = new UTLW_Device(); }			
            // An unknown group returns here, before the casts below would dereference a null
            // control.
            if (control == null) 
            {
                return null;
            }

            ((DriverControl)control).DriverAPIs	= DriverAPIs(DriverID);
            ((DriverControl)control).Group		= Group;
		    return control;
        }

        /// <summary>
        /// 設定概要取得
        /// </summary>
        /// <param name="DriverID">ID</param>
        /// <param name="strKey">キー文字列</param>
        public override object GetPropertySummary(UInt32 DriverID, string strKey)
        {
            // 結果
            DriverControl control = null;
            // キー格納
            switch (strKey)
            {     
                case "[node,summary]":
                    // "[node,summary]" builds a machine panel and "[sio,summary]" builds a port
                    // panel. Any other key skips both cases and reaches the null return.
                    control = NewGUI(DriverID, "guimachinesio") as DriverControl; 
                    break;
		        case "[sio,summary]":
                    control = NewGUI(DriverID, "guiportsio") as DriverControl;
			        break;
            }
            if( control == null ) 
            {
                return null;
            }
            // A new panel is built on each call, and only its summary leaves this method.
            return control.GetSummary();
        }

        /// <summary>
		/// ドライバ名を返します
		/// </summary>
        /// <param name="DriverID">ドキュメントID</param>
		/// <returns>格納先変数</returns>
        public override object GetPropertyName(UInt32 DriverID)
		{
			// リソース生成
            string      strname = string.Format("{0}.String", this.GetType().Namespace);
			// The base name is the namespace plus ".String", for example
			// "BradeVel.Drivers.TEL_UTLW.String". A new ResourceManager is created on every call.
			ResourceManager	rm = new ResourceManager(strname, Assembly.GetExecutingAssembly());
			return	rm.GetString("Name");
        }

        /// <summary>
		/// メーカ名を返します
		/// </summary>
        /// <param name="DriverID">ドキュメントID</param>
		/// <returns>格納先変数</returns>
        public override object GetPropertyMakerName(UInt32 DriverID)
		{
			// リソース生成
            string      strname = string.Format("{0}.String", this.GetType().Namespace);
			// Same lookup as GetPropertyName, but reads the "MakerName" key.
			ResourceManager	rm = new ResourceManager(strname, Assembly.GetExecutingAssembly());
			return	rm.GetString("MakerName");
        }
	}
}
