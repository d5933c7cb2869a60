using System.Collections.Generic;
using System.Text;
using Infragistics.Documents.Excel.Serialization;
using Infragistics.Documents.Excel.Serialization.Xls;
using Infragistics.Documents.Excel.Serialization.Xlsx;
using Infragistics.Documents.Excel.CalcEngine;
using Infragistics.Documents.Excel.Filtering;
using System.Globalization;
using Infragistics.Documents.Core.Packaging;

namespace Infragistics.Documents.Excel
{
	/// <summary>
	/// Represents load-time options for loading workbooks.
	/// </summary>
	public class WorkbookLoadOptions : WorkbookOptionsBase
	{
		#region Fields

		private string _openPassword;

		private System.Security.SecureString _openPasswordSecure;

		private List<System.Reflection.Assembly> _userDefinedFunctionLibraries;

		private List<Infragistics.Documents.Excel.CalcEngine.ExcelCalcFunction> _userDefinedFunctions;

		private bool _autoResumeCalculations = true;

		private bool _isDuplicateFormulaParsingOptimized = true;

		#endregion //Fields

		#region Constructor


		/// <summary>
		/// Create a new <see cref="WorkbookLoadOptions"/> object that has the specified open password.
		/// </summary>
		/// <param name="openPassword">The plaintext password to specify to open the file.</param>
		/// <param name="packageFactory">An <see cref="IPackageFactory"/> to use for loading packages</param>
		public WorkbookLoadOptions(string openPassword, IPackageFactory packageFactory = null)
			: base(packageFactory)
		{

			this.OpenPassword = openPassword;
		}


		/// <summary>
		/// Create a new <see cref="WorkbookLoadOptions"/> object that has the specified open password.
		/// </summary>
		/// <param name="openPasswordSecure">A <see cref="System.Security.SecureString"/> object that represent the password used to open the file.</param>
		/// <param name="packageFactory">An <see cref="IPackageFactory"/> to use for loading packages</param>
		/// <param name="verifyExcel2007Xml">If the default Package Based Package Factory is being used, this argument specified whether to verify the xml content of an Excel 2007 file.</param>
		public WorkbookLoadOptions(System.Security.SecureString openPasswordSecure, IPackageFactory packageFactory = null, bool verifyExcel2007Xml = true)
			: base(packageFactory)
		{
			this.OpenPasswordSecure = openPasswordSecure;
		}

		#endregion Constructor

		#region Methods

		#region Internal

		/// <summary>
		/// Returns the UTF-16 bytes of the open password. When none is set, a fixed built-in
		/// password is used instead.
		/// </summary>
		internal byte[] GetOpenPasswordUnicode()
		{
			if (this.HasOpenPassword)
				return Utilities.GetPasswordUnicode(this.OpenPassword, this.OpenPasswordSecure);
			
			// Use the default password when none was provided
			return System.Text.Encoding.Unicode.GetBytes("VelvetSweatshop");
		}

		internal void SetOpenPasswordOnWorkbook(Workbook workbook)
		{
			// At most one of the two passwords is non-null, because each setter clears the other.
			if (this.OpenPassword != null)
				workbook.SetOpenPassword(this.OpenPassword);

			if (this.OpenPasswordSecure != null)
				workbook.SetOpenPassword(this.OpenPasswordSecure);
		}

		#endregion //Internal

		#endregion //Methods

		#region Properties

		#region Internal Properties

		/// <summary>
		/// True if either the plaintext or the secure password is set.
		/// </summary>
		internal bool HasOpenPassword
		{
			// If no password, check secure instance
			get { return (this._openPassword ?? (object)this._openPasswordSecure) != null; }
		}

		#endregion Internal Properties

		#region Public Properties

		/// <summary>
		/// Gets or set the plaintext password used to open the workbook.
		/// Mutually exclusive with <see cref="OpenPasswordSecure"/>
		/// </summary>
		public string OpenPassword
		{
			get { return this._openPassword; }
			set
			{
				// Setting this clears the secure password, so the last assignment wins.
				this._openPassword = value;
				this._openPasswordSecure = null;
			}
		}

		/// <summary>
		/// Gets or set a secure string of the plaintext password used to open the workbook.
		/// Mutually exclusive with <see cref="OpenPassword"/>.
		/// </summary>
		public System.Security.SecureString OpenPasswordSecure
		{
			get { return this._openPasswordSecure; }
			set
			{
				this._openPassword = null;
				this._openPasswordSecure = value;
			}
		}

		#endregion Public Properties

		#endregion //Properties

		#region Constructor
		/// <summary>
		/// Create a new <see cref="WorkbookLoadOptions"/> object. By default, there is no open password.
		/// </summary>
		/// <param name="packageFactory">An <see cref="IPackageFactory"/> to use for loading packages.</param>
		public WorkbookLoadOptions(IPackageFactory packageFactory = null)
			: base(packageFactory)
		{
		}
		#endregion //Constructor


		#region Properties

		/// <summary>
		/// Gets or sets whether calculations are automatically resumed.
		/// </summary>
		public bool AutoResumeCalculations
		{
			get { return this._autoResumeCalculations; }
			set { this._autoResumeCalculations = value; }
		}


		/// <summary>
		/// Gets or sets the culture to use when parsing the loaded document.
		/// </summary>
		public CultureInfo Culture
		{
			get;
			set;
		}

		internal bool HasUserDefinedFunctions
		{
			get
			{
				// Counts only non-empty lists; the getters below create empty lists lazily, so
				// reading them does not make this true.
				return
					(this._userDefinedFunctionLibraries != null && this._userDefinedFunctionLibraries.Count > 0) ||
					(this._userDefinedFunctions != null && this._userDefinedFunctions.Count > 0);
			}
		}

		/// <summary>
		/// Gets or sets whether to use the optimized duplicate formula parsing logic.
		/// </summary>
		public bool IsDuplicateFormulaParsingOptimized
		{
			get { return this._isDuplicateFormulaParsingOptimized; }
			set { this._isDuplicateFormulaParsingOptimized = value; }
		}

		/// <summary>
		/// Gets the assemblies that hold user-defined functions for the loaded workbook.
		/// </summary>
		public IList<System.Reflection.Assembly> UserDefinedFunctionLibraries
		{
			get
			{
				if (this._userDefinedFunctionLibraries == null)
				{
					this._userDefinedFunctionLibraries = new List<System.Reflection.Assembly>();
				}
				return this._userDefinedFunctionLibraries;
			}
		}

		/// <summary>
		/// Gets the additional user-defined functions to treat as <see cref="ExcelCalcFunction"/> instances.
		/// </summary>
		public IList<ExcelCalcFunction> UserDefinedFunctions
		{
			get
			{
				if (this._userDefinedFunctions == null)
				{
					this._userDefinedFunctions = new List<ExcelCalcFunction>();
				}
				return this._userDefinedFunctions;
			}
		}

		#endregion // Properties
	}
}
