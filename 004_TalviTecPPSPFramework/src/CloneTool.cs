using System;
using System.Reflection;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// Copies every public property value from oldObj onto newObj by reflection. Nothing is copied
    /// when both are equal or of different runtime types; a read-only property makes SetValue
    /// throw.
    /// </summary>
    public class CloneTool
    {
        public static void CloneEntityObject(object oldObj, object newObj)
        {
            if (oldObj.Equals(newObj))
            {
                return;
            }

            if (oldObj.GetType() != newObj.GetType())
            {
                return;
            }

            PropertyInfo[] PropertyInfos = oldObj.GetType().GetProperties();
            foreach (PropertyInfo PropertyInfo in PropertyInfos)
            {
                newObj.GetType().GetProperty(PropertyInfo.Name).SetValue(newObj, oldObj.GetType().GetProperty(PropertyInfo.Name).GetValue(oldObj, null), null);
            }
        }
    }
}
