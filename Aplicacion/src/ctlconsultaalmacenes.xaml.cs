/*
 * Shows warehouse status rows (CalreNix.V_EstadoAlmacenes) in a grid with a detail tab. The
 * control only queries data: it opens in consultation state and its new, delete and edit actions
 * do nothing. Model supplies the collection and the active entity and does the searching. Its
 * GetWPagCompleted event feeds the page number back into SetBBValue. The shortcut entry point
 * AccionAccesoDirecto sets grid filters and then runs the same search. OnClose unhooks and
 * releases Model, so the control should not be used afterwards.
 */
using System;
using System.Linq;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Globales;
using GlobalesClientes;
using Aplicacion.Interfaces;
using CalreNix;
using Microsoft.Win32;
using Aplicacion.Extensions;

namespace Aplicacion
{
    /// <summary>
    /// Interaction logic for ctlConsultaAlmacenes.xaml
    /// </summary>
    public partial class ctlConsultaAlmacenes : UserControl, IFormDatos, IFormControlBarraPrincipal, IFormControl, IMantenimientos
    {
        private string _menuName;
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

        /// <summary>
        /// These read Model on each access, so they always follow the model's current objects.
        /// After OnClose sets Model to null, any access throws NullReferenceException.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<CalreNix.V_EstadoAlmacenes> _colDatos => Model.ColDatos;
        CalreNix.V_EstadoAlmacenes _DatoActivo => Model.Entitat;

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false,false);
        private Model.V_EstadoAlmacenesModel Model;
        public ctlConsultaAlmacenes()
        {
            InitializeComponent();            
            // Consultation state, matching the all-false ESTADO flags above.
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);

            Model = new Model.V_EstadoAlmacenesModel();
            // This handler is removed again in OnClose before Model is released.
            Model.GetWPagCompleted += _model_GetWPagCompleted;

            BB.OcultarTodoMenosLupa();
        }

        #region Implementación del model

        private string _busqueda = "";

        /// <summary>
        /// Each page the model completes passes its current page number on for display.
        /// </summary>
        private void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            SetBBValue(Model._nPag);
        }

        #endregion

        #region IFormDatos Members

        void IFormControl.IniciaDatos()
        {
            // Binds to the model's objects as they are now. RefrescaContextos repeats the same
            // binding.
            TabGeneral.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
            try
            {
                MyAppCommands.ConfiguraBarraHerramientas(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// nPag 0 means no paging is in progress, so the row count is shown instead. With 42 loaded
        /// rows the text is "42 registros". Any other value becomes the progress value and the
        /// state text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string temp = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(temp);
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
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        public void Busqueda()
        {
            // The model searches first, then the count text is reset and the grid's sort is
            // applied again to the reloaded rows.
            Model.Busqueda();
            SetBBValue(0);            
            xamDataGrid1.Records.RefreshSort(); 
        }
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        public void NuevoActivo()
        {
        }
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        /// <summary>
        /// Cancelling returns to the first tab and back to consultation state.
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoActivo();
        }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            // A direct call goes to the empty ImprimirActivos. A call through IFormControl runs
            // the explicit Imprimir below, which opens the cube window instead.
            ImprimirActivos();
        }
        #endregion

        #region IFormControl Members

        /// <summary>
        /// Order matters. The handler is removed before Model.OnClose and before the reference is
        /// dropped, so no later page event reaches this control.
        /// </summary>
        public void OnClose()
        {
            DataContext = null;
            Model.GetWPagCompleted -= _model_GetWPagCompleted;
            Model.OnClose();
            Model = null;
        }
        #endregion

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            RefrescaCabecera();
        }

        private void RefrescaCabecera()
        {
            // Editing is allowed only while the active grid record passes OAS.EsDataRecord.
            if ((OAS.EsDataRecord(xamDataGrid1.ActiveRecord)))
            {
                ESTADO.PuedeEditar(true);
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }
        private void RefrescaContextos()
        {
            TabGeneral.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }        
        private void PreparaAlta_DatoActivo()
        {            
        }               
     
        

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        private void lngID_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void txtDescripcion_GotFocus(object sender, RoutedEventArgs e)
        {
            
        }

        public void Enfoca()
        {
           
        }

        public void ImprimirActivos()
        {
        }

        public void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void lngCodigo_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed in the code box stops change tracking on the model's active entity.
            _DatoActivo.StopTracking();
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoActivo();
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            // Deleting is deliberately a no-op in this view.
            return;
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            // The cube window gets the model's whole collection, not just the rows left visible by
            // grid filters.
            var win = new Views.WindowCubo(Views.TipoCuboEnum.Ventas);
            win.Mostrar(_colDatos);
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports the grid itself, so its current filters and column layout decide the output.
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        private void btnBorrarImagen_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Handles only VerReservasPorLoteDocumento and ignores every other kind. Filters are reset
        /// first so earlier ones do not combine with the new ones. Articulo and Lote each add an
        /// Equals filter, joined with And, only when they have a value. With only an article given,
        /// one filter is added and the search then reloads.
        /// </summary>
        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
        {
            if (tipo == OpcionAccesoDirectoEnum.VerReservasPorLoteDocumento)
            {
                xamDataGrid1.ResetFiltros();
                if (filtro.Articulo.HasValue())
                {
                    xamDataGrid1.AddFiltroColumna("Articulo", ComparisonOperator.Equals, filtro.Articulo, false, LogicalOperator.And);
                }
                if (filtro.Lote.HasValue())
                {
                    xamDataGrid1.AddFiltroColumna("Lote", ComparisonOperator.Equals, filtro.Lote, false, LogicalOperator.And);
                }

                Busqueda();
            }
        }
    }
}
