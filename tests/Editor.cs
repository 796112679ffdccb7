/*
 * Test helper that plays the editor's part for document 1: it owns one DriverProperty, seeds the
 * document from "key=value" strings, and Open creates, initializes (device panels only), loads and
 * shows a group's panel in the same order as the example program. Each test builds it in a using
 * block so Dispose closes the form and its panels.
 */
using System;
using System.Windows.Forms;
using Xunit;

using BradeVel.BaseClasses.EditDriver;

// WinForms の部品をテスト間で同時に扱わない
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BradeVel.Drivers.TEL_UTLW.Tests
{
	/// <summary>
	/// エディタと同じ手順でドキュメント1の設定パネルを開きます。
	/// </summary>
	internal class Editor : IDisposable
	{
		/// <summary>
		/// ドライバ
		/// </summary>
		public readonly DriverProperty Property = new DriverProperty();
		/// <summary>
		/// ドキュメント1の設定
		/// </summary>
		public readonly DriverAPIs Api;
		/// <summary>
		/// パネルを表示するダイアログ
		/// </summary>
		private Form m_Form = new Form();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="settings">ドキュメントに格納する "キー=値"</param>
		public Editor(params string[] settings)
		{
			Api = Property.DriverAPIs(1);
			foreach (string setting in settings)
			{
				// Split at the first '=' only; every setting must contain '=' or pair[1] throws.
				string[] pair = setting.Split(new char[] { '=' }, 2);
				Api[pair[0]] = pair[1];
			}
		}

		/// <summary>
		/// グループのパネルを生成、初期化、読込して表示します。
		/// </summary>
		public DriverControl Open(string group)
		{
			// Open expects a group that has a panel; for any other group control is null and the
			// load call below throws.
			DriverControl control = (DriverControl)Property.NewGUI(1, group);
			if (control is DeviceControl)
			{
				((DeviceControl)control).ControlInitialize(group, Convert.ToUInt16(Api["dev,model"]), (string)Api["dev,address"]);
			}
			control.DoDataExchange(false);
			m_Form.Controls.Add(control);
			// Showing the form matters: a WinForms control's Visible reads false while its parent
			// form is hidden, so visibility checks in the tests need it shown.
			m_Form.Show();
			return control;
		}

		/// <summary>
		/// ダイアログを閉じます。
		/// </summary>
		public void Dispose()
		{
			m_Form.Dispose();
		}
	}
}
