// Stand-in for System.Management.ManagementClass, ManagementPath and ObjectGetOptions (see
// Wmi.csproj): under Mono there is no WMI and there are no real servers. The app uses a class
// only to run Win32_Process.Create("gpupdate /force") on a server, which here adds a
// <Win32_Process> element to that server's root\CIMV2 namespace in the site file.
using System;
using System.Linq;
using System.Xml.Linq;

namespace System.Management
{
    public class ManagementPath
    {
        // The app passes a bare class name, for example "Win32_Process".
        public ManagementPath(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    // Only the type is needed: the app passes null.
    public class ObjectGetOptions
    {
    }

    public class ManagementClass : ManagementObject
    {
        public ManagementClass(ManagementScope scope, ManagementPath path, ObjectGetOptions options)
            : base(scope, path.Path)
        {
        }

        // Only Win32_Process.Create. args are { commandLine, currentDirectory, startupInfo, processId };
        // the new process id is put in args[3] as UInt32, and 0 (success) is returned.
        public override object InvokeMethod(string methodName, object[] args)
        {
            if (!string.Equals(ClassName, "Win32_Process", StringComparison.OrdinalIgnoreCase) ||
                !string.Equals(methodName, "Create", StringComparison.OrdinalIgnoreCase))
                throw new ManagementException("Invalid method");

            if (!Scope.IsConnected)
                Scope.Connect();
            string commandLine = (string)args[0];
            XDocument doc = SiteFile.Load();
            XElement ns = SiteFile.FindNamespace(doc, Scope);

            // Windows process ids are multiples of 4; take the next one above those in use.
            UInt32 newId = ns.Elements("Win32_Process")
                .Select(p => UInt32.Parse((string)p.Attribute("ProcessId")))
                .DefaultIfEmpty(0u).Max() + 4;
            string name = commandLine.Trim().Split(' ')[0];
            if (!name.Contains("."))
                name += ".exe";

            SiteFile.AddInstance(ns, new XElement("Win32_Process",
                new XAttribute("ProcessId", newId),
                new XAttribute("Name", name),
                new XAttribute("SessionId", "0"),
                new XAttribute("CommandLine", commandLine)));
            SiteFile.Save(doc);
            args[3] = newId;
            return (UInt32)0;
        }
    }
}
