/*
 * Hosts a Geometry in a templated control. The Data dependency property holds the geometry, and
 * each measure pass hands it to the Path named RootElement in the template. A flag records whether
 * the current geometry instance has already been given to a Path, so that after a template is
 * re-applied a duplicate is made rather than the same instance reused. Mouse enter and leave
 * switch between the Normal and MouseOver visual states.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Infragistics;

namespace Infragistics.Controls.Charts
{
    ///<summary>
    /// Represents a control with a TemplatedShapeControl
    /// </summary>
    [TemplatePart(Name = RootElementName, Type = typeof(Path))]
    public class ShapeControl : System.Windows.Controls.Control
    {
        /// <summary>
        /// Identifies the <see cref="Data"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DataProperty = DependencyProperty.Register("Data", typeof(Geometry), typeof(ShapeControl), new PropertyMetadata( null, OnDataPropertyChanged) );
        const string RootElementName = "RootElement";
        /// <summary>
        /// True once the current Data instance has been placed on a template Path; reset whenever
        /// Data is assigned through its property setter.
        /// </summary>
        bool _dataUsed = false;
        const string DataPropertyName = "Data";

        ///<summary>
        /// Instatiates a ShapeControl
        ///</summary>
        public ShapeControl()
        {
            this.DefaultStyleKey = typeof(ShapeControl);
        }

        /// <summary>
        /// Applies the template
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // When a new template arrives after the geometry was already given to the old
            // template's Path, a copy is assigned instead; assigning through the setter also
            // resets the flag.
            if (_dataUsed && Data != null)
            {
                Data = GeometryUtil.Duplicate(Data);
            }

            this.Path
                = this.GetTemplateChild(RootElementName) as Path;

            // Each new template starts in the Normal state, with no transition.
            VisualStateManager.GoToState(this, "Normal", false);

        }

        Path Path
        {
            get;
            set;
        }

        ///<summary>
        /// sets the desired size of the control
        ///</summary>
        protected override Size MeasureOverride( Size availableSize )
        {
            // Assigns only when the Path's geometry differs from Data, so repeated measures with
            // the same Data skip the assignment.
            if ( Path != null && Path.Data != Data )
            {
                try
                {
                    Path.Data = Data;
                    _dataUsed = true;
                }
                catch ( ArgumentException )
                {
                    // If the Path rejects the geometry with an ArgumentException, it receives a
                    // copy instead, and the flag is left as it was.
                    Path.Data = GeometryUtil.Duplicate(Data);
                }
            }

            return base.MeasureOverride( availableSize );
        }
        
        #region DataProperty

        /// <summary>
        /// Gets or sets the Data property
        /// </summary>
        public Geometry Data
        {
            get
            {
                return GetValue(DataProperty) as Geometry;
            }
            set
            {
                _dataUsed = false;
                SetValue(DataProperty, value);
            }
        }

        /// <summary>
        /// Acts as a the PropertyChanged handler for the Data dependency property.
        /// </summary>
        private static void OnDataPropertyChanged( DependencyObject o, DependencyPropertyChangedEventArgs e )
        {
            ShapeControl control = o as ShapeControl;

            if ( control != null )
            {
                // A new geometry invalidates measure, so MeasureOverride runs and pushes it to the
                // Path.
                control.InvalidateMeasure();
            }
        }

        #endregion

        #region visual states

        protected override void OnMouseEnter(System.Windows.Input.MouseEventArgs e)
        {
            VisualStateManager.GoToState(this, "MouseOver", true);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.Windows.Input.MouseEventArgs e)
        {
            VisualStateManager.GoToState(this, "Normal", true);
            base.OnMouseLeave(e);
        }

        #endregion

    }
} // Infragistics.Controls.Charts
