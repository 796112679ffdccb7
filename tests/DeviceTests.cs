/*
 * Tests the device-address panels of the three device groups, opened through Editor on document 1.
 * They check which device names each group lists, how the separator and bit field follow the
 * selected device, how an address stored in the document is loaded or rejected, and what address
 * string a save writes back. Devices joins the type list with spaces, so each list, including its
 * order, compares as one string.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.TEL_UTLW.Tests
{
	/// <summary>
	/// デバイスアドレスパネル (guibitdevice, guiworddevice, guidsystemdevice)
	/// </summary>
	public class DeviceTests
	{
		/// <summary>
		/// デバイス一覧
		/// </summary>
		private static string Devices(DriverControl panel)
		{
			return string.Join(" ", ((ComboBox)panel.ControlGet("ComboDeviceType")).Items.Cast<string>());
		}

		/// <summary>
		/// The bit group adds %M and %S ahead of the word devices; the word group has no bit-only
		/// names; the system group offers only %MW.
		/// </summary>
		[Theory]
		[InlineData("guibitdevice", "%M %S %MW %MD %KW %SW")]
		[InlineData("guiworddevice", "%MW %MD %KW %SW")]
		[InlineData("guidsystemdevice", "%MW")]
		public void ListsTheGroupsDevices(string group, string devices)
		{
			using (Editor editor = new Editor())
			{
				Assert.Equal(devices, Devices(editor.Open(group)));
			}
		}

		/// <summary>
		/// The separator follows the current selection, not only the loaded address: "." for the
		/// loaded %IX, ":X" once %MW is picked. The bit field stays visible for the bit group but
		/// is hidden in the word group.
		/// </summary>
		[Fact]
		public void Separator_IsADotForIXAndQX_ElseX_AndWordsHaveNoBit()
		{
			using (Editor editor = new Editor("dev,address=%IX1.2"))
			{
				DriverControl panel = editor.Open("guibitdevice");
				ComboBox combo = (ComboBox)panel.ControlGet("ComboDeviceType");
				Assert.Equal(".", panel.ControlGet("lbSeparator").Text);
				combo.SelectedItem = "%MW";
				Assert.Equal(":X", panel.ControlGet("lbSeparator").Text);
				Assert.True(panel.ControlGet("udBit").Visible);
			}
			using (Editor editor = new Editor())
			{
				Assert.False(editor.Open("guiworddevice").ControlGet("udBit").Visible);
			}
		}

		/// <summary>
		/// A device the group accepts but does not list by default (%QX for bits, %QW for words) is
		/// appended and selected. A device outside the group (%IX for words, %IW for system), an
		/// unknown name (%ZW) or an empty address leaves the list unchanged and selects its first
		/// item, %MW.
		/// </summary>
		[Theory]
		[InlineData("guibitdevice", "%QX3.1", "%M %S %MW %MD %KW %SW %QX", "%QX")]
		[InlineData("guiworddevice", "%QW5", "%MW %MD %KW %SW %QW", "%QW")]
		[InlineData("guiworddevice", "%IX5", "%MW %MD %KW %SW", "%MW")]
		[InlineData("guidsystemdevice", "%IW5", "%MW", "%MW")]
		[InlineData("guiworddevice", "%ZW5", "%MW %MD %KW %SW", "%MW")]
		[InlineData("guiworddevice", "", "%MW %MD %KW %SW", "%MW")]
		public void LoadingAnUnlistedDevice_AddsAndSelectsItOnlyWhereTheGroupSupportsIt(string group, string address, string devices, string selected)
		{
			using (Editor editor = new Editor("dev,address=" + address))
			{
				DriverControl panel = editor.Open(group);
				Assert.Equal(devices, Devices(panel));
				Assert.Equal(selected, panel.ControlGet("ComboDeviceType").Text);
			}
		}

		/// <summary>
		/// The bit panel writes device, number, separator and bit, so "%MW10:X3" with the number
		/// set to 12 gives "%MW12:X3". The word panel writes no bit part, so "%MD20" switched to
		/// %KW gives "%KW20".
		/// </summary>
		[Fact]
		public void Save_WritesDeviceNumberAndBit()
		{
			using (Editor editor = new Editor("dev,address=%MW10:X3"))
			{
				DriverControl panel = editor.Open("guibitdevice");
				((NumericUpDown)panel.ControlGet("udAddress")).Value = 12;
				panel.DoDataExchange(true);
				Assert.Equal("%MW12:X3", editor.Api["dev,address"]);
			}
			using (Editor editor = new Editor("dev,address=%MD20"))
			{
				DriverControl panel = editor.Open("guiworddevice");
				((ComboBox)panel.ControlGet("ComboDeviceType")).SelectedItem = "%KW";
				panel.DoDataExchange(true);
				Assert.Equal("%KW20", editor.Api["dev,address"]);
			}
		}
	}
}
