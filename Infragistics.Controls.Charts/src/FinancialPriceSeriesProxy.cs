/*
 * Gives untyped access to a financial price series through the IFinancialPriceSeriesProxy
 * interface. Each getter and setter casts the given Series to FinancialSeries, or to
 * FinancialPriceSeries for the display type, and then reads or writes one property. A series of
 * another runtime type throws InvalidCastException, and a null series throws
 * NullReferenceException. MatchesType decides which series the proxy applies to: financial series
 * whose runtime type name ends in neither "Indicator" nor "Overlay".
 */
namespace Infragistics.Controls.Charts
{
   
    internal class FinancialPriceSeriesProxy : IFinancialPriceSeriesProxy
    {
        public string GetCloseMemberPath(Series financialSeries)
        {
            return ((FinancialSeries)financialSeries).CloseMemberPath;
        }

        public string GetHighMemberPath(Series financialSeries)
        {
            return ((FinancialSeries)financialSeries).HighMemberPath;
        }

        public string GetLowMemberPath(Series financialSeries)
        {
            return ((FinancialSeries)financialSeries).LowMemberPath;
        }

        public string GetOpenMemberPath(Series financialSeries)
        {
            return ((FinancialSeries)financialSeries).OpenMemberPath;
        }

        public string GetVolumeMemberPath(Series financialSeries)
        {
            return ((FinancialSeries)financialSeries).VolumeMemberPath;
        }

        public bool MatchesType(Series ss)
        {
            // Checked first, so non-financial series are rejected without inspecting the type
            // name.
            if (!ss.IsFinancial)
                return false;

            // This tests the concrete runtime type name, not the inheritance chain. For example, a
            // financial type named "TrendOverlay" returns false here, while one named
            // "TrendSeries" reaches the final true.
            if (ss.GetType().Name.EndsWith("Indicator") || ss.GetType().Name.EndsWith("Overlay"))
                return false;

            return true;
        }

        public void SetCategoryMode(Series priceSeries, CategoryMode mode)
        {
            ((FinancialSeries)priceSeries).CategoryMode = mode;
        }

        public void SetCloseMemberPath(Series priceSeries, string v)
        {
            ((FinancialSeries)priceSeries).CloseMemberPath = v;
        }

        /// <summary>
        /// Unlike the other members, this casts to FinancialPriceSeries rather than
        /// FinancialSeries, so the series must be of that type at run time.
        /// </summary>
        public void SetDisplayType(Series priceSeries, PriceDisplayType priceDisplayType)
        {
            ((FinancialPriceSeries)priceSeries).DisplayType = priceDisplayType;
        }

        public void SetHighMemberPath(Series priceSeries, string v)
        {
            ((FinancialSeries)priceSeries).HighMemberPath = v;
        }

        public void SetLowMemberPath(Series priceSeries, string v)
        {
            ((FinancialSeries)priceSeries).LowMemberPath = v;
        }

        public void SetOpenMemberPath(Series priceSeries, string v)
        {
            ((FinancialSeries)priceSeries).OpenMemberPath = v;
        }

        public void SetVolumeMemberPath(Series priceSeries, string v)
        {
            ((FinancialSeries)priceSeries).VolumeMemberPath = v;
        }

        public void SetXAxis(Series priceSeries, CategoryAxisBase xAxis)
        {
            ((FinancialSeries)priceSeries).XAxis = xAxis;
        }

        public void SetYAxis(Series priceSeries, NumericYAxis yAxis)
        {
            ((FinancialSeries)priceSeries).YAxis = yAxis;
        }
    }
}
