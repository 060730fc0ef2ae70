using System;

namespace Host
{
    // 001 AutoConnectionConfig.
    internal static partial class Program
    {
        // autoconnection [drawing]: the host opens the configuration dialog on its rules database.
        private static void AutoConnectionJob(string[] args)
        {
            SetDataPath();
            var start = new AutoConnectionConfig.AutoConnectionConfigStart91();
            start.DwgFullPathName = Arg(args, 1, "Model.dwg");
            start.RunDialog(0);
            Console.WriteLine(start.ExitStatus);
        }
    }
}
