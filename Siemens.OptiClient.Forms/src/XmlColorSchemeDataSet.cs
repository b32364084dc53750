using System;
using System.Data;
using System.IO;

namespace Siemens.OptiClient.Forms
{
	/// <summary>
	/// A colour scheme read from an XML file, the counterpart of a scheme assembly's resources:
	/// one Color element per key, e.g. &lt;Color Name="MenuBG" Value="#D6E4F5" /&gt; inside
	/// &lt;XmlColorScheme&gt;. GetString returns null for a key the file does not hold, as
	/// ResourceManager does.
	/// </summary>
	public class XmlColorSchemeDataSet : DataSet
	{
		private DataTable m_tableColors;

		public XmlColorSchemeDataSet()
			: base("XmlColorScheme")
		{
			m_tableColors = Tables.Add("Color");
			m_tableColors.Columns.Add("Name", typeof(string)).ColumnMapping = MappingType.Attribute;
			m_tableColors.Columns.Add("Value", typeof(string)).ColumnMapping = MappingType.Attribute;
			m_tableColors.PrimaryKey = new DataColumn[] { m_tableColors.Columns["Name"] };
		}

		/// <summary>
		/// Reads the scheme file; a relative name is looked for in the application folder.
		/// </summary>
		public void LoadXml(string sFileName)
		{
			if (!Path.IsPathRooted(sFileName))
				sFileName = Path.Combine(System.Windows.Forms.Application.StartupPath, sFileName);
			m_tableColors.Clear();
			ReadXml(sFileName, XmlReadMode.IgnoreSchema);
		}

		public string GetString(string sName)
		{
			DataRow row = m_tableColors.Rows.Find(sName);
			return row == null ? null : row["Value"] as string;
		}
	}
}
