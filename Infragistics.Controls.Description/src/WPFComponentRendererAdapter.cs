/*
 * Lets a type description context build and update a WPF object tree through reflection. Type
 * names are turned into CLR types through metadata or an assembly scan, and scan hits are cached
 * per adapter. Properties are set, read and reset along dotted paths, replacing missing or frozen
 * intermediate objects along the way. List-valued collections are edited in place, while
 * array-valued ones are rebuilt and reassigned through SetPropertyValue. The container passed to
 * the root and thread methods must be a Panel, and the casts throw for anything else.
 */
using Infragistics.Controls.Description;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Reflection;
using System.Windows;
using System.Collections.ObjectModel;
using System.Windows.Media;
using System.Windows.Threading;
using System.Threading;

namespace Infragistics.Controls.Description {
    /// <summary>
    /// Wraps TypeDescription's ComponentRendered interface for one frameworks elements.
    /// </summary>
    internal class WPFComponentRendererAdapter : IComponentRendererAdapter
    {
        /// <summary>
        /// Maps a type name to its resolved Type. Only types found by scanning loaded assemblies
        /// are stored here, so a cache hit skips those scans on later calls.
        /// </summary>
        private Dictionary<string, Type> _qualifiedNames = new Dictionary<string, Type>();

        /// <summary>
        /// Resolves a name in stages: first the cache, then the metadata's "_qualifiedName" entry
        /// through Type.GetType, then scans of loaded assemblies. It returns null when every stage
        /// fails.
        /// </summary>
        internal Type GetTypeFromName(string type, TypeDescriptionContext context)
        {
            // The metadata lookup runs before the cache check, so it happens even on a cache hit.
            TypeDescriptionMetadata md = context.GetMetadata(type, "_qualifiedName");

            if (_qualifiedNames.ContainsKey(type)) {
                return _qualifiedNames[type];
            }

            if (md != null)
            {
                string qualifiedName = md.SpecificExternalType;
                Type t = Type.GetType(qualifiedName);
				// A type that resolves from an assembly whose full name contains ".Excel" is
				// dropped, so the scan below can look for a type with the same name elsewhere.
				if (t != null && t.Assembly != null && t.Assembly.FullName.Contains(".Excel"))
				{
					t = null;
				}
                if (t == null)
                {
                    // if we aren't pulling this type back from where it originated from, see if it is in one of the loaded bits for the scene?
                    foreach (var z in System.AppDomain.CurrentDomain.GetAssemblies())
                    {
						// Only assemblies whose name contains "Infragistics" and not ".Excel" are
						// searched here, matching each type's full name against the qualified name
						// from the metadata.
						if (z.FullName.Contains("Infragistics") && !z.FullName.Contains(".Excel"))
                        {
                            // GetTypes can throw for an assembly whose types fail to load. The
                            // empty catch skips that assembly and moves on to the next one.
                            try
                            {
                                foreach (var k in z.GetTypes())
                                {
                                    if (k.FullName == qualifiedName)
                                    {
                                        _qualifiedNames[type] = k;
                                        return k;
                                    }
                                }
                            }
                            catch {
                                
                            }
                        }
                    }
                }

                // Reached either with the Type.GetType result, which is not cached, or with null
                // when the scan found nothing.
                return t;
            }
            else
            {
                // Without metadata the match is on the short name, so the first Infragistics type
                // with that name, in assembly enumeration order, wins.
                foreach (var z in System.AppDomain.CurrentDomain.GetAssemblies())
                {
					if (z.FullName.Contains("Infragistics") && !z.FullName.Contains(".Excel"))
                    {
                        try
                        {
                            foreach (var k in z.GetTypes())
                            {
                                if (k.Name == type)
                                {
                                    _qualifiedNames[type] = k;
                                    return k;
                                }
                            }
                        }
                        catch {
                                
                        }
                    }
                }

                // Last resort: any loaded assembly, matching a short name in a namespace that
                // starts with "System". For example, "String" can resolve to System.String.
                foreach (var z in System.AppDomain.CurrentDomain.GetAssemblies())
                {   
                    try
                    {
                        foreach (var k in z.GetTypes())
                            if (k.Namespace != null && k.Namespace.StartsWith("System") && k.Name == type)
                            {
                                _qualifiedNames[type] = k;
                                return k;
                            }
                    }
                    catch {
                                
                    }
                }

                return null;
            }
        }


        public Type GetObjectType(string type, TypeDescriptionContext context)
        {
            return this.GetTypeFromName(type, context);
        }

        public Type GetDescriptionObjectType(string type, TypeDescriptionContext context)
        {
            // For example, "ArcGISOnlineMapImagery" is looked up as
            // "ArcGISOnlineMapImageryDescription" through the same staged resolution.
            return GetTypeFromName(type + "Description", context);
        }

        /// <summary>
        /// Copies the items in input order. Each element is unboxed to Color, so an element of any
        /// other type throws InvalidCastException.
        /// </summary>
        public object CreateColorCollection(object[] colors)
        {
            ObservableCollection<Color> col = new ObservableCollection<Color>();
            for (int i = 0; i < colors.Length; i++)
            {
                col.Add((Color)colors[i]);
            }
            return col;
        }

        /// <summary>
        /// Each element is cast to Brush, so a non-brush element throws before the collection is
        /// returned.
        /// </summary>
        public object CreateBrushCollection(object[] brushes)
        {
            BrushCollection col = new BrushCollection();
            for (int i = 0; i < brushes.Length; i++)
            {
                col.Add((Brush)brushes[i]);
            }
            return col;
        }

        /// <summary>
        /// Returns null when the name does not resolve. Otherwise the type needs a public
        /// parameterless constructor, or Activator.CreateInstance throws.
        /// </summary>
        public object CreateObject(string type, object container, TypeDescriptionContext context)
        {
            Type t = this.GetObjectType(type, context);

            if (t == null)
            {
                return null;
            }

            return Activator.CreateInstance(t);
        }

        /// <summary>
        /// Enum.Parse here is case-sensitive and throws on an unknown name. When the type does not
        /// resolve or is not an enum, the original string is returned unchanged.
        /// </summary>
        public object CoerceToEnum(string type, TypeDescriptionContext context, string value)
        {
            Type t = this.GetObjectType(type, context);

            if (t != null && t.IsEnum)
            {
                return Enum.Parse(t, value);
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// The container must be a Panel. The action runs inline on the Panel's dispatcher thread;
        /// from any other thread it is queued with BeginInvoke and this method returns before it
        /// runs.
        /// </summary>
        public void OnUIThread(object container, Action action)
        {
            Panel c = (Panel)container;

            if (c.Dispatcher.Thread == Thread.CurrentThread)
            {
                action();
            }
            else
            {
                c.Dispatcher.BeginInvoke(DispatcherPriority.Normal, action);
            }
        }


        /// <summary>
        /// When the target's property is null, a new collection of the metadata's SpecificType is
        /// created, filled from value and assigned. Otherwise the existing collection is cleared
        /// and refilled, so the target keeps the same instance. In both cases value must be an
        /// IList.
        /// </summary>
        public void SetOrUpdateCollectionOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, TypeDescriptionContext context, object target, object value)
        {
            object dataSource = this.GetPropertyValue(target, propertyName);
            if (dataSource == null)
            {
                 IList col = (IList)this.CreateObject(propertyMetadata.SpecificType, container, context);
                 IList valueCol = (IList)value;
                 for (int i = 0; i < valueCol.Count; i++)
                 {
                     col.Add(valueCol[i]);
                 }

                this.SetPropertyValue(target, propertyName, col, null);
            }
            else
            {
                IList valueCol = (IList)value;
                IList col = (IList)dataSource;
                col.Clear();
                for (int i = 0; i < valueCol.Count; i++)
                {
                    col.Add(valueCol[i]);
                }
            }
        }

        /// <summary>
        /// Only a Freezable can be frozen, so null and every other object report false. The path
        /// walkers use this result to replace frozen intermediates, which cannot be modified.
        /// </summary>
        private bool IsFrozen(object val)
        {
            if (val == null)
            {
                return false;
            }

            if (val is Freezable)
            {
                return ((Freezable)val).IsFrozen;
            }

            return false;
        }

        /// <summary>
        /// Walks a dotted path one segment per loop. For "A.B.C" it reads A, makes A the target and
        /// "B.C" the name, does the same for B, and then sets C on B.
        /// </summary>
        public void SetPropertyValue(object target, string propertyName, object value, object oldValue)
        {
            while (propertyName.Contains("."))
            {
                string[] parts = propertyName.Split('.');
                object part = this.GetPropertyValue(target, parts[0]);
                // An existing, unfrozen intermediate object is reused as the next target.
                if (part != null && !IsFrozen(part))
                {
                    propertyName = "";

                    for (int i = 1; i < parts.Length; i++)
                    {
                        if (i > 1)
                        {
                            propertyName += ".";
                        }

                        propertyName += parts[i];
                    }
                    target = part;
                }
                else
                {
                    // A missing or frozen intermediate is replaced by a default-constructed
                    // instance of its declared type, assigned to the current target, and then
                    // walked into. Values held by the frozen original are not copied.
                    part = Activator.CreateInstance(this.GetPropertyType(target, parts[0]));
                    this.SetPropertyValue(target, parts[0], part, null);

                    propertyName = "";

                    for (int i = 1; i < parts.Length; i++)
                    {
                        if (i > 1)
                        {
                            propertyName += ".";
                        }

                        propertyName += parts[i];
                    }
                    target = part;
                }
            }

            PropertyInfo pi = target.GetType().GetProperty(propertyName);
            // Name fallback: a name ending in "TextColor" retries with "Foreground", so
            // "LabelTextColor" becomes "LabelForeground".
            if (pi == null && propertyName.EndsWith("TextColor"))
            {
                pi = target.GetType().GetProperty(propertyName.Replace("TextColor", "Foreground"));
            }

            // With no matching property, the name is tried as an event. A delegate value
            // subscribes it, and a null value with a non-null oldValue unsubscribes the old
            // delegate. Any other combination, or no matching event, leaves the target unchanged.
            if (pi == null)
            {
                EventInfo ev = target.GetType().GetEvent(propertyName);
                if (ev != null)
                {
                    if (value != null && value is Delegate)
                    {
                        ev.AddEventHandler(target, (Delegate)value);
                    }
                    else
                        if (value == null && oldValue != null)
                        {
                            ev.RemoveEventHandler(target, (Delegate)oldValue);
                        }
                }
                return;
            }
            // Uses the public instance property's setter, so value must be assignable to that
            // property's type.
            pi.SetValue(target, value, null);
        }

        /// <summary>
        /// Uses the same path walk as SetPropertyValue but without the frozen check. The last
        /// segment must name a public property on the object reached.
        /// </summary>
        public object GetPropertyValue(object target, string propertyName)
        {
            while (propertyName.Contains("."))
            {
                string[] parts = propertyName.Split('.');
                object part = this.GetPropertyValue(target, parts[0]);
                if (part != null)
                {
                    propertyName = "";

                    for (int i = 1; i < parts.Length; i++)
                    {
                        if (i > 1)
                        {
                            propertyName += ".";
                        }

                        propertyName += parts[i];
                    }
                    target = part;
                }
                else
                {
                    // For a null intermediate, a fresh instance is created and walked into without
                    // being assigned to the target. The returned value therefore comes from that
                    // new default object.
                    part = Activator.CreateInstance(this.GetPropertyType(target, parts[0]));

                    propertyName = "";

                    for (int i = 1; i < parts.Length; i++)
                    {
                        if (i > 1)
                        {
                            propertyName += ".";
                        }

                        propertyName += parts[i];
                    }
                    target = part;
                }
            }

            return target.GetType().GetProperty(propertyName).GetValue(target, null);
        }

        /// <summary>
        /// The container must be a Panel. The root is its first child, or null when the Panel has
        /// no children.
        /// </summary>
        public object GetRootObject(object container)
        {
            Panel p = (Panel)container;

            if (p.Children.Count > 0)
            {
                return p.Children[0];
            }

            return null;
        }

        private Type GetPropertyType(object target, string propertyName)
        {
            return target.GetType().GetProperty(propertyName).PropertyType;
        }
        /// <summary>
        /// Removes all children and then calls the continuation synchronously with false before
        /// returning.
        /// </summary>
        public void ClearContainer(object container, TypeDescriptionContext context, Action<bool> continueActions)
        {
            var p = (Panel)container;

            p.Children.Clear();
            continueActions(false);
        }

        /// <summary>
        /// Calls forItem once per element in index order. Arrays implement IList, so they are
        /// handled by the first branch too. Null and non-list values produce no calls.
        /// </summary>
        public void ForPropertyValueItem(object target, string propertyName, Action<object> forItem)
        {
            object val = this.GetPropertyValue(target, propertyName);
            if (val is IList)
            {
                IList list = (IList)val;
                for (int i = 0; i < list.Count; i++)
                {
                    forItem(list[i]);
                }
            }
            else if (val is Array)
            {
                object[] list = (object[])val;
                for (int i = 0; i < list.Length; i++)
                {
                    forItem(list[i]);
                }
            }
        }

        /// <summary>
        /// Lists are cleared in place. An array cannot shrink, so the property is set to null
        /// instead, with the old array passed as oldValue.
        /// </summary>
        public void ClearCollection(object target, string propertyName, TypeDescriptionMetadata metadata)
        {
            object val = this.GetPropertyValue(target, propertyName);
            // The !(val is Array) test keeps arrays out of the in-place branch even though arrays
            // implement IList.
            if (val is IList && !(val is Array))
            {
                IList list = (IList)val;
                list.Clear();
            }
            else if (val is Array)
            {
                this.SetPropertyValue(target, propertyName, null, val);
            }
        }

        /// <summary>
        /// For a list, Insert is called directly, so newIndex must be between 0 and Count.
        /// </summary>
        public void AddItemToCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item)
        {
            object val = this.GetPropertyValue(target, propertyName);
            Type t = this.GetPropertyType(target, propertyName);
            Type eT = t.GetElementType();
            if (val is IList && !(val is Array))
            {
                IList list = (IList)val;
                list.Insert(newIndex, item);
            }
            else if (val is Array)
            {
                // An array is rebuilt. For example, [a,b] with c inserted at 1 becomes [a,c,b], a
                // new array of length 3 that is assigned through SetPropertyValue with the old
                // array as oldValue.
                IList list = (IList)val;
                List<object> items = new List<object>();
                for (int i = 0; i < list.Count; i++)
                {
                    items.Add(list[i]);
                }

                items.Insert(newIndex, item);
                // Activator.CreateInstance on an array type with one int argument creates an array
                // of that length. The cast to object[] needs a reference element type.
                object[] nl = (object[])Activator.CreateInstance(t, list.Count + 1);
                for (int i = 0; i < nl.Length; i++)
                {
                    nl[i] = items[i];
                }
                this.SetPropertyValue(target, propertyName, nl, val);
            }
        }

        /// <summary>
        /// Walks the dotted path exactly as SetPropertyValue does, including replacing missing or
        /// frozen intermediates, before clearing the final property.
        /// </summary>
        public void ResetPropertyOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, object target)
        {            
            while (propertyName.Contains("."))
            {
                string[] parts = propertyName.Split('.');
                object part = this.GetPropertyValue(target, parts[0]);
                if (part != null && !IsFrozen(part))
                {
                    propertyName = "";

                    for (int i = 1; i < parts.Length; i++)
                    {
                        if (i > 1)
                        {
                            propertyName += ".";
                        }

                        propertyName += parts[i];
                    }
                    target = part;
                }
                else
                {
                    part = Activator.CreateInstance(this.GetPropertyType(target, parts[0]));
                    this.SetPropertyValue(target, parts[0], part, null);

                    propertyName = "";

                    for (int i = 1; i < parts.Length; i++)
                    {
                        if (i > 1)
                        {
                            propertyName += ".";
                        }

                        propertyName += parts[i];
                    }
                    target = part;
                }
            }

            // Looks for a public static field named after the property plus "Property", inherited
            // fields included, following the WPF dependency property convention. For example,
            // "Foreground" becomes "ForegroundProperty".
            var f = target.GetType().GetField(propertyName + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            if (f == null && propertyName.EndsWith("TextColor"))
            {
                f = target.GetType().GetField(propertyName.Replace("TextColor", "Foreground") + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            }

            // ClearValue drops the local value, so the property falls back to its style, inherited
            // or default value. If no field is found, nothing happens. The target must be a
            // DependencyObject.
            if (f != null)
            {
                var p = (DependencyProperty)f.GetValue(null);

                DependencyObject dO = (DependencyObject)target;
                dO.ClearValue(p);
            }
        }

        /// <summary>
        /// Lists get the slot assigned in place. Arrays are copied at the same length with the slot
        /// replaced, then reassigned, so the owner receives a new array instance.
        /// </summary>
        public void ReplaceItemInCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item)
        {
            object val = this.GetPropertyValue(target, propertyName);
            Type t = this.GetPropertyType(target, propertyName);
            Type eT = t.GetElementType();
            if (val is IList && !(val is Array))
            {
                IList list = (IList)val;
                list[newIndex] = item;
            }
            else if (val is Array)
            {
                IList list = (IList)val;
                List<object> items = new List<object>();
                for (int i = 0; i < list.Count; i++)
                {
                    items.Add(list[i]);
                }

                items[newIndex] = item;
                object[] nl = (object[])Activator.CreateInstance(t, list.Count);
                for (int i = 0; i < nl.Length; i++)
                {
                    nl[i] = items[i];
                }
                this.SetPropertyValue(target, propertyName, nl, val);
            }
        }

        /// <summary>
        /// The object is created before the Panel is cleared, but it is added only if it is a
        /// UIElement. Any other result leaves the Panel empty. The continuation is then called
        /// synchronously with false.
        /// </summary>
        public void ReplaceRootItem(object container, string type, TypeDescriptionContext context, Action<bool> continueActions)
        {
            object item = this.CreateObject(type, container, context);

            Panel p = (Panel)container;

            p.Children.Clear();

            if (item is UIElement)
            {
                p.Children.Add((UIElement)item);
            }

            continueActions(false);
        }

        /// <summary>
        /// For a list, RemoveAt is called in place. An array is rebuilt one shorter: [a,b,c] with
        /// index 0 removed becomes a new [b,c] array of length 2.
        /// </summary>
        public void RemoveItemFromCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int oldIndex)
        {
            object val = this.GetPropertyValue(target, propertyName);
            Type t = this.GetPropertyType(target, propertyName);
            Type eT = t.GetElementType();
            if (val is IList && !(val is Array))
            {
                IList list = (IList)val;
                list.RemoveAt(oldIndex);
            }
            else if (val is Array)
            {
                IList list = (IList)val;
                List<object> items = new List<object>();
                for (int i = 0; i < list.Count; i++)
                {
                    items.Add(list[i]);
                }

                items.RemoveAt(oldIndex);
                object[] nl = (object[])Activator.CreateInstance(t, list.Count - 1);
                for (int i = 0; i < nl.Length; i++)
                {
                    nl[i] = items[i];
                }
                this.SetPropertyValue(target, propertyName, nl, val);
            }
        }

        /// <summary>
        /// Behaves the same as ClearContainer: it removes all children and then continues
        /// synchronously with false.
        /// </summary>
        public void RemoveRootItem(object container, TypeDescriptionContext context, Action<bool> continueActions)
        {            
            Panel p = (Panel)container;

            p.Children.Clear();
            continueActions(false);
        }

        /// <summary>
        /// Returns at once. The methods above write to the target directly, and the only field is
        /// the type cache, so there is nothing pending to flush.
        /// </summary>
        public void FlushChanges(object container)
        {
            return;
        }
    }
}
