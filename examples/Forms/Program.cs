// Forms example: a window with the themed controls of Siemens.OptiClient.Forms and the tab control of
// Siemens.Windows.Forms; its buttons switch the colour scheme and open a Dialog, an Inputbox and the
// ComponentInfoDialog. "FormsExample.exe --auto" walks through all of it by itself and exits.
using System;
using System.Drawing;
using System.Windows.Forms;
using Siemens.OptiClient.Forms;
using Siemens.OptiClient.Common.ComponentInfo;
using Button = Siemens.OptiClient.Forms.Button;
using Label = System.Windows.Forms.Label;
using Panel = Siemens.OptiClient.Forms.Panel;
using ErrorProvider = Siemens.OptiClient.Forms.ErrorProvider;

class HelloDialog : Dialog
{
	public HelloDialog()
	{
		Text = "Dialog";
		Size = new Size(300, 130);
		Controls.Add(new Label { Text = "A Dialog in its DialogForm.", Location = new Point(10, 20), AutoSize = true });
		Button ok = new Button("OK") { Location = new Point(200, 100) }, cancel = new Button("Cancel") { Location = new Point(110, 100) };
		ok.Click += delegate { Close(DialogResult.OK); };
		cancel.Click += delegate { Close(DialogResult.Cancel); };
		Controls.Add(ok); Controls.Add(cancel);
		AcceptButton = ok; CancelButton = cancel;
	}
}

static class Program
{
	static Form window;

	static Control Add(Control c, int x, int y) { c.Location = new Point(x, y); window.Controls.Add(c); return c; }

	static void Step(string what, Action action) { Console.WriteLine(what); action(); }

	[STAThread]
	static void Main(string[] args)
	{
		window = new Form { Text = "Siemens.OptiClient.Forms example", ClientSize = new Size(640, 420) };
		Button menuButton = (Button)Add(new Button("Menu"), 10, 10);
		menuButton.AddMenuItem("First entry");
		menuButton.AddMenuItem("Second entry");
		foreach (System.Windows.Forms.MenuItem item in menuButton.MenuItems)
			item.Click += (s, e) => Console.WriteLine("menu item fired: " + ((System.Windows.Forms.MenuItem)s).Text);
		Button schemeButton = (Button)Add(new Button("Scheme"), 100, 10);
		bool dark = false;
		schemeButton.Click += delegate { dark = !dark; Step(dark ? "load scheme Dark" : "reset scheme to BlueOcean", () => { if (dark) OptiClientSchema.LoadXml("Dark"); else OptiClientSchema.Reset(); }); };
		Button dialogButton = (Button)Add(new Button("Dialog"), 190, 10);
		dialogButton.Click += delegate { using (HelloDialog d = new HelloDialog()) Console.WriteLine("dialog result: " + d.ShowDialog(window)); };
		Button inputButton = (Button)Add(new Button("Inputbox"), 280, 10);
		inputButton.Click += delegate { string s = "typed text"; Console.WriteLine("inputbox: " + Inputbox.Show(window, "Inputbox", "Enter a name:", ref s) + " '" + s + "'"); };
		Button infoButton = (Button)Add(new Button("Info"), 370, 10);
		infoButton.Click += delegate { ComponentInfoManager.ShowInfoDialog(window, ComponentStates.Ok | ComponentStates.Warning | ComponentStates.Error, false); };

		Panel bar = (Panel)Add(new Panel { Size = new Size(620, 40), BackColor = Color.SteelBlue }, 10, 44);
		int x = 4;
		foreach (SymbolButtonImage glyph in new[] { SymbolButtonImage.Close, SymbolButtonImage.Minimize, SymbolButtonImage.Maximize, SymbolButtonImage.Question, SymbolButtonImage.ArrowLeft, SymbolButtonImage.RecPlay, SymbolButtonImage.RecStop, SymbolButtonImage.Hand })
			bar.Controls.Add(new SymbolButton { SymbolImage = glyph, Size = new Size(22, 22), Location = new Point(x += 26, 9) });
		LedButton led = new LedButton { Location = new Point(x + 40, 9), Size = new Size(80, 22), Text = "LED", State = LedButton.States.Cadence250To250 };
		bar.Controls.Add(led);

		Controllist list = (Controllist)Add(new Controllist { Size = new Size(200, 150) }, 10, 94);
		for (int i = 1; i <= 4; i++)
			list.AddItem(new Label { Text = "List item " + i, Height = 24, TabStop = true });
		list.ItemMoved += (s, e) => Console.WriteLine("moved: " + e.ControlItem.Text);
		Controlbar controlbar = (Controlbar)Add(new Controlbar { Size = new Size(200, 40) }, 220, 94);
		for (int i = 1; i <= 8; i++)
			controlbar.AddItem(new Button("Bar " + i) { Size = new Size(56, 24) });
		Trackbar trackbar = (Trackbar)Add(new Trackbar { Size = new Size(200, 30), Maximum = 10 }, 220, 144);
		trackbar.ValueChanged += delegate { Console.WriteLine("trackbar: " + trackbar.Value); };
		Keytextbox keys = (Keytextbox)Add(new Keytextbox { Width = 120 }, 220, 184);
		keys.Key = Keys.Control | Keys.F5;
		Textbox digits = (Textbox)Add(new Textbox { Width = 120, Text = "12a" }, 220, 214);
		ErrorProvider errors = new ErrorProvider();
		errors.SetValidateMode(digits, ErrorProvider.ValidateModes.OnlyDigits);
		errors.SetErrorText(digits, "Digits only");

		Siemens.Windows.Forms.TabControl tabs = (Siemens.Windows.Forms.TabControl)Add(new Siemens.Windows.Forms.TabControl { Size = new Size(200, 160) }, 430, 94);
		tabs.TabPages.Insert(0, new Siemens.Windows.Forms.TabPage(new Label { Text = "First page" }, "One"), Siemens.Windows.Forms.TabPageEventReason.InnerAction);
		tabs.TabPages.Insert(1, new Siemens.Windows.Forms.TabPage(new Label { Text = "Second page" }, "Two"), Siemens.Windows.Forms.TabPageEventReason.InnerAction);

		ComponentItem component = ComponentInfoManager.RegisterComponent("Example.Line", "Telephone line");
		component.InfoItems.Add("E1", ComponentStates.Error, "The line is not connected.", "Plug in the cable.");

		if (Array.IndexOf(args, "--auto") >= 0)
		{
			// The timer posts one step at a time; posted, a step that opens a modal window lets the timer go on.
			Action[] steps = {
				() => Step("validate: " + errors.ValidateControl(digits), () => { }),
				() => { list.SelectedIndex = 2; list.MoveUp(); trackbar.Value = 7; },
				() => schemeButton.PerformClick(),
				() => menuButton.MenuItems[1].PerformClick(),
				() => inputButton.PerformClick(), () => { }, () => CloseTop(true),
				() => dialogButton.PerformClick(), () => { }, () => CloseTop(false),
				() => infoButton.PerformClick(), () => { }, () => CloseTop(false),
				() => schemeButton.PerformClick(), () => window.Close() };
			int next = 0;
			Timer timer = new Timer { Interval = 1500 };
			timer.Tick += delegate { if (next < steps.Length) window.BeginInvoke(steps[next++]); };
			window.Shown += delegate { timer.Start(); };
		}
		Application.Run(window);
	}

	/// <summary>Closes the topmost DialogForm through its accept (OK) or cancel button.</summary>
	static void CloseTop(bool accept)
	{
		for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
			if (Application.OpenForms[i] is DialogForm form)
			{
				(accept ? form.AcceptButton : form.CancelButton).PerformClick();
				return;
			}
	}
}
