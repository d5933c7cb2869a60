/*
 * Reads stock and lot-movement data for a product and lot query through two service routes: the
 * gnu proxy, closed right after each call, and the OAS inventory unit of work. Stock by date comes
 * back as an observable collection for binding. Lot stock is copied into Globales objects, and a
 * lot's movements are split into outgoing and incoming lists by the sign of their quantity.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    public class ConsultaProductoLoteModel : BaseModel
    {
        public ObservableCollection<ExistenciasArticuloFecha> GetExistenciasArticuloFecha(DateTime date)
        {
            var entidades = gnu.Proxi.Movimientos_GetExistenciasArticuloFecha(date);
            gnu.Close();


            return entidades.ToObservableCollection();
        }

        public  void OnClose()
        {
            base.OnClose();
        }

        public List<ExistenciasArticuloFechaLote> GetListExistenciasArticuloFechaLote(string codigoArticulo, DateTime fechaHasta)
        {
            // Only the date part of fechaHasta is passed, so the time of day does not move the
            // cut-off. Each returned row is copied field by field into a new
            // Globales.ExistenciasArticuloFechaLote.
            return OAS.Uow.Inventario.Doc_ExistenciasArticuloFechaLote(codigoArticulo, fechaHasta.Date)
                    .Select(x => new Globales.ExistenciasArticuloFechaLote
                    {
                        Fk_articulo = x.Fk_articulo,
                        Fk_centro = x.Fk_centro,
                        Fk_almacen = x.Fk_almacen,
                        Lote = x.Lote,
                        Añada = x.Añada,
                        Lote_etiqueta = x.Lote_etiqueta,
                        Cantidad = x.Cantidad,
                        Fecha_ultimo_movimiento = x.Fecha_ultimo_movimiento,
                        Fecha_caducidad_lote = x.Fecha_caducidad_lote,
                        Fecha_lote = x.Fecha_lote
                    }).ToList();
        }

        public void GetMovimientosArticuloLote(out List<ExistenciasArticuloFechaLoteMovimiento> listSalidas, out List<ExistenciasArticuloFechaLoteMovimiento> listEntradas, int? fkCentro, String fkAlmacen, String fkArticulo, string lote, DateTime fechaHasta)
        {
            var entidades = gnu.Proxi.Movimientos_GetMovimientosArticuloLoteFecha(fkCentro, fkAlmacen, lote, fkArticulo, fechaHasta);
            gnu.Close();

            // Negative quantities count as exits and positive ones as entries, while zero-quantity
            // rows land in neither list; for example, quantities -5, 0 and 8 give one exit and one
            // entry.
            listSalidas = entidades.Where(x => x.Cantidad < 0).ToList();
            listEntradas = entidades.Where(x => x.Cantidad > 0).ToList();
        }
    }
}
