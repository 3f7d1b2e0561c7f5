/*
 * Defines combinable bit flags describing how, and whether, the machine's internet connection is
 * set up.
 */
#region

using System;

#endregion

namespace Generic.Tools {
	[Flags]
	internal enum ConnectionState {
		INTERNET_CONNECTION_MODEM = 0x01,
		INTERNET_CONNECTION_LAN = 0x02,
		INTERNET_CONNECTION_PROXY = 0x04,
		INTERNET_RAS_INSTALLED = 0x10,
		INTERNET_CONNECTION_OFFLINE = 0x20,
		INTERNET_CONNECTION_CONFIGURED = 0x40
	}
}
