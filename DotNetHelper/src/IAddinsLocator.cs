using System;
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
	[Guid("C3FE4FDD-29DC-43d1-82D5-01DBF455B8E1"), ComVisible(true)]
	public interface IAddinsLocator
	{
		void InstallLocator(string strASRegPathBase);
	}
}
