/*
 * Maintains Web_personas_sociosDto records through a result grid and an edit panel, grdCampos,
 * both driven by a single RestColModelV2 built on OAS.Uow.WebPersonasSocios. Activating a grid row
 * loads that entity into the panel in EDITANDO state. Nuevo, or a successful save or delete,
 * replaces it with a fresh entity in NUEVO state. Saves and deletes go through the model; when
 * LiteralManager holds no errors, Busqueda reloads the grid and NuevoDato resets the panel, and
 * messages are shown either way. OnClose releases the model, so no other member may be called
 * after it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Aplicacion.ViewModel;
using Aplicacion.Extensions;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Collections;
using Aplicacion.Interfaces;
using Aplicacion.Controls;
using Aplicacion.Model;
using MilaRo;
using CalreNix;
using GlobalesClientes;
using Globales;
using AutoMapper;
using BelteFen;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlPersonasSocios.xaml
    /// </summary>
    public partial class ctlPersonasSocios : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal, IFormControl
    {
        /// <summary>
        /// The single source for both the grid's ColDatos and the edited Entity. OnClose sets it to
        /// null.
        /// </summary>
        RestColModelV2<Web_personas_sociosDto> _restColModel;

        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }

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
        /// Reads the model's current Entity on every access. After NewEntity or GetEntity,
        /// grdCampos must be rebound through this property to show the new instance.
        /// </summary>
        private Web_personas_sociosDto _DatoActivo
        {
            get
            {
                return _restColModel.Entity;
            }
        }

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento { EsMantenimientoSimple = true };

        public ctlPersonasSocios()
        {
            ESTADO.EsMantenimientoSimple = true;

            InitializeComponent();   
            
            // Built with BB and the repository from OAS.Uow; every later load, save and delete
            // goes through this instance.
            _restColModel = new RestColModelV2<Web_personas_sociosDto>(BB, 
                                                                     OAS.Uow.WebPersonasSocios);
        }

        #region "IFormControlBarraPrincipal (Eventos Barra Principal)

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

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// NuevoDato runs here even when BorrarDato recorded errors, so the panel is cleared either
        /// way. On success it runs twice, once inside BorrarDato and once here.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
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
        #region "IFormLateral (Eventos Del Control)

        public void Enfoca()
        {
        }

        /// <summary>
        /// Starts with an empty NUEVO entity before binding the grid, so the panel is ready for
        /// entry before any search has run.
        /// </summary>
        public void IniciaDatos()
        {
            NuevoDato();
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Detaches both event handlers and clears every data context so the grid and panel drop
        /// their data. _restColModel is null afterwards, so this must be the last call on the
        /// control.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();

            xamDataGrid1.RecordActivated -= new System.EventHandler<RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);

            BB.BusquedaClick -= new System.EventHandler(BB_BusquedaClick);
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

        /// <summary>
        /// The grid is unbound while RefreshColDatos runs and rebound to ColDatos afterwards. The
        /// state returns to NULO, and the panel stays disabled until a row is activated or
        /// NuevoDato runs.
        /// </summary>
        public void Busqueda()
        {
            xamDataGrid1.DataContext = null;
            _restColModel.RefreshColDatos(xamDataGrid1, null);
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            xamDataGrid1.DataContext = _restColModel.ColDatos;

            grdCampos.IsEnabled = false;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        #endregion
        #region "Metodos del Interface IBarrasBusquedaEvents"

        /// <summary>
        /// nPag 0 shows the grid's record count, so 12 records gives "12 registros". Any other
        /// value moves BB.PB to that page and updates the status text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string msg = (xamDataGrid1.Records.Count()).ToString() + " registros";

                BB.SetValueZero(msg);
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

        /// <summary>
        /// Only data records are loaded; any other record kind, or no active record, leaves the
        /// panel unchanged. The code field is locked and the description made read-only, so a
        /// loaded record's code cannot be edited while in EDITANDO.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var dto = (Web_personas_sociosDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(dto);

                setDataContext();
                txtCodigo.IsEnabled = false;
                txtCodigo.IsReadOnly = true;
                grdCampos.IsEnabled = true;
                txtDescripcion.IsReadOnly = true;
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                BB.MostrarEstado("EDITANDO");
            }
        }

        /// <summary>
        /// With a data record active, the six flags passed are true, true, true, false, false,
        /// true; otherwise only the first flag is true.
        /// </summary>
        private void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
            else
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
                
        }

        #region " Metodos Locales"

        /// <summary>
        /// NewEntity must run before grdCampos is bound, because _DatoActivo returns whatever
        /// Entity the model holds at that moment. The code and description fields are then unlocked
        /// for entry, and focus moves to the code.
        /// </summary>
        private void NuevoDato()
        {
            _restColModel.NewEntity();

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.DataContext = _DatoActivo;
            txtCodigo.IsEnabled = true;
            grdCampos.IsEnabled = true;
            txtCodigo.IsReadOnly = false;
            txtDescripcion.IsReadOnly = false;

            txtCodigo.Focus();
        }

        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }

        /// <summary>
        /// An empty code stops the save before the model is called: an error is added and shown.
        /// Otherwise, the grid is reloaded and the panel reset only if SaveEntity left no errors in
        /// LiteralManager, and the collected messages are shown at the end.
        /// </summary>
        private void GuardarDato()
        {
            if (txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código de Entidad");
                MyAppCommands.ShowAllMessages();
                return;
            }

            string _fk_persona = txtCodigo.Text;

            _restColModel.SaveEntity();

            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }

            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Deletes the current Entity and follows the same pattern as GuardarDato: reload and reset
        /// only when no errors were recorded, then show the messages.
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();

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
