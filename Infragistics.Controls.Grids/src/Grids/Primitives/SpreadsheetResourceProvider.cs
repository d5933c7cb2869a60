/*
 * Supplies theme resources for XamSpreadsheet, with an Office 2013 variant. GetResource first asks
 * the base provider, which covers overrides and the embedded resource set loaded once per
 * instance. When that yields nothing, it falls back to brushes built by GetDefaultResource, which
 * are cached per id until the indexer reports a change. The Office 2013 subclass replaces selected
 * defaults with its accent color or blends derived from it and leaves every other id to the base
 * defaults. A separate string class loads localized text by ResourceName.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Primitives;
using Infragistics.Windows.Themes;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Provides a resource string for a component of <see cref="XamSpreadsheet"/>.
    /// </summary>
    public class SpreadsheetResourceString : ResourceStringBase
    {
        internal override string LoadResourceString()
        {
            // Looks up the string through SpreadsheetUtilities with a null first argument.
            return SpreadsheetUtilities.GetResourceString(null, this.ResourceName);
        }
    }

    /// <summary>
    /// Provides the theme resources for a <see cref="XamSpreadsheet"/> control.
    /// </summary>
    public class SpreadsheetResourceProvider : ResourceProviderWithOverrides<SpreadsheetResourceId>, ISpreadsheetResourceProvider
    {
        #region Member Variables

        /// <summary>
        /// Lazily built cache of generated default resources. Null entries are kept as well, so ids
        /// without a default are not regenerated.
        /// </summary>
        private Dictionary<SpreadsheetResourceId, object> _defaults;
        /// <summary>
        /// Embedded resource set, loaded at most once per instance by VerifyResources.
        /// </summary>
        private ResourceDictionary _resources;
        private const string ResourceSetUri = "Themes/ResourceSets/SpreadsheetResourceSet.xaml";

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new <see cref="SpreadsheetResourceProvider"/>.
        /// </summary>
        public SpreadsheetResourceProvider()
        {
            // Loads the resource set up front so DefaultResources is populated before the first
            // lookup.
            this.VerifyResources();
        }

        #endregion // Constructor

        #region Base class overrides

        /// <summary>
        /// Returns whether the specified resource is valid for the specified resource ID.
        /// </summary>
        /// <param name="id">Resource ID</param>
        /// <param name="resource">Resource</param>
        protected override bool IsResourceValid(SpreadsheetResourceId id, object resource)
        {
            // Template ids require a non-null DataTemplate. Every other id accepts a Brush or
            // null.
            if (id == SpreadsheetResourceId.TabDropIndicatorTemplate ||
                id == SpreadsheetResourceId.ToolTipTemplate)
                return resource is DataTemplate;

            return resource == null || resource is Brush;
        }

        /// <summary>
        /// Gets the resource for a particular id.
        /// </summary>
        /// <param name="id">Resource ID.</param>
        /// <returns>The resource for the specified ID or null if not found in the overridden or default resource dictionary.</returns>
        protected override object GetResource(SpreadsheetResourceId id)
        {
            // make sure we have default resources.
            this.VerifyResources();

            // The base lookup is tried first, so overrides and resource-set entries take
            // precedence over generated defaults.
            var resource = base.GetResource(id);
            if (resource == null)
            {
                // After the cache has been cleared, it is recreated on the next miss.
                if (_defaults == null)
                    _defaults = new Dictionary<SpreadsheetResourceId, object>();

                // look in default hashtable; generate if not found
                if (!_defaults.TryGetValue(id, out resource))
                {
                    // generate the resource
                    resource = this.GetDefaultResource(id);
                    // The result is stored even when it is null. For example, an id that reaches
                    // the default branch of GetDefaultResource is cached as null and returned as
                    // null.
                    _defaults[id] = resource;
                }
            }

            return resource;
        }

        /// <summary>
        /// Clears the cache if properties are changed.
        /// </summary>
        /// <param name="propertyName">Name of property that changed.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // Item[] is the name raised for indexer changes. Dropping the cache makes later
            // lookups regenerate defaults instead of returning stale brushes.
            if (propertyName == "Item[]")
            {
                // clear any cached default resources because we need to recreate them.
                _defaults = null;
            }
            base.OnPropertyChanged(propertyName);
        }
        #endregion // Base class overrides

        #region Internal

        /// <summary>
        /// Builds the fallback for an id. Listed ids get a solid brush or a gradient brush from
        /// DefaultColors, and any other id yields null. Subclasses override this to change
        /// individual defaults.
        /// </summary>
        internal virtual object GetDefaultResource(SpreadsheetResourceId id)
        {
            switch (id)
            {
                case SpreadsheetResourceId.CellSelectionFill:
                case SpreadsheetResourceId.CellSelectionInnerBorder:
                case SpreadsheetResourceId.CellSelectionOuterBorder:
                case SpreadsheetResourceId.CellSelectionDragBorder:
                case SpreadsheetResourceId.CellSelectionDragBorderInHeader:
                case SpreadsheetResourceId.CellSelectionHandleFill:
                case SpreadsheetResourceId.CellSelectionHandleBorder:
                case SpreadsheetResourceId.SelectAllBackground:
                case SpreadsheetResourceId.SelectAllTriangleFill:
                case SpreadsheetResourceId.SelectAllTriangleHotTrackFill:
                case SpreadsheetResourceId.SelectAllTriangleSelectedFill:
                case SpreadsheetResourceId.RowHeaderBackground:
                case SpreadsheetResourceId.RowHeaderSelectedBackground:
                case SpreadsheetResourceId.RowHeaderWithSelectedCellsBackground:
                case SpreadsheetResourceId.RowHeaderHotTrackBackground:
                case SpreadsheetResourceId.RowHeaderForeground:
                case SpreadsheetResourceId.RowHeaderSelectedForeground:
                case SpreadsheetResourceId.RowHeaderWithSelectedCellsForeground:
                case SpreadsheetResourceId.RowHeaderHotTrackForeground:
                case SpreadsheetResourceId.RowHeaderSelectedBorder:
                case SpreadsheetResourceId.RowHeaderHotTrackBorder:
                case SpreadsheetResourceId.RowHeaderHotTrackSelectedForeground:
                case SpreadsheetResourceId.ColumnHeaderBackground:
                case SpreadsheetResourceId.ColumnHeaderSelectedBackground:
                case SpreadsheetResourceId.ColumnHeaderWithSelectedCellsBackground:
                case SpreadsheetResourceId.ColumnHeaderHotTrackBackground:
                case SpreadsheetResourceId.ColumnHeaderForeground:
                case SpreadsheetResourceId.ColumnHeaderSelectedForeground:
                case SpreadsheetResourceId.ColumnHeaderWithSelectedCellsForeground:
                case SpreadsheetResourceId.ColumnHeaderHotTrackForeground:
                case SpreadsheetResourceId.ColumnHeaderHotTrackSelectedForeground:
                case SpreadsheetResourceId.ColumnHeaderSelectedBorder:
                case SpreadsheetResourceId.ColumnHeaderHotTrackBorder:
                case SpreadsheetResourceId.MultiSelectActiveCellBorder:
                case SpreadsheetResourceId.AutomaticGridline:
                case SpreadsheetResourceId.ResizeColumnLine:
                case SpreadsheetResourceId.ResizeRowLine:
                case SpreadsheetResourceId.TabItemActiveForeground:
                case SpreadsheetResourceId.TabItemActiveBackground:
                case SpreadsheetResourceId.TabItemSelectedForeground:
                case SpreadsheetResourceId.TabItemSelectedBackground:
                case SpreadsheetResourceId.TabItemHotTrackForeground:
                case SpreadsheetResourceId.TabItemHotTrackBackground:
                case SpreadsheetResourceId.TabItemBackground:
                case SpreadsheetResourceId.TabItemForeground:
                case SpreadsheetResourceId.SelectedTabHighlight:
                case SpreadsheetResourceId.TabAreaBackground:
                case SpreadsheetResourceId.TabAreaBorder:
                case SpreadsheetResourceId.AddSheetButtonForeground:
                case SpreadsheetResourceId.AddSheetButtonDisabledForeground:
                case SpreadsheetResourceId.AddSheetButtonHotTrackForeground:
                case SpreadsheetResourceId.TabScrollButtonForeground:
                case SpreadsheetResourceId.TabScrollButtonDisabledForeground:
                case SpreadsheetResourceId.TabScrollButtonHotTrackForeground:
                case SpreadsheetResourceId.TabAreaSplitterForeground:
                case SpreadsheetResourceId.SheetPaneSplitterBackground:
                case SpreadsheetResourceId.SheetPaneSplitterPreview:
                case SpreadsheetResourceId.InputMessageBorder:
                case SpreadsheetResourceId.InputMessageBackground:
                case SpreadsheetResourceId.InputMessageForeground:
                case SpreadsheetResourceId.InvalidDataBorder:
                case SpreadsheetResourceId.DropDownButtonBorder:
                case SpreadsheetResourceId.DropDownButtonBackground:
                case SpreadsheetResourceId.DropDownButtonForeground:
                case SpreadsheetResourceId.DropDownButtonOpenBorder:
                case SpreadsheetResourceId.DropDownButtonOpenBackground:
                case SpreadsheetResourceId.DropDownButtonOpenForeground:
                case SpreadsheetResourceId.UnselectCellsFill:
                case SpreadsheetResourceId.UnselectCellsBorder:
                    // The id is cast to the core enum, so both enums must share numeric values for
                    // each member.
                    return SpreadsheetUtilities.CreateBrush(DefaultColors.GetDefaultColor((Infragistics.Controls.Grids.Core.SpreadsheetResourceId)id));

                case SpreadsheetResourceId.ColumnHeaderBorder:
                case SpreadsheetResourceId.ColumnHeaderWithSelectedCellsBorder:
                    // An angle of 90 degrees makes the gradient run vertically, from the first
                    // color at the top to the second at the bottom.
                    return new LinearGradientBrush(DefaultColors.GetDefaultColor((Infragistics.Controls.Grids.Core.SpreadsheetResourceId)id), DefaultColors.GetDefaultColor2((Infragistics.Controls.Grids.Core.SpreadsheetResourceId)id), 90.0);
                
                case SpreadsheetResourceId.RowHeaderBorder:
                case SpreadsheetResourceId.RowHeaderWithSelectedCellsBorder:
                    // An angle of 0 degrees makes the gradient run horizontally, from the first
                    // color at the left to the second at the right.
                    return new LinearGradientBrush(DefaultColors.GetDefaultColor((Infragistics.Controls.Grids.Core.SpreadsheetResourceId)id), DefaultColors.GetDefaultColor2((Infragistics.Controls.Grids.Core.SpreadsheetResourceId)id), 0.0);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Loads the ResourceSet.
        /// </summary>
        /// <returns>The ResourceSet for the spreadsheet.</returns>
        private static ResourceDictionary LoadResourceSet()
        {
            // Each call creates a new dictionary from the embedded XAML; VerifyResources ensures
            // this happens once per provider.
            var uri = CoreUtilities.BuildEmbeddedResourceUri(typeof(SpreadsheetResourceProvider).Assembly, ResourceSetUri);
            return new ResourceDictionary() { Source = uri };
        }

        /// <summary>
        /// Verifies the resources.
        /// </summary>
        private void VerifyResources()
        {
            // Both the constructor and GetResource call this; it loads the set only if nothing has
            // been loaded yet.
            if (_resources == null)
            {
                _resources = LoadResourceSet();
                this.DefaultResources = _resources;
            }
        }
        #endregion // Internal

        #region ISpreadsheetResourceProvider Members

        /// <summary>
        /// Bridges the core enum to this assembly's enum by numeric cast and reads through the
        /// public indexer, so interface callers get the same override and default resolution.
        /// </summary>
        object ISpreadsheetResourceProvider.this[Infragistics.Controls.Grids.Core.SpreadsheetResourceId resourceId] { get { return this[(SpreadsheetResourceId)resourceId]; } }
        int ISpreadsheetResourceProvider.ResourceVersion { get { return this.ResourceVersion; } }

        #endregion
    }

    /// <summary>
    /// Provides an alternate set of colors for a <see cref="SpreadsheetResourceProvider"/> class based on the <see cref="ThemeIdentifierOffice2013"/> theme.
    /// </summary>
    public class Office2013SpreadsheetResourceProvider : SpreadsheetResourceProvider
    {
        #region Member Variables

        /// <summary>
        /// Default accent used by this provider until AccentColor is set.
        /// </summary>
        private Color _accentColor = Color.FromArgb(255, 33, 115, 70);

        #endregion // Member Variables

        #region Methods

        #region Internal
        /// <summary>
        /// Accent-related ids return a solid accent brush directly. Several header and tab ids
        /// blend a fixed color with the accent, using Overlay unless a case selects LighterColor.
        /// Every id not listed here falls through to the base defaults.
        /// </summary>
        internal override object GetDefaultResource(SpreadsheetResourceId id)
        {
            Color? color = null;
            ColorBlendMode mode = ColorBlendMode.Overlay;

            switch (id)
            {
                case SpreadsheetResourceId.CellSelectionDragBorder:
                case SpreadsheetResourceId.CellSelectionDragBorderInHeader:
                case SpreadsheetResourceId.CellSelectionHandleFill:
                case SpreadsheetResourceId.SelectAllTriangleSelectedFill:
                case SpreadsheetResourceId.RowHeaderSelectedForeground:
                case SpreadsheetResourceId.RowHeaderWithSelectedCellsForeground:
                case SpreadsheetResourceId.RowHeaderHotTrackSelectedForeground:
                case SpreadsheetResourceId.ColumnHeaderSelectedForeground:
                case SpreadsheetResourceId.ColumnHeaderWithSelectedCellsForeground:
                case SpreadsheetResourceId.ColumnHeaderHotTrackSelectedForeground:
                case SpreadsheetResourceId.MultiSelectActiveCellBorder:
                case SpreadsheetResourceId.TabItemActiveForeground:
                case SpreadsheetResourceId.SelectedTabHighlight:
                    return SpreadsheetUtilities.CreateBrush(_accentColor);
                
                case SpreadsheetResourceId.RowHeaderSelectedBackground:
                case SpreadsheetResourceId.ColumnHeaderSelectedBackground:
                    color = Color.FromArgb(204, 255, 255, 255);
                    break;
                
                case SpreadsheetResourceId.RowHeaderHotTrackBorder:
                case SpreadsheetResourceId.ColumnHeaderHotTrackBorder:
                    // Only the hot-track borders switch the blend mode; the other blended cases
                    // keep Overlay.
                    mode = ColorBlendMode.LighterColor;
                    color = Color.FromArgb(214, 184, 184, 184);
                    break;
                
                case SpreadsheetResourceId.RowHeaderHotTrackBackground:
                case SpreadsheetResourceId.ColumnHeaderHotTrackBackground:
                    color = Color.FromArgb(179, 255, 255, 255);
                    break;

                case SpreadsheetResourceId.AddSheetButtonHotTrackForeground:
                case SpreadsheetResourceId.TabScrollButtonHotTrackForeground:
                    color = Color.FromArgb(48, 255, 255, 255);
                    break;

                case SpreadsheetResourceId.TabScrollButtonForeground:
                    color = Color.FromArgb(128, 34, 34, 34);
                    break;
            }

            // color stays null when no case matched, which sends the id to the base
            // implementation.
            if (color != null)
                return SpreadsheetUtilities.CreateBrush(ColorUtilities.Blend(_accentColor, color.Value, mode));

            // Ids not handled above keep the base defaults, including null for ids the base does
            // not know.
            return base.GetDefaultResource(id);
        }
        #endregion // Internal

        #endregion // Methods

        #region Properties

        /// <summary>
        /// Gets or sets the primary color (i.e. 'accent' color) for the provider.
        /// </summary>
        public Color AccentColor
        {
            get { return _accentColor; }
            set 
            {
                // Setting the same color again returns early and does not invalidate anything.
                if (value != _accentColor)
                {
                    _accentColor = value;
                    // reset cached resources
                    this.InvalidateResources();
                }
            }
        }

        #endregion // Properties
    }
}
