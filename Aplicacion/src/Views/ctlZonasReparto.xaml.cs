/*
 * Runs a WPF maintenance screen for Zonas_repartoDto records. Toolbar commands (Nuevo, Guardar,
 * Borrar) and grid row activation go through private helpers that work on a RestColModelV2, which
 * holds both the entity being edited and the list shown in xamDataGrid1. grdCampos is bound to
 * that entity, and ESTADO tracks whether the screen is in NUEVO, CONSULTA or EDITANDO. After a
 * save or delete with no errors, the screen refreshes OAS.colZonasReparto, reloads the grid
 * through Busqueda and starts a blank record. OnClose detaches handlers and drops the model, so no
 * other member may run after it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

using GlobalesClientes;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlZonasReparto.xaml
    /// </summary>
    public partial class ctlZonasReparto : UserControl, IMantenimientos, IFormDatos
    {        
        /// <summary>
        /// Created in the constructor and set to null in OnClose; every data member dereferences
        /// it, so none of them works after OnClose.
        /// </summary>
        RestColModelV2<Zonas_repartoDto> _restColModel;

        public ctlZonasReparto()
        {            
            // ESTADO is a field initializer, so it already exists when the constructor body
            // starts.
            ESTADO.EsMantenimientoSimple = true;

            InitializeComponent();

            // BB comes from InitializeComponent, so the model can only be built after that call.
            _restColModel = new RestColModelV2<Zonas_repartoDto>(BB, OAS.Uow.ZonasReparto);
        }

        string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
          
        /// <summary>
        /// Reads the model's current Entity on every access, so after NewEntity or GetEntity
        /// grdCampos must be rebound through setDataContext to show the new object.
        /// </summary>
        Zonas_repartoDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }

        #region "Comandos de la Barra Principal"

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false,
                                                                        true, false, false);


        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            // The NUEVO status text is set only on this toolbar path; IniciaDatos calls NuevoDato
            // without it.
            BB.MostrarEstado("NUEVO");
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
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
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        #endregion


        #region "IFormDatos"

        public void IniciaDatos()
        {            
            NuevoDato();

            // Binds the grid to the model's current list without loading it; loading happens in
            // Busqueda.
            xamDataGrid1.DataContext = _restColModel.ColDatos;
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            _restColModel.OnClose();

            // Handlers are detached and bindings cleared before the model reference is dropped.
            this.xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;

            BB.BusquedaClick -= BB_BusquedaClick;

            this.xamDataGrid1.ViewSettings = null;

            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;

            _restColModel = null;
        }

        #endregion

        void BB_BusquedaClick(object sender, EventArgs e)
        {
            this.Busqueda();
        }

        public void Busqueda()
        {                       
            _restColModel.RefreshColDatos(this.xamDataGrid1);                         
            // Reassigned after the refresh so the grid binds to whatever list ColDatos now
            // returns.
            this.xamDataGrid1.DataContext = _restColModel.ColDatos;

            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            // After a search the fields stay locked until a row is activated or a new record is
            // started.
            this.grdCampos.IsEnabled = false;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// Actualiza el valor que se muestra en la barra de desplazamiento de la página
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows a record count taken from the grid, e.g. 12 rows gives "12 registros";
            // any other page moves the bar to that page and refreshes the status text.
            if (nPag == 0)
            {                
                String s = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(s);
            }

            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }

        //Refresca la cadena de datos de estado de paginación
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }          
                        
        void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // The cast below runs only when a record is active and OAS.EsDataRecord accepts it.
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // The flag is CONSULTA while the entity is loaded and bound, and becomes EDITANDO
                // only after grdCampos shows it.
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
                Zonas_repartoDto item = (Zonas_repartoDto)(xamDataGrid1.ActiveRecord as DataRecord).DataItem;

                _restColModel.GetEntity(item);
                setDataContext();
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;

                // The code can't be changed on an existing record; NuevoDato enables it again.
                txtCodigo.IsEnabled = false;
                this.grdCampos.IsEnabled = true;

                BB.MostrarEstado("EDITANDO");
            }            
        }
                
        private void NuevoDato()
        {
            _restColModel.NewEntity();
                               
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);

            txtCodigo.IsEnabled = true;
            this.grdCampos.IsEnabled = true;

            txtCodigo.Focus();

            setDataContext();
        }

        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }
        
        /// <summary>
        /// Almacena los campos que pueda mantener el control
        /// </summary>
        private void GuardarDato()
        {            
            // A code of exactly "" is rejected; a code made only of spaces passes. Messages are
            // still shown below in both cases.
            if (txtCodigo.Text == String.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
            }

            else
            {
                // Copies the text box value into the entity before saving.
                _DatoActivo.Codigo = txtCodigo.Text;

                _restColModel.SaveEntity();
                
                // On error nothing is refreshed, so the entity stays in the form for correction;
                // on success the form ends on a blank record.
                if(!LiteralManager.HasErrors())
                {
                    OAS.colZonasReparto.Refresh();

                    Busqueda();

                    NuevoDato();
                }
            }

            MyAppCommands.ShowAllMessages();
        }

        private void BorrarDato()
        {
            _restColModel.DeleteEntity();

            // Same success path as GuardarDato: shared collection, grid, then a new record.
            if (!LiteralManager.HasErrors())
            {
                OAS.colZonasReparto.Refresh();

                Busqueda();

                NuevoDato();
            }

            MyAppCommands.ShowAllMessages();
        }
        
    }
}
