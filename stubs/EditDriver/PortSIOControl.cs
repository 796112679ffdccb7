// Stand-in for the HMI screen editor's driver base library (BradeVel.BaseClasses.EditDriver), which can't be had.
// Only what the UT-LW driver's files and the example call; see README.md.
namespace BradeVel.BaseClasses.EditDriver
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// シリアルポート設定パネル
	/// </summary>
	public class PortSIOControl : DriverControl
	{
		/// <summary>
		/// 通信速度の選択肢
		/// </summary>
		private static readonly string[] SPEED_VALUES = { "4800", "9600", "19200", "38400", "57600", "115200" };

		private ComboBox cbSpeed;
		private NumericUpDown udRetry;
		private NumericUpDown udTxWait;
		private NumericUpDown udStation;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PortSIOControl()
		{
			Label lbSpeed = AddLabel("lbSpeed", "Speed", 8);
			cbSpeed = new ComboBox();
			cbSpeed.Name = "cbSpeed";
			cbSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
			cbSpeed.Items.AddRange(SPEED_VALUES);
			cbSpeed.SelectedIndex = 1;
			AddRow(cbSpeed, 8, 100);
			AddLabel("lbLength", "Data length", 36);
			AddRow(NewRadioPanel("panel5", "8", "7"), 36, 136);
			AddLabel("lbFlow", "Flow control", 64);
			AddRow(NewRadioPanel("panel2", "None", "RTS/CTS"), 64, 136);
			Label lbRetry = AddLabel("lbRetry", "Retry", 92);
			udRetry = AddNumber("udRetry", 92, 10, 3);
			Label lbTxWait = AddLabel("lbTxWait", "Send wait", 120);
			udTxWait = AddNumber("udTxWait", 120, 1000, 0);
			Label lbTxWait1 = AddLabel("lbTxWait1", "ms", 120);
			lbTxWait1.Location = new Point(196, 120);
			Label lbStation = AddLabel("lbStation", "Own station", 148);
			udStation = AddNumber("udStation", 148, 255, 0);
			Button bnDefault = new Button();
			bnDefault.Name = "bnDefault";
			bnDefault.Text = "Default";
			bnDefault.Size = new Size(80, 24);
			bnDefault.Location = new Point(280, 176);
			bnDefault.Click += new EventHandler(bnDefault_Click);
			Controls.Add(bnDefault);
			Size = new Size(360, 200);

			m_TitleTbl["[sio],speed"] = lbSpeed.Text;
			m_TitleTbl["[sio],retry"] = lbRetry.Text;
			m_TitleTbl["[sio],txwait"] = lbTxWait.Text;
			m_TitleTbl["[sio],station"] = lbStation.Text;
		}

		/// <summary>
		/// 行の項目名ラベルを追加します。
		/// </summary>
		private Label AddLabel(string name, string text, int y)
		{
			Label label = new Label();
			label.Name = name;
			label.Text = text;
			label.Size = new Size(112, 20);
			label.TextAlign = ContentAlignment.MiddleLeft;
			label.Location = new Point(0, y);
			Controls.Add(label);
			return label;
		}

		/// <summary>
		/// 行の入力部品を追加します。
		/// </summary>
		private void AddRow(Control control, int y, int width)
		{
			control.Bounds = new Rectangle(120, y, width, 20);
			Controls.Add(control);
		}

		/// <summary>
		/// 数値入力を追加します。
		/// </summary>
		private NumericUpDown AddNumber(string name, int y, int maximum, int value)
		{
			NumericUpDown number = new NumericUpDown();
			number.Name = name;
			number.Maximum = maximum;
			number.Value = value;
			AddRow(number, y, 72);
			return number;
		}

		/// <summary>
		/// 2択のラジオボタンを並べたパネルを作ります (先頭を選択)。
		/// </summary>
		private Panel NewRadioPanel(string name, string text1, string text2)
		{
			Panel panel = new Panel();
			panel.Name = name;
			RadioButton first = new RadioButton();
			first.Text = text1;
			first.Checked = true;
			first.Bounds = new Rectangle(0, 0, 56, 20);
			RadioButton second = new RadioButton();
			second.Text = text2;
			second.Bounds = new Rectangle(56, 0, 80, 20);
			panel.Controls.Add(first);
			panel.Controls.Add(second);
			return panel;
		}

		/// <summary>
		/// Defaultボタン:イベントハンドラ
		/// </summary>
		private void bnDefault_Click(object sender, EventArgs e)
		{
			SetDefaultValue(true);
		}

		/// <summary>
		/// コントロールデータ交換
		/// </summary>
		/// <param name="bSave">trueで設定へ保存、falseで設定から読込</param>
		/// <returns>ゼロが返された場合、データは正常です。</returns>
		public override uint DoDataExchange(bool bSave)
		{
			DDX_Combo(bSave, cbSpeed, "[sio],speed", SPEED_VALUES);
			DDX_Text(bSave, udRetry, "[sio],retry");
			DDX_Text(bSave, udTxWait, "[sio],txwait");
			DDX_Text(bSave, udStation, "[sio],station");
			return 0;
		}
	}
}
