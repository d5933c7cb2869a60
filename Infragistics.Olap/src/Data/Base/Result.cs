namespace Infragistics.Olap.Data.Base
{
    /// <summary>
    /// Representation of the query result.
    /// </summary>
	public class Result : IResult
	{
        /// <summary>
        /// Built lazily on first read of Empty and then reused; the getter has no lock, so two
        /// threads reading it at once may each build an instance.
        /// </summary>
        private static Result empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="Result"/> class.
        /// </summary>
        /// <param name="rowAxis">The row axis.</param>
        /// <param name="columnAxis">The column axis.</param>
        /// <param name="cells">The cells.</param>
        public Result(IResultAxis rowAxis, IResultAxis columnAxis, ICell[,] cells)
        {
            // The constructor does not check the axes or the cells, so nulls are stored as given.
            this.RowAxis = rowAxis;
            this.ColumnAxis = columnAxis;
            this.Cells = cells;
        }

        /// <summary>
        /// Gets the empty Result.
        /// </summary>
        /// <value>The empty.</value>
        public static Result Empty
        {
            get
            {
                if(Result.empty == null)
                {
                    // The empty result has a single cell, one empty tuple on each axis by one
                    // empty tuple.
                    ICell[,] resultCells = new ICell[1, 1];
                    resultCells[0, 0] = Cell.Empty;
                    // Both axes share one ResultAxis instance, so the empty result's row and
                    // column axes are the same object.
                    ResultAxis emptyAxis = ResultAxis.Empty;
                    Result.empty = new Result(emptyAxis, emptyAxis, resultCells);
                }

                return Result.empty;
            }
        }

		/// <summary>
		/// Gets the row axis.
		/// </summary>
		/// <value>The row axis.</value>
		public IResultAxis RowAxis
		{
            get;
            private set;
		}

        /// <summary>
        /// Gets the column axis.
        /// </summary>
        /// <value>The column axis.</value>
        public IResultAxis ColumnAxis
		{
            get;
            private set;
		}

        /// <summary>
        /// Gets the cells.
        /// </summary>
        /// <value>The cells.</value>
        public ICell[,] Cells
		{
			get;
            private set;
		}
	}
}
