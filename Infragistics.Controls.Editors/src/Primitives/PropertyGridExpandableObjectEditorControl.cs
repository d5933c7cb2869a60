using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// Displays a button which creates a new object, assigns it to the editor's <see cref="PropertyGridPropertyItem"/> and nests the properties of 
    /// that object within that <see cref="PropertyGridPropertyItem"/>.
    /// </summary>
    [TemplatePart(Name = CreateExpandableObjectButton_PartName, Type = typeof(Button))]
    public class PropertyGridExpandableObjectEditorControl : Control
    {
        #region Fields

        /// <summary>
        /// The button part is required; OnApplyTemplate throws if the template lacks it.
        /// </summary>
        private const string CreateExpandableObjectButton_PartName = "PART_CreateExpandableObjectButton";

        #endregion //Fields

        #region Ctor

        static PropertyGridExpandableObjectEditorControl()
        {
            // Uses this class as its default style key so the theme supplies its template, which
            // must contain the create button part.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PropertyGridExpandableObjectEditorControl), new FrameworkPropertyMetadata(typeof(PropertyGridExpandableObjectEditorControl)));
        }

        /// <summary>
        /// Internal only: each editor is bound to the property item it creates a value for, and
        /// that item is set once here.
        /// </summary>
        internal PropertyGridExpandableObjectEditorControl(PropertyGridPropertyItem propertyItem)
        {
            this.PropertyItem = propertyItem;
        }

        #endregion //Ctor

        #region Base Class Overrides

        #region OnApplyTemplate

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // A template without a Button named PART_CreateExpandableObjectButton is rejected with
            // InvalidOperationException rather than left as a non-working editor.
            this._createExpandableObjectButton = this.GetTemplateChild(CreateExpandableObjectButton_PartName) as Button;
            if (null == this._createExpandableObjectButton)
                throw new System.InvalidOperationException(PropertyGridUtilities.GetString(
                    "LE_MissingTemplatePart", CreateExpandableObjectButton_PartName, typeof(Button).Name,
                    typeof(PropertyGridExpandableObjectEditorControl).Name));
        }

        #endregion //OnApplyTemplate

        #endregion //Base Class Overrides

        #region Properties

        #region Public Properties

        #region PropertyItem

        /// <summary>
        /// The key stays internal so only this assembly can set PropertyItem; outside code sees a
        /// read-only dependency property.
        /// </summary>
        internal static readonly DependencyPropertyKey PropertyItemPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("PropertyItem",
            typeof(PropertyGridPropertyItem), typeof(PropertyGridExpandableObjectEditorControl), null, null);

        /// <summary>
        /// Identifies the 'PropertyItem' dependency property
        /// </summary>
        public static readonly DependencyProperty PropertyItemProperty = PropertyItemPropertyKey.DependencyProperty;

        /// <summary>
        /// Gets the PropertyItem whose expandable object will be created and assigned by the editor.
        /// </summary>
        public PropertyGridPropertyItem PropertyItem
        {
            get { return this.GetValue(PropertyItemProperty) as PropertyGridPropertyItem; }
            private set { this.SetValue(PropertyItemPropertyKey, value); }
        }
        #endregion //PropertyItem

        #endregion //Public Properties

        #region Private Properties

        private Button _createExpandableObjectButton;

        #endregion //Private Properties

        #endregion //Properties

        #region Resource Keys

        /// <summary>
        /// Resource key for the style of the create expandable object button.
        /// </summary>
        public static readonly ResourceKey CreateExpandableObjectButtonStyleKey = new Infragistics.Windows.Themes.StaticPropertyResourceKey(typeof(PropertyGridExpandableObjectEditorControl), "CreateExpandableObjectButtonStyleKey");

        #endregion //Resource Keys
    }
}
