/*
 * Provides a WPF view of article stock as of a cutoff date, with a confirmed button click, a grid
 * expansion and a row activation as its three ways to pull data through the presenter. The button
 * loads per-article stock into the main grid. Expanding an article row loads its per-lot rows into
 * that row. Activating an article or lot row fills the incoming and outgoing movement grids. All
 * three grids share the same cutoff from getFechaHasta, and the Presenter field is valid only
 * until OnClose, while most maintenance commands are empty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using System.Data.SqlClient;

using Aplicacion.Model;

using Aplicacion.Presenters;
using Aplicacion.Views;
using Aplicacion.ViewModel;
using Aplicacion.Interfaces;


using BelteFen;
using Globales;

using Infragistics.Windows.Editors;

using Infragistics.Controls.Editors;

using Aplicacion.Controls;
using System.Collections.ObjectModel;
using Infragistics.Windows.Controls;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlConsultaProductoLote.xaml
    /// </summary>
    public partial class ctlConsultaProductoLote : UserControl, IFormControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Every assignment through MenuName also notifies ESTADO via EstadoCambiado.
        /// </summary>
        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }
        /// <summary>
        /// Sets MenuName first, which already raises EstadoCambiado, and then passes the same name
        /// to ESTADO.AplicaSeguridad.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Shared maintenance-state flags; the constructor switches them to NULO before anything
        /// else runs.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true);

        private ConsultaProductoLotePresenter Presenter;

        public ctlConsultaProductoLote()
        {
            // Enables the main window's Excel export button as soon as this control is
            // constructed.
            OASView.principal.btnExportarExcel.IsEnabled = true;

            this.ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NULO);
            // The presenter is built before InitializeComponent, so its constructor runs before
            // the XAML-named controls exist.
            Presenter = new ConsultaProductoLotePresenter(this);
            InitializeComponent();
        }

        #region IMantenimientos
        public void Guardar(Object sender, ExecutedRoutedEventArgs e)
        {
            //No usado...
        }

        public void Cancelar(Object sender, ExecutedRoutedEventArgs e)
        {
            //No usado...
        }

        public void Nuevo(Object sender, ExecutedRoutedEventArgs e)
        {
            //No usado...
        }

        public void Duplicar(Object sender, ExecutedRoutedEventArgs e)
        {
            //No usado...
        }

        public void Editar(Object sender, ExecutedRoutedEventArgs e)
        {
            //No usado...
        }

        public void Borrar(Object sender, ExecutedRoutedEventArgs e)
        {
            //No usado...
        }

        public void Imprimir(Object sender, ExecutedRoutedEventArgs e)
        {
            //No usado...
        }
        #endregion

        public void ExportarExcel(Object sender, ExecutedRoutedEventArgs e)
        {
            // The three grids are exported together into one file; their Tags are set again on
            // every export, just before the list is handed to ExportaExcel.
            List<Infragistics.Windows.DataPresenter.XamDataGrid> _grids = new List<Infragistics.Windows.DataPresenter.XamDataGrid>();
            xamDataGrid.Tag = "Consulta";
            xamDataGridEntradas.Tag = "Entradas";
            xamDataGridSalidas.Tag = "Salidas";

            _grids.Add(xamDataGrid);
            _grids.Add(xamDataGridEntradas);
            _grids.Add(xamDataGridSalidas);

            GlobalesClientes.ExtensoresUtiles.ExportaExcel(_grids, "Existencias.xls", OAS.OpcionesExcel);
        }
        public void ExportarXPS(Object sender, ExecutedRoutedEventArgs e){ }

        public void ImprimirGrid(Object sender, ExecutedRoutedEventArgs e)
        {
        }

        //Inicializacion de controles
        public void IniciaDatos()
        {

            // Starts the cutoff editor at today's date, with midnight as the time.
            this.txtFechaHasta.Value = DateTime.Today;
        }

        public void ControlActivado()
        {
        }

        //Destruimos el control
        public void OnClose()
        {
            // After this the Presenter field is null, so any later grid event or button click that
            // reaches it would throw.
            Presenter.OnClose();
            Presenter = null;
        }


        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The stock query runs only when the user answers Yes.
            if (MessageBox.Show("Esta operación puede tardar varios minutos. ¿Quiere continuar?", "Continuar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                DateTime Fecha = getFechaHasta();
                ObservableCollection<ExistenciasArticuloFecha> l = Presenter.GetExistenciasArticuloFecha(Fecha);

                // Clearing DataContext before the new assignment makes the grid drop its previous
                // records before binding the new collection.
                this.xamDataGrid.DataContext = null;
                this.xamDataGrid.DataContext = l;
            }
        }

        #region funciones


        /// <summary>
        /// Returns the editor value only when it holds a DateTime; null, DBNull or any other type
        /// fall back to DateTime.Now, which keeps the current time of day.
        /// </summary>
        private DateTime getFechaHasta()
        {
            if (this.txtFechaHasta.Value == null || this.txtFechaHasta.Value == DBNull.Value || !(this.txtFechaHasta.Value is DateTime))
                return DateTime.Now;
            return (DateTime)(this.txtFechaHasta.Value);
        }

        #endregion

        #region eventos xamDataGrid

        private void xamDataGrid_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Only the outgoing grid is cleared up front, so on an early return the incoming grid
            // keeps its previous rows.
            xamDataGridSalidas.DataContext = null;
            if (this.xamDataGrid.ActiveRecord == null)
                return;

            Infragistics.Windows.DataPresenter.DataRecord r = this.xamDataGrid.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord;
            if(r==null)
                return;

            object o = r.DataItem;
            if (o == null)
                return;

            DateTime Fecha = getFechaHasta();

            // Defaults used for an article-level row, where only the article code is filled in; a
            // lot row fills all four values.
            int? centro = null;
            string almacen = string.Empty;
            string articulo = string.Empty;
            string lote = string.Empty;

            // An item of neither type still reaches the presenter call with every default.
            if (o is Globales.ExistenciasArticuloFecha)
            {
                articulo = (o as ExistenciasArticuloFecha).CodigoArticulo;
            }
            else if (o is Globales.ExistenciasArticuloFechaLote)
            {
                ExistenciasArticuloFechaLote _aux = o as ExistenciasArticuloFechaLote;
                centro = _aux.Fk_centro;
                almacen = _aux.Fk_almacen;
                articulo = _aux.Fk_articulo;
                lote = _aux.Lote;
            }

            List<ExistenciasArticuloFechaLoteMovimiento> Salidas = new List<ExistenciasArticuloFechaLoteMovimiento>();
            List<ExistenciasArticuloFechaLoteMovimiento> Entradas = new List<ExistenciasArticuloFechaLoteMovimiento>();
            // Both lists are out arguments, so the presenter must assign them and the empty lists
            // created above are replaced.
            Presenter.GetMovimientosArticuloLote(out Salidas, out Entradas, centro, almacen, articulo, lote, Fecha);

            this.xamDataGridSalidas.DataContext = Salidas;
            this.xamDataGridEntradas.DataContext = Entradas;
        }

        /// <summary>
        /// Lots are fetched again on every expansion of an article row, using the cutoff date at
        /// that moment; expanding any other row type does nothing.
        /// </summary>
        private void xamDataGrid_RecordExpanding(object sender, Infragistics.Windows.DataPresenter.Events.RecordExpandingEventArgs e)
        {
            Infragistics.Windows.DataPresenter.DataRecord r = e.Record as Infragistics.Windows.DataPresenter.DataRecord;
            if (r == null)
                return;

            object o = r.DataItem;
            if (o == null)
                return;

            if (o is ExistenciasArticuloFecha)
            {
                ExistenciasArticuloFecha _aux = o as ExistenciasArticuloFecha;
                _aux.ListExistenciasArticuloFechaLote = Presenter.GetListExistenciasArticuloFechaLote(_aux.CodigoArticulo, getFechaHasta());
            }

        }
        #endregion




        public void SetBBValue(ushort nPag) { }

        public void SetVisibilityBB(int nPags, ushort nPag) { }



        public void Busqueda()
        {
            //No usado...
        }

        public void ConfiguraBarraHerramientas()
        {
        }
    }
}
