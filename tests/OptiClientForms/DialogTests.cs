/*
 * Drives modal dialogs of the client forms library on the test thread. WhileOpen starts a Forms
 * timer before the blocking ShowDialog call; the timer ticks inside the modal message loop, finds
 * the visible DialogForm and queues the test's action onto it. The action closes the dialog
 * through a button, a key or the close glyph, so ShowDialog returns and its result can be
 * compared. Key raises the protected OnKeyDown through Ui.Call, and Find searches a form's control
 * tree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Siemens.OptiClient.Forms;
using Tests.WindowsForms;
using Xunit;
using Button = Siemens.OptiClient.Forms.Button;

namespace Tests.OptiClientForms
{
	public class DialogTests
	{
		/// <summary>
		/// OK and Cancel close the dialog with their own results and are also its accept and cancel
		/// buttons, which gives Enter and Escape something to trigger.
		/// </summary>
		class OkCancelDialog : Dialog
		{
			public OkCancelDialog()
			{
				Size = new Size(300, 130);
				Button ok = new Button("OK") { Location = new Point(200, 100) }, cancel = new Button("Cancel") { Location = new Point(110, 100) };
				ok.Click += delegate { Close(DialogResult.OK); };
				cancel.Click += delegate { Close(DialogResult.Cancel); };
				Controls.Add(ok);
				Controls.Add(cancel);
				AcceptButton = ok;
				CancelButton = cancel;
			}
		}

		/// <summary>Runs show (a modal dialog) and, once its DialogForm is open, act on that form.</summary>
		internal static T WhileOpen<T>(Func<T> show, Action<DialogForm> act)
		{
			// A Forms timer ticks on the thread that created it, so it keeps firing while
			// ShowDialog runs its modal loop on the same thread.
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
					if (f is DialogForm form && form.Visible)
					{
						// Stopping first makes the action run only once, even if the form stays
						// open across later ticks.
						timer.Stop();
						// BeginInvoke runs the action after the tick handler returns, from the
						// dialog's message loop, so closing the form does not happen inside the
						// timer event.
						form.BeginInvoke(new Action(() => act(form)));
						return;
					}
			};
			timer.Start();
			// The timer is disposed whether show returns or throws, so it cannot fire into a later
			// test.
			try { return show(); }
			finally { timer.Dispose(); }
		}

		static void Key(Control c, Keys key) { Ui.Call(c, "OnKeyDown", new KeyEventArgs(key)); }

		static T Find<T>(Control parent) where T : Control
		{
			foreach (Control c in parent.Controls)
			{
				// Depth-first: a matching child wins at once; otherwise its subtree is searched
				// before the next sibling is tried.
				T found = c as T ?? Find<T>(c);
				if (found != null) return found;
			}
			return null;
		}

		[Fact]
		public void DialogFormClosesWithTheResultOfOkCancelEscapeEnterAndItsCloseButton()
		{
			// Each case pairs a way of closing with the result it must give; the close glyph
			// cmdClose counts as Cancel.
			var cases = new (Action<DialogForm> act, DialogResult result)[] {
				(f => ((Button)f.AcceptButton).PerformClick(), DialogResult.OK),
				(f => ((Button)f.CancelButton).PerformClick(), DialogResult.Cancel),
				(f => Key(f, Keys.Escape), DialogResult.Cancel),
				(f => Key(f, Keys.Enter), DialogResult.OK),
				(f => ((SymbolButton)Ui.Field(f, "cmdClose")).PerformClick(), DialogResult.Cancel) };
			foreach (var c in cases)
				using (OkCancelDialog dialog = new OkCancelDialog())
					Assert.Equal(c.result, WhileOpen(() => dialog.ShowDialog(), c.act));
		}

		[Fact]
		public void ADialogWhoseFormClosedTakesANewText()
		{
			using (OkCancelDialog dialog = new OkCancelDialog())
			{
				// Show opens the form without blocking and returns it; closing the form disposes
				// it, and setting Text afterwards must not fail on the disposed form.
				Form form = dialog.Show();
				form.Close();
				Assert.True(form.IsDisposed);
				dialog.Text = "Again";
			}
		}

		[Fact]
		public void InputboxReturnsTheTextTypedAndNothingOnCancel()
		{
			string text = "old";
			// The text goes in and out by ref: OK writes the typed text back, while Cancel in the
			// second round leaves the earlier "typed" unchanged.
			DialogResult result = WhileOpen(() => Inputbox.Show(null, "Title", "Name:", ref text), f =>
			{
				Find<Textbox>(f).Text = "typed";
				Key(f, Keys.Enter);
			});
			Assert.Equal(DialogResult.OK, result);
			Assert.Equal("typed", text);

			result = WhileOpen(() => Inputbox.Show(null, "Title", "Name:", ref text), f =>
			{
				Find<Textbox>(f).Text = "dropped";
				Key(f, Keys.Escape);
			});
			Assert.Equal(DialogResult.Cancel, result);
			Assert.Equal("typed", text);
		}
	}
}
