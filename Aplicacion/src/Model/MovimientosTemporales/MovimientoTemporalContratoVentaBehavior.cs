/*
 * Builds the temporary stock movements of a sales contract being edited, keeping them in the
 * inherited list keyed by lot Id plus direction. GetDatosFromDataSource rebuilds the list from
 * every line, GetDatosFromObject appends one line's movements to what is already there, and
 * GetLastMovimientoTemporal returns the output movement of the first lot still missing one without
 * storing it. Each lot yields an "S" movement, and lots in Modified or Unchanged state also yield
 * an "E" one. The Id-and-direction checks let the same line be processed repeatedly without
 * duplicates.
 */
using CalreNix;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model.MovimientosTemporales
{
    /// <summary>
    /// Movimientos temporales de un contrato de venta: como en los pedidos de venta, una salida
    /// ("S") por cada lote de cada línea, y una entrada ("E") que anula los lotes ya guardados.
    /// </summary>
    public class MovimientoTemporalContratoVentaBehavior : MovimientoTemporalBehaviorBase
    {
        public override string SerieTipoDoc => "CV";

        public override void GetDatosFromObject(object AuxObject)
        {
            // Does nothing unless DataSource is a contract and AuxObject is one of its lines, and
            // unlike the base it never rebuilds the whole list.
            if (DataSource is Contratos_venta contrato && AuxObject is Contratos_venta_lineas linea)
            {
                CreateMovimientosFromLinea(contrato, linea);
            }
        }

        public override void GetDatosFromDataSource()
        {
            // The list is replaced before the type check, so a missing or wrong DataSource leaves
            // an empty list.
            ListMovimientosTemporalesActual = new List<Movimientos_temporales>();
            if (!(DataSource is Contratos_venta contrato))
            {
                return;
            }
            foreach (Contratos_venta_lineas linea in contrato.Contratos_venta_lineas)
            {
                CreateMovimientosFromLinea(contrato, linea);
            }
        }

        private void CreateMovimientosFromLinea(Contratos_venta obj, Contratos_venta_lineas linea)
        {
            // Falls back to the current time when the contract has no date; every movement built
            // in one call shares this value.
            DateTime fecha = obj.Fecha_hora.GetValueOrDefault(DateTime.Now);
            foreach (Contratos_venta_lineas_lotes lote in linea.Contratos_venta_lineas_lotes)
            {
                // Added lots get only an "S", while Modified or Unchanged lots also get an "E". A
                // lot that already has an entry for a direction keeps that entry's values, for
                // example the quantity it had when first added.
                if ((lote.ChangeTracker.State == ObjectState.Modified || lote.ChangeTracker.State == ObjectState.Unchanged)
                    && !ListMovimientosTemporalesActual.Any(x => x.Id == lote.Id && x.E_S_N == "E"))
                {
                    ListMovimientosTemporalesActual.Add(CreateMovimientoFromLineaLote(linea, lote, obj.Fk_centro, fecha, "E"));
                }
                if (!ListMovimientosTemporalesActual.Any(x => x.Id == lote.Id && x.E_S_N == "S"))
                {
                    ListMovimientosTemporalesActual.Add(CreateMovimientoFromLineaLote(linea, lote, obj.Fk_centro, fecha, "S"));
                }
            }
        }

        private Movimientos_temporales CreateMovimientoFromLineaLote(Contratos_venta_lineas linea, Contratos_venta_lineas_lotes lote, int Fk_centro, DateTime fecha, string E_S)
        {
            // The lot's Id becomes the movement Id, so a lot's "E" and "S" share an Id and differ
            // only in E_S_N.
            return new Movimientos_temporales
            {
                Id = lote.Id,
                E_S_N = E_S,
                Fk_centro = Fk_centro,
                Fecha_hora = fecha,
                Fecha_hora_real = fecha,
                SerieTipoDoc = SerieTipoDoc,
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
            Contratos_venta_lineas linea = AuxObject as Contratos_venta_lineas;
            if (!(DataSource is Contratos_venta contrato))
            {
                return null;
            }
            // A lot counts as already present once it has an "S" entry, whether or not it also has
            // an "E".
            List<Guid> añadidos = ListMovimientosTemporalesActual.Where(x => x.E_S_N == "S").Select(x => x.Id).ToList();
            // With a line, only that line's lots are searched; otherwise all lots of all lines are
            // searched in line order.
            IEnumerable<Contratos_venta_lineas_lotes> lotes = linea != null
                ? linea.Contratos_venta_lineas_lotes
                : contrato.Contratos_venta_lineas.SelectMany(x => x.Contratos_venta_lineas_lotes);
            Contratos_venta_lineas_lotes lote = lotes.FirstOrDefault(x => !añadidos.Contains(x.Id));
            if (lote == null)
            {
                return null;
            }
            // When no line was given, the lot's line is found through fk_Id_linea.
            linea = linea ?? contrato.Contratos_venta_lineas.FirstOrDefault(x => x.Id == lote.fk_Id_linea);
            // The movement is not added here; AddLastMovimientoTemporal in the generator adds it
            // to the list and sends it.
            return CreateMovimientoFromLineaLote(linea, lote, contrato.Fk_centro, contrato.Fecha_hora.GetValueOrDefault(DateTime.Now), "S");
        }
    }
}
