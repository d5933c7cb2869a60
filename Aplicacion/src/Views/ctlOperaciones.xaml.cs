/*
 * Maintenance screen for OperacionesDto records. A RestColModelV2 holds both the list shown in
 * xamDataGrid1 and the single active entity edited in grdCampos. On start, a blank entity with a
 * free code is created. Searching reloads the list. Activating a grid row fetches that entity and
 * opens it for editing with the code locked. Save and delete report success only through
 * LiteralManager's error list. On success they refresh the shared OAS.colOperaciones, reload the
 * grid and start a new blank entity. ESTADO tracks the NUEVO, CONSULTA and EDITANDO states.
 * OnClose detaches the handlers and drops the model.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Globales;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlOperaciones.xaml
    /// </summary>
    public partial class ctlOperaciones : UserControl,IMantenimientos,IFormDatos
    {
        /// <summary>
        /// Owns both the grid collection (ColDatos) and the active Entity; it is set to null in
        /// OnClose.
        /// </summary>
        private RestColModelV2<OperacionesDto> _restColModel;

        private string _menuName;
        public string MenuName { get { return _menuName; } set { _menuName = value; ESTADO.EstadoCambiado(); } }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Reads through to the model on every access, so after NewEntity or GetEntity it returns
        /// the new object. grdCampos keeps the old reference until it is rebound.
        /// </summary>
        OperacionesDto _DatoActivo { get { return _restColModel.Entity; } }
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true,false,false, true, false, false);

        public ctlOperaciones()
        {
            // Set before the XAML loads, so the flag is in place before any element is created.
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Created after InitializeComponent because BB is a XAML-named element and is only
            // assigned there.
            _restColModel = new RestColModelV2<OperacionesDto>(BB, OAS.Uow.Operaciones);
        }

        #region MantenimientoGenerico

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Cancel clears the grid selection and disables the panel. The active entity stays
            // bound, but it cannot be edited until a row or Nuevo is chosen.
            xamDataGrid1.ActiveRecord = null;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;
            grdCampos.IsEnabled = false;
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

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // The export uses the global OAS.OpcionesExcel settings.
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        public void Enfoca()
        {
        }

        #endregion MantenimientoGenerico


        #region IFormControl
        public void IniciaDatos()
        {
            // NuevoDato must run first so that _DatoActivo exists before setDataContext binds the
            // panel.
            NuevoDato();
            this.xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
        }
        public void ControlActivado()                           //Para poner la ToolBar
        {
            ESTADO.EstadoCambiado();
        }
        public void OnClose()
        {
            // Teardown order: the model is closed first, then the handlers are detached, then
            // every binding is cleared, and the model reference is dropped last. Nothing here
            // should be called afterwards.
            _restColModel.OnClose();
            //Eliminar todos los eventos
            xamDataGrid1.RecordActivated -= new System.EventHandler<RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            BB.BusquedaClick -= new System.EventHandler(this.BB_BusquedaClick);
            xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            DataContext = null;
            _restColModel = null;
        }
        #endregion IFormControl



        #region Busquedas
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // Reloads the model's collection, with the grid passed in.
            _restColModel.RefreshColDatos(xamDataGrid1, null);

            this.xamDataGrid1.DataContext = _restColModel.ColDatos;
            // After a search, no row is active. The panel is disabled and the state goes back to
            // NUEVO without creating a new entity.
            this.grdCampos.IsEnabled = false;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;

        }
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        #endregion Busquedas



        #region BarraBusqueda
        public void SetVisibilityBB(int nPags, UInt16 nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(UInt16 nPag)
        {
            // Page 0 means the load is finished, so a total is shown instead of progress. For
            // example, 25 grid records display "25 registros".
            if (0 == nPag)
            {
                string sTotal = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(sTotal);
            }
            else
            {
                // Any other page number drives the progress value and the status text.
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(UInt16 nPag)
        {
            BB.SetStringEstado(nPag);
        }
        #endregion BarraBusqueda


        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            //Cada vez que cambiamos de record en el xamDataGrid1, hay que traernos el relativo desde el servidor                
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {

                // The state is CONSULTA while the entity loads, and only becomes EDITANDO once the
                // panel is bound and enabled.
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
                OperacionesDto d = (OperacionesDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(d);

                ////Volvemos a hacer DataContext por si inserta un nuevo registro
                setDataContext();

                // The code of an existing record cannot be changed; only a new record lets the
                // user type one.
                txtCodigo.IsEnabled = false;
                grdCampos.IsEnabled = true;
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                BB.MostrarEstado("EDITANDO");
            }
        }




        private void NuevoDato()
        {
            _restColModel.NewEntity();
            // Pre-fills Codigo with a free value taken from the shared OAS.colOperaciones by its
            // "Codigo" property. The text box stays editable, so the user may replace it.
            _DatoActivo.Codigo = OAS.colOperaciones.GetNumeroLibre<string>("Codigo");
            grdCampos.DataContext = _DatoActivo;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            txtCodigo.IsEnabled = true;
            grdCampos.IsEnabled = true;
            txtCodigo.Focus();

        }

        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;            
        }


        private void GuardarDato()
        {
            // Only a completely empty box is rejected; a code made of spaces passes this check.
            if (txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
            }
            else
            {
                // Copies the box text into the entity directly, so the saved code matches what is
                // shown even if the binding has not pushed it yet.
                _DatoActivo.Codigo = txtCodigo.Text;
                _restColModel.SaveEntity();
                // Success is judged by the absence of queued errors, not by a return value.
                if (!LiteralManager.HasErrors())
                {
                    // Refreshing the shared collection before NuevoDato lets GetNumeroLibre take
                    // the code that was just saved into account.
                    OAS.colOperaciones.Refresh();
                    Busqueda();               
                    NuevoDato();
                }
            }

            // Runs on every path, including the missing-code error.
            MyAppCommands.ShowAllMessages();
        }
        private void BorrarDato()
        {
            // Deletes whichever entity is currently active in the model.
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                // After a delete with no errors, the same sequence as a save follows: refresh the
                // shared collection, reload the grid, then start a new blank entity.
                OAS.colOperaciones.Refresh();
                Busqueda();               
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }

    }
}
