/*
 * Maintains pre-purchase orders of type Ped_compra_previo through a grid (xamDataGrid1) and a
 * field panel (grdCampos). The control keeps no record of its own: loading, searching, saving and
 * deleting go through PedCompraPrevioPresenter, whose Entitat is the active record. The ESTADO
 * flag object holds the maintenance mode and is refreshed whenever the menu name changes or the
 * control is activated. Save and delete read LiteralManager errors and reload the grid only on
 * success. Two buttons turn the selected pre-order into a new Ped_compra or Pres_venta with copied
 * lines and open it in a new panel. IniciaDatos must run before the bindings work, and after
 * OnClose the presenter is gone.
 */
using GlobalesClientes;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Net.Mail;

using Aplicacion.Extensions;
using Globales;
using GlobalesClientes;
using CalreNix;

using Aplicacion.Globales;
using Aplicacion.Extensions;
using Aplicacion.ControlsWPF;
using Aplicacion.Presenters;
using Globales;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Windows.Markup;
using Aplicacion.Controls;
using BelteFen;
using MilaRo.ServiceAgro;
using GlobalesClientes.SessionServicio;
namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlPedCompraPrevio.xaml
    /// </summary>
    public partial class ctlPedCompraPrevio : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Backing field for MenuName. Writing the property also calls ESTADO.EstadoCambiado, so
        /// the toolbar state follows each new menu.
        /// </summary>
        private string _menuName;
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
        /// <summary>
        /// The setter raises EstadoCambiado first, and only then are the security rules for the
        /// same menu applied to ESTADO.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;

            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Reads and writes go straight to Presenter.Entitat. After OnClose sets Presenter to null,
        /// any access here throws a NullReferenceException.
        /// </summary>
        private Ped_compra_previo _DatoActivo
        {
            get
            {
                return Presenter.Entitat;
            }

            set
            {
                Presenter.Entitat = value;
            }
        }
        /// <summary>
        /// Every flag starts false, and the constructor then marks the state as simple maintenance.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);
        PedCompraPrevioPresenter Presenter;
        /// <summary>
        /// The presenter receives this control and is built before InitializeComponent, so it
        /// exists before any XAML element is created.
        /// </summary>
        public ctlPedCompraPrevio()
        {
            ESTADO.EsMantenimientoSimple = true;
            Presenter = new PedCompraPrevioPresenter(this);

            InitializeComponent();

        }
        #region BARRA PRINCIPAL
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        /// <summary>
        /// Stops change tracking on the active entity, so _DatoActivo must not be null here. It
        /// then clears the grid selection, returns to navigation mode and locks the field panel.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            _DatoActivo.StopTracking();

            xamDataGrid1.ActiveRecord = null;
            ESTADO.Flag = AtributosEstadoMantenimiento.Navegacion;
            grdCampos.IsEnabled = false;
        }
        /// <summary>
        /// NuevoEjercicio has an empty body, so in practice only the status text changes to
        /// "NUEVO".
        /// </summary>
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoEjercicio();
            BB.MostrarEstado("NUEVO");
        }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        /// <summary>
        /// The "NUEVO" status is shown whether or not BorrarDato reported errors.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
            NuevoEjercicio();
            BB.MostrarEstado("NUEVO");
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports the grid's current contents using the Excel options held by OAS.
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
        #endregion
        #region  INTERFAZ IFormDatos
        public void Enfoca()
        {
        }
        /// <summary>
        /// Order matters: the fields are locked, the presenter loads its data, and only then are
        /// the grid and the field panel bound to the loaded collection and entity.
        /// </summary>
        public void IniciaDatos()
        {
            grdCampos.IsEnabled = false; //Seguridad
            Presenter.IniciaDatos();


            NuevoEjercicio();


            xamDataGrid1.DataContext = Presenter.ColDatos;

            // The DataContext receives the entity object that exists at this moment. Later
            // assignments to _DatoActivo do not rebind the panel here.
            grdCampos.DataContext = _DatoActivo;
        }
        #endregion

        #region  INTERFAZ IControlPrincipal

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
    

    /// <summary>
    /// The presenter is closed first, then the handlers and bindings are released, and finally
    /// Presenter is nulled. No member that touches Presenter or _DatoActivo may run after this.
    /// </summary>
    public void OnClose()
    {
        Presenter.OnClose();

        xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
        BB.BusquedaClick -= BB_BusquedaClick;

        if (xamDataGrid1.ViewSettings != null)
            xamDataGrid1.ViewSettings = null;
        xamDataGrid1.DataContext = null;
        grdCampos.DataContext = null;
        DataContext = null;

        Presenter = null;

    }
    #endregion
    #region EVENTOS ControlesUsuario
    void BB_BusquedaClick(object sender, EventArgs e)
    {
        Busqueda();
    }

    #endregion

    #region Metodos privados
    /// <summary>
    /// Runs a full search with the toolbar filter text and rebinds the grid to ColDatos. It then
    /// always leaves the control in navigation mode with the fields disabled, which is why save and
    /// delete reuse it.
    /// </summary>
    public void Busqueda()
    {
        Presenter.BusquedaTotal(BB.txtFiltro.Text);
        xamDataGrid1.DataContext = Presenter.ColDatos;
        ESTADO.Flag = AtributosEstadoMantenimiento.Navegacion;
        grdCampos.IsEnabled = false;

    }
    public void ConfiguraBarraHerramientas()
    {
        MyAppCommands.ConfiguraBarraHerramientas(this);
    }
    public void SetVisibilityBB(int nPags, UInt16 nPag)
    {
        BB.SetVisibilityBB(nPags, nPag);
    }
    /// <summary>
    /// Page 0 shows the grid's record count instead of a page. For example, 25 records display "25
    /// registros". Any other page sets the progress bar to that page and updates the status text.
    /// </summary>
    public void SetBBValue(UInt16 nPag)
    {
        if (nPag == 0)
        {
            string f = xamDataGrid1.Records.Count().ToString() + " registros";
            BB.SetValueZero(f);
        }
        else
        {
            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }
    }
    public void SetStringEstado(UInt16 nPag)
    {
        BB.SetStringEstado(nPag);
    }


    #endregion

    #region MANEJADORES DE EVENTOS DEL CONTROL

    private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
    {

    }
    #endregion

    #region Funciones internas
    /// <summary>
    /// A data record enables the first, second, third and sixth toolbar buttons. Any other active
    /// record, such as a group row, leaves only the first one enabled.
    /// </summary>
    void RefrescaCabecera()
    {
        if (xamDataGrid1.ActiveRecord.EsDataRecord())
            OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
        else
            OAS.BotonesBarraPrincipal(true, false, false, false, false, false);

    }
    #endregion

    #region REGLAS DE NEGOCIO
    private void NuevoEjercicio()
    {
    }
    /// <summary>
    /// Errors from Presenter.Guardar are read from LiteralManager. The grid is reloaded only when
    /// there are none, while the accumulated messages are shown in either case.
    /// </summary>
    private void GuardarDato()
    {
        Presenter.Guardar();

        if (!LiteralManager.HasErrors())
        {
            Busqueda();

            NuevoEjercicio();

        }

        MyAppCommands.ShowAllMessages();
    }


    /// <summary>
    /// Same pattern as GuardarDato: delete through the presenter, reload only without errors, then
    /// show the messages.
    /// </summary>
    private void BorrarDato()
    {
        Presenter.BorrarDato();
        if (!LiteralManager.HasErrors())
        {
            Busqueda();
        }
        MyAppCommands.ShowMessages();
    }

    #endregion

    #region MANEJADORES DE EVENTOS

    /// <summary>
    /// The selected grid item becomes the presenter's entity before the confirmation dialog
    /// appears. Answering No therefore still leaves it as the active record.
    /// </summary>
    private void btnEliminar_Click(object sender, RoutedEventArgs e)
    {
        if (xamDataGrid1.ActiveDataItem != null)
        {
            _DatoActivo = xamDataGrid1.ActiveDataItem as Ped_compra_previo;
            if (MessageBox.Show("¿Esta seguro de eliminar el pre-pedido online seleccionado?", "Eliminar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                BorrarDato();
            }
        }
    }

    /// <summary>
    /// Builds a purchase order from the selected pre-order. Tramitar must be true and Estado must
    /// be 0, otherwise an error message is shown and nothing is built.
    /// </summary>
    private void btnProcesar_Click(object sender, RoutedEventArgs e)
    {
        if (xamDataGrid1.ActiveDataItem != null)
        {
            var m = new PedidosVentaModel();
            _DatoActivo = xamDataGrid1.ActiveDataItem as Ped_compra_previo;
            if (!_DatoActivo.Tramitar)
            {
                LiteralManager.LiteralList.AddError("El pre-pedido no está habilitado para tramitar");
                MyAppCommands.ShowAllMessages();
                return;
            }
            if (_DatoActivo.Estado != 0)
            {
                LiteralManager.LiteralList.AddError("El pre-pedido no está en estado pendiente. No se puede procesar");
                MyAppCommands.ShowAllMessages();
                return;
            }

            var nuevoPedidoVenta = new Ped_compra();
            if (_DatoActivo != null)
            {
                // The customer is loaded by Fk_persona, and its currency and address list come
                // from that customer. The fiscal and shipping addresses are then copied onto the
                // new order.
                var elCliente = OAS.GetPersonaEntity(_DatoActivo.Fk_persona);
                var laDivisa = OAS.GetDivisaEntity(elCliente.Divisa.GetValueOrDefault());
                var laListaDirecciones = OAS.GetDireccionesPersonaDto(elCliente.Codigo, false);

                nuevoPedidoVenta.Fecha_hora = DateTime.Now;
                nuevoPedidoVenta.Persona = elCliente;
                nuevoPedidoVenta.Divisa1 = laDivisa;
                DireccionesDocumentoWpf.CopiarFiscal(nuevoPedidoVenta, elCliente == null ? null : elCliente.ToDatosFiscales(), laListaDirecciones);
                DireccionesDocumentoWpf.CopiarEnvio(nuevoPedidoVenta, OAS.GetDireccionEnvioPersona_Entidad(laListaDirecciones));


                // The payment terms come from the customer. Fk_prepedido links back to the
                // pre-order Id, and the pre-order's notes and supplier order number become the
                // internal notes and reference.
                nuevoPedidoVenta.Forma_pago = elCliente.Fk_forma_pago_cliente;
                nuevoPedidoVenta.Fk_prepedido = _DatoActivo.Id;
                nuevoPedidoVenta.Notas_internas = _DatoActivo.Observaciones;
                nuevoPedidoVenta.Su_referencia = _DatoActivo.Pedido_proveedor;
                short linea = 0;
                // Each pre-order line becomes one new line with a fresh Guid. Both Linea and Orden
                // take Num_linea converted to byte.
                foreach (var linPedidoPrev in _DatoActivo.Ped_compra_previo_lineas)
                {
                    linea = (short)(linea + 1);
                    var linPedidoCompra = new Ped_compra_lineas();
                    linPedidoCompra.Id = Guid.NewGuid();
                    linPedidoCompra.Linea = linPedidoPrev.Num_linea.ToByte();
                    linPedidoCompra.Fk_articulo = linPedidoPrev.Fk_articulo;
                    linPedidoCompra.Articulo_descripcion = linPedidoPrev.Articulo.Descripcion;


                    linPedidoCompra.Orden = linPedidoPrev.Num_linea.ToByte();

                    IvasDto iva;
                    // VAT is looked up only when both the person code and the article are set. If
                    // the lookup returns null, the tax fields keep their defaults.
                    if (nuevoPedidoVenta.Codigo_persona != null && linPedidoCompra.Fk_articulo != null)
                    {
                        iva = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(nuevoPedidoVenta.Codigo_persona, linPedidoCompra.Fk_articulo);
                        if (iva != null)
                        {
                            linPedidoCompra.Codigo_iva = iva.Codigo;
                            linPedidoCompra.Valor_iva = iva.Pc_iva;
                            linPedidoCompra.Aplicacion_irpf = iva.Aplicacion_irpf;
                            linPedidoCompra.Valor_irpf = iva.Pc_irpf;
                            linPedidoCompra.Valor_recargo = iva.Pc_re;
                        }
                    }

                    linPedidoCompra.Observaciones = linPedidoPrev.Observaciones;
                    linPedidoCompra.Precio_bruto = linPedidoPrev.Precio;
                    linPedidoCompra.Valor_dto1 = linPedidoPrev.Dto; //% de Dto 1
                    linPedidoCompra.Bultos = linPedidoPrev.Cajas;
                    linPedidoCompra.Cantidad = linPedidoPrev.Cantidad;

                    // A null Promocion counts as false. Promotional lines have their copied
                    // observations replaced by the fixed free-of-charge text.
                    linPedidoCompra.Promocion = linPedidoPrev.Promocion.GetValueOrDefault();
                    if (linPedidoCompra.Promocion)
                    {
                        linPedidoCompra.Observaciones = "SIN CARGO/PROMOCIÓN";
                    }
                    // The second discount comes from Dto_adic1 with calculation type 1.
                    linPedidoCompra.Valor_dto2 = linPedidoPrev.Dto_adic1;//Dto 2
                    linPedidoCompra.Tipo_calculo_dto2 = 1;

                    nuevoPedidoVenta.Ped_compra_lineas.Add(linPedidoCompra);
                }

            }
            // The built order is handed to a new ctlPedidosCompra panel. Nothing is saved in this
            // method.
            OASView.principal.AddPanel("pedidos_venta", new ctlPedidosCompra(null, null, nuevoPedidoVenta, null, null), "Pedidos compra", false, true);
        }
    }



    /// <summary>
    /// Same conversion as btnProcesar_Click but builds a sales quote (Pres_venta). It also copies
    /// Fk_empresa, uses Codigo_cliente for the VAT lookup and computes the amounts before opening
    /// the quote.
    /// </summary>
    private void btnProcesarPresu_Click(object sender, RoutedEventArgs e)
    {

        if (xamDataGrid1.ActiveDataItem != null)
        {
            var m = new PedidosVentaModel();
            _DatoActivo = xamDataGrid1.ActiveDataItem as Ped_compra_previo;
            if (!_DatoActivo.Tramitar)
            {
                LiteralManager.LiteralList.AddError("El pre-pedido no está habilitado para tramitar");
                MyAppCommands.ShowAllMessages();
                return;
            }
            if (_DatoActivo.Estado != 0)
            {
                LiteralManager.LiteralList.AddError("El pre-pedido no está en estado pendiente. No se puede procesar");
                MyAppCommands.ShowAllMessages();
                return;
            }

            // The same Tramitar and Estado checks have already run, so only a pending pre-order
            // that can be processed reaches this point.
            var nuevoPedidoVenta = new Pres_venta();
            if (_DatoActivo != null)
            {
                var elCliente = OAS.GetPersonaEntity(_DatoActivo.Fk_persona);
                var laDivisa = OAS.GetDivisaEntity(elCliente.Divisa.GetValueOrDefault());
                var laListaDirecciones = OAS.GetDireccionesPersonaDto(elCliente.Codigo, false);

                nuevoPedidoVenta.Fecha_hora = DateTime.Now;
                nuevoPedidoVenta.Persona = elCliente;
                nuevoPedidoVenta.Divisa1 = laDivisa;
                DireccionesDocumentoWpf.CopiarFiscal(nuevoPedidoVenta, elCliente == null ? null : elCliente.ToDatosFiscales(), laListaDirecciones);
                DireccionesDocumentoWpf.CopiarEnvio(nuevoPedidoVenta, OAS.GetDireccionEnvioPersona_Entidad(laListaDirecciones));


                nuevoPedidoVenta.Forma_pago = elCliente.Fk_forma_pago_cliente;
                nuevoPedidoVenta.Fk_prepedido = _DatoActivo.Id;
                nuevoPedidoVenta.Fk_empresa = _DatoActivo.Fk_empresa;
                nuevoPedidoVenta.Notas_internas = _DatoActivo.Observaciones;
                nuevoPedidoVenta.Su_referencia = _DatoActivo.Pedido_proveedor;
                short linea = 0;
                // Lines are copied with the same mapping as the purchase order: fresh Guid,
                // Num_linea for both Linea and Orden, prices, quantities, discounts and promotion
                // text.
                foreach (var linPedidoPrev in _DatoActivo.Ped_compra_previo_lineas)
                {
                    linea = (short)(linea + 1);
                    var linPedidoCompra = new Pres_venta_lineas();
                    linPedidoCompra.Id = Guid.NewGuid();
                    linPedidoCompra.Linea = linPedidoPrev.Num_linea.ToByte();
                    linPedidoCompra.Fk_articulo = linPedidoPrev.Fk_articulo;
                    linPedidoCompra.Articulo_descripcion = linPedidoPrev.Articulo.Descripcion;


                    linPedidoCompra.Orden = linPedidoPrev.Num_linea.ToByte();

                    IvasDto iva;
                    if (nuevoPedidoVenta.Codigo_cliente != null && linPedidoCompra.Fk_articulo != null)
                    {
                        iva = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(nuevoPedidoVenta.Codigo_cliente, linPedidoCompra.Fk_articulo);
                        if (iva != null)
                        {
                            linPedidoCompra.Codigo_iva = iva.Codigo;
                            linPedidoCompra.Valor_iva = iva.Pc_iva;
                            linPedidoCompra.Aplicacion_irpf = iva.Aplicacion_irpf;
                            linPedidoCompra.Valor_irpf = iva.Pc_irpf;
                            linPedidoCompra.Valor_recargo = iva.Pc_re;
                        }
                    }

                    linPedidoCompra.Observaciones = linPedidoPrev.Observaciones;
                    linPedidoCompra.Precio_bruto = linPedidoPrev.Precio;
                    linPedidoCompra.Valor_dto1 = linPedidoPrev.Dto; //% de Dto 1
                    linPedidoCompra.Bultos = linPedidoPrev.Cajas;
                    linPedidoCompra.Cantidad = linPedidoPrev.Cantidad;

                    linPedidoCompra.Promocion = linPedidoPrev.Promocion.GetValueOrDefault();
                    if (linPedidoCompra.Promocion)
                    {
                        linPedidoCompra.Observaciones = "SIN CARGO/PROMOCIÓN";
                    }
                    linPedidoCompra.Valor_dto2 = linPedidoPrev.Dto_adic1;//Dto 2
                    linPedidoCompra.Tipo_calculo_dto2 = 1;

                    nuevoPedidoVenta.Pres_venta_lineas.Add(linPedidoCompra);
                }
                // Runs after every line has been added. Line amounts are computed first, then
                // subtotals and totals.
                nuevoPedidoVenta.ActualizaImportesLineas();
                nuevoPedidoVenta.ActualizaSubTotalesYTotales();

            }
            // Opens the computed quote in a new ctlPresupuestosVenta panel without saving it here.
            OASView.principal.AddPanel("presupuestos_venta", new ctlPresupuestosVenta(null, null, nuevoPedidoVenta), "Presupuestos venta", false, true);
        }
    }
    #endregion


    }
}
