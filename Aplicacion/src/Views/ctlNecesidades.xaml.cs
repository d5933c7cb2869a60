/*
 * Shows material needs for products in four grids: pending sales, purchases, production and
 * minimum stock. From the selected row it opens a purchase order or a new production order. Each
 * grid is bound to its own ObservableCollection, which the matching refresh button clears and
 * refills with service DTOs mapped through Mapster. The order quantity comes from one of three
 * helpers, chosen by grid. Pedir, Producir and the grouped PedirProveedorHabitual hand the
 * quantity to the main presenter, which opens the document in a tab. Ribbon commands, Excel
 * export, printing and expand or collapse act on whichever grid's pane is active.
 */
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using GlobalesClientes;
using Globales;
using Mapster;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Microsoft.Web.WebView2;
using System.Windows.Media.Media3D;
using System.Collections.ObjectModel;
using System.Resources;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Documents.Excel;
using Microsoft.Win32;
using CalreNix;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ServiceModel;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Controls;
using Aplicacion.Controls;
using CalreNix;
using Infragistics.Windows.Editors;
using Infragistics.Windows;
using Infragistics.Windows.DockManager.Events;
using Infragistics.Windows.DockManager;
using Aplicacion.Controls;
using CalreNix;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors;
using Aplicacion.Extensions;
using Globales;
using Globales;
using System.Windows.Documents.Serialization;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlNecesidades.xaml
    /// </summary>
    public partial class ctlNecesidades : UserControl, IFormControlBarraPrincipal, IFormControl, IMenuAccesosDirectos
    {
        /// <summary>
        /// Backing field for MenuName; it is assigned through the setter so that the state flags
        /// are refreshed on every change.
        /// </summary>
        private string _menuName;
        public string MenuName
        {
            // Every assignment also calls EstadoCambiado on ESTADO, so setting MenuName is itself
            // a state refresh and not just a stored value.
            set
            {
                this._menuName = value;
                this.ESTADO.EstadoCambiado();
            }

            get
            {
                return this._menuName;
            }
        }

        /// <summary>
        /// Assigning MenuName first already triggers one EstadoCambiado; the security rules for the
        /// menu are then applied to the same state object.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;

            this.ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Shared state object used by MenuName, AplicaSeguridad, the constructor and
        /// ControlActivado. Its field initializer runs before the constructor body, so it exists
        /// before any of them use it.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        /// <summary>
        /// Sales-needs rows; the same instance lives for the whole control and is only cleared and
        /// refilled, never replaced, so the grid binding set in the constructor stays valid.
        /// </summary>
        private ObservableCollection<NecesidadesProductosLinea> _ListaNecesidadesVenta = new ObservableCollection<NecesidadesProductosLinea>();
        private ObservableCollection<NecesidadesProductosLinea> _ListaNecesidadesCompra = new ObservableCollection<NecesidadesProductosLinea>();
        private ObservableCollection<NecesidadesProductosLinea> _ListaNecesidadesProduccion = new ObservableCollection<NecesidadesProductosLinea>();
        private ObservableCollection<NecesidadesProductosLinea> _ListaNecesidadesEstocsMinimos = new ObservableCollection<NecesidadesProductosLinea>();
        /// <summary>
        /// The four grids are bound to the four collections here once; after this, the refresh
        /// handlers only change collection contents.
        /// </summary>
        public ctlNecesidades()
        {
            InitializeComponent();

            this.DataGridVentas.DataContext = this.ListaNecesidadesVenta;
            this.DataGridCompras.DataContext = this.ListaNecesidadesCompra;
            this.DataGridProduccion.DataContext = this.ListaNecesidadesProduccion;
            this.DataGridEstocsMinimos.DataContext = this.ListaNecesidadesEstocsMinimos;

            // Configures the main toolbar groups on the state object right after the bindings are
            // made.
            ESTADO.OtrosGruposDeBarraPrincipal(true, true, false);
        }
        public ObservableCollection<NecesidadesProductosLinea> ListaNecesidadesVenta
        {
            get { return _ListaNecesidadesVenta; }
        }
        public ObservableCollection<NecesidadesProductosLinea> ListaNecesidadesCompra
        {
            get { return _ListaNecesidadesCompra; }
        }
        public ObservableCollection<NecesidadesProductosLinea> ListaNecesidadesProduccion
        {
            get { return _ListaNecesidadesProduccion; }
        }
        public ObservableCollection<NecesidadesProductosLinea> ListaNecesidadesEstocsMinimos
        {
            get { return _ListaNecesidadesEstocsMinimos; }
        }

        /// <summary>
        /// Fixed identifier that tells the shortcut system which screen this is; GetAction below
        /// handles the shortcuts for it.
        /// </summary>
        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos
        {
            get
            {
                return ControlAccesoDirectoEnum.Necesidades;
            }
        }

        #region Metodos Ribbon y tecla función respectivos
        /// <summary>
        /// The editing commands from here to Imprimir have empty bodies, so invoking them does
        /// nothing on this screen.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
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

        /// <summary>
        /// Each pane is tested on its own, so the export applies to whichever grid's pane reports
        /// itself active, using the application-wide Excel options.
        /// </summary>
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.paneVentas.IsActivePane)
            {
                this.DataGridVentas.ExportaExcel(OAS.OpcionesExcel);
            }
            if (this.paneEstocMinimo.IsActivePane)
            {
                this.DataGridEstocsMinimos.ExportaExcel(OAS.OpcionesExcel);
            }
            if (this.paneProduccion.IsActivePane)
            {
                this.DataGridProduccion.ExportaExcel(OAS.OpcionesExcel);
            }
            if (this.paneCompra.IsActivePane)
            {
                this.DataGridCompras.ExportaExcel(OAS.OpcionesExcel);
            }
        }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {

        }
        /// <summary>
        /// Prints the grid of the active pane with an empty title string; if no pane is active,
        /// nothing is printed.
        /// </summary>
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.paneVentas.IsActivePane)
            {
                XamDataGridExtensores.ImprimirGrid(this.DataGridVentas, "");
            }
            if (this.paneEstocMinimo.IsActivePane)
            {
                XamDataGridExtensores.ImprimirGrid(this.DataGridEstocsMinimos, "");
            }
            if (this.paneProduccion.IsActivePane)
            {
                XamDataGridExtensores.ImprimirGrid(this.DataGridProduccion, "");
            }
            if (this.paneCompra.IsActivePane)
            {
                XamDataGridExtensores.ImprimirGrid(this.DataGridCompras, "");
            }
        }
        public void Enfoca()
        {

        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        public void IniciaDatos()
        {

        }
        /// <summary>
        /// Turns off all six main-bar buttons when this control becomes active, then refreshes the
        /// state so the bar matches the menu's security.
        /// </summary>
        public void ControlActivado()
        {
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);

            this.ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Empties the four collections and unbinds every grid and the control itself, so no rows
        /// or bindings stay referenced after the tab closes.
        /// </summary>
        public void OnClose()
        {
            this.ListaNecesidadesVenta.Clear();
            this.ListaNecesidadesCompra.Clear();
            this.ListaNecesidadesProduccion.Clear();
            this.ListaNecesidadesEstocsMinimos.Clear();
            this.DataGridVentas.DataContext = null;
            this.DataGridCompras.DataContext = null;
            this.DataGridProduccion.DataContext = null;
            this.DataGridEstocsMinimos.DataContext = null;
            this.DataContext = null;
        }

        #endregion
        /// <summary>
        /// The Task.Run body immediately marshals everything back through Dispatcher.Invoke, so the
        /// service call, the mapping and the collection changes all run on the UI thread that owns
        /// the bound collection. The background thread only waits for that work to finish.
        /// </summary>
        private async void btnRefrescarVentas_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                await Task.Run(() =>
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {

                        // The list is cleared before the fetch, so if the service call throws the
                        // grid stays empty and the catch block restores the cursor.
                        this.Cursor = Cursors.Wait;
                        this.ListaNecesidadesVenta.Clear();
                        Funciones.DoEvents();
                        // The DTO list from the service is mapped to the bindable model type and
                        // appended in one AddRange onto the emptied collection.
                        List<NecesidadesProductosLineaDto> lista = OAS.Uow.OperacionesEspeciales.Get_VentasPendientesNecesidades();
                        this.ListaNecesidadesVenta.AddRange(lista.Adapt<List<NecesidadesProductosLinea>>());
                        Funciones.DoEvents();
                        this.Cursor = null;
                    });
                });
            }
            catch (Exception ex)
            {
                Funciones.DoEvents();
                this.Cursor = null;
                LiteralManager.LiteralList.AddError(ex.Message);
                MyAppCommands.ShowAllMessages();
            }
        }
        /// <summary>
        /// Same refresh sequence as the sales grid, filling the purchases collection from the
        /// pending-purchases query.
        /// </summary>
        private async void btnRefrescarCompras_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                await Task.Run(() =>
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {

                        this.Cursor = Cursors.Wait;
                        this.ListaNecesidadesCompra.Clear();
                        Funciones.DoEvents();
                        List<NecesidadesProductosLineaDto> lista = OAS.Uow.OperacionesEspeciales.Get_ComprasPendientesNecesidades();
                        this.ListaNecesidadesCompra.AddRange(lista.Adapt<List<NecesidadesProductosLinea>>());
                        Funciones.DoEvents();
                        this.Cursor = null;
                    });
                });
            }
            catch (Exception ex)
            {
                Funciones.DoEvents();
                this.Cursor = null;
                LiteralManager.LiteralList.AddError(ex.Message);
                MyAppCommands.ShowAllMessages();
            }
        }
        /// <summary>
        /// Same refresh sequence, filling the production collection from the production-needs
        /// query.
        /// </summary>
        private async void btnRefrescarProduccion_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                await Task.Run(() =>
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {

                        this.Cursor = Cursors.Wait;
                        this.ListaNecesidadesProduccion.Clear();
                        Funciones.DoEvents();
                        List<NecesidadesProductosLineaDto> lista = OAS.Uow.OperacionesEspeciales.Get_ProduccionesNecesidades();
                        this.ListaNecesidadesProduccion.AddRange(lista.Adapt<List<NecesidadesProductosLinea>>());
                        Funciones.DoEvents();
                        this.Cursor = null;
                    });
                });
            }
            catch (Exception ex)
            {
                Funciones.DoEvents();
                this.Cursor = null;
                LiteralManager.LiteralList.AddError(ex.Message);
                MyAppCommands.ShowAllMessages();
            }
        }
        /// <summary>
        /// Same refresh sequence, but the minimum-stock query takes two options read from the
        /// screen controls.
        /// </summary>
        private async void btnRefrescarEstocsMinimos_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                await Task.Run(() =>
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        this.Cursor = Cursors.Wait;
                        this.ListaNecesidadesEstocsMinimos.Clear();
                        Funciones.DoEvents();

                        // Defaults to comparing against real stock and switches to available
                        // quantity only when that radio button is checked; the enum is sent to the
                        // service as a byte.
                        OpcionesEstocMinimoCantidadEnum Opcion = OpcionesEstocMinimoCantidadEnum.SobreEstocReal;
                        if (this.rbEstocMinimoSobreCantidadDisponible.IsChecked.ToBool())
                        {
                            Opcion = OpcionesEstocMinimoCantidadEnum.SobreCantidadDisponible;
                        }
                        // The second argument limits the query to the usual warehouse when the
                        // checkbox is ticked.
                        List<NecesidadesProductosLineaDto> lista = OAS.Uow.OperacionesEspeciales.Get_EstocsMinimosNecesidadesPorFuncion((byte)Opcion, this.chkSoloAlmacenHabitual.IsChecked.ToBool());
                        this.ListaNecesidadesEstocsMinimos.AddRange(lista.Adapt<List<NecesidadesProductosLinea>>());
                        Funciones.DoEvents();
                        this.Cursor = null;
                    });
                });
            }
            catch (Exception ex)
            {
                Funciones.DoEvents();
                this.Cursor = null;
                LiteralManager.LiteralList.AddError(ex.Message);
                MyAppCommands.ShowAllMessages();
            }
        }
        /// <summary>
        /// Orders the selected sales row. The article's entry state is checked first, and Pedir
        /// then checks the usual supplier. The quantity comes from pending sales orders.
        /// </summary>
        private void btnPedirVentas_Click(object sender, RoutedEventArgs e)
        {
            if (this.DataGridVentas.ActiveDataItem is NecesidadesProductosLinea)
            {
                NecesidadesProductosLinea linea = this.DataGridVentas.ActiveDataItem as NecesidadesProductosLinea;
                if (this.ValidaArticuloParaPedirActivoEntradas(linea.Fk_articulo))
                {
                    Pedir(linea, this.getCantidadPedidoVenta(linea));
                }
            }
        }
        /// <summary>
        /// Opens a production order for the selected sales row. No entry-state check is made on
        /// this path, unlike the order buttons.
        /// </summary>
        private void btnProducirVentas_Click(object sender, RoutedEventArgs e)
        {
            if (this.DataGridVentas.ActiveDataItem is NecesidadesProductosLinea)
            {
                NecesidadesProductosLinea linea = this.DataGridVentas.ActiveDataItem as NecesidadesProductosLinea;
                Producir(linea, this.getCantidadPedidoVenta(linea));
            }
        }
        /// <summary>
        /// Quantity for purchase and production rows. It is the production reservation minus stock
        /// and quantity already in production, raised to the minimum stock when the minimum is
        /// larger. Example: reserved 10, stock 3, in production 2 gives 5; with minimum stock 8 it
        /// gives 8.
        /// </summary>
        private decimal getCantidadComprasProduccion(NecesidadesProductosLinea linea)
        {
            decimal CantidadPedirProducir;
            CantidadPedirProducir = linea.Cantidad_reservada_produccion.Value;
            // When the reservation is below stock plus production, the result is 0 and minimum
            // stock is not applied. Example: reserved 4 against 3+2 gives 0. Equality gives a
            // shortfall of 0, which a positive minimum then replaces. If stock or production is
            // null, the lifted sum is null, the comparison is false and the result is 0.
            if (linea.Cantidad_reservada_produccion >= (linea.Cantidad_estoc + linea.Cantidad_en_produccion))
            {
                CantidadPedirProducir = linea.Cantidad_reservada_produccion.Value - linea.Cantidad_estoc.Value - linea.Cantidad_en_produccion.Value;
                // The minimum replaces the shortfall instead of being added to it, so the result
                // is the larger of the two. A null or negative minimum is ignored.
                if (linea.Estoc_minimo >= 0 && linea.Estoc_minimo > CantidadPedirProducir)
                {
                    CantidadPedirProducir = linea.Estoc_minimo.Value;
                }
            }
            else
            {
                CantidadPedirProducir = 0;

            }
            return CantidadPedirProducir;
        }
        /// <summary>
        /// Quantity for minimum-stock rows, which is only the gap up to the minimum. Example:
        /// minimum 10, stock 4 gives 6. Stock at or above the minimum, or either value null, gives
        /// 0.
        /// </summary>
        private decimal getCantidadEstocMinimo(NecesidadesProductosLinea linea)
        {
            decimal CantidadPedirProducir;
            CantidadPedirProducir = 0;
            if (linea.Cantidad_estoc < linea.Estoc_minimo)
            {
                CantidadPedirProducir = linea.Estoc_minimo.Value - linea.Cantidad_estoc.Value;
            }

            return CantidadPedirProducir;
        }
        /// <summary>
        /// Same formula as getCantidadComprasProduccion, but driven by pending sales-order
        /// quantity. Example: pending 12, stock 5, in production 0 gives 7; with minimum 9 it gives
        /// 9.
        /// </summary>
        private decimal getCantidadPedidoVenta(NecesidadesProductosLinea linea)
        {
            decimal CantidadPedirProducir;
            CantidadPedirProducir = linea.Cantidad_pendiente_pedidos_venta.Value;
            if (linea.Cantidad_pendiente_pedidos_venta >= (linea.Cantidad_estoc + linea.Cantidad_en_produccion))
            {
                CantidadPedirProducir = linea.Cantidad_pendiente_pedidos_venta.Value - linea.Cantidad_estoc.Value - linea.Cantidad_en_produccion.Value;
                if (linea.Estoc_minimo >= 0 && linea.Estoc_minimo > CantidadPedirProducir)
                {
                    CantidadPedirProducir = linea.Estoc_minimo.Value;
                }
            }
            else
            {
                CantidadPedirProducir = 0;
            }

            return CantidadPedirProducir;
        }
        /// <summary>
        /// Looks the supplier code up among persons and returns false, with a warning, when it is
        /// not found or is not flagged as a supplier. The message uses ?. so a missing person shows
        /// an empty name.
        /// </summary>
        private bool ValidaProveedorHabitualMarcaProveedor(string articulo, string proveedor)
        {
            var proveedorHabitual = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == proveedor);
            if (proveedorHabitual == null || !proveedorHabitual.Proveedor)
            {
                MessageBox.Show($"El proveedor habitual {proveedor}-{proveedorHabitual?.NombreCompleto} del artículo {articulo} no está marcado como proveedor. No se puede generar el pedido.",
                                "Aviso", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Single-line purchase order. It stops only when the article has a usual supplier that
        /// fails validation. A missing article or an empty supplier lets the order open with a null
        /// or empty supplier.
        /// </summary>
        private void Pedir(NecesidadesProductosLinea linea, decimal CantidadPedirProducir)
        {
            var articulo = OAS.colArticulos.FirstOrDefault(x => x.Codigo == linea.Fk_articulo);
            if (!string.IsNullOrEmpty(articulo?.Fk_proveedor_habitual) 
                && !ValidaProveedorHabitualMarcaProveedor(linea.Fk_articulo, articulo.Fk_proveedor_habitual))
            {
                return;
            }

            // The computed quantity is written onto the grid row itself, because that field is
            // what gets carried into the prepared order line.
            linea.CantidadPedirProducir = CantidadPedirProducir;
            // The order holds this single line; the grouped path passes every line of the supplier.
            OASView.principal.Presenter.AbreDocumentoConvertido(TipoDoc.Pedidos_compra,
                PedidoCompraNecesidades.Prepara(new List<NecesidadesProductosLinea> { linea }, articulo?.Fk_proveedor_habitual));

        }
        /// <summary>
        /// Builds a new production-order screen for the row's article and opens it in a tab.
        /// </summary>
        private void Producir(NecesidadesProductosLinea linea, decimal CantidadPedirProducir)
        {
            ctlOpsRest ctl = new ctlOpsRest(Globales.TipoPantllaOpOSat.Ordenes_produccion, null);

            // The article entity supplies the outgoing warehouse that becomes the order's
            // warehouse.
            CalreNix.Articulo entity = OAS.GetArticuloEntity(linea.Fk_articulo);

            // The order fields are filled after NuevoOp. CreaComponentes runs only once article
            // and quantity are set, so it sees them; the screen is added and focused last.
            ctl.NuevoOp();
            ctl._DatoActivo.Fk_centro = linea.Fk_centro;
            ctl._DatoActivo.Fk_articulo = linea.Fk_articulo;
            ctl._DatoActivo.Fk_almacen = entity.Fk_almacen_salidas;
            ctl._DatoActivo.Cantidad = CantidadPedirProducir;
            ctl.CreaComponentes(false);
            OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(ctl), ctl, "Ops");
        }

        /// <summary>
        /// Orders the selected purchases row, using the reservation-based quantity.
        /// </summary>
        private void btnPedirCompras_Click(object sender, RoutedEventArgs e)
        {
            if (this.DataGridCompras.ActiveDataItem is NecesidadesProductosLinea)
            {
                NecesidadesProductosLinea linea = this.DataGridCompras.ActiveDataItem as NecesidadesProductosLinea;
                if (this.ValidaArticuloParaPedirActivoEntradas(linea.Fk_articulo))
                {
                    Pedir(linea, this.getCantidadComprasProduccion(linea));
                }
            }
        }

        /// <summary>
        /// Uses First, so an article code that is not in colArticulos throws instead of returning
        /// false. Only the Activo and PendienteDeBorrar states pass; any other state adds an error,
        /// shows the messages and returns false.
        /// </summary>
        private bool ValidaArticuloParaPedirActivoEntradas(string articulo)
        {
            var articuloPedir = OAS.colArticulos.First(x => x.Codigo == articulo);
            if (articuloPedir.Estado != (byte)ArticuloEstadoParaEntradasEnum.Activo
                && articuloPedir.Estado != (byte)ArticuloEstadoParaEntradasEnum.PendienteDeBorrar)
            {
                LiteralManager.LiteralList.AddError($"Artículo {articuloPedir.Codigo}-{articuloPedir.Descripcion} inactivo para entradas.");
                MyAppCommands.ShowAllMessages();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Production order from the purchases row, with the reservation-based quantity and no
        /// entry-state check.
        /// </summary>
        private void btnProducirCompras_Click(object sender, RoutedEventArgs e)
        {
            if (this.DataGridCompras.ActiveDataItem is NecesidadesProductosLinea)
            {
                NecesidadesProductosLinea linea = this.DataGridCompras.ActiveDataItem as NecesidadesProductosLinea;
                Producir(linea, this.getCantidadComprasProduccion(linea));
            }
        }
        /// <summary>
        /// The production grid also orders through Pedir with the reservation-based quantity.
        /// </summary>
        private void btnPedirProd_Click(object sender, RoutedEventArgs e)
        {
            if (this.DataGridProduccion.ActiveDataItem is NecesidadesProductosLinea)
            {
                NecesidadesProductosLinea linea = this.DataGridProduccion.ActiveDataItem as NecesidadesProductosLinea;
                if (this.ValidaArticuloParaPedirActivoEntradas(linea.Fk_articulo))
                {
                    Pedir(linea, this.getCantidadComprasProduccion(linea));
                }
            }
        }

        /// <summary>
        /// Production order from the production grid, using the reservation-based quantity.
        /// </summary>
        private void btnProducirProd_Click(object sender, RoutedEventArgs e)
        {
            if (this.DataGridProduccion.ActiveDataItem is NecesidadesProductosLinea)
            {
                NecesidadesProductosLinea linea = this.DataGridProduccion.ActiveDataItem as NecesidadesProductosLinea;
                Producir(linea, this.getCantidadComprasProduccion(linea));
            }
        }
        /// <summary>
        /// Orders the minimum-stock row with the gap-to-minimum quantity after the entry-state
        /// check.
        /// </summary>
        private void btnPedirEstocMinimo_Click(object sender, RoutedEventArgs e)
        {
            if (this.DataGridEstocsMinimos.ActiveDataItem is NecesidadesProductosLinea)
            {
                NecesidadesProductosLinea linea = this.DataGridEstocsMinimos.ActiveDataItem as NecesidadesProductosLinea;
                if (this.ValidaArticuloParaPedirActivoEntradas(linea.Fk_articulo))
                {
                    Pedir(linea, this.getCantidadEstocMinimo(linea));
                }
            }
        }

        /// <summary>
        /// Production order for the minimum-stock gap, without the entry-state check.
        /// </summary>
        private void btnProducirEstocMinimo_Click(object sender, RoutedEventArgs e)
        {
            if (this.DataGridEstocsMinimos.ActiveDataItem is NecesidadesProductosLinea)
            {
                NecesidadesProductosLinea linea = this.DataGridEstocsMinimos.ActiveDataItem as NecesidadesProductosLinea;
                Producir(linea, this.getCantidadEstocMinimo(linea));
            }
        }

        /// <summary>
        /// Builds one purchase order for the usual supplier of the active row. It includes every
        /// row in the given grid whose article has that same supplier. The getCantidad delegate is
        /// the quantity helper that matches the grid, so all lines use one formula.
        /// </summary>
        private void PedirProveedorHabitual(XamDataGridExtension grid, Func<NecesidadesProductosLinea, decimal> getCantidad)
        {
            if (!(grid.ActiveDataItem is NecesidadesProductosLinea linea))
            {
                return;
            }

            var articuloSeleccionado = OAS.colArticulos.FirstOrDefault(x => x.Codigo == linea.Fk_articulo);
            string proveedorHabitual = articuloSeleccionado?.Fk_proveedor_habitual;
            // The active row must have a supplier, that supplier must be flagged as a supplier,
            // and its article must be open for entries. Any failure stops before rows are
            // collected.
            if (string.IsNullOrEmpty(proveedorHabitual))
            {
                MessageBox.Show($"El artículo {linea.Fk_articulo}-{articuloSeleccionado?.Descripcion} no tiene proveedor habitual. No se puede generar el pedido.",
                                "Aviso", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (!this.ValidaProveedorHabitualMarcaProveedor(linea.Fk_articulo, proveedorHabitual))
            {
                return;
            }
            if (!this.ValidaArticuloParaPedirActivoEntradas(linea.Fk_articulo))
            {
                return;
            }

            var lineasPedido = new List<NecesidadesProductosLinea>();
            var restQuedan = new List<string>();
            // Only records that the grid's current filters leave in are scanned, so rows the user
            // has filtered out are never ordered.
            foreach (DataRecord row in grid.RecordManager.GetFilteredInDataRecords())
            {
                if (!(row.DataItem is NecesidadesProductosLinea necesidad))
                {
                    continue;
                }
                var art = OAS.colArticulos.FirstOrDefault(x => x.Codigo == necesidad.Fk_articulo);
                // Rows whose article is unknown or has another usual supplier are skipped
                // silently.
                if (art == null || art.Fk_proveedor_habitual != proveedorHabitual)
                {
                    continue;
                }
                // Rows with the same supplier but an article closed for entries are not ordered;
                // their code and description are gathered for the warning shown later.
                if (art.Estado != (byte)ArticuloEstadoParaEntradasEnum.Activo
                    && art.Estado != (byte)ArticuloEstadoParaEntradasEnum.PendienteDeBorrar)
                {
                    restQuedan.Add($"{art.Codigo}-{art.Descripcion}");
                    continue;
                }

                // The quantity is written onto every matching row, even one that is then dropped
                // for being zero or negative.
                necesidad.CantidadPedirProducir = getCantidad(necesidad);
                if (necesidad.CantidadPedirProducir.ToDecimal() <= decimal.Zero)
                {
                    continue;
                }
                lineasPedido.Add(necesidad);
            }
            // The active row is recomputed and removed, in case the loop added it, then put back
            // first only if its quantity is positive. The active row thus leads the order and
            // appears once. If its quantity is 0, the other rows can still be ordered.
            linea.CantidadPedirProducir = getCantidad(linea);
            lineasPedido.Remove(linea);
            if (linea.CantidadPedirProducir.ToDecimal() > decimal.Zero)
            {
                lineasPedido.Insert(0, linea);
            }

            // Nothing to order; no document is opened.
            if (!lineasPedido.Any())
            {
                MessageBox.Show($"Ninguna línea del grid tiene cantidad a pedir para el proveedor habitual {proveedorHabitual}.",
                                "Aviso", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // This warning only informs. The order is still opened with the remaining lines.
            if (restQuedan.Any())
            {
                MessageBox.Show("Artículos inactivos para entradas excluidos del pedido:" + Environment.NewLine
                                + string.Join(Environment.NewLine, restQuedan),
                                "Aviso", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            OASView.principal.Presenter.AbreDocumentoConvertido(TipoDoc.Pedidos_compra, PedidoCompraNecesidades.Prepara(lineasPedido, proveedorHabitual));
        }

        /// <summary>
        /// Grouped order on the sales grid, using the pending-sales quantity.
        /// </summary>
        private void btnPedirProvHabitualVentas_Click(object sender, RoutedEventArgs e)
        {
            this.PedirProveedorHabitual(this.DataGridVentas, this.getCantidadPedidoVenta);
        }

        /// <summary>
        /// Grouped order on the purchases grid, using the reservation-based quantity.
        /// </summary>
        private void btnPedirProvHabitualCompras_Click(object sender, RoutedEventArgs e)
        {
            this.PedirProveedorHabitual(this.DataGridCompras, this.getCantidadComprasProduccion);
        }

        /// <summary>
        /// Grouped order on the production grid, also using the reservation-based quantity.
        /// </summary>
        private void btnPedirProvHabitualProd_Click(object sender, RoutedEventArgs e)
        {
            this.PedirProveedorHabitual(this.DataGridProduccion, this.getCantidadComprasProduccion);
        }

        /// <summary>
        /// Grouped order on the minimum-stock grid, using the gap-to-minimum quantity.
        /// </summary>
        private void btnPedirProvHabitualEstocMinimo_Click(object sender, RoutedEventArgs e)
        {
            this.PedirProveedorHabitual(this.DataGridEstocsMinimos, this.getCantidadEstocMinimo);
        }

        /// <summary>
        /// Expands the rows of the active pane's grid; each pane is tested separately.
        /// </summary>
        private void btnExpandir_Click(object sender, RoutedEventArgs e)
        {
            if (this.paneVentas.IsActivePane)
            {
                this.DataGridVentas.ExpandirTodasLasFilas();
            }
            if (this.paneEstocMinimo.IsActivePane)
            {
                this.DataGridEstocsMinimos.ExpandirTodasLasFilas();
            }
            if (this.paneProduccion.IsActivePane)
            {
                this.DataGridProduccion.ExpandirTodasLasFilas();
            }
            if (this.paneCompra.IsActivePane)
            {
                this.DataGridCompras.ExpandirTodasLasFilas();
            }
        }
        /// <summary>
        /// Collapses the rows of the active pane's grid, with the same pane tests as expanding.
        /// </summary>
        private void btnContraer_Click(object sender, RoutedEventArgs e)
        {
            if (this.paneVentas.IsActivePane)
            {
                this.DataGridVentas.ContraerTodasLasFilas();
            }
            if (this.paneEstocMinimo.IsActivePane)
            {
                this.DataGridEstocsMinimos.ContraerTodasLasFilas();
            }
            if (this.paneProduccion.IsActivePane)
            {
                this.DataGridProduccion.ContraerTodasLasFilas();
            }
            if (this.paneCompra.IsActivePane)
            {
                this.DataGridCompras.ContraerTodasLasFilas();
            }
        }
        /// <summary>
        /// Record filtering on the sales grid follows the checkbox directly, including its nullable
        /// value.
        /// </summary>
        private void ComprobarCheckVentas(object sender, RoutedEventArgs e)
        {
            this.DataGridVentas.FieldSettings.AllowRecordFiltering = this.chkVerFiltrosVentas.IsChecked;
        }

        /// <summary>
        /// Selecting a data record in the sales grid sends its article to the direct-query panel;
        /// non-data records such as group rows are ignored.
        /// </summary>
        private void DataGridVentas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(this.DataGridVentas.ActiveRecord))
            {
                if ((this.DataGridVentas.ActiveRecord as DataRecord).DataItem is NecesidadesProductosLinea linea)
                {
                    OASView.principal.ConsultaDirectaSetArticulo(linea.Fk_articulo);
                }
            }
        }

        /// <summary>
        /// Same article hand-off for the minimum-stock grid.
        /// </summary>
        private void DataGridEstocsMinimos_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(this.DataGridEstocsMinimos.ActiveRecord))
            {
                var linea = (this.DataGridEstocsMinimos.ActiveRecord as DataRecord).DataItem as NecesidadesProductosLinea;
                OASView.principal.ConsultaDirectaSetArticulo(linea.Fk_articulo);
            }
        }

        /// <summary>
        /// Same article hand-off for the purchases grid.
        /// </summary>
        private void DataGridCompras_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(this.DataGridCompras.ActiveRecord))
            {
                if ((this.DataGridCompras.ActiveRecord as DataRecord).DataItem is NecesidadesProductosLinea linea)
                {
                    OASView.principal.ConsultaDirectaSetArticulo(linea.Fk_articulo);
                }
            }
        }

        /// <summary>
        /// Same article hand-off for the production grid.
        /// </summary>
        private void DataGridProduccion_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(this.DataGridProduccion.ActiveRecord))
            {
                if ((this.DataGridProduccion.ActiveRecord as DataRecord).DataItem is NecesidadesProductosLinea linea)
                {
                    OASView.principal.ConsultaDirectaSetArticulo(linea.Fk_articulo);
                }
            }
        }
        #region Accesos directos

        /// <summary>
        /// Handles only VerMovimientos and VerDocumento. It builds a document filter from the
        /// active record of the grid on the selected tab, by index: 0 is sales, 2 is purchases, 3
        /// is production. Any other index or action, or a record whose item is not a
        /// NecesidadesLinea, leaves result false and shows the not-implemented message.
        /// </summary>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            bool result = false;
            FiltroAccesoDirecto filtro = null;

            switch (tipoAccion)
            {
                case OpcionAccesoDirectoEnum.VerMovimientos:
                case OpcionAccesoDirectoEnum.VerDocumento:
                    {
                        if (this.panederecho.SelectedIndex == 0 && this.DataGridVentas.ActiveRecord is DataRecord)
                        {
                            var linea = (this.DataGridVentas.ActiveRecord as DataRecord).DataItem as NecesidadesLinea;
                            if (linea != null)
                            {
                                filtro = new FiltroAccesoDirecto();
                                filtro.SerieTipoDoc = "PV"; //Desde necesidades es sobre pedidos, no albaranes
                                filtro.Serie = linea.Serie;
                                filtro.Numero = linea.Documento.ToLong();
                                result = true;
                            }

                        }
                        if (this.panederecho.SelectedIndex == 2 && this.DataGridCompras.ActiveRecord is DataRecord)
                        {
                            var linea = (this.DataGridCompras.ActiveRecord as DataRecord).DataItem as NecesidadesLinea;
                            if (linea != null)
                            {
                                filtro = new FiltroAccesoDirecto();
                                // Purchase rows carry their own document type, whereas the sales
                                // and production branches use fixed type codes.
                                filtro.SerieTipoDoc = linea.Tipo_documento;
                                filtro.Serie = linea.Serie;
                                filtro.Numero = linea.Documento.ToLong();
                                result = true;
                            }

                        }
                        if (this.panederecho.SelectedIndex == 3 && this.DataGridProduccion.ActiveRecord is DataRecord)
                        {
                            var linea = (this.DataGridProduccion.ActiveRecord as DataRecord).DataItem as NecesidadesLinea;
                            if (linea != null)
                            {
                                filtro = new FiltroAccesoDirecto();
                                filtro.SerieTipoDoc = "OP";
                                filtro.Serie = linea.Serie;
                                filtro.Numero = linea.Documento.ToLong();
                                result = true;
                            }

                        }
                        break;
                    }
            }


            // A filter was built, so the action goes to the main view and the not-implemented
            // message is skipped.
            if (result)
            {
                OASView.principal.SetAction(tipoAccion, filtro);
                return ;
            }

            MessageBox.Show("Opción no implementada", "Accesos directos", MessageBoxButton.OK, MessageBoxImage.Information);

        }
        #endregion 

    }
}
