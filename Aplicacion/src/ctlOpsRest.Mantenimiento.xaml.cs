/*
 * Implements the production-order (OP) maintenance screen as a WPF user control that a presenter
 * backs. The presenter loads, creates or duplicates the OP, and this code then moves the shared
 * ESTADO flag between NULO, NUEVO, EDITANDO and CONSULTA and refreshes the tabs, panels and
 * enabled controls to match. Every editing path follows the same sequence: reset the operation
 * scaffold, start a fresh closure, set EDITANDO, ask the presenter to refresh, then run
 * OperacionesDespuesDeRefreshEntity. An OP can also be created from a linked order line, either
 * straight away or later from IniciaDatos using serie, number and line stored by a constructor.
 * Grid-selection helpers turn the list or the loaded record into serie/number keys.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Presenters;
using Aplicacion.Views;
using Globales;
using GlobalesClientes;
using Infragistics.Controls.Barcodes;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Selection;
using MailKit;
using Microsoft.Web.WebView2.Core;
using Seagull.BarTender.Print;

namespace Aplicacion
{
    public partial class ctlOpsRest : UserControl, IOps, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl,
        IMenuAccesosDirectos, IBotonPowerBI, IFirmar, IFirmarDigitalmente, IExportarPdftoPath, IProgresoConsulta,
        IFormLayoutCampos
    {
        #region "Constructores"
        /// <summary>
        /// InitializeComponent runs first so the named controls exist before anything touches them.
        /// The presenter is built from this view before the query and field-layout setup and before
        /// the Duplicated subscription, all of which go through it. A record is opened right away
        /// only when both serie and numero are supplied; otherwise the control starts with nothing
        /// loaded.
        /// </summary>
        public ctlOpsRest(Globales.TipoPantllaOpOSat tipo = Globales.TipoPantllaOpOSat.Ordenes_produccion, string serie = null, long? numero = null)
        {
            InitializeComponent();

            tipoOpOSat = tipo;
            // The screen starts in the empty NULO state; NuevoOp, the edit paths and the
            // Duplicated handler move it on from here.
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NULO);
            this.Presenter = new OpsRestPresenter(this);

            IniciarConsulta();
            IniciarDisenoCampos();

            // After the presenter reports a duplicate, the copy is shown as a consulted record.
            // The flag is assigned directly as CONSULTA, the documentation panel is pointed at the
            // copy's Id, serie and number, the key fields are re-enabled, and the view jumps to
            // the detail tab (index 1).
            this.Presenter.Duplicated += () =>
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
                if (PanelDocumentacion != null)
                {
                    PanelDocumentacion.Codigo_unique = Presenter.Op.Id;
                    PanelDocumentacion.Codigo_serie = Presenter.Op.Fk_serie;
                    PanelDocumentacion.Codigo_numero = Presenter.Op.Numero;
                }
                cboCentro.IsEnabled = true;
                cboSerie.IsEnabled = true;
                lngNumero.IsEnabled = true;
                RefrescaCalidadUC();
                RefrescaContextos();
                RefrescaActivaDesactiva();
                SaltaAPanelSegunEstado();
                this.TabGeneral.SelectedIndex = 1;
            };

            // When this general parameter is set, both buttons that create and delete the lot
            // preselection for non-raw-material components are hidden for the whole life of the
            // control.
            if (OAS.ParametrosGenerales.Ops_no_borrar_lotes_mat_prima_enos.ToBool())
            {
                btnCrearPreseleccionLotesNoMatPrima.Visibility = Visibility.Collapsed;
                btnBorrarPreseleccionLotesNoMatPrima.Visibility = Visibility.Collapsed;
            }
            RefrescaActivaDesactiva();

            // Both values are needed. A null numero or an empty serie skips the direct load, and
            // the chained constructor below relies on that by passing neither.
            if (!string.IsNullOrEmpty(serie) && numero.HasValue)
            {
                EditarPorSerieNumero(serie, numero.Value);
            }
        }

        /// <summary>
        /// Any state other than 0 shows the AppStarting cursor, and 0 restores the arrow. It sets
        /// the global override, so the cursor applies to the whole application until it is reset;
        /// Duplicar wraps its work between 1 and 0.
        /// </summary>
        private void setCursor(int state)
        {
            if (state == 0)
            {
                Mouse.OverrideCursor = Cursors.Arrow;
            }
            else
            {
                Mouse.OverrideCursor = Cursors.AppStarting;
            }
        }

        /// <summary>
        /// Para crear un OP desde un SAT esta es la manera de hacerlo.
        /// </summary>
        public ctlOpsRest(string Serie, long Numero, short Linea) :
        
        this(Globales.TipoPantllaOpOSat.Ordenes_produccion)
        {
            // By this point the chained constructor has already run with no serie, so nothing is
            // loaded. These values are only stored here; IniciaDatos later finds all three set and
            // calls CreacionOpDesdePedido.
            aux_serie = Serie;
            aux_numero = Numero;
            aux_linea = Linea;
        }

        /// <summary>
        /// Para crear un OP desde peticion de extension de solicitud de material en SAT.
        /// </summary>
        public void CreacionOpDesdePedido(string Serie, long Numero, short Linea)
        {
            BelteFen.ApiResp<BelteFen.OpPedidoEnlazadoDto> respuesta;

            // If the API reports an error or returns no value, each literal it sent is queued and
            // all are shown together. The method then returns without creating or changing any OP.
            respuesta = OAS.Uow.Op.PedidoEnlazado(Serie, Numero, Linea);
            if (respuesta.Error || respuesta.Value == null)
            {
                foreach (var aux in respuesta.LiteralList)
                {
                    Extensions.LiteralManager.LiteralList.Add(aux.LiteralMessage, aux.Type);
                }
                MyAppCommands.ShowAllMessages();
                return;
            }
            LineaPedidoVenta = respuesta.Value;
            var peticion = respuesta.Value;
            // NuevoOp runs before any field is copied, so a blank OP in NUEVO state receives the
            // order's article, quantity, date, centre, customer and technical sheet. A null
            // quantity becomes 0 through GetValueOrDefault.
            NuevoOp();
            this.Presenter.Op.Fk_articulo = LineaPedidoVenta.Fk_articulo;
            this.Presenter.Op.Cantidad = LineaPedidoVenta.Cantidad.GetValueOrDefault();
            this.Presenter.Op.Fecha = peticion.Fecha_hora;
            this.Presenter.Op.Fk_centro = peticion.Fk_centro;
            this.Presenter.Op.Fk_persona = peticion.Codigo_cliente;
            this.Presenter.Op.Fk_ped_venta_linea = LineaPedidoVenta.Id;
            this.Presenter.Op.Fk_ficha_tecnica = LineaPedidoVenta.Fk_ficha_tecnica;
            //Forçar lligar cambi ficha tecnica
            this.uCArticuloDescripcion1_CodigoArticuloLostKeyboardFocus(null, null);

            // The order's reference fields (id, serie, number, line and internal notes) go onto
            // _DatoActivo, and RefrescaSeriePedidoNumeroLinea is then called on the same object.
            this._DatoActivo.Fk_ped_venta_linea = LineaPedidoVenta.Id;
            this._DatoActivo.Ped_venta_serie = LineaPedidoVenta.Serie;
            this._DatoActivo.Ped_venta_numero = LineaPedidoVenta.Numero;
            this._DatoActivo.Ped_venta_linea = LineaPedidoVenta.Linea;
            this._DatoActivo.Ped_venta_Observaciones_internas = peticion.Notas_internas;
            this._DatoActivo.RefrescaSeriePedidoNumeroLinea();
            RefrescaContextos();
            // Clearing the stored values makes the condition in IniciaDatos false from now on,
            // because aux_numero is null, so a later IniciaDatos call does not create the OP a
            // second time.
            aux_serie = "";
            aux_numero = null;
            aux_linea = null;

            RefrescaDatosAuxiliaresFichaTecnica();
        }
        #endregion

        #region "Paneles, Tabs, Estadis, etc"
        /// <summary>
        /// This stays null until addPanelesGraficos assigns it, which is why every use below checks
        /// for null first.
        /// </summary>
        public Aplicacion.Controls.ctlControlDocumentacion PanelDocumentacion { set; get; }

        public GlobalesClientes.ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => GlobalesClientes.ControlAccesoDirectoEnum.PantallaOps;

        /// <summary>
        /// Agrega los paneles con control de docs y los gráficos de estadísticas
        /// </summary>
        private void addPanelesGraficos()
        {
            try
            {
                // Three panes are built up front (documentation, produced OPs, planned OPs). Any
                // of them already docked in TabEstadisticas is made visible and reused instead,
                // and only the missing ones are added, so calling this again does not duplicate
                // panes.
                var cPaneG1 = new Infragistics.Windows.DockManager.ContentPane();
                cPaneG1.AllowClose = true;
                cPaneG1.AllowDocking = true;
                // PanelDocumentacion starts at the newly created control and is switched to the
                // existing one when an existing documentation pane is reused.
                PanelDocumentacion = new Controls.ctlControlDocumentacion();
                cPaneG1.Content = PanelDocumentacion;
                ((Controls.ctlControlDocumentacion)cPaneG1.Content).SerieTipoDoc = "OP";
                cPaneG1.TabHeader = "Control documentación";
                cPaneG1.IsPinned = false;

                var cPaneG2 = new Infragistics.Windows.DockManager.ContentPane();
                cPaneG2.AllowClose = true;
                cPaneG2.AllowDocking = true;
                cPaneG2.Content = new ctlGraficosOPUnidadesProducidas();
                cPaneG2.TabHeader = "OP Producidas";
                cPaneG2.IsPinned = false;

                var cPaneG3 = new Infragistics.Windows.DockManager.ContentPane();
                cPaneG3.AllowClose = true;
                cPaneG3.AllowDocking = true;
                cPaneG3.Content = new ctlGraficosOPPrevisiones();
                cPaneG3.TabHeader = "OP Previstas";
                cPaneG3.IsPinned = false;

                bool existeG2 = false;
                bool existeG3 = false;
                bool existeDoc = false;
                // Only placeholders that currently hold a pane are checked; a placeholder whose
                // Pane is null is skipped.
                var listActivos = OASView.principal.TabEstadisticas.Items.OfType<Infragistics.Windows.DockManager.ContentPanePlaceholder>()
                    .Select(paneholder => paneholder.Pane).Where(pane => pane != null);
                foreach (var a in listActivos)
                {
                    if (a.Content is ctlGraficosOPUnidadesProducidas)
                    {
                        a.Visibility = Visibility.Visible;
                        existeG2 = true;
                    }
                    if (a.Content is ctlGraficosOPPrevisiones)
                    {
                        a.Visibility = Visibility.Visible;
                        existeG3 = true;
                    }
                    if (a.Content is Controls.ctlControlDocumentacion)
                    {
                        a.Visibility = Visibility.Visible;
                        // When an existing documentation pane is reused, the new control built
                        // above is dropped and the panel reference follows the pane already on
                        // screen.
                        PanelDocumentacion = (Controls.ctlControlDocumentacion)a.Content;
                        existeDoc = true;
                    }
                }
                if (!existeDoc)
                    OASView.principal.TabEstadisticas.Items.Add(cPaneG1);
                if (!existeG2)
                    OASView.principal.TabEstadisticas.Items.Add(cPaneG2);
                if (!existeG3)
                    OASView.principal.TabEstadisticas.Items.Add(cPaneG3);

            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region "Interfaz"
        void IFormControl.IniciaDatos()
        {
            // If the stored setting is missing or does not parse as a date, it is seeded with a
            // fixed start date so that later readers of this setting always find one.
            if (!Globales.Extensores.ToDateTimeNullable(Globales.Funciones.GetSetting("PC", "Op", "Planif_fecha_ultima_consulta", "")).HasValue)
            {
                Globales.Funciones.SaveSetting("PC", "Op", "Planif_fecha_ultima_consulta", new DateTime(2022, 1, 1).ToString());
            }

            // The priority-update grid is shown only to users whose centre is 0; users tied to a
            // centre do not see it.
            grdActualizarPrioridad.Visibility = (OAS.Usuari.Fk_centro == 0) ? Visibility.Visible : Visibility.Collapsed;
            OASView.principal.GrupoOpcionesOp.Visibility = Visibility.Visible;
            this.RefrescaContextos();
            // This consumes an order line stored by the serie/number/line constructor;
            // CreacionOpDesdePedido clears the stored values afterwards.
            if (aux_serie.HasValue() && aux_numero.HasValue && aux_linea.HasValue)
            {
                CreacionOpDesdePedido(aux_serie, aux_numero.ToLong(), aux_linea.ToShort());
            }
        }

        public void SetBBValue(bool EstaBuscando)
        {
            // Marks the filter panel as busy while a search runs, and clears the mark when the
            // search ends.
            filtros.Ocupado = EstaBuscando;
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
        }

        public void Busqueda()
        {
            this.BuscarAsync();
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        /// <summary>
        /// Crea un nuevo registro para insertar nuevos datos
        /// </summary>
        public void NuevoOp()
        {
            // The operation scaffold is reset, the presenter's object renewed and operator fields
            // cleared, then a closure with its own new Guid is created. The view switches to the
            // detail tab and header pane before entering NUEVO and refreshing which controls are
            // enabled.
            NuevaEscandalloOperacion();

            this.Presenter.NuevoObjeto();
            this.LimpiaCamposOperario();
            CierreActivo = new BelteFen.Op_cierresDto();
            CierreActivo.Id = System.Guid.NewGuid();

            this.RefrescaContextos();
            cboCentro.IsEnabled = true;
            cboSerie.IsEnabled = true;
            lngNumero.IsEnabled = true;
            this.TabGeneral.SelectedIndex = 1;
            MuestraPanel(paneCabecera);

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            RefrescaActivaDesactiva();
            CierreActivoBloquearDesbloquear(true);
            OAS.ComboCentroActivaDesactivaValor(cboCentro);
            // Focus goes to the centre combo only if ComboCentroActivaDesactivaValor left it
            // enabled; otherwise it goes to the serie combo.
            if (cboCentro.IsEnabled)
                PutFocusOnControl(cboCentro);
            else
                PutFocusOnControl(cboSerie);
            if (PanelDocumentacion != null)
            {
                // The documentation panel is detached from any record by using sentinel keys: the
                // minimum long for the number, an empty serie and an empty Guid.
                PanelDocumentacion.Codigo_numero = long.MinValue;
                PanelDocumentacion.Codigo_serie = string.Empty;
                PanelDocumentacion.Codigo_unique = Guid.Empty;
            }
            // The previous-article, centre label and previous-quantity trackers are reset so that
            // values from an earlier OP do not carry into the new one.
            ArticuloAnterior = "";
            lblCentroHabitual.Text = "Centro habitual: ";
            CantidadAnterior = 0;

            this._DatoActivo.PuedeCerrar = true;
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Cancelling replaces the object with a fresh one, returns to the list tab (index 0)
            // and sets NULO, then Refresca updates the controls for the empty state.
            this.Presenter.NuevoObjeto();
            this.TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            Refresca();
        }

        /// <summary>
        /// Refreshes contexts, raises the state-change notification, then updates enablement and
        /// editability. It ends by showing the closed quantity as the sum of all closures; for
        /// closures of 10 and 5.5 the field shows 15.5, and with no closures it shows 0.
        /// </summary>
        private void Refresca()
        {
            RefrescaContextos();
            ESTADO.EstadoCambiado();
            RefrescaActivaDesactiva();
            RefrescaPuedeEditar();
            dblCantidad_cerrada.Value = _DatoActivo.Op_cierres.Sum(x => x.Cantidad);
        }

        /// <summary>
        /// Crea un nuevo registro para insertar nuevos datos
        /// </summary>
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoOp();
        }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            // Acts only on a real data row, not the filter row. An empty Id skips the presenter
            // call, but the state still becomes NUEVO and the lot proposal is still updated. The
            // previous article is then read from whatever _DatoActivo holds afterwards.
            setCursor(1);
            if (xamDataGrid1.ActiveRecord is DataRecord && !(xamDataGrid1.ActiveRecord is FilterRecord))
            {
                BelteFen.V_OpConsultaDto nuevoObj = (xamDataGrid1.ActiveRecord as DataRecord).DataItem as BelteFen.V_OpConsultaDto;
                if (nuevoObj.Id != Guid.Empty)
                {
                    this.Presenter.DuplicarById(nuevoObj.Id);
                }
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
                ActualizaPropuestaLote();
            }
            setCursor(0);
            ArticuloAnterior = _DatoActivo.Fk_articulo;
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            // With no data row active, the main Edit button is disabled instead. ArticuloAnterior
            // is assigned from _DatoActivo in both cases.
            if (xamDataGrid1.ActiveRecord is DataRecord && !(xamDataGrid1.ActiveRecord is FilterRecord))
            {
                BelteFen.V_OpConsultaDto nuevoObj = (xamDataGrid1.ActiveRecord as DataRecord).DataItem as BelteFen.V_OpConsultaDto;
                if (nuevoObj.Id != Guid.Empty)
                {
                    EditarPorCodigo(nuevoObj.Id);
                }
            }
            else
            {
                OASView.principal.btnEditar.IsEnabled = false;
            }
            ArticuloAnterior = _DatoActivo.Fk_articulo;
        }

        /// <summary>
        /// On the list tab with the main grid shown, a multi-selection returns every selected row
        /// in grid order (rows at index 4 and 1 come back as 1 then 4), without the serie/number
        /// check. Otherwise the active row is used, and only if its serie is non-empty and its
        /// number positive. On the detail tab the loaded OP is used under the same check. In every
        /// other case the result is null.
        /// </summary>
        private List<BelteFen.SerieNumero> GetListaSerieNumeroGridSelectedSegunTab()
        {
            if (TabGeneral.SelectedIndex == 0)//pestaña maestro
            {
                if (tabItemConsultas.SelectedItem == tabGridPrincipal)
                {
                    if (xamDataGrid1.SelectedItems.Count() > 1)
                    {
                        return xamDataGrid1.SelectedItems.Select(x => x as DataRecord).OrderBy(x => x.Index).Select(x => x.DataItem as BelteFen.V_OpConsultaDto).Select(x => new BelteFen.SerieNumero() { SerieTipoDoc = "OP", Serie = x.Fk_serie, Numero = x.Numero }).ToList();
                    }
                    if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                    {
                        BelteFen.V_OpConsultaDto o = (xamDataGrid1.ActiveRecord as DataRecord).DataItem as BelteFen.V_OpConsultaDto;
                        if (o.Fk_serie != "" && o.Numero > 0)
                        {
                            return (new List<BelteFen.SerieNumero>
                                        {
                                            new BelteFen.SerieNumero { SerieTipoDoc = "OP", Serie = o.Fk_serie, Numero = o.Numero },
                                        });
                        }
                        else
                            return null;
                    }
                }
            }
            else//si estamos en la pestaña detalle
            {
                if (_DatoActivo.Fk_serie != "" && _DatoActivo.Numero > 0)
                {
                    return (new List<BelteFen.SerieNumero>
                                {
                                    new BelteFen.SerieNumero { SerieTipoDoc = "OP", Serie = _DatoActivo.Fk_serie, Numero = _DatoActivo.Numero },
                                });
                }
                else
                    return null;
            }

            return null;
        }

        /// <summary>
        /// Single-record version of the helper above. It ignores multi-selection and the inner
        /// query tab, and leaves SerieTipoDoc unset on the result.
        /// </summary>
        private BelteFen.SerieNumero GetSerieNumeroGridSelectedSegunTab()
        {
            if (TabGeneral.SelectedIndex == 0)//pestaña maestro
            {
                if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    BelteFen.V_OpConsultaDto o = (xamDataGrid1.ActiveRecord as DataRecord).DataItem as BelteFen.V_OpConsultaDto;
                    if (o.Fk_serie != "" && o.Numero > 0)
                    {
                        return ((new BelteFen.SerieNumero
                        {
                            Serie = o.Fk_serie,
                            Numero = o.Numero
                        }));
                    }
                    else
                        return null;
                }
            }
            else//si estamos en la pestaña detalle
            {
                if (_DatoActivo.Fk_serie != "" && _DatoActivo.Numero > 0)
                {
                    return ((new BelteFen.SerieNumero
                    {
                        Serie = _DatoActivo.Fk_serie,
                        Numero = Convert.ToInt64(_DatoActivo.Numero)
                    }));
                }
                else
                    return null;
            }

            return null;
        }

        /// <summary>
        /// Follows the shared editing sequence, then sets the label button from the loaded state
        /// before the post-refresh steps run.
        /// </summary>
        public void EditarPorCodigo(Guid Id)
        {
            NuevaEscandalloOperacion();

            CierreActivo = new BelteFen.Op_cierresDto();
            CierreActivo.Id = System.Guid.NewGuid();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
            Presenter.RefreshEntitatById(Id);
            SetbtnVisibleEtiquetas();
            OperacionesDespuesDeRefreshEntity();
        }

        public void SetbtnVisibleEtiquetas()
        {
            // The button is visible only for closed OPs. It turns green with the "visible" text
            // when Visible_etiquetas is true and red otherwise; for every other state it is
            // collapsed.
            if (Globales.Extensores.ToInt(this._DatoActivo.Estado) == (int)BelteFen.EstadoOpEnum.Cerrada)
            {
                btnVisibleEtiquetas.Visibility = Visibility.Visible;

                if (this._DatoActivo.Visible_etiquetas.ToBool() == true)
                {
                    btnVisibleEtiquetas.Content = "Visible para generar etiquetas";
                    btnVisibleEtiquetas.Style = (Style)this.FindResource("RoundedButtonGreen");
                }
                else
                {
                    btnVisibleEtiquetas.Content = "NO visible para generar etiquetas";
                    btnVisibleEtiquetas.Style = (Style)this.FindResource("RoundedButtonRed");
                }
            }
            else
            {
                btnVisibleEtiquetas.Visibility = Visibility.Collapsed;
            }
        }

        public void OperacionesDespuesDeRefreshEntity()
        {
            // The documentation panel is pointed at the presenter's OP whether or not a record was
            // actually loaded.
            if (PanelDocumentacion != null)
            {
                PanelDocumentacion.Codigo_unique = Presenter.Op.Id;
                PanelDocumentacion.Codigo_serie = Presenter.Op.Fk_serie;
                PanelDocumentacion.Codigo_numero = Presenter.Op.Numero;
            }
            // When a record is loaded, Refresca runs while the flag is still EDITANDO, and only
            // afterwards is CONSULTA set and the detail tab opened. When nothing is loaded the
            // state falls back to NULO.
            if (_DatoActivo != null)
            {
                Refresca();

                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
                RefrescaCalidadUC();
                this.TabGeneral.SelectedIndex = 1;
            }
            else
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            }
            // These steps run in both branches: contexts, label data, layout, jumping to the panel
            // for the state, locking the closure editor, the usual centre from the bill of
            // materials, and clearing the component grid's row style.
            RefrescaContextos();
            GetDatosEtiquetasPorArticuloOFichaTecnica();
            UpdateLayout();
            SaltaAPanelSegunEstado();
            CierreActivoBloquearDesbloquear(true);
            RefrescaCentroHabitualDeEscandallo();
            DataGridComponentes.FieldLayoutSettings.DataRecordPresenterStyle = null;

            // Runs even when no record was loaded, where the previous article is left null.
            ArticuloAnterior = _DatoActivo?.Fk_articulo;
        }

        /// <summary>
        /// Same sequence as EditarPorCodigo, except that DoEvents is called between the presenter
        /// refresh and the follow-up steps, and SetbtnVisibleEtiquetas is not called here.
        /// </summary>
        public void EditarPorSerieNumero(string Serie, long Numero)
        {
            NuevaEscandalloOperacion();

            CierreActivo = new BelteFen.Op_cierresDto();
            CierreActivo.Id = System.Guid.NewGuid();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
            Presenter.RefreshEntitatBySerienumero(Serie, Numero);
            Globales.Funciones.DoEvents();
            OperacionesDespuesDeRefreshEntity();
        }

        /// <summary>
        /// Hides the OP options group and releases the DataContext and presenter. Presenter is null
        /// afterwards, so this must be the last call made on the control.
        /// </summary>
        public void OnClose()
        {
            OASView.principal.GrupoOpcionesOp.Visibility = Visibility.Collapsed;
            this.DataContext = null;
            this.Presenter = null;
        }

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            RefrescaPuedeEditar();
        }
        #endregion

        /// <summary>
        /// The active operation, component and register start as empty DTO instances rather than
        /// null.
        /// </summary>
        private BelteFen.Op_operacionesDto _OpOperacionActiva = new BelteFen.Op_operacionesDto();
        private BelteFen.Op_operaciones_compDto _OpOperacionComponenteActiva = new BelteFen.Op_operaciones_compDto();
        private BelteFen.Op_operaciones_registroDto _OpOperacionRegistroActiva = new BelteFen.Op_operaciones_registroDto();

        /// <summary>
        /// Returns an empty collection when there is no closure or it has no lots. Visitor users do
        /// not get lots whose article is flagged as a supervisor product; lots with no article, or
        /// with no flag set, are kept.
        /// </summary>
        private ObservableCollection<BelteFen.Op_componentes_lotes_realDto> CierreActivoLotesRealesSegunUsuarioVisita
        {
            get
            {
                if (CierreActivo == null || CierreActivo.LotesReales == null)
                {
                    return new ObservableCollection<Op_componentes_lotes_realDto>();
                }
                if (OAS.Usuari.Usuario_visita)
                {
                    return CierreActivo.LotesReales.Where(x => x.Articulo?.Producto_supervisor != true).ToObservableCollection();
                }
                return CierreActivo.LotesReales.ToObservableCollection();
            }
        }

        /// <summary>
        /// This is the single state flag that all actions share. Some paths go through
        /// CambiaAEstado and others assign Flag directly, and the order of these calls decides
        /// which state is left in place.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, true, true, false, true, false);

        private string _busqueda = "";
        /// <summary>
        /// Holds the article of the OP last loaded, duplicated or edited; NuevoOp resets it to
        /// empty and the post-refresh step sets it to null when no record was loaded.
        /// </summary>
        private string ArticuloAnterior = "";
        private string FichaAnterior = "";

        // Firma digital por pestaña
        private readonly Dictionary<int, string> _firmaPestana = new Dictionary<int, string>();

        // Caché de filtros Odata por pestaña
        private readonly Dictionary<int, FiltroOData> _filtroPestana = new Dictionary<int, FiltroOData>();

        // Contador de registros visibles
        private readonly TextBlock txtNumReg = new TextBlock
        {
            VerticalAlignment = VerticalAlignment.Center,
            Foreground = Brushes.DimGray,
            Margin = new Thickness(0, 0, 14, 0)
        };

        // Barra de progreso de la carga de la lista
        private readonly ProgressBar pbCarga = new ProgressBar
        {
            Width = 180,
            Height = 10,
            Minimum = 0,
            Maximum = 1,
            Visibility = Visibility.Collapsed
        };

        /// <summary>
        /// Status text shown beside the load progress bar and the cancel button.
        /// </summary>
        private readonly TextBlock txtEstado = new TextBlock
        {
            VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(8, 0, 0, 0)
        };

        //Cancela la lectura (se queda lo que ya haya llegado).
        private readonly Button btnCancelarCarga = new Button
        {
            Content = "Cancelar",
            Height = 20,
            Padding = new Thickness(10, 0, 10, 0),
            Margin = new Thickness(8, 0, 0, 0),
            Visibility = Visibility.Collapsed,
            ToolTip = "Parar la carga: se queda lo recibido"
        };
    }
}
