/*
 * Turns the screen's filter fields into a query, asks the model to load the report chosen by the
 * checked radio button, and shows only that report's grid. Generar first sets grid visibility,
 * clears the model and then calls one load method. The stock, movement, lot and warehouse-detail
 * reports take a FiltroInventario from GetFiltro. The situation and extract reports take an
 * InventarioCondicion from GetCondicion. Both builders read the dates through getFechaDesde and
 * getFechaHasta, where MinValue and MaxValue mean "no date". RejillaVisible returns the grid left
 * visible, and the export and print commands act on it.
 */
using Aplicacion.Model;
using BelteFen;
using Globales;
using GlobalesClientes;
using Aplicacion.Extensions;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Generación de los informes de inventario: el filtro sale de los campos de la pantalla, el
    /// modelo carga el informe del botón de opción marcado y se muestra su rejilla.
    /// </summary>
    public partial class ctlInformesInventario
    {
        #region Generar

        private void btnGenerar_Click(object sender, RoutedEventArgs e)
        {
            Generar();
        }

        /// <summary>
        /// Carga el informe del botón de opción marcado con el filtro de la pantalla y muestra su
        /// rejilla. Un error del servicio se muestra y deja el informe vacío.
        /// </summary>
        private void Generar()
        {
            // Called with a null sender and null arguments, which that method never reads, so the
            // visible grid matches the checked option before any data is loaded.
            rbExtractoAmpliado_Checked_1(null, null);
            // The wait cursor is reset in the finally block, so it is cleared on success, on a
            // shown error and on any exception that escapes.
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // Limpia runs before any load, so a load that fails shows whatever Limpia left and
                // not the previous report.
                Model.Limpia();
                if (rbInventarioSituación.IsChecked.ToBool())
                {
                    Model.CargaInventarioSituacion(GetCondicion());
                    xamDataGridInventarioSituacion.DataSource = Model.InventarioSituacionLineas;
                }
                else if (rbInventario.IsChecked.ToBool() || rbInventarioSimple.IsChecked.ToBool() || rbInventarioPesos.IsChecked.ToBool())
                {
                    Model.CargaInventario(GetFiltro());
                }
                else if (rbInventarioMovs.IsChecked.ToBool())
                {
                    Model.CargaInventarioMovs(GetFiltro());
                    xamDataGridInventarioMovs.DataSource = Model.InventarioMovsLineas;
                }
                else if (rbInventarioLotes.IsChecked.ToBool())
                {
                    Model.CargaInventarioLotes(GetFiltro());
                }
                else if (rbDetalleEstocAlmacen.IsChecked.ToBool())
                {
                    Model.CargaDetalleEstocAlmacen(GetFiltro());
                    xamDataGridDetalleEstocAlmacen.DataSource = Model.InventarioLineasDetalleEstocAlmacen;
                }
                else
                {
                    // Any other case, including no option checked, loads the extract. The same
                    // lines feed both the simple and the extended grid, and visibility decides
                    // which one is seen.
                    Model.CargaExtracto(GetCondicion());
                    xamDataGridExtractoSimple.DataSource = Model.ExtractoLineas;
                    xamDataGridExtractoAmpliado.DataSource = Model.ExtractoLineas;
                }
            }
            catch (ApplicationException ex)
            {
                // Only ApplicationException is caught and shown as a warning; other exceptions
                // propagate after the cursor is restored.
                MessageBox.Show(ex.Message, "Informes de inventario", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Filtro de los inventarios: un campo vacío no filtra; sin fecha final, hasta la mayor
        /// fecha que admite la base de datos.
        /// </summary>
        private FiltroInventario GetFiltro()
        {
            // An empty start date goes through as DateTime.MinValue. An empty end date becomes
            // SqlDateTime.MaxValue, the largest SQL datetime, because DateTime.MaxValue is outside
            // that range. ValoracionInventario is null when no ColCombo is selected. Niveles is
            // empty when no level is picked. Persona is null when its code has no value.
            var filtro = new FiltroInventario
            {
                FechaDesde = getFechaDesde(),
                FechaHasta = getFechaHasta() == DateTime.MaxValue ? SqlDateTime.MaxValue.Value : getFechaHasta(),
                MostrarValoresACero = chkMostrarValoresCero.IsChecked.ToBool(),
                IncluirLotes = chkIncluirLotes.IsChecked.ToBool(),
                ValoracionInventario = (cboInventarioValoracion.SelectedItem as ColCombo)?.byteCodigo,
                NumeroDecimalesImporte = lngNumDecimales.Value.ToInt(),
                NumeroDecimalesPrecio = lngNumDecimalesPrecio.Value.ToInt(),
                NumeroDecimalesCantidad = lngNumDecimalesCantidad.Value.ToInt(),
                Niveles = cboNivelesArticulo.SelectedItems.OfType<ColCombo>().Select(x => x.byteCodigo.ToByte()).ToList(),
                Persona = ucPersona.PersonaCodigo.HasValue() ? ucPersona.PersonaCodigo : null,
                SerieTipoDoc = cboTipoDocumento.Value as string
            };
            // Each single-value field adds at most one entry to its list. Null, empty or
            // whitespace text adds nothing, so that dimension is not filtered.
            string articulo = UCArticulo.lngArticulo.Value as string;
            if (!string.IsNullOrWhiteSpace(articulo))
            {
                filtro.Articulos.Add(articulo);
            }
            string almacen = UCAlmacen.txtAlmacen.Value as string;
            if (!string.IsNullOrWhiteSpace(almacen))
            {
                filtro.Almacenes.Add(almacen);
            }
            if (!string.IsNullOrWhiteSpace(txtLote.Text))
            {
                filtro.ListLotes.Add(txtLote.Text);
            }
            // The group applies only when the combo value is a boxed int. Null or any other type
            // adds no group.
            if (cboGruposArticulo.Value is int grupo)
            {
                filtro.GruposArticulos.Add(grupo);
            }
            return filtro;
        }

        /// <summary>
        /// Condición de la situación del inventario y del extracto, con los mismos campos que el
        /// filtro de los inventarios.
        /// </summary>
        private InventarioCondicion GetCondicion()
        {
            // ListAlmacenes and ListLotes are created here. ListArticulos and GruposArticulos are
            // added to further down without being created in this method.
            var cond = new InventarioCondicion
            {
                ListAlmacenes = new List<string>(),
                ListLotes = new List<string>(),
                Persona = ucPersona.PersonaCodigo.HasValue() ? ucPersona.PersonaCodigo : null
            };
            // Dates are set only when the field holds one, so the sentinels leave FechaInicio and
            // FechaFin unassigned. GetFiltro, by contrast, always sends both dates.
            if (getFechaDesde() != DateTime.MinValue)
            {
                cond.FechaInicio = getFechaDesde();
            }
            if (getFechaHasta() != DateTime.MaxValue)
            {
                cond.FechaFin = getFechaHasta();
            }
            cond.SerieTipoDoc = cboTipoDocumento.Value as string;
            string articulo = UCArticulo.lngArticulo.Value as string;
            if (!string.IsNullOrWhiteSpace(articulo))
            {
                cond.ListArticulos.Add(articulo);
            }
            string almacen = UCAlmacen.txtAlmacen.Value as string;
            if (!string.IsNullOrWhiteSpace(almacen))
            {
                cond.ListAlmacenes.Add(almacen);
            }
            if (!string.IsNullOrWhiteSpace(txtLote.Text))
            {
                cond.ListLotes.Add(txtLote.Text);
            }
            if (cboGruposArticulo.Value is int grupo)
            {
                cond.GruposArticulos.Add(grupo);
            }
            return cond;
        }

        /// <summary>Fecha inicial de la pantalla; DateTime.MinValue si no hay.</summary>
        private DateTime getFechaDesde()
        {
            // A null or non-DateTime value gives MinValue, which both builders read as "no start
            // date".
            return txtFechaDesde.Value is DateTime fecha ? fecha : DateTime.MinValue;
        }

        /// <summary>Fecha final de la pantalla; DateTime.MaxValue si no hay.</summary>
        private DateTime getFechaHasta()
        {
            // A null or non-DateTime value gives MaxValue. GetFiltro turns it into the SQL
            // maximum, and GetCondicion leaves FechaFin unset.
            return txtFechaHasta.Value is DateTime fecha ? fecha : DateTime.MaxValue;
        }

        /// <summary>
        /// Vacía los campos del filtro (artículo, almacén, persona, lote y fechas).
        /// </summary>
        private void clearDatosOpciones()
        {
            // Only these six fields are reset; combos, check boxes and decimal counts keep their
            // values.
            UCArticulo.lngArticulo.Value = null;
            UCAlmacen.txtAlmacen.Value = null;
            ucPersona.PersonaCodigo = null;
            txtLote.Text = string.Empty;
            txtFechaDesde.Value = null;
            txtFechaHasta.Value = null;
        }

        /// <summary>
        /// Muestra la rejilla del informe marcado y oculta las demás. Se llama también sin emisor ni
        /// argumentos.
        /// </summary>
        private void rbExtractoAmpliado_Checked_1(object sender, RoutedEventArgs e)
        {
            // Returns while the extract grid field is still null, as it can be if a Checked event
            // fires before the grids exist. Only this one grid is checked.
            if (xamDataGridExtractoSimple == null)
            {
                return;
            }
            // The full, simple and weights inventories share one grid.
            bool inventario = rbInventario.IsChecked.ToBool() || rbInventarioSimple.IsChecked.ToBool() || rbInventarioPesos.IsChecked.ToBool();
            MuestraSi(xamDataGridInventarioSituacion, rbInventarioSituación.IsChecked.ToBool());
            MuestraSi(xamDataGridInventario, inventario);
            MuestraSi(xamDataGridInventarioMovs, rbInventarioMovs.IsChecked.ToBool());
            MuestraSi(xamDataGridInventarioLotes, rbInventarioLotes.IsChecked.ToBool());
            MuestraSi(xamDataGridDetalleEstocAlmacen, rbDetalleEstocAlmacen.IsChecked.ToBool());
            MuestraSi(xamDataGridExtractoSimple, rbExtractoSimple.IsChecked.ToBool());
            // The extended and production extracts share one grid. With no option checked, every
            // grid is collapsed.
            MuestraSi(xamDataGridExtractoAmpliado, rbExtractoAmpliado.IsChecked.ToBool() || rbExtractoProduccion.IsChecked.ToBool());
        }

        private static void MuestraSi(UIElement elemento, bool visible)
        {
            elemento.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>La rejilla del informe que se está viendo.</summary>
        private XamDataGrid RejillaVisible()
        {
            // Grids are tested in this order and the first visible one wins. The result is null
            // when all are collapsed, and each export and print command checks for that.
            return new[] { xamDataGridExtractoSimple, xamDataGridExtractoAmpliado, xamDataGridInventario, xamDataGridInventarioLotes,
                           xamDataGridInventarioMovs, xamDataGridInventarioSituacion, xamDataGridDetalleEstocAlmacen }
                .FirstOrDefault(x => x.Visibility == Visibility.Visible);
        }

        #endregion

        #region IFormControl

        /// <summary>
        /// Llena los combos de valoración (sin valorar por omisión) y de niveles de artículo.
        /// </summary>
        public void IniciaDatos()
        {
            // Returns early once the valuation combo has items, so repeated calls keep the user's
            // current choices.
            if (cboInventarioValoracion.ItemsSource != null)
            {
                return;
            }
            var valoraciones = EnumColecciones.colInventarioValoracion;
            cboInventarioValoracion.ItemsSource = valoraciones;
            // The first valuation in the collection is preselected.
            cboInventarioValoracion.SelectedItem = valoraciones.First();
            // Adds levels 1 to 5 as byte-keyed items labelled "Nivel n". GetFiltro reads these
            // bytes back into Niveles.
            cboNivelesArticulo.ItemsSource = Enumerable.Range(1, 5).Select(x => new ColCombo((byte)x, TipoClaveColCombo.TByte, "Nivel " + x)).ToList();
        }

        public void ControlActivado()
        {
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false, null);
        }

        public void OnClose()
        {
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Does nothing when RejillaVisible finds no visible grid; the XPS and print commands
            // below follow the same rule.
            var rejilla = RejillaVisible();
            if (rejilla != null)
            {
                ExtensoresUtiles.ExportaExcel(rejilla, OAS.OpcionesExcel);
            }
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            var rejilla = RejillaVisible();
            if (rejilla != null)
            {
                ExtensoresUtiles.ExportaXPS(rejilla);
            }
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            var rejilla = RejillaVisible();
            if (rejilla != null)
            {
                XamDataGridExtensores.ImprimirGrid(rejilla, "");
            }
        }

        #endregion
    }
}
