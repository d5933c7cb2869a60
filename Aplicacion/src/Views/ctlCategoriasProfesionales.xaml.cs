/*
 * Maintains Categorias_profesionalesDto records in a WPF user control with a grid and a field
 * panel, backed by a RestColModelV2 built on BB and OAS.Uow.CategoriasProfesionales. The command
 * members are public. A new entity is pre-filled with the value that
 * OAS.colCategoriasProfesionales.GetNumeroLibre returns for Codigo. Each save or delete that
 * leaves no errors refreshes that collection, reloads the grid and prepares the next new entity.
 * Busqueda and Cancelar drop the form to CONSULTA with the field panel disabled, while activating
 * a row or starting a new entity enables it again in EDITANDO or NUEVO.
 */
#region USING
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using GlobalesClientes;
using BelteFen;
using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;
using Infragistics.Windows.DataPresenter.Events;
using MilaRo.RepositoryV2;
using System.Linq;
#endregion USING


namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlCategoriasProfesionales.xaml
    /// </summary>
    public partial class ctlCategoriasProfesionales : UserControl, IMantenimientos, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Source of the active entity and of the grid's collection. OnClose nulls it, so no member
        /// that uses it may run after closing.
        /// </summary>
        private RestColModelV2<Categorias_profesionalesDto> _restColModel;
        private string _menuName;

        /// <summary>
        /// Each assignment notifies ESTADO of a change, even when the value is unchanged.
        /// </summary>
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
        #region PROPIEDADES

        /// <summary>
        /// Re-read from the model on every access, which is why setDataContext and NuevoDato rebind
        /// the field panel after the model switches entity.
        /// </summary>
        private Categorias_profesionalesDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }

        #endregion

        /// <summary>
        /// Initialised before the constructor body runs, so it is ready when the constructor sets
        /// EsMantenimientoSimple.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlCategoriasProfesionales()
        {
            ESTADO.EsMantenimientoSimple = true;
            this.InitializeComponent();
            // Built after InitializeComponent, which is where the named BB element is assigned.
            _restColModel = new RestColModelV2<Categorias_profesionalesDto>(this.BB, OAS.Uow.CategoriasProfesionales);
        }

        #region NULTIPLATAFORMA

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            this.GuardarDato();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // cancelamos la edición
            // indicamos el estado actual
            this.xamDataGrid1.ActiveRecord = null;
            // With ActiveRecord cleared, the RecordActivated handler finds no row to load because
            // it ignores a null active record. The state goes to CONSULTA with the panel disabled.
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
            // la grid de campos estará deshabilitada
            this.grdCampos.IsEnabled = false;
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            BB.MostrarEstado("NUEVO");
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// BorrarDato already prepares a new entity on success, so no state change is made here.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ExportaXPS();
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ImprimirGrid();
        }

        public void Enfoca()
        {
        }

        /// <summary>
        /// Prepares a new entity first so that setDataContext has an object to bind, then gives the
        /// grid the model's current collection.
        /// </summary>
        public void IniciaDatos()
        {
            this.NuevoDato();

            this.xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        #endregion NULTIPLATAFORMA

        #region EVENTOS

        /// <summary>
        /// Releases the model, detaches the grid and search handlers, clears every data context and
        /// drops the model reference.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();

            this.xamDataGrid1.RecordActivated -= new EventHandler<RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            BB.BusquedaClick -= new EventHandler(BB_BusquedaClick);
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        /// <summary>
        /// After reloading, the field panel is disabled and the state set to CONSULTA. GuardarDato
        /// and BorrarDato call NuevoDato afterwards, which enables the panel again.
        /// </summary>
        public void Busqueda()
        {
            _restColModel.RefreshColDatos(this.xamDataGrid1);
            this.xamDataGrid1.DataContext = _restColModel.ColDatos;

            this.grdCampos.IsEnabled = false;

            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;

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
        /// Page 0 shows the grid's record count, e.g. 12 rows give "12 registros". Any other value
        /// sets the progress bar to that page and updates the label.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                var nReg = this.xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(nReg);
            }
            else
            {
                BB.PB.Value = nPag;

                //llamada para establecer el valor en la etiqueta de total/actual/etc de registros
                SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Comprobamos que tenemos registros activos
            if  (this.xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.EDITANDO;
                // The row's DataItem is cast and loaded into the model, and the panel is then
                // rebound because _DatoActivo now returns the loaded entity.
                var data = (Categorias_profesionalesDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;                
                _restColModel.GetEntity(data);
                setDataContext();

                // The code box is locked for an existing row while the rest of the panel stays
                // editable.
                txtCodigo.IsEnabled = false;
                grdCampos.IsEnabled = true;
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                BB.MostrarEstado("EDITANDO");
            }
        }
        #endregion EVENTOS

        #region METODOS
        private void NuevoDato()
        {
            _restColModel.NewEntity();

            // Pre-fills the code from OAS.colCategoriasProfesionales. GuardarDato and BorrarDato
            // refresh that collection before calling NuevoDato, so after them the value comes from
            // the refreshed data.
            _DatoActivo.Codigo = OAS.colCategoriasProfesionales.GetNumeroLibre<string>("Codigo");
            this.grdCampos.DataContext = _DatoActivo;
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);

            txtCodigo.IsEnabled = true;
            this.grdCampos.IsEnabled = true;
            txtCodigo.Focus();
        }
     
        private void setDataContext()
        {
            this.grdCampos.DataContext = _DatoActivo;
        }

        private void GuardarDato()
        {
            // An empty code records an error and nothing is saved; the message list is shown in
            // every case.
            if (txtCodigo.Text == string.Empty)
                LiteralManager.LiteralList.AddError("Inserte un código");
            else
            {
                // The text box content is written into the entity before saving, so the saved code
                // is whatever the box holds at that moment.
                _DatoActivo.Codigo = txtCodigo.Text;

                _restColModel.SaveEntity();

                if (!LiteralManager.HasErrors())
                {
                    // On success the shared collection is refreshed first, then the grid is
                    // reloaded and a new entity prepared. NuevoDato runs after Busqueda so the
                    // panel that Busqueda disabled is enabled again.
                    OAS.colCategoriasProfesionales.Refresh();
                    Busqueda();
                    NuevoDato();
                }
            }
            MyAppCommands.ShowAllMessages();
        }

        private void BorrarDato()
        {
            //borramos
           _restColModel.DeleteEntity();

            // Same order as after a save: refresh the collection, reload the grid, then prepare a
            // new entity.
            if (!LiteralManager.HasErrors())
            {
                //refrescamos los datos
                OAS.colCategoriasProfesionales.Refresh();        
                //requeriremos desde el RestColModel y hacemos Busqueda
                Busqueda();
                //iniciamos y preparamos nuevo a metodo
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }

        #endregion METODOS

    }
}
