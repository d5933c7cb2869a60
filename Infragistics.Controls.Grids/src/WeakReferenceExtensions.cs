/*
 * Extension methods that let lists and dictionaries of WeakReference be queried by their live
 * targets. Each scan compares targets by reference and removes entries whose target has been
 * collected. They are chosen over the collections' own members whenever the argument is not itself
 * a WeakReference, as in ItemsSeparatorProvider's map.
 */
namespace Infragistics.Controls.Grids
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// These extension methods ensure that weak references are dereferenced and removed
    /// from a collection or a dictionary before any access to the collection.
    /// </summary>
    static class WeakReferenceExtensions
    {
        public static void Add(this IList<WeakReference> list, UIElement item)
        {
            list.Add(new WeakReference(item));
        }

        public static bool Contains(this IList<WeakReference> list, UIElement item)
        {
            // Scans from the end so that RemoveAt does not shift unvisited entries. It returns at
            // the first match, so dead entries at lower indexes remain until a later scan.
            for (int i = list.Count - 1; i > -1; i--)
            {
                if (list[i].Target == null)
                    list.RemoveAt(i);
                else if (list[i].Target == item)
                    return true;
            }
            return false;
        }

        public static void Remove(this IList<WeakReference> list, UIElement item)
        {
            for (int i = list.Count - 1; i > -1; i--)
            {
                // Unlike Contains, this runs to the start, removing every entry for item as well
                // as every dead one.
                if (list[i].Target == null || list[i].Target == item)
                    list.RemoveAt(i);
            }
        }

        /// <summary>
        /// Wraps the key and each element of value in new WeakReference objects, so later lookups
        /// must go through the scanning methods below rather than the dictionary's own ones.
        /// </summary>
        public static void Add(this Dictionary<WeakReference, IList<WeakReference>> list, object key, IList value)
        {
            List<WeakReference> items = new List<WeakReference>();
            foreach (var item in value)
            {
                items.Add(new WeakReference(item));
            }
            list.Add(new WeakReference(key), items);
        }

        public static void Remove(this Dictionary<WeakReference, IList<WeakReference>> list, object key)
        {
            // The keys are copied first because removing from the dictionary while enumerating its
            // Keys would throw.
            IList<WeakReference> weakKeys = list.Keys.ToList();
            for (int i = weakKeys.Count - 1; i > -1; i--)
            {
                if (weakKeys[i].Target == null || weakKeys[i].Target == key)
                    list.Remove(weakKeys[i]);
            }
        }

        public static bool ContainsKey(this Dictionary<WeakReference, IList<WeakReference>> list, object key)
        {
            IList<WeakReference> weakKeys = list.Keys.ToList();
            for (int i = weakKeys.Count - 1; i > -1; i--)
            {
                if (weakKeys[i].Target == null)
                    list.Remove(weakKeys[i]);
                else if (weakKeys[i].Target == key)
                    return true;
            }
            return false;
        }

        public static bool TryGetValue(this Dictionary<WeakReference, IList<WeakReference>> list, object key, out IList<WeakReference> items)
        {
            items = null;
            IList<WeakReference> weakKeys = list.Keys.ToList();
            for (int i = weakKeys.Count - 1; i > -1; i--)
            {
                if (weakKeys[i].Target == null)
                    list.Remove(weakKeys[i]);
                else if (weakKeys[i].Target == key)
                {
                    items = list[weakKeys[i]];
                    // A matching key whose list is null is not reported; the scan continues and
                    // returns false unless another key matches.
                    if (items != null)
                        return true;
                }
            }
            return false;
        }
    }
}
