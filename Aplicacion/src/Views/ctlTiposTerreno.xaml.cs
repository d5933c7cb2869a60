/*
 * A WPF user control for maintaining terrain-type records: a grid lists records loaded through a
 * REST collection model, and the grdCampos panel edits the model's current entity. Toolbar
 * commands call into the model; after a save or delete that records no errors, Busqueda reloads
 * the grid. ESTADO tracks whether the control is idle (NULO), showing a record (CONSULTA) or
 * creating one (NUEVO), and the panel and code field are enabled to match. OnClose tears the model
 * down and leaves it null.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlTiposTerreno.xaml
    /// </summary>
    public partial class ctlTiposTerreno : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Holds the grid collection ColDatos and the single editable Entity. It is built in the
        /// constructor and set to null by OnClose, so no member that uses it should run after
        /// OnClose.
        /// </summary>
        private RestColModelV2<Tipos_terrenoDto> _restColModel;

        #region CICLO VIDA

        private string _menuName;

        public string MenuName
        {
            get
            {
                return _menuName;
            }

            set
            {
                _menuName = value;
                // Each assignment calls ESTADO.EstadoCambiado(), which ControlActivado also calls.
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Llama a esta propiedad cuando compruebes los permisos que tiene el usuario.
        /// </summary>
        /// <param name="menuName"></param>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        #endregion

        /// <summary>
        /// Reads the model's Entity on every access. NuevoDato and the record-activated handler
        /// reassign grdCampos.DataContext after changing the entity so the panel binds to the
        /// current object.
        /// </summary>
        private Tipos_terrenoDto _DatoActivo
        {
            get
            {
                return _restColModel.Entity;

            }
        }

        /// <summary>
        /// Created at declaration, so it already exists when the constructor sets it to NULO after
        /// InitializeComponent.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();  //para controlar el estado de los datos

        public ctlTiposTerreno()
        {
            InitializeComponent();
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NULO;                        //estado inicial del control

            // BB is a named element from the XAML, so the model can only be built after
            // InitializeComponent has run.
            _restColModel = new RestColModelV2<Tipos_terrenoDto>(BB, OAS.Uow.TiposTerreno);
        }

        #region Manejo Botones

        //Pone todos los datos y controles a su estado inicial
        public void IniciaDatos()
        {
            // The panel stays disabled until a record is activated or Nuevo runs.
            grdCampos.IsEnabled = false;
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            grdCampos.DataContext = _DatoActivo;
        }

        //Guarda los nuevos y modificados. 
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {


            GuardarDato();


        }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Clearing the active record and returning to NULO leaves the panel disabled until
            // another record is activated or Nuevo runs.
            xamDataGrid1.ActiveRecord = null;

            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NULO;
            grdCampos.IsEnabled = false;
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {

            NuevoDato();

            // The code field is unlocked only for new records; activating an existing record locks
            // it again.
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NUEVO;
            txtCodigo.IsEnabled = true;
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
            MessageBox.Show("No hay nada que imprimir");
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        public void Enfoca()
        {
        }

        #endregion

        #region EVENTOS DEL CONTROL

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            _restColModel.OnClose();
            grdCampos.DataContext = null;
            xamDataGrid1.DataContext = null;
            DataContext = null;
            _restColModel = null;
        }

        #endregion

        #region Operaciones BBDD

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
            return;
        }

        public void Busqueda()
        {
            // After the reload, the state returns to NULO, the panel is disabled, and the grid is
            // bound again to ColDatos.
            _restColModel.RefreshColDatos(xamDataGrid1, null);

            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NULO;
            grdCampos.IsEnabled = false;

            xamDataGrid1.DataContext = _restColModel.ColDatos;

        }

        #endregion

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows the record total instead of a page: with 25 grid records the bar gets
            // "25 registros". Any other page sets the progress bar to nPag and updates the status
            // text.
            if (nPag == 0)
            {
                string cadena = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(cadena);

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

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Only records that pass OAS.EsDataRecord are cast to DataRecord, so the cast below
            // only sees that record kind.
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // The flag passes through NULO while the entity and binding are swapped, then ends
                // at CONSULTA.
                ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NULO;

                Tipos_terrenoDto dato = (Tipos_terrenoDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(dato);
                grdCampos.DataContext = _DatoActivo;
                
                ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;

                txtCodigo.IsEnabled = false;
                grdCampos.IsEnabled = true;

            }
        }



        #region SOPORTE GRABACION DATOS

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            grdCampos.DataContext = _DatoActivo;
            grdCampos.IsEnabled = true;
        }

        private void GuardarDato()
        {
            //comprobaciones de datos correctos
            if (string.IsNullOrEmpty(txtCodigo.Text))
            {
                LiteralManager.LiteralList.AddError("Inserte un código de tipo de terreno");
                MyAppCommands.ShowAllMessages();
                return;
            }

            // Save failures are read back through LiteralManager.HasErrors; the grid reloads only
            // on success, and messages are shown in both cases.
            _restColModel.SaveEntity();

            if (!LiteralManager.HasErrors())
            {
                Busqueda();
            }

            MyAppCommands.ShowAllMessages();

        }

        private void BorrarDato()
        {
            // Follows the same pattern as GuardarDato, but finishes with ShowMessages rather than
            // ShowAllMessages.
            _restColModel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                Busqueda();
            }

            MyAppCommands.ShowMessages();

        }


        #endregion

        
    }
}
