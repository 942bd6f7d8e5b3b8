/*
 * Static wrappers for the current AppDomain's loaded assemblies and base directory, and for an
 * assembly's version taken from its name.
 */
using System.Reflection;
using System;

namespace TalviTec.PPSP.Portability.Helper
{
	public static class AssemblyHelper
	{
		public static Assembly[] GetAssemblies()
		{
			return AppDomain.CurrentDomain.GetAssemblies();
		}

		public static string GetBaseDirectory()
		{
			return AppDomain.CurrentDomain.BaseDirectory;
		}

		public static Version GetAssemblyVersion(Assembly asm)
		{
			return asm.GetName().Version;
		}
	}
}
