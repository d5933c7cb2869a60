/*
 * Builds Movimientos_temporales records from the lots of each Ped_venta line, keyed by lot Id
 * rather than line Id. For each lot, an "E" record is added if its tracked state is Modified or
 * Unchanged, and an "S" record is added in every case. Each Id gets at most one record per
 * direction. GetDatosFromDataSource clears and rebuilds the whole list. GetDatosFromObject appends
 * records for a single line without clearing. GetLastMovimientoTemporal returns a new, unlisted
 * "S" record for the first lot that has none.
 */
using CalreNix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Aplicacion.Model.MovimientosTemporales
{
    public class MovimientoTemporalPedidoVentaBehavior : MovimientoTemporalBehaviorBase
    {
        public override string SerieTipoDoc => "PV";

        public override void GetDatosFromObject(object AuxObject)
        {
            // Does nothing unless DataSource is a Ped_venta and AuxObject is a Ped_venta_lineas.
            // Existing records are kept, and the duplicate checks in CreateMovimientosFromLinea
            // stop a line from being listed twice.
            if (!(DataSource is Ped_venta ped_venta))
            {
                return;
            }
            if (AuxObject is Ped_venta_lineas)
            {
                Ped_venta_lineas linea = AuxObject as Ped_venta_lineas;
                CreateMovimientosFromLinea(ped_venta, linea);
            }

        }
        public override void GetDatosFromDataSource()
        {
            ListMovimientosTemporalesActual = new List<Movimientos_temporales>();
            if (!(DataSource is Ped_venta obj))
            {
                return;
            }
            foreach (Ped_venta_lineas linea in obj.Ped_venta_lineas)
            {
                CreateMovimientosFromLinea(obj, linea);
            }
        }




        private void CreateMovimientosFromLinea(Ped_venta obj, Ped_venta_lineas linea)
        {
            foreach (Ped_venta_lineas_lotes lotes in linea.Ped_venta_lineas_lotes)
            {
                // Lots in any other tracked state get only the "S" record.
                if (lotes.ChangeTracker.State == ObjectState.Modified || lotes.ChangeTracker.State == ObjectState.Unchanged)
                {
                    if (!ListMovimientosTemporalesActual.Any((Movimientos_temporales x) => x.Id == lotes.Id && x.E_S_N == "E"))
                    {
                        ListMovimientosTemporalesActual.Add(CreateMovimientoFromLineaLote(linea, lotes, obj.Fk_centro, obj.Fecha_hora.GetValueOrDefault(DateTime.Now), "E"));

                    }
                }
                // The "S" check runs for every lot regardless of state. So a Modified lot ends up
                // with two records sharing its Id, one "E" and one "S".
                if (!ListMovimientosTemporalesActual.Any((Movimientos_temporales x) => x.Id == lotes.Id && x.E_S_N == "S"))
                {
                    ListMovimientosTemporalesActual.Add(CreateMovimientoFromLineaLote(linea, lotes, obj.Fk_centro, obj.Fecha_hora.GetValueOrDefault(DateTime.Now), "S"));

                }
            }
        }
        /// <summary>
        /// Article data and No_inventariable come from the line, while warehouse, lot and quantity
        /// come from the lot.
        /// </summary>
        private Movimientos_temporales CreateMovimientoFromLineaLote(Ped_venta_lineas linea, Ped_venta_lineas_lotes lote, Int32 Fk_centro, DateTime fecha, string E_S)
        {
            return new Movimientos_temporales
            {
                Id = lote.Id,
                E_S_N = E_S,
                Fk_centro = Fk_centro,
                Fecha_hora = fecha,
                Fecha_hora_real = fecha,
                SerieTipoDoc = "PV",
                Tipo_movimiento = linea.Serie,
                Movimiento = linea.Numero,
                Linea = linea.Linea,
                Articulo = linea.Fk_articulo,
                Articulo_descripcion = linea.Articulo_descripcion,
                Almacen = lote.Almacen,
                Lote = lote.Lote,
                No_inventariable = linea.No_inventariable,
                Cantidad = lote.Cantidad,
                Usuario = OAS.Usuari.Id_usuario
            };
        }


        public override Movimientos_temporales GetLastMovimientoTemporal(object AuxObject)
        {
            // A non-line AuxObject, or null, becomes null here, which widens the search below to
            // every line of the order.
            Ped_venta_lineas obj = AuxObject as Ped_venta_lineas;
            if (!(DataSource is Ped_venta obj2))
            {
                return null;
            }
            // Stops early when no line was given and the order has no lines.
            if (obj == null && !obj2.Ped_venta_lineas.Any())
            {
                return null;
            }
            // The query is deferred, so each Contains call below re-reads the current list.
            IEnumerable<Guid> listIdsAñadidos = from x in ListMovimientosTemporalesActual
                                                where x.E_S_N == "S"
                                                select x.Id;
            // For example, if a line has lots L1 and L2 and only L1 has an "S" record, L2 is
            // chosen. Without a line, lots are scanned in line order across the whole order.
            Ped_venta_lineas_lotes lineaLote = ((obj != null) ? obj.Ped_venta_lineas_lotes.FirstOrDefault((Ped_venta_lineas_lotes x) => !listIdsAñadidos.Contains(x.Id)) : obj2.Ped_venta_lineas.SelectMany((Ped_venta_lineas x) => x.Ped_venta_lineas_lotes).FirstOrDefault((Ped_venta_lineas_lotes x) => !listIdsAñadidos.Contains(x.Id)));
            if (lineaLote == null)
            {
                return null;
            }
            // When no line was passed, the lot's owning line is found through fk_Id_linea.
            Ped_venta_lineas linea = obj ?? obj2.Ped_venta_lineas.FirstOrDefault((Ped_venta_lineas x) => x.Id == lineaLote.fk_Id_linea);
            return CreateMovimientoFromLineaLote(linea, lineaLote, obj2.Fk_centro, obj2.Fecha_hora.GetValueOrDefault(DateTime.Now), "S");
        }

    }
}
