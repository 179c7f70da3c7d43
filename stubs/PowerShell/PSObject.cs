// Stand-in for Windows PowerShell and the broker's cmdlets, for running the app under Mono.
// An object is an ordered list of named members; names are case-insensitive.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.Management.Automation
{
    public class PSObject
    {
        public PSMemberInfoCollection<PSMemberInfo> Members { get; } = new PSMemberInfoCollection<PSMemberInfo>();
    }

    public class PSMemberInfo
    {
        internal PSMemberInfo(string name, object value) { Name = name; Value = value; }

        public string Name { get; }

        public object Value { get; set; }
    }

    public class PSMemberInfoCollection<T> : IEnumerable<T> where T : PSMemberInfo
    {
        readonly List<T> members = new List<T>();

        internal PSMemberInfoCollection() { }

        // Null when the object has no member of that name.
        public T this[string name] =>
            members.FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));

        internal void Add(T member) => members.Add(member);

        public IEnumerator<T> GetEnumerator() => members.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
