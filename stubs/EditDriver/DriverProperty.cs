// Stand-in for the HMI screen editor's driver base library (BradeVel.BaseClasses.EditDriver), which can't be had.
// Only what the UT-LW driver's files and the example call; see README.md.
namespace BradeVel.BaseClasses.EditDriver
{
	using System;
	using System.Collections;

	/// <summary>
	/// エディタからドライバへの入口
	/// </summary>
	public class DriverProperty
	{
		/// <summary>
		/// ドキュメントID -> ドライバ設定
		/// </summary>
		private Hashtable m_Documents = new Hashtable();

		/// <summary>
		/// ドキュメントのドライバ設定を取得します。
		/// </summary>
		/// <param name="DriverID">ドキュメントID</param>
		public DriverAPIs DriverAPIs(uint DriverID)
		{
			if (!m_Documents.ContainsKey(DriverID))
			{
				m_Documents[DriverID] = new DriverAPIs();
			}
			return (DriverAPIs)m_Documents[DriverID];
		}

		/// <summary>
		/// ドキュメントの情報を問い合わせる
		/// </summary>
		/// <param name="DriverID">ドキュメントID</param>
		/// <param name="Key">ドキュメント情報のキー</param>
		/// <returns>値があればゼロ</returns>
		public virtual uint InQuiry(uint DriverID, string Key)
		{
			return (DriverAPIs(DriverID)[Key] != null) ? 0u : 1u;
		}

		/// <summary>
		/// GUIオブジェクト生成
		/// </summary>
		public virtual IDriverControl NewGUI(uint DriverID, string Group)
		{
			return null;
		}

		/// <summary>
		/// 設定概要取得
		/// </summary>
		public virtual object GetPropertySummary(UInt32 DriverID, string strKey)
		{
			return null;
		}

		/// <summary>
		/// ドライバ名を返します
		/// </summary>
		public virtual object GetPropertyName(UInt32 DriverID)
		{
			return null;
		}

		/// <summary>
		/// メーカ名を返します
		/// </summary>
		public virtual object GetPropertyMakerName(UInt32 DriverID)
		{
			return null;
		}
	}
}
