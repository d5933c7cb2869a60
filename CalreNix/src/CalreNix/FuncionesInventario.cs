using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Movimientos de estoc de un inventario (Inventario_cabecera con GenerarMovimientosStock).
    /// </summary>
    public static class FuncionesInventario
    {
        /// <summary>
        /// Ajusta el estoc de cada artículo, almacén y lote contado en el inventario a su cantidad
        /// real: borra los movimientos "AI" que el inventario ya hubiera generado, da salida al
        /// estoc que había a la fecha y entrada a la cantidad real, con Tipo_movimiento la serie y
        /// Movimiento el número del inventario. Los movimientos quedan pendientes del SaveChanges
        /// del llamador.
        /// </summary>
        public static void INVENTARIO_GenerarMovimientoStockYactualizarAlmacen(Entities db, DataManager dataManager, Inventario_cabecera obj, string usuario, List<InventarioStock> stocks)
        {
            long numero = obj.Numero.ToLong();
            new MovimientoRepository(db, dataManager.Variables).BorraMovimientosByTipoMovSerieNumero(db, "AI", obj.Serie, numero);

            int linea = 0;
            foreach (InventarioStock stock in stocks)
            {
                string descripcion = dataManager.Articulo_GetDescripcion(db, stock.Articulo);
                bool noInventariable = db.Articulos.Where(x => x.Codigo == stock.Articulo).Select(x => x.Estado_inventario).FirstOrDefault() == 1;
                DateTime fecha = stock.Fecha;

                // Salida del estoc que había a la fecha del inventario en ese almacén y lote
                decimal? pmp = null;
                var estocAFecha = dataManager.EstocAFecha(stock.Fk_centro, stock.Almacen, stock.Articulo, stock.Lote, fecha);
                if (estocAFecha != null)
                {
                    foreach (VEstocLote estocLote in estocAFecha.Where(x => x.Cantidad != 0))
                    {
                        pmp = estocLote.Pmp;
                        linea++;
                        db.Movimientos.ApplyChanges(NuevoMovimiento("S", fecha, obj.Serie, numero, linea, stock.Articulo, descripcion,
                            estocLote.Almacen, estocLote.Centro, estocLote.Lote, estocLote.Cantidad, estocLote.Pmp, noInventariable));
                    }
                }

                // Entrada de la cantidad real contada
                if (stock.Cantidad_real != 0)
                {
                    linea++;
                    var entrada = NuevoMovimiento("E", fecha.AddSeconds(1), obj.Serie, numero, linea, stock.Articulo, descripcion,
                        stock.Almacen, stock.Fk_centro, stock.Lote, stock.Cantidad_real, stock.Precio != 0 ? stock.Precio : pmp, noInventariable);
                    entrada.Lote_etiqueta = stock.Lote_etiqueta;
                    db.Movimientos.ApplyChanges(entrada);
                }
            }
        }

        private static Movimiento NuevoMovimiento(string e_s_n, DateTime fecha, string serie, long numero, int linea, string articulo, string descripcion,
            string almacen, int centro, string lote, decimal cantidad, decimal? precio, bool noInventariable)
        {
            Movimiento mov = new Movimiento();
            mov.Id = Guid.NewGuid();
            mov.E_S_N = e_s_n;
            mov.Fecha_hora = fecha;
            mov.SerieTipoDoc = "AI";
            mov.Tipo_movimiento = serie;
            mov.Movimiento1 = numero;
            mov.Linea = linea;
            mov.Articulo = articulo;
            mov.Articulo_descripcion = descripcion;
            mov.Almacen = almacen;
            mov.Fk_centro = centro;
            mov.Lote = lote;
            mov.Cantidad = cantidad;
            mov.Precio = precio;
            mov.No_inventariable = noInventariable;
            mov.Fecha_hora_real = DateTime.Now;
            return mov;
        }
    }
}
