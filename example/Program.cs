// Does the HMI screen editor's part, and no more: opens one of the UT-LW driver's panels the way the editor does.
// usage: example <group> [key=value ...]
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.TEL_UTLW.Example
{
	/// <summary>
	/// エディタの代わりにドライバの設定パネルを開くプログラム
	/// </summary>
	public class Program
	{
		/// <summary>
		/// ドキュメントID
		/// </summary>
		private const uint DRIVER_ID = 1;

		/// <summary>
		/// エントリポイント
		/// </summary>
		[STAThread]
		public static int Main(string[] args)
		{
			// Exit code 2 means bad arguments, here and for a setting without '='; 1 means the
			// group has no panel; 0 covers both a saved and a cancelled dialog.
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: example <group> [key=value ...]");
				return 2;
			}
			string group = args[0];
			DriverProperty property = new DriverProperty();
			DriverAPIs api = property.DriverAPIs(DRIVER_ID);
			for (int i = 1; i < args.Length; i++)
			{
				// Split only at the first '=', so "a=b=c" stores key "a" with value "b=c"; an
				// argument without '=' gives a single element and is rejected.
				string[] setting = args[i].Split(new char[] { '=' }, 2);
				if (setting.Length < 2)
				{
					Console.Error.WriteLine("usage: example <group> [key=value ...]");
					return 2;
				}
				api[setting[0]] = setting[1];
			}

			// The as-cast yields null both when NewGUI has no panel for the group and when the
			// panel it returns is not a DriverControl.
			DriverControl control = property.NewGUI(DRIVER_ID, group) as DriverControl;
			if (control == null)
			{
				Console.WriteLine("{0}: the driver has no panel for this group", group);
				return 1;
			}
			// Device panels get the model and the current address before loading; a missing
			// "dev,model" converts to 0, while a non-numeric one throws.
			if (control is DeviceControl)
			{
				((DeviceControl)control).ControlInitialize(group, Convert.ToUInt16(api["dev,model"]), (string)api["dev,address"]);
			}
			control.DoDataExchange(false);

			Form form = new Form();
			form.Text = string.Format("{0} ({1}) - {2}", property.GetPropertyName(DRIVER_ID), property.GetPropertyMakerName(DRIVER_ID), group);
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			control.Location = new Point(8, 8);
			form.Controls.Add(control);
			// Buttons are 76 by 24 (see AddButton): OK spans Right-160 to Right-84 and Cancel
			// Right-76 to Right, leaving an 8 px gap, and the client size adds 8 px margins right
			// and below.
			form.AcceptButton = AddButton(form, "OK", DialogResult.OK, control.Right - 160, control.Bottom + 8);
			form.CancelButton = AddButton(form, "Cancel", DialogResult.Cancel, control.Right - 76, control.Bottom + 8);
			form.ClientSize = new Size(control.Right + 8, control.Bottom + 40);
			// Nothing is saved or printed unless OK was pressed.
			if (form.ShowDialog() != DialogResult.OK)
			{
				return 0;
			}

			control.DoDataExchange(true);
			ArrayList keys = new ArrayList(api.Keys);
			keys.Sort();
			foreach (string key in keys)
			{
				Console.WriteLine("{0}={1}", key, api[key]);
			}
			// A summary that comes back null is skipped; otherwise the key is printed on its own
			// line, followed by the text exactly as returned.
			foreach (string summary in new string[] { "[node,summary]", "[sio,summary]" })
			{
				object text = property.GetPropertySummary(DRIVER_ID, summary);
				if (text != null)
				{
					Console.Write("{0}{1}{2}", summary, Environment.NewLine, text);
				}
			}
			return 0;
		}

		/// <summary>
		/// ダイアログのボタンを追加します。
		/// </summary>
		private static Button AddButton(Form form, string text, DialogResult result, int x, int y)
		{
			Button button = new Button();
			button.Text = text;
			button.DialogResult = result;
			button.Bounds = new Rectangle(x, y, 76, 24);
			form.Controls.Add(button);
			return button;
		}
	}
}
