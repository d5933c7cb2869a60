/*
 * Opens a document picked in the query grids for editing and decides which of its quantity fields
 * may be changed. It also builds the analysis-parameter panel, offers template prices from a
 * context menu, and moves keyboard focus between the docked panes. A grid double click or shortcut
 * calls EditarObjeto(). That method reads the selected SerieNumero from the active tab and sends
 * "AV" documents to EditarSalida. Every other document goes to EditarObjeto(sernum), which creates
 * a blank entity of the matching type, reloads it, switches to the edit tab and locks or unlocks
 * fields. getParametros then copies the parameter controls' values into the model. Shared state is
 * Model.Entitat, ESTADO.Flag, the Aux_* previous values used to detect real selection changes, and
 * the children of stackParametros.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Policy;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

using BelteFen;
using Globales;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DockManager;
using Aplicacion.Clases;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Properties;
using MilaRo.Library;
using GlobalesClientes;
using System.Threading;
using System.Net.Sockets;
using EasyBascula;
using Aplicacion.ViewModels;
using System.Drawing.Imaging;
using Aplicacion.Views;
using System.Windows.Threading;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlBascula.xaml
    /// </summary>
    public partial class ctlBascula : UserControl, IAlbaranesCosecha, IFormDatos, IFormControlBarraPrincipal, IBotonExportarCubo, IBotonPowerBI, IMenuAccesosDirectos, IActMasiva, IFirmarDigitalmente, IDeca
    {
        #region Datagrid

        private void EditarObjeto(SerieNumero sernum)
        {
            // When EsConsultaCosechas accepts the active panel, the model builds the harvest note
            // from the view data, and the later branches run only for panels it rejects.
            if (EsConsultaCosechas(PANEL_ACTIVO))
            {
                Model.NuevoAlbaranCosechaDesdeVW(sernum.SerieTipoDoc, sernum.Serie, sernum.Numero);
            }
            else if (PANEL_ACTIVO == TipoPanelActivo.Consulta_Cosechas_Firmas)
            {
                NuevoDato(TipoObjBascula.Cosecha);
            }
            else if (PANEL_ACTIVO == TipoPanelActivo.Consulta_Ventas)
            {
                NuevoDato(TipoObjBascula.Venda);
            }
            else if (PANEL_ACTIVO == TipoPanelActivo.Consulta_Compras)
            {
                NuevoDato(TipoObjBascula.Compra);
            }
            else
            {
                // Any other panel reuses the TipoObj already held by the current entity, cast to
                // TipoObjBascula, to create the blank object.
                NuevoDato((TipoObjBascula)Model.Entitat.TipoObj);
            }

            // The state stays Consulta while the farm selectors are cleared and the entity
            // reloaded, and becomes Edicion only after the parameter panel has been rebuilt.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.Consulta;

            // Both the farm code and its id are cleared on all four farm selectors, so none of
            // them keeps a value from the previously shown record.
            ucFinca1.FincaCodigo = null;
            ucFinca2.FincaCodigo = null;
            ucFinca3.FincaCodigo = null;
            ucFinca4.FincaCodigo = null;

            ucFinca1.Id_fincaCodigo = null;
            ucFinca2.Id_fincaCodigo = null;
            ucFinca3.Id_fincaCodigo = null;
            ucFinca4.Id_fincaCodigo = null;

            Model.RefreshEntity(sernum.SerieTipoDoc, sernum.Serie, sernum.Numero);

            // Only a move away from tab 0 is forced, to tab 1; if another tab is already selected
            // it stays selected.
            if (TabControl1.SelectedIndex == 0)
            {
                TabControl1.SelectedIndex = 1;
            }


            // Focus goes to whichever weight is missing: gross-with-tare set and tare empty
            // focuses the tare, and the reverse focuses gross-with-tare. With both set or both
            // empty, focus is left unchanged.
            if (((Model.Entitat.Cantidad_con_tara != null) && (Model.Entitat.Cantidad_tara == null)))
            {
                dblCantidadTara.Foco();
            }
            else if (((Model.Entitat.Cantidad_con_tara == null) && (Model.Entitat.Cantidad_tara != null)))
            {
                dblCantidadConTara.Foco();
            }

            refreshStackParametros(Model.Tipo_seccion);
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.Edicion;
            WebCamVM.CanActivateWebCam = true;
            paneLineaCantidades.IsEnabled = true;

            // A Pendiente status unlocks the quantity fields and any other status locks them. For
            // TipoObj 0 this choice is replaced just below.
            if (this.Model.Entitat.Fk_estado == (int)AlbaranesCosechaEstado.Pendiente)
            {
                ActivaDesactivaCamposCopageContrato(true);
            }
            else
            {
                ActivaDesactivaCamposCopageContrato(false);
            }

            if (Model.Entitat.TipoObj == 0)
            {

                ApiResp<AlbLiqEstadoValidacionDto> resul = OAS.Uow.AlbaranesCosecha.GetEstadoValidacion(sernum.Serie, sernum.Numero);

                bool documentoFirmadoDigitalmente;

                // The signature lookup runs only when the note is not a contract with a gross
                // quantity and the validation call failed or reported EnCopage false. Otherwise
                // the note counts as signed and the fields stay locked. Example: a contract with
                // gross 1200 is locked at once, while a non-contract whose validation returned an
                // error is locked only if the "AL" document is signed.
                if ((Model.Entitat.Contrato.ToBool() && Model.Entitat.Cantidad_bruta.HasValue == true) == false && (resul.Error || resul.Value?.EnCopage == false))
                {
                    documentoFirmadoDigitalmente = OAS.DocumentoFirmadoDigitalmente("AL", Model.Entitat.Serie, Model.Entitat.Numero.ToLong());
                }
                else
                {
                    documentoFirmadoDigitalmente = true;
                }

                // The fields are unlocked only when the document is not signed.
                ActivaDesactivaCamposCopageContrato(!documentoFirmadoDigitalmente);
            }
        }

        /// <summary>
        /// Enables or disables the warehouse, lot, container, package count, the four quantity
        /// editors and the article together. It is used both for the status and signature locking
        /// and for the Shift+Tab password override.
        /// </summary>
        private void ActivaDesactivaCamposCopageContrato(bool Activar_True_Desactivar_False)
        {
            ucAlmacen.IsEnabled = Activar_True_Desactivar_False;
            txtLote.IsEnabled = Activar_True_Desactivar_False;
            cboEnvase.IsEnabled = Activar_True_Desactivar_False;
            lngBultos.IsEnabled = Activar_True_Desactivar_False;
            dblCantidadConTara.IsEnabled = Activar_True_Desactivar_False;
            dblCantidadTara.IsEnabled = Activar_True_Desactivar_False;
            dblCantidadBruta.IsEnabled = Activar_True_Desactivar_False;
            dblCantidadNeta.IsEnabled = Activar_True_Desactivar_False;
            ucArticulo.IsEnabled = Activar_True_Desactivar_False;
        }

        /// <summary>
        /// Entry point for double clicks and shortcuts. An empty selection does nothing, and "AV"
        /// documents return before getParametros, so the parameter values are copied into the model
        /// only for the other document types.
        /// </summary>
        private void EditarObjeto(bool forzarAGridsConsulta = false)
        {
            SerieNumero sernum = GetSerieNumeroGridSelectedSegunTab(forzarAGridsConsulta);

            if (sernum == null)
            {
                return;
            }
            if (sernum.SerieTipoDoc == "AV")
            {
                EditarSalida(sernum.Serie, sernum.Numero);
                return;
            }
            EditarObjeto(sernum);
            getParametros();
        }

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // If the sender is not a XamDataGrid the harvest grid is checked. The edit-related
            // toolbar buttons are enabled only when OAS.EsDataRecord accepts the active record.
            if (OAS.EsDataRecord((sender as XamDataGrid ?? DataGridCosechas).ActiveRecord))
            {
                OAS.BotonesBarraPrincipal(true, false, true, false, false, true);
            }
            else
            {
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
            }
        }

        private void DataGridVentasLineas_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Same toolbar rule as the harvest grid, applied to the active record of the sales
            // lines grid.
            if (OAS.EsDataRecord(DataGridVentasLineas.ActiveRecord))
            {
                OAS.BotonesBarraPrincipal(true, false, true, false, false, true);
            }
            else
            {
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
            }
        }

        private void DataGridComprasLineas_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Same toolbar rule, applied to the active record of the purchase lines grid.
            if (OAS.EsDataRecord(DataGridComprasLineas.ActiveRecord))
            {
                OAS.BotonesBarraPrincipal(true, false, true, false, false, true);
            }
            else
            {
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
            }
        }

        #endregion

        #region Eventos de controles
        private void cboSeccion_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs selectionChangedEventArgs)
        {
            // An empty section type or a missing entity skips everything, including the update of
            // Aux_SeccionAnterior.
            if (Model.Tipo_seccion != "" && Model.Entitat != null)
            {
                refreshStackParametros(Model.Tipo_seccion);
                // The price menu is rebuilt only when the section really differs from the last
                // recorded one and a campaign is set, because the template lookup needs both.
                if (Extensores.ToInt(Aux_SeccionAnterior) != Model.Entitat.Fk_seccion.ToInt())
                {
                    if (Model.Entitat.Fk_campaña != null)
                    {
                        RefrescaMenuPreciosCampaña();
                    }
                }
                // The current section is stored on every handled change, so the next comparison is
                // against the latest value.
                Aux_SeccionAnterior = Model.Entitat.Fk_seccion;
            }
        }

        private void CboCampaña_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (Model?.Entitat == null)
            {
                return;
            }
            // The campaign change mirrors the section rule: the menu is refreshed only on a real
            // change and only when a section is already chosen.
            if (Extensores.ToInt(Aux_CampañaAnterior) != Model.Entitat.Fk_campaña.ToInt())
            {
                if (Model.Entitat.Fk_seccion != null)
                {
                    RefrescaMenuPreciosCampaña();
                }
            }
            Aux_CampañaAnterior = Model.Entitat.Fk_campaña;
        }

        private void CboTipoLiquidacion_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (Model == null || Model.Entitat == null)
            {
                return;
            }
            // The previous settlement type is compared as int against the new one as short. The
            // menu is refreshed only when they differ and the new type is not null.
            if (Extensores.ToInt(Aux_TipoLiq) != Model.Entitat.Tipo_liq.ToShort())
            {
                if (Model.Entitat.Tipo_liq != null)
                {
                    RefrescaMenuPreciosCampaña();
                }
            }
            Aux_TipoLiq = Model.Entitat.Tipo_liq;
        }

        private void btnMenuOpciones_Click(object sender, RoutedEventArgs e)
        {
            // The price menu is anchored to this control, and each click toggles it between open
            // and closed.
            ctxPrecioCampaña.PlacementTarget = this;
            ctxPrecioCampaña.IsOpen = !ctxPrecioCampaña.IsOpen;
        }

        private void RefrescaMenuPreciosCampaña()
        {
            // Clearing first ensures no stale templates remain. If campaign, section, settlement
            // type or date is missing, the menu stays completely empty, without even the header.
            ctxPrecioCampaña.Items.Clear();
            if (Model.Entitat.Fk_campaña == null || Model.Entitat.Fk_seccion == null || Model.Entitat.Tipo_liq == null || Model.Entitat.Fecha == null)
            {
                return;
            }
            List<Precios_campañas_lineasDto> listaPreciosPlantilla = OAS.Uow.OperacionesEspeciales.GetPreciosSeccionCampanya(Model.Entitat.Fk_seccion, Model.Entitat.Fk_campaña, Model.Entitat.Tipo_liq, null, Model.Entitat.Fecha);
            MenuItem header = new MenuItem();
            header.Header = "Recoger precio de plantilla: (seleccione una opción)";
            header.Foreground = Brushes.DarkBlue;
            ctxPrecioCampaña.Items.Add(header);
            ctxPrecioCampaña.Items.Add(new Separator());
            // Template lines are grouped by Fk_Id, so each template becomes one bold item that
            // holds its lines in Tag. Example: five lines from two templates give the header, a
            // separator and two items.
            foreach (IGrouping<Guid, Precios_campañas_lineasDto> precios in listaPreciosPlantilla.GroupBy(x => x.Fk_Id))
            {
                MenuItem item = new MenuItem();
                item.Tag = precios.ToList();
                item.Header = precios.First().Precios_campañas.Descripcion + ".";
                item.FontWeight = FontWeights.Bold;
                item.Click += ItemGetPrecioClick;
                ctxPrecioCampaña.Items.Add(item);
            }
        }

        private void ItemGetPrecioClick(object sender, RoutedEventArgs e)
        {
            MenuItem item = sender as MenuItem;
            if (item != null)
            {
                if (item.Tag != null)
                {
                    List<Precios_campañas_lineasDto> listaPreciosMenuItem = item.Tag as List<Precios_campañas_lineasDto>;
                    // The article is read at click time, so an article changed after the menu was
                    // built is the one priced. If the chosen template has no line for it, the
                    // price is left untouched.
                    Precios_campañas_lineasDto p = listaPreciosMenuItem.FirstOrDefault(x => x.Fk_articulo == Model.Entitat.Fk_articulo);
                    if (p != null)
                    {
                        Model.Entitat.Precio = p.Precio;
                    }
                    else
                    {
                        MessageBox.Show("No hay precio en esta plantilla para este artículo.");
                    }
                }
            }
        }

        private void getParametros()
        {
            // Percentage calculation is requested only when the gross quantity is neither null nor
            // zero. For example, a gross of 0 passes false to GetResultado.
            bool calcularPorcentajes = Model.Entitat.Cantidad_bruta != null && Model.Entitat.Cantidad_bruta != 0;
            foreach (UIElement child in stackParametros.Children)
            {
                if (child is UCParamAlbaran)
                {
                    UCParamAlbaran UCpar = (UCParamAlbaran)child;
                    // Each parameter control's result is stored in the model under its parameter
                    // code.
                    Model.SetParametro(UCpar.Parametro.Codigo, UCpar.GetResultado(true, calcularPorcentajes));
                }
            }
        }

        private void setParametros()
        {
            // This is the reverse of getParametros: each parameter control is asked to apply its
            // values.
            foreach (UIElement child in stackParametros.Children)
            {
                if (child is UCParamAlbaran)
                {
                    ((UCParamAlbaran)child).setValues();
                }
            }
        }

        private void refreshStackParametros(string tipoSeccion)
        {
            // With no entity loaded, the existing panel is left as it is.
            if (Model.Entitat != null)
            {
                clearPanelParametros();
                List<ParametroAnalisisDto> listaParametros = Model.GetParametros(tipoSeccion);
                int iteration = 0;
                // Only parameters marked obligatory or visible at the scale get a control. Each
                // one is bound to the entity's existing line with the same code, which is null
                // when the entity has none.
                foreach (ParametroAnalisisDto param in listaParametros.Where(x => Extensores.ToBool(x.Obligatorio_en_bascula) || Extensores.ToBool(x.Ver_en_bascula)))
                {
                    UCParamAlbaran pAlb = new UCParamAlbaran();
                    pAlb.HorizontalAlignment = HorizontalAlignment.Stretch;
                    pAlb.linParam = Model.Entitat.Parametros.FirstOrDefault(x => x.Parametro == param.Codigo);
                    pAlb.Parametro = param;
                    // Tab indexes run 1000, 1001 and so on, in the order GetParametros returns.
                    pAlb.TabIndex = iteration + 1000;
                    stackParametros.Children.Add(pAlb);
                    iteration++;
                }

            }
        }

        private void clearPanelParametros()
        {
            foreach (UIElement child in stackParametros.Children)
            {
                if (child is UCParamAlbaran)
                {
                    // DataContext and Template are detached from each parameter control before all
                    // children are removed.
                    UCParamAlbaran UCpar = (UCParamAlbaran)child;
                    UCpar.DataContext = null;
                    UCpar.Template = null;
                }
            }
            stackParametros.Children.Clear();
            GC.Collect();
        }

        private void btnDeleteProductor_Click(object sender, RoutedEventArgs e)
        {
            // The delete button sits inside a grid row, so its DataContext is the DataRecord whose
            // DataItem is the partition line to remove. Focus then returns to the producer code.
            DataRecord recordProductor = (sender as FrameworkElement).DataContext as DataRecord;
            if (recordProductor != null)
            {
                LineaParticion linParticion = (recordProductor.DataItem as LineaParticion);
                Model.RemoveProductor(linParticion);
                txtProductor.Focus();
            };
        }

        private void btnGuardarProductor_Click(object sender, RoutedEventArgs e)
        {
            // Only a successful add clears the producer code and refocuses it for the next entry.
            // On failure the typed code and percentage stay in place for correction.
            if (Model.AddProductor(txtProductor.PersonaCodigo, ((Infragistics.Controls.Editors.ValueInput)txtPorcentaje).Value.ToDecimal()))
            {
                txtProductor.PersonaCodigo = "";
                txtProductor.SetFocus();
            }
        }

        private void xamDataGridParticiones_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            DataRecord dataRecord = (e.Record as DataRecord);
            if (dataRecord != null && dataRecord.DataItem != null)
            {
                if (dataRecord.DataItem is LineaParticion)
                {
                    // When each partition row is initialized, its Persona cell is filled with the
                    // name looked up from the stored person code.
                    dataRecord.Cells["Persona"].Value = OAS.GetNombrePersona((dataRecord.DataItem as LineaParticion).Persona);
                }
            }
        }
        #endregion

        #region Movimientos de panel y paso de foco

        public void SaltosEntrePaneles(string nombrePanel, bool haciaAtras = false)
        {
            // An unknown pane name makes the whole jump do nothing.
            paneConfig paneCfg = _panelesConfig.Paneles.FirstOrDefault(x => x.Nombre == nombrePanel);
            if (paneCfg != null)
            {
                byte orden = paneCfg.Orden;
                if (haciaAtras)
                {
                    // Moving backward takes the nearest lower Orden with TabStop set, and moving
                    // forward takes the nearest higher one.
                    paneCfg = _panelesConfig.Paneles.OrderByDescending(x => x.Orden).FirstOrDefault(x => x.Orden < orden && x.TabStop == true);
                }
                else
                {
                    paneCfg = _panelesConfig.Paneles.OrderBy(x => x.Orden).FirstOrDefault(x => x.Orden > orden && x.TabStop == true);
                }
                // With nothing further in that direction, the jump wraps to the lowest Orden pane,
                // in both directions and whatever its TabStop. Example: with orders 1, 2 and 3,
                // moving forward from 3 lands on 1.
                if (paneCfg == null) //Si es null miramos a ver si es el maximo/minimo, y empezamos por el principio
                {
                    paneCfg = _panelesConfig.Paneles.OrderBy(x => x.Orden).FirstOrDefault();
                }

                if (paneCfg != null)
                {
                    try
                    {
                        // The pane is found by name in the dock manager's logical tree and
                        // activated, then its configured control is found inside it. Any exception
                        // during these steps is caught and the jump is abandoned.
                        ContentPane pane = LogicalTreeHelper.FindLogicalNode(dockManager, paneCfg.Nombre) as ContentPane;
                        pane.BringIntoView();
                        pane.Activate();
                        Control control = LogicalTreeHelper.FindLogicalNode(pane, paneCfg.Control) as Control;
                        PutFocusOnControl(control);
                    }
                    catch (Exception exc)
                    { }
                }
            }
        }

        private void PutFocusOnControl(Control element)
        {
            if (element != null)
            {
                // Focus is queued on the dispatcher at Input priority, so it runs after the
                // current handler and the pane activation rather than inside them.
                this.Dispatcher.BeginInvoke(DispatcherPriority.Input,
                            new ThreadStart(() => element.Focus()));
            }
        }
        #endregion

        #region Pasos de foco entre controles
        private void cboFincas_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Tab here leaves the main line pane backward. Handled stops WPF's own tab
            // navigation from moving focus as well.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneLineaPrincipal.Name.ToString(), true);
            }
        }

        private void txtObservaciones_KeyDown(object sender, KeyEventArgs e)
        {
            // A plain Tab from observations jumps to the pane after the main line.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneLineaPrincipal.Name.ToString());
            }
        }

        private void DblPrecio_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cboAlmacen_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Tab from the warehouse jumps to the pane before the quantities pane.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneLineaCantidades.Name.ToString(), true);
            }
        }

        private void stackParametros_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Tab inside the parameter panel jumps to the pane before it.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneParametros.Name.ToString(), true);
            }
        }

        private void txtProductor_CodigoMayusTabPressed(object sender, KeyEventArgs e)
        {
            // This event is raised for Shift+Tab on the producer code, so no key check is needed
            // before jumping back from the partitions pane.
            e.Handled = true;
            SaltosEntrePaneles(paneParticiones.Name.ToString(), true);
        }

        private void btnGuardarProductor_KeyDown(object sender, KeyEventArgs e)
        {
            // A plain Tab from the save button jumps forward past the partitions pane.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneParticiones.Name.ToString());
            }
        }
        #endregion

        private void Grids_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            EditarObjeto();
        }

        private void UserControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Every key press is first shown to the _Pistola handler before the controls see it.
            _Pistola.TratarKeyDown(e);
        }

        private void UserControl_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // The text input args are passed by ref, so the _Pistola handler can replace them.
            _Pistola.TratarKey(ref e);
        }

        public void RefrescaCambioDatosLimitesDO()
        {
        }

        private void dblCantidad_bruta_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Every change of the gross quantity calls RefrescaCambioDatosLimitesDO.
            RefrescaCambioDatosLimitesDO();
        }


        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, Globales.FiltroAccesoDirecto filtro)
        {
            // Only VerAlbaranCosecha is handled. The filter is not used, and the note opened is
            // the one selected in the grid.
            if (tipo == OpcionAccesoDirectoEnum.VerAlbaranCosecha)
            {
                EditarObjeto(false);
            }
        }

        private void userControl_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    {
                        // Shift+Tab asks for the control password. A refusal changes nothing,
                        // while acceptance writes an audit entry naming the note's series and
                        // number, or an empty text if no entity is loaded, and then unlocks the
                        // quantity fields.
                        if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                        {
                            frmContraseñaControl contraControl = new frmContraseñaControl();
                            if (contraControl.SolicitarContraseñaControl() == false)
                            {
                                return;
                            }

                            OAS.Auditoria_insertar(DateTime.Now, OAS.Usuario, BelteFen.AuditoriaTipoProcesoEnum.Directo_Desde_Control,
                                TipoObjeto.Albaran_cosecha.ToString(), AuditoriaTipoAccion.Edicion, "Desactivar bloqueo campos en albaranes cosecha",
                                Model.Entitat != null ? $"Albarán {Model.Entitat.Serie}/{Model.Entitat.Numero.ToLong()}" : "");

                            ActivaDesactivaCamposCopageContrato(true);
                        }

                        break;
                    }

                case Key.F11:
                    {
                        // Shift+F11 opens the scale test control in a new tab.
                        if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                        {
                            OASView.principal.Presenter.AgregaControlATabYEnfoca(Properties.Resources.PneAlbaranesCosecha, new ctlBascula_test(), "TEST DE BASCULA");
                        }
                        break;
                    }
            }
        }

        public void ExportarCubo(object sender, ExecutedRoutedEventArgs e)
        {
            // When AvisaNoDisponibleEnParametros returns true, the cube is not opened.
            if (AvisaNoDisponibleEnParametros("El cubo"))
            {
                return;
            }

            // The harvest grid's list is passed to the cube, with or without filter as
            // ListaEnumerableConOSinFiltro decides.
            new Views.WindowCubo(Views.TipoCuboEnum.Cosechas, DataGridCosechas.ListaEnumerableConOSinFiltro());
        }

        public void PowerBI(object sender, ExecutedRoutedEventArgs e)
        {
            if (AvisaNoDisponibleEnParametros("Power BI"))
            {
                return;
            }

            // Only records currently viewable in the harvest grid are exported, and only those
            // whose item is the parameter-columns DTO.
            List<BelteFen.V_AlbLiqLinParametrosFijosSociosColumnasDto> listaExcel =
                DataGridCosechas.ViewableRecords               // viewable records of datagrid
                .OfType<DataRecord>()                           // as enumerable
                .Select((dataRecord) => dataRecord.DataItem)    // datagrid data 
                .OfType<BelteFen.V_AlbLiqLinParametrosFijosSociosColumnasDto>()             // in the chosen type
                .ToList();                                      // to list

            if (!listaExcel.Any())
            {
                MessageBox.Show($"No hay albaranes en la consulta.", "Power BI", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            DataSet ds = new DataSet
            {
                Tables =
                {
                    Globales.CreateExcelFile.ListToDataTable(listaExcel, "AlbaranesCosecha")
                }
            };

            // The workbook is written to Temp\AlbaranesCosecha.xlsx under the application path,
            // and the same "AlbaranesCosecha" name is then passed to CargarBI.
            CreateExcelFile.CreateExcelDocument(ds, Funciones.PathAplicacion() + @"Temp\AlbaranesCosecha.xlsx");
            OAS.CargarBI("AlbaranesCosecha");
        }

        private void BtnConectarBascula_Click(object sender, RoutedEventArgs e)
        {
            Model.basculaManager.ConectarBascula();
        }
        private void BtnProbarValteria_Click(object sender, RoutedEventArgs e)
        {

        }
        private void BtnDesconectarBascula_Click(object sender, RoutedEventArgs e)
        {
            Model.basculaManager.DesconectarBascula();
        }

        private void BtnInicioCicloBascula_Click(object sender, RoutedEventArgs e)
        {
            // The manager's weight is reset to zero and the gross quantity cleared before the
            // cycle starts, so a reading from an earlier weighing is not kept.
            Model.basculaManager.Peso = new decimal();
            Model.Entitat.Cantidad_bruta = null;
            Model.basculaManager.BotonInicio();
        }

        private void BtnFinCicloBascula_Click(object sender, RoutedEventArgs e)
        {
            Model.basculaManager.BotonFin();
        }

        private void DblCantidadConTara_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                if (dblCantidadConTara.IsKeyboardFocusWithin && this.Model != null && this.Model.basculaManager != null)
                {
                    // The live scale weight is copied only for a new note (Alta), when the field
                    // is empty and the machine does not use the start and end cycle. Example: with
                    // the scale at 1250, tabbing into a blank gross-with-tare field shows 1250.
                    if (Model.basculaManager?.Maquina != null && !this.Model.basculaManager.Maquina.Sistema_inicio_y_fin.ToBool() && ESTADO.Flag == EnumFlagsEstadoMantenimiento.Alta && dblCantidadConTara.Value == null)
                    {
                        dblCantidadConTara.Value = this.Model.basculaManager.Peso;
                    }
                }
            }
            catch { }
        }
    }
}
