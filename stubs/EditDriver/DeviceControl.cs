// Stand-in for the HMI screen editor's driver base library (BradeVel.BaseClasses.EditDriver), which can't be had.
// Only what the UT-LW driver's files and the example call; see README.md.
namespace BradeVel.BaseClasses.EditDriver
{
	using System;
	using System.Collections;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// デバイスアドレス入力パネル
	/// </summary>
	public class DeviceControl : DriverControl
	{
		/// <summary>
		/// デバイスコード -> 一覧のデバイス名
		/// </summary>
		protected Hashtable m_Tbl = new Hashtable();
		/// <summary>
		/// 表示中のセパレータ (nullはビット番号なし)
		/// </summary>
		private string m_Separator = null;

		private ComboBox ComboDeviceType;
		private NumericUpDown udAddress;
		private Label lbSeparator;
		private NumericUpDown udBit;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DeviceControl()
		{
			ComboDeviceType = new ComboBox();
			ComboDeviceType.Name = "ComboDeviceType";
			ComboDeviceType.DropDownStyle = ComboBoxStyle.DropDownList;
			ComboDeviceType.Bounds = new Rectangle(0, 0, 72, 21);
			udAddress = new NumericUpDown();
			udAddress.Name = "udAddress";
			udAddress.Maximum = UInt16.MaxValue;
			udAddress.Bounds = new Rectangle(80, 0, 72, 20);
			lbSeparator = new Label();
			lbSeparator.Name = "lbSeparator";
			lbSeparator.TextAlign = ContentAlignment.MiddleCenter;
			lbSeparator.Bounds = new Rectangle(152, 0, 24, 20);
			udBit = new NumericUpDown();
			udBit.Name = "udBit";
			udBit.Maximum = 15;
			udBit.Bounds = new Rectangle(176, 0, 48, 20);
			Controls.AddRange(new Control[] { ComboDeviceType, udAddress, lbSeparator, udBit });
			Size = new Size(224, 24);
		}

		/// <summary>
		/// セパレータとビット番号の表示を設定します。
		/// </summary>
		/// <param name="separator">セパレータ。nullでビット番号ごと非表示</param>
		public void SetSeparator(string separator)
		{
			m_Separator = separator;
			lbSeparator.Text = separator;
			lbSeparator.Visible = (separator != null);
			udBit.Visible = (separator != null);
		}

		/// <summary>
		/// グループに応じて初期化します。
		/// </summary>
		public virtual void ControlInitialize(string strGroup, ushort usModel, string strAddress)
		{
		}

		/// <summary>
		/// コントロールデータ交換 ("dev,address")
		/// </summary>
		/// <param name="bSave">trueで設定へ保存、falseで設定から読込</param>
		/// <returns>ゼロが返された場合、データは正常です。</returns>
		public override uint DoDataExchange(bool bSave)
		{
			if (bSave)
			{
				string address = ComboDeviceType.Text + udAddress.Value;
				if (m_Separator != null)
				{
					address += m_Separator + udBit.Value;
				}
				m_api["dev,address"] = address;
				return 0;
			}
			string strAddress = (string)m_api["dev,address"];
			byte[] item = null;
			object device = null;
			if ((strAddress != null) && (m_api.StringToDeviceItem(Convert.ToUInt16(m_api["dev,model"]), strAddress,
				ref item, m_Separator != null) == 0))
			{
				device = m_Tbl[item[2] | (item[3] << 8)];
			}
			if (device != null)
			{
				ComboDeviceType.SelectedItem = device;
				udAddress.Value = item[4] | (item[5] << 8);
				udBit.Value = item[6];
			}
			else if ((ComboDeviceType.SelectedIndex < 0) && (ComboDeviceType.Items.Count > 0))
			{
				ComboDeviceType.SelectedIndex = 0;
			}
			return 0;
		}
	}
}
