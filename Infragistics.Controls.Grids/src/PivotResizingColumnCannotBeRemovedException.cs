using System;
using System.Text;

namespace Infragistics.Controls.Grids
{
    using System;
    using System.Globalization;

    /// <summary>
    /// An exception class that is thrown when the resizing column cannot be removed.
    /// </summary>
    public class PivotResizingColumnCannotBeRemovedException : Exception
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PivotResizingColumnCannotBeRemovedException"/> class.
        /// </summary>
        public PivotResizingColumnCannotBeRemovedException()
            : base(string.Format(CultureInfo.CurrentCulture, Infragistics.Resources.GetString("PivotResizingColumnCannotBeRemovedException")))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PivotResizingColumnCannotBeRemovedException"/> class.
        /// </summary>
        /// <param name="message">Message for the exception.</param>
        public PivotResizingColumnCannotBeRemovedException(string message)
            : base(string.Format(CultureInfo.CurrentCulture, message))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PivotResizingColumnCannotBeRemovedException"/> class.
        /// </summary>
        /// <param name="message">Message for the exception.</param>
        /// <param name="innerException">The inner exception.</param>
        public PivotResizingColumnCannotBeRemovedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        #endregion // Constructors
    }   
}
