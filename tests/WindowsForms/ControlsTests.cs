/*
 * Exercises single controls from the forms library: the spinning action indicator, tooltip
 * providers on forms and user controls, the enum combo box, the sorted control list, DPI scaling,
 * the message box and character-restricted text entry. Where a control keeps the state under test
 * to itself, the tests read its fields or invoke its protected handlers through the Ui helpers.
 * The indicator test needs the message loop pumped so its timer can tick.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Siemens.Windows.Forms;
using Xunit;

namespace Tests.WindowsForms
{
	public class ControlsTests
	{
		[Fact]
		public void ActionIndicatorSpinsWhileEnabledAndStopsWhenDisabled()
		{
			using (ActionIndicator indicator = new ActionIndicator())
			{
				indicator.Interval = 20;
				var signs = new System.Collections.Generic.HashSet<string> { "-", "\\", "|", "/" };
				var seen = new System.Collections.Generic.HashSet<string>();
				// Pumps at most 40 times for 25 ms each, about one second against a 20 ms
				// interval, adding each shown sign until all four have been seen.
				for (int i = 0; i < 40 && !seen.IsSupersetOf(signs); i++) { Ui.Pump(25); seen.Add(indicator.Text); }
				Assert.Superset(signs, seen);

				indicator.Enabled = false;
				// Once disabled, the indicator must keep the same text through the next 150 ms of
				// pumping.
				string frozen = indicator.Text;
				Ui.Pump(150);
				Assert.Equal(frozen, indicator.Text);
			}
		}

		[Fact]
		public void ToolTipTextOfNestedControlsIsShownAndFollowed()
		{
			using (ExtendedForm form = new ExtendedForm())
			using (ExtendedUserControl user = new ExtendedUserControl())
			{
				Siemens.Windows.Forms.Checkbox checkbox = new Siemens.Windows.Forms.Checkbox();
				checkbox.ToolTipText = "before";
				form.Controls.Add(checkbox);
				// The text is set both before and after the checkbox joins the form, and the
				// form's tooltip shows the later value.
				checkbox.ToolTipText = "check me";

				Panel panel = new Panel();
				Checkedlistbox list = new Checkedlistbox();
				panel.Controls.Add(list);
				user.Controls.Add(panel);
				// The list sits in a panel inside the user control and gets its text only after
				// that nesting, so the user control's provider has to reach nested children.
				list.ToolTipText = "pick some";
				user.ToolTipBackColor = Color.Yellow;

				ToolTip formTip = (ToolTip)Ui.Field(Ui.Field(form, "m_ToolTipProvider"), "m_ToolTip");
				ToolTip userTip = (ToolTip)Ui.Field(Ui.Field(user, "m_ToolTipProvider"), "m_ToolTip");
				Assert.Equal("check me", formTip.GetToolTip(checkbox));
				Assert.Equal("pick some", userTip.GetToolTip(list));
				Assert.Equal(Color.Yellow, userTip.BackColor);

				user.Controls.Remove(panel);
				list.ToolTipText = "gone";
				// Once the panel is removed, the provider no longer follows the list, so the new
				// text is not taken up and the tooltip reads empty.
				Assert.Equal("", userTip.GetToolTip(list));
			}
		}

		[Fact]
		public void EnumComboBoxListsTheEnumAndSelectsTheValue()
		{
			using (EnumComboBox box = new EnumComboBox())
			{
				box.EnumType = typeof(DayOfWeek);
				Assert.Equal(7, box.Items.Count);
				Assert.Equal(DayOfWeek.Sunday, box.Value);
				box.Value = DayOfWeek.Thursday;
				Assert.Equal("Thursday", box.SelectedItem);
				Assert.Equal(DayOfWeek.Thursday, box.Value);
			}
		}

		class ByTag : IComparer
		{
			public int Sign = 1;
			/// <summary>
			/// Orders controls by their integer Tag; setting Sign to -1 reverses the order without
			/// needing a new comparer.
			/// </summary>
			public int Compare(object x, object y) { return Sign * ((int)((Control)x).Tag).CompareTo((int)((Control)y).Tag); }
		}

		[Fact]
		public void ControlListStacksItsChildrenInComparerOrder()
		{
			using (ControlList list = new ControlList())
			{
				list.Size = new Size(200, 400);
				ByTag comparer = new ByTag();
				list.Comparer = comparer;
				Control[] children = { new Panel { Tag = 2 }, new Panel { Tag = 3 }, new Panel { Tag = 1 } };
				foreach (Control c in children) list.Controls.Add(c);
				list.PerformLayout();
				// Tags 2, 3 and 1 stack from the top as children[2] (tag 1), children[0] (tag 2),
				// then children[1] (tag 3).
				Assert.True(children[2].Top < children[0].Top && children[0].Top < children[1].Top);
				Assert.Equal(50, children[0].Height);

				comparer.Sign = -1;
				list.Resort();
				list.PerformLayout();
				Assert.True(children[1].Top < children[0].Top && children[0].Top < children[2].Top);
			}
		}

		[Fact]
		public void ResolutionScalesByTheRegistryDpi()
		{
			const string key = @"Software\Microsoft\Windows NT\CurrentVersion\FontDPI";
			// The private static cache is reset to 0 before each read so that the resolution is
			// taken again.
			var fieldCache = typeof(Resolution).GetField("s_iCurrentResolution", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
			try
			{
				fieldCache.SetValue(null, 0);
				Assert.Equal(12, Resolution.Scale(12));
				using (var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(key)) k.SetValue("LogPixels", 144, Microsoft.Win32.RegistryValueKind.DWord);
				fieldCache.SetValue(null, 0);
				Assert.Equal(144, Resolution.DpiResolution);
				// 144 dpi is 1.5 times the standard 96, so 12 scales to 18.
				Assert.Equal(18, Resolution.Scale(12));
			}
			finally
			{
				Microsoft.Win32.Registry.LocalMachine.DeleteSubKey(key, false);
				// The key is removed and the cache reset, so other tests see the resolution
				// without this value.
				fieldCache.SetValue(null, 0);
			}
		}

		[Fact]
		public void MessageBoxFillsItsMarkersAndKeepsTheTemplate()
		{
			Type type = typeof(ActionIndicator).Assembly.GetType("Siemens.Windows.Forms.MsgBox.MessageBox");
			object box = Activator.CreateInstance(type);
			type.GetProperty("Text").SetValue(box, "Call #1 at #2");
			type.GetProperty("Buttons").SetValue(box, Siemens.Windows.Forms.MsgBox.MessageBoxButtons.OKCancel);
			string shown = null;
			// This forms timer ticks on the UI thread while Show runs its modal loop; each tick
			// reads the filled private text and closes the first open form with OK.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				shown = (string)Ui.Field(box, "text");
				foreach (System.Windows.Forms.Form f in Application.OpenForms) { f.DialogResult = DialogResult.OK; f.Close(); break; }
			};
			timer.Start();
			// Show takes a params array, so through reflection the values are wrapped in an object
			// array inside the argument array; #1 and #2 are filled with Bob and 42.
			DialogResult result = (DialogResult)type.GetMethod("Show").Invoke(box, new object[] { new object[] { "Bob", 42 } });
			timer.Dispose();
			Assert.Equal("Call Bob at 42", shown);
			// The Text property still holds the template afterwards, so the same box can be shown
			// again with other values.
			Assert.Equal("Call #1 at #2", type.GetProperty("Text").GetValue(box));
		}

		[Fact]
		public void TextboxRefusesTheCharactersItsRestrictionRulesOut()
		{
			using (Siemens.Windows.Forms.Textbox box = new Siemens.Windows.Forms.Textbox())
			{
				box.CharacterRestriction = CharacterRestrictions.Digits;
				box.CharacterRestrictionAlsoAllowed = "+";
				box.CharacterRestrictionAlsoRestricted = "0";
				// Calls the protected OnKeyPress directly; Handled coming back true means the
				// character was refused.
				Func<char, bool> refused = c => { var e = new KeyPressEventArgs(c); Ui.Call(box, "OnKeyPress", e); return e.Handled; };
				Assert.False(refused('7'));
				Assert.False(refused('+'));
				Assert.False(refused('\b'));
				Assert.True(refused('a'));
				// '0' is refused although it is a digit, because the also-restricted list
				// overrides the digits restriction.
				Assert.True(refused('0'));
				box.CharacterRestriction = CharacterRestrictions.Letters;
				Assert.False(refused('a'));
				Assert.True(refused('7'));
			}
		}
	}
}
