namespace Infragistics.Controls.Grids.Primitives
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using Infragistics.Controls.Grids.Core;
    using Infragistics.Controls.Grids.Core.Dialogs;
    using Infragistics.Documents.Excel;

    /// <summary>
    /// Represents an existing approved theme color control, for use purely within the XamSpreadsheet.
    /// </summary>
    public class ThemeColorPaletteControl : Control
    {
        /// <summary>
        /// Represents the enum with the possible modes for the Special Color option.
        /// </summary>
        public enum SpecialColorMode
        {
            None,
            Automatic,
            NoColor
        }

        #region Private Members

        #region Static Readonly private member
        
        /// <summary>
        /// FontsColors Gallery Command/Key for No color.
        /// </summary>
        public static readonly RoutedCommand NoColorCommand;

        /// <summary>
        /// FontsColors Gallery Command/Key for Automatic Color.
        /// </summary>
        public static readonly RoutedCommand SelectAutomaticColorCommand;

        /// <summary>
        /// FontsColors Gallery Command/Key for selecting a color.
        /// </summary>
        public static readonly RoutedCommand SelectColorCommand;

        /// <summary>
        /// Identifies the AutomaticColor dependency property, thus able to get/set AutomaticColor.
        /// </summary>                
        public static readonly DependencyProperty AutomaticColorProperty =
            DependencyProperty.Register("AutomaticColor",
                                        typeof(Color),
                                        typeof(ThemeColorPaletteControl),
                                        new PropertyMetadata(Colors.Transparent));

        /// <summary>
        /// Identifies the AutomaticColorButtonVisibility dependency property, thus able to get/set AutomaticColorButtonVisibility.
        /// </summary>        
        public static readonly DependencyProperty AutomaticColorButtonVisibilityProperty =
            DependencyProperty.Register("AutomaticColorButtonVisibility",
                                        typeof(Visibility),
                                        typeof(ThemeColorPaletteControl),
                                        new PropertyMetadata(Visibility.Collapsed));
        /// <summary>
        /// Identifies the IsAutomaticColorSelected dependency property, thus able to get/set IsAutomaticColorSelected.
        /// </summary>                
        public static readonly DependencyProperty IsAutomaticColorSelectedProperty =
            DependencyProperty.Register("IsAutomaticColorSelected",
                                        typeof(bool),
                                        typeof(ThemeColorPaletteControl),
                                        new PropertyMetadata(false, (s, e) =>
                                        {
                                        }));

        /// <summary>
        /// Identifies the IsColorSelected dependency property, thus able to get/set IsColorSelected.
        /// </summary>                
        public static readonly DependencyProperty IsColorSelectedProperty =
            DependencyProperty.Register("IsColorSelected",
                                        typeof(bool),
                                        typeof(ThemeColorPaletteControl),
                                        new PropertyMetadata(false, (s, e) =>
                                        {
                                        }));

        /// <summary>
        /// Identifies the IsNoColorSelected dependency property, thus able to get/set IsNoColorSelected.
        /// </summary> 
        public static readonly DependencyProperty IsNoColorSelectedProperty =
            DependencyProperty.Register("IsNoColorSelected",
                                        typeof(bool),
                                        typeof(ThemeColorPaletteControl),
                                        new PropertyMetadata(false));

        /// <summary>
        /// Identifies the NoColorButtonVisibility dependency property, thus able to get/set NoColorButtonVisibility.
        /// </summary>        
        public static readonly DependencyProperty NoColorButtonVisibilityProperty =
            DependencyProperty.Register("NoColorButtonVisibility",
                                        typeof(Visibility),
                                        typeof(ThemeColorPaletteControl),
                                        new PropertyMetadata(Visibility.Collapsed));


        /// <summary>
        /// Identifies the NoColorVersion dependency property, thus able to get/set NoColorVersion.
        /// </summary>        
        public static readonly DependencyProperty NoColorVersionProperty =
            DependencyProperty.Register("NoColorVersion",
                                        typeof(int),
                                        typeof(ThemeColorPaletteControl),
                                        new PropertyMetadata(0));

        /// <summary>
        /// Identifies the SectionHeaderVisibility dependency property, thus able to get/set SectionHeaderVisibility.
        /// </summary>        
        public static readonly DependencyProperty SectionHeaderVisibilityProperty =
            DependencyProperty.Register("SectionHeaderVisibility",
                                        typeof(Visibility),
                                        typeof(ThemeColorPaletteControl),
                                        new PropertyMetadata(Visibility.Visible));
                
        /// <summary>
        /// Identifies the SelectedColorInfo dependency property, thus able to get/set SelectedColorInfo.
        /// </summary>        
        public static readonly DependencyProperty SelectedColorInfoProperty =
            DependencyProperty.Register("SelectedColorInfo",
                                        typeof(WorkbookColorInfo),
                                        typeof(ThemeColorPaletteControl),
                                        new PropertyMetadata(null));

        /// <summary>
        /// Identifies the SpecialColorModeOption dependency property, thus able to get/set SpecialColorModeOption.
        /// </summary>
        public static readonly DependencyProperty SpecialColorModeProperty =
            DependencyProperty.Register("SpecialColorModeOption",
                                        typeof(SpecialColorMode),
                                        typeof(ThemeColorPaletteControl),
                                        new PropertyMetadata(SpecialColorMode.None, (s, e) =>
                                        {
                                            // The callback runs only on a change, so the default
                                            // None never reaches it and both special buttons keep
                                            // their Collapsed default.
                                            var designer = s as ThemeColorPaletteControl;
                                            var mode = (SpecialColorMode)e.NewValue;

                                            // Visibility is only ever raised here, never collapsed
                                            // again, so switching from Automatic to NoColor leaves
                                            // both buttons visible.
                                            if (SpecialColorMode.Automatic == mode)
                                                designer.AutomaticColorButtonVisibility = Visibility.Visible;
                                            else if (SpecialColorMode.NoColor == mode)
                                                designer.NoColorButtonVisibility = Visibility.Visible;
                                        }));

        /// <summary>
        /// Identifies the ThemeColorPickerControlViewModel dependency property, thus able to get/set ThemeColorPickerControlViewModel.
        /// </summary>        
        public static readonly DependencyProperty ThemeColorPickerControlViewModelProperty =
            DependencyProperty.Register("ThemeColorPickerControlViewModel",
                                        typeof(ThemeColorPickerControlViewModel),
                                        typeof(ThemeColorPaletteControl),
                                        new PropertyMetadata(null));
        #endregion//Static Readonly private member
        #endregion //Private Members

        #region Constructors

        /// <summary>
        /// Initializes the static members of the <see cref="ThemeColorPaletteControl"/> class.
        /// </summary>
        static ThemeColorPaletteControl()
        {
            // associate the default style key with the theme color palette control type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ThemeColorPaletteControl), new FrameworkPropertyMetadata(typeof(ThemeColorPaletteControl)));
            // An empty focus visual style, together with Focusable false, keeps the palette itself
            // from drawing a focus rectangle; keyboard focus goes to the buttons in its template.
            FocusVisualStyleProperty.OverrideMetadata(typeof(ThemeColorPaletteControl), new FrameworkPropertyMetadata(SpreadsheetUtilities.CreateEmptyStyle()));
            FocusableProperty.OverrideMetadata(typeof(ThemeColorPaletteControl), new FrameworkPropertyMetadata(false));
            
            // FontsColors Gallery no color command.
            NoColorCommand = new RoutedCommand("NoColorCommand", typeof(ThemeColorPaletteControl));
            // All three commands share one class-level handler, which dispatches on the command
            // instance.
            CommandBinding noColorCommandBinding = new CommandBinding(NoColorCommand, ExecuteCommandHandler);
            CommandManager.RegisterClassCommandBinding(typeof(ThemeColorPaletteControl), noColorCommandBinding);
            
            // FontsColors Gallery select color command.
            SelectColorCommand = new RoutedCommand("SelectColorCommand", typeof(ThemeColorPaletteControl));
            CommandBinding selectColorCommandBinding = new CommandBinding(SelectColorCommand, ExecuteCommandHandler);
            CommandManager.RegisterClassCommandBinding(typeof(ThemeColorPaletteControl), selectColorCommandBinding);

            // FontsColors Gallery select automatic color command.
            SelectAutomaticColorCommand = new RoutedCommand("SelectAutomaticColorCommand", typeof(ThemeColorPaletteControl));
            CommandBinding selectAutomaticColorCommandBinding = new CommandBinding(SelectAutomaticColorCommand, ExecuteCommandHandler);
            CommandManager.RegisterClassCommandBinding(typeof(ThemeColorPaletteControl), selectAutomaticColorCommandBinding);            
        }
        
        /// <summary>
        /// A class command binding hands the palette as sender; the null check skips any other
        /// sender.
        /// </summary>
        private static void ExecuteCommandHandler(object sender, ExecutedRoutedEventArgs e)
        {
            ThemeColorPaletteControl source = sender as ThemeColorPaletteControl;
            if (null != source)
            {
                source.ExecuteCommandImpl(e.Command as RoutedCommand, e.Parameter, e.Source, e.OriginalSource);
            }
        }

        /// <summary>
        /// Each branch leaves at most one of the three selection flags true. The returned flag is
        /// never read by the caller, and Handled on the routed event args is never set.
        /// </summary>
        private bool ExecuteCommandImpl(RoutedCommand command, object parameter, object source, object originalSource)
        {
            bool handled = false;
            // The command is always reported as handled. It changes the selection only when the
            // palette is in NoColor mode; in any other mode it does nothing.
            if (command == NoColorCommand)
            {
                if (SpecialColorModeOption == SpecialColorMode.NoColor)
                {
                    this.IsAutomaticColorSelected = false;
                    this.IsColorSelected = false;
                    this.IsNoColorSelected = true;
                    // A null SelectedColorInfo stands for "no color". Derived pickers watch this
                    // property, so clearing it also closes their popup.
                    this.SelectedColorInfo = null;

                    // The counter changes on every "no color" click, even when IsNoColorSelected
                    // was already true and SelectedColorInfo already null. Those two setters then
                    // raise no change, so a binding on NoColorVersion still sees the repeated
                    // choice.
                    this.NoColorVersion++;
                }
                handled = true;
            }
            else if (command == SelectColorCommand)
            {
                // A parameter that is not a PaletteEntry leaves the selection as it was, yet the
                // command still counts as handled.
                PaletteEntry pe = parameter as PaletteEntry;
                if (pe != null)
                {
                    this.IsAutomaticColorSelected = false;
                    this.IsColorSelected = true;
                    this.IsNoColorSelected = false;
                    this.SelectedColorInfo = pe.ColorInfo;
                }
                handled = true;
            }
            else if (command == SelectAutomaticColorCommand)
            {
                // This runs whatever SpecialColorModeOption is, unlike the "no color" branch.
                this.IsAutomaticColorSelected = true;
                this.IsColorSelected = false;
                this.IsNoColorSelected = false;
                // Automatic is kept as its own WorkbookColorInfo value rather than null, so
                // OnApplyTemplate and the picker can tell it apart from "no color".
                this.SelectedColorInfo = WorkbookColorInfo.Automatic;
                handled = true;
            }

            return handled;
        }
        #endregion

        #region Public Properties

        #region DependencyProperty Accessors

        /// <summary>
        /// Used to get/set the AutomaticColor dependency property.
        /// </summary>       
        public Color AutomaticColor
        {
            get { return (Color)GetValue(ThemeColorPaletteControl.AutomaticColorProperty); }
            set { this.SetValue(ThemeColorPaletteControl.AutomaticColorProperty, value); }
        }

        /// <summary>
        /// Used to get/set the AutomaticColorButtonVisibility dependency property.
        /// </summary>       
        public Visibility AutomaticColorButtonVisibility
        {
            get { return (Visibility)GetValue(ThemeColorPaletteControl.AutomaticColorButtonVisibilityProperty); }
            set { this.SetValue(ThemeColorPaletteControl.AutomaticColorButtonVisibilityProperty, value); }
        }

        /// <summary>
        /// Used to get/set the IsAutomaticColorSelected dependency property.
        /// </summary>       
        public bool IsAutomaticColorSelected
        {
            get { return (bool)GetValue(ThemeColorPaletteControl.IsAutomaticColorSelectedProperty); }
            set { this.SetValue(ThemeColorPaletteControl.IsAutomaticColorSelectedProperty, value); }
        }

        /// <summary>
        /// Used to get/set the IsColorSelected dependency property.
        /// </summary>       
        public bool IsColorSelected
        {
            get { return (bool)GetValue(ThemeColorPaletteControl.IsColorSelectedProperty); }
            set { this.SetValue(ThemeColorPaletteControl.IsColorSelectedProperty, value); }
        }

        /// <summary>
        /// Used to get/set the IsNoColorSelected dependency property.
        /// </summary>       
        public bool IsNoColorSelected
        {
            get { return (bool)GetValue(ThemeColorPaletteControl.IsNoColorSelectedProperty); }
            set { this.SetValue(ThemeColorPaletteControl.IsNoColorSelectedProperty, value); }
        }

        /// <summary>
        /// Used to get/set the NoColorButtonVisibility dependency property.
        /// </summary>       
        public Visibility NoColorButtonVisibility
        {
            get { return (Visibility)GetValue(ThemeColorPaletteControl.NoColorButtonVisibilityProperty); }
            set { this.SetValue(ThemeColorPaletteControl.NoColorButtonVisibilityProperty, value); }
        }

        /// <summary>
        /// Used to get/set the NoColorVersion dependency property.
        /// </summary>       
        public int NoColorVersion
        {
            get { return (int)GetValue(ThemeColorPaletteControl.NoColorVersionProperty); }
            set { this.SetValue(ThemeColorPaletteControl.NoColorVersionProperty, value); }
        }

        /// <summary>
        /// Used to get/set the SectionHeaderVisibility dependency property.
        /// </summary>       
        public Visibility SectionHeaderVisibility
        {
            get { return (Visibility)GetValue(ThemeColorPaletteControl.SectionHeaderVisibilityProperty); }
            set { this.SetValue(ThemeColorPaletteControl.SectionHeaderVisibilityProperty, value); }
        }

        /// <summary>
        /// Used to get/set the SelectedColorInfoProperty dependency property.
        /// </summary>
        public WorkbookColorInfo SelectedColorInfo
        {
            get { return (WorkbookColorInfo)GetValue(ThemeColorPaletteControl.SelectedColorInfoProperty); }
            set { this.SetValue(ThemeColorPaletteControl.SelectedColorInfoProperty, value); }
        }

        /// <summary>
        /// Used to get/set the SpecialColorModeProperty dependency property.
        /// </summary>        
        public SpecialColorMode SpecialColorModeOption
        {
            get { return (SpecialColorMode)GetValue(ThemeColorPaletteControl.SpecialColorModeProperty); }
            set { this.SetValue(ThemeColorPaletteControl.SpecialColorModeProperty, value); }
        }

        /// <summary>
        /// Used to get/set the ThemeColorPickerControlViewModelProperty dependency property.
        /// </summary> 
        public ThemeColorPickerControlViewModel ThemeColorPickerControlViewModel
        {
            get { return (ThemeColorPickerControlViewModel)GetValue(ThemeColorPaletteControl.ThemeColorPickerControlViewModelProperty); }
            set { this.SetValue(ThemeColorPaletteControl.ThemeColorPickerControlViewModelProperty, value); }
        }
        #endregion

        /// <summary>
        /// Gets the ThemeColorPickerControlViewModel.
        /// </summary>
        internal ThemeColorPickerControlViewModel ViewModel
        {
            // This reads the DataContext, which can differ from the
            // ThemeColorPickerControlViewModel dependency property that the template methods use.
            get { return this.DataContext as ThemeColorPickerControlViewModel; }
        }
        #endregion

        #region Base class overrides

        /// <summary>
        /// Called after <see cref="P:System.Windows.Controls.Control.Template"/> is instantiated from XAML.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The selection flags are rebuilt from SelectedColorInfo each time the template is
            // applied. In None mode no flag is touched here.
            switch (this.SpecialColorModeOption)
            {
                case SpecialColorMode.Automatic:
                    {
                        this.IsNoColorSelected = false;
                        this.IsColorSelected = false;
                        // In Automatic mode a null selection counts as automatic, so a new palette
                        // opens with Automatic chosen.
                        if (null == SelectedColorInfo || SelectedColorInfo == WorkbookColorInfo.Automatic)
                        {
                            this.IsAutomaticColorSelected = true;
                        }
                        else if (null != SelectedColorInfo)
                        {
                            this.IsColorSelected = true;
                         }
                    }
                    break;
                case SpecialColorMode.NoColor:
                    {
                        this.IsAutomaticColorSelected = false;
                        this.IsColorSelected = false;

                        // In NoColor mode, a resolved color of Transparent is also shown as "no
                        // color", not only a null selection. This reads
                        // ThemeColorPickerControlViewModel.Workbook whenever the selection is not
                        // null, so the view model has to be set before the template is applied.
                        if (null == SelectedColorInfo || Colors.Transparent == SelectedColorInfo.GetResolvedColor(this.ThemeColorPickerControlViewModel.Workbook))
                        {
                            this.IsNoColorSelected = true;
                        }
                        else
                        {
                            this.IsNoColorSelected = false;
                            this.IsColorSelected = true;
                        }                        
                    }
                    break;
            }

            // This runs in every mode and needs ThemeColorPickerControlViewModel to be set.
            this.AutomaticColor = WorkbookColorInfo.Automatic.GetResolvedColor(this.ThemeColorPickerControlViewModel.Workbook);
        }
        #endregion
    }
}
