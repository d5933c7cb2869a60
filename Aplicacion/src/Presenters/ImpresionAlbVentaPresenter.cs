/*
 * Builds the data sets for printing sales delivery notes. As in the purchase presenter, each
 * method only forwards to ImpresionAlbVentaModel and returns its DataSet.
 */
using Aplicacion.Model;
using System;
using System.Collections.Generic;
using BelteFen;
using System.Data;

namespace Aplicacion.Presenters
{
    /// <summary>
    /// Presenter de la impresión de albaranes de venta: cada método pasa sus argumentos a
    /// ImpresionAlbVentaModel y devuelve el DataSet que este construye.
    /// </summary>
    class ImpresionAlbVentaPresenter : BasePresenter<IFormControl>
    {
        private ImpresionAlbVentaModel _model;

        /// <summary>
        /// No view is passed, so the inherited View keeps its default value.
        /// </summary>
        public ImpresionAlbVentaPresenter()
        {
            _model = new ImpresionAlbVentaModel();
        }

        public DataSet GetDataSource(string serie, long numero)
        {
            return _model.GetDataSource(serie, numero);
        }

        /// <summary>
        /// Generated notes can be requested here only as a list of series and number pairs.
        /// </summary>
        public DataSet GetAlbaranesGenerados(List<SerieNumero> listaSeriesNumeros)
        {
            return _model.TornaDataSetAlbaranesGenerados(listaSeriesNumeros);
        }

        public DataSet GetAlbaranesByCondiciones(List<FacturacionCondicion> condiciones)
        {
            return _model.GetDataSetAlbaranesByCondiciones(condiciones);
        }

        /// <summary>
        /// The date and number ranges and the filter lists go unchanged to the model's
        /// GetDataSetFacturas.
        /// </summary>
        public DataSet GetAlbaranes(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta)
        {
            return _model.GetDataSetFacturas(fechaDesde, fechaHasta, formasPago, clientes, series, numeroDesde, numeroHasta);
        }
    }
}
