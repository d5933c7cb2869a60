using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Helpers;

namespace Infragistics.Controls.Menus
{
    /// <summary>
    /// Item that can display a color picker with related color wells to preview and choose a color.
    /// </summary>
    public class RadialMenuColorItem : RadialMenuColorItemBase
    {
        #region Dependency Properties

        #region ColorWellCommand

        /// <summary>
        /// Identifies the <see cref="ColorWellCommand"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ColorWellCommandProperty = DependencyProperty.Register(ColorWellCommandPropertyName, typeof(ICommand), typeof(RadialMenuColorItem), new PropertyMetadata(null, (o, e) => ((RadialMenuColorItem)o).OnPropertyChangedImpl(ColorWellCommandPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Identifies the <see cref="ColorWellCommand"/> dependency property
        /// </summary>
        internal const string ColorWellCommandPropertyName = "ColorWellCommand";

        #endregion //ColorWellCommand

        #region ColorWellCommandParameter
        /// <summary>
        /// Identifies the <see cref="ColorWellCommandParameter"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ColorWellCommandParameterProperty = DependencyProperty.Register(ColorWellCommandParameterPropertyName, typeof(object), typeof(RadialMenuColorItem), new PropertyMetadata(null, (o, e) => ((RadialMenuColorItem)o).OnPropertyChangedImpl(ColorWellCommandParameterPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Identifies the <see cref="ColorWellCommandParameter"/> dependency property
        /// </summary>
        internal const string ColorWellCommandParameterPropertyName = "ColorWellCommandParameter";

        #endregion //ColorWellCommandParameter

        #region ColorWellCommandTarget

        /// <summary>
        /// Identifies the <see cref="ColorWellCommandTarget"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ColorWellCommandTargetProperty = DependencyProperty.Register(ColorWellCommandTargetPropertyName, typeof(IInputElement), typeof(RadialMenuColorItem), new PropertyMetadata(null, (o, e) => ((RadialMenuColorItem)o).OnPropertyChangedImpl(ColorWellCommandTargetPropertyName, e.OldValue, e.NewValue)));
        /// <summary>
        /// Identifies the <see cref="ColorWellCommandTarget"/> dependency property
        /// </summary>
        internal const string ColorWellCommandTargetPropertyName = "ColorWellCommandTarget";

        #endregion //ColorWellCommandTarget

        #endregion //Dependency Properties

        #region Constructor
        static RadialMenuColorItem()
        {
            // Lookup of the default style uses this type's own key rather than the base class's.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(RadialMenuColorItem), new FrameworkPropertyMetadata(typeof(RadialMenuColorItem)));
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="RadialMenuColorItem"/> class.
        /// </summary>
        public RadialMenuColorItem()
        {
        }

        #endregion //Constructor

        #region Events

        /// <summary>
        /// Occurs when a color well is clicked in the item's color picker.
        /// </summary>
        public event EventHandler ColorWellClick;

        #endregion //Events

        #region Properties

        #region Public Properties

        #region ColorWellCommand
        /// <summary>
        /// Gets or sets the ICommand to invoke when the ColorWell's <see cref="RadialMenuColorItem.ColorWellClick"/> event occurs.
        /// </summary>
        /// <seealso cref="ColorWellCommandProperty"/>
        /// <seealso cref="ColorWellCommandParameter"/>
        /// <seealso cref="ColorWellCommandTarget"/>
        public ICommand ColorWellCommand
        {
            get { return (ICommand)this.GetValue(ColorWellCommandProperty); }
            set { this.SetValue(ColorWellCommandProperty, value); }
        }
        #endregion //ColorWellCommand

        #region ColorWellCommandParameter
        /// <summary>
        /// Gets or sets the Parameter to use when executing the <see cref="ColorWellCommand"/>.
        /// </summary>
        /// <seealso cref="ColorWellCommandProperty"/>
        /// <seealso cref="ColorWellCommand"/>
        /// <seealso cref="ColorWellCommandTarget"/>
        public object ColorWellCommandParameter
        {
            get { return this.GetValue(ColorWellCommandParameterProperty); }
            set { this.SetValue(ColorWellCommandParameterProperty, value); }
        }
        #endregion //ColorWellCommandParameter

        #region ColorWellCommandTarget
        /// <summary>
        /// Gets or sets the element on which to raise the specified <see cref="ColorWellCommand"/>.
        /// </summary>
        /// <seealso cref="ColorWellCommandProperty"/>
        /// <seealso cref="ColorWellCommand"/>
        /// <seealso cref="ColorWellCommandParameter"/>
        public IInputElement ColorWellCommandTarget
        {
            get { return (IInputElement)this.GetValue(ColorWellCommandTargetProperty); }
            set { this.SetValue(ColorWellCommandTargetProperty, value); }
        }
        #endregion //ColorWellCommandTarget

        #endregion //Public Properties

        #endregion //Properties

        #region Methods

        #region Public Methods

        /// <summary>
        /// Raises the <see cref="ColorWellClick"/> event
        /// </summary>
        /// <param name="e">Arguments to pass into the event handler</param>
        protected internal virtual void OnColorWellClick(EventArgs e)
        {
            // A local copy is raised, so a handler unsubscribing during the raise cannot cause a
            // null call.
            var handler = this.ColorWellClick;
            if (handler != null)
            {
                handler(this, e);
            }
        }




        #endregion //Public Methods

        #region Internal Methods
        /// <summary>
        /// Runs when a child well is clicked, before ColorWellClick is raised. Nothing runs when
        /// CanExecute returns false.
        /// </summary>
        internal void ExecuteColorWellCommand()
        {
            ICommand command = this.ColorWellCommand;
            if (command != null)
            {
                object commandParameter = this.ColorWellCommandParameter;
                var routed = command as RoutedCommand;
                if(routed != null)
                {
                    // Routing starts at this item unless a target is set. Non-routed commands
                    // ignore the target.
                    var target = this.ColorWellCommandTarget ?? (IInputElement)this;
                    if(routed.CanExecute(commandParameter, target))
                        routed.Execute(commandParameter, target);
                }
                else
                {
                    if (command.CanExecute(commandParameter))
                        command.Execute(commandParameter);
                }
            }
        }


        #endregion //Internal Methods

        #endregion //Methods


    }
}
