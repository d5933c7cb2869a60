/*
 * Maintenance screen for documents keyed by series and number, with a header list tab (index 0)
 * and an editing tab (index 1). The list can show three grids (headers, lines or lots), and the
 * chosen one is picked by TipoGridPrincipal. New, edit, duplicate and credit-note actions load a
 * document into Model, which exposes it as _DatoActivo with a current line _LineaActiva.
 * ESTADO.Flag is then set to Add or Edit, and RefrescaContextos rebinds every pane to the new
 * objects. Saving runs local checks, model validation, Model.Guardar and the optional print, email
 * and book posting, then usually resets the form for a new document. Delete, print and export act
 * on the edited document on tab 1 or on the grid selection otherwise.
 */
using Facebook;
using GlobalesClientes;
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.UserControls;
using BelteFen;
using Infragistics.Windows.DataPresenter;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;
using Aplicacion.Model;
using CalreNix;
using Globales;
using Aplicacion.Extensions;
using System.Dynamic;
using Aplicacion.Controls;
using Infragistics.Controls.Editors;
using Infragistics.Windows.OutlookBar;
using Infragistics.Windows.Controls;
using GlobalesClientes.Controles;
using Aplicacion.Interfaces;
using System.Xml.Linq;
using Infragistics.Windows.DockManager;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlAlbaranesVentaOriginal.xaml
    /// </summary>
    public partial class ctlAlbaranesVentaOriginal : System.Windows.Controls.UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IF11Lotes, IDocumentoConvertible, GlobalesClientes.IMenuAccesosDirectos, IReportePdfPorEmail, IAbono, IBotonAnularRestante, IBotonPowerBI
    {
        /// <summary>
        /// Works on whichever grid TipoGridPrincipal names and does nothing for any other value.
        /// While a search is running it passes the current record count to BB.PB.Value and
        /// BB.SetStringEstado. When the search ends it passes text such as "250 registros" to
        /// BB.SetValueZero, re-sorts the grid and stops the main wait indicator.
        /// </summary>
        public void SetBBValue(bool EstaBuscando)
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.AlbaranesVenta)
            {
                var nregs = DataGridPrincipal.Records.Count().ToInt();
                string str = nregs.ToString() + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = nregs;
                    BB.SetStringEstado(nregs);
                }
                else
                {
                    BB.SetValueZero(str);
                    DataGridPrincipal.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.AlbaranesVentaLineas)
            {
                var nregs = DataGridPrincipalLineas.Records.Count().ToInt();
                string str = nregs.ToString() + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = nregs;
                    BB.SetStringEstado(nregs);
                }
                else
                {
                    BB.SetValueZero(str);
                    DataGridPrincipalLineas.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.AlbaranesVentaLotes)
            {
                var nregs = DataGridPrincipalLotes.Records.Count().ToInt();
                string str = nregs.ToString() + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = nregs;
                    BB.SetStringEstado(nregs);
                }
                else
                {
                    BB.SetValueZero(str);
                    DataGridPrincipalLotes.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        public void GuardarPatron()
        {
        }

        /// <summary>
        /// Command entry point that saves with the defaults: after a clean save it prints normally,
        /// sends no email and prepares a new document.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        /// <summary>
        /// Returns false only when the user answers No to the warning. The warning appears only
        /// when the customer code is found in OAS.colPersonasNombre, that customer has
        /// ventas_habitual_emcs set, and Numero_EMCS is empty. An unknown customer code passes
        /// without a question.
        /// </summary>
        public bool ValidarLocal()
        {
            bool valret = true;

            var pers = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == _DatoActivo.Codigo_cliente);
            if (pers != null && pers.ventas_habitual_emcs.ToBool() && _DatoActivo.Numero_EMCS.HasValue() == false)
            {
                if (System.Windows.MessageBox.Show("El cliente tiene la marca de ventas habituales con EMCS, y en esté albaran no se ha indicado Nº de EMCS.\n" +
                    "¿Desea continuar sin indicar EMCS?\n" +
                    "Nota: El campo nº de EMCS se utiliza en listados para modelos oficiales.", "Validación",
                    MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
                {
                    valret = false;
                }
            }
            return valret;
        }

        /// <summary>
        /// Returns true only when Model.Guardar leaves information messages and no errors in
        /// LiteralManager. In every other outcome it returns false, including a save with no
        /// messages at all, a concurrency question, or a validation failure. Every path except the
        /// early local-validation exit ends in RefrescaContextos.
        /// </summary>
        public bool GuardarDato(bool crearNuevo = true, bool enviarEmail = false, bool noImprimir = false)
        {
            var vret = false;
            //añadimos la linea si esta todo lleno y no la dan de alta expresamente o no hacen la busqueda
            if (_LineaActiva.Fk_articulo.HasValue())
                AñadirLinea();
            // Local rejection exits before any model validation and never calls Model.Guardar.
            if (ValidarLocal() == false)
            {
                RefrescaContextos();
                return vret;
            }

            // Existing lines are validated before the header. If they fail, only the messages are
            // shown at the else branch below.
            if (Model.ValidaLineasExistentes())
            {
                xamDataGridLineas.ActiveRecord = null;

                var estado = _DatoActivo.ChangeTracker.State;
                // Runs before ValidaFactura, so validation sees any adjustment this makes from
                // articles, lots and date.
                Model.CompruebaHoraSegunArticulosLotesFecha();

                // The checkbox value is passed straight through. Checking chkNoValidarEstoc sends
                // true to the model validation.
                ObjGlobal resVal = Model.ValidaFactura(chkNoValidarEstoc.IsChecked.ToBool());
                if (resVal.Estado)
                {
                    Model.Guardar();
                    // Any error or information message enters this branch and is shown. The
                    // printing, posting and reset steps below run only when none of the messages
                    // is an error.
                    if (Aplicacion.Extensions.LiteralManager.HasErrors() || Aplicacion.Extensions.LiteralManager.HasInformation())
                    {
                        var conerrores = Aplicacion.Extensions.LiteralManager.HasErrors();

                        MyAppCommands.ShowMessages();
                        if (!conerrores)
                        {
                            // imprimimos
                            if (enviarEmail)
                            {
                                ImprimirDocumento(_DatoActivo.Serie, _DatoActivo.Numero, enviarEmail, _DatoActivo.Codigo_cliente);
                            }
                            if (noImprimir == false)
                            {
                                ImprimirDocumento(_DatoActivo.Serie, _DatoActivo.Numero, false, _DatoActivo.Codigo_cliente);
                            }

                            // Posting to the books is controlled by a per-PC parameter and
                            // identifies the document as "AV" plus its series and number.
                            if (OAS.ParametrosGeneralesPorPC.LIBROS_Pasar_a_libros_ventas.ToBool() == true)
                            {
                                OAS.PasarDocumentoALibros("AV", _DatoActivo.Serie, _DatoActivo.Numero);
                            }

                            // NuevoDato(true) keeps the current series for the next document.
                            if (crearNuevo == true)
                            {
                                NuevoDato(true);
                            }
                            vret = true;
                        }
                    }
                    else if (Aplicacion.Extensions.LiteralManager.HasYesNoQuestions())
                    {
                        if (System.Windows.MessageBox.Show("Alguien modificó el registro después de que usted lo recuperara. ¿Quiere forzar la actualización?",
                                "Pregunta", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            // After forcing, the save is retried recursively with crearNuevo true
                            // and noImprimir left at false, so a successful retry prints again.
                            // Answering No reloads the list through Busqueda instead.
                            Model.ForzarActualizacion();
                            GuardarDato(true, false);
                        }
                        else
                        {
                            Busqueda();
                        }
                    }
                }
                else
                {
                    // Model validation failure shows only the literals returned in resVal.
                    MyAppCommands.ShowAllMessages(resVal.LiteralList);
                }
            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }
            // Rebinds because the model calls above can replace _DatoActivo or its lines.
            RefrescaContextos();
            return vret;
        }

        /// <summary>
        /// Tracking is stopped before Model.NuevoDato, so resetting the entity is not recorded as a
        /// user change. The control then returns to the list tab and Listado state.
        /// ComprobarRegistroGrid re-evaluates edit availability for the current grid selection.
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            _DatoActivo.StopTracking();
            Model.NuevoDato(false, true);
            _DatoActivo.PuedeCerrar = true;
            TabControl1.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.Listado;
            ComprobarRegistroGrid();
        }

        /// <summary>
        /// Model.NuevoDato runs first, and the blank line and RefrescaContextos follow, so the
        /// panes bind to the fresh entity. Only after that are the default currency and series
        /// assigned through the combos, and they write into the new object. The series default
        /// applies only when Serie_alb_venta is not null. Focus moves to the series combo only when
        /// the series was not kept, which is the start of a fresh entry.
        /// </summary>
        public void NuevoDato(bool mantenerSerie = false, bool DarNuevoNumeroSiMantieneSerie = true)
        {
            chkNoValidarEstoc.IsChecked = false;
            Model.NuevoDato(mantenerSerie, DarNuevoNumeroSiMantieneSerie);
            NuevaLinea(false);

            cboSerie.IsEnabled = true;
            RefrescaContextos();
            
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.Add;

            cboDivisa.SelectedItem = OAS.colDivisas.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Divisa);
            if (OAS.ParametrosGenerales.Serie_alb_venta != null)
            {
                cboSerie.SelectedItem = OAS.colSeriesAlbaranesVenta.FirstOrDefault(x => x.Serie == OAS.ParametrosGenerales.Serie_alb_venta);
            }

            TabControl1.SelectedIndex = 1;
            OAS.ComboCentroActivaDesactivaValor(cboCentro);
            if (!mantenerSerie)
            {
                paneCabeceraAlbaran.Activate();
                PutFocusOnControl(cboSerie);
            }
        }

        /// <summary>
        /// Returns null when the active grid record fails EsDataRecord or its item is not an
        /// AlbaranesVenta.
        /// </summary>
        private AlbaranesVenta GetFilaActiva()
        {
            if (DataGridPrincipal.ActiveRecord.EsDataRecord())
            {
                DataRecord dr = (DataRecord)DataGridPrincipal.ActiveRecord;
                AlbaranesVenta PV = dr.DataItem as AlbaranesVenta;
                return PV;
            }
            return null;
        }

        /// <summary>
        /// Duplicar el codigo - simplificando
        /// </summary>
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            var dato = GetSerieNumeroGridSelectedSegunTab();
            if (dato != null)
            {
                NuevaLinea(false);
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.Duplicar);
                Model.RefreshNewEntitatByIdIncludes(dato.Serie, Convert.ToInt32(dato.Numero), false);
                cboSerie.IsEnabled = true;
                lngNumero.IsReadOnly = false;
                lngNumero.IsEnabled = true;
                RefrescaContextos();
                TabControl1.SelectedIndex = 1;
                PutFocusOnControl(cboSerie);
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.Add);
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }

        /// <summary>
        /// With no valid selection the main edit button is disabled instead.
        /// </summary>
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            var dato = GetSerieNumeroGridSelectedSegunTab();
            if (dato != null)
            {
                EditarObjeto(dato.Serie, dato.Numero);
            }
            else
            {
                OASView.principal.btnEditar.IsEnabled = false;
            }
        }
        
        /// <summary>
        /// Reads only the header grid, whatever TipoGridPrincipal is, and needs a non-empty series
        /// and a positive number. It follows the same steps as Duplicar except that true is passed
        /// to RefreshNewEntitatByIdIncludes. A header record with an invalid series or number does
        /// nothing; only a non-data active record disables editing.
        /// </summary>
        void IAbono.Abono(object sender, ExecutedRoutedEventArgs e)
        {
            if (DataGridPrincipal.ActiveRecord is DataRecord)
            {
                DataRecord dr = (DataRecord)DataGridPrincipal.ActiveRecord;
                AlbaranesVenta AV = dr.DataItem as AlbaranesVenta;
                if (AV != null && AV.Serie != "" && AV.Numero > 0)
                {
                    var dato = AV;
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.Duplicar);
                    Model.RefreshNewEntitatByIdIncludes(dato.Serie, Convert.ToInt32(dato.Numero), true);
                    cboSerie.IsEnabled = true;
                    lngNumero.IsReadOnly = false;
                    lngNumero.IsEnabled = true;
                    RefrescaContextos();
                    TabControl1.SelectedIndex = 1;
                    PutFocusOnControl(cboSerie);
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.Add);
                }
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }

        /// <summary>
        /// The entity is loaded while the flag is Duplicar, and Funciones.DoEvents then lets
        /// pending UI work run. Only after that is the flag set to Edit and tracking started, so
        /// changes made while loading come before StartTracking.
        /// </summary>
        private void EditarObjeto(string serie, long numero)
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.Duplicar;
            Model.RefreshEntitatById(serie, numero);
            NuevaLinea(false);
            RefrescaListaDireccionesPersona();
            RefrescaListaDireccionesDestinatario();
            RefrescaContextos();
            Funciones.DoEvents();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.Edit;
            _DatoActivo.StartTracking();
            lngNumero.IsReadOnly = false;
            TabControl1.SelectedIndex = 1;
            OASView.principal.CodigoPersona = _DatoActivo.Codigo_cliente;
        }
        /// <summary>
        /// Same sequence, starting from an entity object instead of series and number. This
        /// overload also re-enables the series combo.
        /// </summary>
        private void EditarObjeto(Alb_venta albaran)
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.Duplicar;
            Model.RefreshEntitatByEntitat(albaran);
            NuevaLinea(false);
            RefrescaListaDireccionesPersona();
            RefrescaListaDireccionesDestinatario();
            RefrescaContextos();
            Funciones.DoEvents();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.Edit;
            _DatoActivo.StartTracking();
            cboSerie.IsEnabled = true;
            lngNumero.IsReadOnly = false;
            TabControl1.SelectedIndex = 1;
            OASView.principal.CodigoPersona = _DatoActivo.Codigo_cliente;
        }

        /// <summary>
        /// Both this public handler and the explicit IFormControl.Borrar below lead to BorrarDato.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        private void DataGridPrincipal_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }

        /// <summary>
        /// Keeps edit availability and the main form's CodigoPersona in step with the selection of
        /// the active list grid.
        /// </summary>
        private void ComprobarRegistroGrid()
        {
            var dato = GetSerieNumeroGridSelectedSegunTab();
            if (dato != null)
            {
                ESTADO.PuedeEditar(true);
                OASView.principal.btnPatron.IsEnabled = true;
                OASView.principal.CodigoPersona = dato.CodigoPersona;
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }
        
        /// <summary>
        /// Rebinds the address combos, header, lines grid and the three list grids to the model's
        /// current objects. The line panes are bound to _LineaActiva and UCAlmacen to _DatoActivo.
        /// EntraEnLinea stays true only while the line panes are rebound. Price and tariff enabling
        /// and the article decimal masks run last, after the new contexts are in place.
        /// </summary>
        private void RefrescaContextos()
        {
            cboDireccionDestinatario.ItemsSource = this.ListDireccionesDestinatario;
            cboDireccionEnvio.ItemsSource = this.ListDirecciones;

            this.DataContext = this._DatoActivo;

            if (_DatoActivo != null)
            {
                this.xamDataGridLineas.DataContext = _DatoActivo.Alb_venta_lineas;
            }

            this.DataGridPrincipal.DataContext = Model.ColDatos;
            this.DataGridPrincipalLineas.DataContext = LineasModel.ColDatos;
            this.DataGridPrincipalLotes.DataContext = LineasLotesModel.ColDatos;

            EntraEnLinea = true;
            this.panelLineaArticulo.DataContext = _LineaActiva;
            this.paneLotes.DataContext = _LineaActiva;
            this.UCAlmacen.DataContext = _DatoActivo;
            this.paneDescuentos.DataContext = _LineaActiva;
            this.paneComisiones.DataContext = _LineaActiva;
            this.paneRepartos.DataContext = _LineaActiva;
            this.paneTotalesLinea.DataContext = _LineaActiva;
            EntraEnLinea = false;
            ActivaDesactivaPreciosYTarifas();
            MascaraDecimalesArticulo();
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// A new document is started only when OAS.PuedeNuevo allows it for this control;
        /// LimpiaCampos runs after the model reset.
        /// </summary>
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            if (OAS.PuedeNuevo(this))
            {
                NuevoDato();
                LimpiaCampos();
            }
        }        

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            BB.txtFiltro.Focus();
        }

        private void UserControl_SizeChanged_1(object sender, SizeChangedEventArgs e)
        {
        }
        
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        /// <summary>
        /// On the list tab, the selected document is loaded into the model first, so the checks
        /// below then apply to it. On the editing tab the document being edited is deleted.
        /// Deletion needs a non-empty series, a non-zero number, a Yes confirmation and a passing
        /// ValidaObjetoBorrar. A successful delete shows the model messages and refreshes the list
        /// through Busqueda.
        /// </summary>
        private void BorrarDato()
        {
            if (TabControl1.SelectedIndex == 0)
            {
                var dato = GetSerieNumeroGridSelectedSegunTab();
                if (dato != null && dato.Serie != "" && dato.Numero > 0)
                {
                    Model.RefreshEntitatById(dato.Serie, dato.Numero);
                }
                else
                {
                    System.Windows.MessageBox.Show("Seleccione un albarán primero");
                }
            }
            if (_DatoActivo.Serie != "" && _DatoActivo.Numero != 0)
            {
                if (System.Windows.MessageBox.Show("Está seguro de eliminar el albarán " + _DatoActivo.Serie + " / " + _DatoActivo.Numero.ToString(),
                                                   "Borrar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    ObjGlobal resVal = Model.ValidaObjetoBorrar();
                    if (resVal.Estado)
                    {
                        Model.BorrarDato();
                        MyAppCommands.ShowMessages();
                        Busqueda();
                    }
                    else
                    {
                        MyAppCommands.ShowAllMessages(resVal.LiteralList);
                    }
                }
            }
        }

        /// <summary>
        /// On the editing tab it prints the active document; otherwise it prints the selected grid
        /// record. Both calls pass an empty customer code and false for the email and final flags.
        /// </summary>
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabControl1.SelectedIndex == 1)
            {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
                {
                    ImprimirDocumento(_DatoActivo.Serie, _DatoActivo.Numero, false, "", false);
                }
            }
            else
            {
                if (DataGridPrincipal.ActiveRecord.EsDataRecord())
                {
                    var dato = GetSerieNumeroGridSelectedSegunTab();
                    if (dato.Serie != "" && dato.Numero > 0)
                    {
                        ImprimirDocumento(dato.Serie, dato.Numero, false, "", false);
                    }
                }
            }
        }
        
        private void RefrescaListaDireccionesPersona()
        {
            Model.RefrescaListaDirecciones();
        }

        private void RefrescaListaDireccionesDestinatario()
        {
            Model.RefrescaListaDireccionesDestinatario();
        }

        /// <summary>
        /// Exports only the list grid that matches TipoGridPrincipal, using the shared
        /// OAS.OpcionesExcel settings.
        /// </summary>
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.AlbaranesVenta)
            {
                this.DataGridPrincipal.ExportaExcel(OAS.OpcionesExcel);
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.AlbaranesVentaLineas)
            {
                this.DataGridPrincipalLineas.ExportaExcel(OAS.OpcionesExcel);
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.AlbaranesVentaLotes)
            {
                this.DataGridPrincipalLotes.ExportaExcel(OAS.OpcionesExcel);
            }
        }

        /// <summary>
        /// Chooses the document the same way as Imprimir, but sends it to ExportarFactura.
        /// </summary>
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabControl1.SelectedIndex == 1)
            {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
                {
                    ExportarFactura(_DatoActivo.Serie, _DatoActivo.Numero);
                }
            }
            else
            {
                if (DataGridPrincipal.ActiveRecord.EsDataRecord())
                {
                    var dato = GetSerieNumeroGridSelectedSegunTab();
                    if (dato.Serie != "" && dato.Numero > 0)
                    {
                        ExportarFactura(dato.Serie, dato.Numero);
                    }
                }
            }
        }

        /// <summary>
        /// Only the header and lines grids are printed; the lots view produces nothing here.
        /// </summary>
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.AlbaranesVenta)
            {
                DataGridPrincipal.ImprimirGrid();
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.AlbaranesVentaLineas)
            {
                DataGridPrincipalLineas.ImprimirGrid();
            }
        }
        
        /// <summary>
        /// On activation the state is re-announced and the series combo is limited to active
        /// series. Model.RefrescaEstocTemporal is called with null.
        /// </summary>
        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
            cboSerie.ItemsSource = OAS.colSeriesAlbaranesVentaActivas;
            Model.RefrescaEstocTemporal(null);
        }
        #region AñadeRepartos

        /// <summary>
        /// Replaces the line's allocations with the rows currently in RepartosControl.returnList,
        /// each linked to the line by lin.Id. Existing rows are marked deleted and removed from the
        /// end backwards so removals do not shift rows still to be visited. For example, with 2
        /// stored rows and 3 in the control, 2 are marked deleted and 3 are added.
        /// </summary>
        private void AñadeRepartosALinea(Alb_venta_lineas lin)
        {
            var ListRepartos = new List<Alb_venta_repartos>();

            foreach (var item in RepartosControl.returnList)
            {
                Alb_venta_repartos rep = new Alb_venta_repartos();
                rep.id = item.Id;
                rep.fk_linea = lin.Id;
                rep.fk_codigo_reparto = item.fk_codigo_reparto;
                rep.importe = item.importe;
                rep.Porcentaje = item.porcentajeValor;
                ListRepartos.Add(rep);
            }

            for (int i = lin.Alb_venta_repartos.Count - 1; i >= 0; i--)
            {
                var rep = lin.Alb_venta_repartos[i];
                rep.MarkAsDeleted();
                lin.Alb_venta_repartos.Remove(rep);
            }
            lin.Alb_venta_repartos.AddRange(ListRepartos);
        }

        #endregion
    }
}
