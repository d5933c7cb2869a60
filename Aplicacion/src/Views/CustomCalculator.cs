/*
 * Totals Precio × Cantidad for every grid record whose data item is a Copages_lineas, using the
 * cell value only to skip null cells. The grid calls BeginCalculation to reset the totals, then
 * Aggregate once per record, then EndCalculation, which returns the sum as a double.
 */
using System;
using Infragistics.Windows.DataPresenter;
using CalreNix;

namespace Aplicacion.Views
{
    public class CustomCalculator : SummaryCalculator
    {
        private double _sum;
        private double _squaredSum;
        private int _count;

        public CustomCalculator()
        {

        }
        /*************** INICIALIZA SUMA Y VARIABLES *******************/
        public override void BeginCalculation(SummaryResult summaryResult)
        {
            this._squaredSum = this._sum = 0.0;

            this._count = 0;
        }

        /************** CONTROLA QUE EL CAMPO SEA TIPO DECIMAL ************/
        public override bool CanProcessDataType(Type dataType)
        {
            // The summary is offered only on Decimal fields.
            return dataType == typeof(Decimal);
        }
        /************** ACUMULADOR DE SUMA *******************/
        public override void Aggregate(Object dataValue, SummaryResult summaryResult, Record record)
        {
            if (dataValue == null)
                return;

            // The amount is read from the record's item and not from dataValue, so the field the
            // summary is attached to only decides whether the record counts.
            Copages_lineas CP_L = (record as DataRecord).DataItem as Copages_lineas;
            if (CP_L != null)
            {
                // A null Precio or Cantidad makes the lifted product null, and the row then adds
                // 0; for example, Precio 2.5 and Cantidad 4 add 10.0.
                _sum = _sum + (double)((CP_L.Precio * CP_L.Cantidad) ?? 0m);
            }
        }
        /*************** FIN CUENTA Y OPERACION ************************/
        public override object EndCalculation(SummaryResult summaryResult)
        {
            return this._sum;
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
