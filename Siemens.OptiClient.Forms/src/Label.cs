/*
 * A label whose text color follows the shared color schema while its background stays transparent.
 * Both colors are reapplied whenever the schema raises its Changed event, and designer hooks make
 * the schema color count as the default fore color.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Siemens.Windows.Forms;
using Siemens.Runtime;

namespace Siemens.OptiClient.Forms
{
    [LngText]
    public class Label : Siemens.Windows.Forms.Label
    {
        #region construction

        public Label()
        {
            // Subscribing first means later schema changes reach this label; the direct call sets
            // the colors at once, and passing null works because the handler never reads its
            // argument.
            OptiClientSchema.Changed += new OptiClientSchemaEventHandler(ColorScheme_Changed);
            ColorScheme_Changed(null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) OptiClientSchema.Changed -= new OptiClientSchemaEventHandler(ColorScheme_Changed);
            base.Dispose (disposing);
        }

        private void ColorScheme_Changed(EventArgs e)
        {
            ForeColor = OptiClientSchema.ForeColorActive;
            BackColor = Color.Transparent;
        }

        #endregion

        #region base class

        [DefaultValue(typeof(Color), "Transparent")]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

        public override void ResetForeColor()
        {
            ForeColor = OptiClientSchema.ForeColorActive;
        }

        /// <summary>
        /// Lets the designer skip writing ForeColor while it still equals the schema color;
        /// ResetForeColor restores that value.
        /// </summary>
        private bool ShouldSerializeForeColor()
        {
            return (ForeColor != OptiClientSchema.ForeColorActive);
        }

        #endregion
    }
}
