/*
 * Grid summary that totals price times quantity from each row's bound line item, rather than
 * summing the column's own values. The total is shown under the name Importe.
 */
#region usage
using Globales;
using Infragistics.Windows.DataPresenter;
using System;
#endregion
namespace Aplicacion.Views
{
    public class CopagesImporteCalculator : SummaryCalculator
    {
        /// <summary>
        /// Running total shared by the calls: BeginCalculation resets it, Aggregate adds to it and
        /// EndCalculation returns it.
        /// </summary>
        double _sum = 0;
        public override void BeginCalculation(SummaryResult summaryResult)
        {
            _sum = 0;
        }

        public override bool CanProcessDataType(Type dataType)
        {
            // Only decimal columns are offered this summary.
            return dataType == typeof(decimal);
        }

        public override void Aggregate(object dataValue, SummaryResult summaryResult, Record record)
        {
            // dataValue only decides whether the row counts; the amount comes from the bound item,
            // so Precio 2.5 and Cantidad 4 add 10. Rows that are not data records, or that hold
            // another item type, are skipped.
            if (dataValue != null && (record as DataRecord)?.DataItem is BelteFen.Copages_lineasDto _item)
                _sum += (double)(_item.Precio.ToDecimal() * _item.Cantidad.ToDecimal());
        }

        public override object EndCalculation(SummaryResult summaryResult)
        {
            return _sum;
        }

        public override string Name
        {
            get { return "Importe"; }
        }

        public override string Description
        {
            get { return "Importe"; }
        }
    }
}
