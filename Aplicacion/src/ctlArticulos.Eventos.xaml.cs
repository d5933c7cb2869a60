/*
 * Event handlers of the article editing control, working on the article being edited,
 * `_DatoActivo`, and on the shared collections and services reached through `OAS`. Several combo
 * boxes get their item sources from `OAS` collections only when they gain focus. Leaving the code
 * field either opens an existing article, resolves a free code containing a dot, or starts
 * background lookups whose results are posted back to the UI thread through the Dispatcher. Kit
 * print and price checkboxes are kept mutually exclusive. Per-centre rows and sales tariffs 1 to
 * 20 are edited in memory on `_DatoActivo`, the tariffs by reflection over numbered property
 * names. The technical-sheet comparison grid is rebuilt from two special-operation queries
 * whenever its tab is selected.
 */
using Aplicacion.BaseDeDatos;
using Aplicacion.BaseDeDatos.Actions;
using Aplicacion.Configuration;
using Aplicacion.Configuration.Barcode;
using Aplicacion.HashControl;
using Aplicacion.Resources;
using BelteFen;
using CalreNix;
using AutoMapper;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Schedules;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.ExcelExporter;
using Infragistics.Windows.Editors;
using Mapster;
using ServiceClients.Generated.SolrelorAPI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;
using static BelteFen.GaleraAccessos;
using static Globales.Dtos.Globales.ArreglosTrazabilidadesDtos;
using Application = System.Windows.Application;
using Binding = System.Windows.Data.Binding;
using Button = System.Windows.Controls.Button;
using ComboBox = System.Windows.Controls.ComboBox;
using DataGrid = Infragistics.Windows.DataPresenter.DataGrid;
using MappingComponents = ServiceClients.Generated.SolrelorAPI.MappingComponents;
using MessageBox = System.Windows.MessageBox;
using Process = System.Diagnostics.Process;
using TextBox = System.Windows.Controls.TextBox;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlArticulos.xaml
    /// </summary>
    public partial class ctlArticulos : System.Windows.Controls.UserControl, Aplicacion.Interfaces.IFormDatos, Aplicacion.Interfaces.IFormControlBarraPrincipal
    {
        #region Eventos

        

        /// <summary>
        /// Re-assigns the item source on every focus, so the list reflects `OAS.ColArticulosGrupos`
        /// as it is at that moment rather than when the control was loaded.
        /// </summary>
        private void cboGrupoArticulo_GotFocus(object sender, RoutedEventArgs e)
        {
            cboGrupoArticulo.ItemsSource = OAS.ColArticulosGrupos;
        }

        private void lngCodigo_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // LostKeyboardFocus is routed, so it also fires when focus only moves between elements
            // inside `lngCodigo`; in that case the code is not finished yet and nothing is
            // checked.
            if (lngCodigo.IsKeyboardFocusWithin)
                return;

            //Nos movemos al kit como lo hemos aprendido, pero dejamos que se haga el control por detrás 
            ///Con esto no molestamos y el usuario ya puede empezar a trabajar

            if (Presenter.ExisteProducto(_DatoActivo.Codigo))
            {
                // An existing code switches the control to editing that article, and the lookups
                // below are skipped because that path loads the article anew.
                this.EditarPorCodigo(_DatoActivo.Codigo);
                return;
            }
                

            //Tratamiento codigo libre
            if (OAS.ParametrosGenerales.Articulos_codigo_libre_con_punto &&
                _DatoActivo.Codigo != null && _DatoActivo.Codigo.IndexOf(".") > 0)
            {
                this.Presenter.BuscarCodigoArticulo();
                return;
            }

            ///AQUI LLAMAR A LOS ASINCRONOS
            Task.Run(this.GetRefProvHabitual);
            Task.Run(this.UpdatePesoBrutoFields);


        }

        private void cboColor_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Refreshes the shared colour collection each time the combo gains keyboard focus,
            // before the list is shown.
            OAS.ColLibrosColor.Refresh();
        }

        private void cboMarcas_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {

        }

        private void cboUnidadesDosis_GotFocus(object sender, RoutedEventArgs e)
        {
            // Same on-focus assignment as the other combos, here with the shared units collection.
            cboUnidadDosis.ItemsSource = OAS.colUnidades;
        }

        private void cboCodigosArancelarios_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void ColorReferenciaOnSelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color> e)
        {
            string color = this.colorReferencia.SelectedColor.ToString();

        

        }

        private void chkArticuloLibros_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void tabControl1_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from nested selectors such as combo boxes inside the
            // tabs; the `e.Source` check keeps only tab changes, and the rebuild runs on every
            // visit to the comparison tab, so the server is queried again each time.
            if (e.Source is TabControl)
                if (this.tabControl1.SelectedItem == this.tabComparativaFichasTecnicas)
                    RefrescaDatosComparativaFTs();
        }

        /// <summary>
        /// Builds a matrix with one row per distinct article used in the lines of this article's
        /// escandallo nodes and one column per technical sheet returned for it; each cell records
        /// whether any line of a header tied to that sheet uses that article as its lower article.
        /// </summary>
        private void RefrescaDatosComparativaFTs()
        {
            this.ListComparativaFTs.Clear();
            var ss = new Aplicacion.Model.ServicioClase();
            var dtoCentComparator = new Globales.ArticuloCentroDTO() { Articulo = _DatoActivo.Codigo };
            var os = ss.ProxiOperacionesEspeciales(Globales.OperacionEspecial.FichaTecnica_GetTiposByCentro, new Globales.ObjGlobal(dtoCentComparator));
            var listFts = os.DeSerializa<List<CalreNix.FT_articulos>>();
            os = ss.ProxiOperacionesEspeciales(Globales.OperacionEspecial.Base_GetNodosPorCodigoLibros, new Globales.ObjGlobal(_DatoActivo.Codigo));
            // When the node query fails, the method returns after the list has been cleared and
            // before the grid fields are rebuilt.
            if (!os.Estado)
                return;

            var lineasNodos = os.DeSerializa<List<CalreNix.Escandallo_cabecera>>();
            // Flattens the lines of all headers; `Distinct` compares the article objects
            // themselves, so the row count depends on how those objects compare as equal.
            var listArt = lineasNodos.SelectMany(x => x.Escandallo_linea).Select(x => x.Articulo).Distinct();
            foreach (var art in listArt) 
            {
                Globales.ObjectWithProperties objLinea = new Globales.ObjectWithProperties();
                objLinea["CodigoArticulo"] = art.Codigo;
                objLinea["DescArticulo"] = art.Descripcion;
                objLinea["DescTipo"] = art.Articulos_tipos?.Descripcion;
                
                foreach (var itFicha in listFts)
                {
                    // Example: for sheet "FT1" and article "A", the cell is true only if some line
                    // belongs to a header whose `Fk_ficha_tecnica` is "FT1" and has
                    // `Fk_articulo_inferior` equal to "A".
                    var existe = lineasNodos.SelectMany(x => x.Escandallo_linea).Any(x=> x.Escandallo_cabecera.Fk_ficha_tecnica == itFicha.Codigo_FT && x.Fk_articulo_inferior == art.Codigo);
                    // The cell is stored under the sheet code, which is the key the column
                    // bindings built below read from.
                    InsertNewCeldaFichaToLinea(objLinea, existe, itFicha.Codigo_FT);
                }

                this.ListComparativaFTs.Add(objLinea);
            }

            // The data source is detached while the fields are cleared and re-added, and attached
            // again at the end, so the grid binds to the new column set.
            DataGridComparativaFTs.DataSource = null;
            var fl = DataGridComparativaFTs.FieldLayouts.FirstOrDefault();
            // With no field layout yet, no columns are defined here, and the rows are still
            // assigned as the data source.
            if (fl != null)
            {
                fl.Fields.Clear();

                UnboundField unbound = new UnboundField();
                unbound.Label = "Artículo";
                // The indexer path reads the "CodigoArticulo" entry of each `ObjectWithProperties`
                // row.
                unbound.BindingPath = new PropertyPath("[CodigoArticulo]");
                fl.Fields.Add(unbound);

                unbound = new UnboundField();
                unbound.Label = "Descripción";
                unbound.BindingPath = new PropertyPath("[DescArticulo]");
                fl.Fields.Add(unbound);

                unbound = new UnboundField();
                unbound.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Center;
                unbound.Label = "Desc. Tipo";
                unbound.BindingPath = new PropertyPath("[DescTipo]");
                fl.Fields.Add(unbound);

                foreach (var itFicha in listFts)
                {
                    Binding bindingStyle = new Binding();
                    // Each sheet column binds to `RutaImagen` of the `CeldaFicha` stored under
                    // that sheet's code in the row.
                    bindingStyle.Path = new PropertyPath($"[{itFicha.Codigo_FT}].RutaImagen");
                    unbound = new UnboundField();

                    unbound.BindingType = BindingType.UseAlternateBinding;
                    unbound.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Center;
                    unbound.AlternateBinding = bindingStyle;

                    // The header shows two lines, the sheet code above its description; the field
                    // name is the code alone.
                    unbound.Label = $"{itFicha.Codigo_FT}\n{itFicha.Descripcion}";
                    unbound.Name = $"{itFicha.Codigo_FT}";

                    //Carga icono en la celda
                    unbound.Settings.CellValuePresenterStyle = this.DataGridComparativaFTs.TryFindResource("iconFieldCell") as Style;

                    fl.Fields.Add(unbound);

                }


            }
            DataGridComparativaFTs.DataSource = ListComparativaFTs;
        }
        /// <summary>
        /// Adds one cell per sheet to a row; a sheet code repeated in the list overwrites the
        /// earlier cell of that row.
        /// </summary>
        private void InsertNewCeldaFichaToLinea(Globales.ObjectWithProperties linea, bool existe , string CodigoFT)
        {
            var cellFT = new CeldaFicha();
            cellFT.Existe= existe;
            linea[CodigoFT] = cellFT;
        }
        private void cboUnidadesCNetaCorregida_GotFocus(object sender, RoutedEventArgs e)
        {
            cboUnidadesCNetaCorregida.ItemsSource = OAS.colUnidades;
        }

        private void PrecioDesglose_ComprobarChecksKits(object sender, RoutedEventArgs e)
        {
            // Breakdown price and fixed breakdown price exclude each other and both exclude the
            // two no-print options; only checking clears the others, and unchecking changes
            // nothing.
            if (chkPrecioDesglose.IsChecked.ToBool())
            {
                chkNoPrintCantPrecioComp.IsChecked = false;
                chkNoPrintComp.IsChecked = false;
                chkPrecioDesgloseFijo.IsChecked = false;
            }
        }

        private void PrecioDesgloseFijo_ComprobarChecksKits(object sender, RoutedEventArgs e)
        {
            // Mirror of the breakdown-price rule for the fixed variant.
            if (chkPrecioDesgloseFijo.IsChecked.ToBool())
            {
                chkNoPrintCantPrecioComp.IsChecked = false;
                chkNoPrintComp.IsChecked = false;
                chkPrecioDesglose.IsChecked = false;
            }
        }

        private void btnGuardarDatosPorCentro_Click(object sender, RoutedEventArgs e)
        {
            // Without a centre there is no key to find or create the per-centre row, so the user
            // is told and nothing changes.
            if (cboCentroAux.SelectedItem == null)
            {
                System.Windows.MessageBox.Show("Seleccione un centro para guardar la linea.");
                return;
            }
            var dto = cboCentroAux.SelectedItem as CentrosDto;
            // Upsert keyed by `Fk_centro`: an existing row for the centre is overwritten,
            // otherwise a new row with a fresh Guid is added; only the in-memory article is
            // changed here.
            var entity = _DatoActivo.Articulos_centros.FirstOrDefault(x => x.Fk_centro == dto.Codigo);
            if (entity == null)
            {
                entity = new Articulos_centros() { Id = Guid.NewGuid(), Fk_centro = dto.Codigo };
                _DatoActivo.Articulos_centros.Add(entity);
            }


            entity.No_permitido = chkNoPermitido.IsChecked.ToBool();
            // `ToDecimalNullable` keeps an empty editor as null instead of zero.
            entity.Estoc_minimo = dblEstocMinimo.Value.ToDecimalNullable();
            entity.Estoc_maximo = dblEstocMaximo.Value.ToDecimalNullable();
            entity.Coste_minimo = dblCosteMinimo.Value.ToDecimalNullable();
            entity.Coste_maximo = dblCosteMaximo.Value.ToDecimalNullable();

            // No selected warehouse clears any usual warehouse stored earlier for this centre.
            entity.Fk_almacen_habitual = cboAlmacenHabitual.SelectedItem != null
                ? (cboAlmacenHabitual.SelectedItem as AlmacenesDto).Codigo
                : null;
        }

        private void btnBorrarArtCentro_Click(object sender, RoutedEventArgs e)
        {
            var row = (sender as Button).DataContext as DataRecord;
            var entity = (row.DataItem as Articulos_centros);
            // A row that is already stored is marked as deleted before it leaves the collection so
            // its deletion is tracked; a row in the Added state has nothing stored to delete and
            // is only removed.
            if (entity.ChangeTracker.State != CalreNix.ObjectState.Added)
            {
                entity.MarkAsDeleted();
                _DatoActivo.Articulos_centros.Remove(entity);
            }
            else _DatoActivo.Articulos_centros.Remove(entity);
        }

        private void cboAlmacenHabitual_GotFocus(object sender, RoutedEventArgs e)
        {
            cboAlmacenHabitual.ItemsSource = OAS.colAlmacenes;
        }

        private void btnLogoPequeñoGuardar_Click(object sender, RoutedEventArgs e)
        {
            // Writes the article's image bytes to disk through the shared helper, passing "Logo"
            // as the name argument.
            Globales.Funciones.GuardarImagenEnDisco(this._DatoActivo.Articulos_imagenes.Imagen, "Logo");
        }

        private void cboGrupoComisionVentas_GotFocus(object sender, RoutedEventArgs e)
        {
            // Sales and purchase commission combos share the same `OAS` collection.
            cboGrupoComisionesVentas.ItemsSource = OAS.ColArtGruposComisiones;
        }

        private void cboGrupoComisionCompras_GotFocus(object sender, RoutedEventArgs e)
        {
            cboGrupoComisionesCompras.ItemsSource = OAS.ColArtGruposComisiones;
        }

        private void NoPrintCantPrecioComp_ComprobarChecksKits(object sender, RoutedEventArgs e)
        {
            // Either no-print option clears both breakdown-price options, and the two no-print
            // options clear each other; `NoPrintComp_ComprobarChecksKits` below applies the same
            // rule from the other checkbox.
            if (chkNoPrintCantPrecioComp.IsChecked.ToBool() || chkNoPrintComp.IsChecked.ToBool())
            {
                chkPrecioDesglose.IsChecked = false;
                chkPrecioDesgloseFijo.IsChecked = false;
            }

            if (chkNoPrintCantPrecioComp.IsChecked.ToBool())
            {
                chkNoPrintComp.IsChecked = false;
            }
        }

        private void NoPrintComp_ComprobarChecksKits(object sender, RoutedEventArgs e)
        {
            if (chkNoPrintCantPrecioComp.IsChecked.ToBool() || chkNoPrintComp.IsChecked.ToBool())
            {
                chkPrecioDesglose.IsChecked = false;
                chkPrecioDesgloseFijo.IsChecked = false;
            }

            if (chkNoPrintComp.IsChecked.ToBool())
            {
                chkNoPrintCantPrecioComp.IsChecked = false;
            }
        }

        private void cboTipoPaletEdi_GotFocus(object sender, RoutedEventArgs e)
        {
            cboTipoPaletEdi.ItemsSource = Globales.EnumColecciones.ColTipoPaleEdi;
        }

        private void DataGridArticulosReducido_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            RefrescaCabecera();
        }

        private void TabControlGrids_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (e.Source is TabControl)
            {
                // Points the previous/next navigation bar at the grid of the selected tab; for any
                // other tab the bar keeps its previous grid.
                SetGrid();
                this.SetBBValue(0);
            }
        }

        private void SetGrid()
        {
            if (TabControlGrids.SelectedItem == TabGridArticulosReducido)
            {
                BarraAnteriorSiguiente.GridDatos = DataGridArticulosReducido;
                BarraAnteriorSiguiente.control = this;
            }

            if (TabControlGrids.SelectedItem == TabGridArticulos)
            {
                BarraAnteriorSiguiente.GridDatos = xamDataGrid1;
                BarraAnteriorSiguiente.control = this;
            }
        }

        private void btnCalcularTarifaVenta_Click(object sender, RoutedEventArgs e)
        {
            // For each tariff N from 1 to 20 whose `TarifaN` and `Margen_compra_tarifaN`
            // properties exist, computes purchase price 1 plus its margin, optionally plus IVA,
            // and stamps `Fecha_act_tarifaN`.
            if (System.Windows.MessageBox.Show("¿Desea calcular las tarifas de venta?", "Pregunta", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                // Both IVA groups are checked up front, so the calculation stops even if no tariff
                // includes IVA.
                if (OAS.ParametrosGenerales.Fk_grupo_iva_per_act_auto_tarifa == null)
                {
                    MessageBox.Show("El grupo de iva de tarifa venta para el cálculo de tarifas no está definido", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;

                }

                if (this._DatoActivo.Grupo_iva_emitido == null)
                {
                    MessageBox.Show("El grupo de iva de tarifa venta del artículo no está definido", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;

                }

                for (int i = 1; i <= 20; i++)
                {
                    PropertyInfo tarifaVentaArticulo = this._DatoActivo.GetType().GetProperty("Tarifa" + i.ToString());
                    PropertyInfo margenCompraTarifaArticulo = this._DatoActivo.GetType().GetProperty("Margen_compra_tarifa" + i.ToString());
                    PropertyInfo fechaActTarifaArticulo = this._DatoActivo.GetType().GetProperty("Fecha_act_tarifa" + i.ToString());

                    PropertyInfo tarifaIvaIncluidoParametro = OAS.ParametrosGenerales.GetType().GetProperty(string.Format("Tarifa{0}_iva_incluido", i.ToString()));
                    if (tarifaVentaArticulo != null && margenCompraTarifaArticulo != null)
                    {
                        // Every tariff starts from `Tarifa1_compra`; only the margin changes with
                        // N.
                        decimal? tarifaCompraArticulo = this._DatoActivo.Tarifa1_compra;
                        var margenCompraTarifaArticuloValor = margenCompraTarifaArticulo.GetValue(this._DatoActivo);

                        bool tarifaIvaIncluido = tarifaIvaIncluidoParametro.GetValue(OAS.ParametrosGenerales).ToBool();
                        // A tariff whose base price or margin is null is left untouched, along
                        // with its date.
                        if (tarifaCompraArticulo != null && margenCompraTarifaArticuloValor != null)
                        {
                            // Rounded up to 6 decimals; example: base 10 with margin 25 gives 10 +
                            // 10 × 25 / 100 = 12.5.
                            decimal nuevoValor = DraveFen.CoopFunciones.Redondear(BelteFen.RedondeoEnum.SiempreRedondeaHaciaArriba,
                                 tarifaCompraArticulo.ToDecimal() + (tarifaCompraArticulo.ToDecimal() * margenCompraTarifaArticuloValor.ToDecimal()) / 100, 6);
                            // The "TarifaN_iva_incluido" flag in the general parameters decides
                            // whether IVA is added to that tariff.
                            if (tarifaIvaIncluido)
                            {
                                if (OAS.ParametrosGenerales.Fk_grupo_iva_per_act_auto_tarifa != null)
                                {
                                    // The IVA rate comes from the pair of the general IVA group
                                    // for tariff updates and the article's issued IVA group; if no
                                    // rate is found, the price stays without IVA.
                                    var dto = OAS.Uow.Ivas.GetByGrupoIvaPersonaArticulo(
                                        OAS.ParametrosGenerales.Fk_grupo_iva_per_act_auto_tarifa.ToShort(), this._DatoActivo.Grupo_iva_emitido.ToShort());
                                    if (dto != null)
                                    {
                                        // Continuing the example at 21%: 12.5 × 21 / 100 = 2.625,
                                        // so the tariff becomes 15.125.
                                        nuevoValor += DraveFen.CoopFunciones.Redondear(BelteFen.RedondeoEnum.SiempreRedondeaHaciaArriba, nuevoValor * (dto.Pc_iva).ToDecimal() / 100, 6);
                                    }
                                }
                            }

                            tarifaVentaArticulo.SetValue(this._DatoActivo, nuevoValor);
                            fechaActTarifaArticulo.SetValue(this._DatoActivo, DateTime.Now);
                        }
                    }

                }
            }
        }

        private void btnLimpiarTarifaVenta_Click(object sender, RoutedEventArgs e)
        {
            // For each N from 1 to 20, clears the tariff, its update date, its purchase margin and
            // its absolute margin, skipping any numbered property the article type does not have.
            if (System.Windows.MessageBox.Show("¿Desea limpiar las tarifas de venta?", "Pregunta", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                for (int i = 1; i <= 20; i++)
                {
                    PropertyInfo tarifaVentaArticulo = this._DatoActivo.GetType().GetProperty("Tarifa" + i.ToString());
                    PropertyInfo fechaActTarifaArticulo = this._DatoActivo.GetType().GetProperty("Fecha_act_tarifa" + i.ToString());
                    PropertyInfo margenCompraTarifaArticulo = this._DatoActivo.GetType().GetProperty("Margen_compra_tarifa" + i.ToString());
                    PropertyInfo margenAbolutoArticulo = this._DatoActivo.GetType().GetProperty("Margen_absoluto" + i.ToString());

                    if (tarifaVentaArticulo != null)
                        tarifaVentaArticulo.SetValue(this._DatoActivo, null);

                    if (fechaActTarifaArticulo != null)
                        fechaActTarifaArticulo.SetValue(this._DatoActivo, null);


                    if (margenCompraTarifaArticulo != null)
                        margenCompraTarifaArticulo.SetValue(this._DatoActivo, null);


                    if (margenAbolutoArticulo != null)
                        margenAbolutoArticulo.SetValue(this._DatoActivo, null);


                }
            }
        }

        private void ucProveedorHabitual_PersonaCodigoChangued(object sender, EventArgs e)
        {
            // A new usual supplier changes the supplier reference, so the lookup is queued again
            // on the thread pool.
            Task.Run(this.GetRefProvHabitual);
        }

        private void UpdatePesoBrutoFields()
        {
            // Everything runs on the UI thread through a synchronous `Invoke`, so the calling pool
            // thread waits until the editor state has been set.
            Application.Current.Dispatcher.Invoke(() =>
            {
                //Si se esta editando un articulo existente y es gestión de escandallos = true, no se permite actualizacion de peso bruto.
                if (_DatoActivo.Codigo.HasValue())
                    dtePesoBruto.IsReadOnly = OAS.PesoBrutoArticuloIsReadOnly(_DatoActivo.Codigo);
                else
                    dtePesoBruto.IsReadOnly = false;

                // The recalculated-from-escandallo indicator is shown only while the gross weight
                // is read-only; Hidden keeps its layout space.
                dtePesoBrutoDesdeEscandalloRecalculado.Visibility = dtePesoBruto.IsReadOnly ? Visibility.Visible : Visibility.Hidden;
            });
        }

        /// <summary>
        /// Runs on the thread pool, so the service call does not block the UI; `_DatoActivo` is
        /// read from that thread, and the text box is only written through `BeginInvoke`.
        /// </summary>
        private void GetRefProvHabitual()
        {
       
            if (_DatoActivo.Fk_proveedor_habitual.HasValue() && _DatoActivo.Codigo.HasValue())
            {
                PersonaRefArticuloDTO dtoCons = new PersonaRefArticuloDTO()
                { Persona = _DatoActivo.Fk_proveedor_habitual, RefArticulo = _DatoActivo.Codigo };
                ObjGlobal aux = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Productos_ObtieneRefProveedorHabitual, new ObjGlobal(dtoCons));

                // A failed lookup writes nothing, so the text box keeps whatever reference it
                // showed before.
                if (aux.Estado)
                {
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        txtRefProvHabitual.Text = aux.DeSerializa<string>();

                    }), DispatcherPriority.Normal);
                    return;
                }

            }
            else this.Dispatcher.BeginInvoke(new Action(() =>
            {
                txtRefProvHabitual.Text = "";

            }), DispatcherPriority.Normal);
        }

        #endregion Eventos

        private void DataGridArticulosReducido_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for the reduced grid is passed to `OAS.IntroEnDataGrid`.
            OAS.IntroEnDataGrid(this.DataGridArticulosReducido, e);
        }

        private void btnConsultaDatos_Click(object sender, RoutedEventArgs e)
        {
            // Without a code nothing is queried and the shown values stay as they were.
            if (_DatoActivo.Codigo.HasValue())
            {
                // The weighted average price is requested for the current date as converted by
                // `ToDateTimeHoraMaxima`.
                ArticuloLoteCantidadDTO dto2 = new ArticuloLoteCantidadDTO() { Articulo = _DatoActivo.Codigo, Fecha_hora = DateTime.Now.ToDateTimeHoraMaxima() };
                dblPmp.Value = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Lote_calcular_precio_medio_ponderado,
                    new ObjGlobal(dto2)).DeSerializa<decimal?>();

                var objAux = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Productos_GetDatosUltimasCompras,
                    new ObjGlobal(this._DatoActivo.Codigo.ToString()));
                if (objAux.Estado)
                {

                    Dto_articulo_datos_precios_compra dtoPreciosCompra = objAux.DeSerializa<Dto_articulo_datos_precios_compra>();
                    if (dtoPreciosCompra != null)
                    {
                        // The last-purchase document type is "F" for invoice and "A" for delivery
                        // note; any other value, null included, shows an empty text.
                        if (dtoPreciosCompra.UltPrecioAlbaranOFactura == "F")
                            txtTipoDocUltimaCompra.Text = "Factura";
                        else if (dtoPreciosCompra.UltPrecioAlbaranOFactura == "A")
                            txtTipoDocUltimaCompra.Text = "Albarán";
                        else
                            txtTipoDocUltimaCompra.Text = "";

                        dblPrecioUltimaCompra.Value = (dtoPreciosCompra.Precio_ultima_compra);
                        dteFechaUltimacompra.Value = (dtoPreciosCompra.Fecha_ultima_compra);
                    }
                    
                }
            }
        }

        private void cboUnidadesVenta_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // Stores the selected unit codes joined with ";", e.g. "UD" and "KG" become "UD;KG";
            // no selection stores an empty string.
            _DatoActivo.Unidades_venta = string.Join(";", cboUnidadesVenta.SelectedItems.Cast<UnidadesDto>().Select(x => x.Codigo));

        }
    }

}
