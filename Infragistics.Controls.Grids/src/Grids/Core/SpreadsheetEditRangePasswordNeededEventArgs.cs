/*
 * Event data that lets a handler supply a password to unlock protected edit ranges. Ranges exposes
 * the edit ranges read-only. Both Unprotect overloads go through UnprotectHelper. It first tries
 * the password on the edit ranges alone. Only if at least one of them became unprotected does it
 * try the password again on every allowed edit range of the related worksheets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Runtime.CompilerServices;
using Infragistics.Documents.Excel;
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Arguments for the <see cref="XamSpreadsheet.EditRangePasswordNeeded"/> event.
	/// </summary>
	[WpfWidget]
	[WFWidget]
	[TSWidget]
	[DontObfuscate]

    internal class SpreadsheetEditRangePasswordNeededEventArgs : CancellableEventArgs, IWidgetInternalObject
    {
        internal new Infragistics.Controls.Grids.SpreadsheetEditRangePasswordNeededEventArgs ExternalObject;

		#region Ctor

        private IList<WorksheetProtectedRange> _editRanges;
        private IList<Worksheet> _relatedWorksheets;
        private ReadOnlyCollection<WorksheetProtectedRange> _ranges;

        internal virtual Infragistics.Controls.Grids.SpreadsheetEditRangePasswordNeededEventArgs CreateExternalObject()
		{
			Controls.Grids.SpreadsheetEditRangePasswordNeededEventArgs externalObject = new Controls.Grids.SpreadsheetEditRangePasswordNeededEventArgs(this);
			externalObject.OnImplementation_PropertyChanged(string.Empty);
			return externalObject;
		}

		object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

        internal SpreadsheetEditRangePasswordNeededEventArgs(
            IList<WorksheetProtectedRange> editRanges,
            IList<Worksheet> relatedWorksheets)
        {
            _relatedWorksheets = relatedWorksheets;

            this._editRanges   = editRanges;

            // Wraps the same list rather than copying it, so later changes to the passed list show
            // through Ranges; a null editRanges makes the ReadOnlyCollection constructor throw.
            _ranges = new ReadOnlyCollection<WorksheetProtectedRange>(_editRanges);
        }

		#endregion //Ctor

		#region Properties

		/// <summary>
		/// Gets the ranges that could be unprotected with this password.
		/// </summary>
		public IList<WorksheetProtectedRange> Ranges     
		{
			get { return _ranges; }
		}

		private void UnprotectHelper(object password)
		{
			List<WorksheetProtectedRange>
				unlockedRanges = new List<WorksheetProtectedRange>();

			// unlockedRanges collects only the ranges that went from protected to unprotected
			// during this call.
			UnprotectImpl(password, _editRanges, unlockedRanges);

			if (0 < unlockedRanges.Count)
			{
				List<WorksheetProtectedRange>
					allRanges = new List<WorksheetProtectedRange>();

				// Example: if one of two edit ranges unlocks, every AllowedEditRanges entry of
				// every related worksheet is retried with the same password; null is passed as the
				// list because that result is not used.
				Documents.Excel.Utilities.ForEach(_relatedWorksheets, ws => allRanges.AddRange(ws.Protection.AllowedEditRanges));

				this.UnprotectImpl(password, allRanges, null);
			}
		}

		private void UnprotectImpl(
			object password,
			IEnumerable<WorksheetProtectedRange> rangesToUnlock,
			List<WorksheetProtectedRange> unlockedRanges)
		{
			// A SecureString goes to the SecureString overload; anything else is passed through
			// 'as string', so a non-string object arrives as null.
			SecureString sstring = password as SecureString;

			foreach (WorksheetProtectedRange range in rangesToUnlock)
			{
				if (range.IsProtected)
				{
					if (null != sstring)
						range.Unprotect(sstring);
					else
						range.Unprotect(password as string);

					// Ranges that were already unprotected are skipped by the IsProtected check,
					// so they are never counted as unlocked.
					if (null != unlockedRanges && false == range.IsProtected)
						unlockedRanges.Add(range);
				}
			}
		}

        /// <summary>
        /// Triggers a request to unlock the protected range.
        /// </summary>
        /// <param name="password">The password</param>
        public void Unprotect(string password)
        {
			this.UnprotectHelper(password);
        }

        /// <summary>
        /// Triggers a request to unlock the protected range.
        /// </summary>
        /// <param name="password">The password</param>
        public void Unprotect(SecureString password)
        {
			this.UnprotectHelper(password);
        }

		#endregion //Properties
	}
}
