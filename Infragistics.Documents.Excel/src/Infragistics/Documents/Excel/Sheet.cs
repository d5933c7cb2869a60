using System;
using System.Text;
using Infragistics.Documents.Excel.Serialization;
using System.ComponentModel;
using System.Security;
using Infragistics.Documents.Excel.Serialization.Xlsx;
using Infragistics.Documents.Core;
using System.Security.Cryptography;

namespace Infragistics.Documents.Excel
{
    /// <summary>
    /// Abstract class representing a sheet within a <see cref="Workbook"/>.
    /// </summary>
    /// <seealso cref="Workbook"/>
    /// <seealso cref="Workbook.Sheets"/>
    /// <seealso cref="SheetType"/>
    /// <seealso cref="Worksheet"/>
    [System.Diagnostics.DebuggerDisplay("Sheet: {name}")]
    public abstract class Sheet : INotifyPropertyChanged, IRaisePropChangeEvent, IWorkbookProvider
    {
        #region Type-Constructor



        /// <summary>
        /// Indexes into _ChangeInfos; NextID is the array length and must stay one past the last
        /// ID.
        /// </summary>
        private const int NameID = 0,
            IsProtectedID = 1,
            IsTabSelectedID = 2,
            TabColorInfoID = 3,
            NextID = 4;

        /// <summary>
        /// Names longer than 31 characters are rejected by VerifyNameIsValid.
        /// </summary>
        internal const int MaxWorksheetNameLength = 31;

        #endregion //Type-Constructor

        #region Member Variables

        private Workbook workbook;

        private string name;
        private bool isTabSelected;
        private bool hasLoadedSheetView;

        private WorkbookColorInfo tabColorInfo;

        private readonly UInt16 _sheetId;

        private string vbaObjectName;

        #endregion //Member Variables

        #region constructor

        private static readonly ChangeInfo[] _ChangeInfos;

        internal readonly SheetChangeInfoContext _changeInfoContext;

        #region Infrastructure

        /// <summary>
        /// The change infos are built once per type and shared by all sheets; each call passes a
        /// sheet's own context.
        /// </summary>
        static Sheet()
        {
            _ChangeInfos = CreateChangeInfos();
        }

        /// <summary>
        /// The name is stored without validation; validation only runs when it is set through
        /// SetNameImpl.
        /// </summary>
        internal Sheet(string name, Workbook workbook, ushort sheetId)
        {

            this._changeInfoContext = new SheetChangeInfoContext(this);
            this.workbook = workbook;
            this.name = name;
            this._sheetId = sheetId;
        }
        #endregion //Infrastructure

		#endregion //Constructor

        #region properties

        #region Public

        /// <summary>
        /// Returns true if the sheet is protected with a password.
        /// </summary>
        public bool HasProtectionPassword
        {
            get { return this.SheetProtection.PasswordInfo.HasPassword; }
        }

        /// <summary>
        /// Returns true if the sheet is protected.
        /// </summary>
        public bool IsProtected
        {
            get { return this.SheetProtection.PasswordInfo.IsProtected; }
        }

        /// <summary>
        /// Name of the sheet shown on the tab of this sheet.
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set
            {
                // note: check for difference to prevent flooding change quee
                if (this.name != value)
                {
                    // The change goes through the change-info machinery, which ends up in
                    // SetNameImpl, rather than assigning the field directly.
                    _ChangeInfos[NameID].UpdateProperty<SheetChangeInfoContext, string>(this._changeInfoContext, value);
                }
            }
        }

        /// <summary>
        /// Returns true when the worksheet is currently selected.
        /// </summary>
        public bool Selected
        {
            get
            {
                // A sheet removed from its workbook is never reported as selected.
                if (this.workbook == null)
                    return false;

                return this == this.workbook.WindowOptions.SelectedSheet;
            }
        }

        /// <summary>
        /// Gets the index of the sheet in the <see cref="WorkbookSheetCollection"/> based on the current order of the sheets.  This value is zero-based.
        /// If the sheet is not in a workbook's sheets, it will return -1.
        /// </summary>
        public int SheetIndex
        {
            get
            {
                if (this.Workbook == null)
                    return -1;

                return this.Workbook.Sheets.IndexOf(this);
            }
        }

        /// <summary>
        /// Indicates if the sheet tab is selected. 
        /// </summary>
        /// <remarks>Multiple tabs may be selected in a workbook.</remarks>
        /// <value>If true, indicates the sheet tab is selected.</value>
        internal bool IsTabSelected { get { return isTabSelected; }
            // Goes through the change info for IsTabSelected rather than writing the field
            // directly.
            set { _ChangeInfos[IsTabSelectedID].UpdateField<SheetChangeInfoContext, bool>(this._changeInfoContext, ref isTabSelected, value, false);}}







		/// <summary>
		/// Returns the <see cref="WorkbookColorInfo"/> object that represents the color to use for the tab of this sheet.  Set this property 
		/// to null (or Nothing in VB) to use the default.
		/// </summary>
		public WorkbookColorInfo TabColorInfo
        {
            get { return this.tabColorInfo; }
            set
            {
                _ChangeInfos[TabColorInfoID].UpdateField<SheetChangeInfoContext, WorkbookColorInfo>(
                    this._changeInfoContext, ref this.tabColorInfo, value, false);
            }
        }
		#endregion //Public

        #region Internal

        /// <summary>
        /// Shared internal code to set our name value.
        /// Use workbook to access.
        /// </summary>
        /// <param name="value"></param>
        private void SetNameImpl(string value)
        {
            // Validation runs before assignment, so an invalid or duplicate name leaves the old
            // name in place.
            Sheet.VerifyNameIsValid(value, "value");

            if (this.workbook != null)
                this.workbook.VerifySheetName(this, value, "value");

            this.name = value;

            // We need to recalc now because we need to ensure we get the #REF! errors when appropriate.
            if (this.workbook != null)
                this.workbook.CalcEngine.DirtyVolatileFormulasDelayed(true);
        }


        internal CellReferenceMode CellReferenceMode
        {
            get
            {
                if (this.Workbook == null)
                    return CellReferenceMode.A1;

                return this.Workbook.CellReferenceMode;
            }
        }

        internal System.Globalization.CultureInfo Culture
        {
            get
            {
                // A detached sheet falls back to the current culture, A1 references and the
                // Excel2007 format.
                return this.workbook == null ? Utilities.CurrentCulture : this.workbook.CultureResolved;
            }
        }

        internal WorkbookFormat CurrentFormat
        {
            get
            {
                return this.workbook == null ? WorkbookFormat.Excel2007 : this.workbook.CurrentFormat;
            }
        }

        internal bool HasLoadedSheetView
        {
            get { return this.hasLoadedSheetView; }
            set { this.hasLoadedSheetView = value; }
        }

        internal bool IsLoading
        {
            get
            {
                if (this.workbook == null)
                    return false;

                return this.workbook.IsLoading;
            }
        }

        internal abstract WorksheetShapeCollection ShapesInternal { get; }

        internal ushort SheetId
        {
            get
            {
                return this._sheetId;
            }
        }

        internal abstract SheetProtection SheetProtection { get; }


        internal string VBAObjectName
        {
            get { return this.vbaObjectName; }
            set { this.vbaObjectName = value; }
        }


         

        #endregion //Internal

        #region Abstract

        abstract internal PrintOptionsBase PrintOptionsBase { get; }
        abstract internal DisplayOptionsBase  DisplayOptionsInternal { get; }

        abstract internal DisplayOptionsBase CreateCustomViewDisplayOptions(CustomView owner);
        abstract internal PrintOptionsBase CreateCustomViewPrintOptions();

        /// <summary>
        /// Gets the worksheet index of the sheet; -1 unless overridden.
        /// </summary>
        internal virtual int WorksheetIndex
        {
            get { return -1; }
        }

        /// <summary>
        /// Returns the type of the sheet.
        /// </summary>
        public abstract SheetType Type { get; }

		#endregion //Abstract

		#region Sheet management

		/// <summary>
		/// The index of the sheet in the workbook's collection of sheets.
		/// </summary>
		/// <param name="index">The index to move the sheet to.</param>
		public void MoveToSheetIndex(int index)
		{
			if (this.Workbook == null)
			{
				throw new System.InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_CannotMoveDisconnectedWorksheet"));
			}

			// The index must refer to an existing slot, from 0 to Count - 1.
			if (index < 0 || this.Workbook.Sheets.Count <= index)
			{
				throw new ArgumentOutOfRangeException("index");
			}

			this.Workbook.Sheets.MoveSheet(this.SheetIndex, index);
		}

        /// <summary>
        /// Workbook containing this sheet.
        /// </summary>
        public Workbook Workbook
        {
            get { return this.workbook; }
        }
		#endregion //Sheet management

        #region private

        #region Initialization

        private static ChangeInfo[] CreateChangeInfos()
        {
            ChangeInfo[] changeInfos = new ChangeInfo[NextID];
            ChangeInfo.PopulateArray( changeInfos, NameID, SheetChangeInfoContext.Create<Sheet, string>(
                "Name",
                ExcelChangeAction.Property,
                item => item.Name,
                (item, newValue) => item.Name = newValue,
                (item, newValue) => item.SetNameImpl(newValue),
                true, true, WorksheetPermissions.None ));

            // No-op setter: this entry only carries change notifications for protection.
            ChangeInfo.PopulateArray(changeInfos, IsProtectedID, SheetChangeInfoContext.Create<Sheet, Sheet>(
                "IsProtected",
                ExcelChangeAction.Property,
                item  => item,
                (item, newValue) => { },
                null,
                false, true, WorksheetPermissions.None));

            ChangeInfo.PopulateArray( changeInfos, IsTabSelectedID, SheetChangeInfoContext.Create<Sheet, bool>(
                "IsTabSelected",
                ExcelChangeAction.Property,
                item  => item.IsTabSelected,
                (item, newValue) => item.IsTabSelected = newValue,
                null,
                false, false, WorksheetPermissions.None ));

            ChangeInfo.PopulateArray( changeInfos, TabColorInfoID, SheetChangeInfoContext.Create<Sheet, WorkbookColorInfo>(
                "TabColorInfo",
                ExcelChangeAction.Property,
                item => item.TabColorInfo,
                (item, newValue) => item.TabColorInfo = newValue,
                null,
                true, false, WorksheetPermissions.None ));

            return changeInfos;
        }
        #endregion //Initialization

        /// <summary>
        /// Called when the <see cref="CurrentFormat"/> changes
        /// due to a save call on the workbook or a SaveFormat change on the workbook.
        /// </summary>
        /// <param name="oldFormat">The previous format.</param>
        internal virtual void OnCurrentFormatChanged(WorkbookFormat oldFormat)
        {
        }

        /// <summary>
        /// Notification called by <see cref="SheetChangeInfoContext"/>s that the IsProtected property has been changed.
        /// </summary>
        internal void OnIsProtectedChanged()
        {
            _ChangeInfos[IsProtectedID].OnChangeProcessed<SheetChangeInfoContext, Sheet>(this._changeInfoContext, this, this);

            this.RaisePropertyChanged("IsProtected");
        }

        internal virtual void OnRemovedFromCollection()
        {
            // After removal the sheet is detached, so Selected becomes false and SheetIndex
            // becomes -1.
            this.workbook = null;
        }

        internal void OnSelectedChanged()
        {
            this.RaisePropertyChanged("Selected");
        }

        internal virtual void OnVisibilityChanged(WorksheetVisibility oldValue, WorksheetVisibility newValue)
        {
            // Hidden sheets lose tab selection, except while loading, so loaded state is kept as
            // read.
            if (newValue != WorksheetVisibility.Visible && this.IsTabSelected && this.IsLoading == false)
                this.IsTabSelected = false;
        }

        internal virtual void RaisePropertyChanged(string propname)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propname));
        }

        internal static void VerifyNameIsValid(string name, string paramName)
        {
            // Empty names are rejected as well as null names, both with ArgumentNullException.
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException(paramName, Utilities.GetString("LE_ArgumentNullException_WorksheetName"));

            // These characters cannot appear in a sheet name.
            if (name.IndexOfAny(new char[] { ':', '\\', '/', '?', '*', '[', ']' }) >= 0)
                throw new ArgumentException(Utilities.GetString("LE_ArgumentException_InvalidWorksheetName"), paramName);

            // We should not allow an apostophe at the start or end of a worksheet name. 
            if (name.StartsWith("'") || name.EndsWith("'"))
                throw new ArgumentException(Utilities.GetString("LE_ArgumentException_InvalidWorksheetNameStartingQuote"), paramName);

            // Validate the name length of worksheets
            if (name.Length > MaxWorksheetNameLength)
                throw new ArgumentException(Utilities.GetString("LE_ArgumentException_WorksheetNameTooLong"), paramName);
        }

        internal virtual void VerifyFormatLimits(FormatLimitErrors limitErrors, WorkbookFormat testFormat) 
        {
        }

        #endregion //Private

        #region Methods

        /// <summary>
        /// Unprotects the sheet with the specified password.
        /// </summary>
        /// <param name="password">The plaintext password to use when unprotecting the sheet.</param>
        public void Unprotect(string password)
        {
            this.SheetProtection.PasswordInfo.Unprotect(password);
        }
        /// <summary>
        /// Unprotects the sheet with the specified password.
        /// </summary>
        /// <param name="password">A secure string containing the plaintext password to use when unprotecting the sheet.</param>
        public void Unprotect(System.Security.SecureString password)
        {
            this.SheetProtection.PasswordInfo.Unprotect(password);
        }

        /// <summary>
        /// Unprotects the sheet using the current protection password.
        /// </summary>
        public void Unprotect()
        {
            this.SheetProtection.PasswordInfo.Unprotect();
        }

        
        #endregion //Methods

        #endregion //properties

        #region Events

        /// <summary>
        /// Event raised when a property of the sheet changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion //Events

        #region IRaisePropChangeEvent Members

        #region RaisePropertyChanged
        void IRaisePropChangeEvent.RaisePropertyChanged(string property)
        {
            this.RaisePropertyChanged(property);
        }
        #endregion //RaisePropertyChanged

        #endregion //IRaisePropChangeEvent Members

        #region IWorkbookProvider Members

        Workbook IWorkbookProvider.Workbook
        {
            get { return this.Workbook; }
        }

        #endregion //IWorkbookProvider Members
    }
}
