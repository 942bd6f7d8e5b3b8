/*
 * Checks uint collections for consecutive values or for containing 1, and shows an OK warning when
 * a validation predicate holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ValidateUtility
    {
        /// <summary>
        /// Null or empty counts as sequential; otherwise the values are sorted, so {3,1,2} passes,
        /// while a duplicate such as {1,1,2} fails on a difference of 0.
        /// </summary>
        public static bool IsSequencial(ICollection<uint> collection)
        {
            bool result = true;

            if (collection == null || !collection.Any())
            {
                return result;
            }

            var list = collection.OrderBy(i => i).ToList();
            int totalIndex = list.Count - 1;
            for (int i = 0; i < totalIndex; i++)
            {
                if (i == totalIndex) break;

                if (list[i + 1] - list[i] != 1)
                {
                        result = false;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Null or empty passes; otherwise only the presence of 1 matters, so {1,5} passes.
        /// </summary>
        public static bool IsOneBasedNumber(ICollection<uint> collection)
        {
            if (collection == null || !collection.Any())
            {
                return true;
            }

            return collection.Any(i => i == 1);
        }

        /// <summary>
        /// The predicate describes the failure: when it returns true, the warning tagged msgTag is
        /// shown and the result is false.
        /// </summary>
        public static bool Validate(Func<bool> predicate, string msgTag)
        {
            if (predicate())
            {
                AsyncMessage.ShowWarningMessage((s,e)=>{ }, (int)ASyncMessageButtons.OK, msgTag);
                return false;
            }
            return true;
        }
    }
}
