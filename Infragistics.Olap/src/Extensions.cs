/*
 * Provides reflection-driven LINQ helpers that call Queryable.GroupBy and Enumerable.ToList for
 * element types known only at run time, a converter from a two-dimensional array to a list of
 * rows, and helpers that let lists and dictionaries hold objects and UI elements through weak
 * references. The open generic methods are looked up once into static fields and closed over
 * concrete types per call. The weak-reference helpers prune entries whose targets have been
 * collected while they scan. They walk indices from the end so that a removal never shifts an
 * entry that has not yet been visited.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace Infragistics.Olap
{

    internal static  class Extensions
    {
        /// <summary>
        /// Takes the first generic GroupBy with two parameters, which is the source plus
        /// key-selector form; First throws if the lookup finds nothing.
        /// </summary>
        static MethodInfo groupByMethodInfo = typeof(Queryable).GetMethods().Where(m => m.Name == "GroupBy" && m.IsGenericMethod && m.GetParameters().Count() == 2).First();
        static MethodInfo toListMethodInfo = typeof(Enumerable).GetMethods().Where(m => m.Name == "ToList" && m.IsGenericMethod).First();


       
        [System.ComponentModel.Browsable(false)]
        internal static IEnumerable GroupBy(this IEnumerable items, LambdaExpression groupByExpression, Type sourceType, Type keyType)
        {
            // AsQueryable lets the expression tree be passed as Queryable expects. The lambda must
            // take sourceType and return keyType, or Invoke fails.
            return (IEnumerable)groupByMethodInfo.MakeGenericMethod(sourceType, keyType).Invoke(null, new object[] { items.AsQueryable(), groupByExpression });

        }
        

        /// <summary>
        /// Returns the closed ToList so a caller can reuse it with the MethodInfo overload of
        /// ToList instead of calling MakeGenericMethod each time.
        /// </summary>
        static internal MethodInfo GetToListMethod(Type sourceType)
        {
            return toListMethodInfo.MakeGenericMethod(sourceType);
        }

        static internal IList ToList(this IEnumerable source, MethodInfo methodInfo)
        {
            return (IList)methodInfo.Invoke(null, new object[] { source });
        }
        static internal IList ToList(this IEnumerable source, Type sourceType )
        {
            return (IList)toListMethodInfo.MakeGenericMethod(sourceType).Invoke(null, new object[] { source });
        }

    
         /// <summary>
         /// Each first-dimension index becomes one array of GetLength(1) elements: a 2x3 array
         /// yields a list of two 3-element arrays, and an array with zero rows yields an empty
         /// list.
         /// </summary>
         static internal List<T[]> ToList<T>(this T[,] arrray)
         {
             List<T[]> list = new List<T[]>();
             
             for (int i = 0; i < arrray.GetLength(0); i++)
             {
                 T[] tuple = new T[arrray.GetLength(1)];
                 for (int j = 0; j < arrray.GetLength(1); j++)
                 {
                     tuple[j] = arrray[i, j];
                 }
                 list.Add(tuple);
             }
             return list;
         }
       
    }

    internal static class WeakReferenceExtensions
    {
        #region Linked list
        public static void Add(this IList<WeakReference> list, object item)
        {
            
            list.Add(new WeakReference(item));
        }

        public static bool Contains(this IList<WeakReference> list, object item)
        {

            for (int i = list.Count - 1; i > -1; i--)
            {
                //never be less thant zero!!!

                if (list[i].IsAlive == false)
                {
                    list.RemoveAt(i);
                    continue;
                }

                // Both operands are object, so this compares references and ignores any overridden
                // Equals.
                if (list[i].Target == item)
                {
                    return true;
                }
            }
            return false;
        }
        public static bool Remove(this IList<WeakReference> list, object item)
        {
            bool retVal = false;
            for (int i = list.Count - 1; i > -1; i--)
            {
                //never be less thant zero!!!
                if (retVal == false)
                {
                    // Once a match is seen, retVal stays true while the loop goes on. Every
                    // matching entry is removed, not just the first, along with dead ones.
                    retVal = (list[i].Target == item);
                }
                if (list[i].IsAlive == false || list[i].Target == item)
                {
                    list.RemoveAt(i);
                }
            }
            return retVal;
        }
        public static IEnumerable<T> GetItems<T>(this IList<WeakReference> list)
        {
            IList<T> retVal = new List<T>();
            // Walking backwards returns the live targets in reverse insertion order.
            for (int i = list.Count - 1; i > -1; i--)
            {
                //!!!never be less thant zero!!!
                if (list[i].Target == null)
                {
                    list.RemoveAt(i);
                }
                else
                {
                    retVal.Add((T)list[i].Target);
                }
            }
            return retVal;
        }
        #endregion Linked list

        #region Dictionary

        /// <summary>
        /// WeakReference keys compare by reference, so a new WeakReference never finds this key
        /// through the dictionary itself; lookups must use the scanning helpers below.
        /// </summary>
        public static void Add(this Dictionary<WeakReference, IList<WeakReference>> list, System.Windows.UIElement key, IList<System.Windows.UIElement> value)
        {
            List<WeakReference> wrValue = new List<WeakReference>();
            foreach (var v in value)
            {
                wrValue.Add(new WeakReference(v));
            }
            list.Add(new WeakReference(key), wrValue);
        }
        public static void Remove(this Dictionary<WeakReference, IList<WeakReference>> list, System.Windows.UIElement key)
        {
            // The keys are copied first because removing from the dictionary while enumerating
            // Keys would throw.
            IList<WeakReference> strHandles = list.Keys.ToList();
            for (int i = strHandles.Count - 1; i > -1; i--)
            {
                //never be less thant zero!!!

                if (strHandles[i].Target == null || strHandles[i].Target == key)
                {
                    list.Remove(strHandles[i]);
                }

            }
        }
        public static bool ContainsKey(this Dictionary<WeakReference, IList<WeakReference>> list, System.Windows.UIElement key)
        {
            IList<WeakReference> strHandles = list.Keys.ToList();
            for (int i = strHandles.Count - 1; i > -1; i--)
            {
                //never be less thant zero!!!
                if (strHandles[i].Target == null)
                {
                    list.Remove(strHandles[i]);

                }
                else if (strHandles[i].Target == key)
                {
                    return true;
                }

            }
            return false;
        }

           

        public static bool TryGetValue(this Dictionary<WeakReference, IList<WeakReference>> list, System.Windows.UIElement key, out IList<WeakReference> items)
        {
            items = null;
            IList<WeakReference> strHandles = list.Keys.ToList();
            for (int i = strHandles.Count - 1; i > -1; i--)
            {
                //never be less thant zero!!!
                if (strHandles[i].Target == null)
                {
                    list.Remove(strHandles[i]);
                    continue;
                }

                if (strHandles[i].Target == key)
                {
                    items = list[strHandles[i]];
                    // A key whose value list is null is treated as absent, and the scan goes on to
                    // the remaining keys.
                    if (items != null)
                    {
                        return true;
                    }
                }
            }
            return false;
        } 
        #endregion Dictionary
    }
}
