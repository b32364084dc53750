/*
 * A drop-down list of an enum type's member names that reads and writes the selection as an enum
 * value.
 */
using System;
using System.Windows.Forms;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// Summary description for EnumComboBox.
	/// </summary>
	public class EnumComboBox : System.Windows.Forms.ComboBox
	{
		private void InitializeComponent()
		{
			this.DropDownStyle = ComboBoxStyle.DropDownList;
		}

		public EnumComboBox()
		{
			InitializeComponent();
		}

		Type enumType;

		public Type EnumType
		{
			get { return enumType; }
			set
			{
				// Setting the type replaces all items and selects the first name; null leaves the
				// list empty.
				Items.Clear();
				enumType = value;
				if (enumType != null)
				{
					string[] names = Enum.GetNames(enumType);
					if (names != null)
					{
						Items.AddRange(names);
						if (Items.Count > 0)
						{
							SelectedIndex = 0;
						}
					}
				}
			}
		}

		public Enum Value
		{
			get
			{
				if (Items.Count == 0)
					throw new Exception();
				if (SelectedIndex == -1)
					throw new Exception();

				// Parsing ignores case; the checks above throw when nothing is selected.
				Enum value = (Enum)Enum.Parse(enumType, (string)Items[SelectedIndex], true);
				return value;
			}

			set
			{
				// A value whose name matches no item leaves the selection unchanged.
				foreach (string s in Items)
				{
					if (s == Enum.GetName(enumType, value))
					{
						this.SelectedItem = s;
						break;
					}
				}
			}
		}
	}
}
