using System;
using System.Collections.Generic;

namespace Host
{
    /// <summary>
    /// Does the host CAD program's part for each job: <c>Host.exe &lt;job&gt; [args]</c>.
    /// </summary>
    internal static partial class Program
    {
        private static readonly Dictionary<string, Action<string[]>> Jobs = new Dictionary<string, Action<string[]>>();

        /// <summary>
        /// Single-threaded apartment, needed by the Windows Forms pages and COM objects the jobs
        /// create.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            Register();
            // An empty command line or an unregistered name, which is matched case-sensitively,
            // gets the job list and exit code 1.
            if (args.Length == 0 || !Jobs.ContainsKey(args[0]))
            {
                Console.WriteLine("jobs: " + string.Join(" ", Jobs.Keys));
                return 1;
            }
            // The job name stays at index 0, so each job reads its own arguments from index 1.
            Jobs[args[0]](args);
            return 0;
        }

        /// <summary>
        /// Example: Arg(new[] { "cui" }, 1, "x") gives "x"; without a fallback, a missing argument
        /// reads as an empty string.
        /// </summary>
        private static string Arg(string[] args, int i, string fallback = "")
        {
            return args.Length > i ? args[i] : fallback;
        }

        static partial void Register();
    }
}
