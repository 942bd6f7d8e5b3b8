/*
 * Returns the declared values of an enum type as an array, built once by reflection and cached per
 * closed generic type. A non-enum type argument throws ArgumentException on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class EnumList<TEnumType>
    {
        private static TEnumType[] eumList;

        public static TEnumType[] GetValues()
        {
            Type type = typeof(TEnumType);
            if (!type.IsEnum) throw new ArgumentException();
            
            if (eumList == null)
            {
                var list = new List<TEnumType>();
                // IsLiteral keeps only the enum's constant fields and skips its instance value
                // field, so values come back in declaration order.
                foreach (FieldInfo field in type.GetFields().Where(field => field.IsLiteral))
                {
                    list.Add((TEnumType)field.GetValue(type));
                }
                eumList = list.ToArray();
            }
            return eumList;
        }
    }
}
