/*
 * A ToolTip subclass that turns on balloon style from the user's Explorer EnableBalloonTips
 * registry value and takes its colours from OptiClientSchema. Both constructors run the same setup
 * and subscribe to the static OptiClientSchema.Changed event, and Dispose unsubscribes so the
 * static event no longer holds the instance.
 */
using System;
using System.Windows.Forms;
using Siemens.Runtime;


namespace Siemens.OptiClient.Forms
{
    #region Tooltip CLASS

    public sealed class Tooltip : ToolTip
    {
        public Tooltip( System.ComponentModel.IContainer container) : base (container)
        {
            this.defaultConfiguration();
            OptiClientSchema.Changed += new OptiClientSchemaEventHandler(this.OptiClientSchema_Changed);
        }

        public Tooltip() 
        {
            this.defaultConfiguration();
            OptiClientSchema.Changed += new OptiClientSchemaEventHandler(OptiClientSchema_Changed);
        }
        private void defaultConfiguration()
        {
            // Only a read result of exactly 1 gives balloon style; any other value gives the
            // rectangular tip.
            this.IsBalloon = Registry.ReadInt32(Registry.RegistryRoots.CurrentUser,
                    @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced",
                    "EnableBalloonTips", 1) == 1 ? true : false;
            this.StripAmpersands = true;
        }

        /// <summary>
        /// Colours are set only when the schema raises Changed, so a new instance keeps the base
        /// ToolTip colours until the first change.
        /// </summary>
        void OptiClientSchema_Changed(EventArgs e)
        {
            this.BackColor = OptiClientSchema.BackColorActive;
            this.ForeColor = OptiClientSchema.ForeColorActive;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A new delegate instance can remove the earlier subscription because delegates
                // compare equal by target and method.
                OptiClientSchema.Changed -= new OptiClientSchemaEventHandler(this.OptiClientSchema_Changed);
            }
            base.Dispose(disposing);
        }
    }
    #endregion
}
