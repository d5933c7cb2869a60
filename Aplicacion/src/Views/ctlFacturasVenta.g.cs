#pragma warning disable 1591

namespace Aplicacion.Views {
    
    
    /// <summary>
    /// ctlFacturasVenta
    /// </summary>
    public partial class ctlFacturasVenta : System.Windows.Controls.UserControl, Aplicacion.Interfaces.IFacturas, Aplicacion.Interfaces.IFormDatos, IFormControlBarraPrincipal, IFormControl, Aplicacion.Interfaces.IAñadirDocumento, GlobalesClientes.IMenuAccesosDirectos, IReportePdfPorEmail, IAbono, IFormControlConMasivo, IActMasiva, IBotonExportarCombinarWord, IMailing, IBotonPowerBI, IFirmarDigitalmente, IGuardarContinuar, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        
        #line 29 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Views.ctlFacturasVenta FacturasVenta;
        
        #line default
        #line hidden
        
        
        #line 31 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.TabControl TabControl1;
        
        #line default
        #line hidden
        
        
        #line 35 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Grid GridConsulta;
        
        #line default
        #line hidden
        
        
        #line 57 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal BarraBusquedaFiltro BB;
        
        #line default
        #line hidden
        
        
        #line 73 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.TabControl TabCons;
        
        #line default
        #line hidden
        
        
        #line 76 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.TabItem tabFactVenta;
        
        #line default
        #line hidden
        
        
        #line 78 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.XamDataGridExtension DataGridPrincipal;
        
        #line default
        #line hidden
        
        
        #line 81 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.TabItem tabFactVentaLinsShort;
        
        #line default
        #line hidden
        
        
        #line 83 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.XamDataGridExtension DataGridLineasShort;
        
        #line default
        #line hidden
        
        
        #line 86 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.TabItem tabFactVentaLinsExt;
        
        #line default
        #line hidden
        
        
        #line 88 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.XamDataGridExtension DataGridPrincipalLineas;
        
        #line default
        #line hidden
        
        
        #line 91 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.TabItem tabFactVentaRepartos;
        
        #line default
        #line hidden
        
        
        #line 93 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.XamDataGridExtension DataGridPrincipalRepartos;
        
        #line default
        #line hidden
        
        
        #line 96 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.TabItem tabFactVentaGruposArticulos;
        
        #line default
        #line hidden
        
        
        #line 98 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.XamDataGridExtension DataGridVentasPorArticulo;
        
        #line default
        #line hidden
        
        
        #line 101 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.TabItem tabFactVentaLotes;
        
        #line default
        #line hidden
        
        
        #line 103 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.XamDataGridExtension DataGridPrincipalLotes;
        
        #line default
        #line hidden
        
        
        #line 106 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.TabItem tabFactVentaVarios;
        
        #line default
        #line hidden
        
        
        #line 108 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamComboEditor cboConsultaVarios;
        
        #line default
        #line hidden
        
        
        #line 109 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.XamDataGridExtension DataGridVarios;
        
        #line default
        #line hidden
        
        
        #line 119 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.XamDockManagerExtension dockManager;
        
        #line default
        #line hidden
        
        
        #line 124 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneDocumentos;
        
        #line default
        #line hidden
        
        
        #line 125 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneCabeceraFactura;
        
        #line default
        #line hidden
        
        
        #line 132 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UCEstadoDocumento ucEstadoDocumento;
        
        #line default
        #line hidden
        
        
        #line 134 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.WrapPanel gridCabecera;
        
        #line default
        #line hidden
        
        
        #line 137 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UCFechaAviso dteFecha;
        
        #line default
        #line hidden
        
        
        #line 138 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboSerie;
        
        #line default
        #line hidden
        
        
        #line 141 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Button btnAbrirDocumento;
        
        #line default
        #line hidden
        
        
        #line 142 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Controls.Editors.XamNumericInput lngNumero;
        
        #line default
        #line hidden
        
        
        #line 158 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.StackPanel stackFechaOperacion;
        
        #line default
        #line hidden
        
        
        #line 159 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UCFechaAviso dteFechaOperacion;
        
        #line default
        #line hidden
        
        
        #line 167 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboCentro;
        
        #line default
        #line hidden
        
        
        #line 168 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboEmpresa;
        
        #line default
        #line hidden
        
        
        #line 169 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtSuReferencia;
        
        #line default
        #line hidden
        
        
        #line 170 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UCPersona UCCliente;
        
        #line default
        #line hidden
        
        
        #line 171 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Button btnNuevaDireccionEnvio;
        
        #line default
        #line hidden
        
        
        #line 173 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboDireccionEnvio;
        
        #line default
        #line hidden
        
        
        #line 174 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtCaeCliente;
        
        #line default
        #line hidden
        
        
        #line 175 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboFormaPago;
        
        #line default
        #line hidden
        
        
        #line 176 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboCuentaEmpresa;
        
        #line default
        #line hidden
        
        
        #line 177 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboDivisa;
        
        #line default
        #line hidden
        
        
        #line 178 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboTarifa;
        
        #line default
        #line hidden
        
        
        #line 179 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.CheckBox chkTarifaIvaIncluido;
        
        #line default
        #line hidden
        
        
        #line 180 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteEntregaCuenta;
        
        #line default
        #line hidden
        
        
        #line 181 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblDtoEsp;
        
        #line default
        #line hidden
        
        
        #line 182 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblDtoPP;
        
        #line default
        #line hidden
        
        
        #line 184 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboSeccion;
        
        #line default
        #line hidden
        
        
        #line 185 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboCampaña;
        
        #line default
        #line hidden
        
        
        #line 186 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtLinkFactura;
        
        #line default
        #line hidden
        
        
        #line 192 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtSerieFs;
        
        #line default
        #line hidden
        
        
        #line 194 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Controls.Editors.XamNumericInput numNumeroFsDesde;
        
        #line default
        #line hidden
        
        
        #line 195 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Controls.Editors.XamNumericInput numNumeroFsHasta;
        
        #line default
        #line hidden
        
        
        #line 201 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneCabeceraTransportistas;
        
        #line default
        #line hidden
        
        
        #line 202 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtMatricula;
        
        #line default
        #line hidden
        
        
        #line 203 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamComboEditor cboFormaEnvio;
        
        #line default
        #line hidden
        
        
        #line 204 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamComboEditor cboPortes;
        
        #line default
        #line hidden
        
        
        #line 205 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UCFechaAviso dteFechaRecogida;
        
        #line default
        #line hidden
        
        
        #line 206 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UCFechaAviso dteFechaLimiteEntrega;
        
        #line default
        #line hidden
        
        
        #line 207 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UCFechaAviso dteFechaEntregaConcreta;
        
        #line default
        #line hidden
        
        
        #line 208 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor lngDiasEntrega;
        
        #line default
        #line hidden
        
        
        #line 209 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtHorarioEntrega;
        
        #line default
        #line hidden
        
        
        #line 210 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UCPersona UCDestinatario;
        
        #line default
        #line hidden
        
        
        #line 211 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Button btnNuevaDireccionDestinatario;
        
        #line default
        #line hidden
        
        
        #line 213 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboDireccionDestinatario;
        
        #line default
        #line hidden
        
        
        #line 214 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtCaedestinatario;
        
        #line default
        #line hidden
        
        
        #line 215 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPesoBruto;
        
        #line default
        #line hidden
        
        
        #line 216 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPesoBrutoArc;
        
        #line default
        #line hidden
        
        
        #line 217 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPesoNeto;
        
        #line default
        #line hidden
        
        
        #line 218 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblContenidoNeto;
        
        #line default
        #line hidden
        
        
        #line 221 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboIncoterm;
        
        #line default
        #line hidden
        
        
        #line 222 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtDescIncotermExtension;
        
        #line default
        #line hidden
        
        
        #line 223 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Controls.Editors.XamNumericInput lngTotalPales;
        
        #line default
        #line hidden
        
        
        #line 224 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Controls.Editors.XamNumericInput lngTotalBultos;
        
        #line default
        #line hidden
        
        
        #line 225 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtNumeroMCS;
        
        #line default
        #line hidden
        
        
        #line 226 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblTotalCantidad;
        
        #line default
        #line hidden
        
        
        #line 227 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtContenedores;
        
        #line default
        #line hidden
        
        
        #line 228 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtPrecintos;
        
        #line default
        #line hidden
        
        
        #line 229 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtRefAlternativa;
        
        #line default
        #line hidden
        
        
        #line 231 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Grid GridObsFact;
        
        #line default
        #line hidden
        
        
        #line 232 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Label label1;
        
        #line default
        #line hidden
        
        
        #line 233 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtNotasFactura;
        
        #line default
        #line hidden
        
        
        #line 248 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Grid GridObsInt;
        
        #line default
        #line hidden
        
        
        #line 249 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Label label2;
        
        #line default
        #line hidden
        
        
        #line 250 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtNotasInternas;
        
        #line default
        #line hidden
        
        
        #line 262 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneCabeceraFito;
        
        #line default
        #line hidden
        
        
        #line 263 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtCodigoROPO;
        
        #line default
        #line hidden
        
        
        #line 264 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamDateTimeEditor txtFechaCaducidadCodigoRopo;
        
        #line default
        #line hidden
        
        
        #line 266 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtNumCarnetAplicador;
        
        #line default
        #line hidden
        
        
        #line 267 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtDNIPropietarioCarnetAplicador;
        
        #line default
        #line hidden
        
        
        #line 269 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtIdentificacion_clienteFito;
        
        #line default
        #line hidden
        
        
        #line 270 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtNombre_clienteFito;
        
        #line default
        #line hidden
        
        
        #line 271 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtDireccion_completaFito;
        
        #line default
        #line hidden
        
        
        #line 272 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtMunicipioFito;
        
        #line default
        #line hidden
        
        
        #line 273 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtCodigo_postalFito;
        
        #line default
        #line hidden
        
        
        #line 274 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtPaisFito;
        
        #line default
        #line hidden
        
        
        #line 275 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtDireccion;
        
        #line default
        #line hidden
        
        
        #line 276 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtEmail;
        
        #line default
        #line hidden
        
        
        #line 280 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneDevolucion;
        
        #line default
        #line hidden
        
        
        #line 281 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboMotivoDevolucion;
        
        #line default
        #line hidden
        
        
        #line 283 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtDevDescripcion;
        
        #line default
        #line hidden
        
        
        #line 287 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneTotalFactura;
        
        #line default
        #line hidden
        
        
        #line 288 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblTotalFactura;
        
        #line default
        #line hidden
        
        
        #line 289 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblTotalPagar;
        
        #line default
        #line hidden
        
        
        #line 294 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneVencimientos;
        
        #line default
        #line hidden
        
        
        #line 295 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.XamDataGridExtension DataGridVencimientos;
        
        #line default
        #line hidden
        
        
        #line 300 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneFacturasAnticipadas;
        
        #line default
        #line hidden
        
        
        #line 301 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.XamDataGridExtension DataGridFacturasAnticipadas;
        
        #line default
        #line hidden
        
        
        #line 306 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneFormasDePago;
        
        #line default
        #line hidden
        
        
        #line 307 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboFormaPagoSubTabla;
        
        #line default
        #line hidden
        
        
        #line 308 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteFormaPago;
        
        #line default
        #line hidden
        
        
        #line 309 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Button btnAñadirFormaPago;
        
        #line default
        #line hidden
        
        
        #line 310 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.XamDataGridExtension DataGridFormasPago;
        
        #line default
        #line hidden
        
        
        #line 315 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneTotalesIva;
        
        #line default
        #line hidden
        
        
        #line 316 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.XamDataGridExtension DataGridIvas;
        
        #line default
        #line hidden
        
        
        #line 321 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneOtrosImpuestos;
        
        #line default
        #line hidden
        
        
        #line 322 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.XamDataGridExtension DataGridImpuestosBase;
        
        #line default
        #line hidden
        
        
        #line 326 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.SplitPane paneGridLinea;
        
        #line default
        #line hidden
        
        
        #line 329 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane panelLineaArticulo;
        
        #line default
        #line hidden
        
        
        #line 330 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Button btnLineaTexto;
        
        #line default
        #line hidden
        
        
        #line 331 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.TextBlock txtInfReparto;
        
        #line default
        #line hidden
        
        
        #line 332 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UCArticuloDescripcion uCArticuloDescripcion1;
        
        #line default
        #line hidden
        
        
        #line 333 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblBultos;
        
        #line default
        #line hidden
        
        
        #line 334 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblCantidad;
        
        #line default
        #line hidden
        
        
        #line 335 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPrecioBruto;
        
        #line default
        #line hidden
        
        
        #line 336 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.CheckBox chkPromocion;
        
        #line default
        #line hidden
        
        
        #line 337 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPVP;
        
        #line default
        #line hidden
        
        
        #line 338 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteBruto;
        
        #line default
        #line hidden
        
        
        #line 339 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteNeto;
        
        #line default
        #line hidden
        
        
        #line 340 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPesoNetoLinea;
        
        #line default
        #line hidden
        
        
        #line 341 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPesoBrutoLinea;
        
        #line default
        #line hidden
        
        
        #line 342 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboIva;
        
        #line default
        #line hidden
        
        
        #line 343 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGMultiColum cboCuentaContableCliente;
        
        #line default
        #line hidden
        
        
        #line 345 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.StackPanel stackExpediente;
        
        #line default
        #line hidden
        
        
        #line 346 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UCExpediente UCExpediente;
        
        #line default
        #line hidden
        
        
        #line 347 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.StackPanel stackCantidad2Precio2;
        
        #line default
        #line hidden
        
        
        #line 348 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPrecio2;
        
        #line default
        #line hidden
        
        
        #line 349 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblCantidad2;
        
        #line default
        #line hidden
        
        
        #line 350 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtObservaciones;
        
        #line default
        #line hidden
        
        
        #line 351 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtObservaciones_internas;
        
        #line default
        #line hidden
        
        
        #line 357 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneLotes;
        
        #line default
        #line hidden
        
        
        #line 358 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Grid gridLotes;
        
        #line default
        #line hidden
        
        
        #line 359 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UCAlmacenDescripcion UCAlmacen;
        
        #line default
        #line hidden
        
        
        #line 360 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Button btnConsultaLotes;
        
        #line default
        #line hidden
        
        
        #line 361 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UGLoteEditor txtLote;
        
        #line default
        #line hidden
        
        
        #line 362 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtLoteEtiqueta;
        
        #line default
        #line hidden
        
        
        #line 363 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblCantidadLote;
        
        #line default
        #line hidden
        
        
        #line 364 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Button btnAñadirLote;
        
        #line default
        #line hidden
        
        
        #line 365 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.XamDataGridExtension DataGridLotes;
        
        #line default
        #line hidden
        
        
        #line 374 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneDescuentos;
        
        #line default
        #line hidden
        
        
        #line 375 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Grid GridDescuentos;
        
        #line default
        #line hidden
        
        
        #line 378 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoDtoImporte1;
        
        #line default
        #line hidden
        
        
        #line 379 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblValorDtoImporte1;
        
        #line default
        #line hidden
        
        
        #line 380 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteDtoImporte1;
        
        #line default
        #line hidden
        
        
        #line 381 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtDescripcion_Copy;
        
        #line default
        #line hidden
        
        
        #line 384 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoDtoImporte2;
        
        #line default
        #line hidden
        
        
        #line 385 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteDtoImporte2;
        
        #line default
        #line hidden
        
        
        #line 386 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamTextEditor txtDescripcion_Copy1;
        
        #line default
        #line hidden
        
        
        #line 387 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamComboEditor cboModoDtoImporte2;
        
        #line default
        #line hidden
        
        
        #line 388 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblValorDtoImporte2;
        
        #line default
        #line hidden
        
        
        #line 392 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteDtoEsp;
        
        #line default
        #line hidden
        
        
        #line 393 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteDtoPP;
        
        #line default
        #line hidden
        
        
        #line 398 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneComisiones;
        
        #line default
        #line hidden
        
        
        #line 399 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Grid gridComisiones;
        
        #line default
        #line hidden
        
        
        #line 400 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.CheckBox chkComisionesManuales;
        
        #line default
        #line hidden
        
        
        #line 401 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision;
        
        #line default
        #line hidden
        
        
        #line 402 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblValorComision1;
        
        #line default
        #line hidden
        
        
        #line 403 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteComision1;
        
        #line default
        #line hidden
        
        
        #line 404 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision2;
        
        #line default
        #line hidden
        
        
        #line 405 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblValorComision2;
        
        #line default
        #line hidden
        
        
        #line 406 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteComision2;
        
        #line default
        #line hidden
        
        
        #line 407 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision3;
        
        #line default
        #line hidden
        
        
        #line 408 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblValorComision3;
        
        #line default
        #line hidden
        
        
        #line 409 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteComision3;
        
        #line default
        #line hidden
        
        
        #line 410 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision4;
        
        #line default
        #line hidden
        
        
        #line 411 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblValorComision4;
        
        #line default
        #line hidden
        
        
        #line 412 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteComision4;
        
        #line default
        #line hidden
        
        
        #line 413 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision5;
        
        #line default
        #line hidden
        
        
        #line 414 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblValorComision5;
        
        #line default
        #line hidden
        
        
        #line 415 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteComision5;
        
        #line default
        #line hidden
        
        
        #line 421 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneRepartos;
        
        #line default
        #line hidden
        
        
        #line 422 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.ctlRepartosMultiple RepartosControl;
        
        #line default
        #line hidden
        
        
        #line 428 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneLineasGrid;
        
        #line default
        #line hidden
        
        
        #line 431 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal System.Windows.Controls.Grid gridLineaLista;
        
        #line default
        #line hidden
        
        
        #line 432 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.XamDataGridExtension xamDataGridLineas;
        
        #line default
        #line hidden
        
        
        #line 452 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.DockManager.ContentPane paneTotalesLinea;
        
        #line default
        #line hidden
        
        
        #line 453 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteBase;
        
        #line default
        #line hidden
        
        
        #line 454 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteIva;
        
        #line default
        #line hidden
        
        
        #line 455 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteIrpf;
        
        #line default
        #line hidden
        
        
        #line 456 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteRe;
        
        #line default
        #line hidden
        
        
        #line 457 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblOtrosImpuestos;
        
        #line default
        #line hidden
        
        
        #line 458 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblTotalLinea;
        
        #line default
        #line hidden
        
        
        #line 460 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
        internal Aplicacion.Controls.UCBarraAnteriorSiguiente BarraAnteriorSiguiente;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "10.0.12.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/NordeLin;V2.2.1001.2816;component/app/presentacionwpf/controles/ventas/ctlfacturasven" +
                    "ta.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "10.0.12.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.FacturasVenta = ((Aplicacion.Views.ctlFacturasVenta)(target));
            
            #line 29 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.FacturasVenta.GotFocus += new System.Windows.RoutedEventHandler(this.UserControl_GotFocus);
            
            #line default
            #line hidden
            
            #line 29 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.FacturasVenta.Loaded += new System.Windows.RoutedEventHandler(this.UserControl_Loaded);
            
            #line default
            #line hidden
            
            #line 29 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.FacturasVenta.SizeChanged += new System.Windows.SizeChangedEventHandler(this.UserControl_SizeChanged_1);
            
            #line default
            #line hidden
            
            #line 29 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.FacturasVenta.KeyDown += new System.Windows.Input.KeyEventHandler(this.userControl_KeyDown);
            
            #line default
            #line hidden
            return;
            case 2:
            this.TabControl1 = ((System.Windows.Controls.TabControl)(target));
            return;
            case 3:
            this.GridConsulta = ((System.Windows.Controls.Grid)(target));
            return;
            case 4:
            this.BB = ((BarraBusquedaFiltro)(target));
            return;
            case 5:
            this.TabCons = ((System.Windows.Controls.TabControl)(target));
            
            #line 73 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.TabCons.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.tabCons_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 6:
            this.tabFactVenta = ((System.Windows.Controls.TabItem)(target));
            return;
            case 7:
            this.DataGridPrincipal = ((Aplicacion.Controls.XamDataGridExtension)(target));
            return;
            case 8:
            this.tabFactVentaLinsShort = ((System.Windows.Controls.TabItem)(target));
            return;
            case 9:
            this.DataGridLineasShort = ((Aplicacion.Controls.XamDataGridExtension)(target));
            return;
            case 10:
            this.tabFactVentaLinsExt = ((System.Windows.Controls.TabItem)(target));
            return;
            case 11:
            this.DataGridPrincipalLineas = ((Aplicacion.Controls.XamDataGridExtension)(target));
            return;
            case 12:
            this.tabFactVentaRepartos = ((System.Windows.Controls.TabItem)(target));
            return;
            case 13:
            this.DataGridPrincipalRepartos = ((Aplicacion.Controls.XamDataGridExtension)(target));
            return;
            case 14:
            this.tabFactVentaGruposArticulos = ((System.Windows.Controls.TabItem)(target));
            return;
            case 15:
            this.DataGridVentasPorArticulo = ((Aplicacion.Controls.XamDataGridExtension)(target));
            return;
            case 16:
            this.tabFactVentaLotes = ((System.Windows.Controls.TabItem)(target));
            return;
            case 17:
            this.DataGridPrincipalLotes = ((Aplicacion.Controls.XamDataGridExtension)(target));
            return;
            case 18:
            this.tabFactVentaVarios = ((System.Windows.Controls.TabItem)(target));
            return;
            case 19:
            this.cboConsultaVarios = ((Infragistics.Windows.Editors.XamComboEditor)(target));
            return;
            case 20:
            this.DataGridVarios = ((Aplicacion.Controls.XamDataGridExtension)(target));
            return;
            case 21:
            this.dockManager = ((Aplicacion.Controls.XamDockManagerExtension)(target));
            return;
            case 22:
            this.paneDocumentos = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 23:
            this.paneCabeceraFactura = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 24:
            this.ucEstadoDocumento = ((Aplicacion.Controls.UCEstadoDocumento)(target));
            return;
            case 25:
            this.gridCabecera = ((System.Windows.Controls.WrapPanel)(target));
            return;
            case 26:
            this.dteFecha = ((Aplicacion.Controls.UCFechaAviso)(target));
            return;
            case 27:
            this.cboSerie = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 28:
            this.btnAbrirDocumento = ((System.Windows.Controls.Button)(target));
            
            #line 141 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.btnAbrirDocumento.Click += new System.Windows.RoutedEventHandler(this.btnAbrirDocumento_Click);
            
            #line default
            #line hidden
            return;
            case 29:
            this.lngNumero = ((Infragistics.Controls.Editors.XamNumericInput)(target));
            
            #line 142 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.lngNumero.ValueChanged += new System.EventHandler<System.EventArgs>(this.lngNumero_ValueChanged);
            
            #line default
            #line hidden
            
            #line 142 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.lngNumero.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.lngNumero_PreviewKeyDown);
            
            #line default
            #line hidden
            return;
            case 30:
            this.stackFechaOperacion = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 31:
            this.dteFechaOperacion = ((Aplicacion.Controls.UCFechaAviso)(target));
            return;
            case 32:
            this.cboCentro = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 33:
            this.cboEmpresa = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 34:
            this.txtSuReferencia = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 35:
            this.UCCliente = ((Aplicacion.Controls.UCPersona)(target));
            return;
            case 36:
            this.btnNuevaDireccionEnvio = ((System.Windows.Controls.Button)(target));
            
            #line 171 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.btnNuevaDireccionEnvio.Click += new System.Windows.RoutedEventHandler(this.btnNuevaDireccionEnvio_Click);
            
            #line default
            #line hidden
            return;
            case 37:
            this.cboDireccionEnvio = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 38:
            this.txtCaeCliente = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 39:
            this.cboFormaPago = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 40:
            this.cboCuentaEmpresa = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 41:
            this.cboDivisa = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 42:
            this.cboTarifa = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 43:
            this.chkTarifaIvaIncluido = ((System.Windows.Controls.CheckBox)(target));
            
            #line 179 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.chkTarifaIvaIncluido.Checked += new System.Windows.RoutedEventHandler(this.chkTarifaIvaIncluido_Changed);
            
            #line default
            #line hidden
            
            #line 179 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.chkTarifaIvaIncluido.Unchecked += new System.Windows.RoutedEventHandler(this.chkTarifaIvaIncluido_Changed);
            
            #line default
            #line hidden
            return;
            case 44:
            this.dblImporteEntregaCuenta = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 180 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblImporteEntregaCuenta.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblImporteEntregaCuenta_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 45:
            this.dblDtoEsp = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 181 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblDtoEsp.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblDtoEsp_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 46:
            this.dblDtoPP = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 182 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblDtoPP.KeyDown += new System.Windows.Input.KeyEventHandler(this.dblDtoPP_KeyDown);
            
            #line default
            #line hidden
            
            #line 182 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblDtoPP.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblDtoPP_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 47:
            this.cboSeccion = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 48:
            this.cboCampaña = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 49:
            this.txtLinkFactura = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 50:
            this.txtSerieFs = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 51:
            this.numNumeroFsDesde = ((Infragistics.Controls.Editors.XamNumericInput)(target));
            return;
            case 52:
            this.numNumeroFsHasta = ((Infragistics.Controls.Editors.XamNumericInput)(target));
            return;
            case 53:
            this.paneCabeceraTransportistas = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 54:
            this.txtMatricula = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 55:
            this.cboFormaEnvio = ((Infragistics.Windows.Editors.XamComboEditor)(target));
            
            #line 203 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.cboFormaEnvio.GotFocus += new System.Windows.RoutedEventHandler(this.cboFormaEnvio_GotFocus);
            
            #line default
            #line hidden
            return;
            case 56:
            this.cboPortes = ((Infragistics.Windows.Editors.XamComboEditor)(target));
            return;
            case 57:
            this.dteFechaRecogida = ((Aplicacion.Controls.UCFechaAviso)(target));
            return;
            case 58:
            this.dteFechaLimiteEntrega = ((Aplicacion.Controls.UCFechaAviso)(target));
            return;
            case 59:
            this.dteFechaEntregaConcreta = ((Aplicacion.Controls.UCFechaAviso)(target));
            return;
            case 60:
            this.lngDiasEntrega = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 61:
            this.txtHorarioEntrega = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 62:
            this.UCDestinatario = ((Aplicacion.Controls.UCPersona)(target));
            return;
            case 63:
            this.btnNuevaDireccionDestinatario = ((System.Windows.Controls.Button)(target));
            
            #line 211 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.btnNuevaDireccionDestinatario.Click += new System.Windows.RoutedEventHandler(this.btnNuevaDireccionDestinatario_Click);
            
            #line default
            #line hidden
            return;
            case 64:
            this.cboDireccionDestinatario = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 65:
            this.txtCaedestinatario = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 66:
            this.dblPesoBruto = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 67:
            this.dblPesoBrutoArc = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 68:
            this.dblPesoNeto = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 69:
            this.dblContenidoNeto = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 70:
            this.cboIncoterm = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 71:
            this.txtDescIncotermExtension = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 72:
            this.lngTotalPales = ((Infragistics.Controls.Editors.XamNumericInput)(target));
            return;
            case 73:
            this.lngTotalBultos = ((Infragistics.Controls.Editors.XamNumericInput)(target));
            return;
            case 74:
            this.txtNumeroMCS = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 75:
            this.dblTotalCantidad = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 76:
            this.txtContenedores = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 77:
            this.txtPrecintos = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 78:
            this.txtRefAlternativa = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 79:
            this.GridObsFact = ((System.Windows.Controls.Grid)(target));
            return;
            case 80:
            this.label1 = ((System.Windows.Controls.Label)(target));
            return;
            case 81:
            this.txtNotasFactura = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 82:
            this.GridObsInt = ((System.Windows.Controls.Grid)(target));
            return;
            case 83:
            this.label2 = ((System.Windows.Controls.Label)(target));
            return;
            case 84:
            this.txtNotasInternas = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 85:
            this.paneCabeceraFito = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 86:
            this.txtCodigoROPO = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 87:
            this.txtFechaCaducidadCodigoRopo = ((Infragistics.Windows.Editors.XamDateTimeEditor)(target));
            return;
            case 88:
            this.txtNumCarnetAplicador = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 89:
            this.txtDNIPropietarioCarnetAplicador = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 90:
            this.txtIdentificacion_clienteFito = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 91:
            this.txtNombre_clienteFito = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 92:
            this.txtDireccion_completaFito = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 93:
            this.txtMunicipioFito = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 94:
            this.txtCodigo_postalFito = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 95:
            this.txtPaisFito = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 96:
            this.txtDireccion = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 97:
            this.txtEmail = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 98:
            this.paneDevolucion = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 99:
            this.cboMotivoDevolucion = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 100:
            this.txtDevDescripcion = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 101:
            this.paneTotalFactura = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 102:
            this.dblTotalFactura = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 103:
            this.dblTotalPagar = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 104:
            this.paneVencimientos = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 105:
            this.DataGridVencimientos = ((Aplicacion.Controls.XamDataGridExtension)(target));
            return;
            case 106:
            this.paneFacturasAnticipadas = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 107:
            this.DataGridFacturasAnticipadas = ((Aplicacion.Controls.XamDataGridExtension)(target));
            return;
            case 108:
            this.paneFormasDePago = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 109:
            this.cboFormaPagoSubTabla = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 110:
            this.dblImporteFormaPago = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 111:
            this.btnAñadirFormaPago = ((System.Windows.Controls.Button)(target));
            
            #line 309 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.btnAñadirFormaPago.Click += new System.Windows.RoutedEventHandler(this.btnAñadirFormaPago_Click);
            
            #line default
            #line hidden
            return;
            case 112:
            this.DataGridFormasPago = ((Aplicacion.Controls.XamDataGridExtension)(target));
            return;
            case 113:
            this.paneTotalesIva = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 114:
            this.DataGridIvas = ((Aplicacion.Controls.XamDataGridExtension)(target));
            return;
            case 115:
            this.paneOtrosImpuestos = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 116:
            this.DataGridImpuestosBase = ((Aplicacion.Controls.XamDataGridExtension)(target));
            return;
            case 117:
            this.paneGridLinea = ((Infragistics.Windows.DockManager.SplitPane)(target));
            return;
            case 118:
            this.panelLineaArticulo = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 119:
            this.btnLineaTexto = ((System.Windows.Controls.Button)(target));
            
            #line 330 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.btnLineaTexto.Click += new System.Windows.RoutedEventHandler(this.BtnLineaTexto_Click);
            
            #line default
            #line hidden
            return;
            case 120:
            this.txtInfReparto = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 121:
            this.uCArticuloDescripcion1 = ((Aplicacion.Controls.UCArticuloDescripcion)(target));
            return;
            case 122:
            this.dblBultos = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 333 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblBultos.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblBultos_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 123:
            this.dblCantidad = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 334 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblCantidad.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblCantidad_LostKeyboardFocus);
            
            #line default
            #line hidden
            
            #line 334 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblCantidad.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<object>(this.dblCantidad_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 124:
            this.dblPrecioBruto = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 335 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblPrecioBruto.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblPrecioBruto_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 125:
            this.chkPromocion = ((System.Windows.Controls.CheckBox)(target));
            
            #line 336 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.chkPromocion.Checked += new System.Windows.RoutedEventHandler(this.chkPromocion_Checked);
            
            #line default
            #line hidden
            return;
            case 126:
            this.dblPVP = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 337 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblPVP.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblPVP_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 127:
            this.dblImporteBruto = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 338 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblImporteBruto.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblImporteBruto_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 128:
            this.dblImporteNeto = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 339 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblImporteNeto.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblImporteNeto_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 129:
            this.dblPesoNetoLinea = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 130:
            this.dblPesoBrutoLinea = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 131:
            this.cboIva = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 132:
            this.cboCuentaContableCliente = ((Aplicacion.Controls.UGMultiColum)(target));
            return;
            case 133:
            this.stackExpediente = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 134:
            this.UCExpediente = ((Aplicacion.Controls.UCExpediente)(target));
            return;
            case 135:
            this.stackCantidad2Precio2 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 136:
            this.dblPrecio2 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 137:
            this.dblCantidad2 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 138:
            this.txtObservaciones = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 139:
            this.txtObservaciones_internas = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            
            #line 351 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.txtObservaciones_internas.KeyDown += new System.Windows.Input.KeyEventHandler(this.txtObservaciones_KeyDown);
            
            #line default
            #line hidden
            return;
            case 140:
            this.paneLotes = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 141:
            this.gridLotes = ((System.Windows.Controls.Grid)(target));
            return;
            case 142:
            this.UCAlmacen = ((Aplicacion.Controls.UCAlmacenDescripcion)(target));
            return;
            case 143:
            this.btnConsultaLotes = ((System.Windows.Controls.Button)(target));
            
            #line 360 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.btnConsultaLotes.Click += new System.Windows.RoutedEventHandler(this.btnConsultaLotes_Click);
            
            #line default
            #line hidden
            return;
            case 144:
            this.txtLote = ((Aplicacion.Controls.UGLoteEditor)(target));
            return;
            case 145:
            this.txtLoteEtiqueta = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 146:
            this.dblCantidadLote = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 147:
            this.btnAñadirLote = ((System.Windows.Controls.Button)(target));
            
            #line 364 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.btnAñadirLote.Click += new System.Windows.RoutedEventHandler(this.btnAñadirLote_Click);
            
            #line default
            #line hidden
            
            #line 364 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.btnAñadirLote.KeyDown += new System.Windows.Input.KeyEventHandler(this.btnAñadirLote_KeyDown);
            
            #line default
            #line hidden
            return;
            case 148:
            this.DataGridLotes = ((Aplicacion.Controls.XamDataGridExtension)(target));
            return;
            case 150:
            this.paneDescuentos = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 151:
            this.GridDescuentos = ((System.Windows.Controls.Grid)(target));
            return;
            case 152:
            this.cboTipoDtoImporte1 = ((Infragistics.Windows.Editors.XamComboEditor)(target));
            
            #line 378 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.cboTipoDtoImporte1.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.cboTipoDtoImporte1_LostKeyboardFocus);
            
            #line default
            #line hidden
            
            #line 378 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.cboTipoDtoImporte1.KeyDown += new System.Windows.Input.KeyEventHandler(this.cboTipoDtoImporte1_KeyDown);
            
            #line default
            #line hidden
            return;
            case 153:
            this.dblValorDtoImporte1 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 379 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblValorDtoImporte1.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblValorDtoImporte1_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 154:
            this.dblImporteDtoImporte1 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 155:
            this.txtDescripcion_Copy = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            return;
            case 156:
            this.cboTipoDtoImporte2 = ((Infragistics.Windows.Editors.XamComboEditor)(target));
            
            #line 384 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.cboTipoDtoImporte2.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.cboTipoDtoImporte2_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 157:
            this.dblImporteDtoImporte2 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 158:
            this.txtDescripcion_Copy1 = ((Infragistics.Windows.Editors.XamTextEditor)(target));
            
            #line 386 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.txtDescripcion_Copy1.KeyDown += new System.Windows.Input.KeyEventHandler(this.txtDescripcion_Copy1_KeyDown);
            
            #line default
            #line hidden
            return;
            case 159:
            this.cboModoDtoImporte2 = ((Infragistics.Windows.Editors.XamComboEditor)(target));
            
            #line 387 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.cboModoDtoImporte2.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.cboModoDtoImporte2_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 160:
            this.dblValorDtoImporte2 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 388 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblValorDtoImporte2.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblValorDtoImporte2_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 161:
            
            #line 389 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            ((System.Windows.Controls.Label)(target)).MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.Label_MouseDoubleClick_1);
            
            #line default
            #line hidden
            return;
            case 162:
            this.dblImporteDtoEsp = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 163:
            this.dblImporteDtoPP = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 164:
            this.paneComisiones = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 165:
            this.gridComisiones = ((System.Windows.Controls.Grid)(target));
            return;
            case 166:
            this.chkComisionesManuales = ((System.Windows.Controls.CheckBox)(target));
            
            #line 400 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.chkComisionesManuales.Click += new System.Windows.RoutedEventHandler(this.chkComisionesManuales_Click);
            
            #line default
            #line hidden
            return;
            case 167:
            this.cboTipoComision = ((Infragistics.Windows.Editors.XamComboEditor)(target));
            
            #line 401 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.cboTipoComision.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.cboTipoComision_LostKeyboardFocus);
            
            #line default
            #line hidden
            
            #line 401 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.cboTipoComision.KeyDown += new System.Windows.Input.KeyEventHandler(this.cboTipoComision_KeyDown);
            
            #line default
            #line hidden
            return;
            case 168:
            this.dblValorComision1 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 402 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblValorComision1.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblValorComision1_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 169:
            this.dblImporteComision1 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 170:
            this.cboTipoComision2 = ((Infragistics.Windows.Editors.XamComboEditor)(target));
            
            #line 404 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.cboTipoComision2.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.cboTipoComision_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 171:
            this.dblValorComision2 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 405 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblValorComision2.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblValorComision2_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 172:
            this.dblImporteComision2 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 173:
            this.cboTipoComision3 = ((Infragistics.Windows.Editors.XamComboEditor)(target));
            
            #line 407 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.cboTipoComision3.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.cboTipoComision_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 174:
            this.dblValorComision3 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 408 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblValorComision3.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblValorComision1_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 175:
            this.dblImporteComision3 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 176:
            this.cboTipoComision4 = ((Infragistics.Windows.Editors.XamComboEditor)(target));
            
            #line 410 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.cboTipoComision4.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.cboTipoComision_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 177:
            this.dblValorComision4 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 411 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblValorComision4.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblValorComision1_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 178:
            this.dblImporteComision4 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 179:
            this.cboTipoComision5 = ((Infragistics.Windows.Editors.XamComboEditor)(target));
            
            #line 413 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.cboTipoComision5.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.cboTipoComision_LostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 180:
            this.dblValorComision5 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            
            #line 414 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblValorComision5.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.dblValorComision2_LostKeyboardFocus);
            
            #line default
            #line hidden
            
            #line 414 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.dblValorComision5.KeyDown += new System.Windows.Input.KeyEventHandler(this.dblValorComision2_KeyDown);
            
            #line default
            #line hidden
            return;
            case 181:
            this.dblImporteComision5 = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 182:
            this.paneRepartos = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 183:
            this.RepartosControl = ((Aplicacion.Controls.ctlRepartosMultiple)(target));
            return;
            case 184:
            this.paneLineasGrid = ((Infragistics.Windows.DockManager.ContentPane)(target));
            
            #line 430 "..\..\..\..\..\..\..\PresentacionWPF\Controles\Ventas\ctlFacturasVenta.xaml"
            this.paneLineasGrid.MouseEnter += new System.Windows.Input.MouseEventHandler(this.PaneLineasGrid_MouseEnter);
            
            #line default
            #line hidden
            return;
            case 185:
            this.gridLineaLista = ((System.Windows.Controls.Grid)(target));
            return;
            case 186:
            this.xamDataGridLineas = ((Aplicacion.Controls.XamDataGridExtension)(target));
            return;
            case 192:
            this.paneTotalesLinea = ((Infragistics.Windows.DockManager.ContentPane)(target));
            return;
            case 193:
            this.dblImporteBase = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 194:
            this.dblImporteIva = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 195:
            this.dblImporteIrpf = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 196:
            this.dblImporteRe = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 197:
            this.dblOtrosImpuestos = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 198:
            this.dblTotalLinea = ((Infragistics.Windows.Editors.XamCurrencyEditor)(target));
            return;
            case 199:
            this.BarraAnteriorSiguiente = ((Aplicacion.Controls.UCBarraAnteriorSiguiente)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
