/*
 * Returns the member name from a lambda, for example () => Width gives "Width"; if the body is not
 * a member access, the cast throws.
 */
using System;
using System.Linq.Expressions;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// プロパティ名を式から取り出す (変更通知用)
    /// </summary>
    public static class CallerHelper
    {
        public static string GetPropertyName<T>(Expression<Func<T>> property)
        {
            return ((MemberExpression)property.Body).Member.Name;
        }
    }
}
