/*
 * Serial port settings panel built on PortSIOControl. The constructor hides or disables base
 * controls that do not apply, hides the server group, moves the client group up and shrinks the
 * panel to fit it. DoDataExchange moves the check box and the three numeric inputs to or from
 * "[sio],..." keys. The two ValueChanged handlers adjust each other's maximum so that the client
 * address plus the consecutive count, minus one, stays at or below 98.
 */
namespace BradeVel.Drivers.TEL_UTLW
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using System.ComponentModel;
	using BradeVel.BaseClasses.EditDriver;

	
	/// <summary>
	/// UTLW通信ポートパネルクラス
	/// </summary>
	public class UTLW_Port : PortSIOControl
	{
		/// <summary>
		/// キー名:通信形態
		/// </summary>
		private const string KEY_NAME_SERVER_USE	= "useserver";
		/// <summary>
		/// キー名:サーバ局番
		/// </summary>
		private const string KEY_NAME_SERVER_ADDR	= "server";
		/// <summary>
		/// キー名:クライアント局番
		/// </summary>
		private const string KEY_NAME_CLIENT_ADDR	= "client";
		/// <summary>
		/// キー名:クライアント連続指定数
		/// </summary>
		private const string KEY_NAME_CONSECUTIVE	= "consecutive";
		/// <summary>
		/// 局番最低値
		/// </summary>
		private static readonly decimal MIN_SLAVE_ID		= new decimal(4);
		/// <summary>
		/// 局番最大値
		/// </summary>
		private static readonly decimal MAX_SLAVE_ID		= new decimal(98);
		/// <summary>
		/// クライアント局最大数
		/// </summary>
		private static readonly decimal MAX_SLAVE_NUM		= new decimal(5);

		private System.Windows.Forms.Label lbConsecutive;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.NumericUpDown numConsecutive;
		private System.Windows.Forms.GroupBox gpClient;
		private System.Windows.Forms.NumericUpDown numClient;
		private System.Windows.Forms.Label lbClientAddr;
		private System.Windows.Forms.GroupBox gpServer;
		private System.Windows.Forms.NumericUpDown numServer;
		private System.Windows.Forms.Label lbServerAddr;
		private System.Windows.Forms.CheckBox chUseServer;

		/// <summary>
		/// コンストラクト
		/// </summary>
		public UTLW_Port()
		{
			// This must run first, because every later step uses controls that InitializeComponent
			// creates.
			InitializeComponent();
			// リトライ回数:コントロール非表示
			ControlShow("lbRetry", false);
			ControlShow("udRetry", false);
			// 送信ウェイト:コントロール非表示
			ControlShow("lbTxWait", false);
			ControlShow("udTxWait", false);
			ControlShow("lbTxWait1", false);
			// 自局番号:コントロール非表示
			ControlShow("lbStation", false);
			ControlShow("udStation", false);
			// フロー制御:コントロール非活性
			ControlEnable("panel2", false);
			// データ長：コントロール非活性
			ControlEnable("lbLength", false);
			ControlEnable("panel5", false);
			// ストップビット:コントロール非活性
			ControlEnable("lbFlow", false);
			// === CONTROL
			// グループボックスサイズ調整
			gpServer.Visible = false;
			// The client group moves up to the y position of the hidden retry label. The panel
			// height is then cut to end at the bottom of the group.
			gpClient.Location = new Point(0, ControlGet("lbRetry").Location.Y);
			gpClient.Text = "";
			this.Size = new Size(this.Size.Width, gpClient.Location.Y + gpClient.Size.Height);
			// Defaultボタン表示位置変更
			Button		bnDefault	= (Button)ControlGet("bnDefault");
			Point		pointDefault;
			// The Default button moves to the bottom-right corner of the resized panel. For
			// example, a 300x200 panel and a 75x23 button give a location of (225, 177).
			pointDefault = new Point((this.Size.Width - bnDefault.Size.Width),
				(this.Size.Height - bnDefault.Size.Height));
			bnDefault.Location = pointDefault;
			// データ初期化
			m_TitleTbl[string.Format("[sio],{0}", KEY_NAME_SERVER_ADDR)] = lbServerAddr.Text;
			// The titles are stored under the same "[sio],key" strings that DoDataExchange uses,
			// with the label texts as titles.
			m_TitleTbl[string.Format("[sio],{0}", KEY_NAME_CLIENT_ADDR)] = lbClientAddr.Text;
			m_TitleTbl[string.Format("[sio],{0}", KEY_NAME_CONSECUTIVE)] = lbConsecutive.Text;
			// 入力部品初期化
			numServer.Minimum	= MIN_SLAVE_ID;
			numServer.Maximum	= MAX_SLAVE_ID;
			numClient.Minimum	= MIN_SLAVE_ID;
			numClient.Maximum	= MAX_SLAVE_ID;
			numConsecutive.Maximum	= MAX_SLAVE_NUM;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the controls from the class's own resources. The constructor later overrides the
		/// numeric minimums and the consecutive maximum set here.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UTLW_Port));
			this.gpClient = new System.Windows.Forms.GroupBox();
			this.numConsecutive = new System.Windows.Forms.NumericUpDown();
			this.lbConsecutive = new System.Windows.Forms.Label();
			this.numClient = new System.Windows.Forms.NumericUpDown();
			this.lbClientAddr = new System.Windows.Forms.Label();
			this.gpServer = new System.Windows.Forms.GroupBox();
			this.chUseServer = new System.Windows.Forms.CheckBox();
			this.numServer = new System.Windows.Forms.NumericUpDown();
			this.lbServerAddr = new System.Windows.Forms.Label();
			this.gpClient.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numConsecutive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numClient)).BeginInit();
			this.gpServer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numServer)).BeginInit();
			this.SuspendLayout();
			// 
			// gpClient
			// 
			this.gpClient.AccessibleDescription = resources.GetString("gpClient.AccessibleDescription");
			this.gpClient.AccessibleName = resources.GetString("gpClient.AccessibleName");
			this.gpClient.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gpClient.Anchor")));
			this.gpClient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gpClient.BackgroundImage")));
			this.gpClient.Controls.Add(this.numConsecutive);
			this.gpClient.Controls.Add(this.lbConsecutive);
			this.gpClient.Controls.Add(this.numClient);
			this.gpClient.Controls.Add(this.lbClientAddr);
			this.gpClient.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gpClient.Dock")));
			this.gpClient.Enabled = ((bool)(resources.GetObject("gpClient.Enabled")));
			this.gpClient.Font = ((System.Drawing.Font)(resources.GetObject("gpClient.Font")));
			this.gpClient.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gpClient.ImeMode")));
			this.gpClient.Location = ((System.Drawing.Point)(resources.GetObject("gpClient.Location")));
			this.gpClient.Name = "gpClient";
			this.gpClient.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gpClient.RightToLeft")));
			this.gpClient.Size = ((System.Drawing.Size)(resources.GetObject("gpClient.Size")));
			this.gpClient.TabIndex = ((int)(resources.GetObject("gpClient.TabIndex")));
			this.gpClient.TabStop = false;
			this.gpClient.Text = resources.GetString("gpClient.Text");
			this.gpClient.Visible = ((bool)(resources.GetObject("gpClient.Visible")));
			// 
			// numConsecutive
			// 
			this.numConsecutive.AccessibleDescription = resources.GetString("numConsecutive.AccessibleDescription");
			this.numConsecutive.AccessibleName = resources.GetString("numConsecutive.AccessibleName");
			this.numConsecutive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numConsecutive.Anchor")));
			this.numConsecutive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numConsecutive.Dock")));
			this.numConsecutive.Enabled = ((bool)(resources.GetObject("numConsecutive.Enabled")));
			this.numConsecutive.Font = ((System.Drawing.Font)(resources.GetObject("numConsecutive.Font")));
			this.numConsecutive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numConsecutive.ImeMode")));
			this.numConsecutive.Location = ((System.Drawing.Point)(resources.GetObject("numConsecutive.Location")));
			this.numConsecutive.Maximum = new System.Decimal(new int[] {
																		   5,
																		   0,
																		   0,
																		   0});
			this.numConsecutive.Minimum = new System.Decimal(new int[] {
																		   1,
																		   0,
																		   0,
																		   0});
			this.numConsecutive.Name = "numConsecutive";
			this.numConsecutive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numConsecutive.RightToLeft")));
			this.numConsecutive.Size = ((System.Drawing.Size)(resources.GetObject("numConsecutive.Size")));
			this.numConsecutive.TabIndex = ((int)(resources.GetObject("numConsecutive.TabIndex")));
			this.numConsecutive.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numConsecutive.TextAlign")));
			this.numConsecutive.ThousandsSeparator = ((bool)(resources.GetObject("numConsecutive.ThousandsSeparator")));
			this.numConsecutive.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("numConsecutive.UpDownAlign")));
			this.numConsecutive.Value = new System.Decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 0});
			this.numConsecutive.Visible = ((bool)(resources.GetObject("numConsecutive.Visible")));
			this.numConsecutive.ValueChanged += new System.EventHandler(this.numConsecutive_ValueChanged);
			// 
			// lbConsecutive
			// 
			this.lbConsecutive.AccessibleDescription = resources.GetString("lbConsecutive.AccessibleDescription");
			this.lbConsecutive.AccessibleName = resources.GetString("lbConsecutive.AccessibleName");
			this.lbConsecutive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbConsecutive.Anchor")));
			this.lbConsecutive.AutoSize = ((bool)(resources.GetObject("lbConsecutive.AutoSize")));
			this.lbConsecutive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbConsecutive.Dock")));
			this.lbConsecutive.Enabled = ((bool)(resources.GetObject("lbConsecutive.Enabled")));
			this.lbConsecutive.Font = ((System.Drawing.Font)(resources.GetObject("lbConsecutive.Font")));
			this.lbConsecutive.Image = ((System.Drawing.Image)(resources.GetObject("lbConsecutive.Image")));
			this.lbConsecutive.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbConsecutive.ImageAlign")));
			this.lbConsecutive.ImageIndex = ((int)(resources.GetObject("lbConsecutive.ImageIndex")));
			this.lbConsecutive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbConsecutive.ImeMode")));
			this.lbConsecutive.Location = ((System.Drawing.Point)(resources.GetObject("lbConsecutive.Location")));
			this.lbConsecutive.Name = "lbConsecutive";
			this.lbConsecutive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbConsecutive.RightToLeft")));
			this.lbConsecutive.Size = ((System.Drawing.Size)(resources.GetObject("lbConsecutive.Size")));
			this.lbConsecutive.TabIndex = ((int)(resources.GetObject("lbConsecutive.TabIndex")));
			this.lbConsecutive.Text = resources.GetString("lbConsecutive.Text");
			this.lbConsecutive.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbConsecutive.TextAlign")));
			this.lbConsecutive.Visible = ((bool)(resources.GetObject("lbConsecutive.Visible")));
			// 
			// numClient
			// 
			this.numClient.AccessibleDescription = resources.GetString("numClient.AccessibleDescription");
			this.numClient.AccessibleName = resources.GetString("numClient.AccessibleName");
			this.numClient.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numClient.Anchor")));
			this.numClient.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numClient.Dock")));
			this.numClient.Enabled = ((bool)(resources.GetObject("numClient.Enabled")));
			this.numClient.Font = ((System.Drawing.Font)(resources.GetObject("numClient.Font")));
			this.numClient.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numClient.ImeMode")));
			this.numClient.Location = ((System.Drawing.Point)(resources.GetObject("numClient.Location")));
			this.numClient.Maximum = new System.Decimal(new int[] {
																	  98,
																	  0,
																	  0,
																	  0});
			this.numClient.Minimum = new System.Decimal(new int[] {
																	  1,
																	  0,
																	  0,
																	  0});
			this.numClient.Name = "numClient";
			this.numClient.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numClient.RightToLeft")));
			this.numClient.Size = ((System.Drawing.Size)(resources.GetObject("numClient.Size")));
			this.numClient.TabIndex = ((int)(resources.GetObject("numClient.TabIndex")));
			this.numClient.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numClient.TextAlign")));
			this.numClient.ThousandsSeparator = ((bool)(resources.GetObject("numClient.ThousandsSeparator")));
			this.numClient.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("numClient.UpDownAlign")));
			this.numClient.Value = new System.Decimal(new int[] {
																	5,
																	0,
																	0,
																	0});
			this.numClient.Visible = ((bool)(resources.GetObject("numClient.Visible")));
			this.numClient.ValueChanged += new System.EventHandler(this.numClient_ValueChanged);
			// 
			// lbClientAddr
			// 
			this.lbClientAddr.AccessibleDescription = resources.GetString("lbClientAddr.AccessibleDescription");
			this.lbClientAddr.AccessibleName = resources.GetString("lbClientAddr.AccessibleName");
			this.lbClientAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbClientAddr.Anchor")));
			this.lbClientAddr.AutoSize = ((bool)(resources.GetObject("lbClientAddr.AutoSize")));
			this.lbClientAddr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbClientAddr.Dock")));
			this.lbClientAddr.Enabled = ((bool)(resources.GetObject("lbClientAddr.Enabled")));
			this.lbClientAddr.Font = ((System.Drawing.Font)(resources.GetObject("lbClientAddr.Font")));
			this.lbClientAddr.Image = ((System.Drawing.Image)(resources.GetObject("lbClientAddr.Image")));
			this.lbClientAddr.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbClientAddr.ImageAlign")));
			this.lbClientAddr.ImageIndex = ((int)(resources.GetObject("lbClientAddr.ImageIndex")));
			this.lbClientAddr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbClientAddr.ImeMode")));
			this.lbClientAddr.Location = ((System.Drawing.Point)(resources.GetObject("lbClientAddr.Location")));
			this.lbClientAddr.Name = "lbClientAddr";
			this.lbClientAddr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbClientAddr.RightToLeft")));
			this.lbClientAddr.Size = ((System.Drawing.Size)(resources.GetObject("lbClientAddr.Size")));
			this.lbClientAddr.TabIndex = ((int)(resources.GetObject("lbClientAddr.TabIndex")));
			this.lbClientAddr.Text = resources.GetString("lbClientAddr.Text");
			this.lbClientAddr.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbClientAddr.TextAlign")));
			this.lbClientAddr.Visible = ((bool)(resources.GetObject("lbClientAddr.Visible")));
			// 
			// gpServer
			// 
			this.gpServer.AccessibleDescription = resources.GetString("gpServer.AccessibleDescription");
			this.gpServer.AccessibleName = resources.GetString("gpServer.AccessibleName");
			this.gpServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gpServer.Anchor")));
			this.gpServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gpServer.BackgroundImage")));
			this.gpServer.Controls.Add(this.chUseServer);
			this.gpServer.Controls.Add(this.numServer);
			this.gpServer.Controls.Add(this.lbServerAddr);
			this.gpServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gpServer.Dock")));
			this.gpServer.Enabled = ((bool)(resources.GetObject("gpServer.Enabled")));
			this.gpServer.Font = ((System.Drawing.Font)(resources.GetObject("gpServer.Font")));
			this.gpServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gpServer.ImeMode")));
			this.gpServer.Location = ((System.Drawing.Point)(resources.GetObject("gpServer.Location")));
			this.gpServer.Name = "gpServer";
			this.gpServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gpServer.RightToLeft")));
			this.gpServer.Size = ((System.Drawing.Size)(resources.GetObject("gpServer.Size")));
			this.gpServer.TabIndex = ((int)(resources.GetObject("gpServer.TabIndex")));
			this.gpServer.TabStop = false;
			this.gpServer.Text = resources.GetString("gpServer.Text");
			this.gpServer.Visible = ((bool)(resources.GetObject("gpServer.Visible")));
			// 
			// chUseServer
			// 
			this.chUseServer.AccessibleDescription = resources.GetString("chUseServer.AccessibleDescription");
			this.chUseServer.AccessibleName = resources.GetString("chUseServer.AccessibleName");
			this.chUseServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chUseServer.Anchor")));
			this.chUseServer.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chUseServer.Appearance")));
			this.chUseServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chUseServer.BackgroundImage")));
			this.chUseServer.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chUseServer.CheckAlign")));
			this.chUseServer.Checked = true;
			this.chUseServer.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chUseServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chUseServer.Dock")));
			this.chUseServer.Enabled = ((bool)(resources.GetObject("chUseServer.Enabled")));
			this.chUseServer.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chUseServer.FlatStyle")));
			this.chUseServer.Font = ((System.Drawing.Font)(resources.GetObject("chUseServer.Font")));
			this.chUseServer.Image = ((System.Drawing.Image)(resources.GetObject("chUseServer.Image")));
			this.chUseServer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chUseServer.ImageAlign")));
			this.chUseServer.ImageIndex = ((int)(resources.GetObject("chUseServer.ImageIndex")));
			this.chUseServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chUseServer.ImeMode")));
			this.chUseServer.Location = ((System.Drawing.Point)(resources.GetObject("chUseServer.Location")));
			this.chUseServer.Name = "chUseServer";
			this.chUseServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chUseServer.RightToLeft")));
			this.chUseServer.Size = ((System.Drawing.Size)(resources.GetObject("chUseServer.Size")));
			this.chUseServer.TabIndex = ((int)(resources.GetObject("chUseServer.TabIndex")));
			this.chUseServer.Text = resources.GetString("chUseServer.Text");
			this.chUseServer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chUseServer.TextAlign")));
			this.chUseServer.Visible = ((bool)(resources.GetObject("chUseServer.Visible")));
			this.chUseServer.CheckedChanged += new System.EventHandler(this.chUseServer_CheckedChanged);
			// 
			// numServer
			// 
			this.numServer.AccessibleDescription = resources.GetString("numServer.AccessibleDescription");
			this.numServer.AccessibleName = resources.GetString("numServer.AccessibleName");
			this.numServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numServer.Anchor")));
			this.numServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numServer.Dock")));
			this.numServer.Enabled = ((bool)(resources.GetObject("numServer.Enabled")));
			this.numServer.Font = ((System.Drawing.Font)(resources.GetObject("numServer.Font")));
			this.numServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numServer.ImeMode")));
			this.numServer.Location = ((System.Drawing.Point)(resources.GetObject("numServer.Location")));
			this.numServer.Maximum = new System.Decimal(new int[] {
																	  98,
																	  0,
																	  0,
																	  0});
			this.numServer.Minimum = new System.Decimal(new int[] {
																	  1,
																	  0,
																	  0,
																	  0});
			this.numServer.Name = "numServer";
			this.numServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numServer.RightToLeft")));
			this.numServer.Size = ((System.Drawing.Size)(resources.GetObject("numServer.Size")));
			this.numServer.TabIndex = ((int)(resources.GetObject("numServer.TabIndex")));
			this.numServer.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numServer.TextAlign")));
			this.numServer.ThousandsSeparator = ((bool)(resources.GetObject("numServer.ThousandsSeparator")));
			this.numServer.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("numServer.UpDownAlign")));
			this.numServer.Value = new System.Decimal(new int[] {
																	4,
																	0,
																	0,
																	0});
			this.numServer.Visible = ((bool)(resources.GetObject("numServer.Visible")));
			// 
			// lbServerAddr
			// 
			this.lbServerAddr.AccessibleDescription = resources.GetString("lbServerAddr.AccessibleDescription");
			this.lbServerAddr.AccessibleName = resources.GetString("lbServerAddr.AccessibleName");
			this.lbServerAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbServerAddr.Anchor")));
			this.lbServerAddr.AutoSize = ((bool)(resources.GetObject("lbServerAddr.AutoSize")));
			this.lbServerAddr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbServerAddr.Dock")));
			this.lbServerAddr.Enabled = ((bool)(resources.GetObject("lbServerAddr.Enabled")));
			this.lbServerAddr.Font = ((System.Drawing.Font)(resources.GetObject("lbServerAddr.Font")));
			this.lbServerAddr.Image = ((System.Drawing.Image)(resources.GetObject("lbServerAddr.Image")));
			this.lbServerAddr.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbServerAddr.ImageAlign")));
			this.lbServerAddr.ImageIndex = ((int)(resources.GetObject("lbServerAddr.ImageIndex")));
			this.lbServerAddr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbServerAddr.ImeMode")));
			this.lbServerAddr.Location = ((System.Drawing.Point)(resources.GetObject("lbServerAddr.Location")));
			this.lbServerAddr.Name = "lbServerAddr";
			this.lbServerAddr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbServerAddr.RightToLeft")));
			this.lbServerAddr.Size = ((System.Drawing.Size)(resources.GetObject("lbServerAddr.Size")));
			this.lbServerAddr.TabIndex = ((int)(resources.GetObject("lbServerAddr.TabIndex")));
			this.lbServerAddr.Text = resources.GetString("lbServerAddr.Text");
			this.lbServerAddr.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbServerAddr.TextAlign")));
			this.lbServerAddr.Visible = ((bool)(resources.GetObject("lbServerAddr.Visible")));
			// 
			// $this
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.gpServer);
			this.Controls.Add(this.gpClient);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "UTLW_Port";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Controls.SetChildIndex(this.gpClient, 0);
			this.Controls.SetChildIndex(this.gpServer, 0);
			this.gpClient.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numConsecutive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numClient)).EndInit();
			this.gpServer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numServer)).EndInit();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// コントロールデータ交換
		/// </summary>
		/// <param name="bSave">ドライバデータが格納される</param>
		/// <returns>ゼロが返された場合、データは正常です。</returns>
		public override uint DoDataExchange(bool bSave)
		{
			// 基底クラスデータ交換
			base.DoDataExchange(bSave);
			// コントロールデータ交換
			DDX_Check(bSave, chUseServer, string.Format("[sio],{0}", KEY_NAME_SERVER_USE));	
			// The numeric inputs are exchanged with DDX_Text under the same keys as the titles.
			// The check box is exchanged with DDX_Check.
			DDX_Text(bSave, numServer, string.Format("[sio],{0}", KEY_NAME_SERVER_ADDR));	
			DDX_Text(bSave, numClient, string.Format("[sio],{0}", KEY_NAME_CLIENT_ADDR));	
			DDX_Text(bSave, numConsecutive, string.Format("[sio],{0}", KEY_NAME_CONSECUTIVE));	
			// Returns zero whatever the base exchange returned.
			return 0;
		}
		/// <summary>
		/// 通信形態選択:イベントハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chUseServer_CheckedChanged(object sender, System.EventArgs e)
		{
			// 局番の有効無効即座に反映
			numServer.Enabled		= chUseServer.Checked;
			// The server address label and input are enabled only while the check box is checked.
			// The check box starts checked.
			lbServerAddr.Enabled = chUseServer.Checked;
		}

		/// <summary>
		/// クライアント局番変更:イベントハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void numClient_ValueChanged(object sender, System.EventArgs e)
		{
			// The consecutive maximum is capped so the run ends at 98 or below. Client 96 gives 98
			// - 96 + 1 = 3, so addresses 96 to 98. Client 90 gives 9, which is capped to 5. If the
			// new maximum is below the current count, NumericUpDown lowers the count to match, and
			// that raises numConsecutive_ValueChanged.
			if((MAX_SLAVE_ID - numClient.Value + 1) < MAX_SLAVE_NUM)
				numConsecutive.Maximum	= (MAX_SLAVE_ID - numClient.Value + 1);
			else
				numConsecutive.Maximum	= MAX_SLAVE_NUM;
			return;
		}

		/// <summary>
		/// クライアント局連続指定数変更:イベントハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void numConsecutive_ValueChanged(object sender, System.EventArgs e)
		{
			// クライアント局上限再設定
			if((MAX_SLAVE_ID - numConsecutive.Value + 1) > 0)
				numClient.Maximum	= (MAX_SLAVE_ID - numConsecutive.Value + 1);
			// The client maximum becomes 99 minus the count. A count of 3 gives 96, and a count of
			// 5 gives 94. For counts from 1 to 5 the check above holds.
			return; 		
		}	
	}
}
