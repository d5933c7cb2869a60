/*
 * Public wrapper over a core column scroll region, built on SpreadsheetScrollRegion, which stores
 * the core object. The parameterless constructor creates a new core region and passes it to the
 * other constructor.
 */
namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Represents a column scroll region.
	/// </summary>
	public class SpreadsheetColumnScrollRegion : SpreadsheetScrollRegion
	{
		#region Constructor

		internal SpreadsheetColumnScrollRegion()
			: this(new Infragistics.Controls.Grids.Core.SpreadsheetColumnScrollRegion())
		{
		}

		internal SpreadsheetColumnScrollRegion(Infragistics.Controls.Grids.Core.SpreadsheetColumnScrollRegion impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base class overrides


		#endregion // Base class overrides
        #region Implementation

        /// <summary>
        /// Hides the base Implementation with a typed view. It casts the stored object, which works
        /// because both constructors supply a core column region.
        /// </summary>
        internal new Infragistics.Controls.Grids.Core.SpreadsheetColumnScrollRegion Implementation
        {
            get
            {
                return (Infragistics.Controls.Grids.Core.SpreadsheetColumnScrollRegion)_implementation;
            }
        }

        #endregion //Implementation

		#region Overrides

		/// <summary>
		/// Adds nothing; forwarded names go straight to the base handling.
		/// </summary>
		internal override void OnImplementation_PropertyChanged(string propertyName)
		{
			base.OnImplementation_PropertyChanged(propertyName);
		}

		#endregion
	}
}
