// Stand-in for System.Management.ObjectQuery (see Wmi.csproj): under Mono there is no WMI, so
// the WQL text is parsed here. Only what the app writes is understood:
//   SELECT prop[, prop...] | * FROM Class [WHERE Prop = 'value']
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ObjectQuery
    {
        static readonly Regex Wql = new Regex(
            @"^\s*SELECT\s+(?<props>.+?)\s+FROM\s+(?<class>\w+)" +
            @"(\s+WHERE\s+(?<prop>\w+)\s*=\s*(?:'(?<value>[^']*)'|""(?<value>[^""]*)""|(?<value>\S+)))?\s*$",
            RegexOptions.IgnoreCase);

        public ObjectQuery(string query)
        {
            QueryString = query;
        }

        public string QueryString { get; }

        // Filled by Parse().
        internal string ClassName { get; private set; }
        internal string[] Properties { get; private set; }   // null for "*"
        internal string WhereProperty { get; private set; }  // null without WHERE
        internal string WhereValue { get; private set; }

        internal void Parse()
        {
            Match m = Wql.Match(QueryString ?? "");
            if (!m.Success)
                throw new ManagementException("Invalid query");
            ClassName = m.Groups["class"].Value;
            string props = m.Groups["props"].Value.Trim();
            Properties = props == "*" ? null : props.Split(',').Select(p => p.Trim()).ToArray();
            WhereProperty = m.Groups["prop"].Success ? m.Groups["prop"].Value : null;
            WhereValue = m.Groups["value"].Success ? m.Groups["value"].Value : null;
        }
    }
}
