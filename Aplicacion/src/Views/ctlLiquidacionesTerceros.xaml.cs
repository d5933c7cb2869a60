/*
 * Code-behind for a WPF screen that lists liquidación headers and lines in two Infragistics grids,
 * chosen by the TabCons tab. Searches copy the search bar filter into the model for the visible
 * grid and start an asynchronous paged load. Its completion callback is shared by both models and
 * updates the search bar counter. Deleting several headers runs on a ProgressDialog worker that
 * collects messages in LiteralManager and refreshes the search when it ends. Export, print, edit
 * and shortcut actions all read the grid picked by TipoGridPrincipal. The ESTADO flag tracks
 * consulta/edit state and which commands are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using System.Windows;
using Aplicacion.Controls;
using Aplicacion.Model;
using CalreNix;
using Aplicacion.Extensions;
using BelteFen;
using Globales;
using GlobalesClientes;
using Aplicacion.EventsArgs;
using MilaRo;
using Evolve.Wpf.Samples;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows.Controls;

namespace Aplicacion.Views
{
    public partial class  ctlLiquidacionesTerceros : UserControl, IAbono,  IFormControl, IMenuAccesosDirectos, IFormControlConMasivo, IActMasiva
    {
        /// <summary>
        /// Header model: holds the active entity, the header grid collection and the delete
        /// operations. OnClose sets it to null, so every member that reads it must run before that.
        /// </summary>
        private LiquidacionesTercerosModel Model;
        /// <summary>
        /// Model for the lines grid. Its own filter and collection are used only while TabCons
        /// shows the lines tab.
        /// </summary>
        private V_LiquidacionesTercerosLineasModel LineasModel;
        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                // Changing the menu name makes the state flag re-evaluate, so the enabled commands
                // follow the new menu.
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            // Setting MenuName first triggers EstadoCambiado. Only then are the security rules for
            // that menu applied to the flag.
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        
        /// <summary>
        /// Set together with NumeroEditarDirecto to open a record straight away. IniciaDatos opens
        /// it only when this is non-empty and the number is not null.
        /// </summary>
        private string SerieEditarDirecto {get; set;}

        private Nullable<long> NumeroEditarDirecto {get; set;}

        private CalreNix.Liquidaciones_terceros EntitatEditarDirecto {get; set;}


        /// <summary>
        /// Active header entity, read live from Model.Entitat, so it changes whenever the model
        /// loads another record.
        /// </summary>
        private Liquidaciones_terceros _DatoActivo
        {
            get
            {
                return this.Model.Entitat;
            }
        }
        
        private System.Collections.ObjectModel.ObservableCollection<Personas_direcciones> ListDirecciones
        {
            get
            {
                return this.Model.ListDirecciones;
            }
        }

        /// <summary>
        /// Maintenance state machine shared by every command handler here. It starts in CONSULTA
        /// (set in the constructor) and returns there on Cancelar.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        private bool EntraEnLinea;

        private CalreNix.Liquidaciones_lineas _LineaActiva = new CalreNix.Liquidaciones_lineas();

        #region Campañas
        /// <summary>
        /// Campañas para el combo
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<CampañasDto> _colCampañas = new System.Collections.ObjectModel.ObservableCollection<CampañasDto>();
        /// <summary>
        /// Campañas para el combo solo de tipo cuenta propia o materias primas
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<CampañasDto> _colCampañasFiltrado = new System.Collections.ObjectModel.ObservableCollection<CampañasDto>();

        #endregion Campañas


        /// <summary>
        /// The completion handlers are attached before InitializeComponent. Both models report to
        /// the same GetWPagCompleted, which works out from the current tab which grid to count.
        /// </summary>
        public ctlLiquidacionesTerceros()
        {
            this.Model = new LiquidacionesTercerosModel();
            this.LineasModel= new V_LiquidacionesTercerosLineasModel();
            Globales.Funciones.DoEvents();
            this.Model.GetWPagCompletedFiltrado += new Model.BaseModel<Liquidaciones_terceros, V_LiquidacionesTerceros>.Proxi_GetWPagCompletedFiltrado(this.GetWPagCompleted);
            this.LineasModel.GetWPagCompletedFiltrado += new Model.BaseModel<V_LiquidacionesTercerosLineas, V_LiquidacionesTercerosLineas>.Proxi_GetWPagCompletedFiltrado(this.GetWPagCompleted);

            InitializeComponent();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato(true);
        }

        /// <summary>
        /// Called when a paged load finishes or advances. VariableBooleana is passed on as the
        /// "still searching" flag.
        /// </summary>
        private void GetWPagCompleted(object sender, BooleanEventArgs e)
        {
            SetBBValue(e.VariableBooleana);
        }


        /// <summary>
        /// Maps TabCons to a grid: index 0 gives Cabeceras, index 1 gives Lineas, any other index
        /// falls back to Cabeceras. The result is never null.
        /// </summary>
        public TipoGridPrincipalEnum? TipoGridPrincipal
        {
            get
            {
                if (this.TabCons.SelectedIndex == 0)
                {
                    return TipoGridPrincipalEnum.Cabeceras; 
                }
                else if (this.TabCons.SelectedIndex == 1)
                {
                    return TipoGridPrincipalEnum.Lineas;
                }  
                return TipoGridPrincipalEnum.Cabeceras;
            }
        }

        /// <summary>
        /// Campañas para el combo
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<CampañasDto> colCampañas
        {
            get
            {
                return this._colCampañas;
            }

            set
            {
                this._colCampañas = value;
            }
        }

        /// <summary>
        /// Campañas para el combo solo de tipo cuenta propia o materias primas
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<CampañasDto> colCampañasFiltrado
        {
            get
            {
                return this._colCampañasFiltrado;
            }

            set
            {
                this._colCampañasFiltrado = value;
            }
        }


        #region Operaciones con Datos

        
        public void NuevoDato(bool mantenerSerie = false, bool DarNuevoNumeroSiMantieneSerie = true)
        {
           
        }
        
        private void NuevaLinea(bool conFocoEnArticulo = false)
        {
           
        }

        private void LimpiaCampos()
        {
            
        }

        public bool GuardarDato(bool crearNuevo = true, bool enviarEmail = false)
        {
            return false;
        }

        private bool AñadirLinea()
        {
           return false;
        }
        #endregion Operaciones con Datos

        /// <summary>
        /// Returns to the first tab and stops change tracking on the active entity before clearing
        /// both grids' active records. The flag then goes back to CONSULTA.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            this.TabControl1.SelectedIndex = 0;
            this._DatoActivo.StopTracking();
            this.DataGridPrincipal.ActiveRecord = null;
            this.DataGridPrincipalLineas.ActiveRecord = null;
            
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            Nuevo();
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            Editar();
        }
        
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        /// <summary>
        /// Two paths chosen by TabControl1. On tab 0, all selected header rows are deleted in the
        /// background; if nothing is selected, nothing happens. On any other tab, the single
        /// liquidación returned by GetSerieNumeroGridSelectedSegunTab is deleted, but only if it
        /// has a serie and a non-zero number.
        /// </summary>
        private void BorrarDato()
        {
            SerieNumero SerieNumeroLiquidacionGrid = GetSerieNumeroGridSelectedSegunTab();

            //Borrar Seleccionados
            if (this.TabControl1.SelectedIndex == 0 )//ubicarse en la pagina cabecera y en la pagina lineas
            {
                if (this.DataGridPrincipal.SelectedItems.Count() >0)
                {
                    if (System.Windows.MessageBox.Show("Se eliminarán " + this.DataGridPrincipal.SelectedItems.Count().ToString() + " documentos seleccionados. ¿Está seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        // The delete loop runs on the dialog's worker thread. This method returns
                        // at once, and the results are shown later by the completed handler.
                        ProgressDialog Progreso = new ProgressDialog() { DialogText = "Anulando liquidaciones seleccionadas" };
                        Progreso.RunWorkerThread(1, new DoWorkEventHandler(this.EliminarLiquidacionesSeleccionadas));
                        return;
                    }
                }
                
            }
            //Borrar activo
            else if (SerieNumeroLiquidacionGrid != null && SerieNumeroLiquidacionGrid.Serie != "" && SerieNumeroLiquidacionGrid.Numero != 0)
            {
                // The confirmation text uses the active entity's serie and number. The record
                // actually deleted is the model's current one.
                if (System.Windows.MessageBox.Show("Está seguro de eliminar la liquidación " + this._DatoActivo.Serie + " / " + this._DatoActivo.Numero.ToString(), "Borrar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    ObjGlobal resultado = this.Model.ValidaObjetoBorrar();
                    if (resultado.Estado)
                    { 
                        // The model is only asked to delete once validation passes. A new blank
                        // record is prepared only if the delete left no errors in LiteralManager.
                        // Messages are shown either way.
                        this.Model.BorrarDato();
                        if (!Extensions.LiteralManager.HasErrors())
                        {
                            this.NuevoDato();
                        }
                        MyAppCommands.ShowMessages();
                        return;
                    }
                    else
                    {
                        // Validation failed: its own messages are shown and nothing is deleted.
                        MyAppCommands.ShowAllMessages(resultado.LiteralList);
                    }
                }
            }
        }

        /// <summary>
        /// Worker body. It validates each selected header before deleting it by serie and number,
        /// and adds a success or validation message to the shared LiteralManager list.
        /// </summary>
        private void EliminarLiquidacionesSeleccionadas(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker InstanciaProceso = (BackgroundWorker)sender;
            // The completed handler is attached to the worker instance here, inside DoWork, so it
            // runs when this loop ends or is cancelled.
            InstanciaProceso.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.EliminarLiquidacionesSeleccionadas_Completed);
            // Each row's share of progress. For example, 4 selected rows give 25 per row, so the
            // reported values are 0, 25, 50 and 75.
            decimal PctAvance = 100m / this.DataGridPrincipal.SelectedItems.Count();
            decimal TmpAvance = new decimal(0);
            foreach (Infragistics.Windows.Selection.ISelectableItem DataRow in this.DataGridPrincipal.SelectedItems)
            {
                var Linea = (DataRow as DataRecord).DataItem as V_LiquidacionesTerceros;
                // Rows with an empty serie or a number of 0 or less are skipped. Their share is
                // still added to the progress below.
                if (Linea.Serie != "" && Linea.Numero > 0)
                {
                    InstanciaProceso.ReportProgress((int)TmpAvance, "Borrando Liquidación" + Linea.Serie + "/" + Linea.Numero.ToString());
                    //Eliminamos el documento
                    ObjGlobal resultado = this.Model.ValidaObjetoBorrar(Linea.Serie, Linea.Numero);
                    if (resultado.Estado)
                    {
                        this.Model.BorrarDirectoSerieNumero(Linea.Serie, Linea.Numero);
                        Extensions.LiteralManager.LiteralList.Add(string.Format("Factura {0}-{1} borrada.", Linea.Serie, Linea.Numero));
                    }
                    else
                    {
                        Extensions.LiteralManager.LiteralList.AddList(resultado.LiteralList);
                    }
                }
                TmpAvance += PctAvance;
                // Cancellation is checked only after each row, so the row in progress always
                // finishes before the loop stops.
                System.Threading.Thread.Sleep(50);
                if (InstanciaProceso.CancellationPending)//Esto me dice si el usuario puso el boton de cancelar de la caja de progreso del proceso.
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Shows every message gathered during the loop, then reruns the search so the grid no
        /// longer lists the deleted rows.
        /// </summary>
        private void EliminarLiquidacionesSeleccionadas_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            MyAppCommands.ShowAllMessages(Extensions.LiteralManager.LiteralList);
            this.Busqueda();
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {

        }
        
        /// <summary>
        /// Exports whichever grid TabCons is showing, with the Excel options held in OAS.
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                this.DataGridPrincipal.ExportaExcel(OAS.OpcionesExcel);
            }
            else if (this.TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                this.DataGridPrincipalLineas.ExportaExcel(OAS.OpcionesExcel);
            }
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                this.DataGridPrincipal.ImprimirGrid("");
            }
            else if (this.TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                this.DataGridPrincipalLineas.ImprimirGrid("");
            }
        }

        /// <summary>
        /// Loads the campaign lists and binds both grids to their models' collections.
        /// colCampañasFiltrado is filled as a copy of the full list. A direct edit request, if one
        /// was stored, is opened last, once the grids are bound.
        /// </summary>
        public void IniciaDatos()
        {
            this.colCampañas.Clear();
            this.colCampañas.AddRange(OAS.colCampañas);

            this.colCampañasFiltrado.Clear();
            this.colCampañasFiltrado.AddRange(this.colCampañas);

            this.DataGridPrincipal.DataContext = this.Model.ColDatos;
            this.DataGridPrincipalLineas.DataContext = this.LineasModel.ColDatos;

            if (!string.IsNullOrEmpty(SerieEditarDirecto))
            {
                if (NumeroEditarDirecto != null)
                {
                    this.EditarObjeto(SerieEditarDirecto, (long)NumeroEditarDirecto);
                }

            }
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// After this, Model is null. Any later call that reads it, including _DatoActivo and
        /// Busqueda, would throw.
        /// </summary>
        public void OnClose()
        {
            this.Model.OnClose();
            this.Model = null;
        }

        public void Abono(object sender, ExecutedRoutedEventArgs e)
        {

        }

        #region Operaciones De Busqueda
        /// <summary>
        /// Barra de Busqueda que hace la función de cuando hay que consultar datos del grid
        /// </summary>
        public void Busqueda()
        {

            // The search bar filter goes only to the model of the visible grid. Its collection is
            // cleared, and the bar is sized with the filtered record count before the asynchronous
            // paged load starts filling the collection.
            if (this.TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                this.Model.Filtro = this.BB.Filtro;
                this.Model.ColDatos.Clear();
                this.BB.SetVisibilityBB(this.Model.GetNumRegistrosFiltrado());
                this.Model.GetWPagAsyncFiltrado();
            }
            else
            {
                this.LineasModel.Filtro = this.BB.Filtro;
                this.LineasModel.ColDatos.Clear();
                this.BB.SetVisibilityBB(this.LineasModel.GetNumRegistrosFiltrado());
                this.LineasModel.GetWPagAsyncFiltrado();

            }
        }
        #endregion Operaciones De Busqueda

        #region MenuAccesosDirectos

        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos
        {
            get
            {
                return ControlAccesoDirectoEnum.Liquidaciones;
            }
        }

        /// <summary>
        /// Both branches call the same method, so the serie and number always come from
        /// GetSerieNumeroGridSelectedSegunTab. That method can return null.
        /// </summary>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            SerieNumero SeNumLiqCabGrid = new SerieNumero();

            string Persona = "";


            if (this.TabControl1.SelectedIndex == 1)
            {
                SeNumLiqCabGrid = GetSerieNumeroGridSelectedSegunTab();
            }
            else
            {
                SeNumLiqCabGrid = GetSerieNumeroGridSelectedSegunTab();
            }


            bool FiltroInformado = false;
            FiltroAccesoDirecto filtro = new FiltroAccesoDirecto();
            // Each option that sets FiltroInformado builds a date window ending now: Vencimientos
            // goes 24 months back, VerLiquidaciones and VerPagosCuenta go 48 months back.
            // VerPagosCuenta also passes the selected liquidación with SerieTipoDoc "LIQ". Options
            // not listed send nothing.
            switch (tipoAccion)
            {
                case OpcionAccesoDirectoEnum.Vencimientos:
                    filtro.FechaFin = System.DateTime.Now;
                    filtro.FechaInicio = ((DateTime)filtro.FechaFin).AddMonths(-24);
                    filtro.Persona = Persona;
                    FiltroInformado = true;
                    break;
                case OpcionAccesoDirectoEnum.SituacionDocsPersona:
                    filtro.Persona = Persona;
                    FiltroInformado = true;
                    break;
                case OpcionAccesoDirectoEnum.VerLiquidaciones:
                    filtro.FechaFin = System.DateTime.Now;
                    filtro.FechaInicio = ((DateTime)filtro.FechaFin).AddMonths(-48);
                    filtro.Persona = Persona;
                    FiltroInformado = true;
                    break;
                case OpcionAccesoDirectoEnum.VerPagosCuenta:
                    filtro.FechaFin = System.DateTime.Now;
                    filtro.FechaInicio = ((DateTime)filtro.FechaFin).AddMonths(-48);

                    filtro.SerieTipoDoc = "LIQ";
                    filtro.Serie = SeNumLiqCabGrid.Serie;
                    filtro.Numero = SeNumLiqCabGrid.Numero;

                    FiltroInformado = true;
                    break;


                default:
                    break;
            }
            if (FiltroInformado)
            {
                OASView.principal.SetAction(tipoAccion, filtro);
            }
        }
        /// <summary>
        /// Applies an incoming shortcut filter to the search bar. Only valid dates and a non-blank
        /// persona overwrite the current values; other filter fields keep what they had. The search
        /// runs afterwards.
        /// </summary>
        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
        {
            if (Globales.Funciones.IsDate(filtro.FechaInicio))
            {
                this.BB.Filtro.FechaInicio = filtro.FechaInicio;
            }
            if (Globales.Funciones.IsDate(filtro.FechaFin))
            {
                this.BB.Filtro.FechaFin = filtro.FechaFin;
            }
            
            if (!String.IsNullOrWhiteSpace(filtro.Persona))
            {
                this.BB.Filtro.Persona = filtro.Persona;
            }
           
            this.Busqueda();
        }
        #endregion MenuAccesosDirectos

        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            // Only available on the headers tab. It describes the table's two-part key, Serie as
            // text and Numero as a number, so the bulk-update form can address the rows selected
            // in DataGridPrincipal.
            if (this.TabCons.SelectedIndex == 0)
            {
                ActMasiva DatosActualizacion = new ActMasiva();
                DatosActualizacion.NombreTabla = "Liquidaciones_terceros";
                DatosActualizacion.NumeroCamposClave = 2;
                DatosActualizacion.CampoClave1 = "Serie";
                DatosActualizacion.CampoClave2 = "Numero";
                DatosActualizacion.TipoValor1 = TipoValorEnum.Texto;
                DatosActualizacion.TipoValor2 = TipoValorEnum.Numerico;
                frmActualizacionMasiva FormActualizacion = new frmActualizacionMasiva();
                FormActualizacion.Mostrar(this.DataGridPrincipal, DatosActualizacion);
            }
        }

        #region Propias del control
        
        private void ImprimirDocumento(string serie, long numero, string tipo_seccion, bool enviarPorEmail = false, string persona = "")
        {
        }

        private void Nuevo(bool mantenerSerie = false)
        {
          
        }
        private void EditarObjeto(string serie, long numero)
        {
           
        }
        
        /// <summary>
        /// Edits the liquidación picked by the current tab. When none is selected, nothing happens.
        /// </summary>
        private void Editar()
        {
            SerieNumero SerieNumeroLiquidacionGrid = GetSerieNumeroGridSelectedSegunTab();
            if (SerieNumeroLiquidacionGrid != null)
            {
                this.EditarObjeto(SerieNumeroLiquidacionGrid.Serie, SerieNumeroLiquidacionGrid.Numero);
            }
        }

        private void setDataContext()
        {
           
        }

        private void RefrescaContextos()
        {
            // Rebinds the control to the model's current entity, and the header grid to its
            // collection, after the model may have replaced them.
            this.DataContext = _DatoActivo;
            this.DataGridPrincipal.DataContext = this.Model.ColDatos;

        }
        #endregion Propias del control


        #region Eventos

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            this.Busqueda();
        }

        private void DataGridPrincipal_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }

        /// <summary>
        /// Allows editing only when the active record of the visible grid is a data record, not a
        /// group or summary row. When there is no active record, the flag is left as it was.
        /// </summary>
        private void ComprobarRegistroGrid()
        {
            if (this.TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                if (this.DataGridPrincipal.ActiveRecord != null)
                {
                    if (OAS.EsDataRecord(this.DataGridPrincipal.ActiveRecord))
                    {
                        ESTADO.PuedeEditar(true);
                    }
                    else
                    {
                        ESTADO.PuedeEditar(false);
                    }
                }
            }
            else if (this.TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                if (this.DataGridPrincipalLineas.ActiveRecord != null)
                {
                    if (OAS.EsDataRecord(this.DataGridPrincipalLineas.ActiveRecord))
                    {
                        ESTADO.PuedeEditar(true);
                    }
                    else
                    {
                        ESTADO.PuedeEditar(false);
                    }
                }

            }
        }

        private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
        {

        }


        private void cboSerie_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
           
        }

        private void lngNumero_ValueChanged(object sender, EventArgs e)
        {

        }

        private void UCPersona_PersonaCodigoChangued(object sender, EventArgs e)
        {

        }

        private void UCPersona_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {

        }

        private void cboSeccion_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Focus is queued at Input priority, so it is applied after the dispatcher handles pending
        /// work. A null element is ignored.
        /// </summary>
        private void PutFocusOnControl(System.Windows.Controls.Control element)
        {
            if (element != null)
            {
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, (Action)(() => element.Focus()));
            }
        }

        
        private void xamDataGridLineas_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            EditarLineaActivaGrid();
        }

        private void EditarLineaActivaGrid()
        {
         
        }

        private void UCLineaAñadirDocumento_AñadeLineaClicado(object sender, EventArgs e)
        {
            this.AñadirLinea();
        }

        private void UCLineaAñadirDocumento_CancelaLineaClicado(object sender, EventArgs e)
        {
            this.NuevaLinea();
        }
        
        /// <summary>
        /// F8 adds a line. Marking the key handled stops it from reaching other handlers.
        /// </summary>
        private void UserControl_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.F8)
            {
                //Ha pulsado en la tecla para añadir la línea
                e.Handled = true;
                FrameworkElement _Focused = Keyboard.FocusedElement as FrameworkElement;
                if (_Focused != null)
                {

                    // Moving focus away first makes the focused editor lose focus, which is when
                    // bindings that update on lost focus write their value, before AñadirLinea
                    // reads it.
                    _Focused.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));

                }
                this.AñadirLinea();
            }
        }

        private void SetGrid()
        {
        }

        private void tabCons_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged is a routed event that bubbles up from nested selectors such as
            // combos. Only a change coming from a TabControl resets the grid and the counter for
            // the newly shown tab.
            if (e.Source is TabControl)
            {
                this.SetGrid();
                this.SetBBValue(false);
            }
        }

        /// <summary>
        /// Picks the liquidación to act on. On TabControl1 tab 1, the active entity wins if it has
        /// a serie. Otherwise the active row of the grid chosen by TabCons is used, if it is a data
        /// record with a non-empty serie and a positive number. Otherwise the result is null.
        /// </summary>
        private SerieNumero GetSerieNumeroGridSelectedSegunTab()
        {
            //si estamos en la pestaña Otros (sección selecionada) devuelve el activo
            if (this.TabControl1.SelectedIndex == 1 && this._DatoActivo.Serie.HasValue() == true)
            {
                return new SerieNumero()
                {
                    Serie = this._DatoActivo.Serie,
                    Numero = this._DatoActivo.Numero
                };
            }
            if (this.TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                if (OAS.EsDataRecord(this.DataGridPrincipal.ActiveRecord))
                {
                    V_LiquidacionesTerceros registroform2_dg = this.DataGridPrincipal.ActiveDataItem as V_LiquidacionesTerceros;
                    if (registroform2_dg.Serie != "" && registroform2_dg.Numero > 0)
                    {
                        return new SerieNumero()
                        {
                            Serie = registroform2_dg.Serie,
                            Numero = registroform2_dg.Numero
                        };

                    }
                }
            }
            else if (this.TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                if (OAS.EsDataRecord(this.DataGridPrincipalLineas.ActiveRecord))
                {
                    V_LiquidacionesTercerosLineas registroform2_dg = this.DataGridPrincipalLineas.ActiveDataItem as V_LiquidacionesTercerosLineas;
                    if (registroform2_dg.Serie != "" && registroform2_dg.Numero > 0)
                    {
                        // Line rows carry a nullable number; it is known to be positive here. Only
                        // this branch fills SerieTipoDoc.
                        return new SerieNumero()
                        {
                            Serie = registroform2_dg.Serie,
                            Numero = registroform2_dg.Numero.Value,
                            SerieTipoDoc = registroform2_dg.SerieTipoDoc
                        };

                    }
                }
            }

            return null;
        }

        private void DataGridPrincipalLineas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }

        #endregion Eventos
        

        #region Barra de Busqueda y  Estados

        public void ConfiguraBarraHerramientas()
        {
        }

        #region ComprobarProgreso

        public void SetVisibilityBB(int nPags ,ushort nPag)
        {
            this.BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// Counts the rows loaded in the visible grid. While searching, that count drives the
        /// progress bar and status text. When searching has stopped, the bar is reset with text
        /// such as "120 registros" and the grid sort is reapplied, because rows arrived page by
        /// page.
        /// </summary>
        public void SetBBValue(bool EstaBuscando)
        {
            if (this.TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                int NumReg = this.DataGridPrincipal.Records.Count().ToInt();
                string value = NumReg.ToString() + " registros";
                if (EstaBuscando == true)
                {
                    this.BB.PB.Value = NumReg;
                    this.BB.SetStringEstado(NumReg);
                }
                else
                {
                    this.BB.SetValueZero(value);
                    this.DataGridPrincipal.Records.RefreshSort();
                }
            }
            else if (this.TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                int NumReg = this.DataGridPrincipalLineas.Records.Count().ToInt();
                string value = NumReg.ToString() + " registros";
                if (EstaBuscando == true)
                {
                    this.BB.PB.Value = NumReg;
                    this.BB.SetStringEstado(NumReg);

                }
                else
                {
                    this.BB.SetValueZero(value);
                    this.DataGridPrincipalLineas.Records.RefreshSort();
                }

            }
        }

        #endregion ComprobarProgreso
        #endregion Barra  de Busqueda y  Estados

    }
}
