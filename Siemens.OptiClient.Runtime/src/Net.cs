using System;
using System.Collections.Generic;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using Siemens.Diagnostics;

namespace Siemens.OptiClient.Runtime
{
	public static class Net
	{
		/// <summary>
		/// This function communicates with the module ocInstEv.dll and get all
		/// assigned IP-Adresses of the specific IP-Address on the local host.
		/// 
		/// sIpTo is the IP-Adress to match the interface
		/// sIps is first the valid length of the buffer, on out it returns the list of ips seperated through an "|"
		/// iSizeOfIps is the size of the sIps buffer
		/// sDefIp is on out the IP you should usually use
		/// nSizeOfDefIP is the size of the sDefIp buffer
		/// 
		/// The return value is the count of the valid IPs.
		/// </summary>
		[DllImport("ocInstEv.dll", CharSet = CharSet.Ansi, SetLastError = true)]
		static extern private int GetIPsFromInterfaces(string sDestIp, StringBuilder sIps, int iSizeOfIps, StringBuilder sDefIp, int nSizeOfDefIP);

		[DllImport("ocInstEv.dll", CharSet = CharSet.Ansi, SetLastError = true)]
		static extern private int QueryDNSForSIPEntries(string sDNSDomain, StringBuilder sSIPEntry, int iSIPEntryMaxLen);

		public static NetworkAdapter[] GetNetworkAdapters()
		{
			List<NetworkAdapter> lstNA = new List<NetworkAdapter>();

			if (Diagnostics.Trace.Active)
				Siemens.Diagnostics.Trace.WriteLine("GetNetworkAdapters", "SORNW");

			try
			{
				ManagementClass objMC = new ManagementClass("Win32_NetworkAdapterConfiguration");
				ManagementObjectCollection objMOC = objMC.GetInstances();
				foreach (ManagementObject objMO in objMOC)
				{
					string sMacAddress = objMO["macaddress"] as string;
					string sName = objMO["ServiceName"] as string;
					string sDescription = objMO["Description"] as string;
					// A boolean value is taken as is; any other value that is not the string "0"
					// counts as enabled.
					bool bEnabled = objMO["IpEnabled"] is bool ? (bool)objMO["IpEnabled"] : (objMO["IpEnabled"] as string) != "0";
					string[] asIpAddrs = objMO["ipaddress"] as string[];

					// The constructor turns null fields into empty strings and an empty array.
					NetworkAdapter na = new NetworkAdapter(sMacAddress, sName, sDescription, bEnabled, asIpAddrs);
					lstNA.Add(na);
				}

				return lstNA.ToArray();
			}
			catch (Exception ex)
			{
				// Any WMI failure is reported and yields an empty array rather than a partial
				// list.
				Failure.DoException(ex);
			}

			return new NetworkAdapter[0];
		}

		public static string[] GetIpAddresses(string sIpTo, ref string sIpDefault)
		{
			int iIpStrBufLen = 1024;
			int nDefIpStrBufLen = 1024;
			// Capacities are passed to the native call as the buffer sizes; the native side writes
			// into them.
			StringBuilder sbDefaultIp = new StringBuilder("\0", nDefIpStrBufLen);
			StringBuilder sbIpStr = new StringBuilder("\0", iIpStrBufLen);
		
			int iRetVal = GetIPsFromInterfaces(sIpTo, sbIpStr, iIpStrBufLen, sbDefaultIp, nDefIpStrBufLen);
			// A zero count leaves sIpDefault unchanged.
			if (iRetVal != 0)
			{
				sIpDefault = sbDefaultIp.ToString();

				string sString = sbIpStr.ToString();
				// Cuts the list at the last "||"; with iPos 0 nothing is cut, so a list starting
				// with "||" keeps it.
				int  iPos = sString.LastIndexOf("||");
				if (iPos > 0)
					sString = sString.Substring(0, iPos);

				Trace.WriteLine("GetIPsFromInterfaces for '" + sIpTo + "' returns '" + sString.Trim() + "' as IPs and '" + sIpDefault + "' as default", "SONET");
				// Split may produce empty entries when separators repeat.
				return sString.Split('|');
			}
			return new string[0];
		}

		/// <summary>
		/// The address list is discarded; an empty string means no default was found.
		/// </summary>
		public static string GetAutoIpAddress(string sIpTo)
		{
			string sIpDefault = "";
			GetIpAddresses(sIpTo, ref sIpDefault);
			return sIpDefault;
		}

		public static string GetSipDnsEntry(string sDomain)
		{
			StringBuilder sbIpStr = new StringBuilder("\0", 1024);
			int iIpStrBufLen = 1024;

			int iRetVal = QueryDNSForSIPEntries(sDomain, sbIpStr, iIpStrBufLen);
			
			// Only code 0 returns the entry; every failure logs its meaning and yields an empty
			// string.
			switch( iRetVal )
			{
				case 0:
					string sTemp = sbIpStr.ToString();
					Trace.WriteLine("QueryDNSForSIPEntries for '" + sDomain + "' returns '" + sTemp + "'", "SONET");
					return sTemp;
				case 1:
					Trace.WriteLine("QueryDNSForSIPEntries for '" + sDomain + "' returns errorcode = 1 (DNS-Name does not match DNS-Name-Specification)", "SONET");
					break;
				case 2:
					Trace.WriteLine("QueryDNSForSIPEntries for '" + sDomain + "' returns errorcode = 2 (DNS-Query successfull, but no server found", "SONET");
					break;
				case 3:
					Trace.WriteLine("QueryDNSForSIPEntries for '" + sDomain + "' returns errorcode = 3 (Memorysize to small or windows-specific-return of DnsQuery != ERROR_SUCCESS)", "SONET");
					break;
				default:
					Trace.WriteLine("QueryDNSForSIPEntries for ' " + sDomain + "' returns unknown errorcode = " + iRetVal.ToString(), "SONET");
					break;
			}
			return "";

		}

		/// <summary>
		/// Immutable snapshot of one adapter configuration; string fields are never null.
		/// </summary>
		public class NetworkAdapter
		{
			private bool m_bEnabled;
			private string m_sMacAddress = "";
			private string m_sName = "";
			private string m_sDescription = "";
			private string[] m_asIpAddrs = new string[0];

			public NetworkAdapter(string sMacAddress, string sName, string sDescription, bool bEnabled, string[] asIpAddrs)
			{
				if (!string.IsNullOrEmpty(sMacAddress))
					m_sMacAddress = sMacAddress;
				if (!string.IsNullOrEmpty(sName))
					m_sName = sName;
				if (!string.IsNullOrEmpty(sDescription))
					m_sDescription = sDescription;
				if (asIpAddrs != null)
					m_asIpAddrs = asIpAddrs;
				m_bEnabled = bEnabled;
			}

			/// <summary>
			/// Mac address of the network adapter
			/// </summary>
			public string MacAddress
			{
				get { return m_sMacAddress; }
			}

			/// <summary>
			/// The internal name of the network adapter
			/// </summary>
			public string Name
			{
				get { return m_sName; }
			}

			/// <summary>
			/// A human readable description of the network adapter
			/// </summary>
			public string Description
			{
				get { return m_sDescription; }
			}

			/// <summary>
			/// Indicates if the network adapter is enabled
			/// </summary>
			public bool Enabled
			{
				get { return m_bEnabled; }
			}

			/// <summary>
			/// List of IP adresses for the network adapter
			/// </summary>
			public string[] IpAddrs
			{
				get { return m_asIpAddrs; }
			}
		}
	}
}
