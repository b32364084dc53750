/*
 * Tests the common client layer: command managers and their lookup by id, the component
 * information registry with its dialog and copy report, the info item table, and the queued user
 * messages. The registries are static and shared, so each test registers under its own id or
 * caption, records counts before it starts, and unregisters in finally. UI changes arrive through
 * the application's synchronization context and are let through with Ui.Pump, while message boxes
 * are found by caption and answered by ClickOk from the test thread.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Siemens.OptiClient.Common.Commands;
using Siemens.OptiClient.Common.ComponentInfo;
using Siemens.OptiClient.Common.UserInfo;
using Tests.WindowsForms;
using Xunit;

namespace Tests.OptiClientCommon
{
	public class CommonTests
	{
		class TestManager : CommandManager
		{
			/// <summary>
			/// The manager id passed here is registered globally, so a second manager with the same
			/// id throws until this one is disposed.
			/// </summary>
			public TestManager(string sId) : base(sId, "Test commands") { }
			/// <summary>
			/// Passes the command to the base class's Add, which sets the command's ManagerId and
			/// makes it findable through Command.GetCommand.
			/// </summary>
			public void Register(Command command) { Add(command); }
		}

		[Fact]
		public void CommandInvokeRaisesInvokedWithItsParametersAndManagersAreFoundById()
		{
			// Both parameters share the name "number"; the asserts below show only the first one,
			// with text "Number", is kept.
			Command command = new Command("dial", 1, "Dial", "Dial a number", new[] { new CommandParam("number", "Number"), new CommandParam("number", "Twice") });
			using (TestManager manager = new TestManager("tests.commands"))
			{
				manager.Register(command);
				Assert.Same(manager, CommandManager.GetManager("tests.commands"));
				Assert.Same(command, Command.GetCommand("tests.commands", "dial"));
				Assert.Equal("tests.commands", command.ManagerId);
				Assert.Throws<ArgumentException>(() => new TestManager("tests.commands"));

				InvokedEventArgs invoked = null;
				command.Invoked += (s, e) => invoked = e;
				command.GetParam("number").Value = "4711";
				command.Invoke();
				Assert.Same(command, invoked.Command);
				Assert.Equal("4711", invoked.Command.Params.Single().Value);
				Assert.Equal("Number", invoked.Command.Params.Single().Text);
			}
			// Disposing the manager removes its id, so the lookup returns null afterwards.
			Assert.Null(CommandManager.GetManager("tests.commands"));
		}

		[Fact]
		public void ComponentInfoCountsErrorsAndWarningsListsThemAndCopiesTheReport()
		{
			// Updates from the registry are posted through this context; a Windows Forms context
			// is set here only if none exists yet.
			if (Siemens.OptiClient.Runtime.Application.SyncContext == null)
				Siemens.OptiClient.Runtime.Application.SyncContext = new WindowsFormsSynchronizationContext();
			// The registry is shared with other tests, so the counts are compared relative to what
			// was there before.
			int errors = ComponentInfoManager.Errors.Length, warnings = ComponentInfoManager.Warnings.Length;
			ComponentItem item = ComponentInfoManager.RegisterComponent("Tests.Line", "Test line");
			try
			{
				item.InfoItems.Add("E1", ComponentStates.Error, "Line is down", "Plug it in");
				item.InfoItems.Add("W1", ComponentStates.Warning, "Line is slow");
				Assert.Equal(errors + 1, ComponentInfoManager.Errors.Length);
				Assert.Equal(warnings + 1, ComponentInfoManager.Warnings.Length);
				// The component state is treated as flags, and an error item must set the Error
				// bit.
				Assert.Equal(ComponentStates.Error, item.State & ComponentStates.Error);

				using (ComponentInfoDialog dialog = new ComponentInfoDialog(ComponentStates.Ok | ComponentStates.Warning | ComponentStates.Error, false))
				{
					Ui.Pump(100);
					Control list = (Control)Ui.Field(dialog, "controllistComponentInfos");
					ComponentItemControl card = ((Siemens.OptiClient.Forms.Controllist)list).ControlItems.OfType<ComponentItemControl>().Single(c => c.ComponentItem == item);
					Control infos = (Control)Ui.Field(card, "panelInfoItems");
					Assert.Equal(2, infos.Controls.Count);
					item.InfoItems.Add("W2", ComponentStates.Warning, "Line is noisy");
					Ui.Pump(50);
					// The card adds a row for W2 after the posted update runs, so the panel count
					// rises from 2 to 3.
					Assert.Equal(3, infos.Controls.Count);

					// The context menu entry is found by its text, "Kopieren", and the report is
					// read back from the clipboard.
					list.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Kopieren").PerformClick();
					string report = Clipboard.GetText();
					Assert.Contains("Line is down", report);
					Assert.Contains("Line is slow", report);
				}
			}
			finally
			{
				ComponentInfoManager.UnregisterComponent(item);
				Ui.Pump(50);
			}
			// After unregistering, the error count returns to the value recorded at the start.
			Assert.Equal(errors, ComponentInfoManager.Errors.Length);
		}

		[Fact]
		public void ComponentInfoDialogShowsAComponentRegisteredAfterItOpenedAndDropsItsCardWhenItLeaves()
		{
			// Application holds xunit's context, which posts to the thread pool; the refreshes must run here.
			System.Threading.SynchronizationContext context = Siemens.OptiClient.Runtime.Application.SyncContext;
			// The previous context is saved above and restored in finally.
			Siemens.OptiClient.Runtime.Application.SyncContext = new WindowsFormsSynchronizationContext();
			int changes = 0;
			EventHandler counter = (s, e) => changes++;
			ComponentInfoManager.ComponentItemCountChanged += counter;
			try
			{
				using (ComponentInfoDialog dialog = new ComponentInfoDialog(ComponentStates.Warning | ComponentStates.Error, false))
				{
					Ui.Pump(50);
					ComponentItem item = ComponentInfoManager.RegisterComponent("Tests.Later", "Later line");
					InfoItem error = item.InfoItems.Add("E1", ComponentStates.Error, "Line is down");
					Ui.Pump(50);
					var list = (Siemens.OptiClient.Forms.Controllist)Ui.Field(dialog, "controllistComponentInfos");
					ComponentItemControl card = Assert.Single(list.ControlItems.OfType<ComponentItemControl>(), c => c.ComponentItem == item);
					// an info item that leaves the filter loses its row on the card that stays
					InfoItem second = item.InfoItems.Add("E2", ComponentStates.Error, "Line is noisy");
					Ui.Pump(50);
					Control infos = (Control)Ui.Field(card, "panelInfoItems");
					Assert.Equal(2, infos.Controls.Count);
					// Changing to Ok takes the item out of the dialog's Warning|Error filter, so
					// its row goes while the card stays for E1.
					second.ChangeTo(ComponentStates.Ok, "Line is quiet", "");
					Ui.Pump(50);
					Assert.Equal(1, infos.Controls.Count);
					item.InfoItems.Remove(second);
					Ui.Pump(50);
					// With its last error now Ok, the component no longer matches the filter and
					// its whole card is removed.
					error.ChangeTo(ComponentStates.Ok, "Line is up", "");
					Ui.Pump(50);
					Assert.DoesNotContain(list.ControlItems.OfType<ComponentItemControl>(), c => c.ComponentItem == item);
					error.ChangeTo(ComponentStates.Error, "Line is down", "");
					Ui.Pump(50);
					Assert.Single(list.ControlItems.OfType<ComponentItemControl>(), c => c.ComponentItem == item);
					ComponentInfoManager.UnregisterComponent(item);
					Ui.Pump(50);
					Assert.DoesNotContain(list.ControlItems.OfType<ComponentItemControl>(), c => c.ComponentItem == item);
					// Only registering and unregistering change the component count, so two
					// changes are expected.
					Assert.Equal(2, changes);
				}
			}
			finally
			{
				ComponentInfoManager.ComponentItemCountChanged -= counter;
				Siemens.OptiClient.Runtime.Application.SyncContext = context;
			}
		}

		[Fact]
		public void InfoItemsAddedWithoutIdAfterARemovalKeepTheOthers()
		{
			InfoItemTable table = new InfoItemTable();
			// Both items are added with an empty id; the table must still keep them apart.
			InfoItem first = table.Add("", ComponentStates.Error, "Line 1 is down");
			InfoItem second = table.Add("", ComponentStates.Error, "Line 2 is down");
			table.Remove(first);
			InfoItem third = table.Add("", ComponentStates.Error, "Line 3 is down");
			// A new item with an empty id must not replace the surviving one, so two items remain.
			Assert.NotSame(second, third);
			Assert.Equal("Line 2 is down", second.Text);
			Assert.Equal(2, ((InfoItem[])table).Length);
		}

		[Fact]
		public void UserInfoManagerShowsAQueuedMessageAndFiresInvokedOnOk()
		{
			UserInfoItem item = new UserInfoItem(UserInfoItem.InfoStates.Warning, "UserInfo test", "Something to know");
			var invoked = new System.Threading.ManualResetEvent(false);
			item.Invoked += delegate { invoked.Set(); };
			UserInfoManager.Add(item);
			ClickOk("UserInfo test");
			// Invoked fires on another thread, so the test waits up to five seconds for it.
			Assert.True(invoked.WaitOne(5000));
		}

		[Fact]
		public void UserInfoManagerShowsTheNextMessageAfterAnInvokedSubscriberThrew()
		{
			UserInfoItem failing = new UserInfoItem(UserInfoItem.InfoStates.Error, "UserInfo failing", "Its subscriber throws");
			failing.Invoked += delegate { throw new InvalidOperationException("subscriber 5c1e"); };
			UserInfoManager.Add(failing);
			ClickOk("UserInfo failing");
			// Polls the trace file for up to 100×50 ms = 5 s until the subscriber's exception is
			// logged, so the next message is added only after the failure.
			for (int i = 0; i < 100 && !Tests.Foundation.TraceFile.Text().Contains("subscriber 5c1e"); i++) System.Threading.Thread.Sleep(50);

			UserInfoItem next = new UserInfoItem(UserInfoItem.InfoStates.Ok, "UserInfo next", "Shown after the failure");
			var invoked = new System.Threading.ManualResetEvent(false);
			next.Invoked += delegate { invoked.Set(); };
			UserInfoManager.Add(next);
			ClickOk("UserInfo next");
			Assert.True(invoked.WaitOne(5000));
		}

		/// <summary>
		/// Polls the open forms for up to 5 s for one with the given caption and fails if none
		/// appears.
		/// </summary>
		private static void ClickOk(string sCaption)
		{
			Form box = null;
			for (int i = 0; i < 100 && box == null; i++)
			{
				System.Threading.Thread.Sleep(50);
				// ToArray copies the open forms first, because the collection can change while it
				// is being searched.
				box = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.Text == sCaption);
			}
			Assert.NotNull(box);
			// The click is posted to the box's own thread with BeginInvoke, and the test thread
			// does not wait for it.
			box.BeginInvoke(new Action(() => box.Controls.Cast<Control>().OfType<System.Windows.Forms.Button>().Single(b => b.Text == "OK").PerformClick()));
		}
	}
}
