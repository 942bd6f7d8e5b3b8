/*
 * Finds, by reflection over every module of an assembly, the types whose base chain includes a
 * constructed DialogFactory<,,>. The search is lazy and yields each type as enumeration reaches
 * it.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using TalviTec.PPSP.Controls;

using System.Windows.Threading;

using System.Reflection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.Framework
{
    public class DialogFactoryUtil
    {
        private static bool IsGenericSubclassOf(Type type, Type generic)
        {
            // Walks from the type itself up through its base types, stopping before object; the
            // null check ends the walk for interfaces, whose BaseType is null. The open
            // DialogFactory<,,> definition matches itself.
            for (Type baseType = type; baseType != typeof(object) && baseType != null; baseType = baseType.BaseType)
            {
                if (baseType.IsGenericType && baseType.GetGenericTypeDefinition() == generic) return true;
            }
            return false;
        }

        /// <summary>
        /// DialogFactoryの派生クラスのリストを返す
        /// </summary>
        public static IEnumerable<Type> AllDialogFactoryTypes(Assembly asm)
        {
            foreach (Module module in asm.GetModules())
            {
                foreach (Type t in module.GetTypes())
                {
                    if (!IsGenericSubclassOf(t, typeof(DialogFactory<,,>))) continue;
                    yield return t;
                }
            }
        }
    }
}
