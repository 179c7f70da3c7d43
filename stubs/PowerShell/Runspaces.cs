// Stand-in for Windows PowerShell and the broker's cmdlets, for running the app under Mono.
// A runspace here only holds the session variables that scripts read as $Name.
using System;
using System.Collections.Generic;

namespace System.Management.Automation.Runspaces
{
    public static class RunspaceFactory
    {
        public static Runspace CreateRunspace() => new Runspace();
    }

    public class Runspace : IDisposable
    {
        internal Runspace() { }

        internal bool IsOpen { get; private set; }

        public SessionStateProxy SessionStateProxy { get; } = new SessionStateProxy();

        public void Open() => IsOpen = true;

        public void Close() => IsOpen = false;

        public void Dispose() => Close();
    }

    public class SessionStateProxy
    {
        // Variable names are case-insensitive, as in PowerShell.
        internal Dictionary<string, object> Variables { get; } =
            new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal SessionStateProxy() { }

        public void SetVariable(string name, object value) => Variables[name] = value;
    }
}
