/*
 * COM-visible contract for creating rule and NSA module objects from a DLL path and GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace DotNetHelper
{
	[Guid("2F543C19-A8BC-4496-A84C-53C128C5CC04"), ComVisible(true)]
	public interface IAstNetRuleLoader91
	{
		object GetRule(string ruleFullPathDllName, Guid ruleGuid);
		object GetNSAModule(string nsaModuleFullPathDllName, Guid nsaModuleGuid);
	}
}
