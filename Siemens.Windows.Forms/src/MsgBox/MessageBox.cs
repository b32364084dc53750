/*
 * Wraps the Windows Forms message box as a component: text, caption and display settings are set
 * as properties, then Show displays them. Show fills numbered placeholders in the text from its
 * arguments and calls the longest Show overload whose settings are all non-Default. It then puts
 * the unfilled text back, so the same component can be shown again with other arguments.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Siemens.Windows.Forms.MsgBox
{
	[ToolboxItem(true)]
	internal class MessageBox : System.ComponentModel.Component
	{
		#region Private Member Fields
	
		private System.ComponentModel.Container components;
		private string caption = "";
		private string text = "";

		private MessageBoxButtons messageBoxButtons;
		private MessageBoxIcon messageBoxIcon;
		private MessageBoxDefaultButton messageBoxDefaultButton;
		private MessageBoxOptions messageBoxOptions;

		#endregion Private Member Fields

		#region Constructors

		public MessageBox(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		public MessageBox()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			components=new System.ComponentModel.Container();
		}
		
		#endregion Constructors

		#region Public Methods

		/// <summary>
		/// Argument i (zero-based) replaces every occurrence of "#" followed by i+1. With text
		/// "File #1 in #2" and arguments ("a.txt", "C:"), the dialog shows "File a.txt in C:". A
		/// null argument throws on ToString before any dialog appears.
		/// </summary>
		public DialogResult Show(params object[] parameters)
		{
			string savedText = text;

			for (int i=0;i<parameters.Length;i++)
			{
				string parameter = parameters[i].ToString();
				text = text.Replace("#" + (i+1),parameter);
			}

			DialogResult dr;
			// Settings are checked in the order buttons, icon, default button, options, and the
			// first one left at Default ends the chain. If Buttons is set but Icon is Default,
			// only buttons are passed even when Options is set. Each value is cast to the Windows
			// Forms enum by its underlying number.
			if (Buttons != MessageBoxButtons.Default)
			{
				System.Windows.Forms.MessageBoxButtons buttons = (System.Windows.Forms.MessageBoxButtons)Buttons;
				if (Icon != MessageBoxIcon.Default)
				{
					System.Windows.Forms.MessageBoxIcon icon = (System.Windows.Forms.MessageBoxIcon)Icon;
					if (DefaultButton != MessageBoxDefaultButton.Default)
					{
						System.Windows.Forms.MessageBoxDefaultButton defaultButton = (System.Windows.Forms.MessageBoxDefaultButton)DefaultButton;
						if (Options != MessageBoxOptions.Default)
						{
							System.Windows.Forms.MessageBoxOptions options = (System.Windows.Forms.MessageBoxOptions)Options;

							dr = System.Windows.Forms.MessageBox.Show(text,caption,buttons,icon,defaultButton,options);
						}
						else
						{
							dr = System.Windows.Forms.MessageBox.Show(text,caption,buttons,icon,defaultButton);
						}
					}
					else
					{
						dr = System.Windows.Forms.MessageBox.Show(text,caption,buttons,icon);
					}
				}
				else
				{
					dr = System.Windows.Forms.MessageBox.Show(text,caption,buttons);
				}
			}
			else
			{
				dr = System.Windows.Forms.MessageBox.Show(text,caption);
			}

			// Restores the template so its placeholders remain for the next call. While the dialog
			// is open, Text returns the filled text.
			text = savedText;

			return dr;
		}

		#endregion Public Methods

		#region Public Properties

		[DefaultValue(MessageBoxButtons.Default)]
		public MessageBoxButtons Buttons 
		{
			get { return messageBoxButtons; }
			set { messageBoxButtons = value; }
		}

		[DefaultValue(MessageBoxIcon.Default)]
		public MessageBoxIcon Icon 
		{
			get { return messageBoxIcon; }
			set { messageBoxIcon = value; }
		}

		[DefaultValue(MessageBoxDefaultButton.Default)]
		public MessageBoxDefaultButton DefaultButton 
		{
			get { return messageBoxDefaultButton; }
			set { messageBoxDefaultButton = value; }
		}

		[DefaultValue(MessageBoxOptions.Default)]
		public MessageBoxOptions Options 
		{
			get { return messageBoxOptions; }
			set { messageBoxOptions = value; }
		}

		public string Text 
		{
			get { return text; }
			set { text = value; }
		}

		public string Caption 
		{
			get { return caption; }
			set { caption = value; }
		}

		#endregion Public Properties
	}
}
