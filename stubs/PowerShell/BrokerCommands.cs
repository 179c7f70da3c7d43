// Stand-in for Windows PowerShell and the broker's cmdlets, for running the app under Mono.
// The broker's commands read and write the site file named by STUB_SITE: one element per
// broker object, its attributes are the properties, text-only children are array values.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace System.Management.Automation
{
    partial class ScriptRunner
    {
        string sitePath;
        XDocument site;

        // Read on first use in each Invoke, so every Invoke sees the file as it is now.
        XElement Site
        {
            get
            {
                if (site != null)
                    return site.Root;
                sitePath = Environment.GetEnvironmentVariable("STUB_SITE");
                if (string.IsNullOrEmpty(sitePath))
                    throw new InvalidOperationException("STUB_SITE is not set to the site file.");
                site = XDocument.Load(sitePath, LoadOptions.PreserveWhitespace);
                return site.Root;
            }
        }

        void SaveSite()
        {
            using (var writer = new StreamWriter(sitePath, false, new UTF8Encoding(false)))
                site.Save(writer, SaveOptions.DisableFormatting);
        }

        List<PSObject> RunBrokerCommand(string name, Arguments args)
        {
            var none = new List<PSObject>();
            switch (name.ToLowerInvariant())
            {
                case "get-brokerdesktopgroup": return Get(name, args, "DesktopGroup", "Name");
                case "get-brokermachine": return Get(name, args, "Machine", "MachineName");
                case "get-brokerapplication": return Get(name, args, "Application", null);
                case "get-brokersession": return Get(name, args, "Session", null);
                case "get-brokercatalog": return Get(name, args, "Catalog", null);
                case "set-brokerdesktopgroup": // the group by -Name or by position
                    args.Allow(name, 1, "AdminAddress", "Name", "InMaintenanceMode", "LoggingId");
                    if (Reachable(name, args) && args["InMaintenanceMode"] != null)
                        Set(name, "DesktopGroup", "Name", args["Name"] ?? args.First, "InMaintenanceMode", args["InMaintenanceMode"]);
                    return none;
                case "set-brokermachinemaintenancemode": // the machine by position
                    args.Allow(name, 1, "AdminAddress", "MaintenanceMode", "LoggingId");
                    if (args["MaintenanceMode"] == null)
                        throw new InvalidOperationException(name + ": -MaintenanceMode is required.");
                    if (Reachable(name, args))
                        Set(name, "Machine", "MachineName", args.First, "InMaintenanceMode", args["MaintenanceMode"]);
                    return none;
                case "start-loghighleveloperation":
                    args.Allow(name, 0, "AdminAddress", "Text", "Source");
                    if (!Reachable(name, args))
                        return none;
                    var operation = new XElement("HighLevelOperation",
                        new XAttribute("Id", Guid.NewGuid()), new XAttribute("Text", Text(args["Text"])),
                        new XAttribute("Source", Text(args["Source"])), new XAttribute("StartTime", DateTime.Now.ToString("s")));
                    if (Site.LastNode is XText) // keep the layout: on its own line before </Site>
                        Site.LastNode.AddBeforeSelf(new XText("\n  "), operation);
                    else
                        Site.Add(operation);
                    SaveSite();
                    return new List<PSObject> { ToObject(operation) };
                case "stop-loghighleveloperation":
                    args.Allow(name, 0, "AdminAddress", "HighLevelOperationId", "IsSuccessful");
                    if (Reachable(name, args))
                        Set(name, "HighLevelOperation", "Id", args["HighLevelOperationId"],
                            "IsSuccessful", args["IsSuccessful"] ?? false, "EndTime", DateTime.Now.ToString("s"));
                    return none;
                default:
                    throw new InvalidOperationException($"The term '{name}' is not recognized as the name of a cmdlet.");
            }
        }

        // All objects of a kind, or only those with that name (any case) when one is given.
        List<PSObject> Get(string command, Arguments args, string kind, string nameProperty)
        {
            args.Allow(command, nameProperty == null ? 0 : 1, "AdminAddress", "MaxRecordCount", nameProperty);
            if (!Reachable(command, args))
                return new List<PSObject>();
            object name = nameProperty == null ? null : args[nameProperty] ?? args.First;
            return Site.Elements(kind).Where(e => name == null || Same((string)e.Attribute(nameProperty), Text(name)))
                .Select(ToObject).ToList();
        }

        // Sets attributes (name, value, name, value...) on the objects whose key matches, and saves.
        void Set(string command, string kind, string keyProperty, object key, params object[] changes)
        {
            var found = Site.Elements(kind).Where(e => Same((string)e.Attribute(keyProperty), Text(key))).ToList();
            if (found.Count == 0)
                Console.Error.WriteLine($"{command}: no {kind} with {keyProperty} '{Text(key)}'.");
            foreach (XElement e in found)
                for (int i = 0; i < changes.Length; i += 2)
                    e.SetAttributeValue((string)changes[i], Text(changes[i + 1]));
            if (found.Count > 0)
                SaveSite();
        }

        // Answers only for the site's controller; for any other, acts as an unreachable one.
        bool Reachable(string command, Arguments args)
        {
            string address = Text(args["AdminAddress"]);
            if (Same((string)Site.Attribute("Controller"), address))
                return true;
            Console.Error.WriteLine($"{command}: cannot contact the controller at '{address}'.");
            return false;
        }

        static bool Same(string a, string b) => a != null && a.Equals(b, StringComparison.OrdinalIgnoreCase);

        // Attributes become text members; text-only children become string[] members.
        static PSObject ToObject(XElement e)
        {
            var o = new PSObject();
            foreach (XAttribute a in e.Attributes())
                o.Members.Add(new PSMemberInfo(a.Name.LocalName, a.Value));
            foreach (var values in e.Elements().Where(c => !c.HasElements && !c.HasAttributes).GroupBy(c => c.Name.LocalName))
                o.Members.Add(new PSMemberInfo(values.Key, values.Select(c => c.Value).ToArray()));
            return o;
        }
    }
}
