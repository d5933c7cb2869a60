/*
 * Maintains one kind of task record, edits it in a form, and keeps a list of document templates
 * attached to the active task. `RestColModelV2` owns the current entity and the loaded list, and
 * `_DatoActivo` and `_colDatos` read through it. `IniciaDatos` starts a blank entity, and
 * activating a grid row loads that row, refreshes its templates and switches to `EDITANDO`. Saving
 * and deleting go through the model; only when `LiteralManager` reports no errors is the list
 * reloaded and a new blank entity started. Templates are created and deleted directly through
 * `OAS.Uow`, keyed by the active task's `Id`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using Globales;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Microsoft.Win32;

namespace Aplicacion.Views
{
    public partial class ctlExpedienteTareasGenerales : UserControl, IMantenimientos
    {
        /// <summary>
        /// Set in the constructor and nulled in `OnClose`; every member that reads `_DatoActivo` or
        /// `_colDatos` depends on it being non-null.
        /// </summary>
        private RestColModelV2<Expediente_tareas_generalesDto> _restColModel;
        private string _menuName;

        public string MenuName
        {
            get => _menuName;
            // Each assignment also notifies `ESTADO`, so the toolbar state is recomputed whenever
            // the menu name changes.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            // The name is stored first, which runs the `ESTADO` change notification before
            // security for that menu is applied.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Not cached: this returns whatever entity the model holds now, so after each `NewEntity`
        /// or `GetEntity` the form must be rebound through `setDataContext`.
        /// </summary>
        private Expediente_tareas_generalesDto _DatoActivo => _restColModel.Entity;
        private List<Expediente_tareas_generalesDto> _colDatos => _restColModel.ColDatos;

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlExpedienteTareasGenerales()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();

            // Created after `InitializeComponent` because it needs `BB`, an element that only
            // exists once the XAML is loaded.
            _restColModel = new RestColModelV2<Expediente_tareas_generalesDto>(BB, OAS.Uow.ExpedienteTareasGenerales);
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
        }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            // Ends in the `NUEVO` state whether or not the delete reported errors, because
            // `NuevoDato` here runs unconditionally.
            BorrarDato();
            NuevoDato();
            BB.MostrarEstado("NUEVO");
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
        public void Enfoca()
        {
        }
        public void IniciaDatos()
        {
            // A blank entity is ready before any search, so the form can be filled at once; the
            // document-type combo starts on the first type, or on null if that collection is
            // empty.
            NuevoDato();
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
            cboTipoDocumento.SelectedItem = EnumColecciones.colTipoDocumentoExpedienteTarea.FirstOrDefault();
        }
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        public void OnClose()
        {
            // The model is closed first, then the handlers are detached and the bindings cleared;
            // afterwards `_restColModel` is null, so `_DatoActivo` and any call that uses it would
            // throw `NullReferenceException`.
            _restColModel.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            DataContext = null;
            _restColModel = null;
        }
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            DataRecord p = xamDataGrid1.ActiveRecord as DataRecord;
            // `ActiveRecord` is null or a non-data record when no data row is active; such
            // activations are ignored.
            if (p == null) return;
            Expediente_tareas_generalesDto q = (Expediente_tareas_generalesDto)p.DataItem;

            // The order matters: `RefreshDocumentos` filters by `_DatoActivo.Id`, so the entity
            // must be loaded into the model first.
            _restColModel.GetEntity(q);
            RefreshDocumentos();
            setDataContext();

            grdCampos.IsEnabled = true;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
            BB.MostrarEstado("EDITANDO");
        }
        public void Busqueda()
        {
            // Unbinding and then rebinding makes the grid pick up the reloaded list even if the
            // model returns the same list instance.
            xamDataGrid1.DataContext = null;
            _restColModel.RefreshColDatos(xamDataGrid1);
            xamDataGrid1.DataContext = _colDatos;
        }
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows the record count, e.g. 25 rows gives "25 registros"; any other value
            // moves the progress bar to that page.
            if (nPag == 0)
            {
                string msgRegs = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(msgRegs);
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
        private void GuardarDato()
        {
            // Errors are read from `LiteralManager` after the call, and messages are shown whether
            // or not it succeeded.
            _restColModel.SaveEntity();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowMessages();
        }
        private void NuevoDato()
        {
            // `NewEntity` replaces the model's entity, so the form has to be rebound to the new
            // object.
            _restColModel.NewEntity();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.IsEnabled = true;
            setDataContext();
        }
        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;

            // Clearing the path whenever the active entity changes keeps a file chosen for one
            // task from being attached to another.
            txtRutaDocumento.Value = "";
        }
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowMessages();
        }

        private void BtnAñadirDocumento_OnClick(object sender, RoutedEventArgs e)
        {
            // Null when no type is selected or the selected item is not a `ColCombo`.
            var tipo=cboTipoDocumento.SelectedItem as ColCombo;

            // A template needs a type, a path and a saved task (a new task still has Id 0); the
            // list is refreshed even when nothing was created.
            if (tipo != null && !string.IsNullOrEmpty(txtRutaDocumento.Text) && _DatoActivo.Id != 0)
            {
                // The template stores the type code, the path text and the active task's `Id` as
                // its foreign key.
                var docuementoAñadido = new Expediente_tarea_general_plantillaDto()
                {
                    Tipo_documento = tipo.strCodigo,
                    Ruta_documento = txtRutaDocumento.Text,
                    Fk_expediente_tarea_general = _DatoActivo.Id
                };

                OAS.Uow.ExpedienteTareaGeneralPlantilla.Create(docuementoAñadido);
            }

            RefreshDocumentos();
        }

        private void BtnDocumento_OnClick(object sender, RoutedEventArgs e)
        {
            // Cleared before the dialog opens, so cancelling the dialog leaves the path empty.
            txtRutaDocumento.Text = string.Empty;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == true)
            {
                txtRutaDocumento.Text = openFileDialog.FileName;
            }
        }
        private void BotonBorrarDocumento_OnClick(object sender, RoutedEventArgs e)
        {
            // Null when no template row is active; then nothing is deleted and the list is not
            // refreshed.
            var documentoABorrar = xamDataGridDocumentos.ActiveDataItem as Expediente_tarea_general_plantillaDto;

            if (documentoABorrar == null)
            {
                return;
            }

            OAS.Uow.ExpedienteTareaGeneralPlantilla.Delete(documentoABorrar);
            RefreshDocumentos();
        }
        
        private void RefreshDocumentos()
        {
            // The template list is filtered on the foreign key equal to the active task's `Id`;
            // for an unsaved task that value is "0".
            var creador = OAS.Uow.ExpedienteTareaGeneralPlantilla.GetCreadorFiltres();
            creador.NewParameter(nameof(Expediente_tarea_general_plantillaDto.Fk_expediente_tarea_general),_DatoActivo.Id.ToString());
            xamDataGridDocumentos.DataContext = OAS.Uow.ExpedienteTareaGeneralPlantilla.GetAll(creador);
        }

    }
}
