/*
 * Supplies DataSets for printing sales quotes from one ImpresionPresVentaModel. A quote can be
 * picked by series and number, by a date, payment-method, customer, series and number range, or
 * from those just generated in one series. OnClose only releases the model, so no query may follow
 * it.
 */
using Aplicacion.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace Aplicacion.Presenters
{
    class ImpresionPresVentaPresenter : BasePresenter<IFormControl>
    {
        private ImpresionPresVentaModel _model;

        public ImpresionPresVentaPresenter(IFormControl view)
            : base(view)
        {
            _model = new ImpresionPresVentaModel();

        }

        /// <summary>
        /// Lets the presenter be built without a view; the model it creates is the same.
        /// </summary>
        public ImpresionPresVentaPresenter()
        {
            _model = new ImpresionPresVentaModel();
        }

        public void OnClose()
        {
            _model = null;
        }

        public DataSet GetDataSource(string serie, long numero)
        {
            return _model.GetDataSource(serie, numero);
        }

        
        public DataSet GetPresupuestos(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta)
        {
            return _model.GetDataSetPresupuestos(fechaDesde, fechaHasta, formasPago, clientes, series, numeroDesde, numeroHasta);
        }

        public DataSet GetPresupuestosGeneradas(string serie, List<long> numerosGenerados)
        {
            return _model.TornaDataSetPresupuestosGeneradas(serie, numerosGenerados);
        }
    }
}
