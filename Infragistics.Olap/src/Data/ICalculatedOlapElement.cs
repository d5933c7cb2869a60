namespace Infragistics.Olap.Data
{
    /// <summary>
    /// Element defined by an expression, with transactional edits.
    /// </summary>
    public interface ICalculatedOlapElement : IOlapElement, ISupportTransactions
    {
        string Expression { get; set; }

		string FormatString { get; set; }

        /// <summary>
        /// Determine the order of calculations when a Measure has multiple
        /// calculated members - the member with the highest Solve Order is
        /// the default.
        /// </summary>
        int SolveOrder { get; set; }

        /// <summary>
        /// Determines if we can change the Expression property (for regular 
        /// members as Account, Measures etc., and, of course, for calculated
        /// ones, this is impossible).
        /// </summary>
        bool IsReadOnly { get; }
    }
}
