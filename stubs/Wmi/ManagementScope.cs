// Stand-in for System.Management.ManagementScope (see Wmi.csproj): under Mono there is no WMI
// and there are no real servers, so a scope is checked against the <Computer> elements of the
// site file named by STUB_SITE.
using System;

namespace System.Management
{
    public class ManagementScope
    {
        // path is "\\host\namespace", for example "\\127.0.0.2\root\CIMV2".
        public ManagementScope(string path)
        {
            Path = path ?? "";
            string rest = Path.StartsWith(@"\\") ? Path.Substring(2) : Path;
            int slash = rest.IndexOf('\\');
            Host = slash < 0 ? rest : rest.Substring(0, slash);
            NamespacePath = slash < 0 ? "" : rest.Substring(slash + 1);
        }

        internal string Path { get; }
        internal string Host { get; }
        internal string NamespacePath { get; }

        public bool IsConnected { get; private set; }

        // Throws a COMException "The RPC server is unavailable." for an unknown host and a
        // ManagementException "Invalid namespace" for a namespace that host lacks.
        public void Connect()
        {
            SiteFile.FindNamespace(SiteFile.Load(), this);
            IsConnected = true;
        }
    }
}
