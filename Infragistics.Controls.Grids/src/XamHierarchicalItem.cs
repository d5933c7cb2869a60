/*
 * Displays a HierarchicalItem by moving the control into a visual state in the ItemTypeStates
 * group that matches the item's type. The state is set from two places: when the template is
 * applied, and whenever the HierarchicalItem property changes. Both paths go through SwitchState,
 * so a template built after the item was assigned still gets the right state, and a later change
 * updates it at once. Item types without a matching case leave the current state as it is.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Represents a visual element that displays a <see cref="Infragistics.Olap.HierarchicalItem"/>.
    /// </summary>
    [TemplateVisualState(GroupName = "ItemTypeStates", Name = "Cube")]
    [TemplateVisualState(GroupName = "ItemTypeStates", Name = "Measure")]
    [TemplateVisualState(GroupName = "ItemTypeStates", Name = "Dimension")]
    [TemplateVisualState(GroupName = "ItemTypeStates", Name = "UserDefinedHierarchy")]
    [TemplateVisualState(GroupName = "ItemTypeStates", Name = "SystemEnabledHierarchy")]
    [TemplateVisualState(GroupName = "ItemTypeStates", Name = "ParentChildHierarchy")]
    [TemplateVisualState(GroupName = "ItemTypeStates", Name = "Level1")]
    [TemplateVisualState(GroupName = "ItemTypeStates", Name = "Level2")]
    [TemplateVisualState(GroupName = "ItemTypeStates", Name = "Level3")]
    [TemplateVisualState(GroupName = "ItemTypeStates", Name = "Level4")]
    [TemplateVisualState(GroupName = "ItemTypeStates", Name = "Level5")]
    [TemplateVisualState(GroupName = "ItemTypeStates", Name = "Group")]

    [DesignTimeVisible(false)]
    public class XamHierarchicalItem : Control
    {

        /// <summary>
        /// Identifies the <see cref="HierarchicalItem"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HierarchicalItemProperty = DependencyProperty.Register("HierarchicalItem", typeof(HierarchicalItem), typeof(XamHierarchicalItem), new PropertyMetadata(HierarchicalItemChanged));


        /// <summary>
        /// Initializes a new instance of the <see cref="XamHierarchicalItem"/> class.
        /// </summary>
        public XamHierarchicalItem()
        {
        }

        /// <summary>
        /// Initializes the static members of the <see cref="XamHierarchicalItem"/> class.
        /// </summary>
        static XamHierarchicalItem()
        {
            // Points the default style key at this type, so WPF looks up the control's theme style
            // under this type's key.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(XamHierarchicalItem), new FrameworkPropertyMetadata(typeof(XamHierarchicalItem)));
        }
        #region Properties
        #region Public
        /// <summary>
        /// Gets or sets the HierarchicalItem.
        /// </summary>
        /// <value>The HierarchicalItem.</value>
        public HierarchicalItem HierarchicalItem
        {
            // The property is backed by HierarchicalItemProperty, so every change made through the
            // setter, a binding or a style reaches HierarchicalItemChanged.
            get { return (HierarchicalItem)GetValue(HierarchicalItemProperty); }
            set { SetValue(HierarchicalItemProperty, value); }
        }
        #endregion
        #endregion



        #region Overrides
        #region Public
        #region OnApplyTemplate

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // The base call comes first so the template is in place before any state change.
            base.OnApplyTemplate();

            // A state requested before the template existed had no template states to act on, so
            // it is applied again now.
            SwitchState();
        }

        #endregion OnApplyTemplate
        #endregion
        #endregion

        #region Methods
        #region Private

        /// <summary>
        /// The property-changed callback is static, as dependency property metadata requires, so it
        /// finds the instance through the sender and ignores senders of other types.
        /// </summary>
        private static void HierarchicalItemChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            XamHierarchicalItem item = obj as XamHierarchicalItem;
            if (item != null)
            {
                item.SwitchState();
            }
        }

        /// <summary>
        /// Each transition passes true for useTransitions, so any animated transitions the template
        /// defines are played. A null item returns early and keeps whatever state was last applied.
        /// </summary>
        private void SwitchState()
        {
            if (this.HierarchicalItem == null)
            {
                return;
            }
            // Each named case uses a state name equal to the enum member's name, matching the
            // TemplateVisualState attributes on the class. For example, an item of type Level3
            // moves the control to the "Level3" state.
            switch (this.HierarchicalItem.ItemType)
            {
                case ItemTypes.Cube:
                    VisualStateManager.GoToState(this, "Cube", true);
                    break;
                case ItemTypes.Measure:
                    VisualStateManager.GoToState(this, "Measure", true);
                    break;
                case ItemTypes.Dimension:
                    VisualStateManager.GoToState(this, "Dimension", true);
                    break;
                case ItemTypes.Group:
                    VisualStateManager.GoToState(this, "Group", true);
                    break;
                case ItemTypes.UserDefinedHierarchy:
                    VisualStateManager.GoToState(this, "UserDefinedHierarchy", true);
                    break;
                case ItemTypes.SystemEnabledHierarchy:
                    VisualStateManager.GoToState(this, "SystemEnabledHierarchy", true);
                    break;
                case ItemTypes.ParentChildHierarchy:
                    VisualStateManager.GoToState(this, "ParentChildHierarchy", true);
                    break;
                case ItemTypes.Level1:
                    VisualStateManager.GoToState(this, "Level1", true);
                    break;
                case ItemTypes.Level2:
                    VisualStateManager.GoToState(this, "Level2", true);
                    break;
                case ItemTypes.Level3:
                    VisualStateManager.GoToState(this, "Level3", true);
                    break;
                case ItemTypes.Level4:
                    VisualStateManager.GoToState(this, "Level4", true);
                    break;
                case ItemTypes.Level5:
                    VisualStateManager.GoToState(this, "Level5", true);
                    break;
                // All seven KPI item types share one "Kpi" state, so a template can style every
                // KPI kind the same way.
                case ItemTypes.KpiTrendGraphic:
                case ItemTypes.KpiStatusGraphic:
                case ItemTypes.KpiFolder:
                case ItemTypes.KpiGoal:
                case ItemTypes.KpiStatus:
                case ItemTypes.KpiTrend:
                case ItemTypes.KpiMeasureGroup:
                    VisualStateManager.GoToState(this, "Kpi", true);
                    break;
                }
        }
        #endregion
        #endregion

    }
}
