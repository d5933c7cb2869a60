/*
 * Builds Movimientos_temporales records of kind "S" from the lines of a Hoja_carga_cabecera held
 * in DataSource, with one record per line, keyed by the line Id. GetDatosFromDataSource clears
 * ListMovimientosTemporalesActual and refills it. GetLastMovimientoTemporal then either refreshes
 * and returns the record already listed for a given line Id, or builds one for the first line
 * still missing from the list. That new record is returned without being added to the list. Every
 * record takes the centre and date from the header, falling back to the current time when the
 * header date is null.
 */
using CalreNix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Aplicacion.Model.MovimientosTemporales
{
    public class MovimientoTemporalHojaCargaBehavior : MovimientoTemporalBehaviorBase
    {
        public override string SerieTipoDoc => "HC";



        public override void GetDatosFromDataSource()
        {
            ListMovimientosTemporalesActual = new List<Movimientos_temporales>();
            // The list is reset before this check, so a DataSource of any other type leaves it
            // empty rather than keeping stale records.
            if (!(DataSource is Hoja_carga_cabecera obj))
            {
                return;
            }
            foreach (Hoja_carga_linea linea in obj.Hoja_carga_linea)
            {
                CreateMovimientosFromLinea(obj, linea);
            }
        }




        private void CreateMovimientosFromLinea(Hoja_carga_cabecera hojaCarga, Hoja_carga_linea linea)
        { 
       
     
            // Lines lacking a warehouse or a lot get no record. The Id plus "S" check means a
            // repeated line Id yields only one record.
            if (!string.IsNullOrEmpty(linea.Fk_almacen)
                 && !string.IsNullOrEmpty(linea.Lote)
                 && !ListMovimientosTemporalesActual.Any((Movimientos_temporales x) => x.Id == linea.Id && x.E_S_N == "S"))
            {
                ListMovimientosTemporalesActual.Add(CreateMovimientoFromLineaLote(linea, hojaCarga.Fk_centro, hojaCarga.Fecha_hora.GetValueOrDefault(DateTime.Now), "S"));

            }
        }
        /// <summary>
        /// Callers here always pass "S". The description comes from the first OAS.colArticulos
        /// entry whose Codigo matches the article, or is empty when none matches.
        /// </summary>
        private Movimientos_temporales CreateMovimientoFromLineaLote(Hoja_carga_linea linea, Int32 Fk_centro, DateTime fecha, string E_S)
        {
            return new Movimientos_temporales
            {
                Id = linea.Id,
                E_S_N = E_S,
                Fk_centro = Fk_centro,
                Fecha_hora = fecha,
                Fecha_hora_real = fecha,
                SerieTipoDoc = "HC",
                Tipo_movimiento = linea.Serie,
                Movimiento = linea.Numero,

                Articulo = linea.Fk_articulo,
                Articulo_descripcion = OAS.colArticulos.Any((BelteFen.ArticulosNombreDto x) => x.Codigo == linea.Fk_articulo) ? OAS.colArticulos.First((BelteFen.ArticulosNombreDto x) => x.Codigo == linea.Fk_articulo).Descripcion : string.Empty,
                Almacen = linea.Fk_almacen,
                Lote = linea.Lote,
                No_inventariable = false,
                Cantidad = linea.Cantidad,
                Usuario = OAS.Usuari.Id_usuario
                
            };
        }


        public override Movimientos_temporales GetLastMovimientoTemporal(object AuxObject)
        {
            if (!(DataSource is Hoja_carga_cabecera obj))
            {
                return null;
            }
            Guid idLinea = Guid.Empty;
            Hoja_carga_linea linea;
            if (AuxObject is Guid)
            {
                // With a Guid, the matching line and its existing "S" record are both looked up.
                idLinea = (Guid)AuxObject;
                linea = obj.Hoja_carga_linea.FirstOrDefault((Hoja_carga_linea x) => x.Id == idLinea);
                Movimientos_temporales movimientos_temporales2 = ListMovimientosTemporalesActual.FirstOrDefault((Movimientos_temporales x) => x.Id == idLinea && x.E_S_N == "S");
                // When both exist, the same listed instance is updated in place and flagged
                // modified. When the line exists but has no record, control falls through and a
                // fresh record is built below.
                if (movimientos_temporales2 != null && linea != null)
                {
                    movimientos_temporales2.Lote = linea.Lote;
                    movimientos_temporales2.Almacen = linea.Fk_almacen;
                    movimientos_temporales2.Cantidad = linea.Cantidad;
                    movimientos_temporales2.MarkAsModified();
                    return movimientos_temporales2;
                }
            }
            else
            {
                // Any non-Guid argument, null included, picks the first line with no "S" record.
                // For example, with lines A, B, C and records for A and C, line B is chosen.
                IEnumerable<Guid> listIdsAñadidos = from x in ListMovimientosTemporalesActual
                                                    where x.E_S_N == "S"
                                                    select x.Id;
                linea = obj.Hoja_carga_linea.FirstOrDefault((Hoja_carga_linea x) => !listIdsAñadidos.Contains(x.Id));
            }
            if (linea != null)
            {
                return CreateMovimientoFromLineaLote(linea, obj.Fk_centro, obj.Fecha_hora.GetValueOrDefault(DateTime.Now), "S");
            }
            // Returns null when there is no matching line or every line already has a record.
            return null;
        }

    }
}
