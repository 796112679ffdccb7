/*
 * Tests the machine panel (guimachinesio): loading and saving [node] keys, how the stored model
 * and frame-length values map to radio buttons and the double-word combo and back, the rule that
 * enables the selector, the Default button and the [node,summary] text.
 */
using System.Windows.Forms;
using Xunit;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.TEL_UTLW.Tests
{
	/// <summary>
	/// 接続機器パネル (guimachinesio)
	/// </summary>
	public class MachineTests
	{
		/// <summary>
		/// Traced values: framelen 2 loads as rd128 and model 1 as cbDWord index 1 with rdClear.
		/// After picking rdMaximum, rdNotClear and index 0, the save writes framelen 3, gpbit 1,
		/// dword 0 and model 2, while network and connpt keep 1 and 5.
		/// </summary>
		[Fact]
		public void LoadsAndSavesTheSettings_WithTheModelBits()
		{
			using (Editor editor = new Editor("[node],network=1", "[node],station=2", "[node],gate=3", "[node],selector=4",
				"[node],connpt=5", "[node],reference=255", "[node],framelen=2", "[node],model=1"))
			{
				DriverControl panel = editor.Open("guimachinesio");
				Assert.Equal(1m, ((NumericUpDown)panel.ControlGet("numNetwork")).Value);
				Assert.Equal(255m, ((NumericUpDown)panel.ControlGet("numReference")).Value);
				Assert.True(((RadioButton)panel.ControlGet("rd128")).Checked);
				Assert.Equal(1, ((ComboBox)panel.ControlGet("cbDWord")).SelectedIndex);
				Assert.True(((RadioButton)panel.ControlGet("rdClear")).Checked);

				((RadioButton)panel.ControlGet("rdMaximum")).Checked = true;
				((RadioButton)panel.ControlGet("rdNotClear")).Checked = true;
				((ComboBox)panel.ControlGet("cbDWord")).SelectedIndex = 0;
				panel.DoDataExchange(true);
				Assert.Equal("1", editor.Api["[node],network"]);
				Assert.Equal("5", editor.Api["[node],connpt"]);
				Assert.Equal("3", editor.Api["[node],framelen"]);
				Assert.Equal("1", editor.Api["[node],gpbit"]);
				Assert.Equal("0", editor.Api["[node],dword"]);
				Assert.Equal("2", editor.Api["[node],model"]);
			}
		}

		/// <summary>
		/// An empty document falls back to rdNotClear and the first double-word order.
		/// </summary>
		[Fact]
		public void WithNoModel_FallsBackToNotClearAndLowHigh()
		{
			using (Editor editor = new Editor())
			{
				DriverControl panel = editor.Open("guimachinesio");
				Assert.True(((RadioButton)panel.ControlGet("rdNotClear")).Checked);
				Assert.Equal(0, ((ComboBox)panel.ControlGet("cbDWord")).SelectedIndex);
			}
		}

		/// <summary>
		/// The selector is enabled for gate 8 and disabled for 7, and it follows a live change of
		/// the gate, not only the loaded value.
		/// </summary>
		[Fact]
		public void Gate8_EnablesTheSelector()
		{
			using (Editor editor = new Editor("[node],gate=8"))
			{
				DriverControl panel = editor.Open("guimachinesio");
				NumericUpDown gate = (NumericUpDown)panel.ControlGet("numGate");
				Assert.True(panel.ControlGet("numSelector").Enabled);
				gate.Value = 7;
				Assert.False(panel.ControlGet("numSelector").Enabled);
			}
		}

		/// <summary>
		/// Default removes the stored [node] keys and reloads, so the panel shows the same
		/// fallbacks as an empty document: gate 0, selector disabled, rdNotClear and index 0.
		/// </summary>
		[Fact]
		public void Default_RestoresTheDefaults()
		{
			using (Editor editor = new Editor("[node],gate=8", "[node],model=1", "[node],dword=1", "[node],gpbit=0"))
			{
				DriverControl panel = editor.Open("guimachinesio");

				((Button)panel.ControlGet("bnDefault")).PerformClick();
				Assert.Null(editor.Api["[node],gate"]);
				Assert.Null(editor.Api["[node],model"]);
				Assert.Equal(0m, ((NumericUpDown)panel.ControlGet("numGate")).Value);
				Assert.False(panel.ControlGet("numSelector").Enabled);
				Assert.True(((RadioButton)panel.ControlGet("rdNotClear")).Checked);
				Assert.Equal(0, ((ComboBox)panel.ControlGet("cbDWord")).SelectedIndex);
			}
		}

		/// <summary>
		/// The summary is "title: value" lines built from the stored values; a summary key the
		/// driver does not handle gives null.
		/// </summary>
		[Fact]
		public void Summary_ListsEachTitleWithItsStoredValue_OtherKeysGiveNull()
		{
			using (Editor editor = new Editor("[node],gate=8", "[node],dword=1"))
			{
				string summary = (string)editor.Property.GetPropertySummary(1, "[node,summary]");
				Assert.Contains("Gate: 8", summary);
				Assert.Contains("Double word order: 1", summary);
				Assert.Null(editor.Property.GetPropertySummary(1, "[dev,summary]"));
			}
		}
	}
}
