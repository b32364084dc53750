/*
 * Exercises the client's custom WinForms controls. Protected handlers such as OnMouseDown,
 * OnKeyDown and OnClick are raised through Ui.Call, private child controls are reached by field
 * name through Ui.Field, and Ui.Pump lets timers and layout run. The colour-scheme tests write
 * scheme files beside the program, load them through the static OptiClientSchema and reset it.
 * That scheme is global state shared by every control and every test, so each of these tests
 * deletes its files in finally. The remaining tests cover menus, glyphs, LED blinking, key
 * capture, validation icons, list selection, bar scrolling and trackbar values.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Siemens.OptiClient;
using Siemens.OptiClient.Forms;
using Tests.WindowsForms;
using Xunit;
using Button = Siemens.OptiClient.Forms.Button;
using ErrorProvider = Siemens.OptiClient.Forms.ErrorProvider;
using Label = System.Windows.Forms.Label;

namespace Tests.OptiClientForms
{
	public class FormsTests
	{
		/// <summary>
		/// A left-button single click at (2, 2), shared by the tests that press a control.
		/// </summary>
		static MouseEventArgs Left = new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0);

		[Fact]
		public void ColorSchemeLoadXmlAndResetRaiseChangedAndRecolourTheControls()
		{
			// A scheme named UnitTest is read from ColorScheme.UnitTest.xml; colours may be
			// written as hex #RRGGBB or as decimal "r, g, b", as the two expected colours below
			// show.
			string file = Path.Combine(Application.StartupPath, "ColorScheme.UnitTest.xml");
			File.WriteAllText(file, "<XmlColorScheme><Color Name=\"TabSelected\" Value=\"#102030\" /><Color Name=\"MenuBG\" Value=\"10, 20, 30\" /></XmlColorScheme>");
			// The default colour is kept so the test can check that Reset brings it back.
			Color blueOcean = OptiClientSchema.TabColorSelected;
			Assert.NotEqual(Color.Empty, blueOcean);
			int changed = 0;
			OptiClientSchemaEventHandler handler = e => changed++;
			OptiClientSchema.Changed += handler;
			try
			{
				// The list exists before the load, so the check on its top panel shows that
				// existing controls are recoloured, not only controls created later.
				using (Controllist list = new Controllist())
				{
					Assert.True(OptiClientSchema.LoadXml("UnitTest"));
					Assert.Equal("UnitTest", OptiClientSchema.ColorSchemeName);
					Assert.Equal(Color.FromArgb(0x10, 0x20, 0x30), OptiClientSchema.TabColorSelected);
					Assert.Equal(Color.FromArgb(10, 20, 30), OptiClientSchema.MenuItemBackColor);
					Assert.Equal(OptiClientSchema.TabColorSelected, ((Control)Ui.Field(list, "pnlTop")).BackColor);

					// Failed loads raise no Changed event, so the count stays at one from the
					// successful load.
					Assert.False(OptiClientSchema.LoadXml("NoSuchScheme"));
					Assert.False(OptiClientSchema.Load(Path.GetTempPath(), "NoSuchScheme"));
					Assert.Equal(1, changed);

					// Reset raises Changed a second time and restores the default colour in the
					// schema and in the list's top panel.
					OptiClientSchema.Reset();
					Assert.Equal(2, changed);
					Assert.Equal(blueOcean, OptiClientSchema.TabColorSelected);
					Assert.Equal(blueOcean, ((Control)Ui.Field(list, "pnlTop")).BackColor);
				}
			}
			finally
			{
				OptiClientSchema.Changed -= handler;
				File.Delete(file);
			}
		}

		[Fact]
		public void ColorSchemeResetRedrawsTheBarsAndDropsTheName()
		{
			string file = Path.Combine(Application.StartupPath, "ColorScheme.Bars.xml");
			File.WriteAllText(file, "<XmlColorScheme><Color Name=\"CommandBarBackLinesEven\" Value=\"#FF0000\" /></XmlColorScheme>");
			// A copy of the default bar image is taken before the load, so its pixel column can be
			// compared after Reset.
			Bitmap blueOcean = new Bitmap(OptiClientSchema.CommandBarImageActive);
			try
			{
				Assert.True(OptiClientSchema.LoadXml("Bars"));
				OptiClientSchema.Reset();
				// Reset empties the scheme name and must also redraw the bar image, so column 0
				// matches the default image pixel by pixel.
				Assert.Equal("", OptiClientSchema.ColorSchemeName);
				Bitmap bar = (Bitmap)OptiClientSchema.CommandBarImageActive;
				for (int y = 0; y < bar.Height; y++)
					Assert.Equal(blueOcean.GetPixel(0, y), bar.GetPixel(0, y));
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void ColorSchemeListsNameTheSchemesBesideTheProgram()
		{
			string xml = Path.Combine(Application.StartupPath, "ColorScheme.Listed.xml");
			string dll = Path.Combine(Application.StartupPath, "Siemens.OptiClient.Forms.ColorScheme.Listed.dll");
			// Empty files are enough: GetXmlColorSchemes must find the name from the XML file, and
			// GetColorSchemes must report it as well.
			File.WriteAllText(xml, "");
			File.WriteAllText(dll, "");
			try
			{
				Assert.Contains("Listed", OptiClientSchema.GetXmlColorSchemes());
				Assert.Contains("Listed", OptiClientSchema.GetColorSchemes());
			}
			finally
			{
				File.Delete(xml);
				File.Delete(dll);
			}
		}

		[Fact]
		public void ButtonDropDownMenuItemsFireAndAPressWithoutMenuIsAPlainMouseDown()
		{
			using (Form form = new Form())
			using (Button button = new Button("Menu"))
			{
				form.Controls.Add(button);
				form.Show();
				int mouseDowns = 0;
				string fired = null;
				button.MouseDown += (s, e) => mouseDowns++;
				button.AddMenuItem("One");
				button.AddMenuItem("Two", Color.Red);
				foreach (System.Windows.Forms.MenuItem item in button.MenuItems)
					item.Click += (s, e) => fired = ((System.Windows.Forms.MenuItem)s).Text;
				Assert.Equal(Color.Red, ((Siemens.OptiClient.Forms.MenuItem)button.MenuItems[1]).ForeColor);
				// PerformClick on a menu item raises its Click, and the handler records the item's
				// text.
				button.MenuItems[1].PerformClick();
				Assert.Equal("Two", fired);

				// With every menu item removed, a press is handled as a plain MouseDown and is
				// counted exactly once.
				button.RemoveItemAt(1);
				button.RemoveItemAt(0);
				Ui.Call(button, "OnMouseDown", Left);
				Assert.Equal(1, mouseDowns);
			}
		}

		[Fact]
		public void SymbolButtonDrawsEachGlyph()
		{
			using (SymbolButton button = new SymbolButton())
				foreach (SymbolButtonImage glyph in Enum.GetValues(typeof(SymbolButtonImage)))
				{
					// Every enum value must give an image as wide as the Large size with at least
					// one pixel that is not fully transparent.
					button.SymbolImage = glyph;
					Bitmap bmp = (Bitmap)button.Image;
					Assert.Equal((int)SymbolButtonSize.Large, bmp.Width);
					int inked = 0;
					for (int x = 0; x < bmp.Width; x++)
						for (int y = 0; y < bmp.Height; y++)
							if (bmp.GetPixel(x, y).A > 0) inked++;
					Assert.True(inked > 0, glyph + " draws nothing");
				}
		}

		[Fact]
		public void LedButtonBlinksByState()
		{
			using (LedButton led = new LedButton())
			{
				Control lamp = (Control)Ui.Field(led, "panelLed");
				// The 50/50 cadence alternates the lamp colour; pumping up to 40 times for 20 ms
				// each waits until two different colours are seen.
				led.State = LedButton.States.Cadence50To50;
				var seen = new System.Collections.Generic.HashSet<Color>();
				for (int i = 0; i < 40 && seen.Count < 2; i++) { Ui.Pump(20); seen.Add(lamp.BackColor); }
				Assert.Equal(2, seen.Count);

				// In the On state the colour must stay the same over 200 ms of pumping.
				led.State = LedButton.States.On;
				Color on = lamp.BackColor;
				Ui.Pump(200);
				Assert.Equal(on, lamp.BackColor);
			}
		}

		[Fact]
		public void KeytextboxCapturesAKeyCombination()
		{
			using (Keytextbox box = new Keytextbox())
			{
				// Ctrl+F5 must be shown as "Ctrl+F5" and kept in Key, and Backspace then clears
				// the text.
				Ui.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.F5));
				Assert.Equal("Ctrl+F5", box.Text);
				Assert.Equal(Keys.Control | Keys.F5, box.Key);
				Ui.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Back));
				Assert.Equal("", box.Text);
			}
		}

		[Fact]
		public void ErrorProviderShowsItsIconForAnInvalidEntryAndRemovesItForAValidOne()
		{
			using (Form form = new Form())
			using (ErrorProvider provider = new ErrorProvider())
			{
				Textbox box = new Textbox();
				form.Controls.Add(box);
				// In OnlyDigits mode "12a" fails and the provider adds its icon as a second
				// control on the form; "123" then passes and the icon is removed again.
				provider.SetValidateMode(box, ErrorProvider.ValidateModes.OnlyDigits);
				provider.SetErrorText(box, "Digits only");
				box.Text = "12a";
				Assert.False(provider.ValidateControl(box));
				Assert.Equal(2, form.Controls.Count);
				box.Text = "123";
				Assert.True(provider.ValidateControl(box));
				Assert.Equal(1, form.Controls.Count);
			}
		}

		[Fact]
		public void ControllistSelectsAndReorders()
		{
			using (Controllist list = new Controllist())
			{
				Label[] items = new Label[3];
				for (int i = 0; i < 3; i++)
					list.AddItem(items[i] = new Label { Text = "item" + i, TabStop = true });
				Control selected = null, moved = null;
				list.ItemSelected += (s, e) => selected = e.ControlItem;
				list.ItemMoved += (s, e) => moved = e.ControlItem;

				// Setting SelectedIndex raises ItemSelected. MoveUp moves the selected item from
				// index 2 to 1, raises ItemMoved with that item, and the selection moves with it.
				list.SelectedIndex = 2;
				Assert.Same(items[2], selected);
				Assert.Same(items[2], list.SelectedItem);
				list.MoveUp();
				Assert.Same(items[2], moved);
				Assert.Equal(1, list.SelectedIndex);
			}
		}

		[Fact]
		public void ControllistClearDropsTheSelection()
		{
			using (Controllist list = new Controllist())
			{
				list.AddItem(new Label { Text = "item", TabStop = true });
				list.SelectedIndex = 0;
				// Clear must also drop the selection, which leaves nothing to move up.
				list.Clear();
				Assert.Null(list.SelectedItem);
				Assert.False(list.MoveUpPossible);
			}
		}

		[Fact]
		public void ControlbarScrollsWithItsArrows()
		{
			using (Form form = new Form())
			{
				// Five buttons 50 wide (250 in all) do not fit in 120, so the right arrow is
				// shown. One step right sets the last item's Dock to None, and one step left sets
				// it back to Left and hides the left arrow.
				Controlbar bar = new Controlbar { Width = 120 };
				form.Controls.Add(bar);
				form.Show();
				for (int i = 0; i < 5; i++)
					bar.AddItem(new Button("b" + i) { Width = 50 });
				PictureBox right = (PictureBox)Ui.Field(bar, "picArrowRight"), left = (PictureBox)Ui.Field(bar, "picArrowLeft");
				Assert.True(right.Visible);
				Ui.Call(right, "OnClick", EventArgs.Empty);
				Assert.Equal(DockStyle.None, bar.ControlItems[4].Dock);
				Assert.True(left.Visible);
				Ui.Call(left, "OnClick", EventArgs.Empty);
				Assert.Equal(DockStyle.Left, bar.ControlItems[4].Dock);
				Assert.False(left.Visible);
			}
		}

		[Fact]
		public void ControlbarKeepsItsItemsReachableWhenItemsComeAndGoAfterScrolling()
		{
			using (Form form = new Form())
			{
				Controlbar bar = new Controlbar { Width = 120 };
				form.Controls.Add(bar);
				form.Show();
				for (int i = 0; i < 5; i++)
					bar.AddItem(new Button("b" + i) { Width = 50 });
				PictureBox right = (PictureBox)Ui.Field(bar, "picArrowRight");
				Ui.Call(right, "OnClick", EventArgs.Empty);
				// An item added after scrolling is docked Left. After the first item is removed,
				// scrolling right must still change the Dock of what is then the last of five
				// items.
				bar.AddItem(new Button("b5") { Width = 50 });
				Assert.Equal(DockStyle.Left, bar.ControlItems[5].Dock);
				bar.RemoveItem(bar.ControlItems[0]);
				Ui.Call(right, "OnClick", EventArgs.Empty);
				Assert.Equal(DockStyle.None, bar.ControlItems[4].Dock);
			}
		}

		[Fact]
		public void TrackbarChangesValueWithinItsRange()
		{
			// With range 0 to 3, five presses on plus stop at 3 with only three ValueChanged
			// events, so presses at the maximum neither change the value nor raise the event.
			using (Trackbar trackbar = new Trackbar { Minimum = 0, Maximum = 3 })
			{
				int changes = 0;
				trackbar.ValueChanged += (s, e) => changes++;
				Control plus = (Control)Ui.Field(trackbar, "picPlus");
				for (int i = 0; i < 5; i++)
					Ui.Call(plus, "OnMouseDown", Left);
				Assert.Equal(3, trackbar.Value);
				Assert.Equal(3, changes);
				Ui.Call((Control)Ui.Field(trackbar, "picMinus"), "OnMouseDown", Left);
				Assert.Equal(2, trackbar.Value);
			}
		}

		[Fact]
		public void TrackbarCursorDraggedToTheMiddleOfTheTrackGivesTheMiddleValue()
		{
			foreach (Orientation orientation in new[] { Orientation.Horizontal, Orientation.Vertical })
				using (Form form = new Form())
				{
					Size size = orientation == Orientation.Horizontal ? new Size(200, 30) : new Size(30, 200);
					// Range 10 to 20, starting at 20; dragging to the middle of the track must
					// give 15 in both orientations.
					Trackbar trackbar = new Trackbar { Orientation = orientation, Size = size, Maximum = 20, Minimum = 10, Value = 20 };
					form.Controls.Add(trackbar);
					form.Show();
					// Pumping lets the shown form lay out its children before their positions are
					// read.
					Ui.Pump(100);
					Control cursor = (Control)Ui.Field(trackbar, "picCursor"), track = (Control)Ui.Field(trackbar, "picTrack");
					Ui.Call(cursor, "OnMouseDown", Left);
					// Mouse coordinates are relative to the cursor control, so the track centre is
					// shifted by the cursor's own position; horizontally, x is the track's left
					// edge plus half its width, minus the cursor's left edge.
					Ui.Call(cursor, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, track.Left + track.Width / 2 - cursor.Left, track.Top + track.Height / 2 - cursor.Top, 0));
					Assert.Equal(15, trackbar.Value);
				}
		}
	}
}
