/*
 * Attaches an IItemSeparator to an element through the Separator attached property and shows it at
 * a pointer position. When the property is set on an ItemsControl, the change callback records
 * that control against the separator in a shared static map held through weak references. It also
 * hides and unregisters the previous separator. The two-argument ShowSeparator uses the map to
 * hide every other known separator before showing the current one. Map access goes through the
 * WeakReferenceExtensions methods, which compare targets by reference and drop entries whose
 * targets were collected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Reflection;




namespace Infragistics.Controls.Grids
{
    public static class ItemsSeparatorProvider
    {
        #region Methods

            #region Private

        /// <summary>
        /// Only ItemsControl targets are registered; setting the property on any other element
        /// stores the value but leaves the map untouched. The new separator is registered before
        /// the old one is hidden and removed.
        /// </summary>
        private static void OnSeparatorChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ItemsControl itemsControl = obj as ItemsControl;
            if (itemsControl != null)
            {
                if (e.NewValue != null)
                {
                    IItemSeparator separator = e.NewValue as IItemSeparator;
                    if (separator != null)
                    {
                        RegisterSeparatorForItemsControl(separator, itemsControl);
                    }
                }

                if (e.OldValue != null)
                {
                    IItemSeparator separator = e.OldValue as IItemSeparator;
                    if (separator != null)
                    {
                        separator.Hide();
                        UnregisterSeparatorForItemsControl(separator, itemsControl);
                    }
                }
            }
        }

            #endregion // Private

            #region Public

        public static IItemSeparator GetSeparator(DependencyObject obj)
        {
            return (IItemSeparator)obj.GetValue(SeparatorProperty);
        }

        public static void SetSeparator(DependencyObject obj, IItemSeparator value)
        {
            obj.SetValue(SeparatorProperty, value);
        }

        /// <summary>
        /// Attaches the given separator if it differs from the current one, then shows it. Returns
        /// the separator that was attached before the call, which may be null, not the one just
        /// shown.
        /// </summary>
        public static IItemSeparator ShowSeparator(FrameworkElement parentControl, Point mousePosition, IItemSeparator separator)
        {
            IItemSeparator result = ItemsSeparatorProvider.GetSeparator(parentControl);
            if (result != separator)
            {
                ItemsSeparatorProvider.SetSeparator(parentControl, separator);
            }
            separator.Show(parentControl, mousePosition);
            return result;
        }

        /// <summary>
        /// Shows the attached separator only if it is registered in the map, which happens once it
        /// has been set on an ItemsControl; every other registered separator still alive is hidden
        /// first. Returns the attached separator, or null, whether or not it was shown.
        /// </summary>
        public static IItemSeparator ShowSeparator(FrameworkElement parentControl, Point mousePosition)
        {
            IItemSeparator separator = ItemsSeparatorProvider.GetSeparator(parentControl);
            if (separator != null && _separatorControls.ContainsKey(separator))
            {
                foreach(WeakReference weakSeparator in _separatorControls.Keys)
                {
                    IItemSeparator sep = weakSeparator.Target as IItemSeparator;
                    if (sep != null && sep.Equals(separator) == false)
                    {                        
                        sep.Hide();
                    }
                }
                separator.Show(parentControl, mousePosition);
            }
            return separator;
        }

        /// <summary>
        /// Reuses an already attached separator through the overload above. Otherwise it creates
        /// one by reflection, choosing the public constructor whose parameters match the runtime
        /// types of the arguments; passing one Color, for example, selects a constructor taking a
        /// Color. Returns null when separatorType does not implement IItemSeparator or no such
        /// constructor exists.
        /// </summary>
        public static IItemSeparator ShowSeparator(FrameworkElement parentControl, Point mousePosition, Type separatorType, params object[] constructorParameters)
        {
            IItemSeparator separator = ItemsSeparatorProvider.GetSeparator(parentControl);

            if (separator != null)
            {
                ShowSeparator(parentControl, mousePosition);
                return separator;
            }

            if (typeof(IItemSeparator).IsAssignableFrom(separatorType))
            {
                // With no arguments, params yields an empty array, so the parameterless
                // constructor is looked up, such as PanelItemsSeparator's default one.
                Type[] parameterTypes = constructorParameters == null ? Type.EmptyTypes : new Type[constructorParameters.Length];
                if (constructorParameters != null)
                {
                    for (int i = 0; i < constructorParameters.Length; i++)
                    {
                        parameterTypes[i] = constructorParameters[i].GetType();
                    }
                }
                ConstructorInfo constructor = separatorType.GetConstructor(parameterTypes);
                if (constructor != null)
                {
                    separator = (IItemSeparator)constructor.Invoke(constructorParameters);
                    ShowSeparator(parentControl, mousePosition, separator);
                    return separator;
                }
            }
            return null;
        }

        /// <summary>
        /// Keeps each ItemsControl at most once per separator. A separator seen for the first time
        /// gets a new entry, with both the key and the control wrapped in weak references.
        /// </summary>
        static void RegisterSeparatorForItemsControl(IItemSeparator separator, ItemsControl itemsControl)
        {
            IList<WeakReference> itemsControlsList;

            if (_separatorControls.TryGetValue(separator, out itemsControlsList))
            {
                if (itemsControlsList.Contains(itemsControl) == false)
                    itemsControlsList.Add(itemsControl);
            }
            else
            {
                List<ItemsControl> newItemsControlsList = new List<ItemsControl>() { itemsControl };
                _separatorControls.Add(separator, newItemsControlsList);
            }
        }

        /// <summary>
        /// Leaves the separator's entry in the map even when its list becomes empty, so the
        /// separator still counts as registered for the two-argument ShowSeparator.
        /// </summary>
        static void UnregisterSeparatorForItemsControl(IItemSeparator separator, ItemsControl itemsControl)
        {
            IList<WeakReference> itemsControlsList;
            if (_separatorControls.TryGetValue(separator, out itemsControlsList) && itemsControlsList.Contains(itemsControl))
            {
                itemsControlsList.Remove(itemsControl);
            }
        }

            #endregion // Public

        #endregion // Methods
        #region Properties
        /// <summary>
        /// Keys are weak references to separators, and values are weak references to the
        /// ItemsControls they are set on. WeakReference keys compare by instance, so lookups here
        /// all go through the scanning extension methods rather than the dictionary's own hashing.
        /// </summary>
        static Dictionary<WeakReference, IList<WeakReference>> _separatorControls = new Dictionary<WeakReference, IList<WeakReference>>();
        #endregion // Properties

        #region Dependency Properties

        public static readonly DependencyProperty SeparatorProperty =
                    DependencyProperty.RegisterAttached("Separator", typeof(IItemSeparator), typeof(ItemsSeparatorProvider), new PropertyMetadata(new PropertyChangedCallback(OnSeparatorChanged)));

        #endregion // Dependency Properties
    }
}
