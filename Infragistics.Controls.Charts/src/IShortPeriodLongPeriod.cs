namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An interface for indicators containing short period and long period properties.
    /// </summary>
    internal interface IShortPeriodLongPeriod
    {
        /// <summary>
        /// An indicator keeps a short and a long period.
        /// </summary>
        int ShortPeriod
        {
            get;
            set;
        }

        int LongPeriod
        {
            get;
            set;
        }
    }
}
