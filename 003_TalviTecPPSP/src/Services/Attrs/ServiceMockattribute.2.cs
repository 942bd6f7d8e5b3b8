/*
 * Declares two attributes, each allowed once per interface, that keep the Type given to their
 * constructor in a publicly readable, privately set property.
 */
using System;

namespace TalviTec.PPSP.Services.Attrs
{
    #region ServiceMockAttribute

    using System;

    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
    public class ServiceMockAttribute : Attribute
    {       
        /// <summary>
        /// Stores t as given, so a null argument is kept as null.
        /// </summary>
        public ServiceMockAttribute(Type t) { MockType = t; }
        public Type MockType { get; private set; }
    };
    #endregion

    #region ServiceImplAttribute

    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
    public class ServiceImplAttribute : Attribute
    {       
        public ServiceImplAttribute(Type t) { ImplType = t; }
        public Type ImplType { get; private set; }
    };
    #endregion
}
