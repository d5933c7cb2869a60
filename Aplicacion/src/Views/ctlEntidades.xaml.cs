/*
 * Maintains bank entity records in a user control, with a grid listing them and a field panel for
 * editing the active one. Toolbar commands arrive through the interface methods and are routed to
 * the private data methods. Those methods share one collection model that holds both the grid list
 * and the entity being edited. Activating a row loads that entity into the panel, saving or
 * deleting reloads the list through Busqueda, and the ESTADO flag records whether the form is
 * consulting, loading or creating. OnClose detaches handlers and drops references, so the control
 * cannot be used after it runs.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.VisualStyles;
using System.Windows.Input;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Globales;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlentidades.xaml
    /// </summary>
    public partial class ctlEntidades : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal, IFormControl
    {
        #region ---------------------- DECLARACIONES
        /// <summary>
        /// Collection model used by every data method: ColDatos feeds the grid and Entity is the
        /// record bound to the panel. It is set to null in OnClose.
        /// </summary>
        private Model.RestColModelV2<BelteFen.Entidades_bancariasDto> _restColModel;
        string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            // Setting the menu name notifies ESTADO, so anything that depends on the state is
            // evaluated again.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        readonly FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        #endregion

        #region ---------------------- CONSTRUCTOR
        public ctlEntidades()
        {
            
            ESTADO.Flag = 0;
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // The model is built after InitializeComponent because it takes BB, a named XAML
            // element that is only assigned once the markup is loaded.
            _restColModel = new Model.RestColModelV2<BelteFen.Entidades_bancariasDto>(BB, OAS.Uow.EntidadesBancarias);

        }

        /// <summary>
        /// Always reads the model's current entity, so it reflects whichever NewEntity or GetEntity
        /// call ran last.
        /// </summary>
        BelteFen.Entidades_bancariasDto _DatoActivo { get { return _restColModel.Entity; } }


        #endregion

        #region ---------------------- INTERFAZ IMantenimientos

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();

        }

        /// <summary>
        /// Cancelling does not restore edited values. It replaces the active entity with a new one
        /// and locks the panel.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDatoTotal();

        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();

        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");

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
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);

        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }
        #endregion
        #region ---------------------- INTERFAZ IFormControl
        public void Enfoca()
        {
        }


        /// <summary>
        /// The panel starts disabled until a row is activated or Nuevo runs. The grid is bound to
        /// the model's list and the panel to the current entity.
        /// </summary>
        public void IniciaDatos()
        {
            grdCampos.IsEnabled = false;
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
        }

        public void ControlActivado()
        {
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            // The model is closed first, while it is still referenced. Handlers and bindings are
            // then cleared so the control releases the grid and model. Any later call that touches
            // _restColModel meets a null reference.
            _restColModel.OnClose();

            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;

            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            DataContext = null;
            _restColModel = null;
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        /// <summary>
        /// Reloads the list into the grid, returns to consultation mode and disables the panel. It
        /// also runs after every successful save or delete.
        /// </summary>
        public void Busqueda()
        {

            _restColModel.RefreshColDatos(xamDataGrid1);
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            grdCampos.IsEnabled = false;
            xamDataGrid1.DataContext = _restColModel.ColDatos;
        }
        #endregion

        #region ---------------------- METODOS DE BARRA PRINCIPAL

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
            // Page zero shows the record count instead of a page. For example, a grid with 12
            // records shows "12 registros". Any other value moves the progress bar to that page.
            if (nPag == 0)
            {
                var stringEstado = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(stringEstado);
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
        #endregion
        #region ---------------------- EVENTOS
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // The cast to DataRecord below relies on this check passing. Other active records are
            // ignored.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // The flag is CARGANDO while the entity is fetched and bound, then returns to
                // CONSULTA. The code field is locked so an existing record keeps its key, while
                // the rest of the panel is enabled.
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CARGANDO;
                BelteFen.Entidades_bancariasDto item = (BelteFen.Entidades_bancariasDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;

                _restColModel.GetEntity(item);
                setDataContext();

                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;

                txtCodigo.IsEnabled = false;
                grdCampos.IsEnabled = true;
            }
        }

        #endregion
        #region ---------------------- MANEJO DE LOS DATOS

        /// <summary>
        /// Errors accumulate in LiteralManager. The credit-section check and the empty-code check
        /// both add errors, and the save only goes ahead when none are pending. The queued messages
        /// are shown at the end in every case.
        /// </summary>
        void GuardarDato()
        {
           
            // Only one entity may be the credit section. If another entity with a different code
            // already holds it, an error is queued. For example, if "0001" is the credit section
            // and the user saves "0002" with the box checked, an error is added and nothing is
            // saved.
            if (chkClienteSeccionCredito.IsChecked == true)
            {
                var entidad = OAS.Uow.EntidadesBancarias.GetSeccionCredito();
                if (entidad != null)
                    if (entidad.Codigo != txtCodigo.Value?.ToString())
                    {
                        LiteralManager.LiteralList.AddError("La entidad  " + entidad.Codigo + " - " + entidad.Descripcion + " ya es sección de crédito");
                        
                    }
                  
            }
            if(string.IsNullOrEmpty(txtCodigo.Text))
            {
                LiteralManager.LiteralList.AddError("Inserte un código de Entidad");
            }
            else if (!LiteralManager.HasErrors())
            {
                // The code is written onto the active entity from the text box just before the
                // save.
                _DatoActivo.Codigo = txtCodigo.Text;
                _restColModel.SaveEntity();
                // After a save without errors, colEntidades is refreshed, the list is reloaded and
                // a new blank entity is prepared for the next entry.
                if (!LiteralManager.HasErrors())
                {
                    OAS.colEntidades.Refresh();
                    
                    Busqueda();
                    NuevoDato();
                }
            }
            
            MyAppCommands.ShowAllMessages();
        }

       

        /// <summary>
        /// Creates a blank entity, enables code entry and binds the panel to it in NUEVO state.
        /// </summary>
        void NuevoDato()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.DataContext = _DatoActivo; ;
            grdCampos.IsEnabled = true;

        }
        /// <summary>
        /// Creates a new entity like NuevoDato, but leaves the form in consultation mode with the
        /// code field and panel disabled.
        /// </summary>
        void NuevoDatoTotal()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            grdCampos.IsEnabled = false;
        }

        void BorrarDato()
        {

            // The list is only reloaded when the delete queued no error. Any messages are shown
            // either way.
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                OAS.colEntidades.Refresh();

                Busqueda();
            }
            MyAppCommands.ShowMessages();
        }

        
        #endregion



        void setDataContext()
        {

            grdCampos.DataContext = _DatoActivo;
        }




        private void txtCodigo_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Restricts the code to the keys in OAS.KeyDigits plus Return, Tab, Back and Delete.
            // Every other key is marked handled and never reaches the editor, so typing "A" is
            // swallowed.
            e.Handled = !(e.Key == Key.Return || e.Key == Key.Tab || e.Key == Key.Back || e.Key == Key.Delete || OAS.KeyDigits.Contains(e.Key));
        }

        private void BtnConsultaMunicipio_OnClick(object sender, RoutedEventArgs e)
        {
            var cons = new Aplicacion.frmConsulta();

            // The column names and their header texts are parallel arrays and must stay in the
            // same order and length.
            var columnas = new string[] { "Descripcion","Codigo_provincia","Desc_provincia","Codigo_pais","Desc_pais","Id" };

            var texto = new string[] {"Descripción", "Codigo provincia", "Provincia", "Codigo país", "País", "Id" };

            // Opens a lookup over V_Municipios. The first element of the returned array is written
            // into the municipality name only when it differs from an empty string.
            var titulo = cons.consulta(columnas, texto, "V_Municipios", "");

            if (titulo[0] != "")
            {
                txtNombreMunicipio.Text = titulo[0].ToString();
            }
              
        }

        /// <summary>
        /// Same lookup pattern over Provincias with a single column. Here the result is tested with
        /// IsNullOrEmpty before it fills the province field.
        /// </summary>
        private void BtnConsultaProvincia_OnClick(object sender, RoutedEventArgs e)
        {
            var cons = new Aplicacion.frmConsulta();

            var columnas = new string[] { "Descripcion" };

            var texto = new string[] { "Descripción" };

            var titulo = cons.consulta(columnas, texto, "Provincias", "");

            if (!string.IsNullOrEmpty(titulo[0]))
                txtProvincia.Text = titulo[0];
        }
    }
}
