/*
 * Resolves the application's working directories and the registry key used by Registry. The static
 * constructor records the application path, derives the registry key from the RegistryPath app
 * setting, then calls ReadPathes. ReadPathes takes LocalPath from configuration or from a default
 * folder, requires it to be on a fixed drive, and lets ConfigPath, DataPath and ScriptPath fall
 * back to it. Each configured folder is created if missing and write-tested by IsPathValid, which
 * reports problems either in a message box or to the trace.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Siemens.Diagnostics;

namespace Siemens.OptiClient.Runtime
{
	public static class Path
	{
		private static string m_sAppPath = null;
		private static string m_sConfigPath = null;
		private static string m_sDataPath = null;
		private static string m_sLocalPath = null;
		private static string m_sScriptPath = null;
		/// <summary>
		/// Kept when reading the setting throws, because ReadRegistryPath then returns false
		/// without assigning.
		/// </summary>
		private static string m_sRegistryPath = @"Software\Siemens\optiClient";

		static Path()
		{
			m_sAppPath = Siemens.Runtime.Application.GetPath();

			// The return values of both calls are ignored, so type initialization still completes
			// when the paths fail; the path properties are then null.
			ReadRegistryPath();
			ReadPathes();
		}

		private static bool ReadRegistryPath()
		{
			string sRegPath = null;
			try
			{
				sRegPath = AppSettingsGetValue("RegistryPath");
			}
			catch (Exception)
			{
				return false;
			}

			// Example: a setting of "Vendor/App" gives "Software\Vendor/App", which the Replace
			// below turns into "Software\Vendor\App".
			if (sRegPath == null)
				m_sRegistryPath = @"Software\Siemens\optiClient";
			else
				m_sRegistryPath = @"Software\" + sRegPath;

			m_sRegistryPath = m_sRegistryPath.Replace('/', '\\');

			return true;
		}

		public static bool ReadPathes()
		{
			string sLocalPath = null;
			string sConfigPath = null;
			string sDataPath = null;
			string sScriptPath = null;

			// Cleared first so that any early return leaves all four paths null instead of keeping
			// values from an earlier call; they are assigned together only after every check
			// passes.
			m_sConfigPath = null;
			m_sDataPath = null;
			m_sLocalPath = null;
			m_sScriptPath = null;

			sLocalPath = GetConfigPath("LocalPath");
			if (sLocalPath == null)
			{
				sLocalPath = DefaultLocalConfigPath();
				if (sLocalPath == null)
					return false;
			}
			else
				if (!IsPathValid(sLocalPath, true, "configured on the AppSettings field 'LocalPath'"))
					return false;

			// GetDriveType returns 3 (DRIVE_FIXED) for a local hard disk; other drive types, such
			// as network shares, are rejected.
			if (GetDriveType(System.IO.Path.GetPathRoot(sLocalPath)) != DRIVE_FIXED)
			{
				MessageBox.Show("LocalPath folder '" + sLocalPath + "' must be on a local harddisk.");
				return false;
			}

			sConfigPath = GetConfigPath("ConfigPath");
			// An unconfigured folder reuses LocalPath, which has already been validated, so it is
			// not checked again.
			if (sConfigPath == null)
				sConfigPath = sLocalPath;
			else
				if (!IsPathValid(sConfigPath, true, "configured on the AppSettings field 'ConfigPath'"))
					return false;

			sDataPath = GetConfigPath("DataPath");
			if (sDataPath == null)
				sDataPath = sLocalPath;
			else
				if (!IsPathValid(sDataPath, true, "configured on the AppSettings field 'DataPath'"))
					return false;

			sScriptPath = GetConfigPath("ScriptPath");
			if (sScriptPath == null)
				sScriptPath = sLocalPath;
			else
				if (!IsPathValid(sScriptPath, true, "configured on the AppSettings field 'ScriptPath'"))
					return false;

			m_sConfigPath = sConfigPath;
			m_sDataPath = sDataPath;
			m_sLocalPath = sLocalPath;
			m_sScriptPath = sScriptPath;

			return true;
		}

		private static bool IsPathValid(string sPath, bool bWithDialog, string sAdditionalText)
		{
			if (!Directory.Exists(sPath))
			{
				try
				{
					Directory.CreateDirectory(sPath);
				}
				catch (Exception ex)
				{
					string sError = "The path '" + sPath + "' " + sAdditionalText + " could not be created. - " + ex.Message;
					if (bWithDialog)
						MessageBox.Show(sError);
					else if (Trace.Active)
						Trace.WriteLine(sError, "SOCRT");
					return false;
				}

				// Checked again because CreateDirectory can return without throwing and still
				// leave no folder.
				if (!Directory.Exists(sPath))
				{
					string sError = "The path '" + sPath + "' " + sAdditionalText + " was not created.";
					if (bWithDialog)
						MessageBox.Show(sError);
					else if (Trace.Active)
						Trace.WriteLine(sError, "SOCRT");
					return false;
				}
			}

			//file write access test
            try
            {
                string sTestFile = System.IO.Path.Combine(sPath, "WriteAccess.tst");
                // Append mode creates the test file if it is absent; opening and closing it proves
                // that files can be created in the folder.
                StreamWriter sw = new StreamWriter(sTestFile, true);
                sw.Close();
                File.Delete(sTestFile);
            }
            catch
            {
                string sError = "The path '" + sPath + "' " + sAdditionalText + " is not writeable.";

                if (bWithDialog)
                    MessageBox.Show(sError);
                else if (Trace.Active)
                    Trace.WriteLine(sError, "SOCRT");
                return false;
            }


			if (Trace.Active)
				Trace.WriteLine("The path '" + sPath + "' " + sAdditionalText + " was tested sucessful.", "SOCRT");

			return true;
		}

		private static string GetConfigPath(string sXmlKey)
		{
			string sPath = null;
			try
			{
				// A failure to read the configuration is handled as "not configured".
				sPath = AppSettingsGetValue(sXmlKey);
			}
			catch (Exception)
			{
			}

			if (sPath == null)
				return null;

			try
			{
				if (Trace.Active)
					Trace.WriteLine("Expanding environment variables in the path '" + sPath + "'", "SOCRT");

				// Example: "%TEMP%\data" becomes the expanded temp folder path. If expansion
				// fails, the failure is reported and the unexpanded text is returned.
				sPath = Environment.ExpandEnvironmentVariables(sPath);
			}
			catch (Exception e)
			{
				Failure.DoException(e, sPath);
			}

			return sPath;
		}

		[DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
		static extern private int GetDriveType(string sDrive);

		private const int DRIVE_FIXED = 3;

		static private string DefaultLocalConfigPath()
		{
			string sPath;

			sPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			sPath = System.IO.Path.Combine(sPath, "Siemens");
			sPath = System.IO.Path.Combine(sPath, "optiClient");
			// The first candidate reports failure only to the trace; only the Personal-folder
			// fallback shows a dialog, so the user sees a message only when both candidates fail.
			if (IsPathValid(sPath, false, "for the default local config path of SpecialFolder.CommonApplicationData"))
				return sPath;

            //and a more fallback solution next
            sPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			sPath = System.IO.Path.Combine(sPath, "Siemens");
			sPath = System.IO.Path.Combine(sPath, "optiClient");
			if (IsPathValid(sPath, true, "for the default local config path of SpecialFolder.Personal"))
				return sPath;

			return null;
		}

		static private string AppSettingsGetValue(string sXmlKey)
		{ 
			// Refreshed so that edits made to the configuration file while the process is running
			// are picked up.
			ConfigurationManager.RefreshSection("appSettings");

			return ConfigurationManager.AppSettings[sXmlKey];
		}


		[Obsolete("Use ConfigurationManager instead")]
		static private string AppSettingsGetValue(string sXmlKey, string sExeName)
		{
			string sFilePath = "..\\Siemens.OptiClient.exe.config";

			if (sExeName == null)
			{
				Assembly asmCurrent = Assembly.GetEntryAssembly();
				if (asmCurrent == null)
					asmCurrent = Assembly.GetExecutingAssembly();
				// Example: an entry assembly at C:\App\Client.exe gives C:\App\Client.exe.config.
				sFilePath = new FileInfo(asmCurrent.Location).FullName + ".config";
			}
			else
			{
				sFilePath = sExeName + ".config";
			}

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			try
			{
				doc.Load(sFilePath);
			}
			catch (Exception)
			{
				return null;
			}

			XmlNode elemRoot = doc.SelectSingleNode("configuration");
			// Missing configuration or appSettings elements are added to the in-memory document
			// only; the loop then finds no entries and the method returns null.
			if (elemRoot == null)
				elemRoot = doc.AppendChild(doc.CreateElement("configuration"));

			XmlNode nodeSectionAppSettings = elemRoot.SelectSingleNode("appSettings");
			if (nodeSectionAppSettings == null)
				nodeSectionAppSettings = elemRoot.AppendChild(doc.CreateElement("appSettings"));

			foreach (XmlNode nodeAdd in nodeSectionAppSettings.ChildNodes)
			{
				if (nodeAdd.Name.ToLowerInvariant() == "add")
				{
					XmlAttributeCollection attrs = nodeAdd.Attributes;
					// Keys are compared case-insensitively, and an entry without a value attribute
					// is skipped.
					if ((attrs.GetNamedItem("key") != null) &&
						(attrs.GetNamedItem("key").Value.ToLowerInvariant() == sXmlKey.ToLowerInvariant()) &&
						attrs.GetNamedItem("value") != null)
					{
						return attrs.GetNamedItem("value").Value;
					}
				}
			}
			return null;
		}
		
		public static string AppPath
		{
			get { return m_sAppPath; }
		}

		public static string ConfigPath
		{
			get { return m_sConfigPath; }
		}

		public static string DataPath
		{
			get { return m_sDataPath; }
		}

		public static string LocalPath
		{
			get { return m_sLocalPath; }
		}

		public static string ScriptPath
		{
			get { return m_sScriptPath; }
		}

		/// <summary>
		/// Registry combines this key with its optional subkeys.
		/// </summary>
		internal static string RegistryPath
		{
			get { return m_sRegistryPath; }
		}
	}
}
