/*
 * Lets view model properties be marked as dependent on other properties, and turns a change to a
 * parent into change notifications for its dependents. Initialize reads the attributes on the view
 * model's public properties into a DependencyCollection, which is an XML tree of parent elements
 * that hold child elements. Given a NotificationObject, the collection listens to that object's
 * PropertyChanged. Given an ICustomTypeProvider, it listens to its own PropertyChangedNotifier
 * instead. The notifier hands out a delegating Type whose property wrappers raise a notification
 * after each reflective SetValue, so plain setters reached through that type feed the same path.
 * Listeners attach to the collection's PropertyChanged, which only carries child names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Reflection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using ICustomTypeProvider = System.Reflection.ICustomTypeProvider;


namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// This attribute defines an explicit dependency between parent and child properties
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple=true, Inherited=false)]
    public class DependentPropertyAttribute : Attribute
    {
        /// <summary>Define the parent which notifies the change</summary>
        public string Property { get; set; }
        /// <summary>Initializes a new instance of the DependentPropertyAttribute class.</summary>
        public DependentPropertyAttribute(string propertyName)
        {
            // The name is stored without checks. It later becomes an XML element name, so a value
            // that is not a valid XML name throws when the map is built.
            Property = propertyName;
        }

        /// <summary>
        /// Processes all attributes in the specified source object and extracts the dependency map associated with the object.
        /// </summary>
        /// <param name="viewModel">The source of attributes.</param>
        /// <param name="model">The target object.</param>
        /// <returns>A mapping between parent and child properties.</returns>
        public static DependencyCollection Initialize(object viewModel, NotificationObject model)
        {
            // The attributes are read from viewModel while the notifications come from model, so
            // the two can be different objects. Model's event keeps a reference to the returned
            // collection.
            return GetDependencyCollection(viewModel, model);
        }

        /// <summary>
        /// Processes all attributes in the specified source object and extracts the dependency map associated with the object.
        /// </summary>
        /// <param name="viewModel">The source of attributes.</param>
        /// <returns>A mapping between parent and child properties.</returns>
        public static DependencyCollection Initialize(ICustomTypeProvider viewModel)
        {
            // Only the provider's runtime type is read, and the instance is not kept.
            // Notifications come from the collection's own PropertyChangedNotifier, not from the
            // provider.
            return GetDependencyCollection( viewModel );
        }

        /// <summary>
        /// Builds the map from the view model's runtime type. For example,
        /// [DependentProperty("Total")] on a Tax property records Total as the parent and Tax as
        /// the child, so a later change to Total is announced as Tax.
        /// </summary>
        private static DependencyCollection GetDependencyCollection(object classObject, NotificationObject model)
        {
            // The collection is subscribed to model before the scan begins, so a view model with
            // no attributes still gives a collection, which relays nothing.
            var dictionary = new DependencyCollection(model);
            // The parameterless GetProperties returns public properties only, so attributes on
            // non-public properties are never read.
            foreach (var propertyInfo in classObject.GetType().GetProperties())
            {
                // Because AllowMultiple is set, one property can name several parents. Each
                // attribute adds one parent-child pair, and Add merges repeated pairs.
                var dependants = Attribute.GetCustomAttributes(propertyInfo, typeof(DependentPropertyAttribute));
                foreach (var dependant in dependants)
                {
                    var dependantProperty = dependant as DependentPropertyAttribute;
                    if (dependantProperty != null)
                    {
                        // Adding ancestor and descendants
                        dictionary.Add(dependantProperty.Property, propertyInfo.Name);
                    }
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Runs the same scan as the overload above. Only the way the resulting collection learns
        /// of parent changes differs.
        /// </summary>
        private static DependencyCollection GetDependencyCollection(ICustomTypeProvider classObject)
        {
            // This collection builds its own notifier, and its CustomType property exposes that
            // notifier's delegating type.
            var collection = new DependencyCollection(classObject);
            foreach (var propertyInfo in classObject.GetType().GetProperties())
            {
                var dependants = Attribute.GetCustomAttributes(propertyInfo, typeof(DependentPropertyAttribute));
                foreach (var dependant in dependants)
                {
                    var dependantProperty = dependant as DependentPropertyAttribute;
                    if (dependantProperty != null)
                    {
                        // Adding ancestor and descendants
                        collection.Add(dependantProperty.Property, propertyInfo.Name);
                    }
                }
            }

            return collection;
        }

        /// <summary>
        /// Holds the parent-to-children map and relays parent changes as child notifications. The
        /// XML tree is laid out as Root, then one element per parent, then one element per child,
        /// each named after its property.
        /// </summary>
        public class DependencyCollection
        {
            /// <summary>
            /// Raised once for each child of the changed parent, with the child's name. A parent's
            /// own name is never raised here unless it is also recorded as a child.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Set only by the ICustomTypeProvider constructor. It stays null in the
            /// NotificationObject case.
            /// </summary>
            private PropertyChangedNotifier propertyChangedNotifier;
            private XDocument collection;

            /// <summary>
            /// Returns the delegating type whose property sets reach this collection. In the
            /// NotificationObject case there is no notifier, so the result is null.
            /// </summary>
            public Type CustomType
            {
                get
                {
                    if ( this.propertyChangedNotifier == null )
                    {
                        return null;
                    }
                    return this.propertyChangedNotifier.GetCustomType();
                }
            }

            /// <summary>
            /// Subscribes to the model at once, so parent changes are relayed as soon as pairs are
            /// added, with nothing further to call.
            /// </summary>
            internal DependencyCollection(NotificationObject model)
            {
                collection = new XDocument(new XElement("Root"));
                model.PropertyChanged += PropertyChangedOnTargetObject;
            }

            internal DependencyCollection(ICustomTypeProvider classObject)
            {
                collection = new XDocument(new XElement("Root"));
                // The notifier wraps the provider's runtime type. Its delegating type is created
                // only on the first CustomType access.
                propertyChangedNotifier = new PropertyChangedNotifier( classObject.GetType() );
                propertyChangedNotifier.PropertyChanged += this.PropertyChangedOnTargetObject;
            }

            private void PropertyChangedOnTargetObject(object sender, PropertyChangedEventArgs e)
            {
                // A null or empty name means every property changed, so every recorded child is announced.
                if (string.IsNullOrEmpty(e.PropertyName))
                {
                    AllPropertyChanged();
                    return;
                }
                // A name with no recorded children raises nothing. For example, with Total holding
                // Tax and then Net, a change to Total raises Tax and then Net.
                foreach (var element in Get(e.PropertyName))
                {
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(element));
                }
            }

            /// <summary>
            /// The first argument is the name given in the attribute and becomes the outer element;
            /// the second is the attributed property and becomes a child. The parent element is
            /// created on first use, and an existing pair is ignored. So a child appears once under
            /// a given parent but can appear under several parents.
            /// </summary>
            internal void Add(string dependentPropertyName, string propertyName)
            {
                var dependentProperty = collection.Root.Element(XName.Get(dependentPropertyName));
                if (dependentProperty == null)
                {
                    dependentProperty = new XElement(XName.Get(dependentPropertyName));
                    collection.Root.Add(dependentProperty);
                }

                var property = dependentProperty.Element(XName.Get(propertyName));
                if (property == null)
                    dependentProperty.Add(new XElement(XName.Get(propertyName)));
            }

            /// <summary>
            /// Returns a new list of the children under the given name, in the order they were
            /// added, or an empty list for an unknown name. Changing the list leaves the map
            /// unchanged.
            /// </summary>
            public Collection<string> Get(string dependentPropertyName)
            {
                var dependentProperty = collection.Root.Element(XName.Get(dependentPropertyName));
                var results = new Collection<string>();
                if (dependentProperty == null)
                    return results;

                foreach (var property in dependentProperty.Elements())
                    results.Add(property.Name.LocalName);

                return results;
            }

            /// <summary>
            /// Walks every parent and then each of its children, raising one notification per pair.
            /// A child recorded under two parents is therefore raised twice.
            /// </summary>
            public void AllPropertyChanged()
            {
                foreach (var dependentProperty in collection.Root.Elements())
                {
                    foreach (var property in dependentProperty.Elements())
                    {
                        if (PropertyChanged != null)
                            PropertyChanged(this, new PropertyChangedEventArgs(property.Name.LocalName));
                    }
                }
            }
        }

        /// <summary>
        /// Stands in for the view model's type. GetCustomType returns a Type whose property
        /// wrappers call NotifyPropertyChanged after each reflective set, so listeners here learn
        /// of changes without any code in the view model's setters.
        /// </summary>
        public class PropertyChangedNotifier : ICustomTypeProvider, INotifyPropertyChanged
        {
            /// <summary>
            /// Notifies when a property value is changed.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Instance of DelegatingType
            /// </summary>
            private CustomType _ctype;

            /// <summary>
            /// The real type being wrapped. Every CustomType member delegates to it.
            /// </summary>
            Type objectType;

            /// <summary>
            /// Class Constructor. Takes the type whose properties need to be delegated
            /// </summary>
            public PropertyChangedNotifier(Type objectType)
            {
                // Only the type is kept; the notifier holds no view model instance.
                this.objectType = objectType;
            }

            /// <summary>
            /// Helper method to help notify property changes
            /// </summary>
            /// <param name="info"></param>
            public void NotifyPropertyChanged(string info)
            {
                // Called from CustomPropertyInfoHelper.SetValue with the name of the property that
                // was set. It can also be called directly to report any name.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(info));
                }
            }

            /// <summary>
            /// Gets the delegating type built over the type which was passed in the constructor
            /// </summary>
            /// <returns>returns the instance of delegating type</returns>
            public Type GetCustomType()
            {
                // The type is created once and cached, so every call returns the same Type
                // instance, and that instance always points back to this notifier.
                if (_ctype == null)
                    _ctype = new CustomType(objectType, this);

                return _ctype;
            }


            /// <summary>
            /// Inner class to exhibit custom behavior
            /// </summary>
            private class CustomType : Type
            {
                private Type _baseType;

                /// <summary>
                /// Read by CustomPropertyInfoHelper.SetValue to find which notifier should report a
                /// set.
                /// </summary>
                public PropertyChangedNotifier PropertyChangedNotifier;

                /// <summary>
                /// Pairs the wrapped type with the notifier that property sets through this type
                /// report to.
                /// </summary>
                public CustomType(Type delegatingType, PropertyChangedNotifier propertyChangedNotifier)
                {
                    _baseType = delegatingType;
                    this.PropertyChangedNotifier = propertyChangedNotifier;
                }

                #region Overriden properties
                public override System.Reflection.Assembly Assembly
                {
                    get { return _baseType.Assembly; }
                }

                public override string AssemblyQualifiedName
                {
                    get { return _baseType.AssemblyQualifiedName; }
                }

                public override Type BaseType
                {
                    get { return _baseType.BaseType; }
                }

                public override string FullName
                {
                    get { return _baseType.FullName; }
                }

                public override Guid GUID
                {
                    get { return _baseType.GUID; }
                }

                protected override TypeAttributes GetAttributeFlagsImpl()
                {
                    return _baseType.Attributes;
                }

                protected override ConstructorInfo GetConstructorImpl(BindingFlags bindingAttr, Binder binder, CallingConventions callConvention, Type[] types, ParameterModifier[] modifiers)
                {
                    return _baseType.GetConstructor(bindingAttr, binder, callConvention, types, modifiers);
                }

                public override ConstructorInfo[] GetConstructors(BindingFlags bindingAttr)
                {
                    return _baseType.GetConstructors(bindingAttr);
                }

                public override Type GetElementType()
                {
                    return _baseType.GetElementType();
                }

                public override EventInfo GetEvent(string name, BindingFlags bindingAttr)
                {
                    return _baseType.GetEvent(name, bindingAttr);
                }

                public override EventInfo[] GetEvents(BindingFlags bindingAttr)
                {
                    return _baseType.GetEvents(bindingAttr);
                }

                public override FieldInfo GetField(string name, BindingFlags bindingAttr)
                {
                    return _baseType.GetField(name, bindingAttr);
                }

                public override FieldInfo[] GetFields(BindingFlags bindingAttr)
                {
                    return _baseType.GetFields(bindingAttr);
                }

                public override Type GetInterface(string name, bool ignoreCase)
                {
                    return _baseType.GetInterface(name, ignoreCase);
                }

                public override Type[] GetInterfaces()
                {
                    return _baseType.GetInterfaces();
                }

                public override MemberInfo[] GetMembers(BindingFlags bindingAttr)
                {
                    return _baseType.GetMembers(bindingAttr);
                }

                /// <summary>
                /// The full GetMethod overload does not accept a null types array, so a lookup
                /// without parameter types falls back to a search by name and flags only. That
                /// search throws AmbiguousMatchException when several overloads share the name.
                /// </summary>
                protected override MethodInfo GetMethodImpl(string name, BindingFlags bindingAttr, Binder binder, CallingConventions callConvention, Type[] types, ParameterModifier[] modifiers)
                {
                    if (types == null)
                        return _baseType.GetMethod(name, bindingAttr);

                    return _baseType.GetMethod(name, bindingAttr, binder, callConvention, types, modifiers);
                }

                public override MethodInfo[] GetMethods(BindingFlags bindingAttr)
                {
                    return _baseType.GetMethods(bindingAttr);
                }

                public override Type GetNestedType(string name, BindingFlags bindingAttr)
                {
                    return _baseType.GetNestedType(name, bindingAttr);
                }

                public override Type[] GetNestedTypes(BindingFlags bindingAttr)
                {
                    return _baseType.GetNestedTypes(bindingAttr);
                }

                /// <summary>
                /// Only properties are wrapped. Fields, methods, events and members from GetMembers
                /// come back as the real type's own objects, so only sets made through these
                /// property wrappers raise notifications.
                /// </summary>
                public override PropertyInfo[] GetProperties(BindingFlags bindingAttr)
                {
                    // This is the important function which shows the AOP nature

                    // we get all the properties of the class, and put it in a CustomProperty Info Helper
                    // so that when the set method is called on this property, the PropertyChanged handler can be invoked on the custom object
                    var properties = _baseType.GetProperties(bindingAttr);
                    if (properties != null)
                    {
                        var cpropertyInfo = new List<CustomPropertyInfoHelper>();
                        foreach (var p in properties)
                            cpropertyInfo.Add(new CustomPropertyInfoHelper(p));

                        return cpropertyInfo.ToArray();
                    }
                    return null;

                }

                /// <summary>
                /// Picks the fullest GetProperty overload whose arguments are all present, because
                /// those overloads reject null arrays. Only the first branch forwards bindingAttr
                /// and binder; the branches that take a return type use the public-only overloads.
                /// </summary>
                protected override PropertyInfo GetPropertyImpl(string name, BindingFlags bindingAttr, Binder binder, Type returnType, Type[] types, ParameterModifier[] modifiers)
                {
                    PropertyInfo pi;
                    if (binder != null && returnType != null && types != null && modifiers != null)
                    {
                        pi = _baseType.GetProperty(name, bindingAttr, binder, returnType, types, modifiers);
                    }
                    else if (returnType != null && types != null && modifiers != null)
                    {
                        pi = _baseType.GetProperty(name, returnType, types, modifiers);
                    }
                    else if (returnType != null && types != null)
                    {
                        pi = _baseType.GetProperty(name, returnType, types);
                    }
                    else if (returnType != null)
                    {
                        pi = _baseType.GetProperty(name, returnType);
                    }
                    else
                    {
                        // Without a return type, only the name and flags are used, and any types
                        // and modifiers that were given are not applied.
                        pi = _baseType.GetProperty(name, bindingAttr);
                    }

                    if (pi == null)
                        return null;

                    // Each lookup builds a new wrapper, so two calls give different PropertyInfo
                    // objects for the same property.
                    return new CustomPropertyInfoHelper(pi);
                }

                protected override bool HasElementTypeImpl()
                {
                    return _baseType.HasElementType;
                }

                /// <summary>
                /// InvokeMember goes to the real type and bypasses the wrappers, so a property set
                /// through it raises no notification.
                /// </summary>
                public override object InvokeMember(string name, BindingFlags invokeAttr, Binder binder, object target, object[] args, ParameterModifier[] modifiers, System.Globalization.CultureInfo culture, string[] namedParameters)
                {
                    return _baseType.InvokeMember(name, invokeAttr, binder, target, args, modifiers, culture, namedParameters);
                }

                protected override bool IsArrayImpl()
                {
                    return _baseType.IsArray;
                }

                protected override bool IsByRefImpl()
                {
                    return _baseType.IsByRef;
                }

                protected override bool IsCOMObjectImpl()
                {
                    return _baseType.IsCOMObject;
                }

                protected override bool IsPointerImpl()
                {
                    return _baseType.IsPointer;
                }

                protected override bool IsPrimitiveImpl()
                {
                    return _baseType.IsPrimitive;
                }

                public override Module Module
                {
                    get { return _baseType.Module; }
                }

                public override string Namespace
                {
                    get { return _baseType.Namespace; }
                }

                /// <summary>
                /// Returns the real type's underlying type rather than this wrapper, so code that
                /// reads UnderlyingSystemType works with the actual class.
                /// </summary>
                public override Type UnderlyingSystemType
                {
                    get { return _baseType.UnderlyingSystemType; }
                }

                public override object[] GetCustomAttributes(Type attributeType, bool inherit)
                {
                    return _baseType.GetCustomAttributes(attributeType, inherit);
                }

                public override object[] GetCustomAttributes(bool inherit)
                {
                    return _baseType.GetCustomAttributes(inherit);
                }

                public override bool IsDefined(Type attributeType, bool inherit)
                {
                    return _baseType.IsDefined(attributeType, inherit);
                }

                public override string Name
                {
                    get
                    { return _baseType.Name; }
                }
                #endregion
            }

            /// <summary>
            /// Wraps one real property and delegates every member to it. The only addition is that
            /// SetValue reports the change after setting the value.
            /// </summary>
            private class CustomPropertyInfoHelper : PropertyInfo
            {
                private PropertyInfo _basePropertyInfo;

                public CustomPropertyInfoHelper(PropertyInfo propertyInfo)
                {
                    _basePropertyInfo = propertyInfo;
                }

                #region Overridden Properties

                public override PropertyAttributes Attributes
                {
                    get { return _basePropertyInfo.Attributes; }
                }

                public override bool CanRead
                {
                    get { return _basePropertyInfo.CanRead; }
                }

                public override bool CanWrite
                {
                    get { return _basePropertyInfo.CanWrite; }
                }

                public override MethodInfo[] GetAccessors(bool nonPublic)
                {
                    return _basePropertyInfo.GetAccessors(nonPublic);
                }

                public override MethodInfo GetGetMethod(bool nonPublic)
                {
                    return _basePropertyInfo.GetGetMethod(nonPublic);
                }

                public override ParameterInfo[] GetIndexParameters()
                {
                    return _basePropertyInfo.GetIndexParameters();
                }

                public override MethodInfo GetSetMethod(bool nonPublic)
                {
                    return _basePropertyInfo.GetSetMethod(nonPublic);
                }

                public override object GetValue(object obj, BindingFlags invokeAttr, Binder binder, object[] index, System.Globalization.CultureInfo culture)
                {
                    // Reads pass straight through and raise nothing.
                    return _basePropertyInfo.GetValue(obj, invokeAttr, binder, index, culture);
                }

                public override Type PropertyType
                {
                    get { return _basePropertyInfo.PropertyType; }
                }

                /// <summary>
                /// This method is the key to this code. This is the actual set of the property
                /// And here, we call the Helper PropertyChanged, instead of calling the actual objects' on
                /// That means, we dont need to write code in the SET method of the properties in the class
                /// This code successfully emulates AOP features, but changin the Property at runtime, and
                /// Calling the property
                /// </summary>
                /// <param name="obj"></param>
                /// <param name="value"></param>
                /// <param name="invokeAttr"></param>
                /// <param name="binder"></param>
                /// <param name="index"></param>
                /// <param name="culture"></param>
                public override void SetValue(object obj, object value, BindingFlags invokeAttr, Binder binder, object[] index, System.Globalization.CultureInfo culture)
                {
                    // set the property. The passed "obj" is the instance of the CustomType object
                    _basePropertyInfo.SetValue(obj, value, invokeAttr, binder, index, culture);

                    //Get the ICustomTypeProvider interface and invoke the NotifyPropertyChanged method. 
                    ICustomTypeProvider ctp = obj as ICustomTypeProvider;
                    // The value is already set by this point, so a setter that throws means no
                    // notification is raised. The notification goes to the notifier of the object
                    // being set, found through that object's own GetCustomType, which need not be
                    // the notifier that produced this wrapper.
                    if (ctp != null)
                    {
                        CustomType cValue = ctp.GetCustomType() as CustomType;
                        // Nothing is raised when the object is not an ICustomTypeProvider, or when
                        // its custom type was not created by a PropertyChangedNotifier, but the
                        // value is still set.
                        if (cValue != null)
                        {
                            // Raises the property's own name. A DependencyCollection that listens
                            // on that notifier then raises each child recorded under that name.
                            cValue.PropertyChangedNotifier.NotifyPropertyChanged(_basePropertyInfo.Name);
                        }
                    }
                }

                #endregion

                #region Not Overridden properties

                public override Type DeclaringType
                {
                    get { return _basePropertyInfo.DeclaringType; }
                }

                /// <summary>
                /// Attributes are read from the real property, so DependentPropertyAttribute stays
                /// visible through the wrapper.
                /// </summary>
                public override object[] GetCustomAttributes(Type attributeType, bool inherit)
                {
                    return _basePropertyInfo.GetCustomAttributes(attributeType, inherit);
                }

                public override object[] GetCustomAttributes(bool inherit)
                {
                    return _basePropertyInfo.GetCustomAttributes(inherit);
                }

                public override bool IsDefined(Type attributeType, bool inherit)
                {
                    return _basePropertyInfo.IsDefined(attributeType, inherit);
                }

                public override string Name
                {
                    get { return _basePropertyInfo.Name; }
                }

                public override Type ReflectedType
                {
                    get { return _basePropertyInfo.ReflectedType; }
                }

                #endregion
            }
        }
    }
}
