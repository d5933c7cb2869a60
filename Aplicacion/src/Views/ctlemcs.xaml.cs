/*
 * WPF screen for maintaining EMCS excise documents. It lists them in a grid filled by an
 * asynchronous paged search with a progress bar (BB), and it edits one record in a detail tab. For
 * each record it keeps two drafts in EmcsModel: an internal one (IE115_v2) and an intra-community
 * one (CD815A). Sending validates and saves the record, then posts the XML over HTTPS with a
 * client certificate from the user's store. It then reads the response for errors or for
 * acceptance data (ARC, CSV, validation date) and stores them. ESTADO holds the toolbar state, and
 * Model.Entitat is the active record. setDataContext must run after every change to the model so
 * the bindings follow the new objects. Supervisors and administrators also get a manual update
 * that writes state and validation codes straight to the database.
 */
using Aplicacion.Compartida.Facturas;
using BelteFen;
using CalreNix;
using Aplicacion.Compartida.DatosGrid;
using Aplicacion.Controls;
using Aplicacion.Events;
using Aplicacion.EventsArgs;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml;
using System.Xml.Linq;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

using GlobalesClientes;

using Aplicacion.Extensions;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Net;
using MelvoTro;
using System.ComponentModel;
using ExtensionMethodsHacienda;
using System.Diagnostics.Eventing.Reader;
using MelvoTro.Interno;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlEmcs.xaml
    /// </summary>
    public partial class ctlEmcs : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IReportePdfPorEmail, GlobalesClientes.IMenuAccesosDirectos
    {
        /// <summary>
        /// Backing field for MenuName; the setter also calls ESTADO.EstadoCambiado so the toolbar
        /// state is recomputed whenever the menu name changes.
        /// </summary>
        string _menuName;
        public string MenuName { get => _menuName; set { _menuName = value; ESTADO.EstadoCambiado(); } }
        /// <summary>
        /// Stores the menu name first, then lets ESTADO apply the permissions configured for that
        /// menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Holds the active entity, the grid collection and both message drafts. OnClose sets it to
        /// null, which is why several handlers test it for null before use.
        /// </summary>
        EmcsModel Model;

        /// <summary>
        /// Active record, or null when either Model or its Entitat is missing, so callers can test
        /// a single value. Most methods below dereference it directly and expect a record to be
        /// loaded.
        /// </summary>
        Emcs _DatoActivo { get { return (Model!= null && Model.Entitat != null)? Model.Entitat : null; } }
        /// <summary>
        /// Rows shown in the main grid; reading it after OnClose throws because Model is null by
        /// then.
        /// </summary>
        ObservableCollection<V_Emcs> _colDatos { get { return Model.ColDatos; } }




        /// <summary>
        /// Serie and number for direct editing, filled only by the constructor and only as a pair.
        /// </summary>
        string SerieEditarDirecto { get; set; }
        long? NumeroEditarDirecto { get; set; }
        Emcs EntitatEditarDirecto { get; set; }


        /// <summary>
        /// Shared maintenance state. Every edit path sets Flag to ParaEditar while loading and to
        /// Editando afterwards, and cboCentro_SelectionChanged and CompruebaExisteEmcs read that
        /// flag to decide what to do.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, true, true, true, true, false);
        /// <summary>
        /// All parameters are optional, so the control can open empty or aimed at one document.
        /// </summary>
        public ctlEmcs(string serie = null, long? numero = null, Emcs obj = null)
        {
            // The model is created before InitializeComponent, so handlers raised while the XAML
            // loads find a model instead of null.
            Model = new EmcsModel();

            ESTADO.EsMantenimientoSimple = true;
            
            InitializeComponent();
            // Search progress and completion events from the model reach SetBBValue(bool) through
            // this subscription.
            Model.GetWPagCompletedFiltrado += Model_GetWPagCompletedFiltrado;

            // Serie and number are stored together or not at all: an empty serie or a null number
            // leaves both unset.
            if (!string.IsNullOrEmpty(serie) && (numero!=null))
            {
                SerieEditarDirecto = serie;
                NumeroEditarDirecto = numero;
            }
            if (obj != null)
            {
                EntitatEditarDirecto = obj;
            }

            // The manual update group is shown to supervisors and administrators and collapsed for
            // everyone else.
            if(FENREVEL.Usuari.Supervisor || FENREVEL.Usuari.Administrador)
            {
                grpActualizacionManual.Visibility = Visibility.Visible;
            }
            else
            {
                grpActualizacionManual.Visibility = Visibility.Collapsed;
            }
        }
        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => ControlAccesoDirectoEnum.Personas;

        /// <summary>
        /// The boolean says whether the paged search is still running, and it selects the branch in
        /// SetBBValue(bool).
        /// </summary>
        private void Model_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e)
        {
            SetBBValue(e.VariableBooleana);
        }
        /// <summary>
        /// Same forwarding as Model_GetWPagCompletedFiltrado, for a lines model.
        /// </summary>
        private void LineasModel_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e)
        {
            SetBBValue(e.VariableBooleana);
        }


        //INICIO METODOS ICONTROLBARRAPRINCIPAL
        //__________________________________________________________________________________________________________________
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            // GuardarDato shows its own messages, so the boolean it returns is not needed here.
            GuardarDato();
        }
        /// <summary>
        /// Discards the current edit by starting a blank record, then goes back to the list tab in
        /// ParaNuevo state. It re-checks the grid so Edit stays available when a data row is still
        /// active.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.ParaNuevo;
            ComprobarRegistroGrid();
        }
        /// <summary>
        /// Enables Edit only when the active grid record is a data row. When there is no active
        /// record at all, the previous permission is left untouched.
        /// </summary>
        private void ComprobarRegistroGrid()
        {
            if (xamDataGrid1.ActiveRecord != null)
            {
                if (FENREVEL.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    ESTADO.PuedeEditar(true);
                }
                else
                {
                    ESTADO.PuedeEditar(false);
                }
            }
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }
        /// <summary>
        /// Loads the selected row through RefreshNewEntitatByIdIncludes, then shows it in the
        /// detail tab the same way an edit does. If the active record is not a data row, the Edit
        /// button is disabled instead.
        /// </summary>
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            if (FENREVEL.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                V_Emcs fila = (V_Emcs)(((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem as V_Emcs);
                Guid _id = fila.Id;
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.ParaEditar;
                Model.RefreshNewEntitatByIdIncludes(_id);
                RefrescaDatosDespuesDeEditar();
            }
            else
            {
                FENREVELView.principal.btnEditar.IsEnabled = false;
            }

        }

        /// <summary>
        /// Also called from a grid double-click with a null event argument, which is not read here.
        /// </summary>
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            if (FENREVEL.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                V_Emcs fila = (V_Emcs)(((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem);
                Guid _id = fila.Id;
                EditarPorCodigo(_id);                    
            }
            else
            {
                FENREVELView.principal.btnEditar.IsEnabled = false;
            }
        }
        /// <summary>
        /// ParaEditar is set before the load so that selection handlers fired by the rebinding,
        /// such as cboCentro_SelectionChanged, do not overwrite the loaded draft.
        /// RefrescaDatosDespuesDeEditar then moves the state on.
        /// </summary>
        public void EditarPorCodigo(Guid Id)
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.ParaEditar;
            Model.RefreshEntitatById(Id);
            RefrescaDatosDespuesDeEditar();
        }
        /// <summary>
        /// Same sequence as EditarPorCodigo, but the lookup uses the ARC code; the Ver_emcs
        /// shortcut uses this path.
        /// </summary>
        public void EditarPorARC(string arc)
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.ParaEditar;
            Model.RefreshEntitatByNumeroEmcs(arc);
            RefrescaDatosDespuesDeEditar();
        }

        /// <summary>
        /// If the load found a record, the form is rebound, the detail tab (index 1) is selected
        /// and the state becomes Editando. If nothing was found, the state falls back to ParaNuevo
        /// so the toolbar offers a new record.
        /// </summary>
        public void RefrescaDatosDespuesDeEditar()
        {
            if (_DatoActivo != null)
            {
                // The centre of an existing document is locked; NuevoDato unlocks it again for new
                // records.
                cboCentro.IsEnabled = false;
                cboSerie.IsEnabled = true;

                setDataContext();

                TabGeneral.SelectedIndex = 1;

                ESTADO.Flag = EnumFlagsEstadoMantenimiento.Editando;
            }
            else
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.ParaNuevo;
            }

        }
        /// <summary>
        /// Opens the tax agency page for the active document's ARC in the default browser. Internal
        /// (Nuevo) and intra-community (Intra_Nuevo) documents use different pages. Other types
        /// with an ARC open nothing and show no message.
        /// </summary>
        private void ImprimirDocumento()
        {
            EmpresasDto E = FENREVEL.colEmpresas.FirstOrDefault(x => x.Codigo == _DatoActivo.Fk_empresa);
            if (Extensores.HasValue(_DatoActivo.Arc))
            {

                if(_DatoActivo.Tipo == (byte)Globales.EmcsTipoDocEnum.Nuevo)
                {
                    Process.Start("https://www1.agenciatributaria.gob.es/wlpl/inwinvoc/es.aeat.dit.adu.adi0.emcs.cabe.AccW?accion=detExp&fArc=" + _DatoActivo.Arc + "&fArcSeq=01");
                }
                else if (_DatoActivo.Tipo == (byte)Globales.EmcsTipoDocEnum.Intra_Nuevo)
                {
                    Process.Start("https://www1.agenciatributaria.gob.es/wlpl/inwinvoc/es.aeat.dit.adu.adi1.emcs.cabe.AccW?accion=detExp&fArc=" + _DatoActivo.Arc + "&fArcSeq=1");
                }
            }
            else
            {
                // Missing ARC is reported through the shared literal list, which ShowAllMessages
                // then displays.
                LiteralManager.LiteralList.AddError("Falta el Nº de ARC");
                MyAppCommands.ShowAllMessages();
                return;
            }

        }

        /// <summary>
        /// Deletes and then always starts a blank record. Calls made through IFormControl reach the
        /// explicit implementation further down, which deletes without starting a new record.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
            NuevoDato();
        }
        /// <summary>
        /// On the detail tab it prints the loaded document. On the list tab with the headers tab
        /// selected, it first loads the selected row so ImprimirDocumento reads that row's ARC and
        /// type. Rows with an empty Id are skipped.
        /// </summary>
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabGeneral.SelectedIndex == 1)
            {
                ImprimirDocumento();
            }
            else if (TabListados.SelectedItem == TabListadosCabeceras)
            {
                if (FENREVEL.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    V_Emcs fila = (V_Emcs)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                    if (fila.Id != Guid.Empty)
                    {
                        Model.RefreshEntitatById(fila.Id);
                        ImprimirDocumento();
                    }

                }
            }
        }
        /// <summary>
        /// Only the first list tab is exported; the other list tabs do nothing.
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabListados.SelectedIndex == 0)
            {
                ExtensoresUtiles.ExportaExcel(xamDataGrid1, FENREVEL.OpcionesExcel);
            }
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
        /// Initial binding of the form, grid and draft tabs to whatever the model holds.
        /// </summary>
        public void IniciaDatos()
        {
            setDataContext();
        }
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        /// <summary>
        /// Releases the model and clears the binding. Afterwards anything that reads _colDatos
        /// throws, while handlers that check Model for null just return.
        /// </summary>
        public void OnClose()
        {
            Model.OnClose();
            Model = null;
            this.DataContext = null;
        }

        //__________________________________________________________________________________________________________________
        //FIN METODOS ICONTROLBARRAPRINCIPAL



        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        /// <summary>
        /// The filter is copied to the model before the record count so the count uses the new
        /// filter. The grid is cleared and the progress bar sized from that count, then the
        /// asynchronous paged load starts. Results arrive through Model_GetWPagCompletedFiltrado.
        /// </summary>
        public void Busqueda()
        {
            Model.Filtro = BB.Filtro;
            _colDatos.Clear();

            BB.SetVisibilityBB(Model.GetNumRegistrosFiltrado());
            Model.GetWPagAsyncFiltrado();
        }
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        private void RefrescaCabecera()
        {
        }

        //---------------------------------------------------------
        private void NuevoDato()
        {
            // The model creates the blank entity, and the rest of the method adjusts the UI around
            // it.
            Model.NuevoDato();            
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.Nuevo);
            cboCentro.IsEnabled = true;
            cboSerie.IsEnabled = true;
            // Save is forced on because EditarObjeto may have disabled it.
            FENREVELView.principal.btnGuardar.IsEnabled = true;



            TabGeneral.SelectedIndex = 1;
            // Focus is queued at Input priority so it runs after this method returns, once the tab
            // switch above has been processed.
            PutFocusOnControl(cboCentro);
            setDataContext();
        }
        /// <summary>
        /// A null control is ignored; otherwise Focus runs later on the UI thread.
        /// </summary>
        private void PutFocusOnControl(Control element)
        {
            if (element != null)
                Dispatcher.BeginInvoke(DispatcherPriority.Input, new ThreadStart(
                    delegate
                    {
                        element.Focus();
                    }));
        }

        /// <summary>
        /// Rebinds every view element to the current model objects. The delete and add handlers
        /// replace whole arrays with new ones, and grids bound to the old array would keep showing
        /// it until this runs.
        /// </summary>
        private void setDataContext()
        {
            this.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
            TabEMCSInterno.DataContext = Model.IE115_v2;
            TabEMCSIntracomunitario.DataContext = Model.CD815A;

            // Null-conditional access makes a missing body or draft bind to null, which shows an
            // empty grid.
            DataGridDetallesTransporte.DataContext = Model.IE115_v2?.Cuerpo?.BorradorEad?.DetallesTransporte;
            DataGridCertificados.DataContext = Model.IE115_v2?.Cuerpo?.BorradorEad?.DocumentosCertificados;

            DataGridDetallesTransporte_Exp.DataContext = Model.CD815A?.Body?.SubmittedDraftOfEaad?.TransportDetails;
            DataGridCertificados_Exp.DataContext = Model.CD815A.Body?.SubmittedDraftOfEaad?.DocumentCertificate;

            // Tab selection depends on the entity type, so it is refreshed together with the
            // bindings.
            RefrescaTabsVisibles();
        }
        /// <summary>
        /// Save pipeline: clear messages, run local checks, run object validation, save, then
        /// rebind and show messages. It returns true only when validation passed and the save added
        /// no error to LiteralManager. On any validation failure it returns false without
        /// rebinding.
        /// </summary>
        private bool GuardarDato(bool enviarEmail = false)
        {
            bool _esOK = false;
            // Clearing first means the HasErrors check after Model.Guardar reflects only this
            // save.
            LiteralManager.LiteralList.Clear();

            if(!Model.ValidaLocal())
            {
                MyAppCommands.ShowAllMessages();
                return false;
            }

            ObjGlobal O = Model.ValidaObjeto();
            
            if (O.Estado)
            {
                Model.Guardar();

                if (!LiteralManager.HasErrors())
                {
                    _esOK = true;
                }
                else
                {
                    _esOK = false;
                }
            }
            else
            {
                // Validation messages come back in the ObjGlobal's own list, not the shared one,
                // so they are passed in explicitly.
                MyAppCommands.ShowAllMessages(O.LiteralList);
                return false;
            }
            setDataContext();
            MyAppCommands.ShowAllMessages();
            return _esOK;
        }

        /// <summary>
        /// Returns the Id of the active grid row, or null when the active record is not a data row
        /// or its Id is Guid.Empty.
        /// </summary>
        private Guid? GetIdGridSelectedSegunTab()
        {
            if (FENREVEL.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                V_Emcs x = (V_Emcs)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem as V_Emcs;
                if (x.Id != Guid.Empty)
                {
                    return x.Id;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// On the list tab the selected row is loaded before validation. Without a selection a
        /// message is shown, and execution still goes on to ValidaObjetoBorrar with whatever entity
        /// is already active.
        /// </summary>
        private void BorrarDato()
        {
            ObjGlobal O;
            //Validación
            if (TabGeneral.SelectedIndex == 0)
            {
                Guid? a = GetIdGridSelectedSegunTab();
                if (a != null)
                {
                    Model.RefreshEntitatById(a.ToGuid());
                }
                else
                {
                    MessageBox.Show("Seleccione un Emcs primero");
                }
            }

            // The model decides whether deletion is allowed, and the confirmation text names the
            // serie and number of the active record.
            O = Model.ValidaObjetoBorrar();
            if (O.Estado)
            {
                if (FENREVEL.PreguntaBorrar("Serie/Numero" + _DatoActivo.Fk_serie + " / " + _DatoActivo.Numero))
                {
                    // After a delete with no errors, the grid is reloaded by Busqueda, and on the
                    // detail tab a blank record replaces the deleted one.
                    Model.BorrarDato();
                    if (!LiteralManager.HasErrors())
                    {
                        Busqueda();
                        if (TabGeneral.SelectedIndex == 1) NuevoDato();
                    }

                    MyAppCommands.ShowAllMessages();
                }
            }
            else
            {
                MyAppCommands.ShowAllMessages(O.LiteralList);
            }
        }

        public void NuevaLinea()
        {
        }
        /// <summary>
        /// Page number 0 marks the end of the load: the bar shows the grid's row count, for example
        /// "120 registros". Any other value moves the bar to that page.
        /// </summary>
        public void SetBBValue(UInt16 nPag)
        {
            if (nPag == 0)
            {
                string a = xamDataGrid1.Records.Count() + " registros";
                BB.SetValueZero(a);
            }
            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(UInt16 nPag)
        {
            BB.SetStringEstado(nPag);
        }

        /// <summary>
        /// While searching, the bar shows the number of rows loaded so far. When finished, it shows
        /// the total and re-applies the grid sort so rows that arrived page by page end up ordered.
        /// For example, 250 loaded rows give "250 registros".
        /// </summary>
        public void SetBBValue(bool estaBuscando)
        {
            int _cuenta = xamDataGrid1.Records.Count().ToInt();
            UpdateLayout();
            if (estaBuscando)
            {
                BB.PB.Value = _cuenta;
                BB.SetStringEstado(_cuenta);
            }
            else
            {
                string a = _cuenta + " registros";
                BB.SetValueZero(a);
                xamDataGrid1.Records.RefreshSort();
            }
        }
        public void SetVisibilityBB(int nPags, UInt16 nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }



        /// <summary>
        /// Pressing Return in the number field runs the same existence check as leaving the field.
        /// </summary>
        private void lngNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return || e.Key == Key.Return)
            { 
                CompruebaExisteEmcs();
            }
        }


        private void lngNumero_LostFocus(object sender, RoutedEventArgs e)
        {
            CompruebaExisteEmcs();
        }

        /// <summary>
        /// Only outside Editando: if a stored record already has the active Id, the form switches
        /// to editing that record instead of creating a duplicate.
        /// </summary>
        private void CompruebaExisteEmcs()
        {
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Editando && Model.Existe(_DatoActivo.Id))
            {
                EditarObjeto(_DatoActivo.Id);
            }
            
        }

        /// <summary>
        /// Loads the record like EditarPorCodigo, but disables Save afterwards; NuevoDato turns it
        /// back on.
        /// </summary>
        private void EditarObjeto(Guid id)
        {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.ParaEditar;
            Model.RefreshEntitatById(id);
            setDataContext();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.Editando;

            FENREVELView.principal.btnGuardar.IsEnabled = false;
        }


        /// <summary>
        /// Each row activation refreshes the Edit permission and the manual update fields from the
        /// newly active row.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            RefrescaPuedeEditar();
            RefrescaDatosForzarActualizacion();
        }

        private void xamDataGrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (FENREVEL.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        private void xamDataGridEmcslineas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            RefrescaPuedeEditar();
            RefrescaDatosForzarActualizacion();
        }

        /// <summary>
        /// Copies the state, ARC, CSV, local reference and validation date of the active grid row
        /// into the manual update fields. The date is split into a date part and HH:mm:ss text, so
        /// a validation at 14:05:09 shows that text in the hour field. Without a data row all
        /// fields are cleared.
        /// </summary>
        private void RefrescaDatosForzarActualizacion()
        {
            if (FENREVEL.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                DataRecord r = xamDataGrid1.ActiveRecord as DataRecord;
                V_Emcs fila = (V_Emcs)r.DataItem;

                // The state combo is matched on the byte code; an unknown code leaves it without a
                // selection.
                cboEstado_actualizar.SelectedItem = Globales.EnumColecciones.colEstadoEmcs.FirstOrDefault(x => x.byteCodigo == fila.Estado);
                strArc_actualizar.Text = fila.Arc;
                strCsv_actualizar.Text = fila.Csv;
                strRefLocal_actualizar.Text = fila.Num_ref_local;
                if (fila.Fecha_validado != null)
                {
                    dteFechaValidacion_actualizar.Value = Extensores.ToDateTime(fila.Fecha_validado).Date;
                    strHoraValidacion_actualizar.Value = Extensores.ToDateTime(fila.Fecha_validado).ToString("HH:mm:ss");
                }
                else
                {
                    dteFechaValidacion_actualizar.Value = null;
                    strHoraValidacion_actualizar.Value = null;
                }
            }
            else
            {
                strRefLocal_actualizar.Text = null;
                cboEstado_actualizar.SelectedItem = null;
                strArc_actualizar.Text = null;
                strCsv_actualizar.Text = null;
                dteFechaValidacion_actualizar.Value = null;
                strHoraValidacion_actualizar.Value = null;
            }
           
        }

        private void RefrescaPuedeEditar()
        {
            if (FENREVEL.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                ESTADO.PuedeEditar(true);
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }
        /// <summary>
        /// Explicit interface version: deletes only and leaves the form as BorrarDato leaves it.
        /// </summary>
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        private void BB_CancelarBusquedaClick(object sender, EventArgs e)
        {
            // Asks the model to stop the running paged search.
            Model.CancelarBusqueda();
        }

        /// <summary>
        /// On the detail tab it saves, with enviarEmail true, when a serie is set and the number is
        /// not 0. On other tabs it loads the selected row and opens its tax agency page, like
        /// Imprimir.
        /// </summary>
        public void ReportePdfPorEmail(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabGeneral.SelectedIndex == 1)
            {
                if (_DatoActivo.Fk_serie != null)
                {
                    if (_DatoActivo.Numero != 0)
                    {
                        GuardarDato(true);
                    }
                }
            }
            else
            {
                if (FENREVEL.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    V_Emcs x = (V_Emcs)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem as V_Emcs;
                    if (x.Id != Guid.Empty)
                    {
                        Model.RefreshEntitatById(x.Id);
                        ImprimirDocumento();
                    }
                }
            }

        }

        public List<VEstocLote> EstocAFecha(int centro, string codigoAlmacen, string codigoArticulo, string lote)
        {
            // Stock by lot is taken at the document date, or at the current time when the document
            // has no date.
            return FENREVEL.Servicio.Proxi.EstocAFecha(centro, codigoAlmacen, codigoArticulo, lote, _DatoActivo.Fecha ?? DateTime.Now);
        }

        /// <summary>
        /// Reads serie and number from the active row as an Emcs. It returns null unless the serie
        /// is not an empty string and the number is greater than 0; for example, number 0 gives
        /// null.
        /// </summary>
        SerieNumero GetSerieNumeroGridSelectedSegunTab()
        {
            if (FENREVEL.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                Emcs x = (Emcs)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem as Emcs;
                if (x.Fk_serie != "" && x.Numero != null && x.Numero > 0)
                {
                    return new SerieNumero { Serie = x.Fk_serie, Numero = x.Numero.ToLong() };
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }


        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            GetSerieNumeroGridSelectedSegunTab();
        }

        private void BtnGenerarEMCS_Click(object sender, RoutedEventArgs e)
        {

        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Writes the internal draft as XML to a file and opens it with the associated program, for
        /// inspection.
        /// </summary>
        private void Button2_Click(object sender, RoutedEventArgs e)
        {

            ExtensoresUtiles.SerializeToXMLDataContract(string.Format("D:\\Prueba.xml"), Model.IE115_v2);
            Process.Start("D:\\Prueba.xml");

        }

        /// <summary>
        /// Older send path, without test mode. It validates, attaches the client certificate,
        /// builds the XML, signs it locally, posts it, and reads errors or acceptance data from the
        /// response. Any exception is shown as a message box.
        /// </summary>
        private void ENVIAR()
        {

            if (!Model.ValidarObjeto()) return;

            try
            {
                HttpWebRequest request = Model.CrearRequest();

                // StoreName.My without a location opens the current user's personal store. It is
                // closed straight after the search, and the certificates already found remain
                // usable.
                var store = new X509Store(StoreName.My);
                store.Open(OpenFlags.ReadOnly);

                //find the certificate with which you have subscribed for EMCS B2B Web services with taxation authority
                var signingCertificates = store.Certificates.Find(X509FindType.FindBySerialNumber, FENREVEL.ParametrosGenerales.Num_serie_cert_aeat, false);

                store.Close();

                // Only the first certificate with the configured serial number is used; if none is
                // found the send stops before any request is written.
                if (signingCertificates.Count > 0)
                {
                    X509Certificate cert = signingCertificates[0];
                    request.ClientCertificates.Add(cert);
                }
                else
                {
                    MessageBox.Show("Certificado incorrecto en el almacen.");
                    return;
                }

                // The XML is written to a temp file and reloaded from it, so the document that
                // gets signed is the file content.
                string _StrXML = Model.Clonar_LimpiaObjeto_y_devolver_StringXML_ParaEnviar();
                string miFcihero = "";
                miFcihero = FENREVEL.GetTempPath() + @"FicheroEnviado.xml";
                
                System.IO.File.WriteAllText(miFcihero, _StrXML, Encoding.ASCII);

                if (Extensores.IsNullOrEmptyOrWhiteSpace(_StrXML))
                {
                    MessageBox.Show("HA habido errores");
                    return;
                }
                if (Extensores.ToBool(chkMostrarXml.IsChecked))
                {
                    Process.Start(miFcihero);
                }

                //https://docs.microsoft.com/en-us/dotnet/api/system.security.cryptography.xml.signedxml?redirectedfrom=MSDN&view=netcore-3.1#mtd-5

                XmlDocument doc = new XmlDocument() { PreserveWhitespace = true };

                // Whitespace is preserved on load so the signed text is the same text that is
                // posted.
                doc.Load(miFcihero);


                // The RSA private key of the same certificate signs the document;
                // EmcsIntra.SignXml adds the signature into doc.
                RSA rsa = signingCertificates[0].GetRSAPrivateKey();
                EmcsIntra.SignXml(doc, rsa);                
                _StrXML = doc.InnerXml;

                if (Extensores.ToBool(chkMostrarXml.IsChecked))
                {
                    File.WriteAllText(miFcihero, _StrXML, Encoding.ASCII);
                    Process.Start(miFcihero);
                }

                // The body is sent as UTF-8 bytes. Disposing the request stream before GetResponse
                // completes the body.
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(_StrXML);
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }

                StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream());
                string cvg = reader.ReadToEnd();

                XDocument doc2 = System.Xml.Linq.XDocument.Parse(cvg);

                List<ErrorFuncional> colErroesFuncionales = new List<ErrorFuncional>();

                // SOAP Fault elements are found by local name in any namespace, and their
                // faultstring child is read without a namespace.
                var x2 = doc2.Descendants().Where(x => x.Name.LocalName == "Fault");
                if (x2.Any())
                {
                    foreach (XElement a in x2)
                    {
                        colErroesFuncionales.Add(new ErrorFuncional { MotivoError = a.Element("faultstring").Value });
                    }

                    // In this method ErrorFuncional entries are gathered here only when a Fault is
                    // also present.
                    colErroesFuncionales.AddRange(doc2.Descendants().Where(x => x.Name.LocalName == "ErrorFuncional")
                    .Select(x => new ErrorFuncional { CodigoError = (string)x.Element(x.Name.Namespace + "CodigoError"), MotivoError = (string)x.Element(x.Name.Namespace + "MotivoError"), ValorOriginal = (string)x.Element(x.Name.Namespace + "ValorOriginal") }).ToList());


                    if (colErroesFuncionales.Any())
                    {
                        foreach (ErrorFuncional er in colErroesFuncionales)
                        {
                            LiteralManager.LiteralList.AddError(er.MotivoError + "\r\n    Valor original: " + er.ValorOriginal);
                        }
                    }

                }

                // When the response contains an IE104 element, its ErrorFuncional entries are
                // appended to the same list and added to the messages.
                x2 = doc2.Descendants().Where(x => x.Name.LocalName == "IE104");
                if (x2.Any())
                {

                    colErroesFuncionales.AddRange(doc2.Descendants().Where(x => x.Name.LocalName == "ErrorFuncional")
                    .Select(x => new ErrorFuncional { CodigoError = (string)x.Element(x.Name.Namespace + "CodigoError"), MotivoError = (string)x.Element(x.Name.Namespace + "MotivoError"), ValorOriginal = (string)x.Element(x.Name.Namespace + "ValorOriginal") }).ToList());


                    if (colErroesFuncionales.Any())
                    {
                        foreach (ErrorFuncional er in colErroesFuncionales)
                        {
                            LiteralManager.LiteralList.AddError(er.MotivoError + "\r\n    Valor original: " + er.ValorOriginal);
                        }
                    }

                }

                // Any recorded error ends the send before acceptance data is read, so nothing is
                // stored on the record.
                if (LiteralManager.LiteralList.HasErrors())
                {
                    
                    MyAppCommands.ShowAllMessages();
                    return;
                }
                

                // Internal acceptance: the ARC, the validation date plus the validation time (for
                // example a date with 10:30:00 gives that day at 10:30), and the CSV are stored,
                // then saved through GuardarDato.
                XElement aceptacion = doc2.Descendants().FirstOrDefault(x => x.Name.LocalName == "DatosAceptacion");
                if (aceptacion != null)
                {
                    _DatoActivo.Arc = (string)aceptacion.Element(aceptacion.Name.Namespace + "Arc");
                    _DatoActivo.Fecha_validado = Extensores.ToDateTime(aceptacion.Element(aceptacion.Name.Namespace + "FechaValidacion")).Add(Extensores.ToTimeSpan(aceptacion.Element(aceptacion.Name.Namespace + "HoraValidacion")));
                    _DatoActivo.Csv = (aceptacion.Element(aceptacion.Name.Namespace + "Csv")).ToString();
                    GuardarDato();
                    MessageBox.Show("EMCS aceptado y registrado con ARC nº " + _DatoActivo.Arc);
                }


                // Intra-community acceptance uses different element names: AadReferenceCode for
                // the ARC, one combined date-time value, and CertificadoElectronico for the CSV.
                XElement movimiento = doc2.Descendants().FirstOrDefault(x => x.Name.LocalName == "ExciseMovementEaad");
                if (movimiento != null)
                {
                    _DatoActivo.Arc = (string)movimiento.Element(movimiento.Name.Namespace + "AadReferenceCode");
                    _DatoActivo.Fecha_validado = Extensores.ToDateTime(movimiento.Element(movimiento.Name.Namespace + "DateAndTimeOfValidationOfEaad"));
                    _DatoActivo.Csv = (movimiento.Element(movimiento.Name.Namespace + "CertificadoElectronico")).ToString();
                    GuardarDato();
                    MessageBox.Show("EMCS aceptado y registrado con ARC nº " + _DatoActivo.Arc);
                }


                // In this method the response is always saved to a temp file and opened.
                string miFcihero2 = FENREVEL.GetTempPath() + @"Resultado.xml";
                doc2.Save(miFcihero2);

                Process.Start(miFcihero2);
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Send path used by the Send button. The model builds the final XML, with a test flag, and
        /// errors are read in three formats: SOAP Fault, FunctionalError and ErrorFuncional. In
        /// test mode an accepted response only produces a message. Otherwise the returned codes are
        /// stored, the state becomes Validado, the record is saved and the tax agency page is
        /// opened.
        /// </summary>
        private void ENVIAR_NUEVO()
        {
            bool _esTest = false;
            // The test checkbox is read before validation and passed to the XML builder; later it
            // also decides whether acceptance data is stored.
            _esTest = Extensores.ToBool(chklModoTest.IsChecked);
            if (!Model.ValidarObjeto()) return;

            try
            {
                HttpWebRequest request = Model.CrearRequest();

                var store = new X509Store(StoreName.My);
                store.Open(OpenFlags.ReadOnly);

                var signingCertificates = store.Certificates.Find(X509FindType.FindBySerialNumber, FENREVEL.ParametrosGenerales.Num_serie_cert_aeat, false);

                store.Close();

                if (signingCertificates.Count > 0)
                {
                    X509Certificate cert = signingCertificates[0];
                    request.ClientCertificates.Add(cert);
                }
                else
                {
                    MessageBox.Show("Certificado incorrecto en el almacen.");
                    return;
                }

                // The model returns the XML in string1. When Estado is false, the explanation is
                // in Mensaje and the send stops.
                ObjGlobal O = Model.Clonar_LimpiaObjeto_y_devolver_STRXML_Listo_ParaEnviar(_esTest);
                string _StrXML = "";
                if(O.Estado==false)
                {
                    LiteralManager.LiteralList.AddError(O.Mensaje);
                    MyAppCommands.ShowAllMessages();
                    return;
                }

                _StrXML = O.string1;
                if (Extensores.IsNullOrEmptyOrWhiteSpace(_StrXML))
                {
                    MessageBox.Show("HA habido errores");
                    return;
                }
                                
                // The sent XML is always written to the temp file; the view option only decides
                // whether it is opened.
                string miFcihero = FENREVEL.GetTempPath() + @"FicheroEnviado.xml";
                System.IO.File.WriteAllText(miFcihero, _StrXML, Encoding.ASCII);
                if (Extensores.ToBool(chkMostrarXml.IsChecked))
                {
                    System.IO.File.WriteAllText(miFcihero, _StrXML, Encoding.ASCII);
                    Process.Start(miFcihero);
                }

                // Stops before any network call if building the XML left errors in the shared
                // list.
                if (LiteralManager.LiteralList.HasErrors())
                {

                    MyAppCommands.ShowAllMessages();
                    return;
                }

                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(_StrXML);
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }

                StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream());
                string cvg = reader.ReadToEnd();

                XDocument doc2 = System.Xml.Linq.XDocument.Parse(cvg);

                List<ErrorFuncional> colErroesFuncionales = new List<ErrorFuncional>();

                // Each SOAP Fault contributes its faultstring as the error reason.
                var x2 = doc2.Descendants().Where(x => x.Name.LocalName == "Fault");
                if (x2.Any())
                {
                    foreach (XElement a in x2)
                    {
                        colErroesFuncionales.Add(new ErrorFuncional { MotivoError = a.Element("faultstring").Value });
                    }
                }

                // Intra-community responses report errors with English element names, which are
                // mapped onto the same ErrorFuncional fields as the internal format.
                x2 = doc2.Descendants().Where(x => x.Name.LocalName == "FunctionalError");
                if (x2.Any())
                {
                    foreach (XElement x in x2)
                    {
                        ErrorFuncional c = new ErrorFuncional();
                        c.CodigoError = (string)x.Element(x.Name.Namespace + "ErrorType");
                        c.MotivoError = (string)x.Element(x.Name.Namespace + "ErrorReason");
                        c.ValorOriginal = (string)x.Element(x.Name.Namespace + "OriginalAttributeValue");
                        colErroesFuncionales.Add(c);
                    }
                }

                
                // Internal-format errors are read the same way, so a response can contribute
                // errors in all three formats.
                x2 = doc2.Descendants().Where(x => x.Name.LocalName == "ErrorFuncional");
                if (x2.Any())
                {
                    foreach (XElement x in x2)
                    {
                        ErrorFuncional c = new ErrorFuncional();
                        c.CodigoError = (string)x.Element(x.Name.Namespace + "CodigoError");
                        c.MotivoError = (string)x.Element(x.Name.Namespace + "MotivoError");
                        c.ValorOriginal = (string)x.Element(x.Name.Namespace + "ValorOriginal");
                        colErroesFuncionales.Add(c);
                    }
                }


                // Each error becomes one message made of the reason followed by its original value
                // on an indented line.
                if (colErroesFuncionales.Any())
                {
                    foreach (ErrorFuncional er in colErroesFuncionales)
                    {
                        LiteralManager.LiteralList.AddError(er.MotivoError + "\r\n    Valor original: " + er.ValorOriginal);
                    }
                }

                if (LiteralManager.LiteralList.HasErrors())
                {
                    MyAppCommands.ShowAllMessages();
                    return;
                }

                XElement aceptacion = doc2.Descendants().FirstOrDefault(x => x.Name.LocalName == "DatosAceptacion");
                if (aceptacion != null)
                {
                    // In test mode the record is not touched, so a test send leaves ARC, CSV and
                    // state as they were.
                    if (_esTest)
                    {
                        MessageBox.Show("TEST DE EMCS REALIZADO SIN ERRORES");
                    }
                    else
                    {
                        _DatoActivo.Arc = (string)aceptacion.Element(aceptacion.Name.Namespace + "Arc");
                        // The validation date and the validation time come in separate elements
                        // and are combined into one DateTime.
                        _DatoActivo.Fecha_validado = Extensores.ToDateTime(aceptacion.Element(aceptacion.Name.Namespace + "FechaValidacion")).Add(Extensores.ToTimeSpan(aceptacion.Element(aceptacion.Name.Namespace + "HoraValidacion")));
                        _DatoActivo.Csv = (aceptacion.Element(aceptacion.Name.Namespace + "Csv")).Value.ToString();
                        // The state is set to Validado in the same save that stores the ARC.
                        _DatoActivo.Estado = (byte)Globales.EmcsEstadoDocEnum.Validado;
                        // Model.Guardar is called directly, so the ValidaLocal and ValidaObjeto
                        // checks in GuardarDato are not repeated for this save.
                        Model.Guardar();
                        setDataContext();
                        if (!LiteralManager.LiteralList.HasErrors())
                        {
                            MessageBox.Show("EMCS aceptado y registrado con ARC nº " + _DatoActivo.Arc);
                        }
                        
                        // In the internal branch the page is opened even when the save recorded
                        // errors; the intra-community branch below opens it only after a save
                        // without errors.
                        ImprimirDocumento();
                    }
                }


                XElement movimiento = doc2.Descendants().FirstOrDefault(x => x.Name.LocalName == "ExciseMovementEaad");
                if (movimiento != null)
                {
                    if (_esTest)
                    {
                        MessageBox.Show("TEST DE EMCS REALIZADO SIN ERRORES");
                    }
                    else
                    {
                        _DatoActivo.Arc = (string)movimiento.Element(movimiento.Name.Namespace + "AadReferenceCode");
                        _DatoActivo.Fecha_validado = Extensores.ToDateTime(movimiento.Element(movimiento.Name.Namespace + "DateAndTimeOfValidationOfEaad"));
                        // Only the first 40 characters of the electronic certificate are kept as
                        // the CSV, so a 60-character value is stored as its first 40.
                        _DatoActivo.Csv = Extensores.Left((movimiento.Element(movimiento.Name.Namespace + "CertificadoElectronico")).Value.ToString(), 40);
                        _DatoActivo.Estado = (byte)Globales.EmcsEstadoDocEnum.Validado;
                        Model.Guardar();
                        setDataContext();
                        if (!LiteralManager.LiteralList.HasErrors())
                        {
                            MessageBox.Show("EMCS aceptado y registrado con ARC nº " + _DatoActivo.Arc);
                            ImprimirDocumento();
                        }
                        else
                        {
                            MyAppCommands.ShowAllMessages();
                        }                    
                    }
                }


                // The response file name includes the time formatted as yyyyMMddHHmmss, so each
                // send keeps its own file instead of overwriting the previous one.
                if (Extensores.ToBool(chkMostrarResultadoPeticion.IsChecked))
                {
                    string miFcihero2 = FENREVEL.GetTempPath() + @"Resultado" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml";
                    doc2.Save(miFcihero2);                    
                    Process.Start(miFcihero2);
                }
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message);
            }
        }

        #region Eventos de botones (Generar documento, guardar, nuevo, etc....)

        private void btnEnviar_Click(object sender, RoutedEventArgs e)
        {
            // The record is saved first, and the send runs only if the save succeeded.
            if (this.GuardarDato(false))
            {
                ENVIAR_NUEVO();                
            }
        }

        private void btnGuardar_Click(object sender, RoutedEventArgs e)
        {
            GuardarDato();
        }

        private void btnBorrarVariedad_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Removes transport rows from the internal draft, keyed on IdentificacionMedio. A selected
        /// row with an empty key removes every null or empty-key row. Otherwise, if some row has a
        /// different key, every row sharing the selected key is removed: [A,B,A] deleting A gives
        /// [B]. If all rows share the key, the array becomes null: [A,A] gives null.
        /// </summary>
        private void btnBorrarDetalleTransporte_Click(object sender, RoutedEventArgs e)
        {
            // Pending UI work is processed before ActiveDataItem is read.
            Globales.Funciones.DoEvents();
            if (DataGridDetallesTransporte.ActiveDataItem is MelvoTro.Interno.DetallesTransporteTipo)
            {
                DetallesTransporteTipo a = DataGridDetallesTransporte.ActiveDataItem as DetallesTransporteTipo;


                //CLEAN EMPTY ITEMS
                if (Extensores.IsNullOrEmptyOrWhiteSpace(a.IdentificacionMedio))
                {
                    Model.IE115_v2.Cuerpo.BorradorEad.DetallesTransporte = ((Model.IE115_v2.Cuerpo.BorradorEad.DetallesTransporte).Where(x => (x != null) && !Extensores.IsNullOrEmptyOrWhiteSpace((x).IdentificacionMedio))).ToArray();
                }




                else if ((Model.IE115_v2.Cuerpo.BorradorEad.DetallesTransporte).Any(x => x.IdentificacionMedio.ToString() != a.IdentificacionMedio.ToString()))
                {

                    Model.IE115_v2.Cuerpo.BorradorEad.DetallesTransporte = (Model.IE115_v2.Cuerpo.BorradorEad.DetallesTransporte.Where(x => x.IdentificacionMedio != a.IdentificacionMedio)).ToArray();
                }
                else
                {
                    Model.IE115_v2.Cuerpo.BorradorEad.DetallesTransporte = null;
                }
            }
            // The array was replaced, so the grid is rebound to the new one.
            setDataContext();
        }

        private void btnNuevoDetalleTransporte_Click(object sender, RoutedEventArgs e)
        {
            // The model appends the empty row, and rebinding makes the grid show the enlarged
            // array.
            Model.IE115_v2_NuevoDetalleTransporte();
            setDataContext();
        }

        /// <summary>
        /// Picks the detail sub-tab from the document type and toggles the cancellation and
        /// destination-change tabs. For example, Intra_Recepcion selects tab 5, shows cancellation
        /// and hides destination change. It returns early when there is no model, entity or type,
        /// and unlisted types select tab 0.
        /// </summary>
        private void RefrescaTabsVisibles()
        {
            if (this.Model == null) return;
            Globales.Funciones.DoEvents();
            if (this.Model.Entitat == null || this.Model.Entitat.Tipo == null) return;

            switch ((Globales.EmcsTipoDocEnum)this.Model.Entitat.Tipo)
            {
                case Globales.EmcsTipoDocEnum.Nuevo:
                    //TAB ESCOGER TRASPASO INTERNO
                    this.TabEMCS.SelectedIndex = 2;
                    break;
                case Globales.EmcsTipoDocEnum.Recpecion:
                    //TAB RECEPCION INTERNO
                    this.TabEMCS.SelectedIndex = 3;
                    // Hidden, not Collapsed, so the tab strip keeps its layout while the item is
                    // invisible.
                    this.tabItemCancelacion_interno.Visibility = Visibility.Visible;
                    this.tabItemCambioDestino_interno.Visibility = Visibility.Hidden;
                    break;
                case Globales.EmcsTipoDocEnum.Cancelacion:
                    //TAB CANCELACION INTERNO
                    this.TabEMCS.SelectedIndex = 3;
                    this.tabItemCancelacion_interno.Visibility = Visibility.Hidden;
                    this.tabItemCambioDestino_interno.Visibility = Visibility.Visible;
                    break;
                case Globales.EmcsTipoDocEnum.CambioDestino:
                    //TAB CAMBIO DESTINO INTERNO
                    this.TabEMCS.SelectedIndex = 1;
                    break;

                    //EXPORTACION PURA

                case Globales.EmcsTipoDocEnum.Intra_Nuevo:
                    this.TabEMCS.SelectedIndex = 4;
                    this.tabItemCancelacion_intracomunitario.Visibility = Visibility.Visible;
                    this.tabItemCambioDestino_intracomunitario.Visibility = Visibility.Hidden;
                    break;
                case Globales.EmcsTipoDocEnum.Intra_Recepcion:
                    this.TabEMCS.SelectedIndex = 5;
                    this.tabItemCancelacion_intracomunitario.Visibility = Visibility.Visible;
                    this.tabItemCambioDestino_intracomunitario.Visibility = Visibility.Hidden;
                    break;
                case Globales.EmcsTipoDocEnum.Intra_Cancelacion:
                    this.TabEMCS.SelectedIndex = 5;
                    this.tabItemCancelacion_intracomunitario.Visibility = Visibility.Hidden;
                    this.tabItemCambioDestino_intracomunitario.Visibility = Visibility.Visible;
                    break;
                case Globales.EmcsTipoDocEnum.Intra_CambioDestino:
                    this.TabEMCS.SelectedIndex = 4;
                    break;

                default:
                    this.TabEMCS.SelectedIndex = 0;
                    break;
            }
            Globales.Funciones.DoEvents();
        }

        /// <summary>
        /// Changing the type combo updates the visible sub-tabs.
        /// </summary>
        private void cboTipo_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            this.RefrescaTabsVisibles();
        }

        /// <summary>
        /// Fills the serie combo from the global serie list that matches the selected document type
        /// code. For example "FV" uses colSeriesFacturasVenta, each projected to SerieDescripcion.
        /// An unknown code or no selection leaves the previous items.
        /// </summary>
        private void RefrescaColSeries()
        {
            // Returns while cboSerie does not exist yet, since this handler can fire during
            // InitializeComponent.
            if (this.cboSerie == null) return;
            ColCombo c = (this.cboTipoDocumento.SelectedItem as ColCombo);
            if (c == null) return;
            switch (c.strCodigo)
            {
                case "CC":
                    cboSerie.ItemsSource = FENREVEL.colSeriesContratosCompra.Select(x=> new Aplicacion.ViewModel.SerieDescripcion { Serie= x.Serie , Descripcion = x.Descripcion });
                    break;
                case "CV":
                    cboSerie.ItemsSource = FENREVEL.colSeriesContratosVenta.Select(x => new Aplicacion.ViewModel.SerieDescripcion { Serie = x.Serie, Descripcion = x.Descripcion });
                    break;
                case "FV":
                    cboSerie.ItemsSource = FENREVEL.colSeriesFacturasVenta.Select(x => new Aplicacion.ViewModel.SerieDescripcion { Serie = x.Serie, Descripcion = x.Descripcion });
                    break;
                case "AV":
                    cboSerie.ItemsSource = FENREVEL.colSeriesAlbaranesVenta.Select(x => new Aplicacion.ViewModel.SerieDescripcion { Serie = x.Serie, Descripcion = x.Descripcion });
                    break;
                case "PV":
                    cboSerie.ItemsSource = FENREVEL.colSeriesPedidosVenta.Select(x => new Aplicacion.ViewModel.SerieDescripcion { Serie = x.Serie, Descripcion = x.Descripcion });
                    break;
                case "PR":
                    cboSerie.ItemsSource = FENREVEL.colSeriesPresupuestosVenta.Select(x => new Aplicacion.ViewModel.SerieDescripcion { Serie = x.Serie, Descripcion = x.Descripcion });
                    break;
                case "FC":
                    cboSerie.ItemsSource = FENREVEL.colSeriesFacturasCompra.Select(x => new Aplicacion.ViewModel.SerieDescripcion { Serie = x.Serie, Descripcion = x.Descripcion });
                    break;
                case "AC":
                    cboSerie.ItemsSource = FENREVEL.colSeriesAlbaranesCompra.Select(x => new Aplicacion.ViewModel.SerieDescripcion { Serie = x.Serie, Descripcion = x.Descripcion });
                    break;
                case "PC":
                    cboSerie.ItemsSource = FENREVEL.colSeriesPedidosCompra.Select(x => new Aplicacion.ViewModel.SerieDescripcion { Serie = x.Serie, Descripcion = x.Descripcion });
                    break;
                case "EX":
                    cboSerie.ItemsSource = FENREVEL.colSeriesExpedientes.Select(x => new Aplicacion.ViewModel.SerieDescripcion { Serie = x.Serie, Descripcion = x.Descripcion });
                    break;
                case "TC":
                    cboSerie.ItemsSource = FENREVEL.colSeriesTraspaso.Select(x => new Aplicacion.ViewModel.SerieDescripcion { Serie = x.Serie, Descripcion = x.Descripcion });
                    break;
            }
        }

        private void DataGridDetallesTransporte_CellUpdated(object sender, CellUpdatedEventArgs e)
        {

        }

        /// <summary>
        /// Removes certificate rows keyed on NumeroDocumento, with the same three cases as the
        /// transport delete.
        /// </summary>
        private void btnBorrarCertificado_Click(object sender, RoutedEventArgs e)
        {
            Globales.Funciones.DoEvents();
            if (DataGridCertificados.ActiveDataItem is MelvoTro.Interno.DocumentosCertificadosTipo)
            {
                DocumentosCertificadosTipo a = DataGridCertificados.ActiveDataItem as DocumentosCertificadosTipo;
                //CLEAN EMPTY ITEMS
                if (Extensores.IsNullOrEmptyOrWhiteSpace(a.NumeroDocumento))
                {
                    Model.IE115_v2.Cuerpo.BorradorEad.DocumentosCertificados = ((Model.IE115_v2.Cuerpo.BorradorEad.DocumentosCertificados).Where(x => (x != null) && !Extensores.IsNullOrEmptyOrWhiteSpace((x).NumeroDocumento))).ToArray();
                }
                else if ((Model.IE115_v2.Cuerpo.BorradorEad.DocumentosCertificados).Any(x => x.NumeroDocumento.ToString() != a.NumeroDocumento.ToString()))
                {

                    Model.IE115_v2.Cuerpo.BorradorEad.DocumentosCertificados = Model.IE115_v2.Cuerpo.BorradorEad.DocumentosCertificados.Where(x => x.NumeroDocumento != a.NumeroDocumento).ToArray();
                }
                else
                {
                    Model.IE115_v2.Cuerpo.BorradorEad.DocumentosCertificados = null;
                }
            }
            setDataContext();
        }

        private void btnNuevoCertificado_Click(object sender, RoutedEventArgs e)
        {
            Model.IE115_v2_NuevoCertificado();
            setDataContext();
        }

        private void DataGridCertificados_CellActivated(object sender, CellActivatedEventArgs e)
        {
            //Sé que es un dataGridCell. Pero puedes indicar otro tipo de cell, ejemplo TemplateCell
            //Debes hacerlo en dispatcher, pues si no es inmediato lo activa y lo desactiva rápido.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // StartEditMode runs on the editor of the activated cell.
                CellValuePresenter.FromCell(e.Cell).Editor.StartEditMode();
            }), DispatcherPriority.Background, null);
        }

        /// <summary>
        /// The same add pattern as the other add buttons: the model appends an empty entry and the
        /// grids are rebound to the new array.
        /// </summary>
        private void btnNuevEmpaquetadoExterno_Click(object sender, RoutedEventArgs e)
        {
            Model.IE115_v2_NuevoEmpaquetadoExterno();
            setDataContext();
        }

        private void btnNuevEmpaquetadoInterno_Click(object sender, RoutedEventArgs e)
        {
            Model.IE115_v2_NuevoEmpaquetadoInterno();
            setDataContext();
        }

        private void btnNuevOperaciones_Click(object sender, RoutedEventArgs e)
        {
            Model.IE115_v2_NuevoOperacionesVino();
            setDataContext();
        }

        private void btnNuevaPartida_Click(object sender, RoutedEventArgs e)
        {
            // Adds an item (partida) to the internal draft; its packaging lists are edited through
            // PartidaActiva.
            Model.IE115_v2_NuevaPartida();
            setDataContext();
        }

        private void btnBorrarOperacionVino_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Removes internal packaging rows of the active item, keyed on TipoEnvase, with the same
        /// three cases as the transport delete. It acts on PartidaActiva, which
        /// DataGridPartidas_RecordActivated sets.
        /// </summary>
        private void btnBorrarEmpaquetadoInterno_Click(object sender, RoutedEventArgs e)
        {
            Globales.Funciones.DoEvents();
            if (DataGridEmpaquetadoInterno.ActiveDataItem is MelvoTro.Interno.EmpaquetadoIntTipo)
            {
                EmpaquetadoIntTipo a = DataGridEmpaquetadoInterno.ActiveDataItem as EmpaquetadoIntTipo;
                //CLEAN EMPTY ITEMS
                if (Extensores.IsNullOrEmptyOrWhiteSpace(a.TipoEnvase))
                {
                    Model.IE115_v2.PartidaActiva.EmpaquetadoInterno = ((Model.IE115_v2.PartidaActiva.EmpaquetadoInterno).Where(x => (x != null) && !Extensores.IsNullOrEmptyOrWhiteSpace((x).TipoEnvase))).ToArray();
                }
                else if ((Model.IE115_v2.PartidaActiva.EmpaquetadoInterno).Any(x => x.TipoEnvase.ToString() != a.TipoEnvase.ToString()))
                {

                    Model.IE115_v2.PartidaActiva.EmpaquetadoInterno = Model.IE115_v2.PartidaActiva.EmpaquetadoInterno.Where(x => x.TipoEnvase != a.TipoEnvase).ToArray();
                }
                else
                {
                    Model.IE115_v2.PartidaActiva.EmpaquetadoInterno = null;
                }
            }
            setDataContext();
        }

        /// <summary>
        /// Removes items from the internal draft keyed on NumeroPartida; the same three cases
        /// apply.
        /// </summary>
        private void btnBorrarPartida_Click(object sender, RoutedEventArgs e)
        {
            Globales.Funciones.DoEvents();
            if (DataGridPartidas.ActiveDataItem is MelvoTro.Interno.PartidaTipo)
            {
                PartidaTipo a = DataGridPartidas.ActiveDataItem as PartidaTipo;
                //CLEAN EMPTY ITEMS
                if (Extensores.IsNullOrEmptyOrWhiteSpace(a.NumeroPartida))
                {
                    Model.IE115_v2.Cuerpo.BorradorEad.Partida = ((Model.IE115_v2.Cuerpo.BorradorEad.Partida).Where(x => (x != null) && !Extensores.IsNullOrEmptyOrWhiteSpace((x).NumeroPartida))).ToArray();
                }
                else if ((Model.IE115_v2.Cuerpo.BorradorEad.Partida).Any(x => x.NumeroPartida.ToString() != a.NumeroPartida.ToString()))
                {

                    Model.IE115_v2.Cuerpo.BorradorEad.Partida = Model.IE115_v2.Cuerpo.BorradorEad.Partida.Where(x => x.NumeroPartida != a.NumeroPartida).ToArray();
                }
                else
                {
                    Model.IE115_v2.Cuerpo.BorradorEad.Partida = null;
                }
            }
            setDataContext();
        }

        /// <summary>
        /// Removes external packaging rows of the active item keyed on TipoEnvase.
        /// </summary>
        private void btnBorrarEmpaquetadoExterno_Click(object sender, RoutedEventArgs e)
        {
            Globales.Funciones.DoEvents();
            if (DataGridEmpaquetadoExterno.ActiveDataItem is MelvoTro.Interno.EmpaquetadoExtTipo)
            {               
                EmpaquetadoExtTipo a = DataGridEmpaquetadoExterno.ActiveDataItem as EmpaquetadoExtTipo;
                //CLEAN EMPTY ITEMS
                if (Extensores.IsNullOrEmptyOrWhiteSpace(a.TipoEnvase))
                {
                    Model.IE115_v2.PartidaActiva.EmpaquetadoExterno = ((Model.IE115_v2.PartidaActiva.EmpaquetadoExterno).Where(x => (x != null) && !Extensores.IsNullOrEmptyOrWhiteSpace((x).TipoEnvase))).ToArray();
                }
                else if ((Model.IE115_v2.PartidaActiva.EmpaquetadoExterno).Any(x => x.TipoEnvase.ToString() != a.TipoEnvase.ToString()))
                {

                    Model.IE115_v2.PartidaActiva.EmpaquetadoExterno = Model.IE115_v2.PartidaActiva.EmpaquetadoExterno.Where(x => x.TipoEnvase != a.TipoEnvase).ToArray();
                }
                else
                {
                    Model.IE115_v2.PartidaActiva.EmpaquetadoExterno = null;
                }
            }
            setDataContext();
        }

        /// <summary>
        /// The activated item becomes PartidaActiva, and the rebinding makes the packaging grids
        /// show that item's lists.
        /// </summary>
        private void DataGridPartidas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            Globales.Funciones.DoEvents();
            if (DataGridPartidas.ActiveDataItem is MelvoTro.Interno.PartidaTipo)
            {
                Model.IE115_v2.PartidaActiva = DataGridPartidas.ActiveDataItem as PartidaTipo;                
            }
            setDataContext();
        }

        private void btnNuevaPartida_Exp_Click(object sender, RoutedEventArgs e)
        {
            // Intra-community counterparts of the add buttons, working on CD815A instead of
            // IE115_v2.
            Model.CD815A_NuevaPartida();
            setDataContext();
        }

        private void btnNuevoEmpaquetadoExterno_Exp_Click(object sender, RoutedEventArgs e)
        {
            Model.CD815A_NuevoEmpaquetadoExterno();
            setDataContext();
        }

        private void cboTipoDocumento_SelectionChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Changing the document type reloads the series offered for that type.
            RefrescaColSeries();
        }

        private void btnNuevoDetalleTransporte_Exp_Click(object sender, RoutedEventArgs e)
        {
            Model.CD815A_NuevoDetalleTransporte();
            setDataContext();
        }

        /// <summary>
        /// Removes certificate rows from the intra-community draft keyed on
        /// ReferenceOfDocument.Value. In the empty-key case, rows with a null reference are dropped
        /// as well.
        /// </summary>
        private void btnBorrarCertificado_Exp_Click(object sender, RoutedEventArgs e)
        {
            Globales.Funciones.DoEvents();
            if (DataGridCertificados_Exp.ActiveDataItem is MelvoTro.IntraComunitario.DocumentCertificateType)
            {
                MelvoTro.IntraComunitario.DocumentCertificateType a = DataGridCertificados_Exp.ActiveDataItem as MelvoTro.IntraComunitario.DocumentCertificateType;
                //CLEAN EMPTY ITEMS
                if (Extensores.IsNullOrEmptyOrWhiteSpace(a.ReferenceOfDocument.Value))
                {
                    Model.CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate = ((Model.CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate).Where(x => (x != null && x.ReferenceOfDocument!=null) && !Extensores.IsNullOrEmptyOrWhiteSpace((x).ReferenceOfDocument.Value))).ToArray();
                }
                else if ((Model.CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate).Any(x => x.ReferenceOfDocument.Value.ToString() != a.ReferenceOfDocument.ToString()))
                {

                    Model.CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate = Model.CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate.Where(x => x.ReferenceOfDocument.Value != a.ReferenceOfDocument.Value).ToArray();
                }
                else
                {
                    Model.CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate = null;
                }
            }
            setDataContext();
        }

        private void DataGridCertificados_Exp_CellActivated(object sender, CellActivatedEventArgs e)
        {

        }

        private void btnNuevoCertificado_Exp_Click(object sender, RoutedEventArgs e)
        {
            Model.CD815A_NuevoCertificado();
            setDataContext();
        }

        /// <summary>
        /// Removes intra-community transport rows keyed on TransportUnitCode; the same three cases
        /// apply.
        /// </summary>
        private void btnBorrarDetalleTransporte_Exp_Click(object sender, RoutedEventArgs e)
        {
            Globales.Funciones.DoEvents();
            if (DataGridDetallesTransporte_Exp.ActiveDataItem is MelvoTro.IntraComunitario.TransportDetailsType)
            {
                MelvoTro.IntraComunitario.TransportDetailsType a = DataGridDetallesTransporte_Exp.ActiveDataItem as MelvoTro.IntraComunitario.TransportDetailsType;


                //CLEAN EMPTY ITEMS
                if (Extensores.IsNullOrEmptyOrWhiteSpace(a.TransportUnitCode))
                {
                    Model.CD815A.Body.SubmittedDraftOfEaad.TransportDetails = ((Model.CD815A.Body.SubmittedDraftOfEaad.TransportDetails).Where(x => (x != null) && !Extensores.IsNullOrEmptyOrWhiteSpace((x).TransportUnitCode))).ToArray();
                }
                else if((Model.CD815A.Body.SubmittedDraftOfEaad.TransportDetails).Any(x => x.TransportUnitCode.ToString() != a.TransportUnitCode.ToString()))
                {
                     
                    Model.CD815A.Body.SubmittedDraftOfEaad.TransportDetails = (Model.CD815A.Body.SubmittedDraftOfEaad.TransportDetails.Where(x => x.TransportUnitCode != a.TransportUnitCode)).ToArray();
                }
                else
                {
                    Model.CD815A.Body.SubmittedDraftOfEaad.TransportDetails = null;
                }
            }
            setDataContext();
        }

        /// <summary>
        /// Removes intra-community body records keyed on BodyRecordUniqueReference.
        /// </summary>
        private void btnBorrarPartida_Exp_Click(object sender, RoutedEventArgs e)
        {
            Globales.Funciones.DoEvents();
            if (DataGridPartidas_Exp.ActiveDataItem is MelvoTro.IntraComunitario.BodyEaadType)
            {
                MelvoTro.IntraComunitario.BodyEaadType a = DataGridPartidas_Exp.ActiveDataItem as MelvoTro.IntraComunitario.BodyEaadType;
                //CLEAN EMPTY ITEMS
                if (Extensores.IsNullOrEmptyOrWhiteSpace(a.BodyRecordUniqueReference))
                {
                    Model.CD815A.Body.SubmittedDraftOfEaad.BodyEaad = ((Model.CD815A.Body.SubmittedDraftOfEaad.BodyEaad).Where(x => (x != null) && !Extensores.IsNullOrEmptyOrWhiteSpace((x).BodyRecordUniqueReference))).ToArray();
                }
                else if ((Model.CD815A.Body.SubmittedDraftOfEaad.BodyEaad).Any(x => x.BodyRecordUniqueReference.ToString() != a.BodyRecordUniqueReference.ToString()))
                {

                    Model.CD815A.Body.SubmittedDraftOfEaad.BodyEaad = Model.CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Where(x => x.BodyRecordUniqueReference != a.BodyRecordUniqueReference).ToArray();
                }
                else
                {
                    Model.CD815A.Body.SubmittedDraftOfEaad.BodyEaad = null;
                }
            }
            setDataContext();
        }

        /// <summary>
        /// Removes packages of the active intra-community body keyed on KindOfPackages.
        /// </summary>
        private void btnBorrarEmpaquetadoExterno_Exp_Click(object sender, RoutedEventArgs e)
        {
            Globales.Funciones.DoEvents();
            if (DataGridEmpaquetadoExterno_Exp.ActiveDataItem is MelvoTro.IntraComunitario.PackageType)
            {
                MelvoTro.IntraComunitario.PackageType a = DataGridEmpaquetadoExterno_Exp.ActiveDataItem as MelvoTro.IntraComunitario.PackageType;
                //CLEAN EMPTY ITEMS
                if (Extensores.IsNullOrEmptyOrWhiteSpace(a.KindOfPackages))
                {
                    Model.CD815A.PartidaActiva.Package = ((Model.CD815A.PartidaActiva.Package).Where(x => (x != null) && !Extensores.IsNullOrEmptyOrWhiteSpace((x).KindOfPackages))).ToArray();
                }
                else if ((Model.CD815A.PartidaActiva.Package).Any(x => x.KindOfPackages.ToString() != a.KindOfPackages.ToString()))
                {

                    Model.CD815A.PartidaActiva.Package = Model.CD815A.PartidaActiva.Package.Where(x => x.KindOfPackages != a.KindOfPackages).ToArray();
                }
                else
                {
                    Model.CD815A.PartidaActiva.Package = null;
                }
            }
            setDataContext();
        }

        /// <summary>
        /// The activated body record becomes CD815A.PartidaActiva, which the package delete and
        /// grid bindings use.
        /// </summary>
        private void DataGridPartidasExp_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            Globales.Funciones.DoEvents();
            if (DataGridPartidas_Exp.ActiveDataItem is MelvoTro.IntraComunitario.BodyEaadType)
            {
                Model.CD815A.PartidaActiva = DataGridPartidas_Exp.ActiveDataItem as MelvoTro.IntraComunitario.BodyEaadType;
            }
            setDataContext();
        }

        /// <summary>
        /// Except while a record is loading (ParaEditar), the new centre's CAE is copied into the
        /// internal draft's sender CAE. A centre with a blank CAE leaves the current value.
        /// </summary>
        private void cboCentro_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (this.Model == null) return;
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.ParaEditar)
            {
                CentrosDto c = FENREVEL.colCentros.FirstOrDefault(x => x.Codigo == this._DatoActivo.Fk_centro);
                if (c != null)
                {
                    if (!Extensores.IsNullOrEmptyOrWhiteSpace(c.Cae))
                    {
                        this.Model.IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorCae = c.Cae;
                    }
                }
            }
        }

        private void btnRefrescaDatosAlbaran_Click(object sender, RoutedEventArgs e)
        {
            RefrescaDatosAlbaran();
        }

        /// <summary>
        /// Needs the document type, serie and number of the source document. A "TC" document can be
        /// loaded only into an internal document of type Nuevo. The form is rebound before errors
        /// are shown, so whatever the model loaded is visible alongside the messages.
        /// </summary>
        private void RefrescaDatosAlbaran()
        {
            if (Extensores.HasValue(this._DatoActivo.SerieTipoDoc) && (Extensores.HasValue(this._DatoActivo.Fk_serie)))
            {
                if (this._DatoActivo.Numero != null )
                {
                    if (_DatoActivo.SerieTipoDoc == "TC" && _DatoActivo.Tipo != (byte)Globales.EmcsTipoDocEnum.Nuevo)
                    {
                        MessageBox.Show("Solo se pueden recuperar traspasos en documento interno IE115");
                        return;
                    }
                    // The model reads the source document and fills the drafts and
                    // EmpresaDocumento from it.
                    Model.CargaDatosDocumentoAsociado();
                    setDataContext();
                    if (LiteralManager.HasErrors())
                    {
                        MyAppCommands.ShowAllMessages();
                        return;
                    }
                    
                }
                else
                {
                    MessageBox.Show("Falta los datos del documento a recuperar.");
                }
            }
            else
            {
                MessageBox.Show("Falta los datos del documento a recuperar.");
            }
        }

        /// <summary>
        /// Only for internal documents of type Nuevo, and only when the company exists and has a
        /// non-empty normalised NIF. When that NIF differs from the draft's sender NIF, it replaces
        /// the sender NIF, name and fiscal authority. Choosing a company with the same NIF leaves
        /// the name and authority untouched.
        /// </summary>
        private void cboEmpresa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (this.Model == null) return;

            EmpresasDto d = FENREVEL.colEmpresas.FirstOrDefault(x => x.Codigo == this._DatoActivo.Fk_empresa);
            string nif = FENREVEL.NifNormalizado(d?.CIF_SII);
            if (d != null && nif!="")
            {
                if (this.Model.Entitat.Tipo == (byte)Globales.EmcsTipoDocEnum.Nuevo)
                {
                    if (nif != this.Model.IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorNif)
                    {
                        this.Model.IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorNif = nif;
                        this.Model.IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorNombre = d.Descripcion;
                        this.Model.IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.AutoridadFiscal = d.Emcs_autoridad_fiscal;
                    }
                }
            }
        }

        private void txtNumRefLocal_exp_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            MessageBox.Show("El número de referencia pasará a ser editable, y será el que se guarde sin buscar numero libre.");
            // The intra-community reference field is unlocked the same way as the internal one
            // below.
            txtNumRefLocal_exp.IsReadOnly = false;
        }

        private void txtNumRefLocal_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            MessageBox.Show("El número de referencia pasará a ser editable, y será el que se guarde sin buscar numero libre.");
            txtNumRefLocal.IsReadOnly = false;
        }

        /// <summary>
        /// Manual correction of one document's status. It needs a state and a local reference, and
        /// asks for confirmation. It then builds an UPDATE that sets Estado, Arc, Csv and
        /// Fecha_validado, writing NULL for empty fields, and refreshes the grid on success.
        /// </summary>
        private void btnActualizarEMCS_Click(object sender, RoutedEventArgs e)
        {
            if (this.cboEstado_actualizar.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError("Es necesario seleccionar un estado para actualizar forzar la actualización del EMCS.");
            }
            if (Extensores.IsNullOrEmptyOrWhiteSpace(this.strRefLocal_actualizar.Text)) { LiteralManager.LiteralList.AddError("Numero de referencia local obligatorio. Seleccione un EMCS en el Grid."); }

            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            if (MessageBox.Show("ATENCIÓN. PROCESO CRÍTICO\n\nEste proceso modificará el estado, y los codigos de validación de los EMCS con Hacienda. Utilicelo solo en caso de fallos en la respuesta de Hacienda.\n\n¿Está seguro de actualizar los datos?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                byte? _estado = (cboEstado_actualizar.SelectedItem as ColCombo).byteCodigo;
                // The state byte comes from the selected combo item and is written as a number.
                string sql = $"UPDATE Emcs SET Estado={_estado}";
                DateTime? temporalFechaHoraValidado = null;
                if(Extensores.HasValue(this.strArc_actualizar.Text))
                {
                    // Single quotes are doubled, so a value such as O'X is written as O''X inside
                    // the SQL string literal.
                    sql += ",Arc='" + this.strArc_actualizar.Text.Replace("'", "''") + "'";
                }
                else
                {
                    sql += ",Arc=NULL";
                }


                if (Extensores.HasValue(this.strCsv_actualizar.Text))
                {
                    sql += ",Csv='" + this.strCsv_actualizar.Text.Replace("'", "''") + "'";
                }
                else
                {
                    sql += ",Csv=NULL";
                }

                if(this.dteFechaValidacion_actualizar.Value.ToDateTimeNullable().HasValue)
                {
                    // The date editor provides the day; the hour text, when present, is added as a
                    // time span, so a date with "09:15:00" becomes that day at 09:15.
                    temporalFechaHoraValidado = Extensores.ToDateTime(this.dteFechaValidacion_actualizar.Value).Date;
                }

                if (Extensores.HasValue(this.strHoraValidacion_actualizar.Text))
                {
                    temporalFechaHoraValidado = Extensores.ToDateTime(temporalFechaHoraValidado).Add(Extensores.ToTimeSpan(this.strHoraValidacion_actualizar.Text));
                }

                // The combined value is written only when EsFechaValida accepts it, so an hour
                // with no date depends on what Extensores.ToDateTime returns for null.
                if (Extensores.EsFechaValida(temporalFechaHoraValidado))
                {
                    sql += ",Fecha_validado=" + Funciones.DTSqlServer(Extensores.ToDateTime(temporalFechaHoraValidado));
                }
                else
                {
                    sql += ",Fecha_validado=NULL";
                }

                // The WHERE uses the local reference, so every row sharing that reference is
                // updated.
                sql += " WHERE Num_ref_local='" + this.strRefLocal_actualizar.Text.Replace("'", "''") + "'"; 

                // Executed as a one-statement pack. On failure the API's messages are merged into
                // the shared list and shown.
                ApiResp a = FENREVEL.Uow.BasesDeDatos.ExecuteSqlPack(new List<string> { sql });
                if (!a.Error)
                {
                    MessageBox.Show("Actualización realizada correctamente");
                    Busqueda();
                }
                else
                {
                    LiteralManager.LiteralList.AddList(a.LiteralList);
                    MyAppCommands.ShowAllMessages();
                }
            }
            else
            {
                MessageBox.Show("Proceso cancelado");
            }
        }

        #endregion

        #region ACCESO DIRECTO
        /// <summary>
        /// Generar_emcs creates a new document from the filter, and Ver_emcs opens the document
        /// whose ARC is in strAux; other options are ignored.
        /// </summary>
        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
        {
            switch (tipo)
            {
                case OpcionAccesoDirectoEnum.Generar_emcs:
                    GenerarEmcsDeAccesoDirecto(filtro);
                    break;
                case OpcionAccesoDirectoEnum.Ver_emcs:
                    EditarPorARC(filtro.strAux);
                    break;                
                default:
                    break;
            }
        }

        /// <summary>
        /// Starts a blank record and fills it from the filter. For "AV" the type comes from the
        /// person's default EMCS type, and for "TC" it is Nuevo. Then the source document is
        /// loaded. Other document codes leave the blank record as it is.
        /// </summary>
        public void GenerarEmcsDeAccesoDirecto(FiltroAccesoDirecto filtro)
        {
            ServicioClase s = new ServicioClase();
            NuevoDato();
            switch (filtro.SerieTipoDoc)
            {
                case "AV":
                    {
                        Persona p = FENREVEL.GetPersonaEntity(filtro.Persona);
                        if (p.Emcs_Tipo_emcs.HasValue) { _DatoActivo.Tipo = p.Emcs_Tipo_emcs; }
                        if (filtro.Centro.HasValue == true)
                        {
                            _DatoActivo.Fk_centro = (filtro.Centro).ToInt();
                        }
                        // An explicit company in the filter wins; without one, the centre's usual
                        // company is used when a centre was given.
                        if (filtro.Empresa == null)
                        {
                            //SI FILTRO CENTRO <> NULL SIGNIFICA QUE VIENE DE COOPERATIVA, SI NO DEBEMOS ESCOGER LA HABITUAL POR QUE VIENE DE EMPRESA
                            if (filtro.Centro.HasValue == true)
                            {
                                var centro = FENREVEL.colCentros.FirstOrDefault(x => x.Codigo == filtro.Centro);
                                _DatoActivo.Fk_empresa = centro.Fk_empresa_habitual;
                            }
                        }
                        if (filtro.Empresa != null)
                        {
                            _DatoActivo.Fk_empresa = (filtro.Empresa).ToInt();
                        }
                        _DatoActivo.SerieTipoDoc = filtro.SerieTipoDoc;
                        _DatoActivo.Fk_serie = filtro.Serie;
                        _DatoActivo.Numero = filtro.Numero;
                        _DatoActivo.Fecha = DateTime.Now;
                        RefrescaDatosAlbaran();
                        // Runs after RefrescaDatosAlbaran, so a company taken from the loaded
                        // document replaces the one chosen from the filter.
                        if (this.Model.EmpresaDocumento.HasValue)
                        {
                            _DatoActivo.Fk_empresa = this.Model.EmpresaDocumento;
                        }
                    }
                    break;
                case "TC":
                    {
                        // Transfers are always created as internal documents of type Nuevo, the
                        // only type RefrescaDatosAlbaran accepts for "TC".
                        _DatoActivo.Tipo = (byte)Globales.EmcsTipoDocEnum.Nuevo;
                        if (filtro.Centro.HasValue == true)
                        {
                            var centro = FENREVEL.colCentros.FirstOrDefault(x => x.Codigo == filtro.Centro);
                            _DatoActivo.Fk_centro = (filtro.Centro).ToInt();
                            _DatoActivo.Fk_empresa = centro.Fk_empresa_habitual;
                        }
                        _DatoActivo.SerieTipoDoc = filtro.SerieTipoDoc;
                        _DatoActivo.Fk_serie = filtro.Serie;
                        _DatoActivo.Numero = filtro.Numero;
                        _DatoActivo.Fecha = DateTime.Now;

                        RefrescaDatosAlbaran();
                    }
                    break;
            }
        }

        /// <summary>
        /// Enables the transport organiser group, except when the intra-community header's
        /// organiser code is "3" or "4". In that case the organiser data is replaced by a new empty
        /// object and the group is disabled.
        /// </summary>
        public void RefrescarGruposVisibles()
        {
            this.grpOrganizadorTransporte.IsEnabled = true;
            if (this.Model.CD815A.Body.SubmittedDraftOfEaad.HeaderEaad.OrganizadorTransporteString == "3" || this.Model.CD815A.Body.SubmittedDraftOfEaad.HeaderEaad.OrganizadorTransporteString == "4" )                                     
            {                
                this.Model.CD815A.Body.SubmittedDraftOfEaad.TransportArrangerTrader = new MelvoTro.IntraComunitario.TransportArrangerTraderType();
                this.grpOrganizadorTransporte.IsEnabled = false;
            }

        }

        #endregion

    }

}
