using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace DotNetHelper
{
	///
	///<para>
	/// Class <c>AstAddinsLocator</c> 
	///
	/// This class provides the functionality of the AssemblyResolver. 
	/// This class searches into the already defined paths when a dependent assemly can not be found.
	/// If a dependent assembly can not be found, then the AssemblyResolve event is triggered.
	/// This class captures the AssemblyResolve event an searches into each path.
	///</para>
	///
	[Guid("00CC98CB-373C-4fc6-AEC4-6EF2513A7ED2"), ComVisible(true)]
	public class AstAddinsLocator : IAddinsLocator
	{
		private static string s_RegLocalPath = @"\Environment";
		private static string s_RegValueName = "NETAddinsPath";

		private ArrayList m_paths = new ArrayList();

		public AstAddinsLocator()
		{
		}

		public void InstallLocator(string strASRegPathBase)
		{
			string strLocalMachine = Registry.LocalMachine.ToString();
			// Registry.GetValue expects a full key name starting with the root hive, so the result
			// looks like HKEY_LOCAL_MACHINE\<base>\Environment. It returns null when the key or
			// value is absent.
			string strRegPath = strLocalMachine + @"\" + strASRegPathBase + s_RegLocalPath;
			string strAddins = (string)Registry.GetValue(strRegPath, s_RegValueName, null);

			if ( strAddins != null && strAddins != "" )
			{
				// Parsear cada path
				int iStart = 0;
				int iStop = 0;
				int iLastChar = strAddins.Length;

				iStop = strAddins.IndexOf(';', iStart);
				if ( iStop == -1 )
				{
					iStop = iLastChar;
				}

				// Splits on ';'. With "C:\A;C:\B", the paths are "C:\A" then "C:\B". An empty
				// segment such as the one in "C:\A;;C:\B" is skipped.
				while ( iStop - iStart >= 0 )
				{
					string strPath = strAddins.Substring(iStart, iStop - iStart);
					if ( strPath != "" )
						m_paths.Add(strPath);

					iStart = iStop + 1;

					// A trailing ';' leaves iStart at the string length, so the loop stops before
					// IndexOf is called past the end.
					if ( iStart >  iLastChar - 1 )
					{
						break;
					}

					iStop = strAddins.IndexOf(';', iStart);
					if ( iStop == -1 )
					{
						iStop = strAddins.Length;
					}
				};

				// The handler is attached only when at least one path was read. Each call adds
				// another handler and appends the paths again.
				AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
			}
		}

		private System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			string strName = args.Name;
			int iIndex = args.Name.IndexOf(",");
			if ( iIndex > -1 )
			{
				strName = args.Name.Substring(0, iIndex);
			}

			int iPaths = m_paths.Count;
			// Folders are searched in registry order, and the first existing file wins. The file's
			// version is not compared with the version requested.
			for ( int iPath = 0; iPath < iPaths; iPath++ )
			{
				string strPath = (string) m_paths[iPath] + "\\" + strName + ".dll";
				if ( File.Exists(strPath) )
				{
					return Assembly.LoadFrom(strPath);
				}
			}

			// Returning null lets the runtime report the original load failure.
			return null;

		}
	}
}
