/*
 * Maintains a list of Libros_tipos_practicasDto records: the grid xamDataGrid1 shows the loaded
 * collection and the grdCampos panel edits one entity, and _restColModel holds both. Activating a
 * grid row loads that item into the model and switches to editing. Nuevo, Guardar and Borrar go
 * through NuevoDato, GuardarDato and BorrarDato. After a successful save or delete these reload
 * the collection with Busqueda and start a fresh entity. RefrescaContextos rebinds the panel and
 * grid to what the model currently exposes. OnClose must be the last call, since it sets
 * _restColModel to null.
 */
using System.Collections.Generic;
using System.Linq;
using Infragistics.Windows.DataPresenter;
using Aplicacion.Model;
using BelteFen;
using MilaRo.RepositoryV2;
using GlobalesClientes;
using Globales;
using Aplicacion.Extensions;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows;

namespace Aplicacion.Views
{
    public partial class ctlLibrosTiposPracticas : System.Windows.Controls.UserControl, Aplicacion.Interfaces.IMantenimientos
    {
        /// <summary>
        /// Owns both the active entity and the collection; _DatoActivo and _colDatos read through
        /// it on every access, so they always reflect the model's current state.
        /// </summary>
        RestColModelV2<Libros_tipos_practicasDto> _restColModel;

        private string _menuName;

        /// <summary>
        /// Assigning the name also notifies ESTADO of a state change.
        /// </summary>
        public string MenuName { get => _menuName; set { _menuName = value; ESTADO.EstadoCambiado(); } }
        public void AplicaSeguridad(string menuName)
        {
            // The MenuName setter raises EstadoCambiado before ESTADO.AplicaSeguridad runs with
            // the same name.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlLibrosTiposPracticas()
        {
            // Set before InitializeComponent, so the flag is already in place when the XAML
            // elements are created.
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Runs after InitializeComponent, which is where the XAML-named fields such as BB get
            // their values.
            _restColModel = new RestColModelV2<Libros_tipos_practicasDto>(BB, OAS.Uow.LibrosTiposPracticas);      
        }
        /// <summary>
        /// Expression-bodied, so each read returns the model's current Entity rather than a cached
        /// reference.
        /// </summary>
        private Libros_tipos_practicasDto _DatoActivo => _restColModel.Entity;
        private List<Libros_tipos_practicasDto> _colDatos => _restColModel.ColDatos;

        #region IFormControl BarraPrincipal
        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            ;
        }

        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            // Nuevo only starts a new entity; nothing pending is saved first.
            BB.MostrarEstado("NUEVO");
        }

        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // NuevoDato runs here whether or not the delete reported errors; on success BorrarDato
            // has already called it once, so it runs twice.
            BorrarDato();
            NuevoDato();
            BB.MostrarEstado("NUEVO");
        }

        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, Aplicacion.OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid();
        }
        #endregion

        #region IFormDatos
        public void Enfoca()
        {
        }

        public void IniciaDatos()
        {
            // Binds the panel, then the grid, then starts a new entity, so the form opens in NUEVO
            // state with txtCodigo focused.
            grdCampos.DataContext = _DatoActivo;
            Funciones.DoEvents();
            xamDataGrid1.DataContext = _colDatos;
            NuevoDato();
        }
        #endregion

        #region INewControl
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }        
        #endregion

        #region Varios
        public void OnClose()
        {
            _restColModel.OnClose();
            // Detaching handlers and clearing every DataContext drops the references that the
            // grid, the bar and the bindings hold to this control and its data.
            xamDataGrid1.RecordActivated -= new System.EventHandler<RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            DataContext = null;
            // Any later call that uses _restColModel, such as Busqueda or NuevoDato, would throw a
            // NullReferenceException.
            _restColModel = null;
        }
        #endregion

        #region Eventos
        private void BB_BusquedaClick(object sender, System.EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // The model reloads its collection given the grid; rebinding afterwards shows the new
            // ColDatos and the state becomes CONSULTA.
            _restColModel.RefreshColDatos(xamDataGrid1);
            xamDataGrid1.DataContext = _colDatos;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }
        #endregion

        #region Formularios
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        #endregion


        #region BB
        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows the record count instead of progress: with 12 grid records the text is
            // "12 registros", and the PB value is not touched.
            if (nPag == 0)
            {
                string strNumReg = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(strNumReg);
                return;
            }
            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }

        /// <summary>
        /// Cambia el texto que indica el número de registros cargados y el total que hay
        /// </summary>
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        #endregion

        #region Eventos XamDatagrid1
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // The null and EsDataRecord checks both come before the cast to DataRecord.
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {               
                Libros_tipos_practicasDto DTO = (Libros_tipos_practicasDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                if (DTO != null)
                {
                    // Loads the selected item into the model as its entity, marks the state
                    // EDITANDO and rebinds the panel to it.
                    _restColModel.GetEntity(DTO);
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                    BB.MostrarEstado("EDITANDO");
                    RefrescaContextos();
                }
            }
        }
        #endregion

        #region Private voids
        private void NuevoDato()
        {
            _restColModel.NewEntity();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);                                      
            // Re-enables the code field and panel and focuses the code so a new record can be
            // typed at once.
            txtCodigo.IsEnabled = true;
            grdCampos.IsEnabled = true;
            txtCodigo.Focus();
            RefrescaContextos();
        }

        private void RefrescaContextos()
        {
            grdCampos.DataContext = _DatoActivo;            
            xamDataGrid1.DataContext = _colDatos;
        }

        void GuardarDato()
        {
            // Only an empty code is rejected; a code of spaces passes. On rejection the error is
            // shown and nothing is saved.
            if (txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
                MyAppCommands.ShowAllMessages();
                return;
            }
            _restColModel.SaveEntity();
            // SaveEntity reports problems through LiteralManager; on success the list reloads and
            // a new entity starts, and messages are shown in either case.
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }

        void BorrarDato()
        {
            _restColModel.DeleteEntity();
            // Same pattern as saving: reload and reset only when the delete added no errors.
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }
        #endregion             
    }
}
