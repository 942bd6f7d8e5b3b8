using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Shapes;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Controls.Helper.Reflection
{
    /// <summary>
    /// Binding class
    /// </summary>
    public static class ObjectBinder
    {
        /// <summary>
        /// Bind object
        /// </summary>
        /// <param name="control">Target Control</param>
        /// <param name="target">Target property</param>
        /// <param name="source">Source Object</param>
        public static void BindObject(object control, string target, object source)
        {
            // The binding has no path, so the target property receives the source object itself.
            Binding binding = new Binding();
            binding.ValidatesOnDataErrors = true;
            binding.Source = source;

            DependencyProperty property = GetDependencyProperty(control, target);
            // SetBinding is called by reflection so that any object exposing SetBinding can be a
            // target, not only FrameworkElement.
            ObjectExproler.CallMethod(control, "SetBinding", property, binding);
        }

        /// <summary>
        /// Bind data
        /// </summary>
        /// <param name="control">Target Control</param>
        /// <param name="target">Target property</param>
        /// <param name="path">Target Path</param>
        /// <param name="mode"></param>
        public static void BindData(object control, string target, string path, BindingMode mode = BindingMode.TwoWay)
        {
            // No Source is set, so the path resolves against the control's DataContext. The mode
            // defaults to TwoWay, so edits flow back to the data.
            Binding binding = new Binding(path);
            binding.ValidatesOnDataErrors = true;
            binding.Mode = mode;

            DependencyProperty property = GetDependencyProperty(control, target);

            ObjectExproler.CallMethod(control, "SetBinding", property, binding);
        }

        /// <summary>
        /// Bind command
        /// </summary>
        /// <param name="control">Target Control</param>
        /// <param name="command">Target command</param>
        public static void BindCommand(FrameworkElement control, string command)
        {
            Binding binding = new Binding(command);
            binding.ValidatesOnDataErrors = true;

            // The control type, or one of its base types, must declare a CommandProperty field.
            DependencyProperty property = GetDependencyProperty(control, "Command");

            ObjectExproler.CallMethod(control, "SetBinding", property, binding);
        }

        /// <summary>
        /// Bind to string resource
        /// </summary>
        /// <param name="control">Target Control</param>
        /// <param name="path">Target Path</param>
        /// <param name="resourceKey">Resource Key</param>
        /// <param name="controlThatResourceDictionary">Control that has the above resource</param>
        public static void BindStringResource(object control, string path, string resourceKey, object controlThatResourceDictionary = null)
        {
            // resourceKey is a dotted "Holder.Property" path; it is used as the binding path
            // against the resource object that holds the Holder property.
            Binding binding = new Binding(resourceKey);
            binding.ValidatesOnDataErrors = true;

            //ControlとControlから続く親ControlのResourcesを検索
            binding.Source = GetStringResourceDictionary(resourceKey, control);

            if (binding.Source == null)
            {
                // The explicit fallback control is searched only when nothing was found from the
                // control upwards, so the control's own tree takes precedence.
                binding.Source = GetStringResourceDictionary(resourceKey, controlThatResourceDictionary);
            }

            if (binding.Source == null)
            {
                binding.Source = FindStringResourceDictionary(resourceKey, Application.Current.Resources);
            }

            // When no resource matches, no binding is set and the property keeps its current
            // value, with no error.
            if (binding.Source != null)
            {
                DependencyProperty property = GetDependencyProperty(control, path);

                ObjectExproler.CallMethod(control, "SetBinding", property, binding);
            }
        }
        /// <summary>
        /// Bind to static resource
        /// </summary>
        /// <param name="control">Target Control</param>
        /// <param name="path">Target Path</param>
        /// <param name="resourceKey">Resource Key</param>
        /// <param name="controlThatResourceDictionary">Control that has the above resource</param>
        public static void BindStaticResource(object control, string path, string resourceKey, object controlThatResourceDictionary = null)
        {
            Binding binding = new Binding();
            binding.ValidatesOnDataErrors = true;

            //ResourceKeyがControlのResources, 親ControlのResouces、Application.Current.Resources　という順で検索
            //ここではFindResourceメソッドを使わなかった。
            //理由はAbstractControlを設計時に使った時に
            //親への参照が取れずにFindResourceが失敗するために
            //残念ながら独自実装をした。
            if (binding.Source == null)
            {
                //ここのControlはresourceKeyを持っているはず
                //controlとcontrolから親の Resources を検索
                binding.Source = GetResourceDictionary(control, resourceKey);
            }

            if (binding.Source == null)
            {
                //引数で渡されたControlのResourcesを検索
                binding.Source = GetResourceDictionary(controlThatResourceDictionary, resourceKey);
            }

            if (binding.Source == null)
            {
                //引数が指定されてない、もしくは指定にResourceKeyがない場合はApplication.Resourcesを検索
                binding.Source = GetResourceDictionaryContains(resourceKey, Application.Current.Resources);
            }

            if (binding.Source != null)
            {
                DependencyProperty property = GetDependencyProperty(control, path);

                ObjectExproler.CallMethod(control, "SetBinding", property, binding);
            }
        }

        /// <summary>
        /// Bind the data with visibile property
        /// </summary>
        /// <param name="control">Target control</param>
        /// <param name="keyName">rESOURCE</param>
        public static void BindVisibilityProperty(object control, string keyName)
        {
            // A null key binds nothing. Each state dictionary is checked separately, so a key may
            // drive IsEnabled, Visibility, both, or neither.
            string key = keyName;
            if (key != null)
            {
                var controller = SystemState.VisibilityController;
                if (controller != null)
                {
                    //If there is an "IsEnabledState" within the Visibility Controller
                    if (controller.IsEnabledState.ContainsKey(key))
                    {
                        //Bind data between VisibilityController.IsEnabledState and IsEnabled of the UI element of its Source
                        Binding isEnableBinding = new Binding("IsEnabledState[" + key + "]")
                        {
                            ValidatesOnDataErrors = true,
                            Mode = BindingMode.OneWay,
                            Source = controller
                        };

                        DependencyProperty isEnableProperty = GetDependencyProperty(control, "IsEnabled");

                        ObjectExproler.CallMethod(control, "SetBinding", isEnableProperty, isEnableBinding);
                    }

                    //If there is a  Visibility State key of Visibility Controller
                    if (controller.VisibilityState.ContainsKey(key))
                    {
                        //Bind data between VisibilityController.Visibility and Visibility of UI element Source
                        Binding visibilityBinding = new Binding("VisibilityState[" + key + "]")
                        {
                            ValidatesOnDataErrors = true,
                            Mode = BindingMode.OneWay,
                            Source = controller
                        };

                        DependencyProperty visibilityProperty = GetDependencyProperty(control, "Visibility");

                        ObjectExproler.CallMethod(control, "SetBinding", visibilityProperty, visibilityBinding);
                    }
                }
            }
        }

        #region OneWayBinding
        /// <summary>
        /// OneWay Bind
        /// </summary>
        /// <param name="control">Target Control</param>
        /// <param name="path">Target Control</param>
        /// <param name="source">source</param>
        public static void BindProperty(object control, string path, object source)
        {
            // The same name serves as both the source path and the target property, so the source
            // member must have the same name as the control's dependency property.
            Binding binding = new Binding(path)
            {
                ValidatesOnDataErrors = true,
                Mode = BindingMode.OneWay,
                Source = source
            };

            // With no DependencyProperty for the name, GetDependencyProperty fails before any
            // binding is set.
            DependencyProperty property = GetDependencyProperty(control, path);

            ObjectExproler.CallMethod(control, "SetBinding", property, binding);
        }
        #endregion

        /// <summary>
        /// ResourceDictionaryを探す
        /// </summary>
        /// <param name="control">the control that want to find resource dictionary that has key resource</param>
        /// <param name="resource">I need value that is string at last</param>
        /// <returns>ResourceDictionary corresponding to the resource type 'String'</returns>
        private static object GetStringResourceDictionary(string resource, object control)
        {
            // Climbs the parent chain and returns the first dictionary holding a matching holder.
            for (object parent = control; parent != null; parent = ObjectExproler.GetParent(parent))
            {
                //存在するResourceはIDictionaryとする。 (system.Object as ResourceDictionaryだと
                //該当しないカスタムクラスが未定義なので)
                IDictionary resourceDictionary = ObjectExproler.GetProperty(parent, "Resources") as IDictionary;

                if (resourceDictionary != null)
                {
                    var ret = FindStringResourceDictionary(resource, resourceDictionary);
                    if (ret != null)
                    {
                        return ret;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Look for a ResourceDictionary
        /// </summary>
        /// <param name="resource">key ResourceDictionary with string resource that</param>
        /// <param name="resourceDictionary">ResourceDictionary of source control and its parents</param>
        /// <returns>ResourceDictionary with string resource in case of found</returns>
        private static object FindStringResourceDictionary(string resource, IDictionary resourceDictionary)
        {
            foreach (DictionaryEntry item in resourceDictionary)
            {
                //resourceの値はここを通ることが前提な
                int key = 0;
                int value = 1;

                // Assumes a dotted key: with no dot, args[1] goes out of range. Only the first two
                // segments are used, so "A.B.C" is matched as "A.B".
                string[] args = resource.Split(new char[] { '.' });

                //resourceKeyの値のプロパティ名の値を検索
                var resourceWord = ObjectExproler.GetProperty(item.Value, args[key]);
                if (resourceWord != null)
                {
                    //安全対策のため、プロパティがあることを確認する
                    //static 定義であるのでBindingFlagsはPublic Static で検索
                    PropertyInfo property = resourceWord.GetType().GetProperty(args[value], BindingFlags.Static | BindingFlags.Public);

                    if (property != null)
                    {
                        // What is returned is the dictionary entry, the object holding the
                        // property, and not the string itself; the binding path then reads the
                        // string from it.
                        return item.Value;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Get the ResourceDictionary
        /// </summary>
        /// <param name="control">Nodes of control that resource dictionary we want to find</param>
        /// <returns>control  ResourceDictionary</returns>
        private static IDictionary GetResourceDictionaries(object control)
        {
            //Search for the Resources of the target control and its parents

            for (object parent = control; parent != null; parent = ObjectExproler.GetParent(parent))
            {
                //存在するResourceはIDictionaryとする。 (system.Object as ResourceDictionaryだと
                //該当しないカスタムクラスが未定義なので)
                IDictionary resourceDictionary = ObjectExproler.GetProperty(parent, "Resources") as IDictionary;

                if (resourceDictionary != null)
                {
                    return resourceDictionary;
                }
            }

            return null;
        }

        /// <summary>
        /// Search for a ResourceDictionary
        /// </summary>
        /// <param name="control">Node of control</param>
        /// <param name="findingResourceKey">ResourceDictionary Keyword</param>
        /// <returns>Resource Dictionary containing the Key single from control or its parents(in case of found)</returns>
        private static object GetResourceDictionary(object control, string findingResourceKey)
        {
            if (control == null)
            {
                return null;
            }

            for (object parent = control; parent != null; parent = ObjectExproler.GetParent(parent))
            {
                //存在するResourceはIDictionaryとする。 (system.Object as ResourceDictionaryだと
                //該当しないカスタムクラスが未定義なので)
                IDictionary resourceDictionary = ObjectExproler.GetProperty(parent, "Resources") as IDictionary;

                if (resourceDictionary != null)
                {
                    var ret = GetResourceDictionaryContains(findingResourceKey, resourceDictionary);
                    if (ret != null)
                    {
                        return ret;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Search for a ResourceDictionary
        /// </summary>
        /// <param name="resourceKey">ResourceDictionary Keyword</param>
        /// <param name="dictionary">ResourceDictionary to be searched</param>
        /// <returns>ResourceDictionary containing the Key single</returns>
        private static object GetResourceDictionaryContains(string resourceKey, IDictionary dictionary)
        {
            if (dictionary == null)
            {
                return null;
            }

            ResourceDictionary rd = dictionary as ResourceDictionary;
            // Only ResourceDictionary is searched, by its own rules: keys defined directly in the
            // dictionary come first, then its merged dictionaries, the last merged first.
            if (rd == null)
            {
                return null;
            }

            if (rd.Contains(resourceKey))
            {
                return rd[resourceKey];
            }

            foreach (ResourceDictionary merged in rd.MergedDictionaries)
            {
                // The first merged dictionary that contains the key wins, in the order they were
                // merged.
                if (merged.Contains(resourceKey))
                {
                    return merged[resourceKey];
                }
            }

            return null;
        }

        /// <summary>
        /// Get the Dependency Property
        /// </summary>
        /// <param name="control"></param>
        /// <param name="property"></param>
        /// <returns>Dependency Property</returns>
        private static DependencyProperty GetDependencyProperty(object control, string property)
        {
            FieldInfo field;
            Type type = control.GetType();

            // Looks for the static "<Name>Property" field on the runtime type and then up the base
            // types, so properties inherited from WPF base classes resolve too.
            do
            {
                field = type.GetField(property + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic);
                type = type.BaseType;
            } while (field == null && type != null);

            // When no such field exists anywhere in the hierarchy, field is null here and the call
            // throws a NullReferenceException, not the InvalidOperationException below.
            var dp = field.GetValue(control) as DependencyProperty;
            if (dp == null)
            {
                throw new InvalidOperationException();
            }
            return dp;
        }
    }
}
