// Stand-in for System.Management.ManagementException (see Wmi.csproj): thrown by the WMI
// stand-in, which runs under Mono against the site file instead of real servers, where real
// WMI would report an error such as "Invalid namespace".
using System;

namespace System.Management
{
    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message)
        {
        }
    }
}
