/*
 * A WPF control for maintaining quality templates, each a header (code, description, item, person,
 * warehouse, series and related fields) with a list of analysis-parameter lines. The search bar
 * fills xamDataGrid1 through _restColModel. Choosing a row loads the full record with
 * OAS.Uow.PlantillasCalidad.GetFull into _fullEntity and binds it to the detail form on tab 1
 * through setDataContext. Nearly every action replaces _fullEntity and then calls setDataContext,
 * so the two must stay paired. ESTADO holds the maintenance state flags the toolbar works from.
 * _isNew decides whether GuardarDato creates or updates.
 */
namespace Aplicacion.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Windows;
    using System.Windows.Forms;
    using System.Windows.Input;
    using System.Windows.Threading;

    using BelteFen;

    using Aplicacion.Extensions;
    using Aplicacion.Interfaces;
    using Aplicacion.Model;

    using MilaRo.RepositoryV2;

    using GlobalesClientes;
    using Globales;

    using Infragistics.Windows.DataPresenter;


    public partial class ctlPlantillasCalidad:
    System.Windows.Controls.UserControl, IMantenimientos
        , IFormDatos
        , IFormControlBarraPrincipal
        , IFormControl
        , IReportePdfPorEmail
    {
        /// <summary>
        /// Every assignment, even of an unchanged value, calls ESTADO.EstadoCambiado.
        /// </summary>
        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// The MenuName assignment notifies ESTADO before security is applied for the same menu
        /// name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Owns the search result list. ColDatosView is what xamDataGrid1 is bound to. OnClose sets
        /// it to null, so Busqueda and setDataContext must not run after closing.
        /// </summary>
        RestColModelV2<Plantillas_calidadDto, V_PlantillasCalidadDto> _restColModel;
        /// <summary>
        /// Alias of _fullEntity, not a copy: changes made through either name affect the same
        /// object.
        /// </summary>
        private Plantillas_calidadFullDto _DatoActivo
        {
            get { return _fullEntity; }
        }
        private List<V_PlantillasCalidadDto> _colDatos
        {
            get { return _restColModel.ColDatosView; }
        }


        /// <summary>
        /// The record being created or edited. It is replaced by NuevoDato, EditarPorCodigo and
        /// BorrarDato, and becomes null when EditarPorCodigo finds nothing.
        /// </summary>
        Plantillas_calidadFullDto _fullEntity;
        /// <summary>
        /// True only after NuevoDato (which Duplicar also uses). EditarPorCodigo and BorrarDato
        /// reset it to false.
        /// </summary>
        private bool _isNew;
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true,true,true,true,true,true,false);

        /// <summary>
        /// The simple-maintenance flag is set before InitializeComponent. _restColModel is built
        /// afterwards because it needs BB, a named element of the loaded markup. When obj is given,
        /// the form opens directly on that record by its code.
        /// </summary>
        public ctlPlantillasCalidad(string serie=null, long? numero=null, Plantillas_calidadDto obj = default)
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();

            _restColModel = new RestColModelV2<Plantillas_calidadDto, V_PlantillasCalidadDto>(
                BB,
                OAS.Uow.PlantillasCalidad
                );

            BarraAnteriorSiguiente.GridDatos = this.xamDataGrid1;
            BarraAnteriorSiguiente.control = this;
            if (obj != null)
            {
                EditarPorCodigo(obj.Codigo);
            }

        }

        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        /// <summary>
        /// NuevoDato switches to tab 1 and the editing state, so both are overridden right after to
        /// return to the list in CONSULTA state with a blank record.
        /// </summary>
        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
            ComprobarRegistroGrid();
        }
        /// <summary>
        /// With no active record the edit permission is left as it was, unlike RefrescaPuedeEditar,
        /// which sets it to false.
        /// </summary>
        private void ComprobarRegistroGrid()
        {
            if(xamDataGrid1.ActiveRecord != null)
            {
                if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    ESTADO.PuedeEditar(true);
                }
                else
                {
                    ESTADO.PuedeEditar(false);
                }
            }
        }
        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }
        /// <summary>
        /// Copies the active row's stored record into a new one. Every header field except Codigo
        /// is copied; Codigo stays "" from NuevoDato so the user must type a new code. _isNew stays
        /// true, so saving creates a record.
        /// </summary>
        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                var dataRecord = (xamDataGrid1.ActiveRecord as DataRecord).DataItem as V_PlantillasCalidadDto;
                if (dataRecord != null && !string.IsNullOrEmpty(dataRecord.Codigo))
                {
                    var dataOrigen = OAS.Uow.PlantillasCalidad.GetFull(dataRecord.Codigo);
                    if (dataOrigen != null)
                    {

                        // NuevoDato runs first so the values go into a fresh object and never into
                        // dataOrigen. It also leaves _isNew true.
                        NuevoDato();
                        ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
                        _fullEntity.Descripcion = dataOrigen.Descripcion;
                        _fullEntity.Fk_articulo = dataOrigen.Fk_articulo;
                        _fullEntity.Fk_persona = dataOrigen.Fk_persona;
                        _fullEntity.Serie_tipo_doc = dataOrigen.Serie_tipo_doc;
                        _fullEntity.Fk_almacen= dataOrigen.Fk_almacen;
                        _fullEntity.Tipo_plantilla = dataOrigen.Tipo_plantilla;
                        _fullEntity.Serie = dataOrigen.Serie;
                        _fullEntity.Imprimir_junto_a_docs = dataOrigen.Imprimir_junto_a_docs;

                        // Each copied line gets a new Guid and an empty Fk_cabecera. GuardarDato
                        // later fills Fk_cabecera with the code the user enters.
                        foreach (Plantillas_calidad_lineasDto lin in dataOrigen.Plantillas_calidad_lineas)
                        {
                            _fullEntity.Plantillas_calidad_lineas.Add(new Plantillas_calidad_lineasDto
                            {
                                Id=Guid.NewGuid(),
                                Fk_cabecera = "",
                                Fk_parametro=lin.Fk_parametro,
                                Desc_ampliada=lin.Desc_ampliada,
                                Obligatorio = lin.Obligatorio,
                                Tipo_obligatorio = lin.Tipo_obligatorio,
                                Valor_min = lin.Valor_min,
                                Valor_max=lin.Valor_max,
                                Orden=lin.Orden,
                                Valor_habitual=lin.Valor_habitual,
                                Nombre_grupo=lin.Nombre_grupo,
                                Metodo=lin.Metodo
                            });
                        }
                        setDataContext();
                        this.TabGeneral.SelectedIndex = 1;
                        ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                        Funciones.DoEvents();
                        PutFocusOnControl(txtCodigo);


                    }
                }
            }
            else
            {
                // Without a data record active (for example, a group row), the main edit button is
                // disabled.
                OASView.principal.btnEditar.IsEnabled = false;
            }
        }
        /// <summary>
        /// Opens the active row only when it is a data record with a non-empty code. The
        /// double-click handler calls this with null arguments, which are not read.
        /// </summary>
        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {

            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                var dataRecord = (xamDataGrid1.ActiveRecord as DataRecord).DataItem as V_PlantillasCalidadDto;
                if (dataRecord != null && !string.IsNullOrEmpty(dataRecord.Codigo))
                {
                    EditarPorCodigo(dataRecord.Codigo);
                    return;
                }
            }
            else
            {
                OASView.principal.btnEditar.IsEnabled = false;
            }

        }

        /// <summary>
        /// If the record is found, the code box is locked so the key cannot change, and the state
        /// becomes CONSULTA|EDITANDO on tab 1. If it is not found, _fullEntity becomes null and
        /// _isNew is still false, so a later GuardarDato reports the missing code, description and
        /// lines.
        /// </summary>
        public void EditarPorCodigo(string Id)
        {

            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;
            _fullEntity = OAS.Uow.PlantillasCalidad.GetFull(Id);
            _isNew = false;
            if (_DatoActivo != null)
            {
                this.txtCodigo.IsEnabled = false;
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA | EnumFlagsEstadoMantenimiento.EDITANDO;
                setDataContext();
                TabGeneral.SelectedIndex = 1;
            }
            else
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            }

        }

        private void ImprimirDocumento(string serie, long numero, bool enviarPorEmail = false)
        {
        }

        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }
        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        /// <summary>
        /// Exports the rows of the list grid using the shared Excel options in OAS.OpcionesExcel.
        /// </summary>
        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaExcel(this.xamDataGrid1, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS((xamDataGrid1));
        }

        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid();
        }

        public void Enfoca()
        {
            txtCodigo.Focus();
        }

        public void IniciaDatos()
        {
            setDataContext();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Bindings are cleared before the list model is released and set to null. After this, any
        /// member that reads _restColModel throws a NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            DataGridLineas.ViewSettings = null;
            DataGridLineas.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel.OnClose();
            _restColModel = null;
            _fullEntity = null;
        }
     

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();    
        }

        /// <summary>
        /// Reloads the grid from the repository and puts the control back in CONSULTA state. It is
        /// also run after a delete.
        /// </summary>
        public void Busqueda()
        {

            _restColModel.RefreshColDatosView(this.xamDataGrid1);
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;

        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        private void RefrescaCabecera()
        {
        }

        /// <summary>
        /// Codigo starts as "", which GuardarDato and CompruebaExiste treat as no code. The focus
        /// call is queued on the dispatcher, so it can come before setDataContext and still run
        /// after the binding.
        /// </summary>
        private void NuevoDato()
        {
            _fullEntity = new Plantillas_calidadFullDto();
            _fullEntity.Codigo = "";
            _isNew = true;
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
            txtCodigo.IsEnabled = true;
            DataGridLineas.IsEnabled = true;
            OASView.principal.btnGuardar.IsEnabled = true;
            TabGeneral.SelectedIndex = 1;
            PutFocusOnControl(txtCodigo);
            setDataContext();

        }
        /// <summary>
        /// BeginInvoke at Input priority runs the focus change only after the dispatcher's pending
        /// higher-priority work, such as layout and the tab switch, has finished.
        /// </summary>
        private void PutFocusOnControl(System.Windows.Controls.Control element)
        {
            if (element != null)
            {
                this.Dispatcher.BeginInvoke(DispatcherPriority.Input,
                new ThreadStart(delegate ()
                {
                    element.Focus();
                }

                ));
            }
        }
        /// <summary>
        /// The form binds to the record, the lines grid to its line collection (or null when there
        /// is no record or no collection), and the list grid to the search results.
        /// </summary>
        private void setDataContext()
        {
            this.DataContext = _DatoActivo;
            DataGridLineas.DataContext = (_DatoActivo != null && _DatoActivo.Plantillas_calidad_lineas != null) ? _DatoActivo.Plantillas_calidad_lineas : null;
            xamDataGrid1.DataContext = _colDatos;
        }
        /// <summary>
        /// All three checks run before stopping, so the user sees every missing item in one
        /// message. The Count test stops on any queued message, error or not.
        /// </summary>
        private void GuardarDato( bool EnviarEmail = false)
        {
            if (string.IsNullOrEmpty(_DatoActivo?.Codigo))
            {
                LiteralManager.LiteralList.AddError("Indique un código");
            }
            if (string.IsNullOrEmpty(_DatoActivo?.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique una descripción");
            }
            if (_DatoActivo?.Plantillas_calidad_lineas == null || !_DatoActivo.Plantillas_calidad_lineas.Any())
            {
                LiteralManager.LiteralList.AddError("La plantilla no tiene parámetros asignados");
            }
            
            if (LiteralManager.LiteralList.Count > 0)
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            // Stamps each line with the header code. This matters for duplicated lines, which
            // carry "", and for lines added before the code was typed.
            foreach (Plantillas_calidad_lineasDto lin in _DatoActivo.Plantillas_calidad_lineas)
            {
                lin.Fk_cabecera = _DatoActivo.Codigo;
            }

            // CreateFull counts as successful when it returns a non-null value. UpdateFull reports
            // success through its boolean result.
            if (_isNew)
            {
                if (OAS.Uow.PlantillasCalidad.CreateFull(_DatoActivo, out var error) != null)
                {
                    LiteralManager.LiteralList.Add("Se ha creado correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError(MensajeError("No se ha podido crear el registro.", error));
                }
            }
            else if (OAS.Uow.PlantillasCalidad.UpdateFull(_DatoActivo.Codigo, _DatoActivo, out var err))
            {
                LiteralManager.LiteralList.Add("El registro se ha actualizado correctamente.");
            }
            else
            {
                LiteralManager.LiteralList.AddError(MensajeError("No se ha podido actualizar el registro.", err));
            }
            // On success the record is reloaded from the store. EditarPorCodigo sets _isNew to
            // false, so the next save updates instead of creating.
            if (!LiteralManager.HasErrors())
            {

                EditarPorCodigo(_DatoActivo.Codigo);
            }
            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// For example, ("No se ha podido crear el registro.", "X") gives the two parts joined by a
        /// space. A null or whitespace detail returns only the generic text.
        /// </summary>
        private static string MensajeError(string generico, string detalle)
        {
            if (!string.IsNullOrWhiteSpace(detalle))
            {
                return generico + " " + detalle;
            }
            return generico;
        }

        /// <summary>
        /// On tab 0 the record to delete is read from the grid's active row. On other tabs the
        /// loaded record is used. If the active row is a data record with a blank code, the
        /// previously loaded record is kept.
        /// </summary>
        private void BorrarDato()
        {
            if (TabGeneral.SelectedIndex == 0)
            {
                if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
                {
                    var dataRecord = (xamDataGrid1.ActiveRecord as DataRecord).DataItem as V_PlantillasCalidadDto;
                    if (dataRecord != null && !dataRecord.Codigo.IsNullOrEmptyOrWhiteSpace())
                    {
                        _fullEntity = OAS.Uow.PlantillasCalidad.GetFull(dataRecord.Codigo);
                        _isNew = false;
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show("Seleccione una plantilla primero");
                    return;
                }
            }

            // With no record or an empty code, no confirmation is shown and execution goes
            // straight to the refresh below.
            if (_DatoActivo != null && !string.IsNullOrEmpty(_DatoActivo.Codigo))
            {
                // preguntar si queremos eliminar el documento
                System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show("Está seguro de eliminar la plantilla "+_DatoActivo.Codigo+" - "+ _DatoActivo.Descripcion, "Borrar", System.Windows.MessageBoxButton.YesNo);
                if (result == System.Windows.MessageBoxResult.Yes)
                {
                    if (OAS.Uow.PlantillasCalidad.DeleteByCodigo(_DatoActivo.Codigo, out var error))
                    {
                        LiteralManager.LiteralList.Add("Registro eliminado correctamente", default(TypeLiteralEnum));
                    }
                    else
                    {
                        LiteralManager.LiteralList.AddError(MensajeError("No se ha podido eliminar el registro.", error));
                    }
                }
                else
                {
                    // Answering No leaves without showing the queued messages.
                    return;
                }

            }
            // The list is refreshed and the form reset whenever no error was recorded. This does
            // not happen after the user answers No.
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();

            }
            MyAppCommands.ShowAllMessages();

        }

        /// <summary>
        /// Only the parameter and the extended description are cleared. Minimum, maximum, order,
        /// usual value and the mandatory check keep their values for the next line.
        /// </summary>
        public void LimpiaCamposLinea()
        {

            cboParametro.SelectedItem = null;
            txtDescAmpliada.Text = "";

        }


        /// <summary>
        /// A page value of 0 shows the grid's record count, for example 25 rows gives "25
        /// registros". Any other value moves the progress bar and updates the status text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {

            if (nPag == 0)
            {
                string tot = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(tot);
            }
            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }

        }

        public void SetStringEstado(ushort nPag)
        {

            BB.SetStringEstado(nPag);

        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {

            BB.SetVisibilityBB(nPags, nPag);

        }


        /// <summary>
        /// In WPF, Key.Enter and Key.Return have the same value, so both tests match the same key.
        /// </summary>
        private void lngNumero_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                CompruebaExiste();
            }
        }

        private void txtCodigo_LostFocus(object sender, RoutedEventArgs e)
        {
            CompruebaExiste();
        }

        /// <summary>
        /// Queries the repository by code. If the typed code already exists, the form switches to
        /// that stored record and drops the unsaved header and lines. Once a record is loaded, its
        /// code box is disabled, so this check mainly runs for new records.
        /// </summary>
        private void CompruebaExiste()
        {
            if (_DatoActivo != null && !string.IsNullOrEmpty(_DatoActivo.Codigo))
            {
                CreadorFiltres<Plantillas_calidadDto> creador = OAS.Uow.PlantillasCalidad.GetCreadorFiltres();
                creador.NewParameter("Codigo", _DatoActivo.Codigo);
                if (OAS.Uow.PlantillasCalidad.Exist(creador))
                {
                    EditarPorCodigo(_DatoActivo.Codigo);
                }
            }

        }

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            RefrescaPuedeEditar();
        }

        /// <summary>
        /// Only data rows open the editor. Marking the event handled stops it from going further up
        /// the element tree.
        /// </summary>
        private void xamDataGrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }
        /// <summary>
        /// Unlike ComprobarRegistroGrid, this also removes edit permission when no row is active.
        /// </summary>
        private void RefrescaPuedeEditar()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                ESTADO.PuedeEditar(true);
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }
        /// <summary>
        /// The explicit interface implementation behaves the same as the public Borrar.
        /// </summary>
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }


        #region Combos
        private void cboTiposMovimiento_SelectionChanged(object sender, EventArgs e)
        {

        }


        #endregion Combos

        #region Tratamiento Linea
        /// <summary>
        /// The delete button sits in a grid row, so its DataContext is the DataRecord and its
        /// DataItem is the line object. The line is removed from the record's collection and the
        /// grid is rebound.
        /// </summary>
        private void btnBorrarLinea_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var dataRecord = (sender as FrameworkElement).DataContext as DataRecord;
            var dataItem = dataRecord.DataItem;

            var registro = (Plantillas_calidad_lineasDto)dataItem;
            if (_DatoActivo != null)
            {
                _DatoActivo.Plantillas_calidad_lineas.Remove(registro);
                setDataContext();
            }
        }


        #endregion Tratamiento Linea

        public void ReportePdfPorEmail(object sender, ExecutedRoutedEventArgs e)
        {
        }

        private void cboParametro_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Builds a line from the entry fields and adds it to the loaded record. Fk_cabecera takes
        /// the current code, which may still be "" for a new record; GuardarDato overwrites it.
        /// Tipo_obligatorio, Nombre_grupo and Metodo are not set here, unlike in Duplicar.
        /// </summary>
        private void btnAñadirLinea_Click(object sender, RoutedEventArgs e)
        {
            if (_DatoActivo == null)
            {
                return;
            }
            if (cboParametro.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError("Seleccione un parámetro");
                MyAppCommands.ShowAllMessages();
                return;
            }
            Parametros_analisisDto param = cboParametro.SelectedItem as Parametros_analisisDto;
            Plantillas_calidad_lineasDto lin = new Plantillas_calidad_lineasDto();
            lin.Id = Guid.NewGuid();
            lin.Fk_cabecera = _DatoActivo.Codigo;
            lin.Fk_parametro = param.Codigo;
            lin.Desc_ampliada = txtDescAmpliada.Text;
            lin.Obligatorio = this.chkObligatorio.IsChecked;
            lin.Valor_min = txtValorMinimo.Value.ToDecimalNullable();
            lin.Valor_max = txtValorMaximo.Value.ToDecimalNullable();
            lin.Orden = lngOrdenOperacion.Value.ToInt();
            lin.Valor_habitual = txtValorHabitual.Text;

            _DatoActivo.Plantillas_calidad_lineas.Add(lin);
            MyAppCommands.ShowAllMessages();
            // The lines grid is rebound before the entry fields are cleared and focus returns to
            // the parameter combo for the next line.
            setDataContext();
            LimpiaCamposLinea();
            cboParametro.Focus();
            

        }

        /// <summary>
        /// The item list is reassigned on every focus, so the combo shows the collection as it is
        /// when opened.
        /// </summary>
        private void cboSerieTipoDoc_GotFocus(object sender, RoutedEventArgs e)
        {
            cboSerieTipoDoc.ItemsSource = EnumColecciones.ColSeriesTipoDoc;
        }

        /// <summary>
        /// Like the series combo, the item list is reassigned on every focus.
        /// </summary>
        private void cboTipoPlantilla_GotFocus(object sender, RoutedEventArgs e)
        {
            cboTipoPlantilla.ItemsSource = EnumColecciones.ColTipoPlantillaCalidad;
        }

        private void UCCalidadLineas_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Parameters are loaded from the shared OAS collection each time the combo gets keyboard
        /// focus.
        /// </summary>
        private void CboParametro_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cboParametro.ItemsSource = OAS.colParametrosAnalisis;
        }
    }
}
