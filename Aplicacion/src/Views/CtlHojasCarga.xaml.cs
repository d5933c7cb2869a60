/*
 * Drives a WPF maintenance screen for hojas de carga (Hoja_carga_cabecera with its
 * Hoja_carga_linea rows). It has a consultation tab with a header grid and a line grid, each paged
 * by its own model, and an editing tab bound to HojasCargaModel.Entitat. Searches copy BB.Filtro
 * into the model of the selected consultation tab, and both models' GetWPagCompletedFiltrado
 * events call back into SetBBValue as pages arrive. Opening a sheet sets ESTADO.Flag to CARGANDO,
 * rebinds every data context, switches to EDITANDO and only then starts change tracking. Line
 * edits split quantities against pending order quantities and lot availability, and the closing
 * actions save with lot validation, generate albaranes and facturas, and print, e-mail or export
 * them.
 */
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Mensajes;
using Aplicacion.Views;
using Aplicacion.Views.Impresion;
using Globales;
using GlobalesClientes;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para HojasCarga.xaml
    /// </summary>
    public partial class ctlHojasCarga : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IReportePdfPorEmail, GlobalesClientes.IMenuAccesosDirectos
    {
        #region Variables
        /// <summary>
        /// Backing field for MenuName; it stays empty until AplicaSeguridad assigns the menu name.
        /// </summary>
        private string _menuName = "";
        public string MenuName
        {
            get { return _menuName; }
            // Every assignment, even of the same value, calls ESTADO.EstadoCambiado so the state
            // object re-evaluates the toolbar for the new menu.
            set { _menuName = value; this.ESTADO.EstadoCambiado(); }
        }

        /// <summary>
        /// Sets MenuName first, which already raises EstadoCambiado, and then hands the same name
        /// to ESTADO.AplicaSeguridad so permissions are applied for that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Header model: holds the edited entity (Entitat), the consultation collection ColDatos,
        /// the pending order lines and the pending-quantity dictionary. OnClose sets it to null, so
        /// the control must not be used after OnClose.
        /// </summary>
        private Model.HojasCargaModel Model;
        /// <summary>
        /// Feeds only the lines consultation grid (DataGridPrincipalLineas); editing a sheet always
        /// goes through Model.
        /// </summary>
        private Model.HojasCargaLineasModel LineasModel;
        /// <summary>
        /// Not cached: each read returns Model.Entitat, so after RefreshEntity, NuevoDato or
        /// RefreshEntityByEntidad it already points at the newly loaded entity.
        /// </summary>
        private Hoja_carga_cabecera _DatoActivo
        {
            get
            {
                return this.Model.Entitat;
            }
        }

        /// <summary>
        /// Maps the TabCons index to the consultation grid in use: 0 gives Cabeceras, 1 gives
        /// Lineas, any other index gives null. Search, export, grid printing and selection all
        /// branch on it and do nothing when it is null.
        /// </summary>
        public TipoGridPrincipalEnum? TipoGridPrincipal
        {
            get
            {
                if (TabCons.SelectedIndex == 0)
                    return TipoGridPrincipalEnum.Cabeceras;
                if (TabCons.SelectedIndex == 1)
                    return TipoGridPrincipalEnum.Lineas;
                return null;
            }
        }

        /// <summary>
        /// Entity passed to the constructor; IniciaDatos opens it directly in edit mode instead of
        /// waiting for a grid selection.
        /// </summary>
        Hoja_carga_cabecera EntitatEditarDirecto { get; set; }
        /// <summary>
        /// Quantity of a line captured when its Cantidad or Bultos editor gets focus;
        /// CalculosPorCantidadModificada compares the committed quantity with it to detect a
        /// decrease.
        /// </summary>
        decimal CantidadLineaEditada { get; set; }
        decimal? CantidadBultosEditada { get; set; }
        /// <summary>
        /// Lives in the model and is keyed by order line Id. It keeps the pending-to-load quantity
        /// first seen for each order line, so later splits of that line reuse the same baseline.
        /// BorrarDato clears it after a delete.
        /// </summary>
        Dictionary<Guid, decimal> DictCantidadesPendientes
        {
            get { return Model._DictCantidadesPendientes; }
        }

        /// <summary>
        /// Set only when the constructor receives both a non-empty series and a number; IniciaDatos
        /// then loads that sheet by series and number.
        /// </summary>
        string SerieEditarDirecto { get; set; }
        long? NumeroEditarDirecto { get; set; }

        /// <summary>
        /// Holds the screen mode (CONSULTA, NUEVO, CARGANDO, EDITANDO) and enables the main toolbar
        /// from it. Handlers such as cboSerie_SelectionChanged and
        /// UCDestinatario_PersonaCodigoChangued compare Flag with CARGANDO to ignore changes raised
        /// while an entity is being bound.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, true, true, true, false);
        #endregion

        /// <summary>
        /// All parameters are optional. The constructor only wires the models and remembers the
        /// direct-edit targets; nothing is loaded until IniciaDatos runs.
        /// </summary>
        public ctlHojasCarga(string serie = null, long? numero = null, Hoja_carga_cabecera entitat = null)
        {
            #region Model
            this.Model = new Model.HojasCargaModel();
            LineasModel = new Model.HojasCargaLineasModel();
            // Both models raise their page-completed event into the same handler. GetWPagCompleted
            // ignores the sender and relies on the currently selected consultation tab instead.
            LineasModel.GetWPagCompletedFiltrado += new Model.BaseModel<Hoja_carga_linea, V_HojasCargaLinea>.Proxi_GetWPagCompletedFiltrado(GetWPagCompleted);
            this.Model.GetWPagCompletedFiltrado += this.GetWPagCompleted;
            #endregion

            InitializeComponent();

            // The series and number are taken only as a pair; a number without a series, or a
            // series without a number, is ignored.
            if (!string.IsNullOrEmpty(serie) && numero != null)
            {
                SerieEditarDirecto = serie;
                NumeroEditarDirecto = numero;
            }

            if (entitat != null)
            {
                EntitatEditarDirecto = entitat;
            }
            // Restored under the key this.Name, which is also the key
            // chkBultosJustosEnConsulta_Checked_UnChecked saves with; the other screen settings
            // use this.ToString(). The default "False" leaves the box unchecked the first time.
            chkBultosJustosEnConsulta.IsChecked = Funciones.GetSetting("Solrelor", this.Name, "chkBultosJustosEnConsulta", "False").ToBool();

        }

        /// <summary>
        /// Forwards the model's flag unchanged: true while pages are still arriving, false when the
        /// paged search has ended, which lets SetBBValue close the progress display.
        /// </summary>
        private void GetWPagCompleted(object sender, Aplicacion.EventsArgs.BooleanEventArgs e)
        {
            this.SetBBValue(e.VariableBooleana);
        }

        #region Implementación de la Interface IMantenimientosPagFiltrado
        /// <summary>
        /// Guarda los datos de la entidad que se esté editando al origen de datos
        /// </summary>
        public bool GuardarDato(bool crearNuevo = true, bool enviarEmail = false, bool validarLotes = false, bool imprimir = true)
        {
            // Deactivates the line grid's record so no row stays active while the entity is
            // validated and saved.
            xamDataGridHojasLinea.ActiveRecord = null;
            // The flag travels on the entity so validation and saving can check lots. The
            // albaran-generating callers pass true; the plain Guardar command leaves it false.
            _DatoActivo.ValidarLotes = validarLotes;

            OASView.SetStatusBar("Validando hoja de carga");

            bool guardadaCorrectamente = false;
            // When validation fails, the literals returned in obj are shown, nothing is saved and
            // the method returns false.
            ObjGlobal obj = Model.ValidaObjeto();
            if (obj.Estado)
            {
                OASView.SetStatusBar("Guardando hoja de carga");
                Model.Guardar();
                // Success is decided by the errors collected in LiteralManager after Guardar, not
                // by a return value. With no errors the flag below is therefore true.
                if (!LiteralManager.HasErrors())
                {
                    guardadaCorrectamente = !LiteralManager.HasErrors();

                    // Success shows only the pending messages; on the failure branch
                    // ShowAllMessages lists every literal collected during the save.
                    MyAppCommands.ShowMessages();

                    if (guardadaCorrectamente)
                    {
                        // para que abra correctamente el documento la hoja debe estar guardada sino no lee los datos correctamente
                        // esta comprobación debe ir aquí ya que los albaranes utilizan un Uow distinto y la cabecera de hoja de carga deberá estar guardada
                        if (enviarEmail)
                        {
                            OASView.SetStatusBar("Preparando e-mail");

                            Task.Run(() =>
                            {
                                this.ImprimirHojaCarga(this._DatoActivo.Serie, this._DatoActivo.Numero, enviarPorEmail: enviarEmail, persona: this._DatoActivo.Fk_transportista);
                            });
                        }

                        // imprimir defaults to true, so the toolbar Guardar command prints the
                        // sheet after every successful save. The albaran and factura flows pass
                        // false and print later themselves.
                        if(imprimir)
                        {
                            OASView.SetStatusBar("Imprimiendo hoja de carga");

                            Task.Run(() =>
                            {
                                this.ImprimirHojaCarga(this._DatoActivo.Serie, this._DatoActivo.Numero);
                            });

                        }
                    }
                }
                else
                {
                    MyAppCommands.ShowAllMessages();
                }
                // Contexts are rebound after any save attempt that passed validation, so the edit
                // tab shows what the model holds even when Guardar reported errors.
                RefrescaContextos();
                this.UpdateLayout();
                OASView.SetStatusBar("");
            }
            else
            {
                MyAppCommands.ShowAllMessages(obj.LiteralList);
            }
            return guardadaCorrectamente;
        }

        /// <summary>
        /// Acciones a realizar cuando se produce el evento guardar
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            // Uses the defaults: print after saving, no e-mail, no lot validation.
            this.GuardarDato();
        }

        /// <summary>
        /// Acciones a realizar cuando se produce el evento cancelar
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Stops change tracking, returns to the consultation tab (index 0) in CONSULTA, and
            // discards the temporary lot movements registered through AddMovimientoTemporal and
            // ModifyMovimientoTemporal while the sheet was being edited.
            _DatoActivo.StopTracking();
            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;

            this.Model.ClearMovimientosTemporales();
        }

        /// <summary>
        /// Acciones a realizar cuando se produce el evento nuevo
        /// </summary>
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            this.NuevoDato();
        }

        /// <summary>
        /// Acciones a realizar cuando se produce el evento nuevo
        /// </summary>
        void NuevoDato()
        {
            // The model creates a fresh entity and MarkAsAdded puts its tracker in Added state.
            // That state is what makes cboSerie_SelectionChanged request a free number and what
            // selects the Added formula in CalculosPorCantidadModificada.
            this.Model.NuevoDato();
            _DatoActivo.MarkAsAdded();
            // Centre, series and number are editable only for a new sheet; EditarPorCodigo
            // disables them again for existing ones.
            cboCentro.IsEnabled = true;
            cboSerie.IsEnabled = true;
            lngNumero.IsEnabled = true;
            // Index 1 of TabGeneral is the editing tab; the rest of the class tests this index to
            // tell editing from consultation.
            TabGeneral.SelectedIndex = 1;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            this.RefrescaContextos();
            RefrescaEdicion();
        }
        /// <summary>
        /// Acciones a realizar cuando se produce el evento duplicar
        /// </summary>
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            // Delegates to the private Editar, which opens whatever row is active in the grid of
            // the current consultation tab.
            Editar();
        }

        /// <summary>
        /// Acciones a realizar cuando se produce el evento borrar
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }


        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            // On the editing tab the loaded entity is printed when it has a series and a non-zero
            // number. Otherwise the active row of the header grid is used; the lines grid is not
            // looked at here.
            if (TabGeneral.SelectedIndex == 1)
            {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
                {
                    this.ImprimirHojaCarga(_DatoActivo.Serie, _DatoActivo.Numero);
                }
            }
            else if ((OAS.EsDataRecord(DataGridPrincipal.ActiveRecord)))
            {
                var fila = (V_HojasCargaCabecera)DataGridPrincipal.ActiveDataItem;
                if (fila.Serie != "" && fila.Numero != 0)
                {
                    this.ImprimirHojaCarga(fila.Serie, fila.Numero);
                }
            }
        }

        /// <summary>
        /// Acciones a realizar cuando se produce el evento imprimir
        /// </summary>
        void ImprimirHojaCarga(string serie, long numero, bool enviarPorEmail = false, string persona = "")
        {
            // Builds the printer for the HojaCarga behaviour from a parameter dictionary made of
            // series and number, with settings stored under "Solrelor" and this.ToString(). It
            // then either prints, or e-mails the document as HOJA_CARGA to the given persona,
            // which callers fill with the sheet's Fk_transportista.
            ImpresorDocumentos imp = new Impresion.ImpresorDocumentos(TipoImpresionBehaviorEnum.HojaCarga, ImpresionHojaCargaBehavior.GetDictionary(serie, numero), "Solrelor", this.ToString());

            if (!enviarPorEmail)
            {
                imp.Imprimir();
            }
            else
            {
                imp.EnviarMail(TiposDocumento.HOJA_CARGA, serie, numero, persona);
            }
        }

        /// <summary>
        /// Acciones a realizar cuando se produce el evento exportar excel
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports whichever consultation grid matches the selected TabCons tab; with no
            // matching tab nothing is exported.
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                DataGridPrincipal.ExportaExcel(OAS.OpcionesExcel);
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                DataGridPrincipalLineas.ExportaExcel(OAS.OpcionesExcel);
            }
        }

        /// <summary>
        /// Acciones a realizar cuando se produce el evento exportar xps
        /// </summary>
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            // Same tab dispatch as ExportarExcel, writing XPS instead.
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                DataGridPrincipal.ExportaXPS();
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                DataGridPrincipalLineas.ExportaXPS();
            }
        }

        /// <summary>
        /// Acciones a realizar cuando se produce el evento imprimir grid
        /// </summary>
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            // Same tab dispatch, sending the visible grid to the printer.
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                DataGridPrincipal.ImprimirGrid();
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                DataGridPrincipalLineas.ImprimirGrid();
            }
        }

        /// <summary>
        /// Runs after construction. It binds the contexts and enters CONSULTA before opening any
        /// direct-edit target, because the EditarPor methods change the flag themselves. When both
        /// a series-number pair and an entity were given, both are opened and the entity, opened
        /// last, is what remains on screen.
        /// </summary>
        public void IniciaDatos()
        {
            RefrescaContextos();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;

            if (!string.IsNullOrEmpty(SerieEditarDirecto))
            {
                if (NumeroEditarDirecto != null)
                {
                    EditarPorSerieNumero(SerieEditarDirecto, NumeroEditarDirecto.Value);
                }
            }

            if (EntitatEditarDirecto != null)
            {
                this.EditarPorEntidad(EntitatEditarDirecto);
                // Recomputes weights and totals for the passed entity. Here, as almost everywhere,
                // false is passed; only PART_Bultos_LostFocus passes true, to make quantities
                // follow the bultos first.
                this.Model.RecalculaPesosLineasYTotales(false);
            }

            // The export path for the transport files is restored under this.ToString(), the same
            // key txtRutaAragones_LostFocus saves with.
            txtRutaAragones.Text = Funciones.GetSetting("Solrelor",
                                    this.ToString(), "txtRutaAragones");

            // Restored under this.ToString() with "false" as default, matching
            // CambioCheckBuscarLotes.
            chkNoBuscarLotesAlAgregarPedidos.IsChecked = Funciones.GetSetting("Solrelor",
                                                                                this.ToString(),
                                                                                "chkNoBuscarLotesAlAgregarPedidos",
                                                                                "false").ToBool();

            // With the price parameter off, the header price panel is collapsed; the line grid's
            // Precio field is handled separately in XamDataGridHojasLinea_FieldLayoutInitialized.
            if (!OAS.ParametrosGenerales.Habilitar_precio_hojas_carga.ToBool())
            {
                stackPrecio.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Acciones a realizar cuando un control sea activado
        /// </summary>
        public void ControlActivado()
        {
            // Re-evaluates the toolbar state on activation and, when an entity is loaded,
            // reapplies the read-only rules through RefrescaEdicion.
            ESTADO.EstadoCambiado();
            if (_DatoActivo != null)
                RefrescaEdicion();
        }

        public void OnClose()
        {
            // The model is released and the field cleared. RefrescaPedidosPendientes checks for
            // null, but most other members use Model directly.
            this.Model.OnClose();
            this.Model = null;
        }
        #endregion

        /// <summary>
        /// On the editing tab the sheet is saved first with enviarEmail set, so the e-mail goes out
        /// only after a successful save. Because imprimir keeps its default, it is also printed. On
        /// the consultation tab the active header row is e-mailed directly to its transportista.
        /// </summary>
        public void ReportePdfPorEmail(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabGeneral.SelectedIndex == 1)
            {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
                    this.GuardarDato(true, true);
            }
            else if ((OAS.EsDataRecord(DataGridPrincipal.ActiveRecord)))
            {
                var fila = DataGridPrincipal.ActiveDataItem as V_HojasCargaCabecera;
                if (fila.Serie != "" && fila.Numero > 0)
                    this.ImprimirHojaCarga(fila.Serie, fila.Numero, true, fila.Fk_transportista);
            }
        }

        #region Consulta
        /// <summary>
        /// Counts the records now in the grid of the current tab. While searching, that count
        /// becomes the progress value and status text. When finished, BB is reset with a text such
        /// as "250 registros", the sort is reapplied to the loaded rows and the main window's wait
        /// indicator is stopped.
        /// </summary>
        public void SetBBValue(bool estaBuscando)
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                int registros = DataGridPrincipal.Records.Count().ToInt();
                string str = registros + " registros";
                if (estaBuscando)
                {
                    BB.PB.Value = registros;
                    BB.SetStringEstado(registros);
                }
                else
                {
                    BB.SetValueZero(str);

                    DataGridPrincipal.Records.RefreshSort();

                    OASView.principal.StartStopWait(false);
                }
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                int registros = DataGridPrincipalLineas.Records.Count().ToInt();
                string str = registros + " registros";
                if (estaBuscando)
                {
                    BB.PB.Value = registros;
                    BB.SetStringEstado(registros);
                }
                else
                {
                    BB.SetValueZero(str);

                    DataGridPrincipalLineas.Records.RefreshSort();

                    OASView.principal.StartStopWait(false);
                }
            }
        }

        /// <summary>
        /// Passes the page count and current page straight to BB.
        /// </summary>
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// For the current tab it copies BB.Filtro into the matching model, empties its collection
        /// and gives BB the total filtered count before starting the asynchronous paged load. Pages
        /// then arrive through GetWPagCompletedFiltrado into SetBBValue. The count is requested
        /// first so BB knows the total before any page lands.
        /// </summary>
        public void Busqueda()
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                this.Model.Filtro = this.BB.Filtro;
                this.Model.ColDatos.Clear();
                this.BB.SetVisibilityBB(this.Model.GetNumRegistrosFiltrado());
                this.Model.GetWPagAsyncFiltrado();
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                this.LineasModel.Filtro = this.BB.Filtro;
                this.LineasModel.ColDatos.Clear();
                this.BB.SetVisibilityBB(this.LineasModel.GetNumRegistrosFiltrado());
                this.LineasModel.GetWPagAsyncFiltrado();
            }
        }

        #endregion

        /// <summary>
        /// Returns series, number and Id of the active row in the current consultation grid. It
        /// returns null when the active record is not a data record, the series is empty or the
        /// number is not above zero. The lines view's number goes through ToLong before being
        /// copied.
        /// </summary>
        private SerieNumero GetSerieNumeroGridSelectedSegunTab()
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
                {
                    var fila = (V_HojasCargaCabecera)((DataRecord)DataGridPrincipal.ActiveRecord).DataItem;

                    if (fila.Serie != "" && fila.Numero > 0)
                    {
                        return new SerieNumero()
                        {
                            Serie = fila.Serie,
                            Numero = fila.Numero,
                            Id = fila.Id
                        };
                    }
                    else
                        return null;
                }
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                if (OAS.EsDataRecord(DataGridPrincipalLineas.ActiveRecord))
                {
                    var fila = (V_HojasCargaLinea)((DataRecord)DataGridPrincipalLineas.ActiveRecord).DataItem;

                    if (fila.Serie != "" && fila.Numero > 0)
                    {
                        return new SerieNumero()
                        {
                            Serie = fila.Serie,
                            Numero = fila.Numero.ToLong(),
                            Id = fila.Id
                        };
                    }
                    else
                        return null;
                }

            }

            return null;
        }

        public void ConfiguraBarraHerramientas()
        {
            // Lets MyAppCommands configure the main toolbar for this screen through its
            // interfaces.
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        /// <summary>
        /// Rebinds every data context from the model; called after anything that replaces or
        /// changes the entity or its lines. Pending order lines are filtered to those whose Id is
        /// not referenced by any line's Fk_linea_ped_asociado, so an order line drops out of the
        /// pending grid once it is on the sheet. The filter is a deferred LINQ query rebuilt on
        /// each call.
        /// </summary>
        private void RefrescaContextos()
        {
            this.cboDireccionDestinatario.ItemsSource = this.Model.ListDireccionesDestinatario;

            gridCabecera.DataContext = _DatoActivo;
            xamDataGridLineasPedidos.DataContext = this.Model.LineasPedidosPendientes != null ? this.Model.LineasPedidosPendientes.Where(x => !_DatoActivo.Hoja_carga_linea.Any(y => x.Id == y.Fk_linea_ped_asociado)) : null;
            DataGridPrincipal.DataContext = this.Model.ColDatos;
            DataGridPrincipalLineas.DataContext = this.LineasModel.ColDatos;
            // The line grid is bound to the entity's own line collection, so edits in the grid go
            // straight into the entity that Guardar saves.
            xamDataGridHojasLinea.DataContext = this.Model.Entitat.Hoja_carga_linea;

            this.xamDataGridHojasLinea.Records.RefreshSort();

            OAS.ComboCentroActivaDesactivaValor(cboCentro);

            this.UpdateLayout();
        }

        private void cboSerie_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // Requests the next free number for the chosen series only outside CARGANDO and only
            // for an entity in Added state. Binding an existing sheet's series therefore never
            // renumbers it.
            var o = ((XamMultiColumnComboEditor)sender).SelectedItem as Series_hojas_cargaDto;
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.CARGANDO && o != null)
            {
                if (_DatoActivo.ChangeTracker.State == ObjectState.Added)  // Cuando se edita uno existente, el nº finalde la hoja de carga no es editable
                {
                    this.Model.GetNumeroLibreSeries(o.Serie);
                }
            }
        }

        private void cboCentro_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Actualizar las lineas de pedidos pendientes
        /// </summary>
        public void RefrescaPedidosPendientes()
        {
            // Guards against a closed control (Model set to null by OnClose) and an uninitialised
            // grid. With a centre set, pending lines are reloaded and ClearLineasCentro is called;
            // with Fk_centro at 0 the pending list is simply emptied.
            if (this.Model != null && xamDataGridLineasPedidos != null)
            {
                if (_DatoActivo.Fk_centro != 0)
                {
                    this.Model.RefreshLineasPedidosPendientes();
                    this.Model.ClearLineasCentro();
                }
                else
                {
                    this.Model.LineasPedidosPendientes.Clear();
                }

                // Rebinds the pending grid with the same exclusion filter RefrescaContextos uses.
                xamDataGridLineasPedidos.DataContext = this.Model.LineasPedidosPendientes != null ? this.Model.LineasPedidosPendientes.Where(x => !_DatoActivo.Hoja_carga_linea.Any(y => x.Id == y.Fk_linea_ped_asociado)) : null;

                this.UpdateLayout();
            }
        }

        private void lngNumero_LostFocus(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Evento que se produce cuando se hace clik en el botón de la barra de búsqueda
        /// </summary>
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            // The search button only delegates; Busqueda decides which model to query from the
            // selected tab.
            Busqueda();
        }

        private void DataGridPrincipal_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Both consultation grids share ComprobarRegistroGrid, which resolves the selection
            // through the tab currently shown.
            ComprobarRegistroGrid();
        }
        private void DataGridPrincipalLineas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }

        private void ComprobarRegistroGrid()
        {
            // Editing is allowed only when the active row resolves to a valid series and number;
            // the same check decides what Editar opens.
            if (GetSerieNumeroGridSelectedSegunTab() != null)
            {
                ESTADO.PuedeEditar(true);

                OASView.principal.btnPatron.IsEnabled = true;             
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }

        private void DataGridPrincipal_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Only a double-click on a data row opens it; marking the event handled keeps the grid
            // from acting on the same click.
            if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        private void DataGridPrincipalLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(DataGridPrincipalLineas.ActiveRecord))
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        /// <summary>
        /// Opens the row active in the current consultation grid; with no valid row the main edit
        /// button is disabled instead.
        /// </summary>
        private void Editar()
        {
            var sn = GetSerieNumeroGridSelectedSegunTab();

            if (sn != null)
            {
                EditarPorSerieNumero(sn.Serie, sn.Numero);
            }
            else
            {
                OASView.principal.btnEditar.IsEnabled = false;
            }
        }

        /// <summary>
        /// Loads the sheet by its Guid. If RefreshEntity leaves no entity, the screen returns to
        /// CONSULTA and nothing is bound.
        /// </summary>
        public void EditarPorCodigo(Guid Id)
        {
            // While the flag is CARGANDO, cboSerie_SelectionChanged and
            // UCDestinatario_PersonaCodigoChangued do not act on the values being loaded.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CARGANDO;
            this.Model.RefreshEntity(Id);
            if (_DatoActivo != null)
            {
                // An existing sheet keeps its centre, series and number; these fields are enabled
                // again only by NuevoDato.
                this.cboCentro.IsEnabled = false;
                this.cboSerie.IsEnabled = false;
                this.lngNumero.IsEnabled = false;

                RefrescaContextos();
                ESTADO.EstadoCambiado();

                // Tracking starts only after the entity is bound and the flag has left
                // CARGANDO. The other Editar methods keep the same order.
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
                _DatoActivo.StartTracking();

                TabGeneral.SelectedIndex = 1;
                UpdateLayout();

                RefrescaEdicion();
            }
            else
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            }
        }

        /// <summary>
        /// Same load sequence as EditarPorCodigo, by series and number, without the null check and
        /// without changing whether centre, series and number are enabled.
        /// </summary>
        private void EditarPorSerieNumero(string serie, long numero)
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CARGANDO;
            this.Model.RefreshEntity(serie, numero);
            RefrescaContextos();
            ESTADO.EstadoCambiado();

            ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
            _DatoActivo.StartTracking();

            TabGeneral.SelectedIndex = 1;
            UpdateLayout();

            RefrescaEdicion();
        }


        /// <summary>
        /// Same sequence again, but the model takes the given entity through RefreshEntityByEntidad
        /// instead of reading it by key.
        /// </summary>
        private void EditarPorEntidad(Hoja_carga_cabecera entidad)
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CARGANDO;
            this.Model.RefreshEntityByEntidad(entidad);
            RefrescaContextos();
            ESTADO.EstadoCambiado();

            ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
            _DatoActivo.StartTracking();

            TabGeneral.SelectedIndex = 1;
            UpdateLayout();

            RefrescaEdicion();
        }

          

        /// <summary>
        /// From the consultation tab the selected sheet is loaded into the model first, with a
        /// message and no delete when nothing valid is selected. From the editing tab the sheet
        /// already loaded is deleted.
        /// </summary>
        private void BorrarDato()
        {
            if (TabGeneral.SelectedIndex == 0)
            {
                var sn = GetSerieNumeroGridSelectedSegunTab();

                if (sn != null && sn.Serie != "" && sn.Numero > 0)
                {
                    this.Model.RefreshEntity(sn.Serie, sn.Numero);
                }
                else
                {
                    MessageBox.Show("Seleccione una hoja de carga primero");
                    return;
                }
            }

            if (_DatoActivo.Serie != "" && _DatoActivo.Numero != 0)
            {
                // Deletion needs an explicit Yes. Afterwards NuevoDato leaves a fresh Added entity
                // on the editing tab, the pending-quantity baselines are dropped, and the search
                // is rerun so the deleted sheet leaves the grid.
                if (MessageBox.Show("¿Está seguro de eliminar la hoja de carga " + _DatoActivo.Serie + " / " + _DatoActivo.Numero + " ?", "Borrar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    this.Model.BorrarDato();
                    MyAppCommands.ShowMessages();
                    NuevoDato();
                    DictCantidadesPendientes.Clear();
                    Busqueda();
                    RefrescaContextos();
                }
            }
        }

        private void btnAgregarLinea_Click(object sender, RoutedEventArgs e)
        {
            // Acts on the active row of the pending order lines grid; with none active nothing
            // happens.
            var linea = xamDataGridLineasPedidos.ActiveDataItem as LineaPedidoViewModel;
            if (linea == null)
                return;

            // Lots are searched while adding unless chkNoBuscarLotesAlAgregarPedidos is checked,
            // hence the negation. The rebind afterwards removes the added order line from the
            // pending grid.
            Model.AddLineaFromPedido(linea, !chkNoBuscarLotesAlAgregarPedidos.IsChecked.ToBool());
            this.Model.RecalculaPesosLineasYTotales(false);
            RefrescaContextos();
        }

        private void btnBorrarLinea_Click(object sender, RoutedEventArgs e)
        {
            var linea = xamDataGridHojasLinea.ActiveDataItem as Hoja_carga_linea;
            if (linea == null)
                return;

            // Lines whose Observaciones is exactly "PROMOCION" need an extra OK confirmation; the
            // dialog's default answer is Cancel.
            if (linea.Observaciones == "PROMOCION")
            {
                if (MessageBox.Show("Está intentando eliminar una linea con artículos de PROMOCIÓN. ¿Está completamente seguro de eliminar esta linea?"
                    , "Borrar linea", MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
            }

            // Removes the line by Id, then recomputes weights and totals and rebinds so the freed
            // order line shows again as pending.
            this.Model.BorrarLinea(linea.Id);
            this.Model.RecalculaPesosLineasYTotales(false);
            RefrescaContextos();
        }

        private void BotonBusquedaLoteGridCierre_Click(object sender, RoutedEventArgs e)
        {
            // The lookup button lives inside a grid cell, so its DataContext is the row's
            // DataRecord.
            DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
            if (record != null)
            {
                var linea = record.DataItem as Hoja_carga_linea;

                if (linea != null)
                {
                    frmConsulta con = new frmConsulta();

                    // Passes every line of the sheet plus the clicked line when it is not yet in
                    // the collection. The lot lookup then sees all lots already assigned on this
                    // sheet, and only lines that have a lot are sent.
                    IEnumerable<Hoja_carga_linea> lineasParaMostrarBusquedaLotes = _DatoActivo.Hoja_carga_linea.Concat(linea != null && !_DatoActivo.Hoja_carga_linea.Any(x => x.Id == linea.Id) ? (new Hoja_carga_linea[] { linea }) : (new Hoja_carga_linea[] { }));

                    string[] retorno = con.ConsultaLoteTemporal(TipoSerie.SERIE_HOJA_CARGA, OAS.Usuari.Id_usuario, linea.Fk_almacen, linea.Fk_articulo, _DatoActivo.Fk_centro, false, null,
                                        new SerieNumero() { SerieTipoDoc = "HC", Serie = _DatoActivo.Serie, Numero = _DatoActivo.Numero },
                                        lineasParaMostrarBusquedaLotes.Where(l => !string.IsNullOrEmpty(l.Lote)).Select(l => new ArticuloLoteCantidadDTO() { Articulo = l.Fk_articulo, Centro = _DatoActivo.Fk_centro, Almacen = l.Fk_almacen, Lote = l.Lote, Cantidad = l.Cantidad }).ToList());

                    // A null or empty result, or an empty second element, leaves the line
                    // unchanged. The positions read below are fixed by the lookup's result layout.
                    if (retorno != null && retorno.Any() && !string.IsNullOrEmpty(retorno[1]))
                    {
                        linea.Fk_almacen = retorno[3];
                        linea.Lote = retorno[5];
                        linea.Lote_etiqueta = retorno[6];
                        linea.Fk_ficha_tecnica_lote = retorno[16];
                        linea.Fk_persona_lote = retorno[18];

                        // A blank lot owner is stored as null rather than as whitespace.
                        if (linea.Fk_persona_lote.IsNullOrEmptyOrWhiteSpace())
                            linea.Fk_persona_lote = null;

                        decimal cantidad_de_lotes_en_HCs_sin_contar_las_editables = 0;
                        decimal cantidad_de_lotes_en_pedidos_menos_HCs = 0;

                        //Si existe ese mismo lote en una HC y esa HC hace referencia al mismo pedido que esta línea de HC
                        //sumamos la cantidad al disponible ya que esta línea no aumentará la cantidad            
                        {
                            LoteDocDTO loteDoc = new LoteDocDTO() { SerieTipoDoc = "HC", Serie = _DatoActivo.Serie, Numero = _DatoActivo.Numero, Articulo = linea.Fk_articulo, Lote = linea.Lote };
                            // Quantity of this lot reserved by this hoja de carga ("HC"); it is
                            // added back because the line's own reservation is already counted
                            // against availability.
                            cantidad_de_lotes_en_HCs_sin_contar_las_editables = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_Q_RESERVADA_DOC, new Globales.ObjGlobal(loteDoc)).DeSerializa<decimal>();
                        }

                        {
                            LoteDocDTO loteDoc = new LoteDocDTO() { SerieTipoDoc = "PV", Serie = linea.Serie_pedido, Numero = linea.Numero_pedido.ToLong(), Articulo = linea.Fk_articulo, Lote = linea.Lote };
                            // Quantity of this lot reserved by the line's sales order ("PV"),
                            // added back for the same reason.
                            cantidad_de_lotes_en_pedidos_menos_HCs = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_Q_RESERVADA_DOC, new Globales.ObjGlobal(loteDoc)).DeSerializa<decimal>();
                        }

                        // Worked example: retorno[7] = 100, HC reserved 20, PV reserved 10,
                        // retorno[8] = 40 gives 100 + 20 + 10 - 40 = 90 available.
                        decimal cantidadDisponible = retorno[7].ToDecimal() + cantidad_de_lotes_en_HCs_sin_contar_las_editables + cantidad_de_lotes_en_pedidos_menos_HCs - retorno[8].ToDecimal();

                        if (chkBultosJustosEnConsulta.IsChecked.ToBool() && linea.Cantidad_por_bulto.ToDecimal() != 0)
                        {
                            // With whole bultos requested, availability is cut to a multiple of
                            // Cantidad_por_bulto: 90 with 12 per bulto gives (int)7.5 = 7, so 84.
                            // The int cast truncates toward zero.
                            cantidadDisponible =  ((int)(cantidadDisponible / linea.Cantidad_por_bulto.ToDecimal()) * linea.Cantidad_por_bulto.ToDecimal());
                        }

                        //Si la cantidad de esta línea es superior a la del lote disponible, la de la línea de HC se reduce al máximo y se genera 
                        //otra línea de HC con la diferencia para que tenga el total de la cantidad pedida
                        if (linea.Cantidad > cantidadDisponible)
                        {
                            var cantidadAnteriorLote = linea.Cantidad;

                            linea.Cantidad = cantidadDisponible;

                            decimal? diferenciaCantidadEnNuevaLinea = cantidadAnteriorLote - linea.Cantidad;

                            this.Model.AddLineaFromLineaCantidad(linea, diferenciaCantidadEnNuevaLinea);

                            this.Model.RecalculaPesosLineasYTotales(false);
                        }

                        // The line's lot choice is registered as a temporary movement; Cancelar
                        // discards these through ClearMovimientosTemporales.
                        this.Model.AddMovimientoTemporal(linea.Id);
                    }
                }
            }

            // Resorts the line grid even when no lot was chosen, so split lines appear in order.
            xamDataGridHojasLinea.Records.RefreshSort();
        }
        private void BotonBusquedaLoteGridCierre_KeyDown(object sender, KeyEventArgs e)
        {
            // Si el código de tecla es F12
            if (e.Key == Key.F12)
            {
                // F12 reuses the click handler; only sender is read there, so a null event
                // argument is enough.
                BotonBusquedaLoteGridCierre_Click(sender, null);
            }
        }

        private void xamDataGridHojasLinea_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter handling inside the line grid is delegated entirely to OAS.IntroEnDataGrid.
            OAS.IntroEnDataGrid(xamDataGridHojasLinea, e);
        }

        private void xamDataGridHojasLinea_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            var linea = e.Record.DataItem as Hoja_carga_linea;

            if (e.Field.Name == "Cantidad")
            {
                // Only lines with a lot have a temporary movement to update, here with type "S"
                // and the new quantity (null counted as 0).
                if (linea != null && !string.IsNullOrEmpty(linea.Lote))
                {
                    Model.ModifyMovimientoTemporal(linea.Id, "S", linea.Cantidad.GetValueOrDefault());
                }

                this.Model.RefreshTotales();

                // Called from the cell-updated event rather than a focus change, so the split runs
                // once the new quantity is committed.
                PART_Cantidad_LostFocus(linea);
            }

            //Calculo peso
            if (e.Field.Name == "Bultos")
            {
                // A change in bultos goes through PART_Bultos_LostFocus, which first makes
                // Cantidad follow Bultos and then applies the same split logic.
                PART_Bultos_LostFocus(linea);
            }

            if (e.Field.Name == "Precio")
            {
                // The first price set on a line is kept in Precio_original, so later changes never
                // overwrite the starting price.
                if (linea.Precio_original == null)
                    linea.Precio_original = linea.Precio;

                // The same price is copied to every other line with the same Serie_pedido and
                // Linea_pedido, for example lines produced by a lot or quantity split; each of
                // them also gets Precio_original if it had none.
                foreach (Hoja_carga_linea lin in _DatoActivo.Hoja_carga_linea.Where(x =>
                                                                                                                         x.Serie_pedido == linea.Serie_pedido &&
                                                                                                                         x.Linea_pedido == linea.Linea_pedido &&
                                                                                                                         x.Id != linea.Id))
                {
                    if (lin.Precio_original == null)
                        lin.Precio_original = linea.Precio;

                    lin.Precio = linea.Precio;
                }


            }
        }

        /// <summary>
        /// Genera albaranes de venta.
        /// </summary>
        /// <param name="EnviarEmail">Indica si se deben enviar o no por email los albaranes generados.</param>
        /// <returns>Retorna la lista de los numeros de albaranes generados.</returns>
        private List<SerieNumero> GenerarAlbaranes(bool EnviarEmail = false, string serie_por_defecto = "")
        {
            // Returns an empty list, never generating anything, when ValidateGenerarAlbaranes
            // reports any literal or when no series is obtained; the literals are shown in the
            // first case and a message in the second.
            string seriePorDefecto = serie_por_defecto;
            List<SerieNumero> numsAlbs = new List<SerieNumero>();

            xamDataGridHojasLinea.ActiveRecord = null;
            Globales.LiteralList literales = Model.ValidateGenerarAlbaranes();
            if (!literales.Any())
            {
                // A series is asked for only when the caller gives none;
                // btnGenerarAlbaranesYFacturas_Click supplies one, so the dialog is skipped there.
                if (seriePorDefecto.IsNullOrEmptyOrWhiteSpace())
                {
                    //Pedir serie
                    FrmSeleccionarSerie frm = new FrmSeleccionarSerie(TipoSerie.SERIE_ALBARAN_VENTA, OAS.ParametrosGenerales.Serie_alb_venta_hoja_carga) { ShowInTaskbar = true, Topmost = true };
                    frm.ShowDialog();
                    seriePorDefecto = frm.Serie;
                    frm.OnClose();
                }

                if (seriePorDefecto != null)
                {
                    // The model's second argument is true only when not e-mailing and
                    // DecaUI.JuntoAlbaran is set, the same condition ImprimirAlbaranes uses to
                    // choose its grouped path. A null or empty result skips the rebind but still
                    // refreshes the layout and edit rules.
                    numsAlbs = Model.GenerarAlbaranes(seriePorDefecto, !EnviarEmail && Aplicacion.Model.DecaUI.JuntoAlbaran);
                    if (numsAlbs?.Any() == true)
                    {
                        RefrescaContextos();
                    }

                    this.UpdateLayout();
                    RefrescaEdicion();
                }
                else
                {
                    MessageBox.Show("Debe especificar una serie para los albaranes");
                }
            }
            else
                MyAppCommands.ShowAllMessages(literales);

            return numsAlbs;
        }

        /// <summary>
        /// The full type name serves as the printer-settings key for albaranes and facturas from
        /// this screen and for the PrinterSettingsObject read in ImprimirAlbaranesConDeca, so all
        /// of them share one stored configuration.
        /// </summary>
        private string ClaveImpresion
        {
            get { return GetType().FullName; }
        }

        /// <summary>
        /// Versión para hoja de carga que imprime los albaranes y, solo si no se imprimen todos juntos, imprime sus ofertas y promociones asociadas.
        /// </summary>
        private void ImprimirAlbaranesConDeca(string serie, long numero)
        {
            // A null list means the albaranes could not be read, which is reported apart from a
            // sheet that simply has none.
            var albs = OAS.Uow.Docs.GetAlbaranesHojaCarga(serie, numero);
            if (albs == null)
            {
                Dialogos.Aviso("No se han podido leer los albaranes de la hoja de carga.", "Hojas de carga");
                return;
            }
            if (albs.Count == 0)
            {
                Dialogos.Aviso($"La hoja de carga {serie}/{numero} no tiene albaranes generados.", "Hojas de carga");
                return;
            }
            // The stored print result for ClaveImpresion is read first; with NoImprimir the user
            // is told how to change it and nothing is printed.
            var po = new Globales.Impresion.PrinterSettingsObject("Solrelor", ClaveImpresion);
            po.GetValuesFromRegistry();
            if (po.TipoImpresion == TipoImpresionEnum.NoImprimir)
            {
                Dialogos.Aviso("La impresión de esta pantalla está en «No imprimir»: elija «Pantalla» o «Impresora» en «Resultado» para sacar los albaranes.",
                    "Hojas de carga");
                return;
            }
            ImprimirAlbaranes(albs);
            // When albaranes are not printed together, their DeCA PDFs are produced separately
            // under a name built from the sheet's series and number.
            if (!Aplicacion.Model.DecaUI.JuntoAlbaran)
            {
                Aplicacion.Model.DecaUI.SacarPdfDocumentos("AV", albs, $"DeCA_hoja_{serie}-{numero}");
            }
        }

        /// <summary>
        /// Método para imprimir albaranes, utilizado como acción tras generar albaranes o a manjo para reimprimir.
        /// </summary>
        /// <param name="listSerieNumeroAlbaranes"></param>
        public void ImprimirAlbaranes(List<SerieNumero> listSerieNumeroAlbaranes, bool enviarPorEmail = false)
        {
            // Three paths, each requiring a non-empty list: grouped DeCA printing when not
            // e-mailing and JuntoAlbaran is set, one print job per albaran when
            // Imp_alb_desde_h_carga_independientes is set, and otherwise one job or one e-mail for
            // the whole list. A null or empty list does nothing.
            if (listSerieNumeroAlbaranes?.Any() == true && !enviarPorEmail && Aplicacion.Model.DecaUI.JuntoAlbaran)
            {
                // ordenar de acuerdo con orden en hoja de carga
                Dispatcher.Invoke(new Action(delegate ()
                {
                    var orden = OAS.Uow.Docs.GetAlbaranesHojaCarga(_DatoActivo?.Serie, _DatoActivo?.Numero ?? 0);
                    // Albaranes are put in the order the sheet returns, and any not found there
                    // are appended in their given order. Example: sheet order [A2, A1, A3] with
                    // list [A1, A2, A4] gives [A2, A1, A4]. A null sheet order keeps the list as
                    // it is.
                    var orig = orden == null ? listSerieNumeroAlbaranes : orden.Where(o => listSerieNumeroAlbaranes.Any(l => l.Serie == o.Serie && l.Numero == o.Numero)).Concat(listSerieNumeroAlbaranes.Where(l => !orden.Any(o => (o.Serie == l.Serie && o.Numero == l.Numero)))).ToList();
                    Aplicacion.Model.DecaUI.ImprimirConDeca(TipoDoc.Albaranes_venta, "AV", orig, ClaveImpresion, Window.GetWindow(this),
                        $"Albaranes_hoja_{_DatoActivo?.Serie}-{_DatoActivo?.Numero}");
                }));
            }
            else if (listSerieNumeroAlbaranes?.Any() == true)
            {
                if (OAS.ParametrosGenerales.Imp_alb_desde_h_carga_independientes && !enviarPorEmail)
                {
                    foreach (var albaran in listSerieNumeroAlbaranes)
                    {
                        Aplicacion.Model.ImpresionDocumento.Imprimir(TipoDoc.Albaranes_venta, albaran.Serie, albaran.Numero,
                            new Aplicacion.Views.Impresion.OpcionesImpresionDocumento() { ObviarNoImprimir = false }, ClaveImpresion);
                    }
                }
                else
                {
                    if (!enviarPorEmail)
                    {
                        Aplicacion.Model.ImpresionDocumento.Imprimir(TipoDoc.Albaranes_venta, listSerieNumeroAlbaranes,
                            new Aplicacion.Views.Impresion.OpcionesImpresionDocumento() { ObviarNoImprimir = false }, ClaveImpresion);
                    }
                    else
                    {
                        // The e-mail's attachment and subject names are built from the sheet
                        // currently loaded, so this path assumes _DatoActivo is the sheet the
                        // albaranes came from.
                        Aplicacion.Model.ImpresionDocumento.EnviarMail(TipoDoc.Albaranes_venta, listSerieNumeroAlbaranes, "",
                                new Aplicacion.Views.Impresion.OpcionesImpresionDocumento() { ObviarNoImprimir = false },
                                $"Albaran_venta_Hoja_carga-{_DatoActivo.Serie}-{_DatoActivo.Numero}",
                                $"Albarán de venta nº Hoja_carga-{_DatoActivo.Serie}- {_DatoActivo.Numero}"
                            );
                    }

                }
            }
        }


        private List<SerieNumero> GenerarFacturasDesdeListaAlbaranes(List<SerieNumero> listaNumerosAlbaranes, string seriePorDefecto)
        {
            List<SerieNumero> listSerieNumeroFacturasGeneradas = new List<SerieNumero>();
            
            // Returns exactly what the model's invoice generation returns.
            return Model.GenerarFacturasDesdeListaAlbaranes(listaNumerosAlbaranes, seriePorDefecto);
        }

        private void ImprimirFacturas(List<SerieNumero> listNumerosFacturas)
        {
            // Prints all given invoices in one job under the same ClaveImpresion settings as the
            // albaranes.
            ImpresionDocumento.Imprimir(TipoDoc.Facturas_venta, listNumerosFacturas,
                new Aplicacion.Views.Impresion.OpcionesImpresionDocumento() { ObviarNoImprimir = false }, ClaveImpresion);
        }

        #region Evento generar albaranes

        // Se finaliza la edición de la celda activa para que se hagan commit de sus cambios antes de guardar.
        private void btnGenerarAlbaranes_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGridHojasLinea.ActiveCell != null)
            {
                xamDataGridHojasLinea.ActiveCell.EndEditMode();
                // DoEvents lets the committed cell value reach the bound line before the
                // confirmation and the save run.
                Globales.Funciones.DoEvents();
            }

            if (MessageBox.Show("Esta acción generará los albaranes y la hoja de carga no se podrá modificar. ¿Continuar?", "Generar albaranes", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // Saves with lot validation and without printing; if the save fails, no albaranes
                // are generated. Only a non-empty result is printed.
                if (GuardarDato(false, false, true, false))
                {
                    var nA = GenerarAlbaranes();

                    if (nA != null && nA.Any())
                    {
                        this.ImprimirAlbaranes(nA);
                    }
                }
            }
        }
        #endregion

        private void xamDataGridHojasLinea_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            // Fills the "Nombre" cell of each line record with the client's name looked up from
            // Fk_cliente; records that are not data rows or not lines are skipped.
            DataRecord rec = e.Record as DataRecord;
            if (rec == null)
                return;

            var DirectoLinea = rec.DataItem as Hoja_carga_linea;
            if (DirectoLinea == null)
                return;

            string nom = OAS.GetNombrePersona(DirectoLinea.Fk_cliente);
            rec.Cells["Nombre"].Value = nom;
        }

        private void RefrescaEdicion()
        {
            // A sheet whose Estado is 1 is shown read-only; with no entity loaded the edit
            // controls stay enabled.
            RefrescaEdicion(_DatoActivo != null ? _DatoActivo.Estado != 1 : true); //si estamos aquí es por la pestaña de edición
        }

        private void RefrescaEdicion(bool puedeEditar)
        {
            // The main Save and Delete buttons follow the same editability as the line fields.
            OASView.principal.btnGuardar.IsEnabled = OASView.principal.btnBorrar.IsEnabled = puedeEditar;

            xamDataGridHojasLinea.Campo("Lote").Settings.AllowEdit = puedeEditar;
            xamDataGridHojasLinea.Campo("Cantidad").Settings.AllowEdit = puedeEditar;
            xamDataGridHojasLinea.Campo("Bultos").Settings.AllowEdit = puedeEditar;

            btnGenerarAlbaranes.IsEnabled = puedeEditar;

            // Re-sending albaranes by e-mail is enabled for read-only sheets; this method never
            // disables it.
            if (_DatoActivo.Estado == 1)
            {
                btnReImprimirAlbaranesEmail.IsEnabled = true;
            }

            // With invoices enabled, invoices alone can be generated only for a read-only sheet,
            // while albaranes plus invoices can be generated only for an editable one.
            if (OAS.ParametrosGenerales.Deshabilitar_generar_facturas_hoja_carga.ToBool())
            {
                btnGenerarFacturas.IsEnabled = false;
                btnGenerarAlbaranesYFacturas.IsEnabled = false;
            }
            else
            {
                btnGenerarFacturas.IsEnabled = !puedeEditar;
                btnGenerarAlbaranesYFacturas.IsEnabled = puedeEditar;
            }

            // The transport file can be generated only for a read-only sheet unless the parameter
            // switches it off entirely.
            if (OAS.ParametrosGenerales.Deshabilitar_aragones_hoja_carga.ToBool())
            {
                btnGenerarFicheroAragones.IsEnabled = false;
            }

            else
            {
                btnGenerarFicheroAragones.IsEnabled = !puedeEditar;
            }

            // Pallet marks depend only on their parameter, not on whether the sheet is editable.
            if (OAS.ParametrosGenerales.Deshabilitar_marca_palets_hoja_carga.ToBool())
            {
                btnImprimirMarcasMod1.IsEnabled = false;
            }
            else
            {
                btnImprimirMarcasMod1.IsEnabled = true;
            }


            stackCabecera.IsEnabled = puedeEditar;

            // The delete column is collapsed when read-only, while the pending grid's add column
            // is only hidden, so it keeps its space.
            xamDataGridHojasLinea.Campo("BotonBorrar").Visibility = puedeEditar ? Visibility.Visible : Visibility.Collapsed;
            xamDataGridLineasPedidos.Campo("BotonAñadir").Visibility = puedeEditar ? Visibility.Visible : Visibility.Hidden;
        }

        private void btnAgregarPedido_Click(object sender, RoutedEventArgs e)
        {
            // The confirmation comes before checking the selection, so answering Yes with no
            // pending row active still adds nothing.
            if (MessageBox.Show("¿Agregar todas las líneas pendientes del pedido?", "Agregar pedido", MessageBoxButton.YesNo)
                != MessageBoxResult.Yes)
                return;

            var linea = xamDataGridLineasPedidos.ActiveDataItem as LineaPedidoViewModel;
            if (linea == null)
                return;

            // The active pending row selects an order by Serie and Numero, and every pending line
            // of that order is added, each with or without lot search according to the checkbox.
            foreach (var lin in Model.LineasPedidosPendientes.Where(x => x.Serie == linea.Serie && x.Numero == linea.Numero))
            {
                Model.AddLineaFromPedido(lin, !chkNoBuscarLotesAlAgregarPedidos.IsChecked.ToBool());
            }
            this.Model.RecalculaPesosLineasYTotales(false);
            RefrescaContextos();
        }
        private void CalculosPorCantidadModificada(Hoja_carga_linea linea)
        {
            // Despite its name, this is true when chkNoAñadirPendientes is not checked, and a new
            // line for the remainder is added only in that case.
            bool noAñadirPedientesNueva= !chkNoAñadirPendientes.IsChecked.GetValueOrDefault(false);
            //Si la cantidad ha disminuido
            if ((linea != null
                && linea.Cantidad < CantidadLineaEditada))//Esto es por si se añade una línea con 5 cantidad y luego le pones 3 para no añadir una segunda línea (el cálculo se hace sobre la base de que ha aumentado)
            {
                decimal cantidadEnNuevaLinea = 0;

                //obtenemos la suma de las líneas con esa línea de pedido ya cargada
                decimal cantLineas = this._DatoActivo.Hoja_carga_linea.Where(x => x.Fk_linea_ped_asociado.GetValueOrDefault(Guid.Empty) == linea.Fk_linea_ped_asociado)
                    .Sum(x => x.Cantidad.GetValueOrDefault(0));

                //descontamos las cantidades ya cargadas (se puede añadir varias líneas de 1 unidad mientras lo permita la cantidad pendiente del pedido)
                LineaPedidoViewModel linPedido;
                // The order line comes from the pending list when present and otherwise from the
                // model, since an order line already on the sheet is no longer among the pending
                // rows.
                if (this.Model.LineasPedidosPendientes.Any(x => x.Id == linea.Fk_linea_ped_asociado))
                    linPedido = this.Model.LineasPedidosPendientes.First(x => x.Id == linea.Fk_linea_ped_asociado);
                else
                    linPedido = this.Model.GetLineaPedido(linea.Fk_linea_ped_asociado);

                // The baseline is stored only the first time an order line is seen; later
                // reductions reuse it.
                if (!DictCantidadesPendientes.ContainsKey(linPedido.Id))
                    DictCantidadesPendientes.Add(linPedido.Id, linPedido.Cantidad_pendiente_cargar.ToDecimal());

                if (_DatoActivo.ChangeTracker.State == ObjectState.Added)
                {
                    // New sheet: baseline minus everything loaded. Example: pending 10, line
                    // reduced from 10 to 6 with no other lines gives 10 - 6 = 4 for the new line.
                    cantidadEnNuevaLinea = DictCantidadesPendientes[linPedido.Id] - cantLineas;
                }
                else
                {
                    // Existing sheet: baseline plus the quantity before editing minus the new one.
                    // Example: baseline 2, quantity from 10 to 6 gives 2 + 10 - 6 = 6.
                    cantidadEnNuevaLinea = (DictCantidadesPendientes[linPedido.Id] + CantidadLineaEditada) - linea.Cantidad.GetValueOrDefault(0);
                }


                // Only a positive remainder creates a line; the rebind then shows it in the line
                // grid.
                if (cantidadEnNuevaLinea > 0 && noAñadirPedientesNueva)
                {
                    this.Model.AddLineaFromLineaCantidad(linea, cantidadEnNuevaLinea);
                    RefrescaContextos();
                }
            }
        }
        private void PART_Cantidad_GotFocus(object sender, RoutedEventArgs e)
        {
            DataRecord rec = ((FrameworkElement)sender).DataContext as DataRecord;
            var cur = sender as XamCurrencyEditor;

            // Values are captured only when the editor truly holds keyboard focus, so focus events
            // raised by other means do not overwrite the baseline.
            if (cur != null && cur.IsKeyboardFocusWithin)
            {
                var linea = rec.DataItem as Hoja_carga_linea;
                if (linea != null)
                {
                    CantidadLineaEditada = linea.Cantidad.GetValueOrDefault(0);
                    CantidadBultosEditada = linea.Bultos.GetValueOrDefault(0);
                }
            }
        }
        private void PART_Cantidad_LostFocus(Hoja_carga_linea linea)
        {
            // Splits first and then recomputes weights and totals, so any new line is included in
            // the totals.
            CalculosPorCantidadModificada(linea);
            Model.RecalculaPesosLineasYTotales(false);
        }

        private void PART_Bultos_LostFocus(Hoja_carga_linea linea)
        {
            //Primero recalculamos que la cantidad este de acurdo a los bultos (disparado desde cantidad de forma automática)
            this.Model.RecalculaPesosLineasYTotales(true);
            CalculosPorCantidadModificada(linea);
            this.Model.RecalculaPesosLineasYTotales(false);
        }
        private void PART_Bultos_GotFocus(object sender, RoutedEventArgs e)
        {
            // Same capture as PART_Cantidad_GotFocus but without the keyboard-focus check.
            DataRecord rec = ((FrameworkElement)sender).DataContext as DataRecord;
            if (rec != null)
            {
                var linea = rec.DataItem as Hoja_carga_linea;
                if (linea != null)
                {
                    CantidadLineaEditada = linea.Cantidad.GetValueOrDefault(0);
                    CantidadBultosEditada = linea.Bultos.GetValueOrDefault(0);
                }
            }
        }

        private void btnGenerarAlbaranesEmail_Click(object sender, RoutedEventArgs e)
        {
            // Unlike btnGenerarAlbaranes_Click it does not end the active cell edit first.
            // GenerarAlbaranes(true) disables grouped printing, and the result is e-mailed rather
            // than printed.
            if (MessageBox.Show("Esta acción generará los albaranes y la hoja de carga no se podrá modificar. ¿Continuar?", "Generar albaranes", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                if (GuardarDato(false, false, true, false))
                {
                    var nA = GenerarAlbaranes(true);

                    if (nA != null && nA.Any())
                    {
                        this.ImprimirAlbaranes(nA, enviarPorEmail: true);
                    }
                }
            }
        }

        #region Implementación de la Interface IMenuAccesosDirectos
        public GlobalesClientes.ControlAccesoDirectoEnum TipoPantallaAccesosDirectos
        {
            get
            {
                // Tells the main window which set of shortcuts belongs to this screen.
                return GlobalesClientes.ControlAccesoDirectoEnum.HojasCarga;
            }
        }

        public void GetAction(GlobalesClientes.OpcionAccesoDirectoEnum tipoAccion)
        {
            // Series and number come from the loaded entity on the editing tab, from the active
            // header row otherwise, and stay empty and 0 when neither applies.
            string serie = "";
            long numero = 0;

            if (TabGeneral.SelectedIndex == 1)
            {
                serie = this._DatoActivo.Serie;
                numero = this._DatoActivo.Numero;
            }
            else if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
            {
                V_HojasCargaCabecera linea = ((DataRecord)DataGridPrincipal.ActiveRecord).DataItem as V_HojasCargaCabecera;
                serie = linea.Serie;
                numero = linea.Numero;
            }

            bool enviarLAction = false;
            FiltroAccesoDirecto filtroAccesoDirecto = new FiltroAccesoDirecto();

            switch (tipoAccion)
            {
                // Builds a pallet-marks filter for this sheet and forwards it to the main window.
                case GlobalesClientes.OpcionAccesoDirectoEnum.MarcasPalets:
                    filtroAccesoDirecto.Serie = serie;
                    filtroAccesoDirecto.Numero = numero;
                    filtroAccesoDirecto.EtiquetasOrigenDoc = EtiquetasPaletsTipoDocumento.HojaCarga;
                    filtroAccesoDirecto.EtiquetasPaletsCajasOtros = EtiquetasPaletsCajasOtrosEnum.PALET;
                    filtroAccesoDirecto.EtiquetasTipoEtiqueta = TipoFormatoEtiquetasPaletsCajasOtrosEnum.PALET_MARCAS;
                    enviarLAction = true;
                    break;
                // The preparation report is printed here with "HojaPreparacion.rpt", and the
                // action is still forwarded afterwards with an empty filter.
                case GlobalesClientes.OpcionAccesoDirectoEnum.HojaPreparacion:
                    if (TabGeneral.SelectedIndex == 1)
                    {
                        if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
                        {
                            var imp = new ImpresorDocumentos(TipoImpresionBehaviorEnum.HojaCarga, ImpresionHojaCargaBehavior.GetDictionary(_DatoActivo.Serie, _DatoActivo.Numero, "HojaPreparacion.rpt"), "Solrelor", this.ToString());
                            imp.Imprimir();
                        }
                    }
                    else if ((OAS.EsDataRecord(DataGridPrincipal.ActiveRecord)))
                    {
                        var fila = (V_HojasCargaCabecera)DataGridPrincipal.ActiveDataItem;
                        if (fila.Serie != "" && fila.Numero != 0)
                        {
                            var imp = new ImpresorDocumentos(TipoImpresionBehaviorEnum.HojaCarga, ImpresionHojaCargaBehavior.GetDictionary(fila.Serie, fila.Numero, "HojaPreparacion.rpt"), "Solrelor", this.ToString());
                            imp.Imprimir();
                        }
                    }
                    enviarLAction = true;
                    break;
                // Handled locally and never forwarded; it needs a series and a non-zero number.
                case GlobalesClientes.OpcionAccesoDirectoEnum.ImprimirAlbaranesHojaCarga:
                    if (serie.HasValue() && numero != 0)
                        ImprimirAlbaranesConDeca(serie, numero);
                    break;
                // Only on the editing tab: opens the sales order ("PV") of the active line when it
                // has both an order series and an order number.
                case GlobalesClientes.OpcionAccesoDirectoEnum.VerDocumento:
                    if (TabGeneral.SelectedIndex == 1)
                    {
                        var lineaHojaCargaActiva = (Hoja_carga_linea)xamDataGridHojasLinea.ActiveDataItem;
                        if (lineaHojaCargaActiva != null && lineaHojaCargaActiva.Serie_pedido.HasValue())
                        {
                            if (lineaHojaCargaActiva.Numero_pedido != null)
                            {
                                filtroAccesoDirecto.SerieTipoDoc = "PV";
                                filtroAccesoDirecto.Serie = lineaHojaCargaActiva.Serie_pedido;
                                filtroAccesoDirecto.Numero = lineaHojaCargaActiva.Numero_pedido.ToLong();
                                enviarLAction = true;
                            }
                        }
                    }
                    break;
            }

            if (enviarLAction)
            {
                // Only the cases that set enviarLAction reach the main window.
                OASView.principal.SetAction(tipoAccion, filtroAccesoDirecto);
            }
        }
        #endregion

        private void xamDataGridHojasLinea_CellUpdating(object sender, CellUpdatingEventArgs e)
        {
            var linea = e.Record.DataItem as Hoja_carga_linea;

            // Only lines tied to an order line are checked; added articles without Linea_pedido
            // and rows whose cell has no presenter pass unchecked.
            if (linea == null || linea.Numero_pedido == null || linea.Linea_pedido == null)
                return;

            if (CellValuePresenter.FromCell(e.Cell) == null)
                return;

            LineaPedidoEstadoHojaCarga linP = new LineaPedidoEstadoHojaCarga()
            {
                SerieHojaCarga = linea.Serie,
                NumeroHojaCarga = linea.Numero.ToLong(),
                SeriePedido = linea.Serie_pedido,
                NumeroPedido = linea.Numero_pedido.Value,
                LineaPedido = linea.Linea_pedido.Value

            };

            // Asks the server for the order line's state on this sheet; only promotion lines are
            // limited, and a null answer lets the edit through.
            LineaPedidoEstadoHojaCarga p = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_LINEAS_PEDIDOS_ESTADO_HOJA_CARGA, new Globales.ObjGlobal(linP)).DeSerializa<LineaPedidoEstadoHojaCarga>();

            if (p == null)
                return;
            if (!p.Promocion)
                return;
            var art = OAS.GetArticuloEntity(linea.Fk_articulo);
            object nueva;
            // Bultos are converted to units with the article's Cantidad_por_bulto: 3 bultos at 12
            // per bulto gives 36. Any other field uses the editor's raw value.
            if (e.Field.Name == "Bultos")
            {
                var cantidadBulto = CellValuePresenter.FromCell(e.Cell).Editor.Value.ToDecimal();
                nueva = cantidadBulto * art.Cantidad_por_bulto;
            }
            else
            {
                nueva = CellValuePresenter.FromCell(e.Cell).Editor.Value;
            }



            // Summing nullable decimals skips nulls and yields 0 when no other line shares the
            // order line.
            decimal? yaCargadas = _DatoActivo.Hoja_carga_linea.Where(x => x.Id != linea.Id &&
                x.Serie_pedido == linea.Serie_pedido &&
                x.Numero_pedido == linea.Numero_pedido &&
                x.Linea_pedido == linea.Linea_pedido).Sum(x => x.Cantidad);

            decimal cpromo= nueva.ToDecimal();

            if ((yaCargadas + cpromo) > p.CantidadPendienteCargar)
            {
                MessageBox.Show($"En las lineas de promociones no se puede poner más cantidad que la cantidad pendiente del pedido {p.CantidadPendienteCargar}",
                    "Hojas de carga" , MessageBoxButton.OK, MessageBoxImage.Asterisk);

                e.Cancel = true;
                e.Cell.EndEditMode();
                e.Cell.RefreshValue();
            }
        }

        private void btnGenerarFicheroAragones_Click(object sender, RoutedEventArgs e)
        {
            // A file type must be chosen; focus goes back to the combo otherwise.
            if (this.cboTipoFicheroTransportista.SelectedItem == null)
            {
                MessageBox.Show("Debe especificar el tipo de fichero para el transportista.", "Hojas de carga", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                this.cboTipoFicheroTransportista.Focus();
                return;
            }

            // byteCodigo 0 produces the Aragones layout; any other code produces the Redur layout.
            // Both are written to the path typed in txtRutaAragones.
            if (((ColCombo)this.cboTipoFicheroTransportista.SelectedItem).byteCodigo == 0)
            {
                List<LineaFicheroAragones> lineaFichAragones = new List<LineaFicheroAragones>();

                ObjGlobal obj = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_LINEAS_FICHERO_ARAGONES_BY_HOJA_CARGA, new Globales.ObjGlobal(this._DatoActivo.Id));

                if (obj.Estado)
                {
                    lineaFichAragones = obj.DeSerializa<List<LineaFicheroAragones>>();

                    var t = new Globales.GeneradorASCII.ASCIIFileGenerator(new Aplicacion.GeneracionesASCII.ASCIIHojaCargaAragones(lineaFichAragones));
                    t.GenerateFile("", "", "", false, this.txtRutaAragones.Text);

                    MessageBox.Show("Fichero generado correctamente");
                }
                else
                {
                    // The Aragones branch shows the server's literal list, while the Redur branch
                    // shows only its message.
                    LiteralManager.LiteralList.AddList(obj.LiteralList);
                    MyAppCommands.ShowAllMessages();
                }
            }
            else
            {
                List<LineaFicheroRedur> lineFichAragones = new List<LineaFicheroRedur>();

                ObjGlobal obj = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_LINEAS_FICHERO_REDUR_BY_HOJA_CARGA, new Globales.ObjGlobal(this._DatoActivo.Id));

                if (obj.Estado)
                {
                    lineFichAragones = obj.DeSerializa<List<LineaFicheroRedur>>();

                    var t = new Globales.GeneradorASCII.ASCIIFileGenerator(new Aplicacion.GeneracionesASCII.ASCIIHojaCargaRedur(lineFichAragones));
                    t.GenerateFile("", "", "", false, this.txtRutaAragones.Text);

                    MessageBox.Show("Fichero generado correctamente");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(obj.Mensaje);
                    MyAppCommands.ShowAllMessages();
                }
            }
        }

        private void btnBuscarLotes_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void xamDataGridHojasLinea_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGridHojasLinea.ActiveRecord))
            {
                // Lines with an empty Id are skipped. Otherwise the add-article order fields are
                // prefilled from the active line and its article is sent to the main window's
                // direct consultation.
                var Linea = (Hoja_carga_linea)((DataRecord)xamDataGridHojasLinea.ActiveRecord).DataItem;

                if (Linea.Id != Guid.Empty)
                {
                    txtSeriePedAñadir.Text = Linea.Serie_pedido;
                    txtNumeroPedAñadir.Text = Linea.Numero_pedido.ToString();
                    OASView.principal.ConsultaDirectaSetArticulo(Linea.Fk_articulo);
                }
            }
        }

        private void btnAñadirArticulo_Click(object sender, RoutedEventArgs e)
        {
            // Series and number of the target order are required; a missing article shows nothing,
            // the method simply does nothing.
            if (txtSeriePedAñadir.Text.HasValue() == false)
            {
                MessageBox.Show("Indique una serie de pedido a añadir.");
                return;
            }
            if (txtNumeroPedAñadir.Text.HasValue() == false)
            {
                MessageBox.Show("Indique un pedido de pedido a añadir.");
                return;
            }

            if (OAS.ExisteArticuloLocal(ucArticuloAñadir.ArticuloCodigo) && txtSeriePedAñadir.Text.HasValue() && txtNumeroPedAñadir.Text.HasValue())
            {
                // The order must already be on the sheet. Client, shipping address, company and
                // order series and number are copied from the first line of that order.
                Hoja_carga_linea LineaConPedido = _DatoActivo.Hoja_carga_linea.FirstOrDefault(x => x.Serie_pedido == txtSeriePedAñadir.Text && x.Numero_pedido == txtNumeroPedAñadir.Value.ToLong());

                if (LineaConPedido == null)
                {
                    MessageBox.Show("El pedido indicado no está en la hoja de carga.");
                    return;
                }

                // The new line has no Linea_pedido or Fk_linea_ped_asociado, so CellUpdating and
                // CalculosPorCantidadModificada treat it as not tied to an order line. Price and
                // original price both come from dblPrecio.
                Hoja_carga_linea nuevaLinea = new Hoja_carga_linea
                {
                    Id = Guid.NewGuid(),
                    Serie = _DatoActivo.Serie,
                    Numero = _DatoActivo.Numero,
                    Fk_articulo = ucArticuloAñadir.ArticuloCodigo,
                    Articulo_descripcion = ucArticuloAñadir.ArticuloDescripcion,
                    Cantidad = dblCantidad.Value.ToDecimal(),
                    Fk_cabecera = _DatoActivo.Id,
                    Fk_cliente = LineaConPedido.Fk_cliente,
                    Fk_direccion_envio = LineaConPedido.Fk_direccion_envio,
                    Fk_empresa = LineaConPedido.Fk_empresa,
                    Serie_pedido = LineaConPedido.Serie_pedido,
                    Numero_pedido = LineaConPedido.Numero_pedido,
                    Precio_original = dblPrecio.Value.ToDecimalNullable(),
                    Precio = dblPrecio.Value.ToDecimalNullable()
                };

                _DatoActivo.Hoja_carga_linea.Add(nuevaLinea);

                RefrescaContextos();

                // Resets the inputs for the next article, with the quantity back to 1.
                ucArticuloAñadir.ArticuloCodigo = null;
                dblCantidad.Value = 1;
                txtSeriePedAñadir.Text = "";
                txtNumeroPedAñadir.Text = "";
                this.Model.RecalculaPesosLineasYTotales(false);
            }
        }


        /// <summary>
        ///  Guarda la configuración del XamText de la ruta Aragones.
        /// </summary>
        private void txtRutaAragones_LostFocus(object sender, RoutedEventArgs e)
        {
            // Saves only when focus has left the whole text control, since LostFocus also arrives
            // from its inner parts. The key matches the one IniciaDatos reads.
            if (!this.txtRutaAragones.IsKeyboardFocusWithin)
            {
                Funciones.SaveSetting("Solrelor",
                    this.ToString(), "txtRutaAragones", this.txtRutaAragones.Text.ToString());
            }
        }
        private void BotonGridConsultaAlmacenes_Click(object sender, RoutedEventArgs e)
        {
            // The button sits inside a line grid cell, so its DataContext is the row's DataRecord.
            var linea = ((DataRecord)((FrameworkElement)sender).DataContext).DataItem as Hoja_carga_linea;

            frmConsulta con = new frmConsulta();

            string[] retorno = con.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Codigo", "Descripción" }, "Almacenes",
                "");

            // The first returned column is the warehouse code; an empty result stores an empty
            // string in Fk_almacen.
            linea.Fk_almacen = !string.IsNullOrEmpty(retorno[0]) ? retorno[0] : string.Empty;
        }

        private void txtAlmacenGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Si el código de tecla es F12
            if (e.Key == Key.F12)
            {
                // F12 reuses the click handler, which reads only sender.
                BotonGridConsultaAlmacenes_Click(sender, null);
            }
        }

        #region Generación de albaranes y facturas para una hoja de carga

        private void btnGenerarAlbaranesYFacturas_Click(object sender, RoutedEventArgs e)
        {
            string seriePorDefecto = "";
            string serieFacturasPorDefecto = "";

            // Both series dialogs come before saving, so cancelling either aborts with nothing
            // saved or generated.
            if (MessageBox.Show("Este proceso generará los albaranes y facturas correspondientes y cerrará la hoja de carga." +
                "¿Está seguro?", "Confirmación",
                MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                //Pedir serie albaranes
                FrmSeleccionarSerie frm = new FrmSeleccionarSerie(TipoSerie.SERIE_ALBARAN_VENTA, OAS.ParametrosGenerales.Serie_alb_venta_hoja_carga);
                frm.ShowDialog();

                if (frm.ViewModel.Cancelado)
                    return;

                seriePorDefecto = frm.Serie;

                frm.OnClose();

                //Pedir serie de facturas
                frm = new FrmSeleccionarSerie(TipoSerie.SERIE_FACTURA_VENTA, OAS.ParametrosGenerales.Serie_facturas_venta);
                frm.ShowDialog();

                if (frm.ViewModel.Cancelado)
                    return;

                serieFacturasPorDefecto = frm.Serie;

                frm.OnClose();

                Funciones.DoEvents();
                OASView.SetStatusBar("Validando hoja de carga",appProgressVlaue: 20);
                List<SerieNumero> listaNumerosAlbaranes = new List<SerieNumero>();
                List<SerieNumero> listSerieNumeroFacturasGeneradas = new List<SerieNumero>();

                // Saves with lot validation and without printing. If the save fails the albaran
                // list stays empty and the invoice step below is skipped.
                if (GuardarDato(false, false, true, false))
                {

                    Funciones.DoEvents();
                    Task.Run(() =>
                    {
                        this.ImprimirHojaCarga(this._DatoActivo.Serie, this._DatoActivo.Numero);
                    });

                    Funciones.DoEvents();
                    OASView.SetStatusBar("Creando albaranes de venta",appProgressVlaue: 50);
                    // The series is passed in, so GenerarAlbaranes does not open its own series
                    // dialog.
                    listaNumerosAlbaranes = GenerarAlbaranes(false, serie_por_defecto: seriePorDefecto);

                    Funciones.DoEvents();
                    Task.Run(() =>
                    {
                        this.ImprimirAlbaranes(listaNumerosAlbaranes);
                    });

                    Funciones.DoEvents();
                    // One background task per albaran prints its pallet marks. Each task captures
                    // its own item, since a foreach variable is fresh on every iteration.
                    foreach (var item in listaNumerosAlbaranes)
                    {

                        Task.Run(() =>
                        {
                            ImpresionMarcasPalets impMarcasPalets = new ImpresionMarcasPalets();
                            impMarcasPalets.ImprimirMarcasPaletsMod1_DeAlbVenta(item.Serie, item.Numero);
                            Funciones.DoEvents();
                        });
                        
                    }
                }

                Funciones.DoEvents();
                if (listaNumerosAlbaranes.Any())
                {
                    Funciones.DoEvents();
                    OASView.SetStatusBar("Creando facturas de venta",appProgressVlaue: 80);
                    // Invoices are generated only from the albaranes just created, with the series
                    // chosen in the second dialog.
                    listSerieNumeroFacturasGeneradas = this.GenerarFacturasDesdeListaAlbaranes(listaNumerosAlbaranes, serieFacturasPorDefecto);

                    Funciones.DoEvents();
                    if (listSerieNumeroFacturasGeneradas != null && listSerieNumeroFacturasGeneradas.Any())
                    {
                        Task.Run(() =>
                        {
                            this.ImprimirFacturas(listSerieNumeroFacturasGeneradas);
                        });
                    }
                }

                // Clears the status text and progress once all generation steps have been started;
                // the background print tasks may still be running.
                OASView.SetStatusBar("",appProgressVlaue: 0);
            }
        }

        private void btnGenerarFacturas_Click(object sender, RoutedEventArgs e)
        {
            // Invoice generation for the whole sheet is left entirely to the model.
            this.Model.GenerarFacturasHojaCarga();
        }

        private void btnImprimirMarcasMod1_Click(object sender, RoutedEventArgs e)
        {
            // Printing pallet marks for the sheet is left entirely to the model.
            this.Model.ImprimirMarcasPalets();
        }

        #endregion

        private void cboFormaEnvio_GotFocus(object sender, RoutedEventArgs e)
        {
            // The list is attached only when the combo really receives keyboard focus.
            if (cboFormaEnvio.IsKeyboardFocusWithin)
            {
                this.cboFormaEnvio.ItemsSource = OAS.colFormasEnvio;
            }
        }

        private void tabCons_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // SelectionChanged also bubbles up from combos and grids inside the tabs, so only
            // events whose source is a TabControl count. SetBBValue(false) then shows the record
            // count of the grid now visible.
            if (e.Source is TabControl)
            {
                this.SetGrid();
                this.SetBBValue(false);
            }
        }


        private void SetGrid()
        {
        }

        private void btnMenuOpcionesLote_Click(object sender, RoutedEventArgs e)
        {
                                   
        }

        private void UCOpcionesLoteExternoEventos_LiberarLoteExceptoHojasCarga_clicked(object sender, EventArgs e)
        {
            // Frees the lot of the active line while keeping it reserved on hojas de carga (NoHC
            // true).
            var linea = xamDataGridHojasLinea.ActiveDataItem as Hoja_carga_linea;
            if (linea == null)
                return;

            LoteDTO loteDTO = new LoteDTO();

            loteDTO.Fk_articulo = linea.Fk_articulo;
            loteDTO.Lote = linea.Lote;
            loteDTO.NoHC = true;
            this.LiberarLote(loteDTO);
        }
        private void UCOpcionesLoteExternoEventos_LiberarLoteTodosDocumentos_clicked(object sender, EventArgs e)
        {
            // Frees the lot of the active line on every document (NoHC false).
            var linea = xamDataGridHojasLinea.ActiveDataItem as Hoja_carga_linea;
            if (linea == null)
                return;

            LoteDTO loteDTO = new LoteDTO();

            loteDTO.Fk_articulo = linea.Fk_articulo;
            loteDTO.Lote = linea.Lote;
            loteDTO.NoHC = false;
            this.LiberarLote(loteDTO);



        }

        private void LiberarLote(LoteDTO loteDTO)
        {
            // A single server operation performs the release; on failure its message is added to
            // LiteralManager and shown.
            var obj = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.LIBERAR_LOTE_RESERVADO, new ObjGlobal(loteDTO));

            if (obj.Estado)
            {
                MessageBox.Show("Lote liberado correctamente");
            }
            else
            {
                LiteralManager.LiteralList.AddError(obj.Mensaje);
                MyAppCommands.ShowAllMessages();
            }
        }



        private void XamDataGridHojasLinea_FieldLayoutInitialized(object sender, FieldLayoutInitializedEventArgs e)
        {
            // Acts only when the first layout has a Precio field: it is shown when prices are
            // enabled and removed from the layout otherwise.
            if (this.xamDataGridHojasLinea.FieldLayouts[0].Fields.Any(x => x.Name == "Precio"))
            {
                if (OAS.ParametrosGenerales.Habilitar_precio_hojas_carga.ToBool())
                {
                    this.xamDataGridHojasLinea.FieldLayouts[0].Fields["Precio"].Visibility = Visibility.Visible;
                }
                else
                {
                    this.xamDataGridHojasLinea.FieldLayouts[0].Fields.Remove(this.xamDataGridHojasLinea.FieldLayouts[0].Fields["Precio"]);
                }

                this.xamDataGridHojasLinea.UpdateLayout();
            }
        }

        private void btnRefrescarPedidos_Click(object sender, RoutedEventArgs e)
        {
            // Lets the user reload pending order lines for the current centre on demand.
            this.RefrescaPedidosPendientes();
        }

        private void btnReImprimirAlbaranesEmail_Click(object sender, RoutedEventArgs e)
        {
            // Reads from the server the albaranes generated for this sheet and e-mails all of
            // them; when the server call fails nothing is shown.
            ObjGlobal obj = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.ALB_VENTA_GET_LISTA_SERIE_NUMERO_BY_HOJA_CARGA,
                      new ObjGlobal(new SerieNumero() { Serie = this._DatoActivo.Serie, Numero = this._DatoActivo.Numero }));

            if (obj.Estado)
            {
                List<SerieNumero> listSerieNumeroAlbaranes = obj.DeSerializa<List<SerieNumero>>();
                this.ImprimirAlbaranes(listSerieNumeroAlbaranes, enviarPorEmail: true);
            }
        }

        private void UCDestinatario_PersonaCodigoChangued(object sender, EventArgs e)
        {
            // A known destinatario reloads its address list. Outside CARGANDO the model also picks
            // the default address, so loading a sheet keeps its stored address.
            if (_DatoActivo.Fk_destinatario != null && OAS.ExistePersonaLocal(_DatoActivo.Fk_destinatario))
            {
                RefrescaListaDireccionesDestinatario();

                if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.CARGANDO) //Cuando aún se está asignando el valor de entidad
                {
                    this.Model.GetDestinatarioDireccionPorDefecto();
                }
            }
            else
            {
                // An unknown or empty destinatario clears both the address list and the chosen
                // address.
                this.Model.ListDireccionesDestinatario.Clear();
                _DatoActivo.Fk_direccion_destinatario = null;
            }
        }

        private void RefrescaListaDireccionesDestinatario()
        {
            this.Model.RefrescaListaDireccionesDestinatario();
        }

        private void CambioCheckBuscarLotes(object sender, RoutedEventArgs e)
        {
            // Saved under this.ToString(), the key IniciaDatos reads.
            Funciones.SaveSetting("Solrelor",
                        this.ToString(), "chkNoBuscarLotesAlAgregarPedidos",
                        chkNoBuscarLotesAlAgregarPedidos.IsChecked.ToBool().ToString());
        }

        private void btnImprimirDirectoHC_Click(object sender, RoutedEventArgs e)
        {
            // The print button sits in a header grid row, so its DataContext is the row's
            // DataRecord.
            var record = (DataRecord)((FrameworkElement)sender).DataContext;
            var fila = (V_HojasCargaCabecera)(record.DataItem);
            if (fila.Serie.HasValue() && fila.Numero != 0)
            {
                OASView.SetStatusBar("Imprimiendo hoja de carga");
                var imp = new ImpresorDocumentos(TipoImpresionBehaviorEnum.HojaCarga, ImpresionHojaCargaBehavior.GetDictionary(fila.Serie, fila.Numero), "Solrelor", this.ToString());
                // Prints directly to the printer stored in the loader's settings rather than
                // showing a dialog.
                imp.Imprimir(false, false, false, imp.Loader.PrinterSettings.PrinterSettings.PrinterName);
                // Marks the sheet as printed; single quotes in the series are doubled, and exactly
                // one affected row counts as success.
                if (OAS.Uow.BasesDeDatos.ExecuteSql($"UPDATE Hoja_carga_cabecera SET Impreso=1 FROM Hoja_carga_cabecera WHERE Serie='{fila.Serie.Replace("'", "''")}' AND Numero={fila.Numero}") != 1)
                {
                    MessageBox.Show("No se ha podido marcar la hoja de carga como impresa.", "Atención");
                }
                else
                {
                    // se cambia el dataItem
                    fila.impreso = true;
                    // se busca en la lista de la cabecera porque ahí no se cambia automáticamente
                    if (Model.ColDatos.Any(x=>x.Serie==fila.Serie && x.Numero==fila.Numero))
                    {
                        Model.ColDatos.FirstOrDefault(x => x.Serie == fila.Serie && x.Numero == fila.Numero).impreso = true;
                    }
                }

                OASView.SetStatusBar("");
            }
            else
            {
                MessageBox.Show("Seleccione una hoja de carga para imprimir.", "Atención");
            }
        }

        private void chkBultosJustosEnConsulta_Checked_UnChecked(object sender, RoutedEventArgs e)
        {
            // Saved under this.Name, the key the constructor reads when it restores the checkbox.
            Funciones.SaveSetting("Solrelor",
            this.Name, "chkBultosJustosEnConsulta",
            chkBultosJustosEnConsulta.IsChecked.ToBool().ToString());
        }
    }
}
