namespace Infragistics.Controls.Grids
{
 /// <summary>
 /// Provides mechanism for modifying various properties related to Row header area of the XamPivotGrid control.
 /// </summary>
 public class HeaderAreaSettings : PivotSettingsBase
 {
    /// <summary>
    /// Gets or sets the content of the header area when there is no data.
    /// </summary>
    public object EmptyHeaderAreaContent
    {
        // Returns whatever value is set; the registered default is string.Empty, so an area with
        // nothing assigned shows empty text rather than null.
        get { return this.GetValue(EmptyHeaderAreaContentProperty); }
        set { this.SetValue(EmptyHeaderAreaContentProperty, value); }
    }

    /// <summary>
    /// Shared change pattern for these settings: repaint the grid's scroll panel only once settings
    /// are attached to a grid, then always raise PropertyChanged so bindings see the new value even
    /// before attachment.
    /// </summary>
    private static void EmptyHeaderAreaContentChanged(System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs e)
    {
        HeaderAreaSettings settings = (HeaderAreaSettings)obj;
        // Settings can be created and changed before a grid owns them; Grid is null until then and
        // the repaint is skipped.
        if (settings.Grid != null)
        {
            settings.Grid.InvalidateScrollPanel();
        }
        // The name passed here must match the CLR property name or bound listeners will not
        // refresh.
        settings.OnPropertyChanged("EmptyHeaderAreaContent");
    }

    /// <summary>
    /// Gets or sets the style for the Header Area
    /// </summary>
    public System.Windows.Style HeaderAreaStyle
    {
        get { return (System.Windows.Style)this.GetValue(HeaderAreaStyleProperty); }
        set { this.SetValue(HeaderAreaStyleProperty, value); }
    }

    /// <summary>
    /// Same pattern as EmptyHeaderAreaContentChanged: repaint when attached, then notify.
    /// </summary>
    private static void HeaderAreaStyleChanged(System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs e)
    {
        HeaderAreaSettings settings = (HeaderAreaSettings)obj;
        if (settings.Grid != null)
        {
            settings.Grid.InvalidateScrollPanel();
        }
        settings.OnPropertyChanged("HeaderAreaStyle");
    }

    /// <summary>
    /// Gets or sets the style for the HeaderCells.
    /// </summary>
    public System.Windows.Style HeaderCellStyle
    {
        get { return (System.Windows.Style)this.GetValue(HeaderCellStyleProperty); }
        set { this.SetValue(HeaderCellStyleProperty, value); }
    }

    /// <summary>
    /// Same pattern as EmptyHeaderAreaContentChanged. HeaderCellStyle is registered without an
    /// explicit default, so it starts as null like HeaderAreaStyle.
    /// </summary>
    private static void HeaderCellStyleChanged(System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs e)
    {
        HeaderAreaSettings settings = (HeaderAreaSettings)obj;
        if (settings.Grid != null)
        {
            settings.Grid.InvalidateScrollPanel();
        }
        settings.OnPropertyChanged("HeaderCellStyle");
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="HeaderAreaSettings" /> class.
    /// </summary>
    public HeaderAreaSettings() { }

    /// <summary>
    /// Identifies the <see cref="EmptyHeaderAreaContent"/> dependency property.
    /// </summary>
    public static readonly System.Windows.DependencyProperty EmptyHeaderAreaContentProperty =
        System.Windows.DependencyProperty.Register("EmptyHeaderAreaContent", typeof(object), typeof(HeaderAreaSettings),
            new System.Windows.PropertyMetadata(string.Empty, new System.Windows.PropertyChangedCallback(EmptyHeaderAreaContentChanged)));

    /// <summary>
    /// Identifies the <see cref="HeaderAreaStyle"/> dependency property.
    /// </summary>
    public static readonly System.Windows.DependencyProperty HeaderAreaStyleProperty =
        System.Windows.DependencyProperty.Register("HeaderAreaStyle", typeof(System.Windows.Style), typeof(HeaderAreaSettings),
            new System.Windows.PropertyMetadata(null, new System.Windows.PropertyChangedCallback(HeaderAreaStyleChanged)));

    /// <summary>
    /// Identifies the <see cref="HeaderCellStyle"/> dependency property.
    /// </summary>
    public static readonly System.Windows.DependencyProperty HeaderCellStyleProperty =
        System.Windows.DependencyProperty.Register("HeaderCellStyle", typeof(System.Windows.Style), typeof(HeaderAreaSettings),
            new System.Windows.PropertyMetadata(new System.Windows.PropertyChangedCallback(HeaderCellStyleChanged)));
 }

 /// <summary>
 /// Provides mechanism for modifying various properties related to Measures area of the XamPivotGrid control.
 /// </summary>
 public class MeasuresAreaSettings : HeaderAreaSettings
 {
    /// <summary>
    /// Initializes a new instance of the <see cref="MeasuresAreaSettings" /> class.
    /// </summary>
    public MeasuresAreaSettings()
    {
        // Overrides the base default of string.Empty; setting a dependency property in the
        // constructor fires the change callback, but Grid is still null so only PropertyChanged is
        // raised.
        this.EmptyHeaderAreaContent = Infragistics.Resources.GetString("EmptyMeasuresAreaText");
    }
 }

 /// <summary>
 /// Base class for Pivot Settings.
 /// </summary>
 public abstract class PivotSettingsBase : Infragistics.DependencyObjectNotifier
 {
    private XamPivotGrid _grid;

    /// <summary>
    /// Gets or sets the grid these settings belong to.
    /// </summary>
    protected internal XamPivotGrid Grid
    {
        // Owner grid, assigned after construction; null while the settings are unattached, which
        // every change callback checks for.
        get { return _grid; }
        set
        {
            // The reference check keeps OnGridSet from running when the same grid is assigned
            // again; it runs once per actual change, including a change to null.
            if (_grid != value)
            {
                _grid = value;
                this.OnGridSet();
            }
        }
    }

    /// <summary>
    /// Called when the <see cref="Grid"/> property has been changed.
    /// </summary>
    protected virtual void OnGridSet() { }

    /// <summary>
    /// Initializes a new instance of the <see cref="PivotSettingsBase" /> class.
    /// </summary>
    protected PivotSettingsBase() { }
 }

 /// <summary>
 /// Provides mechanism for modifying various properties related to Row header area of the XamPivotGrid control.
 /// </summary>
 public class RowsAreaSettings : HeaderAreaSettings
 {
    /// <summary>
    /// Initializes a new instance of the <see cref="RowsAreaSettings" /> class.
    /// </summary>
    public RowsAreaSettings()
    {
        // Same as MeasuresAreaSettings, with the rows-area resource text as the empty-area
        // default.
        this.EmptyHeaderAreaContent = Infragistics.Resources.GetString("EmptyRowsAreaText");
    }
 }

 /// <summary>
 /// Provides mechanism for modifying sorting behavior of the XamPivotGrid control.
 /// </summary>
 public class PivotSortingSettings : PivotSettingsBase
 {
    /// <summary>
    /// Gets / sets whether the sorting action will be disabled or enabled.
    /// </summary>
    public bool AllowSorting
    {
        get { return (bool)this.GetValue(AllowSortingProperty); }
        set { this.SetValue(AllowSortingProperty, value); }
    }


    /// <summary>
    /// Only AllowSorting repaints the scroll panel; the other sorting callbacks just raise
    /// PropertyChanged.
    /// </summary>
    private static void AllowSortingChanged(System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs e)
    {
        PivotSortingSettings settings = (PivotSortingSettings)obj;
        if (settings.Grid != null)
        {
            settings.Grid.InvalidateScrollPanel();
        }
        settings.OnPropertyChanged("AllowSorting");
    }

    /// <summary>
    /// Gets / sets whether the sort indicator will be shown in the tuples.
    /// </summary>
    public bool ShowSortIndicator
    {
        get { return (bool)this.GetValue(ShowSortIndicatorProperty); }
        set { this.SetValue(ShowSortIndicatorProperty, value); }
    }


    private static void ShowSortIndicatorChanged(System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs e)
    {
        ((PivotSortingSettings)obj).OnPropertyChanged("ShowSortIndicator");
    }

    /// <summary>
    /// Gets / sets whether holding the PivotMultiSortingKey the user is allowed to sort by multiple tuples at once.
    /// </summary>
    public bool AllowMultipleColumnSorting
    {
        get { return (bool)this.GetValue(AllowMultipleColumnSortingProperty); }
        set { this.SetValue(AllowMultipleColumnSortingProperty, value); }
    }


    private static void AllowMultipleColumnSortingChanged(System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs e)
    {
        ((PivotSortingSettings)obj).OnPropertyChanged("AllowMultipleColumnSorting");
    }

    /// <summary>
    /// Gets / sets the Type of PivotMultiSortingKey.
    /// </summary>
    public PivotMultiSortingKey MultiSortingKey
    {
        get { return (PivotMultiSortingKey)this.GetValue(MultiSortingKeyProperty); }
        set { this.SetValue(MultiSortingKeyProperty, value); }
    }


    /// <summary>
    /// Raises "PivotMultiSortingKey", the registered dependency property name, not the CLR name
    /// MultiSortingKey; listeners matching on the CLR name will not see this change.
    /// </summary>
    private static void MultiSortingKeyChanged(System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs e)
    {
        ((PivotSortingSettings)obj).OnPropertyChanged("PivotMultiSortingKey");
    }

    /// <summary>
    /// Gets / sets the Initial Direction for Sorting. Changing value of this property is relevant only if sorting hasn't been initialized.
    /// </summary>
    public PivotSortDirection FirstSortDirection
    {
        // Defaults to Ascending. The change callback only notifies and does not repaint.
        get { return (PivotSortDirection)this.GetValue(FirstSortDirectionProperty); }
        set { this.SetValue(FirstSortDirectionProperty, value); }
    }


    private static void FirstSortDirectionChanged(System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs e)
    {
        ((PivotSortingSettings)obj).OnPropertyChanged("FirstSortDirection");
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PivotSortingSettings"/> class.
    /// </summary>
    public PivotSortingSettings() { }

    /// <summary>
    /// Identifies the <see cref="AllowSorting"/> dependency property.
    /// </summary>
    public static readonly System.Windows.DependencyProperty AllowSortingProperty =
        System.Windows.DependencyProperty.Register("AllowSorting", typeof(bool), typeof(PivotSortingSettings),
            new System.Windows.PropertyMetadata(true, new System.Windows.PropertyChangedCallback(AllowSortingChanged)));

    /// <summary>
    /// Identifies the <see cref="ShowSortIndicator"/> dependency property.
    /// </summary>
    public static readonly System.Windows.DependencyProperty ShowSortIndicatorProperty =
        System.Windows.DependencyProperty.Register("ShowSortIndicator", typeof(bool), typeof(PivotSortingSettings),
            new System.Windows.PropertyMetadata(true, new System.Windows.PropertyChangedCallback(ShowSortIndicatorChanged)));

    /// <summary>
    /// Identifies the <see cref="AllowMultipleColumnSorting"/> dependency property.
    /// </summary>
    public static readonly System.Windows.DependencyProperty AllowMultipleColumnSortingProperty =
        System.Windows.DependencyProperty.Register("AllowMultipleColumnSorting", typeof(bool), typeof(PivotSortingSettings),
            new System.Windows.PropertyMetadata(true, new System.Windows.PropertyChangedCallback(AllowMultipleColumnSortingChanged)));

    /// <summary>
    /// Identifies the <see cref="MultiSortingKey"/> dependency property.
    /// </summary>
    public static readonly System.Windows.DependencyProperty MultiSortingKeyProperty =
        System.Windows.DependencyProperty.Register("PivotMultiSortingKey", typeof(PivotMultiSortingKey), typeof(PivotSortingSettings),
            new System.Windows.PropertyMetadata(PivotMultiSortingKey.Control, new System.Windows.PropertyChangedCallback(MultiSortingKeyChanged)));

    /// <summary>
    /// Identifies the <see cref="FirstSortDirection"/> dependency property.
    /// </summary>
    public static readonly System.Windows.DependencyProperty FirstSortDirectionProperty =
        System.Windows.DependencyProperty.Register("FirstSortDirection", typeof(PivotSortDirection), typeof(PivotSortingSettings),
            new System.Windows.PropertyMetadata(PivotSortDirection.Ascending, new System.Windows.PropertyChangedCallback(FirstSortDirectionChanged)));
 }
}
