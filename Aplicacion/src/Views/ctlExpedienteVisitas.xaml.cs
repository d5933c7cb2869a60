/*
 * Lists `Expediente` records through an `ExpedientesPresenter`. It searches with the text in
 * `BB`'s filter box and shows the resulting count. It also exports or prints the grid. The
 * presenter owns the entity and the collection, and the control only binds its grid to them.
 * Cancelling returns to the first tab, stops tracking the active entity and clears the grid
 * selection. `OnClose` releases the presenter and the bindings.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using CalreNix;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
namespace Aplicacion.Views
{
    public partial class ctlExpedienteVisitas : UserControl, IMantenimientos
    {
        private string _menuName;

        public string MenuName
        {
            get => _menuName;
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
        /// Read through the presenter, so this reflects whatever entity the presenter holds now;
        /// after `OnClose` the presenter is null and reading this throws.
        /// </summary>
        private Expediente _DatoActivo => Presenter.Entitat;

        private ExpedientesPresenter Presenter;

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public ctlExpedienteVisitas()
        {
            // The presenter is built before `InitializeComponent` and receives this control
            // itself.
            Presenter = new ExpedientesPresenter(this);
            InitializeComponent();
        }
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {

        }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            Cancelar();
        }
        private void Cancelar()
        {
            // Going back to tab 0 first, then stopping tracking on the active entity and clearing
            // the active grid row, leaves no record selected for editing.
            TabControl1.SelectedIndex = 0;
            _DatoActivo.StopTracking();
            xamDataGrid1.ActiveRecord = null;
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {

        }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            Duplicar();
        }
        private void Duplicar()
        {

        }
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {

        }
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {

        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Excel export uses the shared options in `OAS.OpcionesExcel`.
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }
        public void IniciaDatos()
        {
            // Binds the presenter's current collection without running a search.
            xamDataGrid1.DataContext = Presenter.ColDatos;
        }
        public void ControlActivado()
        {
        }
        public void OnClose()
        {
            // The presenter is closed before the bindings are cleared; `Presenter` is null
            // afterwards, so a later `Busqueda` or `Cancelar` would throw.
            Presenter.OnClose();
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            DataContext = null;
            Presenter = null;
        }
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        public void Busqueda()
        {
            Presenter.BusquedaTotal(BB.txtFiltro.Text);
            // Lets the UI process pending messages after the search, before the count is written;
            // e.g. 12 results show "12 registros".
            Funciones.DoEvents();
            BB.SetValueZero(Presenter.ColDatos.Count + " registros");
            // Rebinding after the search shows the presenter's refreshed collection.
            xamDataGrid1.DataContext = Presenter.ColDatos;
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
            // Page 0 shows the record count in the grid; any other value sets the progress bar to
            // that page and updates the status text.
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

    }
}
