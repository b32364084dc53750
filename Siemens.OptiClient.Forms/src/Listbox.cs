/*
 * A list box whose text color follows the shared color schema: it subscribes to the schema's
 * Changed event on construction, applies ForeColorActive when the event fires, and unsubscribes on
 * disposal.
 */
using System;
using System.Windows.Forms;
using Siemens.Collections;
using Siemens.Runtime;

namespace Siemens.OptiClient.Forms
{
    public class Listbox : Siemens.Windows.Forms.Listbox
    {
        #region construction

        public Listbox() 
        {
            OptiClientSchema.Changed += new OptiClientSchemaEventHandler(ColorScheme_Changed);
        }

        protected override void Dispose(bool disposing) 
        {
            // Removing the handler keeps the schema event from holding a reference to a disposed
            // control; a new delegate for the same instance method matches the one that was added.
            if (disposing) OptiClientSchema.Changed -= new OptiClientSchemaEventHandler(ColorScheme_Changed);
            base.Dispose (disposing);
        }

        private void ColorScheme_Changed(EventArgs e)
        {
            this.ForeColor = OptiClientSchema.ForeColorActive;
        }

        #endregion

        #region Key Handling

        private bool IsSpecialWindowsKey(Keys key)
        {
            switch(key)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    return true;
                default:
                    return false;
            }
        }

        #endregion
    }
}
