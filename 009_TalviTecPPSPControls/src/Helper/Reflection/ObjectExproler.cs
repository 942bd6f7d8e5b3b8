/*
 * Reflection helpers that let controls read and write members by name. Property reads and method
 * calls resolve members on the object's runtime type and return null when nothing is found. The
 * tree walkers use that null as the signal to keep climbing: GetParent prefers a ControlBuilder's
 * LogicalParent, then the visual parent, then a Parent property. SetProperty turns a string into a
 * typed value by trying, in order, fixed keywords, a static TryParse, an enum field or a
 * constructor, and finally a class name instantiated by CreateObject. CreateObject resolves types
 * with Type.GetType and then through a shared static assembly collection.
 */
using System;
using System.Reflection;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.Controls.Helper.Reflection
{
    public class ObjectExproler
    {
        /// <summary>
        /// CreateObject searches this collection in enumeration order when Type.GetType cannot
        /// resolve a name; the first assembly that knows the type wins.
        /// </summary>
        private static AssemblyCollection assemblies = new AssemblyCollection();

        /// <summary>
        /// Property取得
        /// </summary>
        /// <param name="control"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static object GetProperty(object control, string name)
        {
            // Null is returned both for a missing property and for a property whose value is null,
            // and the tree searches treat both as not found. Static properties are included in the
            // lookup; for those, GetValue ignores the instance argument.
            if (control == null)
            {
                return null;
            }

            Type classType = control.GetType();
            PropertyInfo propertyInfo = classType.GetProperty(name, BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic);
            if (propertyInfo != null)
            {
                return propertyInfo.GetValue(control, null);
            }

            return null;
        }

        /// <summary>
        /// Property存在チェック
        /// </summary>
        /// <param name="control"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool HasProperty(object control, string name)
        {
            if (control == null)
            {
                return false;
            }

            Type classType = control.GetType();
            // Unlike GetProperty, these flags leave out Static, so a property that exists only as
            // static reports false here.
            PropertyInfo propertyInfo = classType.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
            if (propertyInfo != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 親コントロール取得
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static object GetParent(object control)
        {
            // Lookup order: a LogicalParent on the control's ControlBuilder comes first, so it
            // wins over the visual parent. Next comes VisualTreeHelper, for UIElements only, and
            // then any property named Parent. A null result means the chain ends.
            ControlBuilder controlBuilder = GetProperty(control, "ControlBuilder") as ControlBuilder;
            if (controlBuilder != null)
            {
                if (controlBuilder.LogicalParent != null)
                {
                    return controlBuilder.LogicalParent;
                }
            }

            object parent = null;
            if (control is UIElement)
            {
                parent = VisualTreeHelper.GetParent(control as DependencyObject);
                if (parent != null)
                {
                    return parent;
                }
            }

            parent = GetProperty(control, "Parent");
            if (parent != null)
            {
                return parent;
            }

            return parent;
        }

        public static bool IsVisualTreeEstablishedToRootVisual(object control)
        {
            // The walk climbs GetParent until it reaches the application's RootVisual or a
            // ChildWindow, which gives true, or runs out of parents, which gives false. A control
            // that is not attached to any tree therefore yields false.
            object parent = control;
            while (parent != null && !parent.Equals(TalviTec.PPSP.Portability.Application.Current.RootVisual) && !(parent is TalviTec.PPSP.Portability.Controls.ChildWindow))
            {
                parent = GetParent(parent);
            }
            if (parent == null)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 親コントロールが持つPROPERTY取得
        /// </summary>
        /// <param name="control"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static object GetParentProperty(object control, string name)
        {
            // The search starts at the parent, not at control itself; GetPropertyOnVisualTree
            // checks the control's own property first. The first non-null value found while
            // climbing is returned.
            object parent = control;
            do
            {
                parent = GetParent(parent);
                if (parent == null)
                {
                    return null;
                }

                object retObject = GetProperty(parent, name);
                if (retObject != null)
                {
                    return retObject;
                }
            } while (parent != null);

            return null;
        }

        /// <summary>
        /// コントロール、親コントロールが持つPropertyを取得
        /// </summary>
        /// <param name="control"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static object GetPropertyOnVisualTree(object control, string name)
        {
            object retObject = GetProperty(control, name);
            if (retObject != null)
            {
                return retObject;
            }

            return GetParentProperty(control, name);
        }

        /// <summary>
        /// Propterty設定
        /// </summary>
        /// <param name="control"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool SetProperty(object control, string name, object value)
        {
            // value must be non-null, because its runtime type selects the property. The first
            // lookup matches only a public property whose type is exactly value's type; the
            // fallback takes any instance property with that name.
            Type classType = control.GetType();

            PropertyInfo propertyInfo = classType.GetProperty(name, value.GetType(), new Type[] { });
            if (propertyInfo == null)
            {
                propertyInfo = classType.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
            }

            if (propertyInfo != null)
            {
                // Conversion happens only when a string goes into a property of another type. The
                // steps are tried in order and the first non-null result is assigned; if every
                // step fails, the raw string is passed to SetValue. Example: "Auto" into a
                // GridLength property becomes GridLength Auto at the first step.
                if ((propertyInfo.PropertyType != value.GetType()) && (value.GetType() == typeof(string)))
                {
                    object createValue = TryParseSpecificType(value, propertyInfo.PropertyType);
                    if (createValue != null)
                    {
                        propertyInfo.SetValue(control, createValue, null);
                        return true;
                    }

                    createValue = TryParse(value, propertyInfo.PropertyType);
                    if (createValue != null)
                    {
                        propertyInfo.SetValue(control, createValue, null);
                        return true;
                    }

                    createValue = TryCreate(value, propertyInfo.PropertyType);
                    if (createValue != null)
                    {
                        propertyInfo.SetValue(control, createValue, null);
                        return true;
                    }

                    // As the last step, the string is treated as a type name, and the new instance
                    // is used only if its type is exactly the property type.
                    object createClass = CreateObject(value as string);
                    if ((createClass != null) && (propertyInfo.PropertyType == createClass.GetType()))
                    {
                        propertyInfo.SetValue(control, createClass, null);
                        return true;
                    }
                }
                propertyInfo.SetValue(control, value, null);
                return true;
            }

            return false;
        }

        static object TryParse(object value, Type valueType)
        {
            // A default instance fills the out slot, so valueType must be a value type or have a
            // parameterless constructor. CallMethod then finds a TryParse on valueType, and the
            // out result is written back into args[1]. Example: "2.5" for double reaches
            // double.TryParse(string, out double), which returns true, so args[1] holds 2.5. A
            // false result, or no TryParse method at all, gives null.
            object createValue = Activator.CreateInstance(valueType);
            object[] args = { value, createValue };
            object result = CallMethod(createValue, valueType, "TryParse", args, new Type[] { value.GetType(), valueType.MakeByRefType() });
            if (result is bool)
            {
                if (!(bool)result)
                {
                    return null;
                }
            }

            if (result == null)
            {
                return null;
            }

            return args[1];
        }

        static object TryParseSpecificType(object value, Type valueType)
        {
            if (value.GetType() != (typeof(string)))
            {
                return null;
            }

            string s = value as string;
            // Fixed keywords are matched exactly and case-sensitively. "Auto" and "Star" become
            // GridLengths of those unit types, each with value 0, and alignment names map to their
            // members. Any other string or target type gives null.
            if (valueType == typeof(GridLength))
            {
                if (s.CompareTo("Auto") == 0)
                {
                    return new GridLength(0, GridUnitType.Auto);
                }
                else if (s.CompareTo("Star") == 0)
                {
                    return new GridLength(0, GridUnitType.Star);
                }
            }
            else if (valueType == typeof(HorizontalAlignment))
            {
                if (s.CompareTo("Left") == 0)
                {
                    return HorizontalAlignment.Left;
                }
                else if (s.CompareTo("Center") == 0)
                {
                    return HorizontalAlignment.Center;
                }
                else if (s.CompareTo("Right") == 0)
                {
                    return HorizontalAlignment.Right;
                }
                else if (s.CompareTo("Stretch") == 0)
                {
                    return HorizontalAlignment.Stretch;
                }
            }
            else if (valueType == typeof(VerticalAlignment))
            {
                if (s.CompareTo("Top") == 0)
                {
                    return VerticalAlignment.Top;
                }
                else if (s.CompareTo("Center") == 0)
                {
                    return VerticalAlignment.Center;
                }
                else if (s.CompareTo("Bottom") == 0)
                {
                    return VerticalAlignment.Bottom;
                }
                else if (s.CompareTo("Stretch") == 0)
                {
                    return VerticalAlignment.Stretch;
                }
            }
            return null;
        }

        static object TryCreate(object value, Type valueType)
        {
            object createValue = null;

            // Enums resolve by exact field name; for example, "Stretch" for VerticalAlignment
            // gives VerticalAlignment.Stretch.
            if (valueType.IsEnum)
            {
                FieldInfo fieldInfo = valueType.GetField(value as string);
                createValue = fieldInfo.GetValue(null);
                return createValue;
            }

            // Next, a one-argument constructor whose parameter is exactly the argument's runtime
            // type is tried, so a string argument only fits a string constructor.
            createValue = CreateInstance(valueType, new object[] { value });
            if (createValue != null)
            {
                return createValue;
            }

            // Example: "1,2,3,4" for Thickness fits no string constructor, so CreateParameters
            // finds the four-double constructor and parses each piece with double.TryParse, and
            // Thickness(1,2,3,4) is then built. A MissingMethodException from that last call gives
            // null.
            object[] parameters = CreateParameters(valueType, value);
            if (parameters == null)
            {
                return null;
            }

            createValue = CreateInstance(valueType, parameters);

            object createClass;
            try
            {
                createClass = Activator.CreateInstance(valueType, parameters);
            }
            catch (MissingMethodException)
            {
                createClass = null;
            }

            return createClass;
        }

        static object CreateInstance(Type classType, object[] values)
        {
            // Constructors are matched by exact runtime types, with no conversion, and the first
            // one whose parameter count and types all fit is used. Null means no constructor
            // matched.
            ConstructorInfo[] constructors = classType.GetConstructors();
            foreach (ConstructorInfo constructor in constructors)
            {
                ParameterInfo[] parameterInfo = constructor.GetParameters();
                if (values.Length == parameterInfo.Length)
                {
                    bool checkParameter = true;
                    for (int i = 0; i < values.Length; i++)
                    {
                        if (parameterInfo[i].ParameterType != values[i].GetType())
                        {
                            checkParameter = false;
                            break;
                        }
                    }

                    if (checkParameter == true)
                    {
                        object createClass = Activator.CreateInstance(classType, values);
                        if (createClass != null)
                        {
                            return createClass;
                        }
                    }
                }
            }

            return null;
        }

        static object[] CreateParameters(Type constructorType, object parameters)
        {
            // Example: " {10,20} " is trimmed to "10,20" and split into two pieces. Each
            // two-parameter constructor is tried in turn, and the first one for which every
            // parameter parses from its piece supplies the arguments. Input that is not a string,
            // or no fitting constructor, gives null.
            if (parameters is string)
            {
                string s = parameters as string;
                s = s.Trim();
                s = s.Trim(new char[] { '{', '}' });
                string[] sa = s.Split(new char[] { ',' });

                ConstructorInfo[] constructors = constructorType.GetConstructors();
                foreach (ConstructorInfo constructor in constructors)
                {
                    object[] args = new object[sa.Length];

                    ParameterInfo[] parameterInfo = constructor.GetParameters();
                    if (parameterInfo.Length == sa.Length)
                    {
                        bool anotherParameter = false;
                        System.Collections.IEnumerator enumerator = sa.GetEnumerator();
                        int i = 0;
                        foreach (ParameterInfo pi in parameterInfo)
                        {
                            enumerator.MoveNext();
                            object createValue = TryParse(enumerator.Current, pi.ParameterType);
                            if (createValue == null)
                            {
                                anotherParameter = true;
                                break;
                            }

                            args[i++] = createValue;
                        }

                        if (anotherParameter == false)
                        {
                            return args;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Event Listener登録
        /// </summary>
        /// <param name="control"></param>
        /// <param name="name"></param>
        /// <param name="listener"></param>
        /// <returns></returns>
        public static bool AddEventListener(object control, string name, Delegate listener)
        {
            // The event's add accessor is invoked, which has the same effect as += on the event.
            // False means no event of that name was found.
            Type classType = control.GetType();
            EventInfo eventInfo = classType.GetEvent(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
            if (eventInfo != null)
            {
                MethodInfo methodInfo = eventInfo.GetAddMethod();
                methodInfo.Invoke(control, new object[] { listener });
                return true;
            }

            return false;
        }

        /// <summary>
        /// オブジェクト生成
        /// </summary>
        /// <param name="className"></param>
        /// <returns></returns>
        public static object CreateObject(string className)
        {
            // An empty name gives null straight away.
            if (className.Length == 0)
            {
                return null;
            }

            Type classType = null;
            try
            {
                // With throwOnError false, an unknown name just gives null and falls through to
                // the assembly list; a FileLoadException ends the lookup with null.
                classType = Type.GetType(className, false);
            }
            catch (System.IO.FileLoadException)
            {
                return null;
            }

            if (classType == null)
            {
                foreach (Assembly assembly in assemblies)
                {
                    classType = assembly.GetType(className);
                    if (classType != null)
                    {
                        break;
                    }
                }
            }

            if (classType == null)
            {
                return null;
            }

            // string has no parameterless constructor for Activator.CreateInstance, so it is
            // handled separately and gives an empty string.
            if (classType == typeof(string))
            {
                return string.Empty;
            }

            else
            {
                return Activator.CreateInstance(classType);
            }
        }

        /// <summary>
        /// Mthodが存在するかどうか
        /// </summary>
        /// <param name="classObject"></param>
        /// <param name="methodName"></param>
        /// <returns></returns>
        public static bool HasMethod(object classObject, string methodName)
        {
            MethodInfo methodInfo = classObject.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (methodInfo != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Method呼び出し
        /// </summary>
        /// <param name="classObject"></param>
        /// <param name="methodName"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>

        public static object CallMethod(object classObject, string methodName, params object[] parameters)
        {
            // Overload resolution uses each argument's runtime type, so every argument must be
            // non-null and the method must accept those exact types. A void method yields true, so
            // a null result means the method was not found or returned null. Example: calling a
            // void Reset() with no arguments returns true.
            int argCount = 0;
            Type[] args = new Type[parameters.Length];

            foreach (object param in parameters)
            {
                args[argCount++] = param.GetType();
            }

            MethodInfo methodInfo = classObject.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
            if (methodInfo != null)
            {
                object result = methodInfo.Invoke(classObject, parameters);
                if (result == null)
                {
                    if (methodInfo.ReturnParameter.ParameterType == typeof(void))
                    {
                        return true;
                    }
                }

                return result;
            }

            return null;
        }

        public static object CallMethod(object classObject, Type classType, string methodName, object[] parameters, Type[] parameterTypes)
        {
            // An instance method is looked up by name alone, without checking its parameter types.
            // Only if none exists is a public static method matched against parameterTypes
            // exactly; TryParse relies on that second step, and any out values land in the
            // parameters array.
            MethodInfo methodInfo = classType.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (methodInfo != null)
            {
                return methodInfo.Invoke(classObject, parameters);
            }

            methodInfo = classType.GetMethod(methodName, BindingFlags.Static | BindingFlags.Public, null, parameterTypes, null);
            if (methodInfo != null)
            {
                return methodInfo.Invoke(classObject, parameters);
            }

            return null;
        }


        /// <summary>
        /// アセンブリ内のクラスの列挙
        /// </summary>
        /// <param name="assembly"></param>
        /// <param name="namespaceName"></param>
        public static Collection<object> EnumlationClasses(System.Reflection.Assembly assembly, string namespaceName)
        {
            Module[] modules = assembly.GetModules();
            Collection<object> collection = new Collection<object>();
            foreach (Module module in modules)
            {
                Type[] types = module.GetTypes();
                foreach (Type type in types)
                {
                    // Only types whose namespace equals namespaceName exactly are taken, so nested
                    // namespaces are excluded, and types whose names begin with JobProps are
                    // skipped. Each type that is included needs a public parameterless
                    // constructor.
                    if (type.Namespace.CompareTo(namespaceName) == 0)
                    {
                        if (!type.FullName.StartsWith(namespaceName + ".JobProps"))
                        {
                            collection.Add(Activator.CreateInstance(type));
                        }
                    }
                }
            }
            return collection;
        }

        public static object ConvertToEnum(Type type, string value)
        {
            // The field name must match exactly, including case, which is the same rule as the
            // enum branch of TryCreate.
            FieldInfo fieldInfo = type.GetField(value);
            return fieldInfo.GetValue(null);
        }
    }
}
