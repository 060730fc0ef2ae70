using System;
using System.Data;
using System.IO;
using Microsoft.Win32;

namespace Host
{
    // 008 ASBaseLibrary and the rules that build on it.
    internal static partial class Program
    {
        // The host's install key that RulesDbAccess reads DataPath from.
        private const string EnvironmentKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Graitec\AdvanceSteel\2009\Environment";

        private static void SetDataPath()
        {
            Registry.SetValue(EnvironmentKey, "DataPath", Path.GetFullPath("data") + "/");
        }

        // rulesdb [table]
        private static void RulesDbJob(string[] args)
        {
            SetDataPath();
            var connection = ASBaseLibrary.RulesDbAccess.Connection;
            Console.WriteLine(connection.ConnectionString + " " + connection.State);
            var columns = (DataColumnCollection)typeof(ASBaseLibrary.RulesDbAccess).GetMethod("GetColumns",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { Arg(args, 1, "EavesBraceData") });
            foreach (DataColumn column in columns)
                Console.WriteLine(column.ColumnName + " " + column.DataType.Name);
        }
    }
}
