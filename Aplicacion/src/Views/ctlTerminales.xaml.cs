/*
 * Maintains terminal records in a grid-and-form screen and, alongside each terminal, edits its TPV
 * configuration on a separate tab. A row picked in the grid loads the terminal through
 * _restColModel and its TPV configuration through OAS.Uow.TpvTerminales into the same form.
 * Guardar saves the terminal first and then the TPV configuration, which is written only when it
 * differs from what was loaded. IniciaDatos must run before editing starts, because it decides
 * whether the TPV tab is usable at all. _tpvOriginal and _tpvExiste are shared by the loading,
 * saving and removal paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Model;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter.Events;

namespace Aplicacion.Views
{
    /// <summary>
    /// Mantenimiento de terminales. Además de los campos propios del terminal, muestra y guarda
    /// la configuración TPV de cada terminal (el DTO `Tpv_terminales`).
    /// </summary>
    public partial class ctlTerminales : UserControl, IMantenimientos
    {
        /// <summary>
        /// Holds both the entity being edited and the collection shown in the grid. OnClose sets it
        /// to null, so no data method can run after closing.
        /// </summary>
        private RestColModelV2<TerminalesDto> _restColModel = null;
        private string _menuName = null;
        /// <summary>
        /// Set only by CargarPanelesTpv. While false, CargarTpv reads nothing, GuardarTpv writes
        /// nothing, and the TPV tab is hidden.
        /// </summary>
        private bool _tpvDisponible = false;
        /// <summary>
        /// True only when the server returned a stored configuration for the current terminal. It
        /// decides whether the remove button shows and which baseline GuardarTpv compares against.
        /// </summary>
        private bool _tpvExiste = false;
        /// <summary>
        /// Assigned in the constructor before InitializeComponent, so MenuName and AplicaSeguridad
        /// can rely on it.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO;

        // Lo que hay guardado en la base de datos para el terminal en edición. Sirve para saber
        // si de verdad hay cambios que guardar.
        private Tpv_terminalesDto _tpvOriginal = new Tpv_terminalesDto();

        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                this._menuName = value;
                // Changing the menu name notifies the state object, so toolbar state can be
                // recalculated.
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        public ctlTerminales()
        {
            // This local shadows the field until the next line copies it in.
            FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
            ESTADO.EsMantenimientoSimple = true;
            this.ESTADO = ESTADO;
            InitializeComponent();
            // BB is a named XAML element, so this must come after InitializeComponent.
            _restColModel = new RestColModelV2<TerminalesDto>(this.BB, OAS.Uow.Terminales);
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
            // This runs whether or not the delete succeeded, so the form always ends in new-record
            // state.
            NuevoDato();
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaExcel(this.xamDataGrid1, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(this.xamDataGrid1);
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        public void Enfoca()
        {
        }

        public void IniciaDatos()
        {
            // Panels load first so that _tpvDisponible is known before NuevoDato calls
            // CargarTpv(null).
            CargarPanelesTpv();
            NuevoDato();
            setDataContext();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            // Detaches the handlers and clears every data context so the grid and form stop
            // referring to this control's data. After this, _restColModel is null.
            _restColModel.OnClose();
            this.xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            this.cboTpvCentro.SelectionChanged -= cboTpvCentro_SelectionChanged;
            this.btnQuitarTpv.Click -= btnQuitarTpv_Click;
            this.BB.BusquedaClick -= BB_BusquedaClick;
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // The grid is unbound before the refresh and rebound afterwards to the refreshed
            // collection.
            this.xamDataGrid1.DataContext = null;
            _restColModel.RefreshColDatos(this.xamDataGrid1, null);
            this.ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");
            this.xamDataGrid1.DataContext = _restColModel.ColDatos;
            // Both edit panels stay disabled in query mode until a row is activated or a new
            // record is started.
            this.grdCampos.IsEnabled = false;
            this.grdTpv.IsEnabled = false;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // Page 0 means no paging progress, so the bar shows the grid's record count instead of
            // a page value.
            if (nPag == 0)
            {
                string registros = this.xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(registros);
                return;
            }
            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        #region Gestión de datos

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs recordActivatedEventArgs)
        {
            // Only data rows load a terminal; an active record that is not a data record leaves
            // the form unchanged.
            if (this.xamDataGrid1.ActiveRecord != null && this.xamDataGrid1.ActiveRecord.EsDataRecord())
            {
                TerminalesDto t = (TerminalesDto)((Infragistics.Windows.DataPresenter.DataRecord)this.xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(t);
                setDataContext();
                // The code field is locked for an existing terminal; only a new record lets it be
                // typed.
                this.txtCodigo.IsEnabled = false;
                this.grdCampos.IsEnabled = true;

                // The TPV panel is reloaded for this terminal's code, which resets _tpvOriginal
                // and _tpvExiste.
                CargarTpv(t.Codigo);
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                BB.MostrarEstado("EDITANDO");
            }
        }

        private void RefrescaCabecera()
        {
            if (this.xamDataGrid1.ActiveRecord.EsDataRecord())
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
            else
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            // The proposed code is taken from the cached OAS.colTerminales. This is why saving and
            // deleting refresh that list before calling NuevoDato.
            _restColModel.Entity.Codigo = OAS.colTerminales.GetNumeroLibre<Int16>("Codigo");
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
            this.txtCodigo.IsEnabled = true;
            this.grdCampos.IsEnabled = true;

            // Passing null resets the TPV panel to an empty configuration with _tpvExiste false,
            // without any server call.
            CargarTpv(null);
            this.txtDescripcion.Foco();
            setDataContext();
            BB.MostrarEstado("NUEVO");
        }

        private void setDataContext()
        {
            // The form binds to the current entity. It must be re-run after GetEntity or NewEntity
            // replaces that entity.
            this.grdCampos.DataContext = _restColModel.Entity;
        }

        private void GuardarDato()
        {
            // Only an empty code is rejected here. The message is queued and shown by
            // ShowAllMessages below.
            if (this.txtCodigo.Text == string.Empty)
                LiteralManager.LiteralList.AddError("Inserte un código de Entidad");
            else
            {
                // The code and the on-screen TPV values are captured before SaveEntity and passed
                // unchanged to GuardarTpv.
                Int16 codigo = _restColModel.Entity.Codigo;
                Tpv_terminalesDto tpv = LeerTpv();

                _restColModel.SaveEntity();

                // The TPV configuration is only written if the terminal itself saved without
                // errors.
                if (!LiteralManager.HasErrors())
                    GuardarTpv(codigo, tpv);

                // If either save queued an error, the form is left as it is, so the user can
                // correct it and retry.
                if (!LiteralManager.HasErrors())
                {
                    // A null result from GetAll becomes an empty list, so colTerminales is never
                    // null here.
                    OAS.colTerminales = (OAS.Uow.Terminales.GetAll() ?? Enumerable.Empty<TerminalesDto>()).ToList();
                    Busqueda();
                    NuevoDato();
                }
            }
            MyAppCommands.ShowAllMessages();
        }

        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                OAS.colTerminales = (OAS.Uow.Terminales.GetAll() ?? Enumerable.Empty<TerminalesDto>()).ToList();
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }

        #endregion

        #region Configuración TPV del terminal

        /// <summary>
        /// Carga en el combo los paneles disponibles.
        /// </summary>
        private void CargarPanelesTpv()
        {
            try
            {
                // Any failure here, including a null list, falls into the catch and disables TPV
                // handling for this screen.
                List<PanelTpvResumenDto> paneles = OAS.Uow.TpvTerminales.Paneles();
                // The first entry, with Id 0, stands for no panel. PonerTpv maps a null Fk_panel
                // to 0, and LeerTpv maps 0 back to null.
                List<PanelTpvResumenDto> items = new List<PanelTpvResumenDto>
                {
                    new PanelTpvResumenDto { Id = 0, Nombre = "(ninguno)" }
                };
                // Panels are sorted by name. Retired panels stay selectable but get a suffix, so a
                // terminal already linked to one still shows it.
                items.AddRange(paneles.OrderBy(p => p.Nombre).Select(p => new PanelTpvResumenDto
                {
                    Id = p.Id,
                    Nombre = p.Fecha_baja == null ? p.Nombre : p.Nombre + " (de baja)",
                    Fecha_baja = p.Fecha_baja
                }));
                cboTpvPanel.ItemsSource = items;
                _tpvDisponible = true;
            }
            catch (Exception)
            {
                // Si no se pueden leer los paneles, la pestaña TPV se oculta.
                _tpvDisponible = false;
            }
            this.tabTpv.Visibility = _tpvDisponible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Muestra en pantalla la configuración TPV del terminal y la deja de partida para
        /// poder comparar cuando se guarde.
        /// </summary>
        private void CargarTpv(Int16? codigo)
        {
            // The baseline is reset on every call, so values from a previously shown terminal
            // never carry over.
            _tpvOriginal = new Tpv_terminalesDto();
            _tpvExiste = false;

            if (_tpvDisponible && codigo != null)
            {
                try
                {
                    TerminalTpvDto existente = OAS.Uow.TpvTerminales.Terminal((Int16)codigo);
                    // A terminal with no stored configuration keeps the empty DTO and counts as
                    // not configured.
                    if (existente != null && existente.Configuracion != null)
                    {
                        _tpvOriginal = existente.Configuracion;
                        _tpvExiste = true;
                    }
                }
                catch (Exception ex)
                {
                    // After a read error the panel shows defaults and _tpvExiste stays false, just
                    // as for an unconfigured terminal.
                    LiteralManager.LiteralList.AddError("No se ha podido leer la configuración TPV del terminal: " + ex.Message);
                    MyAppCommands.ShowAllMessages();
                }
            }

            PonerTpv(_tpvOriginal);
            // The TPV panel is re-enabled on every load, even though Busqueda disables it.
            this.grdTpv.IsEnabled = true;
            this.btnQuitarTpv.Visibility = _tpvExiste ? Visibility.Visible : Visibility.Collapsed;
            this.txtEstadoTpv.Text = _tpvExiste
                ? "Configuración del TPV de este terminal. Se guarda con el botón Guardar."
                : "Este terminal todavía no tiene configuración TPV: se crea al guardar si rellenas algo.";
        }

        private void PonerTpv(Tpv_terminalesDto c)
        {
            // Out-of-range stored values fall back to the first option. For example, Presentacion
            // 5 shows index 0, and LeerTpv would then save 0.
            this.cboTpvPresentacion.SelectedIndex = c.Presentacion > 2 ? 0 : c.Presentacion;
            this.cboTpvModoPuesto.SelectedIndex = c.Modo_puesto > 1 ? 0 : c.Modo_puesto;
            this.cboTpvPanel.SelectedValue = c.Fk_panel ?? 0;

            this.cboTpvCentro.SelectedItem = c.Fk_centro == null ? null
                : OAS.colCentros.FirstOrDefault(x => x.Codigo == c.Fk_centro.Value);
            // With no centre selected, the almacén list is reset to all almacenes so that any
            // stored almacén can be found. With a centre, the list comes from
            // cboTpvCentro_SelectionChanged.
            if (this.cboTpvCentro.SelectedItem == null)
                this.cboTpvAlmacen.ItemsSource = OAS.colAlmacenes;
            // A code not in the current list selects nothing, and LeerTpv will then read it as
            // null.
            this.cboTpvAlmacen.SelectedItem = OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == c.Fk_almacen);

            // Cada serie se elige de su propia lista.
            this.cboTpvSerieFactura.SelectedItem = OAS.colSeriesFactVentaSimpl.FirstOrDefault(x => x.Serie == c.Serie_factura);
            // LeerTpv casts each series combo to the item type of the list it is filled from here.
            // A mismatch would make the cast yield null and save an empty series.
            this.cboTpvSerieFacturaRect.SelectedItem = OAS.colSeriesFactVentaSimpl.FirstOrDefault(x => x.Serie == c.Serie_factura_rectificativa);
            this.cboTpvSerieNominativa.SelectedItem = OAS.colSeriesFactVentaSimpl.FirstOrDefault(x => x.Serie == c.Serie_fs_nominativa);
            this.cboTpvSerieNominativaRect.SelectedItem = OAS.colSeriesFactVentaSimpl.FirstOrDefault(x => x.Serie == c.Serie_fs_nominativa_rectificativa);
            this.cboTpvSerieFactVenta.SelectedItem = OAS.colSeriesFacturasVentaActivas.FirstOrDefault(x => x.Serie == c.Serie_factura_venta);
            this.cboTpvSerieFactVentaRect.SelectedItem = OAS.colSeriesFacturasVentaActivas.FirstOrDefault(x => x.Serie == c.Serie_factura_venta_rectificativa);
            this.cboTpvSerieAlbaran.SelectedItem = OAS.colSeriesAlbaranesVenta.FirstOrDefault(x => x.Serie == c.Serie_albaran);
            this.cboTpvSerieAutoconsumo.SelectedItem = OAS.colSeriesAlbaranesVentaAutoconsumo.FirstOrDefault(x => x.Serie == c.Serie_albaran_autoconsumo);

            this.ucTpvClienteContado.PersonaCodigo = c.Fk_cliente_contado;
            this.ucTpvClientePuntual.PersonaCodigo = c.Fk_cliente_puntual;

            this.cboTpvMaquinaBalanza.SelectedValue = c.Fk_maquina_balanza;
            this.cboTpvMaquinaCobro.SelectedValue = c.Fk_maquina_cobro_automatico;

            this.txtTpvCaracterCajon.Text = c.Caracter_abrir_cajon;
            this.txtTpvImpresora.Text = c.Impresora_tickets;
            this.txtTpvImpresoraAlt.Text = c.Impresora_tickets_alt;
            this.txtTpvRutaImagen.Text = c.Ruta_imagen;

            this.chkTpvActivarBalanza.IsChecked = c.Activar_balanza_inicio;
            this.chkTpvCashdroWeb.IsChecked = c.Cashdro_mostrar_web;
            this.chkTpvTabletaFirma.IsChecked = c.Tableta_firma;
            this.chkTpvImprimirImpresora.IsChecked = c.Imprimir_impresora;
            this.chkTpvAlbaranTicket.IsChecked = c.Imprimir_albaran_ticket;
            this.chkTpvEditarTicket.IsChecked = c.Editar_modificar_ticket;
            this.chkTpvNoEstocs.IsChecked = c.No_mostrar_estocs;
            this.chkTpvCierreObligatorio.IsChecked = c.Cierre_caja_obligatorio;
            this.chkTpvSinAlmacen.IsChecked = c.Sin_almacen_o_parametrizado;
        }

        /// <summary>
        /// Recoge en un objeto lo que hay escrito en pantalla.
        /// </summary>
        private Tpv_terminalesDto LeerTpv()
        {
            // Id, Fk_terminal and Fk_empresa are not editable on screen, so they are copied from
            // the loaded baseline.
            return new Tpv_terminalesDto
            {
                Id = _tpvOriginal.Id,
                Fk_terminal = _tpvOriginal.Fk_terminal,
                Fk_empresa = _tpvOriginal.Fk_empresa,
                Presentacion = (byte)Math.Max(0, this.cboTpvPresentacion.SelectedIndex),
                Modo_puesto = (byte)Math.Max(0, this.cboTpvModoPuesto.SelectedIndex),
                Fk_panel = this.cboTpvPanel.SelectedValue is int p && p > 0 ? p : (int?)null,
                Fk_centro = (this.cboTpvCentro.SelectedItem as CentrosDto)?.Codigo,
                Fk_almacen = Texto((this.cboTpvAlmacen.SelectedItem as AlmacenesDto)?.Codigo),
                Serie_factura = Texto((this.cboTpvSerieFactura.SelectedItem as Series_facturas_venta_simplDto)?.Serie),
                Serie_factura_rectificativa = Texto((this.cboTpvSerieFacturaRect.SelectedItem as Series_facturas_venta_simplDto)?.Serie),
                Serie_fs_nominativa = Texto((this.cboTpvSerieNominativa.SelectedItem as Series_facturas_venta_simplDto)?.Serie),
                Serie_fs_nominativa_rectificativa = Texto((this.cboTpvSerieNominativaRect.SelectedItem as Series_facturas_venta_simplDto)?.Serie),
                Serie_factura_venta = Texto((this.cboTpvSerieFactVenta.SelectedItem as Series_facturas_ventaDto)?.Serie),
                Serie_factura_venta_rectificativa = Texto((this.cboTpvSerieFactVentaRect.SelectedItem as Series_facturas_ventaDto)?.Serie),
                Serie_albaran = Texto((this.cboTpvSerieAlbaran.SelectedItem as Series_albaranes_ventaDto)?.Serie),
                Serie_albaran_autoconsumo = Texto((this.cboTpvSerieAutoconsumo.SelectedItem as Series_albaranes_ventaDto)?.Serie),
                Fk_cliente_contado = Texto(this.ucTpvClienteContado.PersonaCodigo),
                Fk_cliente_puntual = Texto(this.ucTpvClientePuntual.PersonaCodigo),
                Fk_maquina_balanza = Texto(this.cboTpvMaquinaBalanza.SelectedValue?.ToString()),
                Fk_maquina_cobro_automatico = Texto(this.cboTpvMaquinaCobro.SelectedValue?.ToString()),
                Caracter_abrir_cajon = Texto(this.txtTpvCaracterCajon.Text),
                Impresora_tickets = Texto(this.txtTpvImpresora.Text),
                Impresora_tickets_alt = Texto(this.txtTpvImpresoraAlt.Text),
                Ruta_imagen = Texto(this.txtTpvRutaImagen.Text),
                Activar_balanza_inicio = this.chkTpvActivarBalanza.IsChecked == true,
                Cashdro_mostrar_web = this.chkTpvCashdroWeb.IsChecked == true,
                Tableta_firma = this.chkTpvTabletaFirma.IsChecked == true,
                Imprimir_impresora = this.chkTpvImprimirImpresora.IsChecked == true,
                Imprimir_albaran_ticket = this.chkTpvAlbaranTicket.IsChecked == true,
                Editar_modificar_ticket = this.chkTpvEditarTicket.IsChecked == true,
                No_mostrar_estocs = this.chkTpvNoEstocs.IsChecked == true,
                Cierre_caja_obligatorio = this.chkTpvCierreObligatorio.IsChecked == true,
                Sin_almacen_o_parametrizado = this.chkTpvSinAlmacen.IsChecked == true
            };
        }

        /// <summary>
        /// Guarda la configuración TPV del terminal. No se graba nada si los valores son
        /// los mismos que ya había.
        /// </summary>
        private void GuardarTpv(Int16 codigo, Tpv_terminalesDto tpv)
        {
            if (!_tpvDisponible)
                return;

            // When nothing is stored yet, the baseline is a fresh DTO. For example, a new terminal
            // whose TPV tab was left untouched matches it, and no configuration is created.
            Tpv_terminalesDto comparar = _tpvExiste ? _tpvOriginal : new Tpv_terminalesDto();
            if (MismosValores(tpv, comparar))
                return;

            try
            {
                OAS.Uow.TpvTerminales.Guardar(codigo, tpv);
            }
            catch (Exception ex)
            {
                // The message states that the terminal was saved, because GuardarTpv only runs
                // after a successful terminal save. The queued error also stops GuardarDato from
                // refreshing and resetting the form.
                LiteralManager.LiteralList.AddError("El terminal se ha guardado, pero su configuración TPV no: " + ex.Message);
            }
        }

        private void btnQuitarTpv_Click(object sender, RoutedEventArgs e)
        {
            // Without a stored configuration there is nothing to remove; the button is hidden in
            // that case anyway.
            if (!_tpvExiste)
                return;

            Int16 codigo = _restColModel.Entity.Codigo;
            frmMensajeGenerico carteles = new frmMensajeGenerico();
            MessageBoxResult res = carteles.PreguntaSiNo("Quitar configuración TPV",
                $"Se quitará la configuración TPV del terminal {codigo}. El terminal no se borra, pero el TPV no podrá vender en él hasta que se vuelva a configurar.",
                "Quitar", "Cancelar");
            // Anything other than OK, including closing the dialog, cancels the removal.
            if (res != MessageBoxResult.OK)
                return;

            try
            {
                OAS.Uow.TpvTerminales.Quitar(codigo);
                // Reloading from the server after removal updates _tpvExiste and the baseline,
                // which normally hides the button again.
                CargarTpv(codigo);
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("No se ha podido quitar la configuración TPV: " + ex.Message);
            }
            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Si se elige un centro, sólo se ofrecen sus almacenes.
        /// </summary>
        private void cboTpvCentro_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // Clearing the centre restores the full almacén list without touching the selected
            // almacén.
            CentrosDto centro = this.cboTpvCentro.SelectedItem as CentrosDto;
            if (centro == null)
            {
                this.cboTpvAlmacen.ItemsSource = OAS.colAlmacenes;
                return;
            }
            AlmacenesDto anterior = this.cboTpvAlmacen.SelectedItem as AlmacenesDto;
            this.cboTpvAlmacen.ItemsSource = OAS.colAlmacenes.Where(x => x.Fk_centro == centro.Codigo).ToList();
            // The previous almacén is kept only if it belongs to the new centre. For example, with
            // centre 3, an almacén whose Fk_centro is 3 stays selected and one with 5 is cleared.
            this.cboTpvAlmacen.SelectedItem = anterior != null && anterior.Fk_centro == centro.Codigo ? anterior : (AlmacenesDto)null;
        }

        /// <summary>Los campos de texto vacíos se guardan como null.</summary>
        private static string Texto(string s)
        {
            // For example, "  " becomes null and " A1 " becomes "A1", so blank fields and empty
            // strings are treated the same.
            return string.IsNullOrWhiteSpace(s) ? null : s.Trim();
        }

        private static bool MismosValores(Tpv_terminalesDto a, Tpv_terminalesDto b)
        {
            // Compares every public property by reflection, so properties added to the DTO are
            // included automatically. Id and Fk_terminal are skipped because a fresh DTO would
            // never match them.
            foreach (PropertyInfo p in typeof(Tpv_terminalesDto).GetProperties())
            {
                if (p.Name == nameof(Tpv_terminalesDto.Id) || p.Name == nameof(Tpv_terminalesDto.Fk_terminal))
                    continue;
                object va = p.GetValue(a);
                object vb = p.GetValue(b);
                // Strings are normalised through Texto on both sides, so null and "" count as
                // equal and do not trigger a save.
                if (va is string sa) va = Texto(sa);
                if (vb is string sb) vb = Texto(sb);
                // object.Equals compares boxed numbers, booleans and nullables by value. The first
                // difference found ends the comparison.
                if (!object.Equals(va, vb))
                    return false;
            }
            return true;
        }

        #endregion
    }
}
