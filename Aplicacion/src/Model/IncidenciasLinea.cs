using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;

namespace Aplicacion.Model
{
    /// <summary>
    /// Incidencia (texto) de una línea de movimiento, que se muestra en la columna
    /// "Incidencia". Vacía si la línea está correcta.
    /// </summary>
    public static class IncidenciasLinea
    {
        /// <summary>
        /// Revisa una línea y rellena su Aux_incidencias (vacía si no hay problemas).
        /// Las líneas de texto solo se revisan para que no queden vacías.
        /// </summary>
        public static void Revisa(Doc_lineasDto linea, TipoDoc tipo)
        {
            if (linea == null)
                return;

            if (linea.EsTexto)
            {
                // IsNullOrEmpty, not IsNullOrWhiteSpace, so a single space or line breaks count as
                // content, as the message tells the user.
                linea.Aux_incidencias = string.IsNullOrEmpty(linea.Observaciones)
                    ? "La línea de texto no puede quedar vacía: escriba algo. Si solo quiere dejar una separación en el documento, basta con un espacio, o con saltos de línea (Intro) si quiere más espacio."
                    : string.Empty;
                return;
            }

            var inc = new List<string>();

            if (string.IsNullOrWhiteSpace(linea.Fk_articulo))
                inc.Add("Falta el artículo.");

            // A null quantity counts as zero. Negative quantities pass.
            if ((linea.Cantidad ?? 0) == 0)
                inc.Add("La cantidad es cero.");

            if (linea.Codigo_iva == null || linea.Codigo_iva == 0)
                inc.Add("Falta el código de IVA.");

            if (ExigeLote(linea) && !linea.Docs_lineas_lotes.Any())
                inc.Add("El artículo lleva control de lotes y la línea no tiene ninguno.");

            if (ValidacionRepartos.RepartoObligatorio(linea, tipo)
                && !linea.Docs_repartos.Any())
                inc.Add("La cuenta contable exige reparto analítico.");

            // Allocations are grouped by type, and each type is checked on its own.
            foreach (var grupo in linea.Docs_repartos.GroupBy(r => ValidacionRepartos.TipoDelCodigo(r.fk_codigo_reparto)))
            {
                var total = grupo.Sum(r => r.Porcentaje ?? 0);
                // Each allocation type must total 100 within a tolerance of less than 0.01. Three
                // shares of 33.33 sum to 99.99, which differs by exactly 0.01 and is still
                // reported.
                if (Math.Abs(total - 100) >= 0.01m)
                    inc.Add(string.Format("El reparto \"{0}\" suma {1:0.##}% en vez de 100%.",
                                          ValidacionRepartos.DescripcionTipo(grupo.Key), total));
            }

            // Messages are joined with "\n", and RevisaDocumento splits on the same character, so
            // a message must not contain a line break of its own.
            linea.Aux_incidencias = string.Join("\n", inc);
        }

        /// <summary>
        /// Revisa todas las líneas de un documento y devuelve sus incidencias,
        /// una por elemento, precedidas del número de línea.
        /// </summary>
        public static List<string> RevisaDocumento(DocDto doc)
        {
            var errores = new List<string>();
            if (doc?.Docs_lineas == null)
                return errores;

            foreach (var l in doc.Docs_lineas)
            {
                // This overwrites each line's Aux_incidencias, so the grid column is refreshed as
                // a side effect.
                Revisa(l, doc.Tipo);
                if (!string.IsNullOrEmpty(l.Aux_incidencias))
                    foreach (var inc in l.Aux_incidencias.Split('\n'))
                        errores.Add(string.Format("Línea {0}: {1}", l.Linea, inc));
            }

            return errores;
        }

        private static bool ExigeLote(Doc_lineasDto linea)
        {
            var articulo = linea.ArticuloEty;
            // The loaded article is used only if its code matches Fk_articulo. If the article was
            // changed and the entity is stale or null, no lots are required.
            if (articulo != null && articulo.Codigo == linea.Fk_articulo)
                return articulo.Sistema_Control_Lotes.GetValueOrDefault() > 0;
            return false;
        }
    }

    /// <summary>
    /// Validación de documento que devuelve las incidencias de sus líneas
    /// mediante IncidenciasLinea.RevisaDocumento(doc).
    /// </summary>
    public class ValidacionIncidenciasLineas : IValidacionDocumento
    {
        public IEnumerable<string> Valida(DocDto doc)
        {
            return IncidenciasLinea.RevisaDocumento(doc);
        }
    }
}
