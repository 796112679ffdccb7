/*
 * Device-type picker for this driver's address editor. ControlInitialize fills the
 * "ComboDeviceType" combo box and m_Tbl (device code to name) for the given group, and records
 * some codes in m_NoSupportDevice. When loading, DoDataExchange decodes the stored address; if its
 * code is only in m_NoSupportDevice, it adds that name to the combo and m_Tbl. In the bit group,
 * choosing %IX or %QX switches the address separator to "." and any other choice sets ":X".
 * ControlInitialize must run before DoDataExchange, since an empty m_Tbl skips the lookup.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace BradeVel.Drivers.TEL_UTLW
{
	/// <summary>
	/// DeviceControl の概要の説明です。
	/// </summary>
	public class UTLW_Device:BradeVel.BaseClasses.EditDriver.DeviceControl
	{
		/// <summary>
		/// デバイス　データレジスタ
		/// </summary>
		private const int TEL_UTLW_DEVCODE_MW = 0x00;
		/// <summary>
		/// デバイス　倍長データレジスタ
		/// </summary>
		private const int TEL_UTLW_DEVCODE_MD = 0x02;
		/// <summary>
		/// デバイス　漢字レジスタ
		/// </summary>
		private const int TEL_UTLW_DEVCODE_KW = 0x03;
		/// <summary>
		/// デバイス　S-Word
		/// </summary>
		private const int TEL_UTLW_DEVCODE_SW = 0x04;
		/// <summary>
		/// デバイス　Mリレー
		/// </summary>
		private const int TEL_UTLW_DEVCODE_M = 0xE6;
		/// <summary>
		/// デバイス　スペシャルリレー
		/// </summary>
		private const int TEL_UTLW_DEVCODE_S = 0xE7;

		/// <summary>
		/// デバイス　IWレジスタ
		/// </summary>
		private const int TEL_UTLW_DEVCODE_IW = 0x01;
		/// <summary>
		/// デバイス　QWレジスタ
		/// </summary>
		private const int TEL_UTLW_DEVCODE_QW = 0x06;
		/// <summary>
		/// デバイス　IXレジスタ
		/// </summary>
		private const int TEL_UTLW_DEVCODE_IX = 0xE8;
		/// <summary>
		/// デバイス　QXレジスタ
		/// </summary>
		private const int TEL_UTLW_DEVCODE_QX = 0xE9;

		/// <summary>
		/// デフォルトセパレータ
		/// </summary>
		private const string TEL_UTLW_DEFAULT_SEPARATOR = ":X";
		/// <summary>
		/// ビット型デバイスセパレータ
		/// </summary>
		private const string TEL_UTLW_IO_BIT_SEPARATOR = ".";
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// 未サポートデバイス
		/// </summary>
		private Hashtable m_NoSupportDevice = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UTLW_Device()
		{
			// Only the designer container is created here; both tables stay empty until
			// ControlInitialize fills them.
			InitializeComponent();
			
			//Hashtable初期化
			m_Tbl = new Hashtable();
			m_NoSupportDevice = new Hashtable();

			// デバイス選択が変更されたときのイベントハンドラ
			ComboBox cb = (ComboBox)ControlGet("ComboDeviceType");
			// The handler is attached here, so it can fire before ControlInitialize has registered
			// the %IX and %QX names.
			cb.SelectedValueChanged += new EventHandler(DeviceChanged);
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
		}
		#endregion
		
		/// <summary>
		/// デバイス名変更通知ハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeviceChanged(Object sender, EventArgs e) {
			// Only the bit group holds bit-addressed %IX/%QX entries, so other groups keep the
			// separator set by ControlInitialize.
			if (Group != "guibitdevice") {
				return;
			}
			try {
				ComboBox combo = (ComboBox)ControlGet("ComboDeviceType");
				// Before ControlInitialize runs, both lookups return null, so every selection gets
				// the default ":X".
				if ((combo.Text == (string)m_NoSupportDevice[TEL_UTLW_DEVCODE_IX]) || (combo.Text == (string)m_NoSupportDevice[TEL_UTLW_DEVCODE_QX])) {

					SetSeparator(TEL_UTLW_IO_BIT_SEPARATOR);

				} else {
					SetSeparator(TEL_UTLW_DEFAULT_SEPARATOR);
				}
			} 
			catch {
				// Any failure, such as the control not being a ComboBox, falls back to the default
				// separator.
				SetSeparator(TEL_UTLW_DEFAULT_SEPARATOR);
			}
		}

		/// <summary>
		/// ＩＮＩＴＩＡＬＩＺＥ
		/// </summary>
		/// <param name="strGroup"></param>
		/// <param name="usModel"></param>
		/// <param name="strAddress"></param>
		public override void ControlInitialize(string strGroup,ushort usModel,string strAddress) {

			//グループに対応したコンボ文字列セットする
			ComboBox combo = (ComboBox)ControlGet("ComboDeviceType");

			// An unknown group adds no items and leaves the separator unchanged.
			switch (strGroup) {
				case "guidsystemdevice":
					combo.Items.Add("%MW");
					m_Tbl[TEL_UTLW_DEVCODE_MW] = "%MW";

					// A null separator is passed for the system group.
					SetSeparator(null);

					break;

				case "guibitdevice":

					//Mリレー(0xE6)
					combo.Items.Add("%M");
					m_Tbl[TEL_UTLW_DEVCODE_M] = "%M";
					//スペシャルリレー(0xE7)
					combo.Items.Add("%S");
					m_Tbl[TEL_UTLW_DEVCODE_S] = "%S";

					//データレジスタ(0x00)
					combo.Items.Add("%MW");
					m_Tbl[TEL_UTLW_DEVCODE_MW] = "%MW";
					//倍長データレジスタ(0x02)
					combo.Items.Add("%MD");
					m_Tbl[TEL_UTLW_DEVCODE_MD] = "%MD";
					//漢字データレジスタ(0x03)
					combo.Items.Add("%KW");
					m_Tbl[TEL_UTLW_DEVCODE_KW] = "%KW";
					//S-Wordレジスタ(0x04)
					combo.Items.Add("%SW");
					m_Tbl[TEL_UTLW_DEVCODE_SW] = "%SW";

					//IWレジスタ(未サポート)
					m_NoSupportDevice[TEL_UTLW_DEVCODE_IW] = "%IW";
					//QWレジスタ(未サポート)
					m_NoSupportDevice[TEL_UTLW_DEVCODE_QW] = "%QW";
					//IXレジスタ(未サポート)
					m_NoSupportDevice[TEL_UTLW_DEVCODE_IX] = "%IX";
					//QXレジスタ(未サポート)
					m_NoSupportDevice[TEL_UTLW_DEVCODE_QX] = "%QX";

					// The bit group also registers %IX and %QX as unsupported, so DeviceChanged
					// can match them later.
					SetSeparator(TEL_UTLW_DEFAULT_SEPARATOR);

					break;

				case "guiworddevice":

					//データレジスタ(0x00)
					combo.Items.Add("%MW");
					m_Tbl[TEL_UTLW_DEVCODE_MW] = "%MW";
					//倍長データレジスタ(0x02)
					combo.Items.Add("%MD");
					m_Tbl[TEL_UTLW_DEVCODE_MD] = "%MD";
					//漢字データレジスタ(0x03)
					combo.Items.Add("%KW");
					m_Tbl[TEL_UTLW_DEVCODE_KW] = "%KW";
					//S-Wordレジスタ(0x04)
					combo.Items.Add("%SW");
					m_Tbl[TEL_UTLW_DEVCODE_SW] = "%SW";

					//IWレジスタ(未サポート)
					m_NoSupportDevice[TEL_UTLW_DEVCODE_IW] = "%IW";
					//QWレジスタ(未サポート)
					m_NoSupportDevice[TEL_UTLW_DEVCODE_QW] = "%QW";

					// The word group registers only %IW and %QW as unsupported, so bit-only codes
					// are never offered here.
					SetSeparator(null);
					
					break;

			}

		}

		/// <summary>
		/// データ交換
		/// </summary>
		/// <param name="bSave"></param>
		/// <returns></returns>
		public override uint DoDataExchange(bool bSave) {
			
			// Runs only on load, when bSave is false, and only after ControlInitialize has filled
			// m_Tbl.
			if ((m_Tbl.Count != 0) && !bSave) {
			
				object objModel = m_api["dev,model"];
				ushort usModel  = Convert.ToUInt16(objModel);

				string strAddress = (string)m_api["dev,address"];
				bool bBitAddress = false;

				if( strAddress != null )
				{
					if( strAddress.Length > 0 )
					{
						bBitAddress = false;

						if(Group == "guibitdevice")
						{
							// In the bit group the address is parsed as a bit address, so %IX/%QX
							// addresses decode to their own codes.
							bBitAddress = true;
						}

						byte[] item = null;

						if(m_api.StringToDeviceItem(usModel, strAddress, ref item, bBitAddress) == (uint)TEL_DLL.ReturnCode.NO_ERROR)
						{
							//システムエリアデバイスグループの場合は有効なシステムエリアのみ
							if ((Group != "guidsystemdevice") || m_api.IsSystemDeviceItem(item))
							{
								// The device code is built little-endian from bytes 2 and 3:
								// item[2]=0xE8 and item[3]=0x00 give 0xE8, the %IX code.
								ushort deviceCode = item[2];
								deviceCode |= (ushort)(item[3] << 8);
								// The name is added only when the code is unsupported and not yet
								// in m_Tbl, so loading again adds no duplicate entry.
								if ((m_Tbl[(int)deviceCode] == null) && (m_NoSupportDevice[(int)deviceCode] != null)) {

									ComboBox combo = (ComboBox)ControlGet("ComboDeviceType");
									combo.Items.Add(m_NoSupportDevice[(int)deviceCode]);
									m_Tbl[(int)deviceCode] = m_NoSupportDevice[(int)deviceCode];
								}
							}
						}
					}
				}
			}

			// The base exchange runs in every case, after any added entry is already in the combo
			// box.
			return (base.DoDataExchange(bSave));
		}
	}
}
