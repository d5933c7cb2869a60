/*
 * A simple maintenance screen for IdiomasDto records that does all its data work through a
 * RestColModelV2 built on BB and OAS.Uow.Idiomas. xamDataGrid1 lists the model's ColDatos
 * collection, and grdCampos edits the model's current Entity. Activating a grid row loads that
 * entity and locks txtCodigo. NuevoDato creates a blank entity with the code unlocked. Saving and
 * deleting report through LiteralManager, and only when there are no errors do they reload the
 * list through Busqueda and start a new record. IniciaDatos must run before the form is used so
 * that an entity and the grid binding exist, and OnClose detaches handlers and clears every data
 * context.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using Globales;
using Infragistics.Windows.DataPresenter;
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    public partial class ctlIdiomas : UserControl, IFormDatos
    {
        /// <summary>
        /// This one instance holds both the listed collection and the entity being edited, and
        /// every data operation in the class goes through it.
        /// </summary>
        private RestColModelV2<IdiomasDto> _restColModel;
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
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;

            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// The entity is read live from the model. After NewEntity or GetEntity replaces it,
        /// grdCampos.DataContext has to be reassigned, which is why each of those paths sets it
        /// again.
        /// </summary>
        private IdiomasDto _DatoActivo
        {
            get
            {
                return _restColModel.Entity;
            }
        }
        private FlagEstadoMantenimiento ESTADO =
            new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlIdiomas()
        {
            // The simple-maintenance flag is set before InitializeComponent builds the visual
            // tree.
            ESTADO.EsMantenimientoSimple = true;

            InitializeComponent();
            this._restColModel = new RestColModelV2<IdiomasDto>(BB, OAS.Uow.Idiomas);
        }

        #region Comandos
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
            // NuevoDato changes ESTADO but not the status text on BB, so the command updates that
            // text itself.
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
            // BorrarDato already calls NuevoDato when there are no errors. This second call runs
            // whatever the outcome, so the form always ends on a blank NUEVO record.
            BorrarDato();
            NuevoDato();
            BB.MostrarEstado("NUEVO");
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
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

        #region Interface IFormDatos
        public void Enfoca()
        {
        }
        #endregion
        #region Interface IFormControl
        public void IniciaDatos()
        {
            NuevoDato();
            // The grid is bound to the model's collection here. Busqueda later nulls this binding
            // and restores it around each refresh.
            this.xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        public void OnClose()
        {
            _restColModel.OnClose();
            // The handlers are detached and every data context cleared so that the closed control
            // no longer refers to the model's collection or entity.
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            this.BB.BusquedaClick -= BB_BusquedaClick;

            xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;

            this.grdCampos.DataContext = null;
            this.DataContext = null;


        }
        #endregion

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        #region Métodos privados comunes

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // The cast below is valid only for data records, so activations with no record, or
            // with a record OAS.EsDataRecord rejects, are ignored.
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                IdiomasDto item = (IdiomasDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;

                // GetEntity makes the chosen row the model's entity, and _DatoActivo returns it
                // from then on.
                _restColModel.GetEntity(item);

                setDataContext();

                // The code field is locked for an existing record and unlocked again only by
                // NuevoDato, so the key can be typed only for new entries.
                txtCodigo.IsEnabled = false;
                grdCampos.IsEnabled = true;

                grdCampos.DataContext = _DatoActivo;

                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                BB.MostrarEstado("EDITANDO");
            }
        }


        private void NuevoDato()
        {
            _restColModel.NewEntity();

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);

            txtCodigo.IsEnabled = true;
            grdCampos.IsEnabled = true;
            // The focus moves to the code field before grdCampos is rebound to the new blank
            // entity.
            txtCodigo.Focus();
            grdCampos.DataContext = _DatoActivo;
        }

        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }


        public void Busqueda()
        {
            // The grid is unbound before the refresh and rebound afterwards so that it picks up
            // the reloaded ColDatos.
            this.xamDataGrid1.DataContext = null;
            _restColModel.RefreshColDatos(xamDataGrid1, null);
            // The flag is assigned directly instead of through CambiaAEstado. The detail fields
            // stay disabled until a row is activated or a new record is started.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            this.xamDataGrid1.DataContext = _restColModel.ColDatos;
            this.grdCampos.IsEnabled = false;
        }


        private void GuardarDato()
        {
            // Only an exactly empty code is rejected, so a code of spaces goes on to SaveEntity.
            if( txtCodigo.Text==String.Empty )
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
                
            }
            else
            {
                this._restColModel.SaveEntity();
                // On a save error the entity stays in the form so it can be corrected; on success
                // the list reloads and a blank record follows.
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                }                
            }

            // This runs on both branches, showing either the missing-code error or the messages
            // from SaveEntity.
            MyAppCommands.ShowAllMessages();
        }
        private void BorrarDato()
        {
            // This follows the same pattern as GuardarDato: the list reloads and a new record is
            // prepared only when LiteralManager holds no errors.
            this._restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }

        #endregion

    #region Barra de herramientas

    public void ConfiguraBarraHerramientas()
    {
        MyAppCommands.ConfiguraBarraHerramientas(
           this);
    }
    public void SetStringEstado(ushort nPag)
    {
        // The page number is passed straight to BB, which builds the status string.
        BB.SetStringEstado(nPag);



    }
    #endregion
}
}
