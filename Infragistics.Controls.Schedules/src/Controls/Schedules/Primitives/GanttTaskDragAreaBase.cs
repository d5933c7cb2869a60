/*
 * Base control for a region of a Gantt task presenter that enables or disables itself by comparing
 * the drag operations its area needs with those the enclosing presenter allows. Derived classes
 * set CurrentAreaType. On the first template application the control sets up its cursor for that
 * type, binds a private AllowedDragAreaTypes property to the nearest GanttTaskPresenterBase
 * ancestor, and then evaluates enablement. After that, a change to either the area type or the
 * allowed types re-runs VerifyIsEnabled, which drives both IsEnabled and IsHitTestVisible. No
 * enablement is computed before the template is applied.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Data;

using Infragistics.AutomationPeers;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Schedules;

namespace Infragistics.Controls.Schedules.Primitives
{
    /// <summary>
    /// Provides base functionality for a drag area.
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// The <see cref="GanttTaskDragAreaBase"/> class defines methods and properties necessary to expose different
    /// task parts of a <see cref="GanttTaskPresenterBase"/> for dragging, for customizing the cursor over
    /// specific task areas or other special visual treatments.
    /// </para>
    /// </remarks>
    /// <seealso cref="GanttTaskPresenterBase"/>
	/// <seealso cref="GanttTaskDragArea"/>
    public abstract class GanttTaskDragAreaBase : Control
    {
        #region Events
        #endregion //Events

        #region Member Variables

        /// <summary>
        /// Gates cursor setup and enablement checks until OnApplyTemplate has run once; nothing
        /// resets it, so the ancestor binding is made on the first template application only.
        /// </summary>
        private bool _hasAppliedTemplate;
        private AllowedGanttTaskDragAreaTypes _currentAreaType;
        private CustomCursorHelper _cursorHelper;

        #endregion //Member Variables


        #region Constructor

        /// <summary>
        /// Internal, so only types in this assembly can derive; the cursor helper is created once
        /// here and reconfigured when the area type changes after the template is applied.
        /// </summary>
        internal GanttTaskDragAreaBase()
        {
            _cursorHelper = new CustomCursorHelper(this, true);
        }

        #endregion //Constructor

        #region Base class overrides

        #region CreateAutomationPeer

        /// <summary>
        /// Creates the control's automation peer.
        /// </summary>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new GanttTaskDragAreaBaseAutomationPeer(this);
        } 

        #endregion //CreateAutomationPeer

        #region OnApplyTemplate

        /// <summary>
        /// Called when the visual tree is generated.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // A later re-templating keeps the binding and cursor setup made the first time.
            if (!_hasAppliedTemplate)
            {
                GanttCursors.InitializeCursorHelper(_currentAreaType, _cursorHelper);

                // Without a presenter ancestor the property is cleared to its default None, and
                // VerifyIsEnabled compares the area's type against that.
                GanttTaskPresenterBase presenter = PresentationUtilities.GetVisualAncestor<GanttTaskPresenterBase>(this, null, null);
                if (presenter == null)
                    this.ClearValue(AllowedDragAreaTypesProperty);
                else
                    this.SetBinding(AllowedDragAreaTypesProperty, new Binding("AllowedDragAreaTypes") { Source = presenter });

                // Set before VerifyIsEnabled, which returns early while this flag is false.
                _hasAppliedTemplate = true;

                VerifyIsEnabled();
            }
        }

        #endregion //OnApplyTemplate

        #endregion //Base class overrides

        #region Properties

        #region Internal Properties

        internal AllowedGanttTaskDragAreaTypes CurrentAreaType
        {
            get { return _currentAreaType; }
            set
            {
                // Assigning the same value does nothing; before the template is applied only the
                // field is stored, and OnApplyTemplate uses it for the cursor later.
                if (value != _currentAreaType)
                {
                    _currentAreaType = value;

                    if (_hasAppliedTemplate)
                    {
                        GanttCursors.InitializeCursorHelper(_currentAreaType, _cursorHelper);
                    }

                    this.VerifyIsEnabled();
                }
            }
        }

        #endregion //Internal Properties

        #region Private Properties

        #region AllowedDragAreaTypes

        /// <summary>
        /// Fed by the binding to the presenter's AllowedDragAreaTypes made in OnApplyTemplate; its
        /// change callback re-evaluates enablement.
        /// </summary>
        private static readonly DependencyProperty AllowedDragAreaTypesProperty = DependencyPropertyUtilities.Register("AllowedDragAreaTypes",
            typeof(AllowedGanttTaskDragAreaTypes), typeof(GanttTaskDragAreaBase),
            DependencyPropertyUtilities.CreateMetadata(AllowedGanttTaskDragAreaTypes.None, new PropertyChangedCallback(OnAllowedDragAreaTypesChanged)));

        private static void OnAllowedDragAreaTypesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GanttTaskDragAreaBase fe = ((GanttTaskDragAreaBase)d);

            fe.VerifyIsEnabled();
        }


        private AllowedGanttTaskDragAreaTypes AllowedDragAreaTypes
        {
            get { return (AllowedGanttTaskDragAreaTypes)this.GetValue(AllowedDragAreaTypesProperty); }
            set { this.SetValue(AllowedDragAreaTypesProperty, value); }
        }

        #endregion //AllowedDragAreaTypes

        #endregion //Private Properties

        #endregion //Properties

        #region Methods

        #region VerifyIsEnabled

        private void VerifyIsEnabled()
        {
            if (_hasAppliedTemplate == false)
                return;

            AllowedGanttTaskDragAreaTypes areaTypes = _currentAreaType;
            AllowedGanttTaskDragAreaTypes allowedTypes = this.AllowedDragAreaTypes;

            // Enabled only when every flag of the area's type is also allowed: if the area needs
            // A|B and A|B|C is allowed, masking leaves A|B and the area is enabled; if only A is
            // allowed, masking leaves A, which differs, so it is disabled.
            bool isEnabled = (areaTypes & allowedTypes) == areaTypes;

            // Both properties come from the same flag, so a disallowed area is removed from hit
            // testing as well as disabled.
            this.SetValue(UIElement.IsHitTestVisibleProperty, KnownBoxes.FromValue(isEnabled));
            this.SetValue(UIElement.IsEnabledProperty, KnownBoxes.FromValue(isEnabled));
        }

        #endregion //VerifyIsEnabled 

        #endregion //Methods
    }
}
