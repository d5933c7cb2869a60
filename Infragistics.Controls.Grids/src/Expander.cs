/*
 * Shows a header and content that the user can collapse or expand. The IsExpanded dependency
 * property is mirrored in the "Expanded" and "Collapsed" visual states. Clicking the template's
 * ExpansionButton flips IsExpanded, and the property-changed callback then moves the control to
 * the matching state. IsExpanded defaults to true, and its callback only runs on a real change, so
 * OnApplyTemplate also sets the state from the current value once the template parts exist.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel;


namespace Infragistics.Controls.Grids
{
    [TemplatePart(Name = ExpansionButtonName, Type = typeof(System.Windows.Controls.Button))]
    [TemplateVisualState(Name = "Collapsed", GroupName = "ExpansionStates")]
    [TemplateVisualState(Name = "Expanded", GroupName = "ExpansionStates")]
    [DesignTimeVisible(false)]
    public class Expander : HeaderedContentControl
    {
        #region Members

        // Constants                
        const string ExpandedState = "Expanded";
        const string CollapsedState = "Collapsed";

        /// <summary>
        /// Must match the x:Name of a Button in the control template; if no Button has this name,
        /// IsExpanded can still be set in code, but nothing in the template toggles it.
        /// </summary>
        const string ExpansionButtonName = "ExpansionButton";

        // Fields
        Button _expansionButton;

        #endregion

        #region Properties

        public Expander()
        {
            // Makes the platform look up the default template under the Expander type key.
            this.DefaultStyleKey = typeof(Expander);
        }

        public Brush HeaderBackground
        {
            get { return (Brush)GetValue(HeaderBackgroundProperty);}
            set { SetValue(HeaderBackgroundProperty, value);}
        }

        public Brush HeaderBorderBrush
        {
            get { return (Brush)GetValue(HeaderBorderBrushProperty);}
            set { SetValue(HeaderBorderBrushProperty, value);}
        }

        public Thickness HeaderBorderThickness
        {
            get { return (Thickness)GetValue(HeaderBorderThicknessProperty);}
            set { SetValue(HeaderBorderThicknessProperty, value);}
        }

        /// <summary>
        /// Runs only when IsExpanded actually changes value, so the initial default of true
        /// produces no call. States are switched without transitions, so no state animation plays.
        /// </summary>
        static void IsExpandedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Expander source = d as Expander;
            if (source != null)
            {
                if ((bool)e.NewValue)
                {
                    source.GoToState(ExpandedState, false);
                }
                else
                {
                    source.GoToState(CollapsedState, false);
                }
            }     
        }

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty);}
            set { SetValue(IsExpandedProperty, value); }
        }


        /// <summary>
        /// Each template application looks up the button again, subscribes to its Click, and then
        /// syncs the visual state with IsExpanded.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _expansionButton = this.GetTemplateChild(ExpansionButtonName) as Button;

            if (_expansionButton != null)
                _expansionButton.Click += new RoutedEventHandler(ExpansionButtonButtonClick);

            if (IsExpanded)
                GoToState(ExpandedState, false);
            else
                GoToState(CollapsedState, false);
        }

        
        void GoToState(string stateName, bool useTransitions)
        {
            VisualStateManager.GoToState(this, stateName, useTransitions);
        }

        void ExpansionButtonButtonClick(object sender, RoutedEventArgs e )
        {
            // Setting the property instead of calling GoToState routes through IsExpandedChanged,
            // so the visual state and any bindings follow the click.
            this.IsExpanded = !this.IsExpanded;
        }

        #endregion

        #region Dependency Properties

        public static readonly DependencyProperty HeaderBackgroundProperty =
            DependencyProperty.Register("HeaderBackground", typeof(Brush), typeof(Expander), null);

        public static readonly System.Windows.DependencyProperty HeaderBorderBrushProperty = 
            DependencyProperty.Register("HeaderBorderBrush", typeof(System.Windows.Media.Brush), typeof(Expander), null);

        public static readonly System.Windows.DependencyProperty HeaderBorderThicknessProperty = 
            DependencyProperty.Register("HeaderBorderThickness", typeof(Thickness), typeof(Expander), null);

        /// <summary>
        /// A default of true means a new Expander starts out expanded.
        /// </summary>
        public static readonly System.Windows.DependencyProperty IsExpandedProperty =
            DependencyProperty.Register("IsExpanded", typeof(Boolean), typeof(Expander),
            new PropertyMetadata(true, new PropertyChangedCallback(IsExpandedChanged)));

        #endregion
    }
}
