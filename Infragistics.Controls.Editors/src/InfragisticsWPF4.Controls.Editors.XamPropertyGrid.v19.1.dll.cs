namespace Infragistics.Controls.Editors {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows;
    using Infragistics.Windows.Controls;

    /// <summary>
    /// Abstract base for category and property rows in the grid. Children are created lazily and
    /// released in Dispose, so the list is rebuilt empty after disposal rather than failing.
    /// </summary>
    public abstract class PropertyGridItem : DependencyObject, IDisposable {
        //
        // Summary:
        //     Identifies the Description dependency property.
        public static readonly DependencyProperty DescriptionProperty = DependencyPropertyUtilities.Register("Description", typeof(string), typeof(PropertyGridItem), DependencyPropertyUtilities.CreateMetadata(string.Empty, new PropertyChangedCallback(OnDescriptionPropertyChanged)));
        //
        // Summary:
        //     Identifies the DisplayName dependency property.
        public static readonly DependencyProperty DisplayNameProperty = DependencyPropertyUtilities.Register("DisplayName", typeof(string), typeof(PropertyGridItem), DependencyPropertyUtilities.CreateMetadata(string.Empty, new PropertyChangedCallback(OnDisplayNamePropertyChanged)));
        //
        // Summary:
        //     Identifies the HideFromDisplay dependency property.
        public static readonly DependencyProperty HideFromDisplayProperty = DependencyPropertyUtilities.Register("HideFromDisplay", typeof(bool), typeof(PropertyGridItem), DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox, new PropertyChangedCallback(OnHideFromDisplayPropertyChanged)));
        //
        // Summary:
        //     Identifies the IsExpanded dependency property.
        public static readonly DependencyProperty IsExpandedProperty = DependencyPropertyUtilities.Register("IsExpanded", typeof(bool), typeof(PropertyGridItem), DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox, new PropertyChangedCallback(OnIsExpandedPropertyChanged)));
        /// <summary>
        /// Changing IsExpandable on a category item copies the new value into IsExpandableResolved.
        /// Other item kinds must set IsExpandableResolved themselves.
        /// </summary>
        internal static readonly DependencyPropertyKey IsExpandablePropertyKey = DependencyPropertyUtilities.RegisterReadOnly("IsExpandable", typeof(bool), typeof(PropertyGridItem), KnownBoxes.FalseBox, new PropertyChangedCallback(OnIsExpandablePropertyChanged));
        //
        // Summary:
        //     Identifies the IsExpandable dependency property.
        public static readonly DependencyProperty IsExpandableProperty = IsExpandablePropertyKey.DependencyProperty;
        /// <summary>
        /// This property has no change callback, so it changes only through the internal setter or
        /// the IsExpandable callback.
        /// </summary>
        internal static readonly DependencyPropertyKey IsExpandableResolvedPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("IsExpandableResolved", typeof(bool), typeof(PropertyGridItem), KnownBoxes.FalseBox, null);
        //
        // Summary:
        //     Identifies the read-only IsExpandableResolved dependency property.
        public static readonly DependencyProperty IsExpandableResolvedProperty = IsExpandableResolvedPropertyKey.DependencyProperty;
        //
        // Summary:
        //     Identifies the IsSelected dependency property.
        public static readonly DependencyProperty IsSelectedProperty = DependencyPropertyUtilities.Register("IsSelected", typeof(bool), typeof(PropertyGridItem), DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox, new PropertyChangedCallback(OnIsSelectedPropertyChanged)));
        /// <summary>
        /// Defaults to 0. Only internal code sets it, so consumers can read the depth but cannot
        /// change it.
        /// </summary>
        internal static readonly DependencyPropertyKey NestingLevelPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("NestingLevel", typeof(int), typeof(PropertyGridItem), 0, null);
        //
        // Summary:
        //     Identifies the NestingLevel dependency property.
        public static readonly DependencyProperty NestingLevelProperty = NestingLevelPropertyKey.DependencyProperty;
        private List<PropertyGridPropertyItem> _childrenInternal;
        private ItemFilterConditionEvaluator _itemFilterConditionEvaluator;
        /// <summary>
        /// int.MaxValue marks an item with no explicit order, so it sorts after every item that has
        /// one.
        /// </summary>
        private int _sortOrder = int.MaxValue;
        //
        // Summary:
        //     The description of the PropertyGridItem.
        public string Description {
            get { return (string)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }
        //
        // Summary:
        //     The caption (friendly name) used to describe the PropertyGridItem.
        //
        // Returns:
        //     The caption (friendly name) used to describe the PropertyGridItem.
        public string DisplayName {
            get { return (string)GetValue(DisplayNameProperty); }
            set { SetValue(DisplayNameProperty, value); }
        }
        //
        // Summary:
        //     Returns whether the item has child items.
        public bool HasChildren { get { return ChildrenInternal.Count > 0; } }
        //
        // Summary:
        //     Determines whether the PropertyGridItem is hidden from view.
        //
        // Returns:
        //     A Boolean value that determines whether the PropertyGridItem is hidden from
        //     view.
        public bool HideFromDisplay {
            get { return (bool)GetValue(HideFromDisplayProperty); }
            set { SetValue(HideFromDisplayProperty, value); }
        }
        //
        // Summary:
        //     Determines whether the PropertyGridItem is currently showing its child items.
        //
        // Returns:
        //     A Boolean value that determines whether the PropertyGridItem is currently showing
        //     its child items.
        public bool IsExpanded {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }
        //
        // Summary:
        //     Determines whether the PropertyGridItem is allowed to expand or collapse. This
        //     property is readonly.
        public bool IsExpandable {
            get { return (bool)GetValue(IsExpandableProperty); }
            internal set { SetValue(IsExpandablePropertyKey, value); }
        }
        //
        // Summary:
        //     Determines whether the PropertyGridItem is allowed to expand or collapse.
        //
        // Returns:
        //     A Boolean value that determines whether the PropertyGridItem is allowed to expand
        //     or collapse.
        public bool IsExpandableResolved {
            get { return (bool)GetValue(IsExpandableResolvedProperty); }
            internal set { SetValue(IsExpandableResolvedPropertyKey, value); }
        }
        //
        // Summary:
        //     Returns a System.Boolean value indicating whether the current property's value
        //     was filtered out by the user's GeneratedPropertyFilter.
        public bool IsFilteredOut { get; internal set; }
        //
        // Summary:
        //     Determines whether the PropertyGridItem is currently selected in the grid.
        //
        // Returns:
        //     True if the PropertyGridItem is currently selected; otherwise, False.
        public bool IsSelected {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
        //
        // Summary:
        //     Returns the value indicating the nesting depth of this item.
        //
        // Returns:
        //     The value indicating the nesting depth of this item.
        public int NestingLevel {
            get { return (int)GetValue(NestingLevelProperty); }
            internal set { SetValue(NestingLevelPropertyKey, value); }
        }
        //
        // Summary:
        //     Returns the particular PropertyGrid this PropertyGridItem belongs to.
        //
        // Returns:
        //     The particular PropertyGrid this PropertyGridItem belongs to.
        public XamPropertyGrid PropertyGrid { get; internal set; }
        public virtual int SortOrder {
            get { return _sortOrder; }
            internal set { _sortOrder = value; }
        }
        /// <summary>
        /// Created on first access with room for 10 entries. After Dispose sets the field to null,
        /// the next access makes a fresh empty list.
        /// </summary>
        internal List<PropertyGridPropertyItem> ChildrenInternal {
            get {
                if (_childrenInternal == null) {
                    _childrenInternal = new List<PropertyGridPropertyItem>(10);
                }
                return _childrenInternal;
            }
            set { _childrenInternal = value; }
        }
        internal double Height { get; set; }
        internal bool HeightIsActual { get; set; }
        /// <summary>
        /// True only when every ancestor is expanded. A root item with no parent is always
        /// displayable, and the item's own IsExpanded is never checked.
        /// </summary>
        internal bool IsDisplayable {
            get {
                for (PropertyGridItem parent = ParentItem; parent != null; parent = parent.ParentItem) {
                    if (!parent.IsExpanded) {
                        return false;
                    }
                }
                return true;
            }
        }
        /// <summary>
        /// An item is shown only if all four gates pass: not filtered out, all ancestors expanded,
        /// not hidden internally, and not hidden by the user.
        /// </summary>
        internal bool IsDisplayableResolved {
            get {
                if (IsFilteredOut || !IsDisplayable || IsHidden || HideFromDisplay) {
                    return false;
                }
                return true;
            }
        }
        protected internal bool IsHidden { get; protected set; }
        internal abstract ItemType ItemType { get; }
        internal PropertyGridItem ParentItem { get; set; }
        internal FlatItemList.PropertyGridItemNode ParentTreeListNode { get; set; }
        internal FlatItemList.PropertyGridItemNode TreeListNode { get; set; }
        private ItemFilterConditionEvaluator ItemFilterConditionEvaluator {
            get {
                if (_itemFilterConditionEvaluator == null) {
                    _itemFilterConditionEvaluator = new ItemFilterConditionEvaluator(this);
                }
                return _itemFilterConditionEvaluator;
            }
        }

        /// <summary>
        /// Yields from the live list one item at a time. Changing ChildrenInternal while
        /// enumerating throws, as with any List enumerator.
        /// </summary>
        public IEnumerable<PropertyGridPropertyItem> Children {
            get {
                foreach (PropertyGridPropertyItem child in ChildrenInternal) {
                    yield return child;
                }
            }
        }

        internal PropertyGridItem() { }

        public override string ToString() {
            // Only category items report "Category". Every other subclass is labelled "Property".
            string itemKind = this is PropertyGridCategoryItem ? "Category" : "Property";
            return string.Format("DisplayName: {0}, Type: {1}", DisplayName, itemKind);
        }
        //
        // Summary:
        //     Deselects this item.
        public void Deselect() {
            // Deselection applies whether or not the item is displayed, so a filtered or collapsed
            // item does not stay selected in the grid.
            if (PropertyGrid.SelectedItem == this) {
                PropertyGrid.SelectedItem = null;
            }
        }
        //
        // Summary:
        //     Performs application-defined tasks associated with freeing, releasing, or resetting
        //     unmanaged resources.
        public virtual void Dispose() {
            // Children are disposed depth-first before the list is cleared. The evaluator is
            // dropped too, so a later filter call builds a new one for this item.
            foreach (PropertyGridPropertyItem child in ChildrenInternal) {
                child.Dispose();
            }
            ChildrenInternal.Clear();
            _childrenInternal = null;
            _itemFilterConditionEvaluator = null;
        }
        //
        // Summary:
        //     Selects this item.
        public void Select() {
            // Selection is refused for items that are not displayed, and reassigning the current
            // selection is skipped to avoid a redundant change.
            if (IsDisplayableResolved && PropertyGrid.SelectedItem != this) {
                PropertyGrid.SelectedItem = this;
            }
        }
        /// <summary>
        /// Only property items are filtered. Category items keep their current IsFilteredOut value.
        /// </summary>
        internal void ApplyFilterCondition(ICondition filterCondition) {
            if (ItemType == ItemType.Property) {
                bool matches = GetIfItemMatchesCondition(filterCondition);
                // A list entry that fails the filter stays visible when its parent is displayed,
                // so collection elements are not hidden out from under a visible parent.
                if (((PropertyGridPropertyItem)this).IsListEntry && ParentItem.IsDisplayableResolved && !matches) {
                    IsFilteredOut = false;
                    return;
                }
                IsFilteredOut = !matches;
            }
        }
        internal bool GetIfItemMatchesCondition(ICondition filterCondition) {
            return ItemFilterConditionEvaluator.EvaluateFilterCondition(filterCondition);
        }
        /// <summary>
        /// Depth-first search of the whole subtree. Returns false for the item itself and for any
        /// item that is not below it.
        /// </summary>
        internal bool GetIsItemDescendant(PropertyGridItem item) {
            foreach (PropertyGridItem child in ChildrenInternal) {
                if (child == item) {
                    return true;
                }
                if (child.HasChildren && child.GetIsItemDescendant(item)) {
                    return true;
                }
            }
            return false;
        }
        internal virtual bool IsCompatibleWith(FrameworkElement element) { return false; }
        protected virtual void OnIsExpandedChanged(bool newValue) { }
        private static void OnDescriptionPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) { }
        private static void OnDisplayNamePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) { }
        private static void OnHideFromDisplayPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
            PropertyGridItem item = o as PropertyGridItem;
            // Hiding an expanded, expandable item first collapses it. The IsExpanded callback then
            // invalidates the layout, so this path returns early to avoid doing it twice.
            if ((bool)e.NewValue && item.IsExpandableResolved && item.IsExpanded) {
                item.IsExpanded = false;
                return;
            }
            // Any other change, including un-hiding, needs a fresh flat-list aggregate and layout
            // pass. This expects PropertyGrid to be set.
            item.PropertyGrid.FlatItemList.InvalidateAggregateInfoOnAllNodes();
            item.PropertyGrid.InvalidateLayout();
        }
        private static void OnIsExpandablePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
            PropertyGridCategoryItem categoryItem = o as PropertyGridCategoryItem;
            if (categoryItem != null) {
                categoryItem.IsExpandableResolved = (bool)e.NewValue;
            }
        }
        private static void OnIsExpandedPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
            (o as PropertyGridItem).OnIsExpandedChanged((bool)e.NewValue);
            PropertyGridItem item = o as PropertyGridItem;
            item.PropertyGrid.FlatItemList.InvalidateAggregateInfoOnAllNodes();
            item.PropertyGrid.InvalidateLayout();
        }
        private static void OnIsSelectedPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) { }
    }

    public abstract class PropertyGeneratorBase : DependencyObject {
        //
        // Summary:
        //     Identifies the GeneratedPropertyFilter dependency property.
        public static readonly DependencyProperty GeneratedPropertyFilterProperty = DependencyPropertyUtilities.Register("GeneratedPropertyFilter", typeof(ICondition), typeof(PropertyGeneratorBase), DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnGeneratedPropertyFilterPropertyChanged)));

        public PropertyGeneratorBase() { }
        //
        // Summary:
        //     Gets or sets the condition used to determine how to filter (generate) which item
        //     properties to keep for the ItemsSource.
        public ICondition GeneratedPropertyFilter {
            get { return GetValue(GeneratedPropertyFilterProperty) as ICondition; }
            set { SetValue(GeneratedPropertyFilterProperty, value); }
        }
        //
        // Summary:
        //     Creates a collection of PropertyGridPropertyItems using the given generation
        //     options, and for the given forObject object.
        //
        //
        // Parameters:
        //   forObject:
        //     An object for which a collection of PropertyGridPropertyItems will be created.
        //
        //   generationOptions:
        //     Options specifying how the PropertyGridPropertyItems will be generated.
        //
        //   forPropertyItem:
        //     An existing PropertyGridPropertyItem, or optionally supply NULL to generate the
        //     properties for the root item.
        public abstract List<PropertyGridPropertyItem> GenerateProperties(object forObject, PropertyGenerationOptions generationOptions, PropertyGridPropertyItem forPropertyItem);
        //
        // Summary:
        //     Attempts to assign a PropertyDescriptor to a PropertyGridPropertyItem, and validates
        //     that the property descriptor can be associated with this PropertyGenerator.
        //
        // Parameters:
        //   propDescriptor:
        //     Property descriptor to assign to the PropertyGridPropertyItem.
        //
        //   propItem:
        //     PropertyGridPropertyItem to which the PropertyDescriptor should be assigned.
        //
        // Returns:
        //     True if the PropertyDescriptor was successfully assigned to the PropertyItem,
        //     False if it wasnt.
        public virtual bool AssignPropertyDescriptorToPropertyItem(PropertyDescriptor propDescriptor, PropertyGridPropertyItem propItem) {
            CoreUtilities.ValidateNotNull(propDescriptor, "propDescriptor");
            CoreUtilities.ValidateNotNull(propItem, "propItem");
            // The ValidateNotNull calls above come first, so this false path is reached only if
            // those checks let a null through.
            if (propDescriptor == null || propItem == null) {
                return false;
            }
            propItem.PropertyDescriptor = propDescriptor;
            return true;
        }
        /// <summary>
        /// With no GeneratedPropertyFilter set, nothing is filtered out.
        /// </summary>
        protected bool GetShouldItemBeFilteredOut(PropertyGridItem item) {
            ICondition filter = GeneratedPropertyFilter;
            if (filter == null) {
                return false;
            }
            return !item.GetIfItemMatchesCondition(filter);
        }
        /// <summary>
        /// Shared by both generators. Items that are not browsable or that fail the filter are
        /// skipped before the option checks, and the attached and read-only options must both allow
        /// an item for it to be added.
        /// </summary>
        internal List<PropertyGridPropertyItem> GeneratePropertyItemsUsingPropertyDescriptors(PropertyDescriptorCollection propDescriptors, object sourceObject, PropertyGenerationOptions generationOptions, PropertyGridPropertyItem propertyItem, ICondition itemFilter, bool isTypeConverterCustomProperty) {
            List<PropertyGridPropertyItem> items = new List<PropertyGridPropertyItem>(100);
            foreach (PropertyDescriptor descriptor in propDescriptors) {
                if (!descriptor.IsBrowsable) {
                    continue;
                }
                PropertyGridPropertyItem item = PropertyGridPropertyItem.FromPropertyDescriptor(descriptor, sourceObject, isTypeConverterCustomProperty);
                if (itemFilter != null) {
                    // Filtering uses the item's own IsFilteredOut, so list-entry items follow the
                    // ApplyFilterCondition rules.
                    item.ApplyFilterCondition(itemFilter);
                    if (item.IsFilteredOut) {
                        continue;
                    }
                }
                if ((generationOptions.IncludeAttachedProperties || !item.IsAttachedProperty) &&
                    (generationOptions.IncludeReadOnlyProperties || !item.IsReadOnly)) {
                    items.Add(item);
                }
            }
            return items;
        }
        private static void OnGeneratedPropertyFilterPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) { }
    }

    public class PropertyGenerationOptions {
        public PropertyGenerationOptions() { }

        //
        // Summary:
        //     Indicates whether attached properties (such as the GroupName property of RadioButton)
        //     should be included in the generated categories clauses, and property clauses.
        public bool IncludeAttachedProperties { get; set; }
        //
        // Summary:
        //     Indicates whether read-only properties should be included in the generated categories
        //     clauses, and property clauses.
        public bool IncludeReadOnlyProperties { get; set; }
    }
    public class ReflectionPropertyGenerator : PropertyGeneratorBase {
        public ReflectionPropertyGenerator() { }
        //
        // Summary:
        //     Creates a collection of PropertyGridPropertyItems using the given generation
        //     options, and for the given forObject object.
        //
        //
        // Parameters:
        //   forObject:
        //     An object for which a collection of PropertyGridPropertyItems will be created.
        //
        //   generationOptions:
        //     Options specifying how the PropertyGridPropertyItems will be generated.
        //
        //   forPropertyItem:
        //     An existing PropertyGridPropertyItem, or optionally supply NULL to generate the
        //     properties for the root item.
        public override List<PropertyGridPropertyItem> GenerateProperties(object forObject, PropertyGenerationOptions generationOptions, PropertyGridPropertyItem forPropertyItem) {
            return GetPropertyItemsUsingReflection(forObject, generationOptions, forPropertyItem);
        }
        private List<PropertyGridPropertyItem> GetPropertyItemsUsingReflection(object obj, PropertyGenerationOptions generationOptions, PropertyGridPropertyItem propertyItem) {
            if (propertyItem != null) {
                TypeConverter converter = propertyItem.Converter;
                // A converter that exposes properties takes over the child list, and those
                // properties are generated as type-converter custom properties.
                if (converter != null && converter.GetPropertiesSupported()) {
                    return GeneratePropertyItemsUsingPropertyDescriptors(converter.GetProperties(obj), obj, generationOptions, propertyItem, GeneratedPropertyFilter, true);
                }
            }
            PropertyInfo[] properties = PropertyGridUtilities.GetPropertyInfoArray(obj);
            List<PropertyGridPropertyItem> items = new List<PropertyGridPropertyItem>(100);
            ICondition filter = GeneratedPropertyFilter;
            foreach (PropertyInfo property in properties) {
                // Indexers are skipped because their values cannot be read without arguments.
                if (!ReflectionExtensions.IsBrowsableAttributeValue(property) || property.GetIndexParameters().Length != 0) {
                    continue;
                }
                PropertyGridPropertyItem item = PropertyGridPropertyItem.FromPropertyInfo(property, obj);
                if (filter != null) {
                    item.ApplyFilterCondition(filter);
                    if (item.IsFilteredOut) {
                        continue;
                    }
                }
                // Unlike the descriptor path, this path has no attached-property check, so
                // IncludeAttachedProperties has no effect here.
                if (generationOptions.IncludeReadOnlyProperties || !item.IsReadOnly) {
                    items.Add(item);
                }
            }
            return items;
        }
    }
    public class TypeDescriptorPropertyGenerator : PropertyGeneratorBase {
        public TypeDescriptorPropertyGenerator() { }
        //
        // Summary:
        //     Creates a collection of PropertyGridPropertyItems using the given generation
        //     options, and for the given forObject object.
        //
        //
        // Parameters:
        //   forObject:
        //     An object for which a collection of PropertyGridPropertyItems will be created.
        //
        //   generationOptions:
        //     Options specifying how the PropertyGridPropertyItems will be generated.
        //
        //   forPropertyItem:
        //     An existing PropertyGridPropertyItem, or optionally supply NULL to generate the
        //     properties for the root item.
        public override List<PropertyGridPropertyItem> GenerateProperties(object forObject, PropertyGenerationOptions generationOptions, PropertyGridPropertyItem forPropertyItem) {
            return GetPropertyItemsUsingTypeDescriptor(forObject, generationOptions, forPropertyItem);
        }
        private List<PropertyGridPropertyItem> GetPropertyItemsUsingTypeDescriptor(object obj, PropertyGenerationOptions generationOptions, PropertyGridPropertyItem propertyItem) {
            bool isTypeConverterCustomProperty = false;
            PropertyDescriptorCollection descriptors = null;
            if (propertyItem != null) {
                TypeConverter converter = propertyItem.Converter;
                // A converter that supplies properties wins over the object's own descriptors.
                if (converter != null && converter.GetPropertiesSupported()) {
                    descriptors = converter.GetProperties(obj);
                    isTypeConverterCustomProperty = true;
                }
            }
            if (descriptors == null) {
                descriptors = PropertyGridUtilities.GetPropertyDescriptors(obj);
            }
            // If no descriptors are found at all, the result is an empty list, never null.
            if (descriptors == null) {
                return new List<PropertyGridPropertyItem>(100);
            }
            ICondition filter = GeneratedPropertyFilter;
            return GeneratePropertyItemsUsingPropertyDescriptors(descriptors, obj, generationOptions, propertyItem, filter, isTypeConverterCustomProperty);
        }
    }
}
