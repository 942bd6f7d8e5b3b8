/*
 * Attribute that keeps one initial value, fixed at construction; code outside the class can read
 * it but not change it.
 */
using System;
using System.ComponentModel;

namespace TalviTec.PPSP.Foundation.Attrs
{
    public class DefaultValueAttribute : Attribute
    {
        public DefaultValueAttribute(object initialValue)
        {
            InitialValue = initialValue;
        }

        public object InitialValue { get; private set; }
    }
}
