// Stand-in for the HMI screen editor's driver base library (BradeVel.BaseClasses.EditDriver), which can't be had.
// Only what the UT-LW driver's files and the example call; see README.md.
namespace BradeVel.BaseClasses.EditDriver
{
	using System;
	using System.Collections;
	using System.Text;
	using System.Windows.Forms;

	/// <summary>
	/// 設定パネルの基底クラス
	/// </summary>
	public class DriverControl : UserControl, IDriverControl
	{
		/// <summary>
		/// ドキュメントのドライバ設定
		/// </summary>
		protected DriverAPIs m_api = null;
		/// <summary>
		/// キー -> 概要に表示する項目名
		/// </summary>
		protected Hashtable m_TitleTbl = new Hashtable();
		/// <summary>
		/// グループ
		/// </summary>
		private string m_Group = null;
		/// <summary>
		/// このパネルが交換するキーのセクション ("[node]," など)
		/// </summary>
		private ArrayList m_Sections = new ArrayList();

		/// <summary>
		/// ドキュメントのドライバ設定
		/// </summary>
		public DriverAPIs DriverAPIs
		{
			get { return m_api; }
			set { m_api = value; }
		}

		/// <summary>
		/// グループ
		/// </summary>
		public string Group
		{
			get { return m_Group; }
			set { m_Group = value; }
		}

		/// <summary>
		/// コントロールデータ交換
		/// </summary>
		/// <param name="bSave">trueで設定へ保存、falseで設定から読込</param>
		/// <returns>ゼロが返された場合、データは正常です。</returns>
		public virtual uint DoDataExchange(bool bSave)
		{
			return 0;
		}

		/// <summary>
		/// 数値入力のデータ交換
		/// </summary>
		protected void DDX_Text(bool bSave, NumericUpDown control, string key)
		{
			if (bSave)
			{
				m_api[key] = control.Value.ToString();
				return;
			}
			string value = LoadValue(key, control.Value.ToString());
			control.Value = Decimal.Parse(value);
		}

		/// <summary>
		/// チェックボックスのデータ交換 ("1"/"0")
		/// </summary>
		protected void DDX_Check(bool bSave, CheckBox control, string key)
		{
			string value = control.Checked ? "1" : "0";
			if (bSave)
			{
				m_api[key] = value;
				return;
			}
			control.Checked = (LoadValue(key, value) == "1");
		}

		/// <summary>
		/// ラジオボタンのデータ交換。選択されていればvalueを保存し、値がvalueなら選択します。
		/// </summary>
		protected void DDX_Radio(bool bSave, RadioButton control, string key, string value)
		{
			if (bSave)
			{
				if (control.Checked)
				{
					m_api[key] = value;
				}
				return;
			}
			string loaded = LoadValue(key, control.Checked ? value : null);
			if (loaded != null)
			{
				control.Checked = (loaded == value);
			}
		}

		/// <summary>
		/// コンボボックスのデータ交換。選択位置とvaluesの値を対応させます。
		/// </summary>
		protected void DDX_Combo(bool bSave, ComboBox control, string key, string[] values)
		{
			string value = (control.SelectedIndex >= 0) ? values[control.SelectedIndex] : null;
			if (bSave)
			{
				m_api[key] = value;
				return;
			}
			int index = Array.IndexOf(values, LoadValue(key, value));
			if (index >= 0)
			{
				control.SelectedIndex = index;
			}
		}

		/// <summary>
		/// 読込む値を返します。設定値、なければ既定値。
		/// 既定値がなければコントロールの現在の値(デザイナ値)を既定値にします。
		/// </summary>
		/// <param name="key">キー</param>
		/// <param name="current">コントロールの現在の値</param>
		private string LoadValue(string key, string current)
		{
			string section = key.Substring(0, key.IndexOf(',') + 1);
			if (!m_Sections.Contains(section))
			{
				m_Sections.Add(section);
			}
			string value = null;
			if ((m_api.GetDefaultProperty(key, ref value) != 0) && (current != null))
			{
				m_api.SetDefaultProperty(key, current);
			}
			return GetValue(key);
		}

		/// <summary>
		/// 設定値、なければ既定値を返します。
		/// </summary>
		private string GetValue(string key)
		{
			string value = null;
			if (m_api[key] != null)
			{
				return m_api[key].ToString();
			}
			m_api.GetDefaultProperty(key, ref value);
			return value;
		}

		/// <summary>
		/// このパネルが交換するセクション ("[node]," など) の設定を全て削除し、既定値に戻します。
		/// </summary>
		/// <param name="bUpdate">trueでコントロールに既定値を表示</param>
		public void SetDefaultValue(bool bUpdate)
		{
			foreach (string key in new ArrayList(m_api.Keys))
			{
				if (m_Sections.Contains(key.Substring(0, key.IndexOf(',') + 1)))
				{
					m_api[key] = null;
				}
			}
			if (bUpdate)
			{
				DoDataExchange(false);
			}
		}

		/// <summary>
		/// 設定概要 (1行に「項目名: 値」、キー順)。既定値を知るため先にパネルを読込みます。
		/// </summary>
		public object GetSummary()
		{
			DoDataExchange(false);
			ArrayList keys = new ArrayList(m_TitleTbl.Keys);
			keys.Sort();
			StringBuilder summary = new StringBuilder();
			foreach (string key in keys)
			{
				summary.AppendFormat("{0}: {1}", m_TitleTbl[key], GetValue(key)).AppendLine();
			}
			return summary.ToString();
		}

		/// <summary>
		/// 名前でコントロールを探します (入れ子も含む)。
		/// </summary>
		public Control ControlGet(string name)
		{
			Control[] found = Controls.Find(name, true);
			return (found.Length > 0) ? found[0] : null;
		}

		/// <summary>
		/// コントロールの表示/非表示
		/// </summary>
		public void ControlShow(string name, bool bShow)
		{
			ControlGet(name).Visible = bShow;
		}

		/// <summary>
		/// コントロールの活性/非活性
		/// </summary>
		public void ControlEnable(string name, bool bEnable)
		{
			ControlGet(name).Enabled = bEnable;
		}
	}
}
