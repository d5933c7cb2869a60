/*
 * A style for tables that adds per-area formatting and band sizes to the common style properties.
 * Its PropsInfo supplies the singleton metadata that the base resolver uses to create empty
 * instances and resolvers. PropsInfo is also compared to check that a BasedOn style has the same
 * type.
 */
namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents a style which can be applied to Tables.
    /// </summary>
    public sealed partial class TableStyle : RichTextStyleBase
    {
        #region Private members
        /// <summary>
        /// A sub-object that is cloned, not shared, when the style is copied.
        /// </summary>
        private AreaSpecificSettings _areaSpecificSettings;
        /// <summary>
        /// Null means not set, which lets resolution tell an unset value apart from an explicit 0.
        /// </summary>
        private int? _columnsInBand;
        private int? _rowsInBand;
        #endregion // Private members

        #region Internal properties
        /// <summary>
        /// Returning the same instance every time makes the reference comparison in the BasedOn
        /// check hold for any two table styles.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo 
        { 
            get { return StorageProps.Info.Instance; } 
        }
        #endregion // Internal properties

        #region Public properties
        /// <summary>
        /// Gets/sets the formatting settings that apply to particular are of the table.
        /// </summary>
        public AreaSpecificSettings AreaSpecificSettings
        {
            get { return _areaSpecificSettings; }
            set { this.SetField(ref _areaSpecificSettings, value, StorageProps.AreaSpecificSettings); }
        }

        public int? ColumnsInBand
        {
            get { return _columnsInBand; }
            set { this.SetField(ref _columnsInBand, value, StorageProps.ColumnsInBand); }
        }

        public int? RowsInBand
        {
            get { return _rowsInBand; }
            set { this.SetField(ref _rowsInBand, value, StorageProps.RowsInBand); }
        }
        #endregion // Public properties

        /// <summary>
        /// Walks from the area settings to the whole-table area and then to its table settings, and
        /// returns null as soon as any level is missing.
        /// </summary>
        internal TableAreaTableSettings GetWholeTableAreaTableSettings()
        {
            var areaSettings = this.AreaSpecificSettings;

            if (areaSettings == null)
                return null;

            TableAreaSettings wholeTableSettings = areaSettings.GetAreaSettings(TableArea.WholeTable);

            if (wholeTableSettings == null)
                return null;

            return wholeTableSettings.TableSettings;
        }
    }

}
