/*
 * Shows a dialog through the window manager and checks that it gets the master form as owner and
 * takes up design style changes while open but not after closing. The static manager state is
 * reset in finally so other tests start from the default.
 */
using System;
using System.Windows.Forms;
using Siemens.Windows.Forms;
using Xunit;

namespace Tests.WindowsForms
{
	public class WindowManagerTests
	{
		class StyledForm : Siemens.Windows.Forms.Form
		{
			public int Changes;
			/// <summary>
			/// Counts the notifications so the test can check that exactly one arrived.
			/// </summary>
			protected override void OnDesignStyleChanged() { Changes++; }
		}

		[Fact]
		public void ShownDialogsGetTheMasterAsOwnerAndFollowTheDesignStyleUntilClosed()
		{
			using (System.Windows.Forms.Form master = new System.Windows.Forms.Form())
			using (StyledForm dialog = new StyledForm())
			{
				master.Show();
				WindowManager.MasterForm = master;
				try
				{
					WindowManager.ShowDialog(dialog);
					Assert.True(dialog.Visible);
					Assert.Same(master, dialog.Owner);

					WindowManager.DesignStyle = WindowManager.DesignStyles.Windows2000;
					Assert.Equal(WindowManager.DesignStyles.Windows2000, dialog.DesignStyle);
					Assert.Equal(1, dialog.Changes);

					dialog.Close();
					WindowManager.DesignStyle = WindowManager.DesignStyles.Optiplan;
					// After closing, the dialog keeps the style it had and no longer follows the
					// manager.
					Assert.Equal(WindowManager.DesignStyles.Windows2000, dialog.DesignStyle);
				}
				finally
				{
					WindowManager.MasterForm = null;
					WindowManager.DesignStyle = WindowManager.DesignStyles.Optiplan;
				}
			}
		}
	}
}
