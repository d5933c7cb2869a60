/*
 * Lets the user create, edit and delete document-type records, with a grid listing a collection
 * and a field panel (grdCampos) bound to the active entity, both held by a RestColModelV2. Toolbar
 * commands arrive through the explicit IFormControl methods and go to NuevoDato, GuardarDato or
 * BorrarDato. Each of those calls the model first, then checks LiteralManager and refreshes
 * OAS.colDocumentacionTipos and the grid only when no errors were raised. Activating a grid row
 * loads that entity into the panel, while a new entity gets the next free code. After OnClose the
 * model is null, so no other member may be called.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Views;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GlobalesClientes;
using Aplicacion.Controls;
using MailKit;
using System.Linq;
using System;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlTiposDocumentacion.xaml
    /// </summary>
    public partial class ctlTiposDocumentacion : UserControl, IMantenimientos
    {
        /// <summary>
        /// Built in the constructor from BB and OAS.Uow.DocumentacionTipos; it holds both the
        /// active entity and the listed rows.
        /// </summary>
        private RestColModelV2<Documentacion_tiposDto> _restColModel;
        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            // Setting the menu name makes ESTADO re-evaluate the toolbar state.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        #region Propiedades del formulario de datos activo
        /// <summary>
        /// Read through the model on every access, so after NewEntity or GetEntity it returns a
        /// different object and bindings must be reset.
        /// </summary>
        private Documentacion_tiposDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }

        private List<Documentacion_tiposDto> _colDatos
        {
            get { return _restColModel.ColDatos; }
        }
        #endregion

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlTiposDocumentacion()
        {
            InitializeComponent();
            this._restColModel = new RestColModelV2<Documentacion_tiposDto>(this.BB, OAS.Uow.DocumentacionTipos);

        }

        #region Eventos creados para responder a botones del toolbar
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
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
            BorrarDato();
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
        }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }
        #endregion

        /// <summary>
        /// NuevoDato runs first so the panel already has a blank entity when the grid is bound to
        /// the list.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            NuevoDato();
            xamDataGrid1.DataContext = _colDatos;
        }
        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// The model is closed before the grid and BB handlers are detached and the bindings
        /// cleared. Calling any data method afterwards would use a null model.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();

            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;

            grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }


        /// <summary>
        /// Saves the active entity. The shared collection and the grid are refreshed only when no
        /// errors were logged, but messages are shown either way. If informational messages exist,
        /// the grid's sort is reapplied so the saved row takes its sorted place.
        /// </summary>
        private void GuardarDato()
        {
            _restColModel.SaveEntity();
            if (!LiteralManager.HasErrors())
            {
                OAS.colDocumentacionTipos.Refresh();
                Busqueda();
            }
            MyAppCommands.ShowMessages();
            if (LiteralManager.HasInformation())
            {
                xamDataGrid1.Records.RefreshSort();
            }
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            // The code is the next free short in the shared collection's Codigo property, so
            // NewEntity must run first to create the object that receives it.
            _DatoActivo.Codigo = OAS.colDocumentacionTipos.GetNumeroLibre<short>("Codigo");


            // The panel is rebound because _DatoActivo now returns the new entity, and the code
            // field is unlocked only for new records.
            grdCampos.DataContext = _DatoActivo;
            lngCodigo.IsEnabled = true;
            lngCodigo.Focus();
        }

        /// <summary>
        /// A successful delete reloads the lists and leaves the form on a fresh new entity, so no
        /// deleted row stays active.
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                OAS.colDocumentacionTipos.Refresh();
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowMessages();
        }

        #region Comandos de barra de herramientas

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        #endregion
        #region Eventos y Personalizaciones de la barra de búsqueda

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows a record count instead of progress; for example 12 grid records give
            // "12 registros".
            if (nPag == 0)
            {
                string items = this.xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(items);
            }
            else
            {
                // Other pages set BB's progress value to the page number and update the status
                // text.
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        #endregion
        #region Eventos del control

        private void BB_BusquedaClick(object sender, System.EventArgs e)
        {
            Busqueda();
        }
        public void Busqueda()
        {
            // Reloads the model's rows, passing the grid with a null second argument.
            this._restColModel.RefreshColDatos(this.xamDataGrid1, null);
        }

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Only records that OAS.EsDataRecord accepts are loaded; others are ignored.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // An existing record's code stays locked while it is edited; NuevoDato is what
                // unlocks it again.
                lngCodigo.IsEnabled = false;
                Documentacion_tiposDto tipoActivo = (Documentacion_tiposDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(tipoActivo);
                Refresca();
            }
        }

        /// <summary>
        /// Rebinds the panel to the entity just loaded and the grid to the model's current list.
        /// </summary>
        void Refresca()
        {
            grdCampos.DataContext = this._DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }



        private void lngCodigo_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void lngCodigo_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void lngCodigo_ValueChanged(object sender, RoutedPropertyChangedEventArgs<Object> e)
        {
        }
        #endregion
    }
}
