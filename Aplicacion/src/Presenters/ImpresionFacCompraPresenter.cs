/*
 * Supplies DataSets for printing purchase invoices by handing each query to one
 * ImpresionFacCompraModel. An invoice can be picked by series and number, by several series-number
 * pairs, by filter conditions, by a combined date, payment-method, customer, series and number
 * range, or by the numbers just generated in one series. OnClose only drops the model, so no query
 * may be called after it.
 */
using Aplicacion.Model;
using System;
using System.Collections.Generic;
using BelteFen;
using System.Data;

namespace Aplicacion.Presenters
{
    class ImpresionFacCompraPresenter : BasePresenter<IFormControl>
    {
        private ImpresionFacCompraModel _model;

        public ImpresionFacCompraPresenter(IFormControl view)
            : base(view)
        {
            _model = new ImpresionFacCompraModel();

        }

        /// <summary>
        /// Builds the same model without handing a view to the base class.
        /// </summary>
        public ImpresionFacCompraPresenter()
        {
            _model = new ImpresionFacCompraModel();
        }

        public void OnClose()
        {
            _model = null;
        }

        public DataSet GetDataSource(string serie, long numero)
        {
            return _model.GetDataSource(serie, numero);
        }

        public DataSet GetDataSource(List<SerieNumero> listaSeriesNumeros)
        {
            return _model.GetDataSource(listaSeriesNumeros);
        }

        /// <summary>
        /// Filters by the condition list through the model's GetFacturasByCondiciones.
        /// </summary>
        public DataSet GetDataSetDiarioByCondiciones(List<FacturacionCondicion> condiciones)
        {
            return _model.GetFacturasByCondiciones(condiciones);
        }

        public DataSet GetFacturas(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta)
        {
            return _model.GetDataSetFacturas(fechaDesde, fechaHasta, formasPago, clientes, series, numeroDesde, numeroHasta);
        }

        public DataSet GetFacturasGeneradas(string serie, List<long> numerosGenerados)
        {
            return _model.TornaDataSetFacturasGeneradas(serie, numerosGenerados);
        }
    }
}
