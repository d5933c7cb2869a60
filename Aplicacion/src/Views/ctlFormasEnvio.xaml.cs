/*
 * A WPF user control for maintaining Formas_envioDto records through a RestColModelV2 collection
 * model, which feeds both the grid xamDataGrid1 and the field panel grdCampos. Toolbar commands
 * Guardar, Nuevo and Borrar call private helpers that save, create or delete the model's active
 * entity. When no errors are reported, each then refreshes the OAS.colFormasEnvio cache, reloads
 * the grid and starts a blank record. Activating a grid row loads that entity into the fields for
 * editing. A FlagEstadoMantenimiento instance tracks the NUEVO, NULO and EDITANDO states, and
 * OnClose detaches handlers and drops the model.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    public partial class ctlFormasEnvio : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal, IFormControl
    {
        /// <summary>
        /// Created in the constructor from the BB bar and the OAS.Uow.FormasEnvio repository, it
        /// holds the grid collection and the active entity. OnClose sets it to null.
        /// </summary>
        private RestColModelV2<Formas_envioDto> _restColModel;


        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            // Notifies ESTADO after every assignment so that state-dependent parts react to the
            // new menu name.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Reads the model's current Entity on each access, so it follows every NewEntity or
        /// GetEntity call rather than holding its own copy.
        /// </summary>
        private Formas_envioDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlFormasEnvio()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Must come after InitializeComponent, because BB is a XAML element that is only
            // assigned there.
            _restColModel = new RestColModelV2<Formas_envioDto>(BB, OAS.Uow.FormasEnvio);
        }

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
            BB.MostrarEstado("NUEVO");
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }
        public void Editar(object sender, ExecutedRoutedEventArgs e) { }
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        { }

        public void IniciaDatos()
        {
            NuevoDato();
            // Binds the grid to the model's collection after a blank record has been prepared.
            xamDataGrid1.DataContext = _restColModel.ColDatos;
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }


        public void OnClose()
        {
            _restColModel.OnClose();
            // Runs after the model is closed, while the field still refers to it. It detaches
            // handlers and clears bindings so the control no longer refers to its data.
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {

            // Reloads ColDatos with no filter, then reassigns DataContext so the grid points at
            // the model's current collection.
            _restColModel.RefreshColDatos(xamDataGrid1, null);
            xamDataGrid1.DataContext = _restColModel.ColDatos;
        }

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
            // Page 0 shows a record count instead of progress, for example 12 grid records gives
            // "12 registros".
            if (nPag == 0)
            {
                string numReg = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(numReg);
                return;
            }
            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        #region XamDataGrid1
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Ignores activations with no active record or with a record that is not a data
            // record.
            if (xamDataGrid1.ActiveRecord == null) return;
            if (!OAS.EsDataRecord(xamDataGrid1.ActiveRecord)) return;
            // The state goes to NULO while the entity is loaded and bound, then to EDITANDO.
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NULO);

            Formas_envioDto s = (Formas_envioDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
            _restColModel.GetEntity(s);
            grdCampos.DataContext = _DatoActivo;
            // Existing records keep their code, and only new records let it be typed.
            txtCodigo.IsEnabled = false;
            grdCampos.IsEnabled = true;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
            BB.MostrarEstado("EDITANDO");
        }
        #endregion XamDataGrid1

        #region funciones mantenimiento
        void NuevoDato()
        {
            _restColModel.NewEntity();
            // Proposes the next free Codigo from the cached OAS.colFormasEnvio collection, which
            // is why successful saves and deletes refresh that cache first.
            _DatoActivo.Codigo = OAS.colFormasEnvio.GetNumeroLibre<int>("Codigo");
            grdCampos.DataContext = _DatoActivo;
            txtCodigo.IsEnabled = true;
            grdCampos.IsEnabled = true;
            txtCodigo.Focus();

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
        }

        private void GuardarDato()
        {
            // An empty code stops the save and shows the error at once.
            if (txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
                MyAppCommands.ShowAllMessages();
                return;
            }

            int cod;
            // Text that is not a whole number leaves cod at 0, and that value is then written to
            // Codigo.
            int.TryParse(txtCodigo.Text, out cod);
            _DatoActivo.Codigo = cod;
            _restColModel.SaveEntity();

            // Messages are shown whether or not the save succeeded. Only on success is the grid
            // reloaded and a new record started.
            if (!LiteralManager.HasErrors())
            {
                OAS.colFormasEnvio.Refresh();
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }

        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                OAS.colFormasEnvio.Refresh();
                Busqueda();
                NuevoDato();
            }
            // The status is set to NUEVO whether or not the delete succeeded.
            BB.MostrarEstado("NUEVO");
            MyAppCommands.ShowAllMessages();
        }


        #endregion funciones mantenimiento
    }

}
