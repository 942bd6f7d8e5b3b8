using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Reflection;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;


namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// Finds the types derived from the open generic DialogFactory with three type parameters, for
    /// the dialog factories.
    /// </summary>
    public class DialogFactoryUtil
    {
        public static IEnumerable<System.Type> AllDialogFactoryTypes(Assembly asm)
        {
            foreach (var module in asm.GetModules())
            {
                // GetTypes throws ReflectionTypeLoadException if any type in the module cannot
                // load.
                foreach (var type in module.GetTypes())
                {
                    if (IsGenericSubclassOf(type, typeof(DialogFactory<,,>)))
                    {
                        yield return type;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the base-type chain and matches the generic definition, so a type derived from a
        /// closed DialogFactory&lt;A,B,C&gt; is found at any depth. A non-generic subclass matches
        /// through its base class.
        /// </summary>
        private static bool IsGenericSubclassOf(Type type, Type generic)
        {
            Type t = type;
            // Interfaces have a null base type, so the null check ends their walk.
            while (t != typeof(object) && t != null)
            {
                if (t.IsGenericType == true)
                {
                    if (t.GetGenericTypeDefinition() == generic)
                    {
                        return true;
                    }
                }
                t = t.BaseType;
            }
            return false;
        }
    }
}
