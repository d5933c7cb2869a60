/*
 * Hosts a WooCommerce order list: a search button downloads orders from the shop's REST API page
 * by page and turns each order line into a grid row. Rows of orders already marked as processed in
 * the local database get a different status. A second button takes the grid's visible rows, widens
 * them to whole orders, drops orders with lines that are not in the unprocessed status, and hands
 * the rest to the main window's order-import action. Editing, printing and export commands come
 * from the application's form interfaces. The shared FlagEstadoMantenimiento object drives which
 * toolbar actions are enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Interfaces;
using Aplicacion.Extensions;
using Aplicacion.Controls;
using Aplicacion.Clases;
using Aplicacion.Model;
using WooCommerceNET;
using WooCommerceNET.WooCommerce.v2;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Globales;
using MilaRo.DataModel.Repository;
using Infragistics.Windows.Controls;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para CtlWoocommercePedidos.xaml
    /// </summary>
    public partial class ctlWoocommercePedidos : UserControl, IFormDatos, IFormControlBarraPrincipal, IMantenimientos
    {
        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            set
            {
                // Any change of menu name makes the state object recompute its flags, so the
                // toolbar reflects the new menu.
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            // The name is stored first, which already triggers a state refresh, and then the
            // security rules for that menu are applied to the state object.
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        //
        // Estado/funcionamiento del control...
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);
        private ParametrosPorPC _param = ParametrosPorPCGenerator.GetParametrosFromRegistry("Solrelor", OAS.BaseDatos);

        /// <summary>
        /// Service object exposed through the Servicio property so the hosting code can read or
        /// replace it.
        /// </summary>
        private ServicioClase _servicio = new ServicioClase();
        public ServicioClase Servicio
        { get { return _servicio; } set { _servicio = value; } }

        public ctlWoocommercePedidos()
        {
            InitializeComponent();
            // The control starts deactivated; only a record becoming active later enables editing
            // through RefrescaCabecera.
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.Estado_Desactivado);
        }

        private void BB_CancelarBusquedaClick(object sender, EventArgs e)
        {
        }

        void IFormControl.IniciaDatos()
        {
            // Clears any previous result set before the toolbar is configured for this control.
            xamDataGrid1.DataContext = null;
            try
            {
                MyAppCommands.ConfiguraBarraHerramientas(this);
            }
            catch (Exception)
            {
                throw;
            }
            
        }

        #region BarraBusqueda

        public void SetBBValue(ushort nPag)
        {

        }

        public void SetStringEstado(ushort nPag)
        {
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
        }
        #endregion

        #region IFormControlBarraPrincipal

        public void Busqueda()
        {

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

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {

        }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            

        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
           
        }

        public void OnClose()
        {
            // Dropping the data context on close releases the bound order rows.
            this.DataContext = null;
        }


        /// <summary>
        /// Toggles grid editing: each call flips both AllowEdit and _editando, so two calls in a
        /// row restore the starting state.
        /// </summary>
        private void Editar()
        {
            // Si estamos en edición desactivamos y alreves.
            if (_editando)
            {
                xamDataGrid1.FieldSettings.AllowEdit = false;
                _editando = false;
                return;
            }

            xamDataGrid1.FieldSettings.AllowEdit = true;
            _editando = true;
        }

        /// <summary>
        /// Mirrors xamDataGrid1.FieldSettings.AllowEdit so Editar knows which way to switch.
        /// </summary>
        private bool _editando = false;

        private void xamDataGrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Ignoramos tema cabezera.
            if (xamDataGrid1.ActiveRecord is DataRecord)
            {
                Editar();
            }
        }

        private void xamDataGrid1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter and the up and down arrows also toggle edit mode, so moving between rows with
            // the arrows switches editing on or off at each press.
            if ((e.Key == Key.Return) || (e.Key == Key.Enter) || (e.Key == Key.Up) || (e.Key == Key.Down))
            {
                Editar();
            }
        }

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            RefrescaCabecera();
        }
        private void RefrescaCabecera()
        {
            // Editing is allowed only while the active record is a data row; a header or empty
            // selection disables it.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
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
        }
      

        private void PreparaAlta_DatoActivo()
        {

        }

        

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            try
            {
                // 01/08/2019 - Añado a configuración WOO la posibilidad de pedir autorización básica.
                bool reqWooAutenticaBasic = !string.IsNullOrEmpty(OAS.ParametrosGenerales.Woo_Auth) ? OAS.ParametrosGenerales.Woo_Auth.Trim().ToUpper() == "BASIC" : true;

                // Exactly one slash is placed between the configured shop URL and the
                // wp-json/wc/v2 path, whether or not the setting already ends in one.
                string fullUrl = OAS.ParametrosGenerales.Woo_Url + (OAS.ParametrosGenerales.Woo_Url.EndsWith("/") ? "" : "/") + "wp-json/wc/v2";
                bool? isClientWithNif = OAS.ParametrosGenerales.Woo_cliente_con_nif;
                WooCommerceNET.WooCommerce.v2.WCObject wc = new WooCommerceNET.WooCommerce.v2.WCObject(new WooCommerceNET.RestAPI(fullUrl,
                                                                                                                              OAS.ParametrosGenerales.Woo_Usuario,
                                                                                                                              OAS.ParametrosGenerales.Woo_Clave, reqWooAutenticaBasic
                                                                                                                              )
                                                               );


                // Sets the process-wide protocol to TLS 1.2 before any request is sent through the
                // WCObject.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                // Recupero los pedidos..
                var orderParamerters = new Dictionary<string, string>();
                
                // The filter dates go out in the sortable year-month-day T hour:minute:second form
                // with a Z suffix, as the API's after and before parameters.
                if (BB.Filtro.FechaInicio != null) orderParamerters.Add("after", BB.Filtro.FechaInicio.Value.ToString("s") + "Z");
                if (BB.Filtro.FechaFin != null) orderParamerters.Add("before", BB.Filtro.FechaFin.Value.ToString("s") + "Z");
                
                // Only the Pendientes filter restricts the query to processing orders; otherwise
                // no status parameter is sent.
                if (BB.Filtro.TipoRecuperar == TipoFiltrarWoo.Pendientes) orderParamerters.Add("status", "processing");

                // Page size is fixed at 100 because the loop below uses a shorter page as its end
                // signal.
                orderParamerters.Add("per_page", "100");
                orderParamerters.Add("page", "1");
                
                var orders = new List<Order>();
                bool bolFinalizarRecuperacion = false;
                int paginaRecuperar = 2;

                // Page 1 is fetched with the initial parameters and each pass then sets the next
                // page number. For example 250 orders come back as pages of 100, 100 and 50, and
                // the loop stops after the third; with exactly 200, a fourth request returns an
                // empty page and ends it.
                while (bolFinalizarRecuperacion == false)
                {
                    // Each page is awaited synchronously, so the UI thread waits until every page
                    // has arrived.
                    var ordersPaginateAwaiter = wc.Order.GetAll(orderParamerters).GetAwaiter();
                    var ordersPaginate = ordersPaginateAwaiter.GetResult();
                    orders.AddRange(ordersPaginate);

                    orderParamerters["page"] = paginaRecuperar.ToString();
                    paginaRecuperar += 1;

                    if (ordersPaginate.Count() < 100) bolFinalizarRecuperacion = true;
                    
                }

                List<LineaPedidoWoocommerce> pedidosList = new List<LineaPedidoWoocommerce>();

                foreach (Order pedido in orders)
                {
                    string apellido2Str = "";
                    // The second surname comes from the order meta entry with that key; it stays
                    // empty when the entry or its value is missing.
                    if (pedido.meta_data.FirstOrDefault(x => x.key == "_billing_2n_cognom") is OrderMeta fieldApellido2)
                    {
                        if (fieldApellido2.value != null) apellido2Str = fieldApellido2.value.ToString();
                    }

                    foreach (OrderLineItem producto in pedido.line_items)
                    {
                        string nif = "";
                        // NIF is read only when the Woo_cliente_con_nif setting is on; if the meta
                        // value is an empty string the upper-cased billing company is used
                        // instead.
                        if (isClientWithNif.ToBool())
                        {
                            nif = pedido.meta_data.FirstOrDefault(x => x.key == "_billing_nif")?.value.ToString().ToUpper();
                            if (nif == "") nif = (pedido.billing.company ?? "").ToUpper();
                        }

                        bool newsletter;
                        if (pedido.meta_data.FirstOrDefault(x => x.key == "billing_newsletter") is OrderMeta fieldNewsletter)
                        {
                            // The newsletter flag is true only when the meta value converts to the
                            // integer 1; a missing entry means false.
                            newsletter = fieldNewsletter.value.ToInt() == 1;
                        }
                        else
                        {
                            newsletter = false;
                        }

                        // One grid row is produced per order line, with the order's number, dates,
                        // payment and billing data repeated on each line; null product or line ids
                        // become 0.
                        pedidosList.Add(new LineaPedidoWoocommerce
                        {
                            NúmeroPedido = pedido.number,
                            FechaPedido = pedido.date_created,
                            FormaDePago = pedido.payment_method,
                            EstadoWoo = pedido.status,
                            CódigoProducto = producto.product_id ?? 0,
                            NombreProducto = producto.name,
                            Precio = producto.price,
                            Cantidad = producto.quantity,
                            SKU = producto.sku,
                            Subtotal = producto.subtotal,
                            Total = producto.total,
                            FacturaNIF = nif,
                            FacturaNombre = pedido.billing.first_name,
                            FacturaApellido1 = pedido.billing.last_name,
                            FacturaApellido2 = apellido2Str,
                            FacturaEmail = pedido.billing.email,
                            FacturaTeléfono = pedido.billing.phone,
                            FacturaPoblación = pedido.billing.city,
                            FacturaCP = pedido.billing.postcode,
                            FacturaDirección1 = pedido.billing.address_1,
                            FacturaDirección2 = pedido.billing.address_2,
                            Id = producto.id ?? 0,
                            ObservacionesCliente = pedido.customer_note,
                            Estado = "0",
                            Newsletter_wc = newsletter
                        });
                    }
                }

                // 10/06/2019 - 
                // Consulto en interno los pedidos completados ya procesados anteriormente para canviarles el estado para que no se puedan procesar de nuevo.
                if (orders.Count > 0)
                {
                    // The local database is asked which of the distinct order numbers were
                    // completed before, and every row of those orders is set to status "1" so they
                    // are not processed again.
                    var procesados = OAS.Uow.OperacionesEspeciales.WOO_PEDIDO_CONSULTAR_COMPLETADOS(orders.Select(x => x.number).Distinct().ToList());

                    if ((procesados != null) && (procesados.Count > 0)) pedidosList.Where(x => procesados.Contains(x.NúmeroPedido)).ToList().ForEach(x => x.Estado = "1");
                }

                // Refresco Grid..
                if (BB.Filtro.TipoRecuperar == TipoFiltrarWoo.Pendientes) pedidosList = pedidosList.Where(x => x.Estado != "Procesado").ToList();

                // The list becomes the grid's data context, which btnProcesarPedidos_Click later
                // reads back as the full set of rows.
                xamDataGrid1.DataContext = pedidosList;

              
            }
            catch (Exception error2)
            {
                // On any failure the grid is emptied and the exception message is queued and shown
                // through the application's message list.
                xamDataGrid1.DataContext = null;
                LiteralManager.LiteralList.AddError(error2.Message.ToString());
                MyAppCommands.ShowAllMessages();

            }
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

        #endregion

        #region IFormControl

        

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoActivo();
        }

        

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {

        }
        

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            // No report exists for this query, so the print command only tells the user to print
            // or export the grid.
            LiteralManager.LiteralList.AddError("Reporte no disponible para esta consulta.\nPuede Imprimir el Grid o exportarlo a excel");
            MyAppCommands.ShowAllMessages();
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports the grid as it is displayed, using the application's Excel options.
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid();
        }

        void IFormControl.ControlActivado()
        {
            // Reactivating the control recomputes the toolbar state from ESTADO.
            ESTADO.EstadoCambiado();
        }

        #endregion
             
       
        private void btnBorrarImagen_Click(object sender, RoutedEventArgs e)
        {
            
        }
        private void btnProcesarPedidos_Click(object sender, RoutedEventArgs e)
        {
            object objetoPasar = null;
            bool errores = false;

            // The full result list bound by BB_BusquedaClick, including rows hidden by grid
            // filters.
            List<LineaPedidoWoocommerce> itemsContext = xamDataGrid1.DataContext as List<LineaPedidoWoocommerce>;
            // Takes every visible data record in the grid, not only highlighted ones, so grid
            // filtering decides what is offered for import.
            List<LineaPedidoWoocommerce> itemsSeleccionados = xamDataGrid1.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<LineaPedidoWoocommerce>().ToList();

            string[] uniquePedidosSeleccionados = itemsSeleccionados.Select(x => x.NúmeroPedido).Distinct().ToArray();

            string pedidosSeleccionados = uniquePedidosSeleccionados.Count() == 1 ? "Se ha seleccionado 1 pedido" : $"Se han seleccionado {uniquePedidosSeleccionados.Count()} pedidos.";
            string descartados = "";

            List<LineaPedidoWoocommerce> itemsToImportList = new List<LineaPedidoWoocommerce>();
            foreach (string pedido in uniquePedidosSeleccionados)
            {
                // Each chosen order is expanded to all its lines from the full list, so an order
                // is imported whole even when some of its lines are filtered out of view.
                itemsToImportList.AddRange(itemsContext.Where(x => x.NúmeroPedido == pedido));
            }

            // If any line of an order has a status other than "Sin procesar", the whole order is
            // removed from the import and listed in the discard message.
            LineaPedidoWoocommerce[] descartarItems = itemsToImportList.Where(x => x.Estado != "Sin procesar").ToArray();
            if (descartarItems.Count() > 0)
            {
                string[] pedidosQuitar = descartarItems.Select(x => x.NúmeroPedido).Distinct().ToArray();
                descartados += "  - Pedido/s descartado/s por no estar en estado de procesar: " + string.Join(", ", pedidosQuitar) + Environment.NewLine;

                itemsToImportList.RemoveAll(x => pedidosQuitar.Contains(x.NúmeroPedido));
            }

            // 10/06/2019 - Alerto de los descartados, y en caso de descartar algo aviso de que solo se importaran completos..
            MessageBox.Show(pedidosSeleccionados + (string.IsNullOrEmpty(descartados) ? "" : Environment.NewLine + Environment.NewLine + "Se han realizado los siguientes descartes: " + Environment.NewLine + descartados), "Pedidos", MessageBoxButton.OK, MessageBoxImage.Information);

            // With at least one visible row the import list is sent on; with none, the warning
            // below is shown and nothing is passed on.
            if (itemsSeleccionados.Count > 0)
            {
                objetoPasar = itemsToImportList;

                int contarPedidosCompletos = itemsToImportList.Select(x => x.NúmeroPedido).Distinct().Count();

                // Plural endings are chosen from the counts; for example 3 lines in 1 order
                // produce "Se han seleccionado 3 lineas correspondientes a 1 pedido."
                string sLinea = itemsToImportList.Count > 1 ? "s" : "";
                string heHan = itemsToImportList.Count > 1 ? "n" : "";
                string sPedido = contarPedidosCompletos > 1 ? "s" : "";

                MessageBox.Show("La importación se realizará sobre pedidos completos." + Environment.NewLine + $"Se ha{heHan} seleccionado {itemsToImportList.Count()} linea{sLinea} correspondiente{sLinea} a {contarPedidosCompletos} pedido{sPedido}.", "Pedidos", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                errores = true;
            }
                
            if (errores)
            {
                MessageBox.Show("No hay pedidos seleccionados para importar", "Pedidos", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else
            {
                // The filtered lines travel as the generic object of a FiltroAccesoDirecto to the
                // main window, which opens the WooCommerce order-import option with them.
                var lParam = new FiltroAccesoDirecto() { objetoGenerico = objetoPasar };
                OASView.principal.SetAction(OpcionAccesoDirectoEnum.WoocommerceImportarPedidos, lParam);
            }

            
        }
    }
}
