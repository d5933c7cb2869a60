/*
 * Builds the data sets for printing purchase delivery notes. Each method passes its arguments
 * unchanged to one ImpresionAlbCompraModel method and returns that DataSet, and the presenter
 * holds no state besides the model.
 */
using Aplicacion.Model;
using System;
using System.Collections.Generic;
using BelteFen;
using System.Data;

namespace Aplicacion.Presenters
{
    /// <summary>
    /// Presenter de la impresión de albaranes de compra: cada método pasa sus argumentos a
    /// ImpresionAlbCompraModel y devuelve el DataSet que este construye.
    /// </summary>
    class ImpresionAlbCompraPresenter : BasePresenter<IFormControl>
    {
        private ImpresionAlbCompraModel _model;

        /// <summary>
        /// Uses the parameterless base constructor, so View is never set and no method here reads
        /// it.
        /// </summary>
        public ImpresionAlbCompraPresenter()
        {
            _model = new ImpresionAlbCompraModel();
        }

        public DataSet GetDataSource(string serie, long numero)
        {
            return _model.GetDataSource(serie, numero);
        }

        /// <summary>
        /// Two overloads reach TornaDataSetAlbaranesGenerados: one series with several numbers, or
        /// a list of series and number pairs.
        /// </summary>
        public DataSet GetAlbaranesGenerados(string serie, List<long> numeros)
        {
            return _model.TornaDataSetAlbaranesGenerados(serie, numeros);
        }

        public DataSet GetAlbaranesGenerados(List<SerieNumero> listaSeriesNumeros)
        {
            return _model.TornaDataSetAlbaranesGenerados(listaSeriesNumeros);
        }

        public DataSet GetAlbaranesByCondiciones(List<FacturacionCondicion> condiciones)
        {
            return _model.GetAlbaranesByCondiciones(condiciones);
        }

        /// <summary>
        /// Date range, payment forms, clients, series and number range go unchanged to the model's
        /// GetDataSetFacturas.
        /// </summary>
        public DataSet GetAlbaranes(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta)
        {
            return _model.GetDataSetFacturas(fechaDesde, fechaHasta, formasPago, clientes, series, numeroDesde, numeroHasta);
        }
    }
}
