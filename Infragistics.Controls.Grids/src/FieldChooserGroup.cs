namespace Infragistics.Controls.Grids
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    /// <summary>
    /// Represents a group of fields displayed in the XamPivotGrid's <see cref="FieldChooser"/> component.
    /// </summary>
    public class FieldChooserGroup : ItemsControl
    {
        #region DependencyProperties

        /// <summary>
        /// Identifies the <see cref="HeaderTemplate"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HeaderTemplateProperty =
            DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(FieldChooserGroup), null);

        /// <summary>
        /// Identifies the <see cref="Header"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(object), typeof(FieldChooserGroup), null);

        #endregion

        #region ctor

        /// <summary>
        /// Creates and instance of <see cref="FieldChooserGroup"/> class.
        /// </summary>
        /// <param name="groupType">Type of group used to initialize the <see cref="FieldChooser"/> object.</param>
        protected internal FieldChooserGroup(ChooserGroupType groupType)
        {
            // The default style key lets the theme's implicit style for FieldChooserGroup supply
            // the template.
            this.DefaultStyleKey = typeof(FieldChooserGroup);
            this.GroupType = groupType;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the group type.
        /// </summary>
        public ChooserGroupType GroupType { get; private set; }

        /// <summary>
        /// Gets or sets the group header.
        /// </summary>
        public object Header
        {
            get { return this.GetValue(HeaderProperty); }
            set { this.SetValue(HeaderProperty, value); }
        }

        /// <summary>
        /// Gets or sets a template for displaying header content.
        /// </summary>
        public DataTemplate HeaderTemplate
        {
            get { return (DataTemplate)this.GetValue(HeaderTemplateProperty); }
            set { this.SetValue(HeaderTemplateProperty, value); }
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Gets a reference to the container <see cref="FieldChooser"/> object.
        /// </summary>
        public FieldChooser FieldChooser { get; internal set; }

        #endregion

        #region Overrides

        /// <summary>
        /// Determines whether the specified item is (or is eligible to be) its own container.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns>
        /// True if the item is (or is eligible to be) its own container; otherwise, false.
        /// </returns>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            // Items that are already FieldChooserItem instances are shown directly. Any other item
            // gets a new container from GetContainerForItemOverride.
            return item is FieldChooserItem;
        }

        /// <summary>
        /// When implemented in a derived class, creates or identifies the element that is
        /// used to display the given item.
        /// </summary>
        /// <returns>
        /// Returns the element that is used to display the given item.
        /// </returns>
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new FieldChooserItem();
        }

        /// <summary>
        /// Prepares the specified element to display the specified item.
        /// </summary>
        /// <param name="element">Element used to display the specified item.</param>
        /// <param name="item">Specified item.</param>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            FieldChooserItem chooserItem = (FieldChooserItem)element;
            // The group link is set before anything else. FieldChooserItem.VerifyItemIsSelected
            // returns early while ChooserGroup is null.
            chooserItem.ChooserGroup = this;

            // With no separate data object (the item is its own container, or is null), there is
            // nothing to bind to, so only the group link is set.
            if (item != chooserItem && item != null)
            {
                // FieldChooser must be assigned by now. An empty member path skips that binding,
                // so FieldUniqueName stays null and FieldOrdinal stays -1.
                if (!string.IsNullOrEmpty(this.FieldChooser.FieldUniqueNameMemberPath))
                {
                    Binding fieldUniqueNameBinding = new Binding(this.FieldChooser.FieldUniqueNameMemberPath);
                    fieldUniqueNameBinding.Source = item;
                    chooserItem.SetBinding(FieldChooserItem.FieldUniqueNameProperty, fieldUniqueNameBinding);
                }

                if (!string.IsNullOrEmpty(this.FieldChooser.FieldOrdinalMemberPath))
                {
                    Binding fieldOdinalBinding = new Binding(this.FieldChooser.FieldOrdinalMemberPath);
                    fieldOdinalBinding.Source = item;
                    chooserItem.SetBinding(FieldChooserItem.FieldOrdinalProperty, fieldOdinalBinding);
                }
            }

            // Base preparation runs after the bindings are in place, so the container is fully set
            // up when content is assigned.
            base.PrepareContainerForItemOverride(element, item);
        }

        /// <summary>
        /// Undoes the effects of the <see cref="M:System.Windows.Controls.ItemsControl.PrepareContainerForItemOverride(System.Windows.DependencyObject,System.Object)"/> method.
        /// </summary>
        /// <param name="element">The container element.</param>
        /// <param name="item">The item.</param>
        protected override void ClearContainerForItemOverride(DependencyObject element, object item)
        {
            // Base cleanup runs first, which is the reverse order of preparation.
            base.ClearContainerForItemOverride(element, item);

            FieldChooserItem chooserItem = (FieldChooserItem)element;
            // This is the same condition as in preparation, so only values bound there are cleared
            // here.
            if (item != chooserItem && item != null)
            {
                if (!string.IsNullOrEmpty(this.FieldChooser.FieldUniqueNameMemberPath))
                {
                    chooserItem.ClearValue(FieldChooserItem.FieldUniqueNameProperty);
                }
                if (!string.IsNullOrEmpty(this.FieldChooser.FieldOrdinalMemberPath))
                {
                    chooserItem.ClearValue(FieldChooserItem.FieldOrdinalProperty);
                }
            }
            // The group link is removed last. After this, VerifyItemIsSelected leaves IsSelected
            // untouched.
            chooserItem.ChooserGroup = null;
        }

        #endregion
    }
}
