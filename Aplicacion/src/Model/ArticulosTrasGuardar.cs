/*
 * Runs the follow-up work after an article is saved: refreshing cached article data, recalculating
 * gross weights of escandallos above the article, refreshing technical sheets, and offering to
 * generate new ones. ActualizarEscandallosYFichas compares the measurements from before and after
 * the save and runs the escandallo recalculation and then the sheet updates on a background task.
 * OfrecerFichasTecnicas depends on a general parameter and on the centres the user picks in a
 * form. Each method works through the static OAS members.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using BelteFen;
using Globales;
using Aplicacion.Views;
using Aplicacion.Model;

namespace Aplicacion.Model
{
    /// <summary>
    /// Tras guardar un artículo, refresca cachés, escandallos y
    /// (opcionalmente) genera fichas técnicas, respetando los parámetros generales y los cambios
    /// reales detectados.
    /// </summary>
    public static class ArticulosTrasGuardar
    {
        public static void RefrescarCaches(string codigo)
        {
            OAS.AñadeOActualizaDatosArticulo(codigo);
            OAS.colArticulosCodigosBarras.RefreshAsync();
            OAS.colArticulosKits.RefreshAsync();
            OAS.ColArticulosGrupos.Refresh();
            // The article data set is replaced by a new, empty DataSet, so any article data loaded
            // into it before is discarded.
            OAS.dataSetArticulos = null;
            OAS.dataSetArticulos = new System.Data.DataSet();
        }

        public static void ActualizarEscandallosYFichas(string codigo, MedidasArticulo antes, MedidasArticulo despues)
        {
            // Runs on the thread pool and is not awaited, so the caller returns at once and does
            // not observe the outcome. The escandallos are recalculated before the sheets are
            // updated.
            Task.Run(() =>
            {
                ActualizarEscandallosSuperiores(codigo, antes.PesoBruto, despues.PesoBruto);
                ActualizarFichasTecnicas(codigo, antes, despues);
            });
        }

        public static void ActualizarEscandallosSuperiores(string codigo, decimal? pesoBrutoAntes, decimal? pesoBrutoDespues)
        {
            // Nullable comparison: null and null count as equal, so the method returns. Null
            // against a value counts as a change, as does 2.5 against 3.0.
            if (pesoBrutoAntes == pesoBrutoDespues) return;
            var escandallosSuperiores = OAS.Uow.Articulos.GetEscandallosSuperiores(codigo);
            foreach (var c in escandallosSuperiores)
                OAS.Ejecuta_Calculo_peso_bruto_art_por_escandallo(c);
        }

        public static void ActualizarFichasTecnicas(string codigo, MedidasArticulo antes, MedidasArticulo despues)
        {
            var fichaModel = new FT_ArticulosModel();
            var fichas = OAS.Uow.Articulos.GetFichasTecnicasPorArticulo(codigo, false);

            // Every sheet of the article itself is refreshed with the article's own code, whether
            // or not any measurement changed.
            foreach (var f in fichas)
                fichaModel.ActualizaFT_Datos_Articulo(f.Fk_ficha_tecnica, codigo);

            // The remaining updates run only when a dimension or the gross weight differs between
            // before and after.
            if (antes.Altura != despues.Altura || antes.Anchura != despues.Anchura ||
                antes.Longitud != despues.Longitud || antes.PesoBruto != despues.PesoBruto)
            {
                if (antes.PesoBruto != despues.PesoBruto)
                {
                    // When the general parameter is true, the component query gets a null filter.
                    // Otherwise it is filtered with 1.
                    var fichasComponente = OAS.ParametrosGenerales.Calculo_peso_bruto_art_por_escandallo.ToBool()
                        ? OAS.Uow.Articulos.GetFichasTecnicasPorComponente(codigo, null)
                        : OAS.Uow.Articulos.GetFichasTecnicasPorComponente(codigo, 1);
                    foreach (var f in fichasComponente)
                        fichaModel.ActualizaFT_Datos_Articulo(f.Fk_ficha_tecnica, f.Fk_articulo);
                }

                // Unlike the filtered query above, this one runs on any dimension or weight
                // change, not only on a weight change.
                foreach (var f in OAS.Uow.Articulos.GetFichasTecnicasPorComponente(codigo, 8))
                    fichaModel.ActualizaFT_Datos_Articulo(f.Fk_ficha_tecnica, f.Fk_articulo);

                // Here each sheet is refreshed with the article it points to, not with the saved
                // code.
                foreach (var f in OAS.Uow.Articulos.GetFichasTecnicasPorArticulo(codigo, true))
                    fichaModel.ActualizaFT_Datos_Articulo(f.Fk_ficha_tecnica, f.Fk_articulo);
            }
        }

        public static void OfrecerFichasTecnicas(string codigo)
        {
            if (!OAS.ParametrosGenerales.Generacion_FT_guardar_art.ToBool()) return;

            Funciones.DoEvents();
            var frmCreacionFichas = new FrmCreacionFichasTecnicas();
            var centros = frmCreacionFichas.CreacionFichasConfirmacion();
            // A null or empty list of centres ends the method without generating anything.
            if (centros == null || centros.Count == 0) return;

            try
            {
                var fichasGeneradas = OAS.Uow.ArticulosFicha.GenerarFichasTecnicas(codigo, centros);
                // An empty result means nothing new was generated, because sheets for those
                // centres already existed.
                MessageBox.Show(fichasGeneradas.Any()
                    ? "Fichas técnicas generadas correctamente: " + string.Join(", ", fichasGeneradas)
                    : "Ya existían las fichas técnicas de esos centros.");
            }
            catch (Exception ex)
            {
                // Any exception is only shown as a warning with its message and is not rethrown.
                MessageBox.Show(ex.Message, "Fichas técnicas", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
    }
}
