#region Usings


#endregion // Usings

namespace Infragistics.Documents.Excel
{
    /// <summary>
    /// Represents a group of shapes on a worksheet.
    /// </summary>
    /// <seealso cref="WorksheetShapeGroupBase.Shapes"/>
    /// <seealso cref="Worksheet.Shapes"/>
    public class WorksheetShapeGroup : WorksheetShapeGroupBase
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="WorksheetShapeGroup"/> class.
        /// </summary>
        public WorksheetShapeGroup()  
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorksheetShapeGroup"/> class.
        /// </summary>
        /// <param name="loading">Flag indicates whether we are loading a worksheet shape</param>
        internal WorksheetShapeGroup(
            bool loading) : base(loading)
        {
        }

        #endregion
    }
}
