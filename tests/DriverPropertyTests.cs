/*
 * Tests the driver's entry points on a fresh DriverProperty: the panel type and binding NewGUI
 * gives per group, null for an unknown group, the driver and maker names, and InQuiry's answer per
 * document and key.
 */
using System;
using Xunit;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.TEL_UTLW.Tests
{
	/// <summary>
	/// エディタからドライバへの入口
	/// </summary>
	public class DriverPropertyTests
	{
		[Theory]
		[InlineData("guiportsio", typeof(UTLW_Port))]
		[InlineData("guimachinesio", typeof(UTLW_Machine))]
		[InlineData("guibitdevice", typeof(UTLW_Device))]
		[InlineData("guiworddevice", typeof(UTLW_Device))]
		[InlineData("guidsystemdevice", typeof(UTLW_Device))]
		public void NewGUI_GivesTheGroupsPanelOnTheDocumentsSettings(string group, Type panel)
		{
			DriverProperty property = new DriverProperty();
			// Document ID 2 is used so the Same check shows the panel is bound to that document's
			// store, which DriverAPIs(2) creates on first access and returns again afterwards.
			DriverControl control = (DriverControl)property.NewGUI(2, group);
			Assert.IsType(panel, control);
			Assert.Equal(group, control.Group);
			Assert.Same(property.DriverAPIs(2), control.DriverAPIs);
		}

		[Fact]
		public void NewGUI_UnknownGroup_GivesNull()
		{
			Assert.Null(new DriverProperty().NewGUI(1, "guiethernet"));
		}

		[Fact]
		public void NameAndMakerName_ComeFromTheStringResources()
		{
			DriverProperty property = new DriverProperty();
			Assert.Equal("UT-LW", property.GetPropertyName(1));
			Assert.Equal("TEL", property.GetPropertyMakerName(1));
		}

		/// <summary>
		/// Only the exact key stored for document 1 gives zero; the same key asked of document 2
		/// hits a separate, empty store.
		/// </summary>
		[Fact]
		public void InQuiry_IsZeroOnlyForAKeyTheDocumentHolds()
		{
			DriverProperty property = new DriverProperty();
			property.DriverAPIs(1)["[node],gate"] = "8";
			Assert.Equal(0u, property.InQuiry(1, "[node],gate"));
			Assert.NotEqual(0u, property.InQuiry(1, "[node],station"));
			Assert.NotEqual(0u, property.InQuiry(2, "[node],gate"));
		}
	}
}
