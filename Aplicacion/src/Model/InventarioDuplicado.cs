/*
 * Builds a new inventory header with fresh ids and entity state set to added, copying the source
 * header's settings and only its manually entered lines. A second step rewrites line notes that
 * cite the source document's series and number so they cite the copy's instead. Call that step
 * after the copy has its own Serie and Numero, because the replacement text is built from them.
 */
using CalreNix;
using Mapster;
using System;
using System.Linq;

namespace Aplicacion.Model
{
    internal static class InventarioDuplicado
    {
        /// <summary>
        /// Placeholders take the series and the number. For example, Serie "A" and number 5 give
        /// "Ajuste inventario [Serie: A / 5]". Matching in ActualizarObservacionesLineas depends on
        /// producing exactly this text.
        /// </summary>
        private const string OBSERVACIONES_LINEA = "Ajuste inventario [Serie: {0} / {1}]";

        public static Inventario_cabecera Copiar(Inventario_cabecera origen)
        {
            Inventario_cabecera cabecera = new Inventario_cabecera();

            cabecera.GenerarMovimientosStock = false;
            cabecera.MarkAsAdded();
            cabecera.Id = Guid.NewGuid();
            cabecera.Serie = origen.Serie;
            cabecera.Fk_centro = origen.Fk_centro;
            cabecera.Observaciones = origen.Observaciones;
            cabecera.Tipo_inventario = origen.Tipo_inventario;
            cabecera.Inventario_completo = origen.Inventario_completo;
            cabecera.Inventario_completo_negativos = origen.Inventario_completo_negativos;
            cabecera.Inventario_completo_almacen = origen.Inventario_completo_almacen;
            cabecera.Cantidad_inventario_completo = origen.Cantidad_inventario_completo;
            cabecera.Lote_inventario_completo = origen.Lote_inventario_completo;
            cabecera.Articulos_inicializar = origen.Articulos_inicializar;
            // ToList gives the copy its own list, so adding to or removing from one header's list
            // leaves the other's alone. It throws if the source list is null.
            cabecera.ListaArticulosInicializar = origen.ListaArticulosInicializar.ToList();

            // Lines flagged as generated automatically are skipped. The copies keep their original
            // Numero_linea, so numbering can have gaps where skipped lines were.
            foreach (var linea in origen.Inventario_linea.Where(x => !x.Generada_automaticamente).OrderBy(x => x.Numero_linea))              
            {
                var linea_copia = new Inventario_linea() { Id = Guid.NewGuid() };
                linea_copia.MarkAsAdded();
                linea_copia.StartTracking();

                linea_copia.Numero_linea = linea.Numero_linea;
                linea_copia.Fk_articulo = linea.Fk_articulo;
                linea_copia.Fk_almacen = linea.Fk_almacen;
                linea_copia.Fk_lote = linea.Fk_lote;
                linea_copia.Lote_etiqueta = linea.Lote_etiqueta;
                linea_copia.Añada = linea.Añada;
                linea_copia.Cantidad_real = linea.Cantidad_real;
                linea_copia.Precio = linea.Precio;
                linea_copia.Codigo_barras = linea.Codigo_barras;
                linea_copia.Fk_FT_articulos = linea.Fk_FT_articulos;
                linea_copia.Fecha_caducidad = linea.Fecha_caducidad;
                linea_copia.Fecha_consumo_pref = linea.Fecha_consumo_pref;
                linea_copia.Fecha_alta_lote = linea.Fecha_alta_lote;
                linea_copia.Fk_cliente = linea.Fk_cliente;
                linea_copia.Fk_proveedor = linea.Fk_proveedor;
                linea_copia.Observaciones = linea.Observaciones;
                // The chained assignment sets both theoretical and current stock to 0 instead of
                // copying them.
                linea_copia.Cantidad_estoc_teorica = linea_copia.Estoc_actual = 0;

                cabecera.Inventario_linea.Add(linea_copia);
            }

            return cabecera;
        }

        public static void ActualizarObservacionesLineas(Inventario_cabecera cabecera, string serieOrigen, long? numeroOrigen)
        {
            string textoOrigen = string.Format(OBSERVACIONES_LINEA, serieOrigen, numeroOrigen);
            string textoDestino = string.Format(OBSERVACIONES_LINEA, cabecera.Serie, cabecera.Numero);

            // Only notes equal to the source text exactly are replaced. A null numeroOrigen
            // formats as empty, giving "Ajuste inventario [Serie: A / ]".
            foreach (var linea in cabecera.Inventario_linea.Where(x => x.Observaciones == textoOrigen))
                linea.Observaciones = textoDestino;
        }
    }
}
