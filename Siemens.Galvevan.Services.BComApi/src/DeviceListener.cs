using System;
using System.Runtime.CompilerServices;

namespace Siemens.Galvevan.Services.BComApi
{
	/// <summary>
	/// Receives device events of the users it was added to and fires them to the registered handlers.
	/// </summary>
	public class DeviceListener : BComObject
	{
		private static int cnt;

		private DeviceEventDelegate _deviceChanged;

		public delegate void DeviceEventDelegate(object sender, DeviceEventArgs e);

		internal DeviceListener(BComService parent) : base(parent, "DeviceListener$tmp$" + cnt++)
		{
		}

		internal static DeviceListener GetObject(BComService parent)
		{
			lock (parent) {
				return new DeviceListener(parent);
			}
		}

		/// <summary>
		/// Raised when a device changed on the server, such as its forwarding.
		/// </summary>
		public event DeviceEventDelegate DeviceChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { _deviceChanged += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { _deviceChanged -= value; }
		}

		public void FireDeviceChanged(BComDevice device)
		{
			if (_deviceChanged != null) {
				_deviceChanged(this, new DeviceEventArgs(device));
			}
		}
	}

	/// <summary>
	/// Holds the device an event is about.
	/// </summary>
	public class DeviceEventArgs : EventArgs
	{
		private BComDevice _device;

		public DeviceEventArgs(BComDevice device)
		{
			_device = device;
		}

		public BComDevice Device
		{
			get { return _device; }
		}
	}
}
