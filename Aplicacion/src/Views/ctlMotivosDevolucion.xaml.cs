/*
 * Maintains a list of BelteFen.Motivos_devolucionDto records: a grid shows the collection and the
 * grdCampos panel edits one entity, and both come from a RestColModelV2 that owns the active
 * entity and the loaded list. Toolbar commands go to private helpers. After a save or delete that
 * raises no LiteralManager errors, Busqueda reloads the grid and NuevoDato prepares a blank
 * entity. Activating a grid row loads that item into the form in EDITANDO state, and NuevoDato
 * switches to NUEVO. IniciaDatos binds the panels, and OnClose unhooks handlers and drops the
 * model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using GlobalesClientes;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlMotivosDevolucion.xaml
    /// </summary>
    public partial class ctlMotivosDevolucion : UserControl, IMantenimientos
    {
        /// <summary>
        /// Holds the active entity (Entity) and the loaded list (ColDatos); the two properties
        /// below read through it, so they reflect whatever the model currently holds.
        /// </summary>
        private Model.RestColModelV2<BelteFen.Motivos_devolucionDto> _restColModel;
        private string _menuName;
        public string MenuName
        {
            // Notifying ESTADO makes command availability be re-evaluated for the new menu.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
            get { return _menuName; }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        BelteFen.Motivos_devolucionDto _DatoActivo { get { return _restColModel.Entity; } }
        List<BelteFen.Motivos_devolucionDto> _colDatos { get { return _restColModel.ColDatos; } }

        /// <summary>
        /// Tracks the maintenance state (NUEVO, EDITANDO, CONSULTA) that the toolbar commands
        /// depend on.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        public ctlMotivosDevolucion()
        {
            ESTADO.EsMantenimientoSimple = true;

            InitializeComponent();

            // Created after InitializeComponent because it is handed the named XAML control BB.
            _restColModel = new Model.RestColModelV2<BelteFen.Motivos_devolucionDto>(BB, OAS.Uow.MotivosDevolucion);
        }
        public void Guardar(object sender, ExecutedRoutedEventArgs e) //DEPENDIENDO DEL MANTENIMIENTO
        {
            GuardarDato();
        }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e) //DEPENDIENDO DEL MANTENIMIENTO
        {
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e) ///DEPENDIENDO DEL MANTENIMIENTO
        {
            NuevoDato();
        }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Borrar(object sender, ExecutedRoutedEventArgs e) //DEPENDIENDO DEL MANTENIMIENTO
        {
            BorrarDato();
            // BorrarDato already resets on success, so this call matters when deletion fails: the
            // form still ends up holding a new entity.
            NuevoDato(); //no hace falta actualizarlo porque se hace en la propia función de borrar
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e) //DEPENDIENDO DEL MANTENIMIENTO
        {
        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
        }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid();
        }
        public void Enfoca()
        {
        }
        public void IniciaDatos()
        {
            NuevoDato();
            // NuevoDato has just bound grdCampos; the grid is bound to the model's list here.
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        public void OnClose()
        {
            // After this, _DatoActivo and _colDatos throw NullReferenceException, because both
            // read through the nulled _restColModel.
            _restColModel.OnClose();

            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;

            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }
        #region"Generales"        
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            var t = xamDataGrid1.ActiveRecord.GetType().FullName;
            // Only DataRecord rows are loaded into the form; other record kinds are ignored.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                BelteFen.Motivos_devolucionDto motivo = ((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem as BelteFen.Motivos_devolucionDto;
                // The form is rebound to the model's Entity after GetEntity, not to the grid item
                // itself.
                _restColModel.GetEntity(motivo);

                grdCampos.DataContext = _DatoActivo;
                grdCampos.IsEnabled = true;
                // The code can't be changed while editing an existing record; NuevoDato enables it
                // again.
                txtCodigo.IsEnabled = false;
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                BB.MostrarEstado("EDITANDO");
            }
        }
        public void Busqueda()
        {
            // The grid is unbound during the reload and rebound afterwards, so it shows the list
            // the model holds once RefreshColDatos finishes.
            xamDataGrid1.DataContext = null;
            _restColModel.RefreshColDatos(xamDataGrid1);
            xamDataGrid1.DataContext = _restColModel.ColDatos;

            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        #endregion

        #region "Barra Búsqueda"
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows the grid's total row text, e.g. 25 rows gives "25 registros"; any other
            // page sets the progress bar to that page.
            if (nPag == 0)
            {
                string n = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(n);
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

        #region"Mantenimiento"
        void GuardarDato()
        {
            // An empty code adds an error and skips saving; in both branches ShowMessages displays
            // whatever LiteralManager has collected.
            if (txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
            }
            else
            {
                _restColModel.SaveEntity();
                // On errors the form keeps the entered data so the user can correct it.
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                }
            }

            MyAppCommands.ShowMessages();
        }
        void NuevoDato()
        {
            _restColModel.NewEntity();
            // Pre-fills the code with what GetNumeroLibre<short>("Codigo") returns from
            // OAS.colMotivosDevolucion; txtCodigo is enabled below, so the user can still change
            // it.
            _DatoActivo.Codigo = OAS.colMotivosDevolucion.GetNumeroLibre<short>("Codigo");

            // Rebinding is needed because NewEntity replaced the model's Entity.
            grdCampos.DataContext = _DatoActivo;

            txtDescripcion.Focus();
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);

            grdCampos.IsEnabled = true;
            txtCodigo.IsEnabled = true;
            BB.MostrarEstado("NUEVO");
        }
        void BorrarDato()
        {
            // DeleteEntity reports problems through LiteralManager, the same way as GuardarDato.
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowMessages();
        }
        #endregion
    }
}
