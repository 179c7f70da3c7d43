// Stand-in for System.Management.ManagementObject (see Wmi.csproj): under Mono there is no WMI
// and there are no real servers, so an instance is a copy of one element of the site file named
// by STUB_SITE, and its methods change that file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace System.Management
{
    public class ManagementObject
    {
        // Properties handed back as the numeric types real WMI uses for them; the rest are strings.
        static readonly string[] UInt64Properties = { "Capacity" };
        static readonly string[] UInt32Properties = { "NumberOfProcessors", "ProcessId", "SessionId" };

        readonly Dictionary<string, object> properties =
            new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementScope Scope { get; }
        internal string ClassName { get; }
        // The ProcessId a Win32_Process instance was read with, even if the query did not select it.
        readonly string processId;

        internal ManagementObject(ManagementScope scope, string className)
        {
            Scope = scope;
            ClassName = className;
        }

        // selected is null for "SELECT *"; otherwise only those properties are copied.
        internal ManagementObject(ManagementScope scope, XElement instance, string[] selected)
            : this(scope, instance.Name.LocalName)
        {
            processId = (string)instance.Attribute("ProcessId");
            foreach (XAttribute a in instance.Attributes())
            {
                string name = a.Name.LocalName;
                if (selected == null || selected.Contains(name, StringComparer.OrdinalIgnoreCase))
                    properties[name] = Typed(name, a.Value);
            }
        }

        static object Typed(string name, string text)
        {
            if (UInt64Properties.Contains(name, StringComparer.OrdinalIgnoreCase))
                return UInt64.Parse(text);
            if (UInt32Properties.Contains(name, StringComparer.OrdinalIgnoreCase))
                return UInt32.Parse(text);
            return text;
        }

        // The property's value, or null if the instance has no such property.
        public object this[string propertyName]
        {
            get
            {
                object value;
                return properties.TryGetValue(propertyName, out value) ? value : null;
            }
        }

        // Only "Terminate" on a Win32_Process instance: removes it from the site file.
        public virtual object InvokeMethod(string methodName, object[] args)
        {
            if (!string.Equals(ClassName, "Win32_Process", StringComparison.OrdinalIgnoreCase) ||
                !string.Equals(methodName, "Terminate", StringComparison.OrdinalIgnoreCase))
                throw new ManagementException("Invalid method");

            XDocument doc = SiteFile.Load();
            XElement ns = SiteFile.FindNamespace(doc, Scope);
            XElement process = ns.Elements("Win32_Process")
                .FirstOrDefault(p => (string)p.Attribute("ProcessId") == processId);
            if (process == null)
                throw new ManagementException("Not found");
            SiteFile.RemoveInstance(process);
            SiteFile.Save(doc);
            return (UInt32)0;
        }
    }
}
