/*
 * Shows one card per registered component item whose state passes a state filter, and keeps the
 * list in step with ComponentInfoManager. The constructor subscribes to the manager's static count
 * and state change events and triggers one refresh. Each refresh is posted to the application
 * synchronization context and rebuilt in a callback. The callback adds missing cards, drops
 * filtered-out or unregistered ones, and closes an automatically shown dialog once no errors
 * remain. Closing unsubscribes from both static events, and Dispose releases the items control
 * whose context menu the list borrows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Siemens.OptiClient.Runtime;

namespace Siemens.OptiClient.Common.ComponentInfo
{
    public class ComponentInfoDialog : Siemens.OptiClient.Forms.Dialog
    {
        private ComponentItemsControl componentItems;
        private System.ComponentModel.IContainer components = null;
        private Siemens.OptiClient.Forms.Button buttonClose;
        private Siemens.OptiClient.Forms.Controllist controllistComponentInfos;

        private ComponentStates
            m_eComponentStatesFilter = ComponentStates.Ok | ComponentStates.Warning | ComponentStates.Error;

        private bool
            m_bIsAutomaticShown;

        public ComponentInfoDialog( ComponentStates eComponentStatesFilter, bool bIsAutomaticShown )
        {
            m_eComponentStatesFilter = eComponentStatesFilter;
            m_bIsAutomaticShown = bIsAutomaticShown;

            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
            // The items control builds the report; its menu (copy, save as) serves the list here.
            componentItems = new ComponentItemsControl( m_eComponentStatesFilter, ComponentItemCompareModes.Name );
            controllistComponentInfos.ContextMenu = componentItems.ContextMenu;

            // The title follows the filter: a filter that includes Ok gives the status report
            // title, any other filter gives the error report title.
            if ( ( m_eComponentStatesFilter & ComponentStates.Ok ) == ComponentStates.Ok )
                Text = Siemens.Runtime.Lng.GetString( Name, "Info.Text", "Aktueller Statusbericht" );
            else
                Text = Siemens.Runtime.Lng.GetString( Name, "Error.Text", "Aktueller Fehlerbericht" );
                        
            // Both events share one handler; because they are static, they must be removed again
            // on Closing.
            ComponentInfoManager.ComponentItemCountChanged += new EventHandler( ComponentInfoManager_ComponentItemChanged );
            ComponentInfoManager.ComponentItemStateChanged += new EventHandler( ComponentInfoManager_ComponentItemChanged );

            // Fills the list initially. The handler only posts, so the fill runs after the
            // constructor returns, and an automatically shown dialog with no errors closes at that
            // point.
            ComponentInfoManager_ComponentItemChanged( null, new EventArgs() );
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if ( componentItems != null )
                    componentItems.Dispose();
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonClose = new Siemens.OptiClient.Forms.Button();
            this.controllistComponentInfos = new Siemens.OptiClient.Forms.Controllist();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ( (AnchorStyles)( ( AnchorStyles.Bottom | AnchorStyles.Right ) ) );
            this.buttonClose.DragSize = new System.Drawing.Size( 4, 4 );
            this.buttonClose.Location = new System.Drawing.Point( 344, 224 );
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size( 80, 24 );
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Schließen";
            this.buttonClose.Click += new System.EventHandler( this.buttonClose_Click );
            // 
            // controllistComponentInfos
            // 
            this.controllistComponentInfos.AutoScroll = true;
            this.controllistComponentInfos.AutoScrollMargin = new System.Drawing.Size( 4, 4 );
            this.controllistComponentInfos.ItemMoveable = false;
            this.controllistComponentInfos.ItemSelectable = false;
            this.controllistComponentInfos.Location = new System.Drawing.Point( 8, 8 );
            this.controllistComponentInfos.Name = "controllistComponentInfos";
            this.controllistComponentInfos.SelectedIndex = -1;
            this.controllistComponentInfos.Size = new System.Drawing.Size( 416, 204 );
            this.controllistComponentInfos.TabIndex = 2;
            // 
            // ComponentInfoDialog
            // 
            this.CancelButton = this.buttonClose;
            this.Controls.Add( this.controllistComponentInfos );
            this.Controls.Add( this.buttonClose );
            this.DockPadding.All = 2;
            this.Name = "ComponentInfoDialog";
            this.Size = new System.Drawing.Size( 432, 256 );
            this.Closing += new System.ComponentModel.CancelEventHandler( this.ComponentInfoDialog_Closing );
            this.ResumeLayout( false );

        }
        #endregion

        private void buttonClose_Click( object sender, EventArgs e )
        {
            Close();
        }

        private void ComponentInfoManager_ComponentItemChanged( object sender, EventArgs e )
        {
            // Post queues the callback asynchronously, so the list is changed on the context's
            // thread even when the events fire on another thread.
            Siemens.OptiClient.Runtime.Application.SyncContext.Post( new System.Threading.SendOrPostCallback( ComponentInfoManager_ComponentItemChangedCallback ), null );
        }

        private void ComponentInfoManager_ComponentItemChangedCallback( object args )
        {
            if ( m_bIsAutomaticShown
              && ComponentInfoManager.Errors.Length == 0 )
            {
                Close();
                return;
            }

            ComponentItem[] items = ComponentInfoManager.ComponentItems;
            foreach ( ComponentItem item in items )
            {
                // Keeps an item only if every bit of its state lies within the filter. With filter
                // Warning|Error, a Warning item gives Warning and stays; an Ok item gives 0 and is
                // removed.
                if ( ( item.State & m_eComponentStatesFilter ) == item.State )
                {
                    // Passing false only looks for an existing card, so an item already shown is
                    // not added twice.
                    if ( !RemoveIfIsIn( item,
                        false ) )
                        controllistComponentInfos.AddItem( new ComponentItemControl( item,
                            m_eComponentStatesFilter ) );
                }
                else
                    RemoveIfIsIn( item,
                        true );
            }
            // Cards of items no longer registered are removed as well. The copy lets the loop remove.
            foreach ( Control control in new System.Collections.ArrayList( controllistComponentInfos.ControlItems ) )
            {
                // Array.IndexOf compares references, so a card whose item object is no longer in
                // the current array is removed.
                if ( control is ComponentItemControl
                  && Array.IndexOf( items, ( (ComponentItemControl)control ).ComponentItem ) < 0 )
                    controllistComponentInfos.RemoveItem( control );
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="componentitem">Item which could be searched.</param>
        /// <param name="bDoRemove">true if the item should be removed if present.</param>
        /// <returns>True if item could be found otherwise false.</returns>
        private bool RemoveIfIsIn( ComponentItem componentitem,
            bool bDoRemove )
        {
            foreach ( Control control in controllistComponentInfos.ControlItems )
            {
                if ( control is ComponentItemControl
                  && componentitem == ( (ComponentItemControl)control ).ComponentItem )
                {
                    if ( bDoRemove )
                        controllistComponentInfos.RemoveItem( control );
                    // Returns right after a removal, so the enumeration of ControlItems does not
                    // go on over a changed collection.
                    return true;
                }
            }
            return false;
        }

        private void ComponentInfoDialog_Closing( object sender,
            CancelEventArgs e )
        {
            // A new delegate for the same instance method equals the one subscribed, so this
            // removal detaches the handler.
            ComponentInfoManager.ComponentItemCountChanged -= new EventHandler( ComponentInfoManager_ComponentItemChanged );
            ComponentInfoManager.ComponentItemStateChanged -= new EventHandler( ComponentInfoManager_ComponentItemChanged );
        }
    }
}
