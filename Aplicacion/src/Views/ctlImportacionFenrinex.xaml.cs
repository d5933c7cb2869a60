/*
 * Drives an import of purchase delivery notes (Alb_compra) and their articles, using a first tab
 * for entry and a second tab of grids that show the loaded documents, their lines, articles, EANs
 * and offers. The state is held in the view model, and this code-behind binds it to the grids and
 * commits it. btnFinalizar_Click commits in a fixed order: it sends articles, EANs, offers and an
 * options filter in one special operation, and stops there if that fails. It then optionally
 * writes line prices into the Articulos tariffs and audits the changed values, prints two article
 * reports, and saves all documents as one batch. After a successful run btnFinalizar stays
 * disabled until btnAnterior_Click re-enables it.
 */
using Aplicacion.ViewModel; // Para usar la clase ImportacionFenrinexViewModel
using Globales; // Para usar la clase ObjGlobal
using System;
using Aplicacion.Model;
using System.Windows.Controls;
using Aplicacion.Extensions;
using System.Windows.Input;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Interfaces;
using System.ComponentModel;
using SolrelorNetCoreDataDTOs.Request;
using BelteFen;
using Infragistics.Windows.Helpers;
using System.Deployment.Application;
using Infragistics.Windows.DataPresenter;
using CalreNix;
using BelteFen.Usuario.AppStore;
using Aplicacion.Views.Pagos;
using Infragistics.Windows.DataPresenter.Events;
using BelteFen.Usuario.Enums;
using Aplicacion.Views.Impresion;
using Aplicacion.Controls.Threading;
using SolrelorNetCoreDataDTOs;
using System.Text.Json;
using SolrelorNetCoreDataDTOs.Enums;
using Infragistics.Controls.Editors;


namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlImportacionFenrinex.xaml
    /// </summary>
    public partial class ctlImportacionFenrinex : UserControl, IImportacionesIncidencias
    {
        private int cuenta = 0;


        // Estado del control
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        // Guarda el último menú usado
        private string _menuName;

        #region PROPIEDADES

        /// <summary>
        /// After the XAML is built, loads the view model's stored values with GetValoresRegistro
        /// and collapses btnImprimir, so the manual report button is not shown.
        /// </summary>
        public ctlImportacionFenrinex()
        {
            this.InitializeComponent();
            viewModel.GetValoresRegistro();

            btnImprimir.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Runs the parameterless constructor first, then fills cboTarifa with only the tariffs
        /// whose boolAux is true, the same filter cboTarifa_GotKeyboardFocus applies.
        /// </summary>
        public ctlImportacionFenrinex(Alb_venta alb) : this()
        {
            cboTarifa.ItemsSource = OAS.colTarifasDesc.Where(x => x.boolAux == true).ToList();
        }

        /// <summary>
        /// Selecting index 1 raises TabControl1_SelectionChanged, which rebinds all grids when the
        /// selected item is tabItemGrids.
        /// </summary>
        private void ViewModel_FiFacturacio()
        {
            TabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Forwards the percentage and the UserState text, and a null UserState arrives in
        /// SetProgressValue as null.
        /// </summary>
        private void ViewModel_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            SetProgressValue(e.ProgressPercentage, e.UserState?.ToString());
        }

        #endregion

        #region IFORMCONTROLS

        /// <summary>
        /// Nombre del último menú que llamó esta ventana.
        /// </summary>
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                // Every assignment is reported to ESTADO, even when the same name is set again.
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// This and the other IFormControl handlers with empty bodies make those commands do
        /// nothing for this control.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {

        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ControlActivado()
        {

        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Finish()
        {

        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void IniciaDatos()
        {

        }

        public void OnClose()
        {

        }

        private void txtSerie_TextChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<string> e)
        {
        }

        /// <summary>
        /// Opens a frmConsulta lookup over Series_facturas_venta, showing Serie and Descripción,
        /// and keeps only series whose Cerrada is NULL or 0; the result is whatever consulta
        /// returns.
        /// </summary>
        private string[] BuscarSerie()
        {
            frmConsulta A = new frmConsulta();
            return A.consulta(new string[] { "Serie", "Descripcion" }, new string[] { "Serie", "Descripción" }, "Series_facturas_venta", " AND (Cerrada IS NULL OR cerrada=0)");
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Commits the import in this order: articles, then line prices with their audit, then the
        /// two reports, then the batch save of documents, then the save audit and messages. Any
        /// step that needs an earlier one must stay after it.
        /// </summary>
        private void btnFinalizar_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ServicioClase MC = new ServicioClase();
            // Starts each run with an empty ListAlbaranesGenerados, so the audit, messages and
            // printing below see only documents created by this run.
            viewModel.ListAlbaranesGenerados = new List<SerieNumero> { };
            viewModel.ListAlbaranesGenerados.Clear();

            #region prog

            // One step per document plus one; with 3 documents Maximum is 4 and the bar shows 1 of
            // 4 until the batch save sets it to Maximum.
            PBFinal.Maximum = viewModel.ListAlbaranesCompra.Count() + 1;
            PBFinal.Value = 0;
            PBFinal.Value += 1;

            #endregion

            #region Actualizar Artículos

            var objGlobal = new ObjGlobal { };
            var artsCondicion = new ArticulosCondicion { };
            Dictionary<string, object> options;
            List<DocDto> listDocuments;
            ApiResp resp;
            ObjGlobal objg;
            // With no articles loaded the whole article operation is skipped and the run goes
            // straight to prices and documents.
            if (viewModel.ListaArticulos != null && viewModel.ListaArticulos.Any())
            {
                // ObjGlobal carries four payloads to a single ProxiOperacionesEspeciales call:
                // articles in the main slot, the options filter in Aux, EANs in Aux2 and offers in
                // Aux3.
                objGlobal.Serializa(viewModel.ListaArticulos);

                // Copies the import options (price rules, stock limits, lot selections, tariffs,
                // margin, default lot, article group) for the server side of the article
                // operation.
                var filtro = new Dto_filtro_fenrinex { };
                filtro.No_actualizar_precios_desde_articulos = viewModel.No_actualizar_precios_desde_articulos;
                filtro.Actualizar_precios_solo_tarifa_0 = viewModel.Actualizar_precios_solo_tarifa_0;
                filtro.Estoc_minimo = viewModel.Estoc_minimo;
                filtro.Estoc_maximo = viewModel.Estoc_maximo;
                filtro.Sel_lotes_compras = viewModel.Seleccion_lotes_compras;
                filtro.Sel_lotes_ventas = viewModel.Seleccion_lotes_ventas;
                filtro.Sel_lotes_ventas_tpv = viewModel.Seleccion_lotes_tpv;
                filtro.Tarifa = viewModel.Tarifa;
                filtro.Tarifa_compra = viewModel.Tarifa_compra;
                filtro.Margen_venta = viewModel.Margen_en_venta;
                filtro.LotePorDefecto = viewModel.LotePorDefecto;
                filtro.GrupoArticulo = viewModel.GrupoArticulo;

                objGlobal.SerializaAux(filtro);

                objGlobal.SerializaAux2(viewModel.ListaEans);
                objGlobal.SerializaAux3(viewModel.ListaOfertas);

                objg = MC.ProxiOperacionesEspeciales(OperacionEspecial.Importar_ARTICULOS_FENRINEX, objGlobal);
                // On failure the errors are shown and the method returns before any price update,
                // report or document save runs.
                if (!objg.Estado)
                {
                    LiteralManager.LiteralList.AddError($"Ha habido un error al guardar los artículos - {objg.Mensaje}");
                    LiteralManager.LiteralList.AddError($"No se puede continuar guardando los albaranes.");
                    MyAppCommands.ShowAllMessages();
                    return;
                }
                else
                    viewModel.Estados.Add($"{viewModel.ListaArticulos.Count()} artículos actualizados correctamente..");

                // Lets pending UI messages run so the status and progress bar repaint between the
                // long steps.
                Funciones.DoEvents();
            }

            #endregion

            #region Actualizar precios albarán
            // Prices are written only for TipoImportacion 0 and only when updating from delivery
            // notes is not turned off.
            if (viewModel.TipoImportacion == 0 && viewModel.No_actualizar_precios_desde_albaranes == false)
            {
                // Distinct codes, so each article is read only once for the price snapshot.
                List<string> ARTICULOS = viewModel.ListaDtoAlbaranesLineas.Select(x => x.Articulo).Distinct().ToList();
                Dictionary<string, (decimal? Venta, decimal? Compra)> tarifasExistentes = new Dictionary<string, (decimal?, decimal?)>();
                // Reads the current prices before any UPDATE runs, because the audit below needs
                // the old values; with no Tarifa the snapshot stays empty.
                if (ARTICULOS.Count > 0 && viewModel.Tarifa != null)
                {
                    // Each code is quoted with embedded quotes doubled, e.g. AB'1 becomes 'AB''1',
                    // and the codes are joined into one IN list.
                    string codigos = string.Join(",", ARTICULOS.Select(c => "'" + c.Replace("'", "''") + "'"));
                    string campoTarifas = $"Codigo, Tarifa{viewModel.Tarifa} AS Venta";
                    if (viewModel.Tarifa_compra != null)
                        campoTarifas += $", Tarifa{viewModel.Tarifa_compra}_compra AS Compra";
                    var data = OAS.Uow.BasesDeDatos.GetDataTable($"SELECT {campoTarifas} FROM Articulos WHERE Codigo IN ({codigos})");
                    foreach (System.Data.DataRow A in data.Rows)
                    {
                        string art = A["Codigo"]?.ToString() ?? "";
                        decimal? precioVenta = A["Venta"] != DBNull.Value ? Convert.ToDecimal(A["Venta"]) : (decimal?)null;
                        decimal? precioCompra = viewModel.Tarifa_compra != null && A["Compra"] != DBNull.Value ? Convert.ToDecimal(A["Compra"]) : (decimal?)null;
                        // The indexer overwrites, so a code returned twice keeps its last row.
                        tarifasExistentes[art] = (precioVenta, precioCompra);
                    }

                }

                // One UPDATE per line rather than per article, so when an article appears on
                // several lines the last line's prices remain.
                foreach (var a in viewModel.ListaDtoAlbaranesLineas)
                {
                    // With Tarifa 2 and Tarifa_compra 1 it sets Tarifa1_compra, copies Tarifa2
                    // into Tarifa2_anterior, writes the PVP into Tarifa2 and stamps
                    // Fecha_act_tarifa2 with now. SQL evaluates the right-hand sides against the
                    // row as it was before the update, so _anterior receives the old price.
                    string query = @"UPDATE Articulos SET {0} Tarifa{1}_anterior=Tarifa{2},Tarifa{3}={4},Fecha_act_tarifa{5}={6} WHERE Codigo='{7}'";
                    query = string.Format(query, viewModel.Tarifa_compra == null ? "" : $"Tarifa{viewModel.Tarifa_compra}_compra={Funciones.DecimalSqlServer(a.Precio_compra)},"
                        , viewModel.Tarifa, viewModel.Tarifa, viewModel.Tarifa, Funciones.DecimalSqlServer(a.PVP), viewModel.Tarifa, Funciones.DTSqlServer(DateTime.Now), a.Articulo?.Replace("'", "''"));

                    OAS.Uow.BasesDeDatos.ExecuteSql(query);
                }

                #region audit
                // The audit compares each line against the snapshot taken before the updates, not
                // against the database now.
                if (viewModel.Tarifa != null)
                {
                    var arrCambiosTarifa = new List<CambioTarifaDto>();
                    foreach (var row in viewModel.ListaDtoAlbaranesLineas)
                    {

                        // An article missing from the snapshot gets the default tuple (null,
                        // null), so any non-null price on it counts as a change from null.
                        tarifasExistentes.TryGetValue(row.Articulo, out var existentes);

                        // Nullable comparison: null against null is equal, while 10 against null
                        // or 10 against 12 are changes; each line is checked, so repeated articles
                        // can yield several entries.
                        if (row.PVP != existentes.Venta)
                        {
                            arrCambiosTarifa.Add(new CambioTarifaDto
                            {
                                Fk_articulo = row.Articulo,
                                Descripcion_articulo = OAS.GetNombreArticulo(row.Articulo),
                                Numero_tarifa = viewModel.Tarifa ?? 0,
                                Es_compra = false,
                                Valor_anterior = existentes.Venta,
                                Valor_nuevo = row.PVP
                            });

                        }
                        if (viewModel.Tarifa_compra != null)
                        {
                            if (row.Precio_compra != existentes.Compra)
                            {
                                arrCambiosTarifa.Add(new CambioTarifaDto
                                {
                                    Fk_articulo = row.Articulo,
                                    Descripcion_articulo = OAS.GetNombreArticulo(row.Articulo),
                                    Numero_tarifa = viewModel.Tarifa_compra.Value,
                                    Es_compra = true,
                                    Valor_anterior = existentes.Compra,
                                    Valor_nuevo = row.Precio_compra
                                });

                            }
                        }
                    }
                    // Nothing is posted when no price differs.
                    if (arrCambiosTarifa.Count > 0)
                    {
                        var resAudit = OAS.Uow.Auditorias.PostCambiosTarifa(new BelteFen.AuditoriaCambiosTarifaRequestDto
                        {
                            Usuario = OAS.Usuario,
                            Programa = "NordeLin",
                            Observaciones = "Importacion de tarifas desde albaran de compra Fenrinex",
                            EsTarifaPersona = false,
                            Cambios = arrCambiosTarifa
                        });

                    }
                }
                #endregion

            }
            #endregion

            #region informe artículos creados

            // Filters on today's date, so the report lists every article whose creation date is
            // the day of the run, not only those from this import.
            artsCondicion = new ArticulosCondicion
            {
                Fecha_creacion_articulo = System.DateTime.Now,
                NumeroTarifa = viewModel.Tarifa,
                NoImprimirPcIVA = true,
                NoImprimirPrecioBase = true
            };
            options = ImpresionInformesArticuloBehavior.GetDictionary(artsCondicion, TipoInformeArticuloEnum.Listado_general_tarifas_venta);
            options["TITULO_LISTADO"] = "Artículos creados el día " + artsCondicion.Fecha_creacion_articulo.ToDateTime().ToShortDateString();
            var impresorDocsCommer = new ImpresorDocumentos(TipoImpresionBehaviorEnum.InformesArticulo, options);
            impresorDocsCommer.Imprimir(false, false);


            // Fecha_act_tarifa today matches the dates stamped by the UPDATEs above, so this
            // report shows the tariffs changed today under the same Tarifa.
            artsCondicion = new ArticulosCondicion
            {
                Fecha_act_tarifa = System.DateTime.Now,
                NumeroTarifa = viewModel.Tarifa,
                NoImprimirPcIVA = true,
                NoImprimirPrecioBase = true
            };
            options = ImpresionInformesArticuloBehavior.GetDictionary(artsCondicion, TipoInformeArticuloEnum.Listado_general_tarifas_venta);
            options["TITULO_LISTADO"] = "Artículos con tarifa cambiada el día " + artsCondicion.Fecha_act_tarifa.ToDateTime().ToShortDateString();
            var impresorDocs = new ImpresorDocumentos(TipoImpresionBehaviorEnum.InformesArticulo, options);
            impresorDocs.Imprimir(false, false);
            #endregion

            #region mapping
            // Each Alb_compra is copied into a DocModel and its doc DTO is collected, so all
            // documents go to the server in one SaveAlbaranesCompraLote call.
            listDocuments = new List<DocDto> { };

            foreach (var entity in viewModel.ListAlbaranesCompra)
            {
                var docDto = new DocModel { };
                docDto.CopyEntityToDoc(entity);
                listDocuments.Add(docDto.doc);
            }
            Funciones.DoEvents();

            resp = OAS.Uow.Docs.SaveAlbaranesCompraLote(listDocuments);
            PBFinal.Value = PBFinal.Maximum;
            // On error the server's messages are queued for display; otherwise the returned JSON
            // list of serie and number pairs is added, and a JSON null gives an empty list.
            if (resp.Error)
            {
                LiteralManager.LiteralList.AddList(resp.LiteralList);
            }
            else
            {
                viewModel.ListAlbaranesGenerados.AddRange(JsonSerializer.Deserialize<List<SerieNumero>>(resp.JsonObject) ?? new List<SerieNumero>());
            }
            // The save audit is written only when documents were created, with Observaciones like
            // "A-12, A-13".
            if (viewModel.ListAlbaranesGenerados.Any())
            {
                var obs = string.Join(", ", viewModel.ListAlbaranesGenerados.Select(x => $"{x.Serie}-{x.Numero}"));

                // Exceptions from the audit are swallowed, so a failed audit does not stop the
                // messages or printing below.
                try
                {
                    OAS.Uow.Auditorias.PostAuditoria(new BelteFen.AuditoriaDto
                    {
                        Fecha_hora = DateTime.Now,
                        Usuario = OAS.Usuari.Id_usuario,
                        Tipo_proceso = (byte)Globales.TipoAuditorias.Importar,
                        Tipo_objeto = TipoObjeto.Alb_compra.ToString(),
                        Tipo_accion = (byte)Globales.TipoAuditorias.Crear,
                        Descripcion = $"Importación Fenrinex: creados {viewModel.ListAlbaranesGenerados.Count} albaranes compra",
                        Observaciones = obs,
                        Programa = "Fenrinex",
                    });
                }
                catch { }
            }
            #endregion


            // HasErrors covers every error queued during the run, including those from the batch
            // save.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
            }
            else
            {
                // The message depends on Importar_solo_albaran, which is then forced to true, and
                // btnFinalizar is disabled so the same data cannot be committed twice without
                // btnAnterior.
                if (viewModel.Importar_solo_albaran == true)
                    LiteralManager.LiteralList.Add("Albaranes generados correctamente");
                else
                    LiteralManager.LiteralList.Add("Albaranes y artículos generados correctamente.");
                viewModel.Importar_solo_albaran = true;
                btnFinalizar.IsEnabled = false;
                MyAppCommands.ShowAllMessages(true);
                // Prints only when chkImprimir is checked, and only the documents collected in
                // ListAlbaranesGenerados.
                if (chkImprimir.IsChecked == true)
                    ImprimirFacturasGeneradas();
            }
        }

        /// <summary>
        /// Prints the generated documents as ALBC with ObviarNoImprimir false.
        /// </summary>
        void ImprimirFacturasGeneradas()
        {
            ImpresionDocumento.Imprimir(TipoDoc.ALBC, viewModel.ListAlbaranesGenerados.ToList(), new OpcionesImpresionDocumento { ObviarNoImprimir = false });
        }

        /// <summary>
        /// An empty string keeps the previous label, while null still replaces it; e.g. (40, "")
        /// sets only the bar, and (40, null) also clears PBText.
        /// </summary>
        public void SetProgressValue(long valor, string toString)
        {
            PB.Value = valor;
            if (toString != "")
                PBText.Content = toString;
        }

        private void btnSiguiente_Click(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Returns to the entry tab and asks the view model for the next free number. A disabled
        /// btnFinalizar means a run finished, so the supplier reference and date are reset before
        /// the button is re-enabled.
        /// </summary>
        private void btnAnterior_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            TabControl1.SelectedIndex = 0;
            viewModel.GetNumeroLibre();

            if (!btnFinalizar.IsEnabled)
            { // en casos de que se pulsara para generar un documento y apareciera un aviso y se continue en la ventana de EDICION, regeneramos los valores por defecto.
                viewModel.RefProveedor = null;
                viewModel.FechaAlbProveedor = null;
            }
            btnFinalizar.IsEnabled = true;
        }

        /// <summary>
        /// On entering tabItemGrids, rebinds every grid to the view model's current collections and
        /// recomputes the overall totals.
        /// </summary>
        private void TabControl1_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (TabControl1.SelectedItem == tabItemGrids)
            {
                Globales.Funciones.DoEvents();
                // Guards against the event firing before DataGridLineas is created.
                if (DataGridLineas == null) return;
                // Clearing DataContext before reassigning forces the grid to rebind even when the
                // collection reference is unchanged.
                DataGridLineas.DataContext = null;
                // The lines grid stays empty until a document is activated in
                // xamDataGridDocumentosCompra.
                viewModel.ColAlbCompraLineas.Clear();
                DataGridLineas.DataContext = viewModel.ColAlbCompraLineas;

                xamDataGridDocumentosCompra.DataContext = null;
                xamDataGridDocumentosCompra.DataContext = viewModel.ListAlbaranesCompra;
                // No document is preselected, so RecordActivated fills the lines only when the
                // user picks one.
                xamDataGridDocumentosCompra.ActiveRecord = null;

                DataGridArticulos.DataContext = viewModel.ListaArticulos;
                DataGridEans.DataContext = viewModel.ListaEans;
                DataGridOfertas.DataContext = viewModel.ListaOfertas;

                // Totals over every line of every loaded document.
                grdTotalPagos.DataContext = getImportesTotalAlbCompra();
                xamDataGridDocumentosCompra.Visibility = System.Windows.Visibility.Visible;
            }
        }

        private void setDataContext()
        {

        }


        private ImportesResumen getImportesTotalAlbCompra()
        {
            // Flattens the lines of all documents into one sequence for getImportesAlbCompra.
            var alllineas = viewModel.ListAlbaranesCompra.SelectMany(x => x.Alb_compra_lineas);
            return getImportesAlbCompra(alllineas);
        }

        /// <summary>
        /// Sums each amount with null counted as 0, and an empty list gives all zeros. For example,
        /// base amounts 100 and null give Importe_base 100; Importe_neto comes from
        /// Importe_total_linea.
        /// </summary>
        private ImportesResumen getImportesAlbCompra(IEnumerable<Alb_compra_lineas> listLineas)
        {
            return new ImportesResumen
            {
                Importe_base = listLineas.Sum(x => x.Importe_base ?? 0),
                Importe_irpf = listLineas.Sum(x => x.Importe_irpf ?? 0),
                Importe_iva = listLineas.Sum(x => x.Importe_iva ?? 0),
                Importe_neto = listLineas.Sum(x => x.Importe_total_linea ?? 0)
            };
        }
        #endregion

        /// <summary>
        /// Shows the lines and totals of the activated document. Non-data records such as group
        /// rows are skipped by EsDataRecord.
        /// </summary>
        private void xamDataGridDocumentosCompra_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            if (xamDataGridDocumentosCompra.ActiveRecord.EsDataRecord())
            {
                var item = (xamDataGridDocumentosCompra.ActiveRecord as DataRecord)?.DataItem as Alb_compra;
                viewModel.ColAlbCompraLineas.Clear();
                // Reuses the same ColAlbCompraLineas instance, replacing its contents, then
                // rebinds the grid through a null DataContext.
                viewModel.ColAlbCompraLineas.AddRange(item.Alb_compra_lineas.ToObservableCollection<Alb_compra_lineas>());
                Globales.Funciones.DoEvents();
                DataGridLineas.DataContext = null;
                DataGridLineas.DataContext = viewModel.ColAlbCompraLineas;
                Globales.Funciones.DoEvents();


                grdTotalLiquidacion.DataContext = getImportesAlbCompra(item.Alb_compra_lineas);

                var nom = item.Codigo_persona.HasValue() ? OAS.GetNombrePersona(item.AuxGetPersona) : string.Empty;
                // Header is serie, number and supplier name in upper case; with Serie "a", Numero
                // 5 and no Codigo_persona it reads "A 5 - ".
                grpTotalLiquidacion.Header = $"{item.Serie} {item.Numero} - {nom}".ToUpper();

                Globales.Funciones.DoEvents();
            }
        }

        private void cboTarifa_GotKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // Reloaded on each keyboard focus so changes to boolAux in OAS.colTarifasDesc appear
            // in the list.
            cboTarifa.ItemsSource = OAS.colTarifasDesc.Where(x => x.boolAux == true).ToList();
        }

        /// <summary>
        /// Prints the same two article reports as btnFinalizar_Click, but for a fixed date in place
        /// of today.
        /// </summary>
        private void btnImprimir_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var artsCondicion = new ArticulosCondicion
            {
                Fecha_creacion_articulo = new System.DateTime(2023, 4, 13),
                NumeroTarifa = viewModel.Tarifa,
                NoImprimirPcIVA = true,
                NoImprimirPrecioBase = true,
            };
            var options = ImpresionInformesArticuloBehavior.GetDictionary(artsCondicion, TipoInformeArticuloEnum.Listado_general_tarifas_venta);
            options["TITULO_LISTADO"] = "Artículos creados el día " + artsCondicion.Fecha_creacion_articulo.ToDateTime().ToShortDateString();
            var impresorDocsCommer = new ImpresorDocumentos(TipoImpresionBehaviorEnum.InformesArticulo, options);
            impresorDocsCommer.Imprimir(false, false);

            Globales.Funciones.DoEvents();

            artsCondicion = new ArticulosCondicion
            {
                Fecha_act_tarifa = new System.DateTime(2023, 4, 13),
                NumeroTarifa = viewModel.Tarifa,
                NoImprimirPcIVA = true,
                NoImprimirPrecioBase = true,
            };
            options = ImpresionInformesArticuloBehavior.GetDictionary(artsCondicion, TipoInformeArticuloEnum.Listado_general_tarifas_venta);
            options["TITULO_LISTADO"] = "Artículos con tarifa cambiada el día " + artsCondicion.Fecha_act_tarifa.ToDateTime().ToShortDateString();
            var impresorDocs = new ImpresorDocumentos(TipoImpresionBehaviorEnum.InformesArticulo, options);
            impresorDocs.Imprimir(false, false);
        }

        private void DataGridArticulos_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Each key press in the articles grid is handed to OAS.IntroEnDataGrid in the preview
            // phase, before the grid itself handles it.
            OAS.IntroEnDataGrid(DataGridArticulos, e);
        }

        private void cboTipoId_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Explicit IFormControl implementation with an empty body, so the Nuevo command does
        /// nothing here.
        /// </summary>
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        private void DataGridLineas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
        }
    }
}
