/*
 * A WPF maintenance screen with a search grid (xamDataGrid1, tab 0 of TabGeneral) and an edit tab
 * (tab 1) for a single Ps_calidad entity held in PistachosCalidadModel. All loading, validation,
 * saving and deletion go through the model, and this control rebinds the edit tab afterwards
 * through setDataContext. A search copies BB's filter into the model, clears the list collection
 * and starts an asynchronous paged fetch; the model's completion event drives the progress and
 * record-count display in BB. The ESTADO object is shared by every action and holds the screen
 * state (start page, new, loading, editing), which decides which toolbar actions apply and
 * suppresses recalculation while a record is loading. The edit tab also links delivery-note rows
 * (Ps_calidad_albs), each checked against a service call, and gives the lines grid Enter and arrow
 * navigation that skips cells the model reports as not editable.
 */
using Aplicacion.SolrelorService;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.ViewModel;
using Globales;
using GlobalesClientes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using BelteFen;
using CalreNix;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;


namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlPistachosCalidad.xaml
    /// </summary>
    public partial class ctlPistachosCalidad : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IReportePdfPorEmail, GlobalesClientes.IMenuAccesosDirectos
    {
        /// <summary>
        /// Backing field for MenuName; it is only written through the property setter, so ESTADO is
        /// notified of every change.
        /// </summary>
        private string _menuName;
        /// <summary>
        /// Holds the current entity (Entitat) and the search result collection; OnClose sets it to
        /// null, so the members that read it are only usable between construction and OnClose.
        /// </summary>
        private Aplicacion.Model.PistachosCalidadModel Model;

        /// <summary>
        /// Returns the model's current entity, or null when either the model or its entity is
        /// missing; RefrescaDatosDespuesDeEditar uses the null case to fall back to the start-page
        /// state.
        /// </summary>
        private Ps_calidad _DatoActivo
        {
            get
            {
                if (Model != null && Model.Entitat != null)
                    return Model.Entitat;
                return null;
            }
        }

        /// <summary>
        /// Search results bound to xamDataGrid1; Busqueda clears this collection before the
        /// asynchronous fetch fills it again.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<V_PsCalidad> _colDatos
        {
            get { return Model.ColDatos; }
        }

        /// <summary>
        /// Set by the constructor only when it also receives a number; it stays null otherwise.
        /// </summary>
        private string SerieEditarDirecto { get; set; } = null;

        private long? NumeroEditarDirecto { get; set; } = null;

        /// <summary>
        /// Set by the constructor only when a non-null Emcs is passed, independently of serie and
        /// number.
        /// </summary>
        private Emcs EntitatEditarDirecto { get; set; } = null;

        /// <summary>
        /// Shared screen-state object: the Flag assignments, CambiaAEstado, PuedeEditar and
        /// AplicaSeguridad calls throughout this control all act on this one instance.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, true, true, true, true, false);

        public string MenuName
        {
            get { return _menuName; }
            // Every assignment, even of the same name, calls EstadoCambiado so ESTADO can
            // re-evaluate the screen state.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// The order matters: setting MenuName already calls EstadoCambiado, and then security is
        /// applied for that same menu name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Inicializar componentes
        /// </summary>
        /// <param name="serie">cuando sea Null en vez de String.Emty</param>
        /// <param name="numero"></param>
        public ctlPistachosCalidad(string serie = null, long? numero = null, Emcs obj = null)
        {
            // The model is created before InitializeComponent, so XAML-triggered handlers that
            // reach Model during initialization find it in place.
            Model = new PistachosCalidadModel();
            ESTADO.EsMantenimientoSimple = false;
            InitializeComponent();
            // Routes the model's "asynchronous page fetch completed" notification to
            // SetBBValue(bool), which updates the progress or record count in BB.
            Model.GetWPagCompletedFiltrado += new Aplicacion.Model.BaseModel<CalreNix.Ps_calidad, CalreNix.V_PsCalidad>.Proxi_GetWPagCompletedFiltrado(Model_GetWPagCompletedFiltrado);

            // Both values are kept only as a pair: a serie without a number, or a number with an
            // empty serie, is discarded.
            if (!String.IsNullOrEmpty(serie) && numero != null)
            {
                this.SerieEditarDirecto = serie;
                this.NumeroEditarDirecto = numero;
            }

            if (obj != null)
                this.EntitatEditarDirecto = obj;
        }

        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
        {
        }

        /// <summary>
        /// This screen reports itself as the Personas type to the shortcut menu.
        /// </summary>
        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos
        {
            get { return ControlAccesoDirectoEnum.Personas; }
        }

        void Model_GetWPagCompletedFiltrado(object sender, Aplicacion.EventsArgs.BooleanEventArgs e)
        {
            SetBBValue(e.VariableBooleana);
        }

        /// <summary>
        /// Same forwarding as Model_GetWPagCompletedFiltrado: the boolean says whether the search
        /// is still running.
        /// </summary>
        void LineasModel_GetWPagCompletedFiltrado(object sender, Aplicacion.EventsArgs.BooleanEventArgs e)
        {
            SetBBValue(e.VariableBooleana);
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            // The success flag returned by GuardarDato is discarded here; errors surface only
            // through MyAppCommands.ShowAllMessages.
            GuardarDato();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // NuevoDato replaces the entity and switches to the edit tab, so the list tab is
            // reselected right after it and the state is forced back to the start page. Edit
            // permission is then recomputed from the grid's active row.
            NuevoDato();
            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.estadoPagInicio;
            ComprobarRegistroGrid();
        }

        /// <summary>
        /// Comprueba la activación del registro del grid por si se puede editar
        /// </summary>
        private void ComprobarRegistroGrid()
        {
            // With no active record, edit permission is left unchanged.
            if (xamDataGrid1.ActiveRecord != null)
            {
                if (xamDataGrid1.ActiveRecord.EsDataRecord())
                {
                    ESTADO.PuedeEditar(true);
                    V_PsCalidad selected = (V_PsCalidad)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;

                }
                else
                {
                    ESTADO.PuedeEditar(false);
                }
            }
        }

        /// <summary>
        /// Cuando se clica en el boton de nuevo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            // Duplicates the selected row: the model builds a new entity from the selected Id and
            // the record is displayed like an edit, then the flag is forced to
            // estadoNuevoRegistro. The last assignment runs even when no entity was loaded,
            // overriding the estadoPagInicio set by RefrescaDatosDespuesDeEditar.
            if (xamDataGrid1.ActiveRecord.EsDataRecord())
            {
                V_PsCalidad selected = (V_PsCalidad)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                var id = selected.Id;
                // While the flag is estadoEditarRegistro, the article and currency handlers skip
                // their recalculation, so rebinding the loaded entity does not trigger them.
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.estadoEditarRegistro;
                Model.RefreshNewEntitatByIdIncludes(selected.Id); //get new entity
                RefrescaDatosDespuesDeEditar();
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.estadoNuevoRegistro;
            }
            else
            {
                // A non-data row (for example a group header) cannot be edited, so the main
                // window's edit button is disabled instead.
                OASView.principal.btnEditar.IsEnabled = false;
            }
        }

        //por codigo en los enlaces
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            // Also called from the grid's double-click with a null event argument, which this
            // method does not read.
            if (xamDataGrid1.ActiveRecord.EsDataRecord())
            {
                V_PsCalidad selected = (V_PsCalidad)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                var id = selected.Id;
                EditarObjeto(selected.Id);
            }
            else
            {
                OASView.principal.btnEditar.IsEnabled = false;
            }
        }

        /// <summary>
        /// Loads by Id like EditarObjeto(Guid), but it leaves the number editor's enabled state
        /// untouched, and RefrescaDatosDespuesDeEditar enables the serie combo.
        /// </summary>
        public void EditarPorCodigo(Guid Id)
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.estadoEditarRegistro;
            Model.RefreshEntitatById(Id); //get new entity
            RefrescaDatosDespuesDeEditar();
        }

        public void RefrescaDatosDespuesDeEditar()
        {
            // Only a loaded entity moves the screen to the edit tab in editing state; otherwise
            // the state returns to the start page and the tab is left as it is.
            if (_DatoActivo != null)
            {
                cboSerie.IsEnabled = true;
                setDataContext();
                TabGeneral.SelectedIndex = 1;
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.estadoEditandoRegistro;
            }
            else
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.estadoPagInicio;
        }

        private void ImprimirDocumento()
        {
            Impresion.ImpresionPistachos impresion = new Impresion.ImpresionPistachos(this.ToString());
            // Printing uses the active entity's serie and number, so Model.Entitat must already
            // hold the record to print.
            impresion.ImprimirAnalitica(_DatoActivo.Fk_serie, _DatoActivo.Numero.ToLong());
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            // A new empty entity is started afterwards whether the deletion was confirmed, refused
            // or failed.
            BorrarDato();
            NuevoDato();
        }

        /// <summary>
        /// Función llamada cuando se clica el boton de Imprimir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            // On the edit tab the entity being edited is printed. On the list tab, a row is
            // printed only when the header listing is selected and the active row is a data row
            // with a non-empty Id; that row is first loaded into the model, replacing the current
            // entity.
            if (TabGeneral.SelectedIndex == 1)
            {
                ImprimirDocumento();
            }
            else
            {
                if (TabListados.SelectedItem == TabListadosCabeceras)
                {
                    if (xamDataGrid1.ActiveRecord.EsDataRecord())
                    {
                        var _datoselected = (V_PsCalidad)xamDataGrid1.ActiveDataItem;
                        if (_datoselected.Id != Guid.Empty)
                        {
                            Model.RefreshEntitatById(_datoselected.Id);
                            ImprimirDocumento();
                        }
                    }

                }
            }
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Excel export covers only the first listing tab; other tabs do nothing.
            if (TabListados.SelectedIndex == 0)
                xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Enfoca()
        {
        }

        /// <summary>
        /// Se activa cuando se intercambia de control
        /// </summary>
        public void IniciaDatos()
        {
            // Called when the user switches back to this control; rebinding refreshes both the
            // edit tab and the grid.
            setDataContext();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            // The model is closed before the references are dropped; after this, Model is null,
            // and any method that reads it cannot run.
            Model.OnClose();
            Model = null;
            DataContext = null;
        }

        void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        /// <summary>
        /// Esta función lanza la busqueda asinrona
        /// </summary>
        public void Busqueda()
        {
            // The order is filter, clear, size the progress bar from the filtered total, then
            // start the fetch. Results arrive asynchronously into _colDatos, and completion is
            // reported through GetWPagCompletedFiltrado.
            Model.Filtro = BB.Filtro;
            _colDatos.Clear();
            BB.SetVisibilityBB(Model.GetNumRegistrosFiltrado(), 0);
            Model.GetWPagAsyncFiltrado();
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        private void RefrescaCabecera()
        {

        }

        private void NuevoDato()
        {
            // Resets the screen for a new record: new entity, new-record state, serie and number
            // unlocked, save enabled, edit tab shown, and the bindings refreshed to the new
            // entity.
            Model.NuevoDato();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.estadoNuevoRegistro);
            cboSerie.IsEnabled = true;
            lngNumero.IsEnabled = true;
            OASView.principal.btnGuardar.IsEnabled = true;
            TabGeneral.SelectedIndex = 1;
            setDataContext();
        }

        private void PutFocusOnControl(Control element)
        {
            // A null element is ignored; otherwise focusing is queued on the dispatcher at Input
            // priority rather than done immediately.
            if (element != null)
            {
                //focus isn't set if control is disabled at this point, post focus command at same priority
                Dispatcher.BeginInvoke(DispatcherPriority.Input, (ThreadStart)(() =>
                {
                    element.Focus();
                }));
            }
        }

        private void setDataContext()
        {
            // Clearing DataContext before assigning it forces the edit tab's bindings to
            // re-evaluate even when _DatoActivo is the same instance as before. DoEvents pumps the
            // pending binding work between the two steps.
            tabEdicion.DataContext = null;
            Globales.Funciones.DoEvents();
            tabEdicion.DataContext = _DatoActivo;
            Globales.Funciones.DoEvents();

            //GRID
            xamDataGrid1.DataContext = _colDatos;
        }

        private bool GuardarDato(bool enviarEmail = false)
        {
            // Saving has three gates: local validation, ValidaObjeto, and then the save itself.
            // True is returned only when the save ran and LiteralManager holds no errors
            // afterwards.
            bool guardadoSinErrores = false;
            //compruebo sin la BBDD si los diferentes campos son válidos
            LiteralManager.LiteralList.Clear();
            if (!Model.ValidaLocal())
            {
                MyAppCommands.ShowAllMessages();
                return false;
            }


            // A failed object validation shows its own literal list and returns before saving or
            // rebinding.
            ObjGlobal respuestaGuardado = Model.ValidaObjeto();
            if (respuestaGuardado.Estado)
            {
                Model.Guardar();
               
                if (!LiteralManager.HasErrors())
                {
                    guardadoSinErrores = true;
             
                }
                else
                    guardadoSinErrores = false;
            }
            else
            {
                MyAppCommands.ShowAllMessages(respuestaGuardado.LiteralList);//lo añade al mensaje si no hay nada escrito
                return false;
            }
            // Rebinding happens only after a save attempt, whether or not it recorded errors; the
            // early returns above leave the bindings as they were.
            setDataContext();

            MyAppCommands.ShowAllMessages();
            return guardadoSinErrores;
        }

        private Guid? GetIdGridSelectedSegunTab()
        {
            // Reads xamDataGrid1 only; non-data rows and rows with an empty Guid both give null.
            if (xamDataGrid1.ActiveRecord.EsDataRecord())
            {
                V_PsCalidad selected = (xamDataGrid1.ActiveRecord as DataRecord).DataItem as V_PsCalidad;
                if (selected.Id != Guid.Empty)
                    return selected.Id;
                else
                    return null;
            }
            return null;
        }

        /// <summary>
        /// Tenemos que usar esta función para borrar porque el binding mandaba borrar a las lineas y las cabeceras
        /// </summary>
        private void BorrarDato()
        {

            // On the list tab the selected row's entity is loaded first, so the deletion targets
            // that row; on the edit tab the entity currently being edited is deleted.
            if (TabGeneral.SelectedIndex == 0)
            {
                Guid? id = GetIdGridSelectedSegunTab();
                if (id != null)
                    Model.RefreshEntitatById((Guid)id);
                else
                {
                    System.Windows.MessageBox.Show("Seleccione un registro primero");
                    return;
                }
            }

            ObjGlobal respuesta = Model.ValidaObjetoBorrar();
            // Deletion needs both the model's validation and the user's confirmation; after a
            // deletion without errors the search reruns to refresh the list, and on the edit tab a
            // new entity replaces the deleted one.
            if (respuesta.Estado)
            {
                if (OAS.PreguntaBorrar(""))
                {
                    Model.BorrarDato();
                    if (!LiteralManager.HasErrors())
                    {
                        Busqueda();
                        if (TabGeneral.SelectedIndex == 1)
                        {
                            NuevoDato();
                        }
                    }
                    MyAppCommands.ShowAllMessages();//lo añade al mensaje si no hay nada escrito

                }
            }
            else
            {
                MyAppCommands.ShowAllMessages(respuesta.LiteralList);//lo añade al mensaje si no hay nada escrito
            }
        }

        public void NuevaLinea()
        {
        }

        public void SetBBValue(ushort nPag)
        {
            // Page zero shows the grid's record count as text, for example 12 records displayed as
            // "12 registros"; any other value moves the progress bar to that page.
            if (nPag == 0)
            {
                var valorFinal = xamDataGrid1.Records.Count().ToString() + " registros";
                this.BB.SetValueZero(valorFinal);
            }
            else
            {
                this.BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(ushort nPag)
        {
            this.BB.SetStringEstado(nPag);
        }

        public void SetBBValue(bool estaBuscando)
        {
            // The count is taken before UpdateLayout. While the search is running the count drives
            // the progress bar; once it finishes, 37 records, for example, are shown as "37
            // registros".
            int totalRegistros = xamDataGrid1.Records.Count().ToInt();
            UpdateLayout();
            if (estaBuscando)
            {
                BB.PB.Value = totalRegistros;
                BB.SetStringEstado(totalRegistros);
            }
            else
            {
                String valorFinal = totalRegistros.ToString() + " registros";
                BB.SetValueZero(valorFinal);
            }
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);

        }

        private void lngNumero_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Return in the number editor runs the existence check for the current serie and
            // number.
            if (e.Key == Key.Return || e.Key == Key.Return)
            {
                CompruebaExisteBySerieNumero();
            }
        }

        private void lngNumero_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // LostKeyboardFocus also arrives when focus moves between inner parts of the editor,
            // so the check runs only once focus has left the whole control.
            if (!lngNumero.IsKeyboardFocusWithin)
            {
                CompruebaExisteBySerieNumero();
            }
        }

        /// <summary>
        /// La serie solo se rellena por defecto almacenando por tabla aparte el ultimo número utilizado por tipo de serie y comprobando si está libre o no
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboSerie_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // When focus leaves the whole serie combo, the model is asked for a free number for
            // the chosen serie.
            if (!cboSerie.IsKeyboardFocusWithin)
            {
                Model.GetNumeroLibreSeries();
            }

        }

        private void CompruebaExisteBySerieNumero()
        {
            // Runs only when both serie and number are set. If that pair already exists, the
            // existing record is loaded for editing in place of the one being typed.
            if (_DatoActivo.Fk_serie != null)
            {
                if (_DatoActivo.Numero != null)
                {
                    if (Model.Existe(_DatoActivo.Fk_serie, _DatoActivo.Numero.ToLong()))
                        EditarObjeto(_DatoActivo.Fk_serie, _DatoActivo.Numero.ToLong());
                }
            }
        }

        private void EditarObjeto(Guid id)
        {
            // The estadoEditarRegistro flag is held while the entity loads and the bindings
            // refresh, so the article and currency handlers skip recalculation; only afterwards
            // does the state become estadoEditandoRegistro.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.estadoEditarRegistro;
            Model.RefreshEntitatById(id);

            // Unlike NuevoDato, which enables them, the serie and number editors are disabled for
            // a loaded record.
            cboSerie.IsEnabled = false;
            lngNumero.IsEnabled = false;
            setDataContext();

            ESTADO.Flag = EnumFlagsEstadoMantenimiento.estadoEditandoRegistro;
            TabGeneral.SelectedIndex = 1;
            DataGridLineasEdicion.UpdateLayout();
        }

        private void EditarObjeto(string serie, long numero)
        {
            // Same sequence as EditarObjeto(Guid), but the record is located by serie and number;
            // it is the path taken when a typed pair already exists.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.estadoEditarRegistro;
            Model.RefreshEntitatBySerieNumero(serie, numero);

            cboSerie.IsEnabled = false;
            lngNumero.IsEnabled = false;
            setDataContext();

            ESTADO.Flag = EnumFlagsEstadoMantenimiento.estadoEditandoRegistro;
            TabGeneral.SelectedIndex = 1;
            DataGridLineasEdicion.UpdateLayout();
        }

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            RefrescaPuedeEditar();
        }

        private void xamDataGrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Only data rows open for editing; the event is marked handled so the double-click
            // goes no further.
            if (xamDataGrid1.ActiveRecord.EsDataRecord())
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        private void xamDataGridEmcslineas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Re-evaluates the same xamDataGrid1-based edit permission as the main grid's
            // activation handler.
            RefrescaPuedeEditar();
        }

        private void RefrescaPuedeEditar()
        {
            // Edit permission mirrors whether xamDataGrid1's active record is a data row.
            if (xamDataGrid1.ActiveRecord.EsDataRecord())
            {
                ESTADO.PuedeEditar(true);
            }
            else
                ESTADO.PuedeEditar(false);
        }


        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            // Reached through the IFormControl interface; unlike the public Borrar, it does not
            // start a new entity after deleting.
            BorrarDato();
        }

        private void BB_CancelarBusquedaClick(object sender, EventArgs e)
        {
            Model.CancelarBusqueda();
        }

        public void ReportePdfPorEmail(object sender, ExecutedRoutedEventArgs e)
        {
            // On the edit tab this goes through GuardarDato with true. On the list tab, a data row
            // with a non-empty Id is loaded into the model and printed.
            if (TabGeneral.SelectedIndex == 1)
            {
                GuardarDato(true);
            }
            else
            {
                if (xamDataGrid1.ActiveRecord.EsDataRecord())
                {
                    V_PsCalidad selectedData = xamDataGrid1.ActiveDataItem as V_PsCalidad;
                    if (selectedData.Id != Guid.Empty)
                    {
                        Model.RefreshEntitatById(selectedData.Id);
                        ImprimirDocumento();
                    }

                }
            }
        }



        /// <summary>
        /// Calcula el EstocAFecha para un articulo lote en concreto pasándole la fecha del documento y el Almacén
        /// </summary>
        /// <param name="centro"></param>
        /// <param name="codigoAlmacen"></param>
        /// <param name="codigoArticulo"></param>
        /// <param name="lote"></param>
        /// <returns></returns>
        public List<VEstocLote> EstocAFecha(int centro, string codigoAlmacen, string codigoArticulo, string lote)
        {
            // Stock is queried as of the active entity's date, or the current time when that date
            // is null; the remaining arguments are fixed.
            return OAS.Servicio.Proxi.EstocAFecha(centro, codigoAlmacen, codigoArticulo, lote, _DatoActivo.Fecha ?? System.DateTime.Now, false, null, null);
        }

        private SerieNumero GetSerieNumeroGridSelectedSegunTab()
        {
            // Returns a pair only when the active data row's item is an Emcs with a serie other
            // than "" and a number above zero; any other case gives null.
            if (xamDataGrid1.ActiveRecord.EsDataRecord())
            {
                Emcs selected = (xamDataGrid1.ActiveRecord as DataRecord).DataItem as Emcs;
                if (selected != null && selected.Fk_serie != "" && selected.Numero > 0)
                    return new SerieNumero() { Serie = selected.Fk_serie, Numero = selected.Numero.ToLong() };
                else
                    return null;
            }
            return null;
        }

        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            var dato = GetSerieNumeroGridSelectedSegunTab();
            int centro = 0;
            FiltroAccesoDirecto filtro = null;
            if (centro != 0)
                OASView.principal.SetAction(tipoAccion, filtro);
        }

        private void BtnGenerarEMCS_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btnGuardar_Click(object sender, RoutedEventArgs e)
        {
            GuardarDato();
        }

        private void RefrescaColSeries()
        {
            // Fills the serie combo with a projection of OAS.colSeriesOtrosDoc into
            // SerieDescripcion items.
            cboSerie.ItemsSource = OAS.colSeriesOtrosDoc.Select(x => new ViewModel.SerieDescripcion() { Serie = x.Serie, Descripcion = x.Descripcion });
        }

        private void DataGridDetallesTransporte_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
        }

        private void cboTipo_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
        }

        /// <summary>
        /// Evento que salta cuando cambia el tipo de documento y hay que rellenar el comboserie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboTipoDocumento_SelectionChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            RefrescaColSeries();
        }

        private void cboSerieAlbaran_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // In the new-record state a free number is requested every time this fires, before the
            // focus check, so it also runs when focus moves inside the combo. The delivery-note
            // check runs only once focus has left cboSerie.
            if (ESTADO.Flag == EnumFlagsEstadoMantenimiento.estadoNuevoRegistro)
                GetNumeroLibre();
            if (!cboSerie.IsKeyboardFocusWithin)
            {
                ComprobarAlbaranCosecha();
            }
        }

        public void GetNumeroLibre()
        {
            Aplicacion.Model.ServicioClase servicio = new ServicioClase();
            // Overwrites the active entity's number with the service's next free number for its
            // serie, under the Verificacion_pistachos series type; the service is closed right
            // afterwards.
            _DatoActivo.Numero = servicio.ProxiGetNumeroLibreSeries(_DatoActivo.Fk_serie, TipoSerie.Verificacion_pistachos);
            servicio.Close();
        }

        private void lngNumAlbaran_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!lngNumAlbaran.IsKeyboardFocusWithin)
            {
                ComprobarAlbaranCosecha();
            }
        }

        public void ComprobarAlbaranCosecha()
        {
            Aplicacion.Model.ServicioClase servicio = new ServicioClase();
            Series_albaranes_liqDto alb = cboSerieAlbCosecha.SelectedItem as Series_albaranes_liqDto;
            // Nothing happens until both a delivery-note serie and a number are chosen.
            if (alb != null && lngNumAlbaran.Value != null)
            {
                var albColheita = servicio.Proxi.Alb_liq_GetByIdIncludesTotal(alb.Serie, lngNumAlbaran.Value.ToLong());
                servicio.Close();
                // A note is used only if it exists and has lines; its first line, and that line's
                // first participant, stand for the whole note.
                if (albColheita != null && albColheita.Alb_liq_lin.Any())
                {
                    Alb_liq_lin liac = albColheita.Alb_liq_lin.FirstOrDefault();
                    // An empty person on the entity is filled from the note first, so the mismatch
                    // check below can fail only when the entity already had a different person.
                    if (_DatoActivo.Fk_persona.IsNullOrEmptyOrWhiteSpace())
                        _DatoActivo.Fk_persona = liac.Alb_liq_lin_part.FirstOrDefault().Persona;
                    if (_DatoActivo.Fk_persona != liac.Alb_liq_lin_part.FirstOrDefault().Persona)
                    {
                        System.Windows.MessageBox.Show("El socio del albarán es distinto al del escandallo. No se puede añadir el albarán.");
                        return;
                    }

                    txtLoteAlbaran.Text = albColheita.Alb_liq_lin.FirstOrDefault().Lote;
                    txtPrecintosAlbaran.Text = albColheita.Precintos;
                    // The article is copied from the note only when the entity has none, and the
                    // model then refreshes its dependent data; an existing article is kept.
                    if (_DatoActivo.Fk_articulo == null)
                    {
                        _DatoActivo.Fk_articulo = albColheita.Alb_liq_lin.FirstOrDefault().Articulo;
                        Model.RefrescaDatosDeEscandallo();
                    }

                }
                else
                {
                    // A missing note, or one without lines, clears the lot and seals text boxes.
                    txtLoteAlbaran.Text = "";
                    txtPrecintosAlbaran.Text = "";

                }
            }
        }

        private void btnDeleteAlbaraDeGrid_Click(object sender, RoutedEventArgs e)
        {

            // The delete button sits inside a grid row, so its DataContext is that row's
            // DataRecord; anything else is ignored.
            DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
            if (record != null)
            {
                Ps_calidad_albs ln = record.DataItem as Ps_calidad_albs;

                Model.BorrarItemLineaAlbaranes(ln);
            }
        }

        private void btnAñadirModificarAlbaran_Click(object sender, RoutedEventArgs e)
        {
            Aplicacion.Model.ServicioClase servicio = new ServicioClase();
            Ps_calidad_albs linAlb = new Ps_calidad_albs();
            // The line gets a fresh Id and its values from the editors. It is kept only if the
            // note exists, has lines and belongs to the same person as the entity.
            linAlb.Id = Guid.NewGuid();
            Series_albaranes_liqDto SerieAonons = cboSerieAlbCosecha.SelectedItem as Series_albaranes_liqDto;
            if (SerieAonons == null)
            {
                System.Windows.MessageBox.Show("Seleccione una serie");
                return;
            }
            linAlb.Serie_albaran = SerieAonons.Serie;
            linAlb.Numero_albaran = lngNumAlbaran.Value.ToLong();
            linAlb.Lote = txtLoteAlbaran.Text;
            linAlb.Precintos = txtPrecintosAlbaran.Text;

            var albCaixa = servicio.Proxi.Alb_liq_GetByIdIncludesTotal(SerieAonons.Serie, lngNumAlbaran.Value.ToLong());
            servicio.Close();
            if (albCaixa != null && albCaixa.Alb_liq_lin.Any())
            {
                Alb_liq_lin liac = albCaixa.Alb_liq_lin.FirstOrDefault();
                if (_DatoActivo.Fk_persona.IsNullOrEmptyOrWhiteSpace())
                    _DatoActivo.Fk_persona = liac.Alb_liq_lin_part.FirstOrDefault().Persona;
                if (_DatoActivo.Fk_persona != liac.Alb_liq_lin_part.FirstOrDefault().Persona)
                {
                    System.Windows.MessageBox.Show("El socio del albarán es distinto al del escandallo. No se puede añadir el albarán.");
                    return;
                }
            }
            else
            {
                // A missing note, or one without lines, is reported through LiteralManager, and
                // nothing is added.
                Extensions.LiteralManager.LiteralList.AddError("El albarán " + SerieAonons.Serie + "- " + lngNumAlbaran.Value.ToLong().ToString() + " no existe.");
                MyAppCommands.ShowAllMessages();
                return;
            }

            // Serie and number together identify a line. A repeated pair updates only the lot and
            // seals of the existing line, and its Id is kept, so a note is never listed twice.
            Ps_calidad_albs existeLinea = _DatoActivo.Ps_calidad_albs.FirstOrDefault(x => x.Serie_albaran == linAlb.Serie_albaran && x.Numero_albaran == linAlb.Numero_albaran);
            if (existeLinea != null)
            {
                existeLinea.Lote = linAlb.Lote;
                existeLinea.Precintos = linAlb.Precintos;
            }
            else
                _DatoActivo.Ps_calidad_albs.Add(linAlb);

            // Runs after every add or update, so the model can revise the whole note list.
            Model.RevisionAlbaranes();

        }

        private void xamDataGridOpciones_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
        }

        private void uCArticuloDescripcion1_CodigoArticuloLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Leaving the article code refreshes the model data, except while a record is loading.
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.estadoEditarRegistro)
                Model.RefrescaDatosDeEscandallo();
        }

        private void DataGridLineasEdicion_CellActivating(object sender, CellActivatingEventArgs e)
        {
            // Whether a cell may be edited depends on the line's Orden, converted to a short, and
            // the field name. Edit mode is started or ended through the dispatcher at Background
            // priority, so the change takes effect only after activation has finished. The queued
            // action reads DataGridLineasEdicion.ActiveCell at the time it runs, not e.Cell.
            Cell activeCell = e.Cell;

            //compruebo si la celda es habilitada o no
            if (!Model.EsCeldaEditable(((e.Cell.Record.DataItem as Ps_calidad_lineas).Orden).ToShort(), e.Cell.Field.Name))
            {
                this.Dispatcher.BeginInvoke((Action)(() =>
                {
                    ((ValuePresenter)CellValuePresenter.FromCell(DataGridLineasEdicion.ActiveCell)).EndEditMode(false, true);
                }), DispatcherPriority.Background, null);
            }
            else
            {
                this.Dispatcher.BeginInvoke((Action)(() =>
                {
                    ((ValuePresenter)CellValuePresenter.FromCell(DataGridLineasEdicion.ActiveCell)).StartEditMode();
                }), DispatcherPriority.Background, null);
            }
        }

        private void DataGridLineasEdicion_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            // Any committed cell change recalculates all lines in the model.
            Model.RecalculaLineas();
        }

        private void XamCurrencyEditor_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Currency changes recalculate the lines, except while a record is loading.
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.estadoEditarRegistro)
                Model.RecalculaLineas();
        }

        public void UpdateCellColors()
        {

            SolidColorBrush backColor = new SolidColorBrush(Colors.DarkGreen) { Opacity = .5 };
            SolidColorBrush foreColor = new SolidColorBrush(Colors.LightGoldenrodYellow) { Opacity = 1 };
        }

        private void DataGridLineasEdicion_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            Cell activeCell = DataGridLineasEdicion.ActiveCell;

            // A non-editable active cell leaves edit mode through the dispatcher. Otherwise Enter,
            // Return, Up and Down start editing if the cell is idle, or move to the same field of
            // another row if it is already being edited.
            if (activeCell != null && !Model.EsCeldaEditable(((activeCell.Record.DataItem as Ps_calidad_lineas).Orden).ToShort(), activeCell.Field.Name))
            {
                this.Dispatcher.BeginInvoke((Action)(() =>
                {
                    ((ValuePresenter)CellValuePresenter.FromCell(DataGridLineasEdicion.ActiveCell)).EndEditMode(false, true);
                }), DispatcherPriority.Background, null);
            }
            else
            {

                if (DataGridLineasEdicion.ActiveRecord != null)
                {
                    //actuación cuando no estamos en EditMode
                    if (DataGridLineasEdicion.ActiveCell != null && !DataGridLineasEdicion.ActiveCell.IsInEditMode)
                    {
                        //comenzamos edición con las teclas con la teclas ENTER o flechas arriba abajo
                        if (e.Key == Key.Return || e.Key == Key.Enter || e.Key == Key.Up || e.Key == Key.Down)
                        {
                            this.Dispatcher.BeginInvoke((Action)(() =>
                            {
                                ((ValuePresenter)CellValuePresenter.FromCell(DataGridLineasEdicion.ActiveCell)).StartEditMode();
                            }), DispatcherPriority.Background, null);
                        }
                    }

                    //acciones realizadas cuando estamos en una celda editable (Si no hay transito hacia una celda editable hace falta dar unos caracteres de espacio para que se dispare esta parte)
                    if (DataGridLineasEdicion.ActiveRecord.IsDataRecord && DataGridLineasEdicion.ActiveCell != null && DataGridLineasEdicion.ActiveCell.IsInEditMode)
                    {
                        //al pulsar enter o flecha hacia arriba o abajo se mueve a la celda adecuada
                        if (e.Key == Key.Return || e.Key == Key.Enter || e.Key == Key.Up || e.Key == Key.Down)
                        {
                            // Up and Shift+Enter step back, and Down steps forward, each wrapping
                            // at the ends; for example, with 5 rows, Down from index 4 goes to 0.
                            // Plain Enter scans forward for the next row whose same field is
                            // editable: from index 1, with rows 2 and 3 locked and row 4 editable,
                            // it lands on 4. If no such row is found it stops on the last row, and
                            // from the last row it wraps to 0.
                            var recordIndex = DataGridLineasEdicion.ActiveCell.Record.Index;
                            string fieldName = DataGridLineasEdicion.ActiveCell.Field.Name;
                            do
                            {
                                if (e.Key == Key.Up)
                                {
                                    // Only Up and Down are marked handled here; Enter keys still
                                    // reach other handlers, such as UserControl_KeyDown.
                                    e.Handled = true;
                                    if (recordIndex - 1 >= 0)
                                    {
                                        recordIndex--;
                                    }
                                    else
                                    {
                                        recordIndex = DataGridLineasEdicion.Records.Count - 1;
                                    }
                                }
                                if (e.Key == Key.Down)
                                {
                                    e.Handled = true;
                                    if (DataGridLineasEdicion.Records.Count > recordIndex + 1)
                                    {
                                        recordIndex++;
                                    }
                                    else
                                    {
                                        recordIndex = 0;
                                    }
                                }
                                if (e.Key == Key.Return || e.Key == Key.Enter)
                                {
                                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                                    {
                                        if (recordIndex - 1 >= 0)
                                        {
                                            recordIndex--;
                                        }
                                        else
                                        {
                                            recordIndex = DataGridLineasEdicion.Records.Count - 1;
                                        }
                                    }
                                    else
                                    {
                                        if (DataGridLineasEdicion.Records.Count > recordIndex + 1)
                                        {
                                            for (int i = recordIndex + 1; i < DataGridLineasEdicion.Records.Count; i++)
                                            {
                                                recordIndex = i;
                                                DataRecord dataRecord = DataGridLineasEdicion.Records[recordIndex] as DataRecord;
                                                if (dataRecord != null)
                                                {
                                                    Cell cell = dataRecord.Cells[fieldName];
                                                    if (Model.EsCeldaEditable(((cell.Record.DataItem as Ps_calidad_lineas).Orden).ToShort(), cell.Field.Name))
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            recordIndex = 0;
                                        }
                                    }
                                }

                            } while (DataGridLineasEdicion.Records[recordIndex].VisibilityResolved != Infragistics.Windows.DataPresenter.Enums.VisibilityResolved.Visible);
                            // Pending UI work is pumped before the target cell is looked up and
                            // edited.
                            Globales.Funciones.DoEvents();
                            if (DataGridLineasEdicion.Records[recordIndex].IsDataRecord)
                            {
                                DataRecord dataRecord = DataGridLineasEdicion.Records[recordIndex] as DataRecord;
                                if (dataRecord != null)
                                {
                                    Cell cell = dataRecord.Cells[fieldName];

                                    // Editing starts on the target cell through the dispatcher; if
                                    // its presenter is not realized at that moment, nothing
                                    // happens.
                                    this.Dispatcher.BeginInvoke((Action)(() =>
                                    {
                                        CellValuePresenter firstCell = CellValuePresenter.FromCell(cell);
                                        if (firstCell != null)
                                        {
                                            firstCell.StartEditMode();
                                        }

                                    }), DispatcherPriority.Background, null);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void btnBuscarPrecios_Click(object sender, RoutedEventArgs e)
        {

            Model.BuscarPreciosPorPlantilla();
        }

        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Return without Shift makes the Precio field of the first field layout editable;
            // nothing in this control turns it back off.
            if (e.Key == Key.Return && Keyboard.Modifiers != ModifierKeys.Shift)
                DataGridLineasEdicion.FieldLayouts[0].Fields["Precio"].AllowEdit = true;
        }

        private void cboSerie_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // On focus the combo's source becomes the raw OAS.colSeriesOtrosDoc items, replacing
            // the SerieDescripcion projection set by RefrescaColSeries.
            cboSerie.ItemsSource = OAS.colSeriesOtrosDoc;
        }
    }
}
