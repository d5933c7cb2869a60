using System.Collections.ObjectModel;
using System;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides a collection that contains NodeBinders.
    /// </summary>
    public class NodeBinderCollection : ObservableCollection<NodeBinder>
    {
        [System.Runtime.CompilerServices.WeakAttribute]
        private XamTreemap _treemap;

        /// <summary>
        /// Creates a NodeBinderCollection instance.
        /// </summary>
        public NodeBinderCollection()
        {
        }

        /// <summary>
        /// The first binder in collection order wins. A binder for a base type placed before one
        /// for a derived type will claim the derived items. The item must not be null.
        /// </summary>
        internal NodeBinder GetNodeBinder(object item)
        {
            foreach (NodeBinder binder in this)
            {
                bool match = false;
                DoesMatch(item.GetType(), binder.TargetTypeName, out match);
                if (match)
                {
                    return binder;
                }
            }
            return null;
        }

        [System.Runtime.CompilerServices.WeakAttribute]
        internal XamTreemap Treemap
        {
            get { return _treemap; }
            // Pushes the treemap to every existing binder so their change handlers can call
            // UpdateBindings.
            set
            {
                _treemap = value;
                foreach (NodeBinder binder in this)
                {
                    binder.Treemap = value;
                }
            }
        }

        /// <summary>
        /// Compares simple type names without namespaces, walking up the base-class chain. The walk
        /// stops at a type named "Object" with no match, so TargetTypeName "Object" never matches.
        /// </summary>
        private void DoesMatch(Type type, string itemTypeName, out bool result)
        {
            if (type.Name == "Object")
            {
                result = false;
                return;
            }
            if (type.Name == itemTypeName)
            {
                result = true;
                return;
            }
            DoesMatch(type.BaseType, itemTypeName, out result);
        }

        protected override void InsertItem(int index, NodeBinder item)
        {
            // Attached before the base insert, so handlers raised by CollectionChanged already see
            // the treemap. Treemap may still be unset here, in which case the grid step below is
            // skipped.
            item.Treemap = Treemap;
            base.InsertItem(index, item);
            // Adds the binder as a child element of the treemap's grid. The Contains check avoids
            // adding the same binder twice.
            if (Treemap != null && Treemap.BindersGrid != null && !Treemap.BindersGrid.Children.Contains(item))
            {
                Treemap.BindersGrid.Children.Add(item);
            }
        }
    }
}
