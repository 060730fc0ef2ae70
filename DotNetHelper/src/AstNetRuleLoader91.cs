/*
 * Loads an assembly from a path, finds the type whose GUID equals the requested one, and creates
 * it through its public parameterless constructor. GetRule and GetNSAModule follow the same steps
 * and both rely on GetTypeWithGuid scanning every type in the loaded assembly.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace DotNetHelper
{
	[Guid("F5F47E79-79E1-4fb0-B8BB-E0B2465C44E2"), ComVisible(true)]
	public class AstNetRuleLoader91 : IAstNetRuleLoader91
	{
		public AstNetRuleLoader91()
		{
		}

		#region IAstNetRuleLoader91 Members

		public object GetRule(string ruleFullPathDllName, Guid ruleGuid)
		{
			object obj = null;
			try
			{
				Assembly assem = Assembly.LoadFrom(ruleFullPathDllName);
				Type type = GetTypeWithGuid(assem.GetTypes(), ruleGuid);
				// An empty Type array selects the public parameterless constructor; if the type
				// has none, constructor is null and Invoke fails.
				ConstructorInfo constructor = type.GetConstructor(new Type[]{});
				object[] parameters = new object[]{};
				obj = constructor.Invoke(parameters);
			}
			catch(Exception e)
			{
				throw(e);
			}
			return obj;
		}

		public object GetNSAModule(string nsaModuleFullPathDllName, Guid nsaModuleGuid)
		{
			object obj = null;
			try
			{
				Assembly assem = Assembly.LoadFrom(nsaModuleFullPathDllName);
				Type type = GetTypeWithGuid(assem.GetTypes(), nsaModuleGuid);
				ConstructorInfo constructor = type.GetConstructor(new Type[]{});
				object[] parameters = new object[]{};
				obj = constructor.Invoke(parameters);
			}
			catch(Exception e)
			{
				throw(e);
			}
			return obj;
		}

		#endregion

		Type GetTypeWithGuid(Type[] types, Guid guidToSearch)
		{
			// With no GUID matching, null is returned and the caller throws. The last matching type
			// wins.
			Type typeReturn = null;

			foreach(Type singleType in types)
			{
				// Type.GUID gives the GuidAttribute value when the type has one, otherwise a
				// generated GUID.
				if (singleType.GUID == guidToSearch)
				{
					typeReturn = singleType;

				}
			}

			return typeReturn;
		}
	}
}
