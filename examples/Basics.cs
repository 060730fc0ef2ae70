using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Host
{
    // 009 ZenlaDex and 005 DotNetHelper.
    internal static partial class Program
    {
        // messagebox <text> <title> <b1> [b2] [b3]
        private static void MessageBoxJob(string[] args)
        {
            Console.WriteLine(ZenlaDex.ASMessageBox.Show(Arg(args, 1), Arg(args, 2), MessageBoxIcon.Question,
                Arg(args, 3), Arg(args, 4), Arg(args, 5)));
        }

        // getrule <dll> <guid>
        private static void GetRuleJob(string[] args)
        {
            object rule = new DotNetHelper.AstNetRuleLoader91().GetRule(Path.GetFullPath(args[1]), new Guid(args[2]));
            Console.WriteLine(rule.GetType().FullName);
        }

        // addins <regBase> <paths;...> <assembly name>: sets NETAddinsPath, installs the locator, loads the assembly by name.
        private static void AddinsJob(string[] args)
        {
            Registry.SetValue(@"HKEY_LOCAL_MACHINE\" + args[1] + @"\Environment", "NETAddinsPath", args[2]);
            new DotNetHelper.AstAddinsLocator().InstallLocator(args[1]);
            Console.WriteLine(AppDomain.CurrentDomain.Load(args[3]).Location);
        }
    }
}
