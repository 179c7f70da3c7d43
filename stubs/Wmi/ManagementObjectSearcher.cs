// Stand-in for System.Management.ManagementObjectSearcher and ManagementObjectCollection (see
// Wmi.csproj): under Mono there is no WMI and there are no real servers, so a query is answered
// from the instances in the site file named by STUB_SITE.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        readonly ManagementScope scope;
        readonly ObjectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.scope = scope;
            this.query = query;
        }

        // The instances of the queried class in the scope's namespace, in file order.
        public ManagementObjectCollection Get()
        {
            if (!scope.IsConnected)
                scope.Connect();
            query.Parse();
            XElement ns = SiteFile.FindNamespace(SiteFile.Load(), scope);

            var found = new List<ManagementObject>();
            foreach (XElement instance in ns.Elements())
            {
                if (!string.Equals(instance.Name.LocalName, query.ClassName, StringComparison.OrdinalIgnoreCase))
                    continue;
                if (query.WhereProperty != null && !Matches(instance, query.WhereProperty, query.WhereValue))
                    continue;
                found.Add(new ManagementObject(scope, instance, query.Properties));
            }
            return new ManagementObjectCollection(found);
        }

        static bool Matches(XElement instance, string property, string value)
        {
            XAttribute a = instance.Attributes().FirstOrDefault(x =>
                string.Equals(x.Name.LocalName, property, StringComparison.OrdinalIgnoreCase));
            return a != null && a.Value == value;
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public int Count => objects.Count;

        public IEnumerator<ManagementObject> GetEnumerator() => objects.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
