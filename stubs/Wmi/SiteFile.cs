// Stand-in for WMI on the servers (see Wmi.csproj): reads and writes the XML site file.
// Under Mono there is no WMI and there are no real servers, so every call reads the file named
// by STUB_SITE afresh and writes changes straight back, so that other processes see them.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace System.Management
{
    internal static class SiteFile
    {
        static string FilePath()
        {
            string path = Environment.GetEnvironmentVariable("STUB_SITE");
            if (string.IsNullOrEmpty(path))
                throw new InvalidOperationException("STUB_SITE is not set: it must name the XML site file the WMI stand-in reads.");
            return path;
        }

        // Whitespace is kept so that a write changes only the lines it must.
        public static XDocument Load()
        {
            return XDocument.Load(FilePath(), LoadOptions.PreserveWhitespace);
        }

        public static void Save(XDocument doc)
        {
            // The line breaks around the root element were loaded as whitespace nodes, so the
            // text is written back as it was read, apart from the changed elements.
            string text = doc.Declaration + doc.ToString(SaveOptions.DisableFormatting);
            File.WriteAllText(FilePath(), text, new UTF8Encoding(false));
        }

        // Adds an instance after the last one in the namespace, on a line of its own.
        public static void AddInstance(XElement ns, XElement instance)
        {
            XElement last = ns.Elements().LastOrDefault();
            if (last == null)
            {
                ns.AddFirst(instance);
                return;
            }
            last.AddAfterSelf(instance);
            if (last.PreviousNode is XText indent)
                last.AddAfterSelf(new XText(indent.Value));
        }

        // Removes an instance with the line break and indent before it.
        public static void RemoveInstance(XElement instance)
        {
            if (instance.PreviousNode is XText indent && string.IsNullOrWhiteSpace(indent.Value))
                indent.Remove();
            instance.Remove();
        }

        // The <Computer> whose Name or IPAddress is the host, any case. None is what an
        // unreachable server looks like to a real WMI client.
        public static XElement FindComputer(XDocument doc, string host)
        {
            XElement computer = doc.Root.Elements("Computer").FirstOrDefault(c =>
                string.Equals((string)c.Attribute("Name"), host, StringComparison.OrdinalIgnoreCase) ||
                string.Equals((string)c.Attribute("IPAddress"), host, StringComparison.OrdinalIgnoreCase));
            if (computer == null)
                throw new COMException("The RPC server is unavailable.", unchecked((int)0x800706BA));
            return computer;
        }

        // The <Namespace> of the host named by the scope's path, any case.
        public static XElement FindNamespace(XDocument doc, ManagementScope scope)
        {
            XElement computer = FindComputer(doc, scope.Host);
            XElement ns = computer.Elements("Namespace").FirstOrDefault(n =>
                string.Equals((string)n.Attribute("Name"), scope.NamespacePath, StringComparison.OrdinalIgnoreCase));
            if (ns == null)
                throw new ManagementException("Invalid namespace");
            return ns;
        }
    }
}
