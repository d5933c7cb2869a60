/*
 * Code-behind for a grid of V_FacturasVentaClientesArticulos rows held by a
 * FacVentaCliArticulosPresenter. The grid binds to the presenter's ColDatos collection and the
 * TabGeneral tab to its Entitat object, both read through private properties. The presenter must
 * therefore exist before IniciaDatos runs, and these properties cannot be read after OnClose.
 * Searches send the filter box text to the presenter. The ESTADO state object starts in CONSULTA
 * and allows editing only while the grid's active record is a data record. Most CRUD commands are
 * empty, and printing through IFormControl opens a sales cube window over the collection.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GlobalesClientes;
using Globales;
using Aplicacion.Presenters;
using Aplicacion.Interfaces;
using Infragistics.Windows.DataPresenter;
using CalreNix;
using Aplicacion.Extensions;

namespace Aplicacion
{
    public partial class ctlFacVentaCliArticulos : UserControl, IFormDatos, IFormControlBarraPrincipal,IMantenimientos
    {
        #region Propiedades

        string _menuName;
        Aplicacion.Presenters.FacVentaCliArticulosPresenter Presenter;
        

        /// <summary>
        /// Each set calls EstadoCambiado, so ESTADO reacts to every change of menu name.
        /// </summary>
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        #endregion

        #region privados


        /// <summary>
        /// The menu name is stored first, which already raises EstadoCambiado; ESTADO then applies
        /// the security rules for that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Reads the presenter on every access; once OnClose sets Presenter to null, reading it
        /// throws NullReferenceException.
        /// </summary>
        ObservableCollection<V_FacturasVentaClientesArticulos> _colDatos
            {
                get { return Presenter.ColDatos; }
            }

        V_FacturasVentaClientesArticulos _DatoActivo
        {
            get
            {
                return Presenter.Entitat;
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so ESTADO already exists when the
        /// constructor switches it to CONSULTA and whenever MenuName is set.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);
        
        
        
        private string _busqueda = "";
        #endregion

        #region Constructora

        public ctlFacVentaCliArticulos()
        {
            InitializeComponent();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            // The presenter is created after the state is set and receives this control.
            Presenter = new FacVentaCliArticulosPresenter(this);
        }

        #endregion



        #region Eventos
        #endregion

        
        #region Inicializa
        void IFormControl.IniciaDatos()
        {
            
            // DataContext keeps the objects read at this moment. If the presenter later returns a
            // different Entitat or ColDatos, the bindings follow only after RefrescaContextos
            // runs.
            this.TabGeneral.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;


            try
            {
                MyAppCommands.ConfiguraBarraHerramientas(this);
            }
            catch (Exception e)
            {
                throw;
            }

        }

        #endregion
        #region barra principal
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                // With nPag 0 the bar shows the grid's record count, so 42 records give "42
                // registros". Any other value moves the progress bar to nPag and updates the
                // status text.
                var numregistros = xamDataGrid1.Records.Count().ToString() + " registros";
                
                BB.SetValueZero(numregistros);
                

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
        public void SetVisibilityBB(int nPags, ushort nPag )
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        
        #endregion
        #region Busqueda
        public void Busqueda()
        {

            // Both Busqueda and the bar's search click send the current filter text to
            // BusquedaTotal.
            Presenter.BusquedaTotal(BB.txtFiltro.Text);
        }
        #endregion

        #region Comandos
        public void ConfiguraBarraHerramientas()
        {
                MyAppCommands.ConfiguraBarraHerramientas(this);

        }

        #region Crud
        public void NuevoActivo()
        {

        }

        #endregion
        #endregion

        #region eventos variados
        
        

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            RefrescaCabecera();
        }
        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        #region Foco

        private void RefrescaCabecera()
        {
            // Editing is allowed only while the active grid record passes OAS.EsDataRecord;
            // otherwise ESTADO turns editing off.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                ESTADO.PuedeEditar(true);
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }

        private void RefrescaContextos()
        {
            this.TabGeneral.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
        }

        private void PreparaAlta_DatoActivo()
        {
         }




         #endregion

         #region otros eventos
         private void BB_BusquedaClick(object sender, EventArgs e)
         {
             

             Presenter.BusquedaTotal(BB.txtFiltro.Text);
         }

         #endregion

         #region Foco Principal



         #endregion

         private void lngID_GotFocus(object sender, RoutedEventArgs e)
         {

         }

        private void txtDescripcion_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        public void Enfoca()
        {

        }

        #region Variados
        public void ImprimirActivos()
        {
        }
        #endregion
        #region MIscelanea


        public void UserControl_GotFocus(object sender, RoutedEventArgs e)
         {
             
         }



        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
           

        }




        #endregion






        #endregion
        #region Interface
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoActivo();
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Tracking on the current object is stopped before NuevoDato is called. The view then
            // goes back to the first tab and the state returns to CONSULTA.
            _DatoActivo.StopTracking();
            Presenter.NuevoDato();
            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            // Called through IFormControl, this opens the sales cube over the current collection.
            // The public Imprimir below is a separate method and calls the empty ImprimirActivos.
            var _cuboForm = new Views.WindowCubo(Views.TipoCuboEnum.Ventas);
            _cuboForm.Mostrar(_colDatos);
        }

        void IFormControl.ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {

            xamDataGrid1.ImprimirGrid("");
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            this.NuevoActivo();
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
            }
            catch (Exception e2)
            {
                throw;
            }
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            ImprimirActivos();
        }

        #endregion

        #region andepapu



        /// <summary>
        /// Clears the DataContext and the presenter. After this, _colDatos and _DatoActivo, and the
        /// handlers that use them, fail when called.
        /// </summary>
        public void OnClose()
        {
            this.DataContext = null;
            Presenter = null;
        }

        #endregion

        private void lngCodigo_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // PreviewKeyDown tunnels, so tracking on the active object stops before the field
            // handles each key.
            _DatoActivo.StopTracking();
        }

        private void btnBorrarImagen_Click(object sender, RoutedEventArgs e)
        {
            
        }
    }










}
