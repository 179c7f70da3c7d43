// Stand-in for Windows PowerShell and the broker's cmdlets, for running the app under Mono.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Management.Automation.Runspaces;

namespace System.Management.Automation
{
    public sealed class PowerShell : IDisposable
    {
        PowerShell() { }

        public static PowerShell Create() => new PowerShell();

        public Runspace Runspace { get; set; }

        // Like the real class, scripts stay after Invoke: the next Invoke runs them all again,
        // unless Commands.Clear() is called first.
        public PSCommand Commands { get; } = new PSCommand();

        public PowerShell AddScript(string script)
        {
            Commands.Scripts.Add(script);
            return this;
        }

        // Runs every script in order and returns the last one's output.
        public Collection<PSObject> Invoke()
        {
            if (Runspace != null && !Runspace.IsOpen)
                throw new InvalidOperationException("The runspace is not open.");
            var variables = Runspace?.SessionStateProxy.Variables
                ?? new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var runner = new ScriptRunner(variables); // reads the site file afresh
            var output = new List<PSObject>();
            foreach (string script in Commands.Scripts)
                output = runner.Run(script);
            return new Collection<PSObject>(output);
        }

        public void Dispose() { }
    }

    public sealed class PSCommand
    {
        internal List<string> Scripts { get; } = new List<string>();

        internal PSCommand() { }

        public void Clear() => Scripts.Clear();
    }
}
