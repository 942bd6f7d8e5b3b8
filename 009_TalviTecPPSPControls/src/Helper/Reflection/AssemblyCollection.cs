/*
 * Keeps a set of assemblies keyed by full name. It starts with the assemblies that AssemblyHelper
 * reports and can be extended with the assemblies that define a control, its ancestors, or any
 * given object. Each add first checks the key, so an assembly is stored at most once.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.Controls.Helper.Reflection
{
    internal class AssemblyCollection : KeyedCollection<string, Assembly>
    {
        public AssemblyCollection()
        {
            //current assemblies
            foreach (var asm in AssemblyHelper.GetAssemblies())
            {
                if (!Contains(asm))
                {
                    // A failed Add is ignored, so that assembly is skipped and construction
                    // continues.
                    try
                    {
                        Add(asm);
                    }
                    catch (Exception)
                    { 
                        //ignore
                    }
                }
            }
        }

        /// <summary>
        /// Adds the assembly that defines the type of the control and of each ancestor reached
        /// through ObjectExproler.GetParent.
        /// </summary>
        public void CollectAssemblyFromVisualTree(object currentControl)
        {
            // start from current control
            for (var current = currentControl; current != null; current = ObjectExproler.GetParent(current))
            {
                var asm = current.GetType().Assembly;
                if (!Contains(asm.FullName))
                {
                    Add(asm);
                }
            }
        }

        /// <summary>
        /// A null candidate is ignored. Otherwise the assembly that defines its type is added if
        /// its full name is not yet present.
        /// </summary>
        public void AddAssembly(object cadidate)
        {
            if (cadidate == null)
            {
                return;
            }

            var asm = cadidate.GetType().Assembly;
            if (!Contains(asm.FullName))
            {
                Add(asm);
            }
        }

        /// <summary>
        /// The full name is the key, so two loads with the same identity count as one entry.
        /// </summary>
        protected override string GetKeyForItem(Assembly item)
        {
            return item.FullName;
        }

        /// <summary>
        /// For each stack frame, adds the assembly of the method's reflected type to the given
        /// collection. Null frames and assemblies already present are skipped.
        /// </summary>
        private void BuildAssemblyCollectionFromStackTrace(AssemblyCollection systemAssemblies)
        {
            var st = new StackTrace();
            for (int i = 0; i < st.FrameCount; i++)
            {
                StackFrame sf = st.GetFrame(i);

                if (sf != null)
                {
                    MethodBase method = sf.GetMethod();

                    Type reflectedType = method.ReflectedType;
                    Assembly assembly = reflectedType.Assembly;

                    if (!systemAssemblies.Contains(assembly))
                    {
                        systemAssemblies.Add(assembly);
                    }

                }
            }
        }
    }
}
