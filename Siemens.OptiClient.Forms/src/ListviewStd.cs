/*
 * A list view whose fore color, back color and per-item text colors follow the shared color
 * schema, applied once on construction and again whenever the schema's Changed event fires. The
 * overridden color properties only pass through to the base; their Reset and ShouldSerialize
 * companions make the schema colors act as designer defaults. Two event-argument classes follow:
 * one carries a column index and mouse button for header events, the other a Graphics, bounds and
 * header height for header drawing.
 */
using System;
using System.Windows.Forms;
using Siemens.Collections;
using System.Drawing;
using Siemens.Runtime;

namespace Siemens.OptiClient.Forms
{
    public class ListviewStd : Siemens.Windows.Forms.Listview
    {
        #region constructor

        public ListviewStd() 
        {
            OptiClientSchema.Changed += new OptiClientSchemaEventHandler(ColorScheme_Changed);
            ColorScheme_Changed(new EventArgs());
        }

        protected override void Dispose(bool disposing) 
        {
            if (disposing) OptiClientSchema.Changed -= new OptiClientSchemaEventHandler(ColorScheme_Changed);
            base.Dispose (disposing);
        }

        /// <summary>
        /// Also walks every item present when the event fires and sets each item's own ForeColor,
        /// since the list's ForeColor alone does not change those items.
        /// </summary>
        private void ColorScheme_Changed(EventArgs e)
        {
            ForeColor = OptiClientSchema.ForeColorActive;
            BackColor = OptiClientSchema.BackColorActive;
            foreach (ListViewItem ov in Items)
                ov.ForeColor = OptiClientSchema.ForeColorActive;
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

        #region base class

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        public override void ResetBackColor()
        {
            BackColor = OptiClientSchema.BackColorActive;
        }

        /// <summary>
        /// The designer writes BackColor only while it differs from the schema's active back color;
        /// ResetBackColor restores that value.
        /// </summary>
        private bool ShouldSerializeBackColor()
        {
            return (BackColor != OptiClientSchema.BackColorActive);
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

        private bool ShouldSerializeForeColor()
        {
            return (ForeColor != OptiClientSchema.ForeColorActive);
        }

        #endregion
    }

    #region event args

    /// <summary>
    /// Both values are set in the constructor and exposed read-only.
    /// </summary>
    public class HeaderEventArgs : EventArgs
    {
        public HeaderEventArgs(int index, int button)
        {
            columnIndex = index;
            mouseButton = button;
        }
        private int columnIndex;
        private int mouseButton;

        #region Eigenschaften
        public int ColumnIndex
        {
            get { return columnIndex; }
        }

        public int MouseButton
        {
            get { return mouseButton; }
        }
        #endregion
    }

    /// <summary>
    /// Stores the Graphics reference as given; nothing here disposes it, so its lifetime stays with
    /// whoever raised the event.
    /// </summary>
    public class DrawHeaderEventArgs : EventArgs
    {
        public DrawHeaderEventArgs(Graphics dc, Rectangle rect, int h)
        {
            this.graphics = dc;
            this.bounds = rect;
            this.height = h;
        }
        private Graphics graphics;
        private Rectangle bounds;
        private int height;

        #region Eigenschaften
        public Graphics Graphics
        {
            get { return graphics; }
        }

        public Rectangle Bounds
        {
            get { return bounds; }
        }

        public int HeaderHeight
        {
            get { return height; }
        }
        #endregion
    }

    #endregion
}
