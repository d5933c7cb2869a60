using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    /// <summary>
    /// Presenter de la consulta de existencias por producto y lote: pasa a su modelo las
    /// existencias a una fecha, los lotes de un artículo y los movimientos de un lote.
    /// </summary>
    class ConsultaProductoLotePresenter : BaseControlPresenter<IFormControl>
    {
        private ConsultaProductoLoteModel _model;

        public ConsultaProductoLotePresenter(IFormControl view) : base(view)
        {
            _model = new ConsultaProductoLoteModel();
        }

        public ObservableCollection<ExistenciasArticuloFecha> GetExistenciasArticuloFecha(DateTime fecha)
        {
            return _model.GetExistenciasArticuloFecha(fecha);
        }

        public List<ExistenciasArticuloFechaLote> GetListExistenciasArticuloFechaLote(string codigoArticulo, DateTime fechaHasta)
        {
            return _model.GetListExistenciasArticuloFechaLote(codigoArticulo, fechaHasta);
        }

        public void GetMovimientosArticuloLote(out List<ExistenciasArticuloFechaLoteMovimiento> listSalidas, out List<ExistenciasArticuloFechaLoteMovimiento> listEntradas,
            int? fkCentro, string fkAlmacen, string fkArticulo, string lote, DateTime fechaHasta)
        {
            _model.GetMovimientosArticuloLote(out listSalidas, out listEntradas, fkCentro, fkAlmacen, fkArticulo, lote, fechaHasta);
        }

        public void OnClose()
        {
            _model.OnClose();
        }
    }
}
