/*
 * Supplies DataSets for printing sales invoices through one ImpresionFacturasModel. An invoice can
 * be picked by series and number, by generated series-number pairs, by filter conditions, by a
 * combined date, payment-method, customer, series and number range, or by the numbers just
 * generated in one series. OnClose only releases the model, so no query may run afterwards.
 */
using Aplicacion.Model;
using System;
using System.Collections.Generic;
using BelteFen;
using System.Data;

namespace Aplicacion.Presenters
{
    class ImpresionFacturasPresenter : BasePresenter<Aplicacion.IFormControl>
    {
        private ImpresionFacturasModel _model;

        public ImpresionFacturasPresenter(Aplicacion.IFormControl view)
            : base(view)
        {
            _model = new ImpresionFacturasModel();

        }

        /// <summary>
        /// Creates the same model without passing a view to the base class.
        /// </summary>
        public ImpresionFacturasPresenter()
        {
            _model = new ImpresionFacturasModel();
        }

        public void OnClose()
        {
            _model = null;
        }

        public DataSet GetDataSource(string serie, long numero)
        {
            return _model.GetDataSource(serie, numero);
        }

        /// <summary>
        /// Unlike the single-invoice overload, this one goes to the model's
        /// TornaDataSetFacturasGeneradas list overload rather than to a GetDataSource method.
        /// </summary>
        public DataSet GetDataSource(List<SerieNumero> seriesNumerosGenerados)
        {
            return _model.TornaDataSetFacturasGeneradas(seriesNumerosGenerados);
        }

        public DataSet GetFacturasByCondiciones(List<FacturacionCondicion> condiciones)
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
