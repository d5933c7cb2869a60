/*
 * Describes a range area series. It adds no settings of its own and only overrides Type to return
 * the key its metadata registers.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class RangeAreaSeriesDescription : Infragistics.Controls.Description.HorizontalRangeCategorySeriesDescription
    {
        
        public override System.String Type
        {
            get
            {
                return @"RangeAreaSeries";
            }
        }

        public RangeAreaSeriesDescription() : 
                base()
        {
        }
    }
}
