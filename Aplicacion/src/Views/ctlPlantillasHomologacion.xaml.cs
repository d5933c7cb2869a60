/*
 * Maintains templates, each a code and description with a list of lines (parameter, Pc_desde,
 * Pc_hasta, Num_puntos), through a searchable grid on tab 0 and an edit form on tab 1. The record
 * being edited lives in _entitat, its lines separately in _colLineas, and _isNew decides whether
 * saving creates or updates. Any method that replaces _entitat or _colLineas must be followed by
 * setDataContext, or the form keeps showing the old instances. Saving validates, writes through
 * OAS.Uow.PlantillasHomologacion, and reloads the record with EditarPorCodigo. ESTADO receives
 * every mode change and edit-permission change.
 */
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Windows.Input;
using System.Windows.Threading;
using MilaRo.RepositoryV2;
using Infragistics.Windows.DataPresenter.Events;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlPlantillasHomologacion.xaml
    /// </summary>
    public partial class ctlPlantillasHomologacion : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal, IFormControl, IReportePdfPorEmail
    {
        #region Propiedades

        private string _menuName;
        /// <summary>
        /// Supplies the grid's data collection and filters. OnClose sets it to null, which
        /// setDataContext tolerates through the null-conditional access but Busqueda does not.
        /// </summary>
        private RestColModelV2<Plantillas_homologacionDto> _restColModel;
        public string MenuName
        {
            get { return _menuName; }
            // Any change of menu name is reported to ESTADO at once.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        private Plantillas_homologacionFullDto _entitat;
        /// <summary>
        /// True sends the next save through CreateFull, false through UpdateFull keyed by the
        /// current code.
        /// </summary>
        private bool _isNew;

        /// <summary>
        /// Holds the lines apart from _entitat while editing; they are copied into the entity only
        /// when GuardarDato saves.
        /// </summary>
        private ObservableCollection<Plantillas_hom_lineasDto> _colLineas;
        
        /// <summary>
        /// Read-only alias of _entitat; reading it always gives the current instance, so it stays
        /// right after _entitat is reassigned.
        /// </summary>
        Plantillas_homologacionFullDto _DatoActivo
        {
            get
            {
                return _entitat;
            }
        }

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, true, true,
                                                                          true, true, false);
        #endregion
        /// <summary>
        /// InitializeComponent has to run first because the collection model and the navigation bar
        /// use controls created there. The constructor leaves a blank new record in the fields but
        /// does not bind it; IniciaDatos does that.
        /// </summary>
        public ctlPlantillasHomologacion(string serie = null, long? numero = null, Object obj = null)
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            _restColModel = new RestColModelV2<Plantillas_homologacionDto>(BB, OAS.Uow.PlantillasHomologacion);
            
            BarraAnteriorSiguiente.GridDatos = this.xamDataGrid1;
            BarraAnteriorSiguiente.control = this;
            NuevoDatoInterno();
        }

      

        #region AppCommands
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato(false);
        }
        /// <summary>
        /// Throws away unsaved input by swapping in a blank record, rebinds, returns to the list
        /// tab, clears the mode, and then works out edit permission again from the grid's active
        /// row.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDatoInterno();
            setDataContext();
            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            ComprobarRegistroGrid();
        }
        /// <summary>
        /// With no active record this leaves the edit permission as it was, unlike
        /// RefrescaPuedeEditar, which turns it off.
        /// </summary>
        private void ComprobarRegistroGrid()
        {
            if (this.xamDataGrid1.ActiveRecord != null)
            {
                if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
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
        /// Starts a new record that copies the description and lines of the active grid row's full
        /// record. The code is left empty so the user must type a new one.
        /// </summary>
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                Plantillas_homologacionDto p = (Plantillas_homologacionDto)((Infragistics.Windows.DataPresenter.DataRecord)this.xamDataGrid1.ActiveRecord).DataItem;
                if (p != null && p.Codigo != string.Empty)
                {
                    var data = OAS.Uow.PlantillasHomologacion.GetFull(p.Codigo);
                    if (data != null)
                    {
                        NuevoDatoInterno();
                        // The mode passes through EDITANDO here and ends as NUEVO once the copy is
                        // bound.
                        ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);

                        _entitat.Descripcion = data.Descripcion;
                        _entitat.Codigo = "";
                        this.txtCodigo.IsEnabled = true;
                        // Each copied line gets a fresh Guid and an empty Fk_cabecera, so it
                        // shares no key with the source record's lines.
                        foreach (var L in data.Plantillas_hom_lineas)
                        {
                            Plantillas_hom_lineasDto ln = new Plantillas_hom_lineasDto()
                            {
                                Id = Guid.NewGuid(),
                                Fk_cabecera = "",
                                Fk_parametro = L.Fk_parametro,
                                Pc_desde = L.Pc_desde, 
                                Pc_hasta = L.Pc_hasta, 
                                Num_puntos = L.Num_puntos
                            };
                            _colLineas.Add(ln);
                        }
                        // Set after NuevoDatoInterno so the copy is saved with CreateFull.
                        _isNew = true;
                       
                        setDataContext();
                        TabGeneral.SelectedIndex = 1;

                        ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
                        Funciones.DoEvents();

                        PutFocusOnControl(this.txtCodigo);
                    }
                }

            }
            else
            {
                // With no data row active, the main edit button is disabled.
                OASView.principal.btnEditar.IsEnabled = false;
            }
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                Plantillas_homologacionDto p = 
                    (Plantillas_homologacionDto)((Infragistics.Windows.DataPresenter.DataRecord)
                        this.xamDataGrid1.ActiveRecord).DataItem;
                if (p != null && p.Codigo != string.Empty)
                {
                    EditarPorCodigo(p.Codigo);
                }
            }
            else
            {
                OASView.principal.btnEditar.IsEnabled = false;
            }

        }
        /// <summary>
        /// Loads the full record by code. On success it replaces the entity and lines, marks the
        /// record as existing, locks the code box because UpdateFull is keyed by that code, rebinds
        /// and shows the form tab. If GetFull returns null, only the mode is reset to NULO and the
        /// form keeps whatever it held.
        /// </summary>
        public void EditarPorCodigo(string Id)
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
            

            var RData = OAS.Uow.PlantillasHomologacion.GetFull(Id);
            if (RData != null)
                {
                    _entitat = RData;

                    // Building a new ObservableCollection copies the items, so adding or removing
                    // lines in the form does not change RData.Plantillas_hom_lineas until a save
                    // assigns the collection back.
                    _colLineas = new ObservableCollection<Plantillas_hom_lineasDto>(RData.Plantillas_hom_lineas);

                    _isNew = false;

                    this.txtCodigo.IsEnabled = false;
                   
                    ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO | EnumFlagsEstadoMantenimiento.NUEVO;
                    setDataContext();
                    TabGeneral.SelectedIndex = 1;

                    return;
                }
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
           
        }

        private void ImprimirDocumento(string serie, long numero, bool enviarPorEmail=false)
        {


          

        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {

        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(this.xamDataGrid1, OAS.OpcionesExcel);
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(this.xamDataGrid1);
        }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }
        public void Enfoca()
        {
            this.txtCodigo.Focus();
        }
        public void IniciaDatos()
        {
            setDataContext();
        }
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            // Bindings are detached before the fields are nulled. After this, Busqueda and the
            // save and line methods would dereference null, so the control must not be used again.
            DataGridLineas.ViewSettings = null;
            DataGridLineas.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel.OnClose();
            _restColModel = null;
            _entitat = null;
            _colLineas = null;
        }
        #endregion
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        public void Busqueda()
        {
            // Starts from the model's current filters and adds a Codigo condition with
            // TipusComparacio.CO only when the search box holds non-blank text; otherwise the
            // refresh uses the filters unchanged.
            var filtres = _restColModel.GetFiltres();
            if (!string.IsNullOrWhiteSpace(BB.txtFiltro.Text))
                filtres.NewParameter(nameof(Plantillas_homologacionDto.Codigo), BB.txtFiltro.Text, TipusComparacio.CO);

            _restColModel.RefreshColDatos(xamDataGrid1, filtres);
        }
        #region Operativa del Control
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        private void RefrescaCabecera()
        {
        }
        /// <summary>
        /// Resets only the fields, without rebinding or changing the mode; callers follow it with
        /// setDataContext. The empty code makes the save validation stop until a code is entered.
        /// </summary>
        private void NuevoDatoInterno()
        {
            _entitat = new Plantillas_homologacionFullDto();
            _entitat.Codigo = "";
            _colLineas = new ObservableCollection<Plantillas_hom_lineasDto>();
           
            _isNew = true;
         
        }
        private void NuevoDato()
        {
            NuevoDatoInterno();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO); // Insert State
            this.txtCodigo.IsEnabled = true;
            this.DataGridLineas.IsEnabled = true;
            OASView.principal.btnGuardar.IsEnabled = true;
            TabGeneral.SelectedIndex = 1;
            // Focus is queued before the rebind below but runs later at Input priority, so it
            // lands on the code box after the new record is bound.
            PutFocusOnControl(this.txtCodigo);
            setDataContext();
        }
        private void PutFocusOnControl(Control element)
        {
            // A null element is ignored. BeginInvoke defers the focus until the dispatcher reaches
            // Input priority, after the current work such as a tab switch has finished.
            if (element != null)
                this.Dispatcher.BeginInvoke(DispatcherPriority.Input,
                    new System.Threading.ThreadStart(() =>
                    {
                        element.Focus();
                    }));
        }
        private void setDataContext()
        {
            this.DataContext = _DatoActivo;
            DataGridLineas.DataContext = _colLineas;
            // The null-conditional keeps this usable after OnClose has cleared the model.
            xamDataGrid1.DataContext = _restColModel?.ColDatos;
        }

        /// <summary>
        /// Graba los datos del control en BBDD. Lanza un mensaje  de error si la grabación no es
        /// correcta o actualiza la información del control si la grabación es correcta.
        /// </summary>
        private void GuardarDato(bool EnviarEmail = false)
        {
          
            // Checks add errors without returning, so every problem is shown together; for
            // example, an empty code and no lines give two messages at once.
            if (string.IsNullOrEmpty(_DatoActivo?.Codigo))
            {
                LiteralManager.LiteralList.AddError("Indique un código");
            }

            if (string.IsNullOrEmpty(_DatoActivo?.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique una descripción");
            }
            
            if(_colLineas == null || !_colLineas.Any())
            {
                LiteralManager.LiteralList.AddError("La plantilla no tiene parámetros asignados");

            }

            // The test is on the whole pending list, so any entry already there, not only the
            // errors above, stops the save.
            if (LiteralManager.LiteralList.Count > 0)
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            // This is the only place the edited lines are written into the entity before it is
            // sent to the store.
            _DatoActivo.Plantillas_hom_lineas =
                new System.Collections.ObjectModel.ObservableCollection<Plantillas_hom_lineasDto>(_colLineas);

            if (_isNew)
            {
                if (OAS.Uow.PlantillasHomologacion.CreateFull(_DatoActivo) != null)
                {
                    LiteralManager.LiteralList.Add("Registro creado correctamente", TypeLiteralEnum.Information);         
                }
                else
                {
                    // A null result from CreateFull is reported as a possible duplicate code.
                    LiteralManager.LiteralList.AddError("No se ha podido crear el registro. Puede que el código ya exista.");
                }
            }
            else
            {
                var res = OAS.Uow.PlantillasHomologacion.UpdateFull(_DatoActivo.Codigo, _DatoActivo);

                if (res)
                {
                    LiteralManager.LiteralList.Add("Registro actualizado correctamente", TypeLiteralEnum.Information);
                }
                else
                {
                    LiteralManager.LiteralList.AddError("No se ha podido actualizar el registro");
                }
            }

            // After a successful write the record is reloaded from the store. That puts the form
            // into existing-record mode with the code locked and _isNew false, so the next save is
            // an update.
            if (!LiteralManager.HasErrors())
            {
                EditarPorCodigo(_DatoActivo.Codigo);
                
            }

            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Borra los datos de la cabecera del control y de su colección de datos.
        /// </summary>
        private void BorrarDato()
        {
            // From the list tab, the active row's full record is first loaded into the fields so
            // the prompt below refers to it. On the form tab, the record already shown is the one
            // deleted.
            if (TabGeneral.SelectedIndex == 0) // desde el grid
            {
                if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    Plantillas_homologacionDto p = ((Infragistics.Windows.DataPresenter.DataRecord)this.xamDataGrid1.ActiveRecord).DataItem as Plantillas_homologacionDto;
                    if (p != null && !p.Codigo.IsNullOrEmptyOrWhiteSpace())
                    {
                        var data = OAS.Uow.PlantillasHomologacion.GetFull(p.Codigo);
                        // If GetFull returns null, the form's previous record stays in place and
                        // is what the prompt below names.
                        if (data != null)
                        {
                            _entitat = data;
                            _colLineas = new ObservableCollection<Plantillas_hom_lineasDto>(data.Plantillas_hom_lineas);
                            _isNew = false;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Seleccione una plantilla primero");
                    return;
                }
            }

            // A record with no code skips the prompt and falls through to the refresh below.
            // Answering No to a coded record leaves through the early return.
            if (_DatoActivo != null && !string.IsNullOrEmpty(_DatoActivo.Codigo) && MessageBox.Show("Está seguro de eliminar la plantilla " + _DatoActivo.Codigo + " - " + _DatoActivo.Descripcion, "Borrar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                bool res = OAS.Uow.PlantillasHomologacion.Delete(_DatoActivo);
                if (res)
                {
                    LiteralManager.LiteralList.Add("Registro eliminado correctamente", TypeLiteralEnum.Information);
                }
                else
                {
                    LiteralManager.LiteralList.AddError("No se ha podido eliminar el registro");
                }
            }
            else if (_DatoActivo != null && !string.IsNullOrEmpty(_DatoActivo.Codigo))
            {
                return;
            }

            // As long as no error is pending, the search is refreshed and the form goes back to a
            // blank new template. This does not happen after the user answers No.
            if(!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }

            MyAppCommands.ShowAllMessages();
        }

        public void LimpiaCamposLinea()
        {
            
            this.cboParametro.SelectedItem = null;
        }
        #endregion
        #region Setters
        /// <summary>
        /// Page 0 shows a count, e.g. 25 grid records give "25 registros"; any other page drives
        /// the progress value and status text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                String s = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(s);
            }
            else
            {
                BB.PB.Value = nPag;
                this.SetStringEstado(nPag);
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
        #endregion
        #region Eventos
        private void lngNumero_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in this box runs the same existence check as leaving the code box.
            if (e.Key == Key.Return || e.Key == Key.Return)
            {
                CompruebaExiste();
            }
        }
        private void txtCodigo_LostFocus(object sender, RoutedEventArgs e)
        {
            CompruebaExiste();
        }
        /// <summary>
        /// When the typed code already exists in the store, that record is loaded for editing,
        /// replacing any unsaved description and lines, so typing a known code in new mode switches
        /// to editing it.
        /// </summary>
        private void CompruebaExiste()
        {
            if (!string.IsNullOrEmpty(_DatoActivo?.Codigo))
            {
                var CreadorFiltres = OAS.Uow.PlantillasHomologacion.GetCreadorFiltres();
                CreadorFiltres.NewParameter(nameof(Plantillas_homologacionDto.Codigo), _DatoActivo.Codigo);

                if (OAS.Uow.PlantillasHomologacion.Exist(CreadorFiltres))
                {
                    EditarPorCodigo(_DatoActivo.Codigo);
                }
            }
        }

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
              RefrescaPuedeEditar();
        }

        private void xamDataGrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // Marking the event handled stops further processing of the double click before
                // Editar opens the row, which is called with null arguments because it does not
                // read them.
                e.Handled = true;
                Editar(sender, null);
            }
        }
        /// <summary>
        /// Edit permission follows the grid: on only while the active record is a data row.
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
        #endregion

        /// <summary>
        /// The explicit interface implementation routes IFormControl.Borrar to the same BorrarDato
        /// as the public Borrar.
        /// </summary>
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        private void cboTiposMovimiento_SelectionChanged(object sender, EventArgs e)
        {
            
        }


        private void btnBorrarLinea_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is the grid's DataRecord for its row; its DataItem is the
            // line removed. The store is not touched until the next save.
            Plantillas_hom_lineasDto data = (Plantillas_hom_lineasDto)((Infragistics.Windows.DataPresenter.DataRecord)((System.Windows.FrameworkElement)sender).DataContext).DataItem;

            _colLineas.Remove(data);
        }

        public void ReportePdfPorEmail(object sender, ExecutedRoutedEventArgs e)
        {

        }

        private void cboParametro_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Builds a line from the selected parameter and the three numeric boxes, appends it to
        /// _colLineas and rebinds. Only the parameter combo is cleared afterwards; the numeric
        /// boxes keep their values for the next line.
        /// </summary>
        private void btnAñadirLinea_Click(object sender, RoutedEventArgs e)
        {
            if (this.cboParametro.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError("Seleccione un parámetro");
                MyAppCommands.ShowAllMessages();
                return;
            }

            var selParametro = this.cboParametro.SelectedItem as Parametros_analisisDto;
           

            Plantillas_hom_lineasDto p = new Plantillas_hom_lineasDto();
            p.Id = Guid.NewGuid();
            // Takes the code as it stands now, which may still be empty if the user adds lines
            // before typing a code.
            p.Fk_cabecera = _DatoActivo.Codigo;
            p.Fk_parametro = selParametro.Codigo;
            // The editor values go through the ToDecimal and ToInt extensions before being stored
            // on the line.
            p.Pc_desde = (txtPcDesde.Value).ToDecimal();
            p.Pc_hasta = (txtPcHasta.Value).ToDecimal();
            p.Num_puntos = (lngNumPuntos.Value).ToInt();
            _colLineas.Add(p);

            MyAppCommands.ShowAllMessages();
            setDataContext();
            LimpiaCamposLinea();
            cboParametro.Focus();
        }

        private void UCCalidadLineas_Loaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
