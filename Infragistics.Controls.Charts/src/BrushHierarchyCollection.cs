/*
 * Models a tree of brushes: each BrushHierarchy holds a brush and an optional child collection.
 * The collection's indexer returns null for out-of-range reads instead of throwing.
 */
using System.Collections.ObjectModel;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    public class BrushHierarchyCollection : ObservableCollection<BrushHierarchy>
    {
        public new BrushHierarchy this[int index]
        {
            get { return index < 0 || index >= Count ? null : base[index]; }
            set
            {
                base[index] = value;
            }
        }
    }

    public class BrushHierarchy
    {
        public Brush Brush { get; set; }
        public BrushHierarchyCollection Children { get; set; }
    }
}
