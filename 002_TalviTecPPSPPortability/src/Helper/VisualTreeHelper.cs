/*
 * Visual-tree search helpers. FindParent walks upward from an element's parent to the first
 * ancestor of a given type. The HitTest variants hit-test a point and then run FindParent on what
 * they hit. FindElementsInHostCoordinates collects every ContentControl ancestor of the topmost
 * hit. GetVisualDescendants flattens a subtree, and FindChild searches it depth-first for the
 * first match. HitTestAll and its callback share one static list, which is cleared at the start of
 * each call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

//For Z-order HitTest
using System.Windows.Controls;

using System.Windows.Resources;

using Point = System.Windows.Point;

namespace TalviTec.PPSP.Portability.Helper
{
    /// <summary>
    /// ポータビリティ版
    /// </summary>
    public static class VisualTreeHelper
    {
        public static T FindParent<T>(DependencyObject from) where T : class
        {
            T result = null;
            // The search starts at the parent, so `from` itself is never returned even when it is
            // a T. Reaching the root gives null.
            DependencyObject parent = System.Windows.Media.VisualTreeHelper.GetParent(from);

            if (parent is T)
            {
                result = parent as T;
            }
            else if (parent != null)
            {
                result = FindParent<T>(parent);
            }
            return result;
        }

        public static T HitTest<T>(MouseEventArgs e, Visual reference) where T : class
        {
            // The point is taken relative to reference, the same visual the point overload
            // hit-tests against.
            Point pt = e.GetPosition(reference as IInputElement);
            return HitTest<T>(pt, reference);
        }

        public static T HitTest<T>(Point pt, Visual reference) where T : class
        {

            // This returns only the topmost visual under the point.
            HitTestResult hitResult = System.Windows.Media.VisualTreeHelper.HitTest(reference, pt);

            if (hitResult != null)
            {
                // FindParent starts above the hit visual, so the hit visual itself never matches
                // T.
                return FindParent<T>(hitResult.VisualHit);

            }
            return null;
        }

        public static T HitTestAll<T>(MouseEventArgs e, Visual reference) where T : class
        { 
            Point pt = e.GetPosition(reference as IInputElement);
            return HitTestAll<T>(pt, reference);
        }

        /// <summary>
        /// <para>ヒットテストを行います。</para>
        /// <para>座標pt上でヒットした要素のうち、最初に見つかったT型の親要素を返却します</para>
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="reference"></param>
        /// <returns></returns>
        public static T HitTestAll<T>(Point pt, Visual reference) where T : class
        {
            hitResultsList.Clear();
            // The result callback returns Continue, so every visual under the point is collected,
            // topmost first.
            System.Windows.Media.VisualTreeHelper.HitTest(
                    reference,
                    null, // Filted Callback
                    new HitTestResultCallback(MyHitTestResult), // Test result Callback
                    new PointHitTestParameters(pt)
                );


            // Hits are tried in collection order, and the first hit with a T ancestor wins, even
            // if a lower hit has a nearer one.
            foreach (var result in hitResultsList)
            {
                var r = FindParent<T>(result.VisualHit);
                if (r != null)
                {
                    return r;
                }
            }


            return null;
        }

        /// <summary>
        /// This static list is shared by every HitTestAll call, whose results live here only until
        /// the next call clears it.
        /// </summary>
        static List<HitTestResult> hitResultsList = new List<HitTestResult>();

        static HitTestResultBehavior MyHitTestResult(HitTestResult result)
        {
            hitResultsList.Add(result);
            return HitTestResultBehavior.Continue;
        }


        /// <summary>
        /// 指定位置でヒットした要素の親にあたるContentControlを返す
        /// </summary>
        /// <param name="intersectingPoint"></param>
        /// <param name="subtree"></param>
        /// <returns></returns>
        public static IEnumerable<UIElement> FindElementsInHostCoordinates(Point intersectingPoint, UIElement subtree)
        {
            System.Windows.Media.HitTestResult result = System.Windows.Media.VisualTreeHelper.HitTest(subtree, intersectingPoint);
            System.Collections.Generic.List<System.Windows.Controls.ContentControl> rList = new List<ContentControl>();

            if (result != null)
            {
                // The hit visual itself is skipped. Collection starts with its parent, so the list
                // is ordered nearest ancestor first.
                var parent = System.Windows.Media.VisualTreeHelper.GetParent(result.VisualHit);
                while (true)
                {
                    if (parent is System.Windows.Controls.ContentControl)
                    {
                        rList.Add(parent as System.Windows.Controls.ContentControl);
                    }
                    // The null check comes after the type test, which a null parent fails, so the
                    // loop ends one step past the root.
                    if (parent == null)
                    {
                        break;
                    }
                    parent = System.Windows.Media.VisualTreeHelper.GetParent(parent);
                }
            }
            // The list of ContentControl is returned as IEnumerable of UIElement through interface
            // covariance. A miss gives an empty sequence, not null.
            return rList;
        }



        public static DependencyObject GetParent(DependencyObject reference)
        {
            return System.Windows.Media.VisualTreeHelper.GetParent(reference);
        }


        /// <summary>
        /// 指定要素のすべてのビジュアル子孫要素を再帰的に取得します。
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public static IEnumerable<DependencyObject> GetVisualDescendants(this DependencyObject element)
        {
            // Build up the Visual list
            List<DependencyObject> descendents = new List<DependencyObject>();

            // The order is pre-order: each child is followed by all its descendants before the
            // next sibling. Example: A with children B (which holds C) and D gives B, C, D.
            int child_max = System.Windows.Media.VisualTreeHelper.GetChildrenCount(element);

            for (int i = 0; i < child_max; i++)
            {
                DependencyObject child = System.Windows.Media.VisualTreeHelper.GetChild(element, i);

                // Add it to the list                        
                descendents.Add(child);
                IEnumerable<DependencyObject> childDescendents = child.GetVisualDescendants();

                // Add the lists together                                
                descendents = descendents.Concat(childDescendents).ToList();

            }

            return descendents;
        }



        /// <summary>
        /// 最初に見つかったT型の子孫要素の取得
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="element"></param>
        /// <returns></returns>
        public static T FindChild<T>(DependencyObject element) where T : DependencyObject
        {
            // The search is depth-first in pre-order: a child is tested before its subtree, and
            // the whole subtree before the next sibling. The element itself is never tested.
            int child_max = System.Windows.Media.VisualTreeHelper.GetChildrenCount(element);

            for (int i = 0; i < child_max; i++)
            {
                DependencyObject child = System.Windows.Media.VisualTreeHelper.GetChild(element, i);

                if (child is T)
                {
                    return (T)child;
                }

                // The recursive result is either null or already a T, so the cast below is safe.
                child = FindChild<T>(child);

                if (child != null)
                {
                    return (T)child;
                }

            }

            // Null means no descendant of type T exists.
            return null;
        }

    }
}
