/*
 * Tests the serial port panel (guiportsio): loading and saving the [sio] station keys, the limits
 * that tie server, client and consecutive stations together, the layout when the server is off,
 * the Default button, and the [sio,summary] text for stored and new documents.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.TEL_UTLW.Tests
{
	/// <summary>
	/// 通信ポートパネル (guiportsio)
	/// </summary>
	public class PortTests
	{
		/// <summary>
		/// Speed is not seeded, yet the save writes "9600", so the panel's default selection is
		/// stored along with the edited station values.
		/// </summary>
		[Fact]
		public void LoadsAndSavesTheStationSettings()
		{
			using (Editor editor = new Editor("[sio],useserver=0", "[sio],server=10", "[sio],client=20", "[sio],consecutive=3"))
			{
				DriverControl panel = editor.Open("guiportsio");
				Assert.False(((CheckBox)panel.ControlGet("chUseServer")).Checked);
				Assert.Equal(10m, ((NumericUpDown)panel.ControlGet("numServer")).Value);
				Assert.Equal(20m, ((NumericUpDown)panel.ControlGet("numClient")).Value);
				Assert.Equal(3m, ((NumericUpDown)panel.ControlGet("numConsecutive")).Value);

				((NumericUpDown)panel.ControlGet("numClient")).Value = 30;
				panel.DoDataExchange(true);
				Assert.Equal("0", editor.Api["[sio],useserver"]);
				Assert.Equal("10", editor.Api["[sio],server"]);
				Assert.Equal("30", editor.Api["[sio],client"]);
				Assert.Equal("3", editor.Api["[sio],consecutive"]);
				Assert.Equal("9600", editor.Api["[sio],speed"]);
			}
		}

		/// <summary>
		/// Limits move with the other inputs: client 95 caps consecutive at 4, and consecutive 3
		/// caps client at 96; in both cases client plus consecutive reaches 99. Server runs 4 to 98
		/// and client starts at 4.
		/// </summary>
		[Fact]
		public void StationRules_KeepConsecutiveClientsWithinTheStationRange()
		{
			using (Editor editor = new Editor())
			{
				DriverControl panel = editor.Open("guiportsio");
				NumericUpDown server = (NumericUpDown)panel.ControlGet("numServer");
				NumericUpDown client = (NumericUpDown)panel.ControlGet("numClient");
				NumericUpDown consecutive = (NumericUpDown)panel.ControlGet("numConsecutive");
				client.Value = 95;
				Assert.Equal(4m, consecutive.Maximum);
				client.Value = 5;
				consecutive.Value = 3;
				Assert.Equal(96m, client.Maximum);
				Assert.Equal(new decimal[] { 4, 98, 4 }, new decimal[] { server.Minimum, server.Maximum, client.Minimum });
			}
		}

		/// <summary>
		/// With useserver 0, the retry, send-wait, own-station and server rows are hidden, the
		/// client group stays visible, and the data-length and flow panels are disabled. Default
		/// then removes the stored [sio] keys and shows designer values: server on, server 4,
		/// client 5, consecutive 1.
		/// </summary>
		[Fact]
		public void Layout_HidesTheUnusedRows_AndDefaultRestoresTheDesignerValues()
		{
			using (Editor editor = new Editor("[sio],useserver=0", "[sio],client=30", "[sio],consecutive=2"))
			{
				DriverControl panel = editor.Open("guiportsio");
				foreach (string name in new string[] { "lbRetry", "udRetry", "lbTxWait", "udTxWait", "lbTxWait1", "lbStation", "udStation", "gpServer" })
				{
					Assert.False(panel.ControlGet(name).Visible, name);
				}
				Assert.True(panel.ControlGet("gpClient").Visible);
				Assert.False(panel.ControlGet("panel5").Enabled);
				Assert.False(panel.ControlGet("panel2").Enabled);
				// The client group moves up into the place of the first hidden row.
				Assert.Equal(panel.ControlGet("lbRetry").Top, panel.ControlGet("gpClient").Top);
				foreach (Control control in panel.Controls)
				{
					// Every visible control must lie fully inside the panel; hidden ones may lie
					// anywhere.
					Assert.True(!control.Visible || panel.ClientRectangle.Contains(control.Bounds), control.Name);
				}
				Button bnDefault = (Button)panel.ControlGet("bnDefault");
				// The Default button sits exactly in the panel's bottom-right corner.
				Assert.Equal(new Point(panel.Width - bnDefault.Width, panel.Height - bnDefault.Height), bnDefault.Location);

				bnDefault.PerformClick();
				Assert.Null(editor.Api["[sio],client"]);
				Assert.True(((CheckBox)panel.ControlGet("chUseServer")).Checked);
				Assert.Equal(4m, ((NumericUpDown)panel.ControlGet("numServer")).Value);
				Assert.Equal(5m, ((NumericUpDown)panel.ControlGet("numClient")).Value);
				Assert.Equal(1m, ((NumericUpDown)panel.ControlGet("numConsecutive")).Value);
			}
		}

		[Fact]
		public void Summary_ListsEachTitleWithItsStoredValue()
		{
			using (Editor editor = new Editor("[sio],speed=19200", "[sio],client=30", "[sio],consecutive=2"))
			{
				string summary = (string)editor.Property.GetPropertySummary(1, "[sio,summary]");
				Assert.Contains("Speed: 19200", summary);
				Assert.Contains("Client station: 30", summary);
				Assert.Contains("Consecutive stations: 2", summary);
			}
		}

		/// <summary>
		/// A new document with nothing stored still lists values: the designer defaults, client 5
		/// and server 4.
		/// </summary>
		[Fact]
		public void Summary_OfANewDocument_ShowsTheDefaults()
		{
			using (Editor editor = new Editor())
			{
				string summary = (string)editor.Property.GetPropertySummary(1, "[sio,summary]");
				Assert.Contains("Client station: 5", summary);
				Assert.Contains("Server station: 4", summary);
			}
		}
	}
}
