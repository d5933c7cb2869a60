/*
 * A WPF maintenance screen for Excel templates that talks directly to a PlantillasExcelModel.
 * Searching is paged and asynchronous. Busqueda resets the model's filter and page fields, asks
 * for the page count, shows the progress bar and starts GetWPagAsync, and the model's
 * GetWPagCompleted event then reports the current page back through SetBBValue. Picking a row
 * loads the entity, binds its Plantillas_excel_lineas to the lines grid and starts change tracking
 * on it; Cancelar stops that tracking. Save and delete reload the list only when LiteralManager
 * has no errors. OnClose unhooks the model event first and then releases bindings and the model.
 */
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using PresentationControls;
using System;
using System.Dynamic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Globales;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlPlantillasExcel.xaml
    /// </summary>
    public partial class ctlPlantillasExcel : UserControl
      , IMantenimientos
    {
        #region [Seguridad]
        string _menuName;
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
        #endregion
        /// <summary>
        /// Created when the field is initialized, before the constructor runs; OnClose sets it to
        /// null.
        /// </summary>
        PlantillasExcelModel Model = new PlantillasExcelModel();

        /// <summary>
        /// Reads Model.Entitat on each access, so it follows whatever entity RefreshEntity or
        /// NuevoDato last set.
        /// </summary>
        Plantillas_excel _DatoActivo
        {
            get
            {
                return Model.Entitat;
            }
        }

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        #region [Control EventHandler]
        public ctlPlantillasExcel()
        {
            InitializeComponent();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.sinDatos;
            // Subscribed after InitializeComponent and removed first thing in OnClose.
            Model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Ends the change tracking that RecordActivated started, then clears the selection and
            // locks the panels.
            _DatoActivo.StopTracking();
            xamDataGrid1.ActiveRecord = null;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.sinDatos;
            grdCampos.IsEnabled = grdDesglose.IsEnabled = false;
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.Nuevo;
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
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid(string.Empty);
        }

        /// <summary>
        /// Unlike the presenter-based screen, no load happens here; the grids bind the model's
        /// collections as they are, and Model.Entitat must be non-null because its line collection
        /// is read.
        /// </summary>
        public void IniciaDatos()
        {
            grdCampos.IsEnabled = grdDesglose.IsEnabled = false;
            xamDataGrid1.DataContext = Model.ColDatos;
            xamGrdOpciones.DataContext = _DatoActivo.Plantillas_excel_lineas;
            grdCampos.DataContext = _DatoActivo;
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            // Unhooked first, so no page completion reaches SetBBValue once the controls are being
            // cleared.
            Model.GetWPagCompleted -= _model_GetWPagCompleted;
            Model.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= new EventHandler(BB_BusquedaClick);
            xamGrdOpciones.ViewSettings = null;
            xamGrdOpciones.DataContext = null;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            DataContext = null;
            Model = null;
        }
        #endregion
        #region [Eventos]
        /// <summary>
        /// Called when an asynchronous page load finishes and passes the model's current page; with
        /// _nPag still 0, the bar shows the record count instead.
        /// </summary>
        void _model_GetWPagCompleted(object? sender, SolrelorService.GetWPagCompletedEventArgs e)
        {
            SetBBValue(Model._nPag);
        }

        private void BB_BusquedaClick(object? sender, EventArgs e)
        {
            Busqueda();
        }
        #endregion


        #region [Metodos]

        public void Busqueda()
        {
            // The new filter is stored and the results, page number and sqlAnd are reset before
            // GetNumPages, so the page count is computed with the new search state.
            Model._busqueda = BB.txtFiltro.Text;
            Model.ColDatos.Clear();
            Model._nPag = 0;
            Model.sqlAnd = string.Empty;
            Model._nPagTotal = Model.GetNumPages();
            SetVisibilityBB(Model._nPagTotal, Model._nPag);
            // Rows arrive later through the completion event, not on return from this call.
            Model.GetWPagAsync();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.sinDatos;
            grdCampos.IsEnabled = grdDesglose.IsEnabled = false;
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
        /// For example, nPag 0 with 40 rows shows "40 registros", while nPag 3 sets the progress
        /// bar to 3 and the matching status text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string sRegistros = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(sRegistros);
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

        #region [Miembros]

        #endregion

        #region [Eventos XamDataGrid]
        /// <summary>
        /// Only rows that OAS.EsDataRecord accepts load an entity; the state moves from BuscaDato
        /// to Mostrar once the fields are bound.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object? sender, RecordActivatedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord) == true)
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.BuscaDato;
                Plantillas_excel? objrecs = ((DataRecord)xamDataGrid1.ActiveRecord).DataItem as Plantillas_excel;
                if (objrecs != null)
                {
                    Model.RefreshEntity(objrecs.Codigo);
                    grdCampos.DataContext = _DatoActivo;
                    xamGrdOpciones.DataContext = _DatoActivo.Plantillas_excel_lineas;
                    ESTADO.Flag = EnumFlagsEstadoMantenimiento.Mostrar;
                    // Tracking starts only after the refreshed entity is bound, and Cancelar stops
                    // it.
                    _DatoActivo.StartTracking();
                    grdCampos.IsEnabled = grdDesglose.IsEnabled = true;
                    txtCodigo.IsEnabled = false;
                }
            }
        }

        #endregion
        #region [CRUD]
        /// <summary>
        /// Sends one set of six toolbar flags for a data record and another otherwise.
        /// </summary>
        private void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
            }
            else
            {
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
            }
        }

        private void NuevoDato()
        {
            Model.NuevoDato();
            grdCampos.DataContext = _DatoActivo;
            // Nulled first so the lines grid refreshes even if the new entity's collection is the
            // same instance.
            xamGrdOpciones.DataContext = null;
            xamGrdOpciones.DataContext = _DatoActivo.Plantillas_excel_lineas;
            grdCampos.IsEnabled = grdDesglose.IsEnabled = true;
            // A new template needs its code typed in, so the code box is enabled.
            txtCodigo.IsEnabled = true;
        }

        private void GuardarDato()
        {
            Model.Guardar();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
            }
            MyAppCommands.ShowAllMessages();
        }

        private void BorrarDato()
        {
            Model.Borrar();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
            }
            MyAppCommands.ShowMessages();
        }
        #endregion

        #region [Eventos formulario]
        private void btnNuevaOpcion_Click(object sender, RoutedEventArgs e)
        {
            // Each null-conditional cast yields null when nothing is selected; only the field type
            // is required, so the column, conversion template and default value may all be missing
            // when AddLinea is called.
            short? iCodigo = ((BelteFen.ColCombo)cboTipoCampo.SelectedItem)?.shortCodigo;
            string? sDescColumna = ((BelteFen.ColCombo)cboColumnaExcel.SelectedItem)?.Descripcion;
            int? iNumeroColumna = ((BelteFen.ColCombo)cboColumnaExcel.SelectedItem)?.intCodigo;
            int? iPlantillaConversion = ((BelteFen.Plantilla_conversionDto)cboPlantillaConversion.SelectedItem)?.Codigo;
            string sValorPorDefecto = txtValorPorDefecto.Text;
            if(cboTipoCampo.SelectedItem != null)
            {
                // The column number is converted from int? to short with the ToShort extension
                // before being passed on.
                Model.AddLinea(iCodigo, sDescColumna, iNumeroColumna.ToShort(), iPlantillaConversion, sValorPorDefecto);
                if (!LiteralManager.HasErrors())
                {
                    xamGrdOpciones.DataContext = null;
                    xamGrdOpciones.DataContext = _DatoActivo.Plantillas_excel_lineas;
                    // The field type selection is cleared and focused, ready for the next line.
                    cboTipoCampo.SelectedItem = null;
                    cboTipoCampo.Focus();
                }
                else
                {
                    MyAppCommands.ShowAllMessages();
                }
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is the grid row; only rows holding a
            // Plantillas_excel_lineas item are deleted through the model.
            if (((Button)sender).DataContext is DataRecord)
            {
                DataRecord? Dr = (DataRecord?)((Button)sender).DataContext;
                if (Dr != null)
                {
                    if (Dr.DataItem is Plantillas_excel_lineas obj)
                    {
                        Model.DeleteLinea(obj);
                        xamGrdOpciones.DataContext = _DatoActivo.Plantillas_excel_lineas;
                    }
                }
            }
            // Messages show only when the delete recorded an error.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowMessages();
            }
        }
        #endregion
    }
}
