#pragma warning disable 1591

namespace Aplicacion
{
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using Aplicacion.Interfaces;
	using GlobalesClientes;
	
	/// <summary>
	/// Interaction logic for ctlArticulos.xaml
	/// </summary>
	public partial class ctlArticulos : UserControl, Aplicacion.Interfaces.IFormDatos, IFormControlBarraPrincipal, IFormControl, Aplicacion.Interfaces.IMantenimientos, IFormControlConMasivo, IActMasiva, GlobalesClientes.IMenuAccesosDirectos, INotifyPropertyChanged, IComponentConnector, IStyleConnector
	{
		
		/// <summary>
		/// ctlArt Name Field
		/// </summary>
		
		#line 16 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.ctlArticulos ctlArt;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// GridPrincipal Name Field
		/// </summary>
		
		#line 23 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Grid GridPrincipal;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// TabGeneral Name Field
		/// </summary>
		
		#line 30 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TabControl TabGeneral;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// BusyIndicator Name Field
		/// </summary>
		
		#line 36 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Interactions.XamBusyIndicator BusyIndicator;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// GridConsulta Name Field
		/// </summary>
		
		#line 37 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Grid GridConsulta;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// BB Name Field
		/// </summary>
		
		#line 38 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.BarraBusqueda BB;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// TabControlGrids Name Field
		/// </summary>
		
		#line 42 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TabControl TabControlGrids;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// TabGridArticulosReducido Name Field
		/// </summary>
		
		#line 45 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TabItem TabGridArticulosReducido;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// DataGridArticulosReducido Name Field
		/// </summary>
		
		#line 47 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.XamDataGridExtension DataGridArticulosReducido;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// TabGridArticulos Name Field
		/// </summary>
		
		#line 55 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TabItem TabGridArticulos;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamDataGrid1 Name Field
		/// </summary>
		
		#line 57 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.XamDataGridExtension xamDataGrid1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// TabGridEAN Name Field
		/// </summary>
		
		#line 66 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TabItem TabGridEAN;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkSinEAN Name Field
		/// </summary>
		
		#line 67 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkSinEAN;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamDataGridEAN Name Field
		/// </summary>
		
		#line 68 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.XamDataGridExtension xamDataGridEAN;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// TabGridArticulosGrupos Name Field
		/// </summary>
		
		#line 81 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TabItem TabGridArticulosGrupos;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamDataGridArticulosAgrupaciones2 Name Field
		/// </summary>
		
		#line 83 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.XamDataGridExtension xamDataGridArticulosAgrupaciones2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// TabGridArticulosEstocCentro Name Field
		/// </summary>
		
		#line 93 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TabItem TabGridArticulosEstocCentro;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamDataGridArticulosEstocCentro Name Field
		/// </summary>
		
		#line 95 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.XamDataGridExtension xamDataGridArticulosEstocCentro;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// TabGridArticulosOtrosImpuestos Name Field
		/// </summary>
		
		#line 137 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TabItem TabGridArticulosOtrosImpuestos;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// DataGridArticulosOtrosImpuestos Name Field
		/// </summary>
		
		#line 138 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.XamDataGridExtension DataGridArticulosOtrosImpuestos;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// GridTab Name Field
		/// </summary>
		
		#line 157 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Grid GridTab;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// tabControl1 Name Field
		/// </summary>
		
		#line 158 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Controls.XamTabControl tabControl1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// tabItem1 Name Field
		/// </summary>
		
		#line 160 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Controls.TabItemEx tabItem1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// groupBox1 Name Field
		/// </summary>
		
		#line 189 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox groupBox1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescripcion Name Field
		/// </summary>
		
		#line 190 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor txtDescripcion;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescripcionCaja Name Field
		/// </summary>
		
		#line 204 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor txtDescripcionCaja;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// lngCodigo Name Field
		/// </summary>
		
		#line 217 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor lngCodigo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDesc_breve Name Field
		/// </summary>
		
		#line 230 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor txtDesc_breve;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboEstadoArticuloTPV Name Field
		/// </summary>
		
		#line 242 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboEstadoArticuloTPV;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboEstadoArtidculo Name Field
		/// </summary>
		
		#line 251 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboEstadoArtidculo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboTipoSeccion Name Field
		/// </summary>
		
		#line 260 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboTipoSeccion;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// lngCodigoSecundario Name Field
		/// </summary>
		
		#line 269 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor lngCodigoSecundario;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtCodigoMuestraBascula Name Field
		/// </summary>
		
		#line 278 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor txtCodigoMuestraBascula;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboEstadisticaPowerBI2 Name Field
		/// </summary>
		
		#line 287 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboEstadisticaPowerBI2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboStatus Name Field
		/// </summary>
		
		#line 296 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboStatus;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboTipoArticuloLibros Name Field
		/// </summary>
		
		#line 304 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboTipoArticuloLibros;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboSeccionObligada Name Field
		/// </summary>
		
		#line 312 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboSeccionObligada;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkArticuloCollita Name Field
		/// </summary>
		
		#line 318 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkArticuloCollita;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkArticuloCollitaUGApp Name Field
		/// </summary>
		
		#line 323 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkArticuloCollitaUGApp;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkAsignar_precio_cosecha_segun_plant_precio Name Field
		/// </summary>
		
		#line 324 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkAsignar_precio_cosecha_segun_plant_precio;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkPermitirModifDescripcionDocs Name Field
		/// </summary>
		
		#line 325 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkPermitirModifDescripcionDocs;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkArticuloLibros Name Field
		/// </summary>
		
		#line 334 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkArticuloLibros;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkArticuloDeposito Name Field
		/// </summary>
		
		#line 339 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkArticuloDeposito;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkArticuloCollita_Copy Name Field
		/// </summary>
		
		#line 341 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkArticuloCollita_Copy;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkAlbVentaConContador Name Field
		/// </summary>
		
		#line 347 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkAlbVentaConContador;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkTpvNoVenderSinEstoc Name Field
		/// </summary>
		
		#line 348 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkTpvNoVenderSinEstoc;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkSafata Name Field
		/// </summary>
		
		#line 354 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkSafata;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkSafata_no_control_e Name Field
		/// </summary>
		
		#line 356 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkSafata_no_control_e;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkEntradaWeb Name Field
		/// </summary>
		
		#line 358 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkEntradaWeb;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkNoEnviarRVC Name Field
		/// </summary>
		
		#line 359 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkNoEnviarRVC;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkHabCuadernoCarga Name Field
		/// </summary>
		
		#line 364 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkHabCuadernoCarga;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkKm0 Name Field
		/// </summary>
		
		#line 366 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkKm0;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// label1 Name Field
		/// </summary>
		
		#line 372 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Label label1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboClasificacionEco Name Field
		/// </summary>
		
		#line 373 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboClasificacionEco;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// lngNumDecimales Name Field
		/// </summary>
		
		#line 384 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor lngNumDecimales;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboTipoFormato Name Field
		/// </summary>
		
		#line 393 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboTipoFormato;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// groupBoxSap Name Field
		/// </summary>
		
		#line 402 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox groupBoxSap;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkSAP Name Field
		/// </summary>
		
		#line 403 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkSAP;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescSAP Name Field
		/// </summary>
		
		#line 408 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor txtDescSAP;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// groupBox6 Name Field
		/// </summary>
		
		#line 422 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox groupBox6;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboSeleccionLotes Name Field
		/// </summary>
		
		#line 423 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboSeleccionLotes;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboOpcionesSeleccionLotes Name Field
		/// </summary>
		
		#line 428 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboOpcionesSeleccionLotes;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpSellosDo Name Field
		/// </summary>
		
		#line 435 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpSellosDo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboDo Name Field
		/// </summary>
		
		#line 436 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboDo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkSelloDo Name Field
		/// </summary>
		
		#line 447 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkSelloDo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// ColClasificacionCalidad Name Field
		/// </summary>
		
		#line 455 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor ColClasificacionCalidad;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// groupDatosHabituales Name Field
		/// </summary>
		
		#line 468 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox groupDatosHabituales;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboProvisionamientoHabitual Name Field
		/// </summary>
		
		#line 469 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboProvisionamientoHabitual;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// ucProveedorHabitual Name Field
		/// </summary>
		
		#line 474 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UCPersona ucProveedorHabitual;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboTipoEstoc Name Field
		/// </summary>
		
		#line 478 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboTipoEstoc;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtRefProvHabitual Name Field
		/// </summary>
		
		#line 483 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor txtRefProvHabitual;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// ucClienteHabitual Name Field
		/// </summary>
		
		#line 493 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UCPersona ucClienteHabitual;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpNotas Name Field
		/// </summary>
		
		#line 498 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpNotas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtNotas Name Field
		/// </summary>
		
		#line 499 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor txtNotas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpNotasInternas Name Field
		/// </summary>
		
		#line 513 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpNotasInternas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtNotasInternas Name Field
		/// </summary>
		
		#line 514 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor txtNotasInternas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpTextoAlbFac Name Field
		/// </summary>
		
		#line 528 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpTextoAlbFac;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtTextoAlbFactura Name Field
		/// </summary>
		
		#line 529 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor txtTextoAlbFactura;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grupoFechas Name Field
		/// </summary>
		
		#line 545 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grupoFechas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// FechaBaja Name Field
		/// </summary>
		
		#line 546 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput FechaBaja;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// FechaAlta Name Field
		/// </summary>
		
		#line 556 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput FechaAlta;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grupoPI Name Field
		/// </summary>
		
		#line 572 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grupoPI;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtePI1 Name Field
		/// </summary>
		
		#line 573 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamMaskedEditor dtePI1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtePI2 Name Field
		/// </summary>
		
		#line 580 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamMaskedEditor dtePI2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtePI3 Name Field
		/// </summary>
		
		#line 587 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamMaskedEditor dtePI3;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtePIF1 Name Field
		/// </summary>
		
		#line 594 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamMaskedEditor dtePIF1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtePIF2 Name Field
		/// </summary>
		
		#line 601 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamMaskedEditor dtePIF2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtePIF3 Name Field
		/// </summary>
		
		#line 608 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamMaskedEditor dtePIF3;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// groupBoxSeleccionLotesTPV Name Field
		/// </summary>
		
		#line 615 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox groupBoxSeleccionLotesTPV;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboSeleccionLotesTPV Name Field
		/// </summary>
		
		#line 616 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboSeleccionLotesTPV;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboOpcionesSeleccionLotesTPV Name Field
		/// </summary>
		
		#line 620 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboOpcionesSeleccionLotesTPV;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// groupBoxSeleccionLotesCompras Name Field
		/// </summary>
		
		#line 623 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox groupBoxSeleccionLotesCompras;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboSeleccionLotesCompras Name Field
		/// </summary>
		
		#line 624 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboSeleccionLotesCompras;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// groupBoxLoteporDefecto Name Field
		/// </summary>
		
		#line 631 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox groupBoxLoteporDefecto;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtLotePorDefecto Name Field
		/// </summary>
		
		#line 632 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGLoteEditor txtLotePorDefecto;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpImagen Name Field
		/// </summary>
		
		#line 640 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpImagen;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// button1 Name Field
		/// </summary>
		
		#line 641 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Button button1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// btnLogoPequeñoGuardar Name Field
		/// </summary>
		
		#line 642 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Button btnLogoPequeñoGuardar;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// btnBorrarImagenLogo Name Field
		/// </summary>
		
		#line 643 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Button btnBorrarImagenLogo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// image1 Name Field
		/// </summary>
		
		#line 645 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Image image1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// groupBoxCodigosBarras Name Field
		/// </summary>
		
		#line 648 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox groupBoxCodigosBarras;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtCodigoBarras Name Field
		/// </summary>
		
		#line 651 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor txtCodigoBarras;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtCodigoBarrasCantidad Name Field
		/// </summary>
		
		#line 661 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor txtCodigoBarrasCantidad;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboSeleccionTipoCodigo Name Field
		/// </summary>
		
		#line 670 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboSeleccionTipoCodigo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// btnAddCodigoBarras Name Field
		/// </summary>
		
		#line 672 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Button btnAddCodigoBarras;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// lvCodigosBarras Name Field
		/// </summary>
		
		#line 678 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.ListView lvCodigosBarras;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// tabPrincipal2 Name Field
		/// </summary>
		
		#line 690 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Controls.TabItemEx tabPrincipal2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpDocumentosConfiguracion Name Field
		/// </summary>
		
		#line 719 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpDocumentosConfiguracion;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// UCArticuloAgrupacionDocumentos Name Field
		/// </summary>
		
		#line 720 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UCArticuloDescripcion UCArticuloAgrupacionDocumentos;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// ucArticuloAceiteAutoconsumo Name Field
		/// </summary>
		
		#line 729 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UCArticuloDescripcion ucArticuloAceiteAutoconsumo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboGrupoIvaAutoConsumo Name Field
		/// </summary>
		
		#line 734 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboGrupoIvaAutoConsumo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// UCArticuloReferenciaCoste Name Field
		/// </summary>
		
		#line 741 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UCArticuloDescripcion UCArticuloReferenciaCoste;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboTipoPistacho Name Field
		/// </summary>
		
		#line 750 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboTipoPistacho;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboUnidadesVenta Name Field
		/// </summary>
		
		#line 759 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboUnidadesVenta;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboTipoRecuperacionPrecio Name Field
		/// </summary>
		
		#line 768 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboTipoRecuperacionPrecio;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblConstanteTransformacion Name Field
		/// </summary>
		
		#line 777 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor dblConstanteTransformacion;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblGradoAlcoholico Name Field
		/// </summary>
		
		#line 780 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblGradoAlcoholico;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboColor Name Field
		/// </summary>
		
		#line 789 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboColor;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// ColVariosTipoMosto Name Field
		/// </summary>
		
		#line 798 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor ColVariosTipoMosto;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// colorReferencia Name Field
		/// </summary>
		
		#line 807 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Microsoft.Windows.Controls.ColorPicker colorReferencia;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboMarcas Name Field
		/// </summary>
		
		#line 816 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboMarcas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboClaveProducto Name Field
		/// </summary>
		
		#line 822 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboClaveProducto;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboEpigrafeProducto Name Field
		/// </summary>
		
		#line 831 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboEpigrafeProducto;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboLibro Name Field
		/// </summary>
		
		#line 840 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboLibro;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboSeriePedVenta Name Field
		/// </summary>
		
		#line 849 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboSeriePedVenta;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboTipo_gas Name Field
		/// </summary>
		
		#line 855 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.ComboBox cboTipo_gas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblCantidad_gas Name Field
		/// </summary>
		
		#line 856 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblCantidad_gas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// groupBox4 Name Field
		/// </summary>
		
		#line 862 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox groupBox4;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkArticulo_kit Name Field
		/// </summary>
		
		#line 865 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkArticulo_kit;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkArticulo_Composicion Name Field
		/// </summary>
		
		#line 866 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkArticulo_Composicion;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// GridArticuloKit Name Field
		/// </summary>
		
		#line 873 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Grid GridArticuloKit;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// UCArticulo Name Field
		/// </summary>
		
		#line 874 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UCArticuloDescripcion UCArticulo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblUnidadesKit Name Field
		/// </summary>
		
		#line 877 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblUnidadesKit;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblPorcentajeComposicion Name Field
		/// </summary>
		
		#line 887 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblPorcentajeComposicion;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblPrecioDesglose Name Field
		/// </summary>
		
		#line 897 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblPrecioDesglose;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// btnAñadirArticuloKit Name Field
		/// </summary>
		
		#line 900 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Button btnAñadirArticuloKit;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkNoPrintComp Name Field
		/// </summary>
		
		#line 908 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkNoPrintComp;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkNoPrintCantPrecioComp Name Field
		/// </summary>
		
		#line 909 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkNoPrintCantPrecioComp;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkPrecioDesglose Name Field
		/// </summary>
		
		#line 910 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkPrecioDesglose;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkPrecioDesgloseFijo Name Field
		/// </summary>
		
		#line 911 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkPrecioDesgloseFijo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// DataGridArticulosKits Name Field
		/// </summary>
		
		#line 927 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.XamDataGridExtension DataGridArticulosKits;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtFitoRegistro Name Field
		/// </summary>
		
		#line 948 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor txtFitoRegistro;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboRegistroFitoSanitario Name Field
		/// </summary>
		
		#line 958 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboRegistroFitoSanitario;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblPorcent_nitrogeno Name Field
		/// </summary>
		
		#line 975 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblPorcent_nitrogeno;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// ColReto_categoria_transporte_adr Name Field
		/// </summary>
		
		#line 987 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor ColReto_categoria_transporte_adr;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtReto_carga_maxima_vehiculo Name Field
		/// </summary>
		
		#line 992 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor txtReto_carga_maxima_vehiculo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtReto_codigo_UN Name Field
		/// </summary>
		
		#line 998 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor txtReto_codigo_UN;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// ColReto_grupo_embalaje Name Field
		/// </summary>
		
		#line 1008 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor ColReto_grupo_embalaje;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dboCantidad1136 Name Field
		/// </summary>
		
		#line 1011 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor dboCantidad1136;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// TabProduccion Name Field
		/// </summary>
		
		#line 1017 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Controls.TabItemEx TabProduccion;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// groupBox8 Name Field
		/// </summary>
		
		#line 1051 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox groupBox8;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboAlmacenEntradas Name Field
		/// </summary>
		
		#line 1056 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboAlmacenEntradas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboUnidadSalida Name Field
		/// </summary>
		
		#line 1066 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboUnidadSalida;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamNumericInput1 Name Field
		/// </summary>
		
		#line 1069 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor xamNumericInput1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamNumericInput2 Name Field
		/// </summary>
		
		#line 1074 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor xamNumericInput2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblCantidadPorBulto Name Field
		/// </summary>
		
		#line 1079 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor dblCantidadPorBulto;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamComboEditor1 Name Field
		/// </summary>
		
		#line 1084 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor xamComboEditor1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblCantidadPorBulto_Copy Name Field
		/// </summary>
		
		#line 1087 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor dblCantidadPorBulto_Copy;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblCantidadPorBulto_Copy1 Name Field
		/// </summary>
		
		#line 1096 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor dblCantidadPorBulto_Copy1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblCantidadPorBulto_Copy2 Name Field
		/// </summary>
		
		#line 1101 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor dblCantidadPorBulto_Copy2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblDesviacion Name Field
		/// </summary>
		
		#line 1106 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor dblDesviacion;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtePesoBrutoDesdeEscandalloRecalculado Name Field
		/// </summary>
		
		#line 1109 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput dtePesoBrutoDesdeEscandalloRecalculado;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtePesoBruto Name Field
		/// </summary>
		
		#line 1125 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor dtePesoBruto;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamComboEditor Name Field
		/// </summary>
		
		#line 1128 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor xamComboEditor;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// UCEnvase Name Field
		/// </summary>
		
		#line 1143 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UCArticuloDescripcion UCEnvase;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboUnidadDosis Name Field
		/// </summary>
		
		#line 1148 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboUnidadDosis;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dboCajasPorPalet Name Field
		/// </summary>
		
		#line 1166 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor dboCajasPorPalet;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblPcMermasOps Name Field
		/// </summary>
		
		#line 1169 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamCurrencyEditor dblPcMermasOps;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboCentro Name Field
		/// </summary>
		
		#line 1188 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboCentro;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// lngUnidadesOptimasProd Name Field
		/// </summary>
		
		#line 1196 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor lngUnidadesOptimasProd;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// lngDiasBloqueoUtilizacion Name Field
		/// </summary>
		
		#line 1202 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor lngDiasBloqueoUtilizacion;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboSeriesCopagesDesdeCosechas Name Field
		/// </summary>
		
		#line 1210 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboSeriesCopagesDesdeCosechas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpSelLotesProd Name Field
		/// </summary>
		
		#line 1218 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpSelLotesProd;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboRedondeo Name Field
		/// </summary>
		
		#line 1219 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboRedondeo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboSeleccionLotesProd Name Field
		/// </summary>
		
		#line 1227 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboSeleccionLotesProd;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboOpcionesSeleccionLotesProd Name Field
		/// </summary>
		
		#line 1231 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboOpcionesSeleccionLotesProd;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpTipologia Name Field
		/// </summary>
		
		#line 1234 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpTipologia;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboTipologiaArticulo Name Field
		/// </summary>
		
		#line 1235 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboTipologiaArticulo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboClasificacionCoste Name Field
		/// </summary>
		
		#line 1243 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboClasificacionCoste;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblCosteProduccion Name Field
		/// </summary>
		
		#line 1249 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamCurrencyEditor dblCosteProduccion;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboFormatoFrutaSeca Name Field
		/// </summary>
		
		#line 1257 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboFormatoFrutaSeca;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpCaducidad Name Field
		/// </summary>
		
		#line 1270 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpCaducidad;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDiasCaducidad Name Field
		/// </summary>
		
		#line 1272 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor txtDiasCaducidad;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDiasConsumo Name Field
		/// </summary>
		
		#line 1275 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor txtDiasConsumo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkNoImprimirCadDocs Name Field
		/// </summary>
		
		#line 1278 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkNoImprimirCadDocs;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpVarios Name Field
		/// </summary>
		
		#line 1281 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpVarios;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboUnidadesCNetaCorregida Name Field
		/// </summary>
		
		#line 1292 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboUnidadesCNetaCorregida;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboTipoPaletEdi Name Field
		/// </summary>
		
		#line 1302 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboTipoPaletEdi;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grupControlValidacionesProd Name Field
		/// </summary>
		
		#line 1312 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grupControlValidacionesProd;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblPcDesPermProd Name Field
		/// </summary>
		
		#line 1313 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamCurrencyEditor dblPcDesPermProd;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblPcDesPermProdInferior Name Field
		/// </summary>
		
		#line 1318 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamCurrencyEditor dblPcDesPermProdInferior;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// tabDatosPorCentro Name Field
		/// </summary>
		
		#line 1327 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Controls.TabItemEx tabDatosPorCentro;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// DataGridDatosPorCentro Name Field
		/// </summary>
		
		#line 1332 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.XamDataGridExtension DataGridDatosPorCentro;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboCentroAux Name Field
		/// </summary>
		
		#line 1387 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboCentroAux;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblEstocMinimo Name Field
		/// </summary>
		
		#line 1390 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor dblEstocMinimo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblEstocMaximo Name Field
		/// </summary>
		
		#line 1393 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor dblEstocMaximo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboAlmacenHabitual Name Field
		/// </summary>
		
		#line 1396 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboAlmacenHabitual;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblCosteMinimo Name Field
		/// </summary>
		
		#line 1399 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor dblCosteMinimo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblCosteMaximo Name Field
		/// </summary>
		
		#line 1402 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor dblCosteMaximo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkNoPermitido Name Field
		/// </summary>
		
		#line 1405 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkNoPermitido;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// tabAgrupaciones Name Field
		/// </summary>
		
		#line 1443 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Controls.TabItemEx tabAgrupaciones;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpGrupos Name Field
		/// </summary>
		
		#line 1445 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpGrupos;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// DataGridGrupos Name Field
		/// </summary>
		
		#line 1447 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.XamDataGridExtension DataGridGrupos;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// button3 Name Field
		/// </summary>
		
		#line 1455 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Button button3;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboGrupoArticulo Name Field
		/// </summary>
		
		#line 1456 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboGrupoArticulo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkGrupoHabitual Name Field
		/// </summary>
		
		#line 1457 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkGrupoHabitual;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpGruposContables Name Field
		/// </summary>
		
		#line 1465 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpGruposContables;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// DataGridGruposContables Name Field
		/// </summary>
		
		#line 1467 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.XamDataGridExtension DataGridGruposContables;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// btnGuardarGrupoContable Name Field
		/// </summary>
		
		#line 1475 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Button btnGuardarGrupoContable;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboGrupoContableArticulo Name Field
		/// </summary>
		
		#line 1476 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboGrupoContableArticulo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// tabDatosEconomicos Name Field
		/// </summary>
		
		#line 1619 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Controls.TabItemEx tabDatosEconomicos;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// groupBox3 Name Field
		/// </summary>
		
		#line 1622 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox groupBox3;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// lngUnidadesImpuestos Name Field
		/// </summary>
		
		#line 1627 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor lngUnidadesImpuestos;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// btnAñadirImpuesto Name Field
		/// </summary>
		
		#line 1633 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Button btnAñadirImpuesto;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// listBox1 Name Field
		/// </summary>
		
		#line 1638 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.ListView listBox1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboImpuesto Name Field
		/// </summary>
		
		#line 1643 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboImpuesto;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboGrupoIvaCompra Name Field
		/// </summary>
		
		#line 1651 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboGrupoIvaCompra;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboGrupoIvaVenta Name Field
		/// </summary>
		
		#line 1660 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboGrupoIvaVenta;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpEconomicosVarios Name Field
		/// </summary>
		
		#line 1669 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpEconomicosVarios;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboCodigosArancelarios Name Field
		/// </summary>
		
		#line 1680 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboCodigosArancelarios;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// lngDecimalesPVP Name Field
		/// </summary>
		
		#line 1683 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamNumericEditor lngDecimalesPVP;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// ucArticuloAgrupCalculoPrimas Name Field
		/// </summary>
		
		#line 1689 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UCArticuloDescripcion ucArticuloAgrupCalculoPrimas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboTipoPrecioSobreCantidadLiq Name Field
		/// </summary>
		
		#line 1692 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamComboEditor cboTipoPrecioSobreCantidadLiq;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpEmcs Name Field
		/// </summary>
		
		#line 1702 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpEmcs;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// chkMarcadorEmcsObligatorio Name Field
		/// </summary>
		
		#line 1703 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.CheckBox chkMarcadorEmcsObligatorio;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// groupBox7 Name Field
		/// </summary>
		
		#line 1715 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox groupBox7;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboCuentaCompras Name Field
		/// </summary>
		
		#line 1722 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboCuentaCompras;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboCuentaVentas Name Field
		/// </summary>
		
		#line 1734 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboCuentaVentas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboCuentaDevolucionesVentas Name Field
		/// </summary>
		
		#line 1743 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboCuentaDevolucionesVentas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboCuentaDevolucionesCompras Name Field
		/// </summary>
		
		#line 1752 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboCuentaDevolucionesCompras;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboCuentaActivo Name Field
		/// </summary>
		
		#line 1760 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboCuentaActivo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboCuentaAmort Name Field
		/// </summary>
		
		#line 1769 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboCuentaAmort;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboCuentaDeterioro Name Field
		/// </summary>
		
		#line 1775 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboCuentaDeterioro;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboCuentaExistencias Name Field
		/// </summary>
		
		#line 1790 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboCuentaExistencias;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboCuentaVarExistencias Name Field
		/// </summary>
		
		#line 1793 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboCuentaVarExistencias;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// groupBox70 Name Field
		/// </summary>
		
		#line 1808 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox groupBox70;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboGrupoDtoCompras Name Field
		/// </summary>
		
		#line 1812 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboGrupoDtoCompras;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboGrupoDtoVentas Name Field
		/// </summary>
		
		#line 1820 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboGrupoDtoVentas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// groupBoxComisiones Name Field
		/// </summary>
		
		#line 1829 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox groupBoxComisiones;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboGrupoComisionesCompras Name Field
		/// </summary>
		
		#line 1831 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboGrupoComisionesCompras;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboGrupoComisionesVentas Name Field
		/// </summary>
		
		#line 1838 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboGrupoComisionesVentas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// tabTarifas Name Field
		/// </summary>
		
		#line 1856 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Controls.TabItemEx tabTarifas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// groupBox5 Name Field
		/// </summary>
		
		#line 1857 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox groupBox5;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa1 Name Field
		/// </summary>
		
		#line 1861 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa2 Name Field
		/// </summary>
		
		#line 1869 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa3 Name Field
		/// </summary>
		
		#line 1877 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa3;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa4 Name Field
		/// </summary>
		
		#line 1885 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa4;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa5 Name Field
		/// </summary>
		
		#line 1893 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa5;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa6 Name Field
		/// </summary>
		
		#line 1901 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa6;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa7 Name Field
		/// </summary>
		
		#line 1909 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa7;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa8 Name Field
		/// </summary>
		
		#line 1917 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa8;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa9 Name Field
		/// </summary>
		
		#line 1925 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa9;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa10 Name Field
		/// </summary>
		
		#line 1933 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa10;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamDateTimeInput3 Name Field
		/// </summary>
		
		#line 1937 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput xamDateTimeInput3;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamDateTimeInput4 Name Field
		/// </summary>
		
		#line 1943 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput xamDateTimeInput4;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamDateTimeInput5 Name Field
		/// </summary>
		
		#line 1949 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput xamDateTimeInput5;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamDateTimeInput6 Name Field
		/// </summary>
		
		#line 1955 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput xamDateTimeInput6;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamDateTimeInput7 Name Field
		/// </summary>
		
		#line 1961 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput xamDateTimeInput7;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamDateTimeInput8 Name Field
		/// </summary>
		
		#line 1967 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput xamDateTimeInput8;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamDateTimeInput9 Name Field
		/// </summary>
		
		#line 1973 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput xamDateTimeInput9;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamDateTimeInput10 Name Field
		/// </summary>
		
		#line 1979 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput xamDateTimeInput10;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamDateTimeInput11 Name Field
		/// </summary>
		
		#line 1985 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput xamDateTimeInput11;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamDateTimeInput2 Name Field
		/// </summary>
		
		#line 1989 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput xamDateTimeInput2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa1 Name Field
		/// </summary>
		
		#line 1993 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa2 Name Field
		/// </summary>
		
		#line 1999 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa3 Name Field
		/// </summary>
		
		#line 2005 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa3;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa4 Name Field
		/// </summary>
		
		#line 2011 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa4;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa5 Name Field
		/// </summary>
		
		#line 2017 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa5;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa6 Name Field
		/// </summary>
		
		#line 2023 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa6;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa7 Name Field
		/// </summary>
		
		#line 2029 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa7;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa8 Name Field
		/// </summary>
		
		#line 2035 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa8;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa9 Name Field
		/// </summary>
		
		#line 2041 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa9;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa10 Name Field
		/// </summary>
		
		#line 2047 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa10;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior1 Name Field
		/// </summary>
		
		#line 2053 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior2 Name Field
		/// </summary>
		
		#line 2056 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior3 Name Field
		/// </summary>
		
		#line 2059 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior3;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior4 Name Field
		/// </summary>
		
		#line 2062 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior4;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior5 Name Field
		/// </summary>
		
		#line 2065 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior5;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior6 Name Field
		/// </summary>
		
		#line 2068 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior6;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior7 Name Field
		/// </summary>
		
		#line 2071 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior7;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior8 Name Field
		/// </summary>
		
		#line 2074 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior8;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior9 Name Field
		/// </summary>
		
		#line 2077 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior9;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior10 Name Field
		/// </summary>
		
		#line 2080 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior10;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboTipoRecuperacionPrecioVentas Name Field
		/// </summary>
		
		#line 2084 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboTipoRecuperacionPrecioVentas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// btnLimpiarTarifaVenta Name Field
		/// </summary>
		
		#line 2088 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Button btnLimpiarTarifaVenta;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa1 Name Field
		/// </summary>
		
		#line 2094 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa2 Name Field
		/// </summary>
		
		#line 2100 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa3 Name Field
		/// </summary>
		
		#line 2106 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa3;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa4 Name Field
		/// </summary>
		
		#line 2112 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa4;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa5 Name Field
		/// </summary>
		
		#line 2118 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa5;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa6 Name Field
		/// </summary>
		
		#line 2124 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa6;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa7 Name Field
		/// </summary>
		
		#line 2130 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa7;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa8 Name Field
		/// </summary>
		
		#line 2136 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa8;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa9 Name Field
		/// </summary>
		
		#line 2142 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa9;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa10 Name Field
		/// </summary>
		
		#line 2148 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa10;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto1 Name Field
		/// </summary>
		
		#line 2154 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto2 Name Field
		/// </summary>
		
		#line 2160 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto3 Name Field
		/// </summary>
		
		#line 2166 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto3;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto4 Name Field
		/// </summary>
		
		#line 2172 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto4;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto5 Name Field
		/// </summary>
		
		#line 2178 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto5;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto6 Name Field
		/// </summary>
		
		#line 2184 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto6;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto7 Name Field
		/// </summary>
		
		#line 2190 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto7;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto8 Name Field
		/// </summary>
		
		#line 2196 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto8;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto9 Name Field
		/// </summary>
		
		#line 2202 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto9;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto10 Name Field
		/// </summary>
		
		#line 2208 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto10;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa11 Name Field
		/// </summary>
		
		#line 2214 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa11;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa12 Name Field
		/// </summary>
		
		#line 2225 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa12;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa13 Name Field
		/// </summary>
		
		#line 2236 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa13;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa14 Name Field
		/// </summary>
		
		#line 2247 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa14;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa15 Name Field
		/// </summary>
		
		#line 2258 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa15;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa16 Name Field
		/// </summary>
		
		#line 2269 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa16;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa17 Name Field
		/// </summary>
		
		#line 2280 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa17;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa18 Name Field
		/// </summary>
		
		#line 2291 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa18;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa19 Name Field
		/// </summary>
		
		#line 2302 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa19;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifa20 Name Field
		/// </summary>
		
		#line 2313 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifa20;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtefechaActTarifa11 Name Field
		/// </summary>
		
		#line 2330 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput dtefechaActTarifa11;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtefechaActTarifa12 Name Field
		/// </summary>
		
		#line 2337 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput dtefechaActTarifa12;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtefechaActTarifa13 Name Field
		/// </summary>
		
		#line 2344 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput dtefechaActTarifa13;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtefechaActTarifa14 Name Field
		/// </summary>
		
		#line 2351 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput dtefechaActTarifa14;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtefechaActTarifa15 Name Field
		/// </summary>
		
		#line 2358 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput dtefechaActTarifa15;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtefechaActTarifa16 Name Field
		/// </summary>
		
		#line 2365 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput dtefechaActTarifa16;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtefechaActTarifa17 Name Field
		/// </summary>
		
		#line 2372 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput dtefechaActTarifa17;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtefechaActTarifa18 Name Field
		/// </summary>
		
		#line 2379 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput dtefechaActTarifa18;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtefechaActTarifa19 Name Field
		/// </summary>
		
		#line 2386 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput dtefechaActTarifa19;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dtefechaActTarifa20 Name Field
		/// </summary>
		
		#line 2393 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput dtefechaActTarifa20;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa11 Name Field
		/// </summary>
		
		#line 2401 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa11;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa12 Name Field
		/// </summary>
		
		#line 2408 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa12;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa13 Name Field
		/// </summary>
		
		#line 2415 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa13;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa14 Name Field
		/// </summary>
		
		#line 2422 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa14;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa15 Name Field
		/// </summary>
		
		#line 2429 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa15;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa16 Name Field
		/// </summary>
		
		#line 2436 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa16;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa17 Name Field
		/// </summary>
		
		#line 2443 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa17;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa18 Name Field
		/// </summary>
		
		#line 2450 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa18;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa19 Name Field
		/// </summary>
		
		#line 2457 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa19;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtDescTarifa20 Name Field
		/// </summary>
		
		#line 2464 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.TextBlock txtDescTarifa20;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa11 Name Field
		/// </summary>
		
		#line 2477 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa11;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa12 Name Field
		/// </summary>
		
		#line 2483 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa12;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa13 Name Field
		/// </summary>
		
		#line 2489 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa13;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa14 Name Field
		/// </summary>
		
		#line 2495 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa14;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa15 Name Field
		/// </summary>
		
		#line 2501 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa15;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa16 Name Field
		/// </summary>
		
		#line 2507 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa16;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa17 Name Field
		/// </summary>
		
		#line 2513 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa17;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa18 Name Field
		/// </summary>
		
		#line 2519 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa18;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa19 Name Field
		/// </summary>
		
		#line 2525 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa19;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargenCompraTarifa20 Name Field
		/// </summary>
		
		#line 2531 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargenCompraTarifa20;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto11 Name Field
		/// </summary>
		
		#line 2537 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto11;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto12 Name Field
		/// </summary>
		
		#line 2543 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto12;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto13 Name Field
		/// </summary>
		
		#line 2549 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto13;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto14 Name Field
		/// </summary>
		
		#line 2555 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto14;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto15 Name Field
		/// </summary>
		
		#line 2561 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto15;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto16 Name Field
		/// </summary>
		
		#line 2567 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto16;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto17 Name Field
		/// </summary>
		
		#line 2573 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto17;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto18 Name Field
		/// </summary>
		
		#line 2579 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto18;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto19 Name Field
		/// </summary>
		
		#line 2585 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto19;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblMargen_absoluto20 Name Field
		/// </summary>
		
		#line 2591 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblMargen_absoluto20;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior11 Name Field
		/// </summary>
		
		#line 2597 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior11;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior12 Name Field
		/// </summary>
		
		#line 2600 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior12;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior13 Name Field
		/// </summary>
		
		#line 2603 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior13;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior14 Name Field
		/// </summary>
		
		#line 2606 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior14;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior15 Name Field
		/// </summary>
		
		#line 2609 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior15;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior16 Name Field
		/// </summary>
		
		#line 2612 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior16;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior17 Name Field
		/// </summary>
		
		#line 2615 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior17;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior18 Name Field
		/// </summary>
		
		#line 2618 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior18;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior19 Name Field
		/// </summary>
		
		#line 2621 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior19;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAnterior20 Name Field
		/// </summary>
		
		#line 2624 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAnterior20;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpTarifasCompras Name Field
		/// </summary>
		
		#line 2629 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpTarifasCompras;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaCompras1 Name Field
		/// </summary>
		
		#line 2630 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaCompras1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaComprasAnterior1 Name Field
		/// </summary>
		
		#line 2634 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaComprasAnterior1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaCompras2 Name Field
		/// </summary>
		
		#line 2640 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaCompras2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboDOVariedad Name Field
		/// </summary>
		
		#line 2643 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboDOVariedad;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaComprasAnterior2 Name Field
		/// </summary>
		
		#line 2645 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaComprasAnterior2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboDOVariedad_Copy Name Field
		/// </summary>
		
		#line 2648 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboDOVariedad_Copy;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpTarifasAutoconsumo Name Field
		/// </summary>
		
		#line 2656 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpTarifasAutoconsumo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAutoconumo1 Name Field
		/// </summary>
		
		#line 2659 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAutoconumo1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAutoconsumoExcedidos1 Name Field
		/// </summary>
		
		#line 2663 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAutoconsumoExcedidos1;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAutoconumo2 Name Field
		/// </summary>
		
		#line 2668 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAutoconumo2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblTarifaAutoconsumoExcedidos2 Name Field
		/// </summary>
		
		#line 2672 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblTarifaAutoconsumoExcedidos2;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// btnCalcularTarifaVenta Name Field
		/// </summary>
		
		#line 2684 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Button btnCalcularTarifaVenta;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpConsultaDatosArticulo Name Field
		/// </summary>
		
		#line 2691 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpConsultaDatosArticulo;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// btnConsultaDatos Name Field
		/// </summary>
		
		#line 2692 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Button btnConsultaDatos;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblPmp Name Field
		/// </summary>
		
		#line 2700 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblPmp;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtTipoDocUltimaCompra Name Field
		/// </summary>
		
		#line 2704 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Editors.XamTextEditor txtTipoDocUltimaCompra;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dblPrecioUltimaCompra Name Field
		/// </summary>
		
		#line 2707 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamCurrencyInput dblPrecioUltimaCompra;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// dteFechaUltimacompra Name Field
		/// </summary>
		
		#line 2710 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaUltimacompra;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grpValoracionPreciosCoste Name Field
		/// </summary>
		
		#line 2715 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.GroupBox grpValoracionPreciosCoste;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// cboTipoValoracion Name Field
		/// </summary>
		
		#line 2717 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UGMultiColum cboTipoValoracion;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// TabTags Name Field
		/// </summary>
		
		#line 2731 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Controls.TabItemEx TabTags;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// grdTags Name Field
		/// </summary>
		
		#line 2732 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Grid grdTags;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// txtTags Name Field
		/// </summary>
		
		#line 2733 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.AutoCompleteTextBox txtTags;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// btnRegenerarDescripciones Name Field
		/// </summary>
		
		#line 2737 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.Button btnRegenerarDescripciones;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamTagCloud Name Field
		/// </summary>
		
		#line 2741 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Menus.XamTagCloud xamTagCloud;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// xamTagCloudDisponibles Name Field
		/// </summary>
		
		#line 2746 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Controls.Menus.XamTagCloud xamTagCloudDisponibles;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// stackTags Name Field
		/// </summary>
		
		#line 2774 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal System.Windows.Controls.WrapPanel stackTags;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// TabDocs Name Field
		/// </summary>
		
		#line 2778 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Controls.TabItemEx TabDocs;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// tabComparativaFichasTecnicas Name Field
		/// </summary>
		
		#line 2782 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Infragistics.Windows.Controls.TabItemEx tabComparativaFichasTecnicas;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// DataGridComparativaFTs Name Field
		/// </summary>
		
		#line 2784 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.XamDataGridExtension DataGridComparativaFTs;
		
		#line default
		#line hidden
		
		
		/// <summary>
		/// BarraAnteriorSiguiente Name Field
		/// </summary>
		
		#line 2787 "..\..\..\..\Aplicacion\ctlArticulos.xaml"
		internal Aplicacion.Controls.UCBarraAnteriorSiguiente BarraAnteriorSiguiente;
		
		#line default
		#line hidden
		
		/// <summary>
		/// Flag shared with the rest of the partial class; within this document it is set to true
		/// only by the default branch of Connect, which receives every id not matched by a case.
		/// </summary>
		private bool _contentLoaded;
		
		/// <summary>
		/// Binds the named elements and their event handlers.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			// Each id stands for one element position in the markup, so the ids and the markup
			// must stay in step: adding, removing or reordering a named element changes which
			// object arrives under which number. Every case casts target directly, so an element
			// whose markup type no longer matches the field type throws InvalidCastException while
			// the control loads. Ids with no case (107, 143, 196, 208, 214 and 222 among those
			// below 404) take the default branch.
			switch (connectionId)
			{
				// Id 1 is the root control itself, stored as ctlArt so code can refer to the
				// control by that field.
				case 1:
					// The field is assigned before the three subscriptions below, because each of
					// them goes through ctlArt; swapping the order would dereference a null field.
					ctlArt = (Aplicacion.ctlArticulos)target;
					// Loaded is raised once the control is in the visual tree, so
					// UserControl_Loaded can rely on every field set by this switch; WPF can raise
					// Loaded again if the control is removed and added back, so the handler may
					// run more than once per instance.
					ctlArt.Loaded += UserControl_Loaded;
					// PreviewTextInput tunnels from the root down, so this handler sees typed
					// characters before any child editor of the screen receives them.
					ctlArt.PreviewTextInput += UserControl_PreviewTextInput;
					// PreviewKeyDown also tunnels, so UserControl_PreviewKeyDown runs before the
					// focused child handles the key; marking the event handled there would keep
					// the key from reaching that child.
					ctlArt.PreviewKeyDown += UserControl_PreviewKeyDown;
					break;
				// The outer layout grid; no handler is attached, so only code that reads the field
				// uses it.
				case 2: GridPrincipal = (System.Windows.Controls.Grid)target; break;
				// Top-level tab control holding the consultation and edit views; the class's code
				// reaches it only through this field.
				case 3: TabGeneral = (System.Windows.Controls.TabControl)target; break;
				// Busy indicator of the Infragistics interactions library, kept in a field so the
				// class can show or hide it around long operations it starts.
				case 4: BusyIndicator = (Infragistics.Controls.Interactions.XamBusyIndicator)target; break;
				// Grid that groups the search bar and the result tabs that follow as ids 6 to 20.
				case 5: GridConsulta = (System.Windows.Controls.Grid)target; break;
				// Search bar control of type BarraBusqueda; the cast fails at load time if the
				// markup element is replaced by another control type.
				case 6: BB = (Aplicacion.BarraBusqueda)target; break;
				// Tab control that switches between the several result grids listed as ids 8 to
				// 20.
				case 7:
					// The field is set first because the next line subscribes through it.
					TabControlGrids = (System.Windows.Controls.TabControl)target;
					// SelectionChanged is a routed event from Selector; since it bubbles,
					// selection changes in nested selectors inside these tabs can also reach
					// TabControlGrids_SelectionChanged, so that handler may need to check the
					// event source.
					TabControlGrids.SelectionChanged += TabControlGrids_SelectionChanged;
					break;
				// Ids 8 to 20 come in tab item and grid pairs, one pair per result view; each tab
				// item is stored so code can select or hide it, and the grid that follows is the
				// content of that tab.
				case 8: TabGridArticulosReducido = (System.Windows.Controls.TabItem)target; break;
				// Grid of the reduced article list, typed as the application's own
				// XamDataGridExtension rather than the plain Infragistics grid.
				case 9: DataGridArticulosReducido = (Aplicacion.Controls.XamDataGridExtension)target; break;
				// Tab for the full article list grid that follows.
				case 10: TabGridArticulos = (System.Windows.Controls.TabItem)target; break;
				// Full article list grid; like every grid in this switch it gets no handler here.
				case 11: xamDataGrid1 = (Aplicacion.Controls.XamDataGridExtension)target; break;
				// Tab for the EAN result view, holding the check box and grid of ids 13 and 14.
				case 12: TabGridEAN = (System.Windows.Controls.TabItem)target; break;
				// Check box inside the EAN tab; no Checked or Unchecked handler is wired here, so
				// its state only matters where the class reads chkSinEAN.
				case 13: chkSinEAN = (System.Windows.Controls.CheckBox)target; break;
				// Grid of the EAN tab.
				case 14: xamDataGridEAN = (Aplicacion.Controls.XamDataGridExtension)target; break;
				// Tab for the article group result grid.
				case 15: TabGridArticulosGrupos = (System.Windows.Controls.TabItem)target; break;
				// Group result grid; the field name ends in 2, and the class uses that exact name.
				case 16: xamDataGridArticulosAgrupaciones2 = (Aplicacion.Controls.XamDataGridExtension)target; break;
				// Tab for the per-centre stock result grid.
				case 17: TabGridArticulosEstocCentro = (System.Windows.Controls.TabItem)target; break;
				// Per-centre stock result grid.
				case 18: xamDataGridArticulosEstocCentro = (Aplicacion.Controls.XamDataGridExtension)target; break;
				// Tab for the other taxes result grid.
				case 19: TabGridArticulosOtrosImpuestos = (System.Windows.Controls.TabItem)target; break;
				// Other taxes result grid, the last of the result views connected under
				// GridConsulta.
				case 20: DataGridArticulosOtrosImpuestos = (Aplicacion.Controls.XamDataGridExtension)target; break;
				// Grid holding the edit form and its XamTabControl; ids 22 to 403 are elements
				// nested in that form.
				case 21: GridTab = (System.Windows.Controls.Grid)target; break;
				// Id 22 is the edit form's tab control, an Infragistics XamTabControl.
				case 22:
					// Stored first so the subscription on the next line goes through the field.
					tabControl1 = (Infragistics.Windows.Controls.XamTabControl)target;
					((System.Windows.Controls.Primitives.Selector)tabControl1).SelectionChanged += tabControl1_SelectionChanged;
					// tabControl1 is cast to Selector before subscribing, which binds the handler
					// to the SelectionChanged event declared on that base class;
					// tabControl1_SelectionChanged therefore has the standard
					// SelectionChangedEventHandler signature.
					break;
				// First tab of the edit form; ids 24 to 106 are elements placed inside it.
				case 23: tabItem1 = (Infragistics.Windows.Controls.TabItemEx)target; break;
				// Group box around the description and code editors that follow.
				case 24: groupBox1 = (System.Windows.Controls.GroupBox)target; break;
				// Description editor; it has no handler, so its text is read and written only
				// through this field.
				case 25: txtDescripcion = (Infragistics.Windows.Editors.XamTextEditor)target; break;
				// Second description editor, distinct from txtDescripcion and read separately.
				case 26: txtDescripcionCaja = (Infragistics.Windows.Editors.XamTextEditor)target; break;
				// Id 27 is the article code editor, which is one of the few form editors given
				// handlers here.
				case 27:
					// Set before the two subscriptions that follow.
					lngCodigo = (Infragistics.Windows.Editors.XamTextEditor)target;
					((UIElement)lngCodigo).PreviewKeyDown += lngCodigo_PreviewKeyDown;
					((UIElement)lngCodigo).LostKeyboardFocus += lngCodigo_LostKeyboardFocus;
					// Together the two handlers give the code editor both a per-key hook and a
					// leave-the-field hook; the other text editors in this group have neither.
					break;
				// Short description editor, a plain XamTextEditor with no handler.
				case 28: txtDesc_breve = (Infragistics.Windows.Editors.XamTextEditor)target; break;
				// Combo editor for the point-of-sale state; the next id is a second state combo.
				case 29: cboEstadoArticuloTPV = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// State combo; the field keeps the spelling cboEstadoArtidculo, and code must use
				// that exact name.
				case 30: cboEstadoArtidculo = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Section type selector of the application's UGMultiColum type, the multi-column
				// combo used for most lookups on this screen.
				case 31: cboTipoSeccion = (Aplicacion.Controls.UGMultiColum)target; break;
				// Secondary code editor; unlike lngCodigo it gets no key or focus handler.
				case 32: lngCodigoSecundario = (Infragistics.Windows.Editors.XamTextEditor)target; break;
				// Text editor for the scale sample code, read only through the field.
				case 33: txtCodigoMuestraBascula = (Infragistics.Windows.Editors.XamTextEditor)target; break;
				// Multi-column combo whose field name ends in 2; the class uses that exact name.
				case 34: cboEstadisticaPowerBI2 = (Aplicacion.Controls.UGMultiColum)target; break;
				// Status selector of type UGMultiColum.
				case 35: cboStatus = (Aplicacion.Controls.UGMultiColum)target; break;
				// Selector for the book article type, placed next to the books check box of id 42.
				case 36: cboTipoArticuloLibros = (Aplicacion.Controls.UGMultiColum)target; break;
				// Mandatory section selector.
				case 37: cboSeccionObligada = (Aplicacion.Controls.UGMultiColum)target; break;
				// Ids 38 to 52 are check boxes of the first tab; only id 42 gets a handler, so all
				// others are read from their IsChecked value when the class needs them.
				case 38: chkArticuloCollita = (System.Windows.Controls.CheckBox)target; break;
				// Check box with no handler; its state is read directly.
				case 39: chkArticuloCollitaUGApp = (System.Windows.Controls.CheckBox)target; break;
				// Check box with no handler; its long field name must be used exactly as declared.
				case 40: chkAsignar_precio_cosecha_segun_plant_precio = (System.Windows.Controls.CheckBox)target; break;
				// Check box with no handler.
				case 41: chkPermitirModifDescripcionDocs = (System.Windows.Controls.CheckBox)target; break;
				// Id 42 is the books check box, the only check box of this group with a handler.
				case 42:
					// Stored before subscribing on the next line.
					chkArticuloLibros = (System.Windows.Controls.CheckBox)target;
					// Only Checked is subscribed, so chkArticuloLibros_Checked runs when the box
					// becomes checked, and nothing subscribed here runs when it is cleared.
					chkArticuloLibros.Checked += chkArticuloLibros_Checked;
					break;
				// Check box with no handler.
				case 43: chkArticuloDeposito = (System.Windows.Controls.CheckBox)target; break;
				// Check box whose field name ends in _Copy; it is a separate element from
				// chkArticuloCollita of id 38 and holds its own state.
				case 44: chkArticuloCollita_Copy = (System.Windows.Controls.CheckBox)target; break;
				// Check box with no handler.
				case 45: chkAlbVentaConContador = (System.Windows.Controls.CheckBox)target; break;
				// Check box with no handler, read when the class needs its IsChecked value.
				case 46: chkTpvNoVenderSinEstoc = (System.Windows.Controls.CheckBox)target; break;
				// Check box with no handler.
				case 47: chkSafata = (System.Windows.Controls.CheckBox)target; break;
				// Check box with no handler; its field name must be used exactly as declared.
				case 48: chkSafata_no_control_e = (System.Windows.Controls.CheckBox)target; break;
				// Check box with no handler.
				case 49: chkEntradaWeb = (System.Windows.Controls.CheckBox)target; break;
				// Check box with no handler.
				case 50: chkNoEnviarRVC = (System.Windows.Controls.CheckBox)target; break;
				// Check box with no handler.
				case 51: chkHabCuadernoCarga = (System.Windows.Controls.CheckBox)target; break;
				// Last check box of this run; no handler.
				case 52: chkKm0 = (System.Windows.Controls.CheckBox)target; break;
				// The only Label stored in a field; code can set its content through label1.
				case 53: label1 = (System.Windows.Controls.Label)target; break;
				// Combo editor next to label1.
				case 54: cboClasificacionEco = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Numeric editor for the number of decimals, a XamNumericEditor like the other
				// numeric fields of the form.
				case 55: lngNumDecimales = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Format type selector.
				case 56: cboTipoFormato = (Aplicacion.Controls.UGMultiColum)target; break;
				// Group box for the SAP fields of ids 58 and 59, stored so code can show, hide or
				// enable the whole group.
				case 57: groupBoxSap = (System.Windows.Controls.GroupBox)target; break;
				// SAP check box; no handler is attached here.
				case 58: chkSAP = (System.Windows.Controls.CheckBox)target; break;
				// SAP description editor.
				case 59: txtDescSAP = (Infragistics.Windows.Editors.XamTextEditor)target; break;
				// Group box holding the two lot selection combos that follow.
				case 60: groupBox6 = (System.Windows.Controls.GroupBox)target; break;
				// Lot selection combo; the TPV, purchase and production tabs have their own
				// versions under ids 90, 93 and 177.
				case 61: cboSeleccionLotes = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Companion combo with lot selection options; ids 91 and 178 are its TPV and
				// production counterparts.
				case 62: cboOpcionesSeleccionLotes = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Group box for the two fields of ids 64 and 65.
				case 63: grpSellosDo = (System.Windows.Controls.GroupBox)target; break;
				// Multi-column selector inside grpSellosDo.
				case 64: cboDo = (Aplicacion.Controls.UGMultiColum)target; break;
				// Check box inside grpSellosDo; no handler.
				case 65: chkSelloDo = (System.Windows.Controls.CheckBox)target; break;
				// Quality classification combo; the field starts with Col, unlike the cbo prefix
				// of most combos.
				case 66: ColClasificacionCalidad = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Group box for the usual-data fields of ids 68 to 72.
				case 67: groupDatosHabituales = (System.Windows.Controls.GroupBox)target; break;
				// Usual provisioning combo.
				case 68: cboProvisionamientoHabitual = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Usual supplier picker of the application's UCPersona type; id 72 uses the same
				// type for the usual customer.
				case 69: ucProveedorHabitual = (Aplicacion.Controls.UCPersona)target; break;
				// Stock type combo.
				case 70: cboTipoEstoc = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Usual supplier reference text editor.
				case 71: txtRefProvHabitual = (Infragistics.Windows.Editors.XamTextEditor)target; break;
				// Usual customer picker, a second UCPersona instance separate from
				// ucProveedorHabitual.
				case 72: ucClienteHabitual = (Aplicacion.Controls.UCPersona)target; break;
				// Ids 73 to 78 are three group box and text editor pairs for notes, internal notes
				// and delivery note or invoice text; each editor is read through its own field.
				case 73: grpNotas = (System.Windows.Controls.GroupBox)target; break;
				// Notes editor.
				case 74: txtNotas = (Infragistics.Windows.Editors.XamTextEditor)target; break;
				// Group box of the internal notes editor.
				case 75: grpNotasInternas = (System.Windows.Controls.GroupBox)target; break;
				// Internal notes editor.
				case 76: txtNotasInternas = (Infragistics.Windows.Editors.XamTextEditor)target; break;
				// Group box of the delivery note or invoice text editor.
				case 77: grpTextoAlbFac = (System.Windows.Controls.GroupBox)target; break;
				// Delivery note or invoice text editor.
				case 78: txtTextoAlbFactura = (Infragistics.Windows.Editors.XamTextEditor)target; break;
				// Group box of the two date inputs that follow.
				case 79: grupoFechas = (System.Windows.Controls.GroupBox)target; break;
				// Withdrawal date input, an Infragistics XamDateTimeInput from the
				// Controls.Editors namespace rather than the Windows.Editors one used by the text
				// and combo editors.
				case 80: FechaBaja = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// Registration date input, same type as FechaBaja.
				case 81: FechaAlta = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// Group box of the six masked editors of ids 83 to 88.
				case 82: grupoPI = (System.Windows.Controls.GroupBox)target; break;
				// Ids 83 to 85 and 86 to 88 are two series of three XamMaskedEditor fields, dtePI1
				// to dtePI3 and dtePIF1 to dtePIF3; all six casts depend on the markup keeping the
				// masked editor type.
				case 83: dtePI1 = (Infragistics.Windows.Editors.XamMaskedEditor)target; break;
				// Second editor of the dtePI series.
				case 84: dtePI2 = (Infragistics.Windows.Editors.XamMaskedEditor)target; break;
				// Third editor of the dtePI series.
				case 85: dtePI3 = (Infragistics.Windows.Editors.XamMaskedEditor)target; break;
				// First editor of the dtePIF series, matching dtePI1 by number.
				case 86: dtePIF1 = (Infragistics.Windows.Editors.XamMaskedEditor)target; break;
				// Second editor of the dtePIF series.
				case 87: dtePIF2 = (Infragistics.Windows.Editors.XamMaskedEditor)target; break;
				// Third editor of the dtePIF series.
				case 88: dtePIF3 = (Infragistics.Windows.Editors.XamMaskedEditor)target; break;
				// Group box for TPV lot selection, stored so it can be shown or hidden as a whole.
				case 89: groupBoxSeleccionLotesTPV = (System.Windows.Controls.GroupBox)target; break;
				// TPV counterpart of cboSeleccionLotes.
				case 90: cboSeleccionLotesTPV = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// TPV counterpart of cboOpcionesSeleccionLotes.
				case 91: cboOpcionesSeleccionLotesTPV = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Group box for purchase lot selection; it holds a single combo, with no options
				// combo beside it.
				case 92: groupBoxSeleccionLotesCompras = (System.Windows.Controls.GroupBox)target; break;
				// Purchase lot selection combo.
				case 93: cboSeleccionLotesCompras = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Group box for the default lot editor.
				case 94: groupBoxLoteporDefecto = (System.Windows.Controls.GroupBox)target; break;
				// Default lot editor of the application's UGLoteEditor type.
				case 95: txtLotePorDefecto = (Aplicacion.Controls.UGLoteEditor)target; break;
				// Group box of the image area, ids 97 to 100.
				case 96: grpImagen = (System.Windows.Controls.GroupBox)target; break;
				// Id 97 is a button whose field is named button1 but whose handler is
				// btnBuscarImagenLogo_Click, so searches for either name find only half of the
				// wiring.
				case 97:
					// Stored first; the subscription on the next line goes through button1.
					button1 = (System.Windows.Controls.Button)target;
					// Click on this button runs btnBuscarImagenLogo_Click.
					button1.Click += btnBuscarImagenLogo_Click;
					break;
				// Id 98 is the save-image button; field and handler share the
				// btnLogoPequeñoGuardar prefix, including the ñ.
				case 98:
					// Stored before subscribing.
					btnLogoPequeñoGuardar = (System.Windows.Controls.Button)target;
					// Click runs btnLogoPequeñoGuardar_Click.
					btnLogoPequeñoGuardar.Click += btnLogoPequeñoGuardar_Click;
					break;
				// Id 99 is the delete-image button.
				case 99:
					// Stored before subscribing.
					btnBorrarImagenLogo = (System.Windows.Controls.Button)target;
					// Click runs btnBorrarImagenLogo_Click; the three image buttons each have
					// their own handler and share no state through this switch beyond the image1
					// field.
					btnBorrarImagenLogo.Click += btnBorrarImagenLogo_Click;
					break;
				// Image element the image buttons act on; it has no handler, so the image buttons'
				// handlers change it through this field.
				case 100: image1 = (System.Windows.Controls.Image)target; break;
				// Group box of the barcode entry fields, ids 102 to 106.
				case 101: groupBoxCodigosBarras = (System.Windows.Controls.GroupBox)target; break;
				// Id 102 is the barcode text editor.
				case 102:
					// Stored before the subscription on the next line.
					txtCodigoBarras = (Infragistics.Windows.Editors.XamTextEditor)target;
					((UIElement)txtCodigoBarras).LostFocus += txtCodigoBarras_LostFocus;
					break;
				// Barcode quantity editor; read when a barcode is added.
				case 103: txtCodigoBarrasCantidad = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Barcode type combo.
				case 104: cboSeleccionTipoCodigo = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Id 105 is the add-barcode button.
				case 105:
					// Stored before subscribing.
					btnAddCodigoBarras = (System.Windows.Controls.Button)target;
					// Click runs btnAddCodigoBarras_Click; the entry fields above have no handlers
					// of their own, so their values are read by that handler or other code through
					// the fields.
					btnAddCodigoBarras.Click += btnAddCodigoBarras_Click;
					break;
				// List view showing barcodes, stored as a plain ListView; id 107 that follows in
				// numbering has no case and goes to the default branch.
				case 106: lvCodigosBarras = (System.Windows.Controls.ListView)target; break;
				// Second tab of the edit form; ids 109 to 151 are elements inside it.
				case 108: tabPrincipal2 = (Infragistics.Windows.Controls.TabItemEx)target; break;
				// Group box for document configuration.
				case 109: grpDocumentosConfiguracion = (System.Windows.Controls.GroupBox)target; break;
				// Article picker of the application's UCArticuloDescripcion type; ids 111, 113,
				// 133, 167 and 229 are further instances of the same type, each with its own
				// field.
				case 110: UCArticuloAgrupacionDocumentos = (Aplicacion.Controls.UCArticuloDescripcion)target; break;
				// Article picker for self-consumption oil.
				case 111: ucArticuloAceiteAutoconsumo = (Aplicacion.Controls.UCArticuloDescripcion)target; break;
				// VAT group selector for self-consumption, placed next to the picker above.
				case 112: cboGrupoIvaAutoConsumo = (Aplicacion.Controls.UGMultiColum)target; break;
				// Cost reference article picker.
				case 113: UCArticuloReferenciaCoste = (Aplicacion.Controls.UCArticuloDescripcion)target; break;
				// Selector with no handler.
				case 114: cboTipoPistacho = (Aplicacion.Controls.UGMultiColum)target; break;
				// Sales unit selector.
				case 115: cboUnidadesVenta = (Aplicacion.Controls.UGMultiColum)target; break;
				// Price recovery type selector; id 291 is a second selector with the Ventas
				// suffix.
				case 116: cboTipoRecuperacionPrecio = (Aplicacion.Controls.UGMultiColum)target; break;
				// Transformation constant editor, a XamNumericEditor.
				case 117: dblConstanteTransformacion = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Alcohol strength input, typed as XamCurrencyInput although the field is not a
				// money amount; the cast must match that type.
				case 118: dblGradoAlcoholico = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Colour selector, separate from the colour picker of id 121.
				case 119: cboColor = (Aplicacion.Controls.UGMultiColum)target; break;
				// Must type combo, another field with the Col prefix.
				case 120: ColVariosTipoMosto = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Id 121 is a colour picker from the Microsoft.Windows.Controls namespace.
				case 121:
					// Stored before subscribing.
					colorReferencia = (Microsoft.Windows.Controls.ColorPicker)target;
					// SelectedColorChanged runs ColorReferenciaOnSelectedColorChanged each time
					// the picked colour changes, including changes made from code through this
					// field.
					colorReferencia.SelectedColorChanged += ColorReferenciaOnSelectedColorChanged;
					// The handler name follows the ControlOnEvent pattern, unlike the
					// Control_Event names of the other handlers.
					break;
				// Brand selector.
				case 122: cboMarcas = (Aplicacion.Controls.UGMultiColum)target; break;
				// Product key selector.
				case 123: cboClaveProducto = (Aplicacion.Controls.UGMultiColum)target; break;
				// Product heading selector.
				case 124: cboEpigrafeProducto = (Aplicacion.Controls.UGMultiColum)target; break;
				// Book selector.
				case 125: cboLibro = (Aplicacion.Controls.UGMultiColum)target; break;
				// Sales order series selector.
				case 126: cboSeriePedVenta = (Aplicacion.Controls.UGMultiColum)target; break;
				// Id 127 is a plain WPF ComboBox, unlike the Infragistics and UGMultiColum combos
				// elsewhere on the form.
				case 127:
					// Stored before subscribing.
					cboTipo_gas = (System.Windows.Controls.ComboBox)target;
					// Loaded here belongs to the combo, not the screen, so cboTipo_gas_Loaded runs
					// when this combo enters the visual tree; a combo on a tab that is not shown
					// yet may load later than the screen.
					cboTipo_gas.Loaded += cboTipo_gas_Loaded;
					break;
				// Gas quantity input paired with cboTipo_gas.
				case 128: dblCantidad_gas = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Group box of the kit and composition section, ids 130 to 142.
				case 129: groupBox4 = (System.Windows.Controls.GroupBox)target; break;
				// Id 130 is the kit check box.
				case 130:
					// Stored before the two subscriptions.
					chkArticulo_kit = (System.Windows.Controls.CheckBox)target;
					// Checked runs chkArticulo_kit_Checked.
					chkArticulo_kit.Checked += chkArticulo_kit_Checked;
					// Unchecked runs chkArticulo_kit_Unchecked, so both directions of the toggle
					// are handled, unlike the books check box of id 42.
					chkArticulo_kit.Unchecked += chkArticulo_kit_Unchecked;
					break;
				// Id 131, the composition check box, is wired to the same two handlers as the kit
				// check box.
				case 131:
					// Stored before subscribing.
					chkArticulo_Composicion = (System.Windows.Controls.CheckBox)target;
					// Because chkArticulo_Composicion shares chkArticulo_kit_Checked, that handler
					// runs for either box and can tell them apart only through its sender argument
					// or by reading both fields.
					chkArticulo_Composicion.Checked += chkArticulo_kit_Checked;
					// Likewise chkArticulo_kit_Unchecked runs when either box is cleared.
					chkArticulo_Composicion.Unchecked += chkArticulo_kit_Unchecked;
					break;
				// Grid holding the kit entry fields of ids 133 to 137.
				case 132: GridArticuloKit = (System.Windows.Controls.Grid)target; break;
				// Component article picker for the kit, a UCArticuloDescripcion.
				case 133: UCArticulo = (Aplicacion.Controls.UCArticuloDescripcion)target; break;
				// Kit units input.
				case 134: dblUnidadesKit = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Composition percentage input.
				case 135: dblPorcentajeComposicion = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Breakdown price input.
				case 136: dblPrecioDesglose = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Id 137 is the add-to-kit button.
				case 137:
					// Stored before subscribing.
					btnAñadirArticuloKit = (System.Windows.Controls.Button)target;
					// Click runs btnAñadirArticuloKit_Click; the kit entry inputs above have no
					// handlers, so that handler reads them through their fields.
					btnAñadirArticuloKit.Click += btnAñadirArticuloKit_Click;
					break;
				// Ids 138 to 141 are four kit printing and pricing check boxes, each wired so that
				// one handler per box runs on both Checked and Unchecked.
				case 138:
					// Stored before subscribing.
					chkNoPrintComp = (System.Windows.Controls.CheckBox)target;
					// The same handler takes both events, so it must read IsChecked to know which
					// way the box changed; it runs on every toggle, including toggles made from
					// code.
					chkNoPrintComp.Checked += NoPrintComp_ComprobarChecksKits;
					// Unchecked runs the same NoPrintComp handler as Checked.
					chkNoPrintComp.Unchecked += NoPrintComp_ComprobarChecksKits;
					break;
				// Second box of the group.
				case 139:
					// Stored before subscribing.
					chkNoPrintCantPrecioComp = (System.Windows.Controls.CheckBox)target;
					// Checked runs NoPrintCantPrecioComp_ComprobarChecksKits; each box of the
					// group has its own handler, all ending in _ComprobarChecksKits.
					chkNoPrintCantPrecioComp.Checked += NoPrintCantPrecioComp_ComprobarChecksKits;
					// Unchecked runs the same handler.
					chkNoPrintCantPrecioComp.Unchecked += NoPrintCantPrecioComp_ComprobarChecksKits;
					break;
				// Third box of the group.
				case 140:
					// Stored before subscribing.
					chkPrecioDesglose = (System.Windows.Controls.CheckBox)target;
					// Checked runs PrecioDesglose_ComprobarChecksKits.
					chkPrecioDesglose.Checked += PrecioDesglose_ComprobarChecksKits;
					// Unchecked runs the same handler.
					chkPrecioDesglose.Unchecked += PrecioDesglose_ComprobarChecksKits;
					break;
				// Fourth box of the group.
				case 141:
					// Stored before subscribing.
					chkPrecioDesgloseFijo = (System.Windows.Controls.CheckBox)target;
					// Here Unchecked is subscribed before Checked, the reverse of the three boxes
					// above; only one of the two events fires per change, so the order has no
					// effect on behaviour.
					chkPrecioDesgloseFijo.Unchecked += PrecioDesgloseFijo_ComprobarChecksKits;
					// Checked runs the same PrecioDesgloseFijo handler.
					chkPrecioDesgloseFijo.Checked += PrecioDesgloseFijo_ComprobarChecksKits;
					break;
				// Kit component grid; id 143 that follows in numbering has no case and reaches the
				// default branch.
				case 142: DataGridArticulosKits = (Aplicacion.Controls.XamDataGridExtension)target; break;
				// Phytosanitary registration text editor.
				case 144: txtFitoRegistro = (Infragistics.Windows.Editors.XamTextEditor)target; break;
				// Phytosanitary registration selector, next to the text editor above.
				case 145: cboRegistroFitoSanitario = (Aplicacion.Controls.UGMultiColum)target; break;
				// Nitrogen percentage input, another XamCurrencyInput used for a non-money value.
				case 146: dblPorcent_nitrogeno = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Ids 147 to 150 share the Reto prefix; this one is the ADR transport category
				// combo, with the Col prefix.
				case 147: ColReto_categoria_transporte_adr = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Maximum vehicle load text editor, a text field rather than a numeric one, so the
				// class parses its text when it needs a number.
				case 148: txtReto_carga_maxima_vehiculo = (Infragistics.Windows.Editors.XamTextEditor)target; break;
				// UN code text editor.
				case 149: txtReto_codigo_UN = (Infragistics.Windows.Editors.XamTextEditor)target; break;
				// Packing group combo.
				case 150: ColReto_grupo_embalaje = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Numeric editor whose field begins with dbo rather than dbl; the class uses that
				// exact name.
				case 151: dboCantidad1136 = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Production tab; ids 153 to 193 are elements placed inside it.
				case 152: TabProduccion = (Infragistics.Windows.Controls.TabItemEx)target; break;
				// Group box of production fields.
				case 153: groupBox8 = (System.Windows.Controls.GroupBox)target; break;
				// Entry warehouse selector.
				case 154: cboAlmacenEntradas = (Aplicacion.Controls.UGMultiColum)target; break;
				// Output unit selector.
				case 155: cboUnidadSalida = (Aplicacion.Controls.UGMultiColum)target; break;
				// Numeric editor with a default-style name; no handler is attached.
				case 156: xamNumericInput1 = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Second numeric editor with a default-style name.
				case 157: xamNumericInput2 = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Quantity per package editor; ids 160 to 162 are separate editors whose names
				// copy this one with _Copy suffixes.
				case 158: dblCantidadPorBulto = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Combo editor with a default-style name; id 166 is a different editor named
				// xamComboEditor without the 1.
				case 159: xamComboEditor1 = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Editor named dblCantidadPorBulto_Copy, independent of dblCantidadPorBulto.
				case 160: dblCantidadPorBulto_Copy = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Editor named dblCantidadPorBulto_Copy1.
				case 161: dblCantidadPorBulto_Copy1 = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Editor named dblCantidadPorBulto_Copy2.
				case 162: dblCantidadPorBulto_Copy2 = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Deviation editor.
				case 163: dblDesviacion = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Date input despite the dte prefix on a gross weight name; the cast requires
				// XamDateTimeInput.
				case 164: dtePesoBrutoDesdeEscandalloRecalculado = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// Gross weight editor, a XamNumericEditor even though its name starts with dte.
				case 165: dtePesoBruto = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Combo editor named xamComboEditor, distinct from xamComboEditor1 of id 159.
				case 166: xamComboEditor = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Container article picker, another UCArticuloDescripcion.
				case 167: UCEnvase = (Aplicacion.Controls.UCArticuloDescripcion)target; break;
				// Dose unit selector.
				case 168: cboUnidadDosis = (Aplicacion.Controls.UGMultiColum)target; break;
				// Boxes per pallet editor, with the dbo prefix.
				case 169: dboCajasPorPalet = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Operation losses percentage editor, an Infragistics XamCurrencyEditor from the
				// Windows.Editors namespace, not the XamCurrencyInput used elsewhere.
				case 170: dblPcMermasOps = (Infragistics.Windows.Editors.XamCurrencyEditor)target; break;
				// Centre selector of the production tab; id 197 is a separate centre selector.
				case 171: cboCentro = (Aplicacion.Controls.UGMultiColum)target; break;
				// Optimal production units editor.
				case 172: lngUnidadesOptimasProd = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Days of use blocking editor.
				case 173: lngDiasBloqueoUtilizacion = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Selector with no handler; its field name must be used exactly as declared.
				case 174: cboSeriesCopagesDesdeCosechas = (Aplicacion.Controls.UGMultiColum)target; break;
				// Group box for production lot selection and rounding, ids 176 to 178.
				case 175: grpSelLotesProd = (System.Windows.Controls.GroupBox)target; break;
				// Rounding combo.
				case 176: cboRedondeo = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Production counterpart of cboSeleccionLotes.
				case 177: cboSeleccionLotesProd = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Production counterpart of cboOpcionesSeleccionLotes.
				case 178: cboOpcionesSeleccionLotesProd = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Group box for the typology fields of ids 180 to 183.
				case 179: grpTipologia = (System.Windows.Controls.GroupBox)target; break;
				// Article typology combo.
				case 180: cboTipologiaArticulo = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Cost classification combo.
				case 181: cboClasificacionCoste = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Production cost editor, also a XamCurrencyEditor.
				case 182: dblCosteProduccion = (Infragistics.Windows.Editors.XamCurrencyEditor)target; break;
				// Dried fruit format combo.
				case 183: cboFormatoFrutaSeca = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Group box for expiry settings, ids 185 to 187.
				case 184: grpCaducidad = (System.Windows.Controls.GroupBox)target; break;
				// Expiry days editor, a numeric editor despite the txt prefix.
				case 185: txtDiasCaducidad = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Consumption days editor, also numeric despite the txt prefix.
				case 186: txtDiasConsumo = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Check box with no handler, read through its IsChecked value.
				case 187: chkNoImprimirCadDocs = (System.Windows.Controls.CheckBox)target; break;
				// Group box for miscellaneous production fields.
				case 188: grpVarios = (System.Windows.Controls.GroupBox)target; break;
				// Selector with no handler.
				case 189: cboUnidadesCNetaCorregida = (Aplicacion.Controls.UGMultiColum)target; break;
				// EDI pallet type selector.
				case 190: cboTipoPaletEdi = (Aplicacion.Controls.UGMultiColum)target; break;
				// Group box for production validation limits, ids 192 and 193.
				case 191: grupControlValidacionesProd = (System.Windows.Controls.GroupBox)target; break;
				// Upper permitted deviation percentage editor.
				case 192: dblPcDesPermProd = (Infragistics.Windows.Editors.XamCurrencyEditor)target; break;
				// Lower permitted deviation percentage editor, paired with the one above.
				case 193: dblPcDesPermProdInferior = (Infragistics.Windows.Editors.XamCurrencyEditor)target; break;
				// Per-centre data tab; ids 195 to 204 are elements inside it.
				case 194: tabDatosPorCentro = (Infragistics.Windows.Controls.TabItemEx)target; break;
				// Per-centre data grid; id 196 that follows in numbering has no case and goes to
				// the default branch.
				case 195: DataGridDatosPorCentro = (Aplicacion.Controls.XamDataGridExtension)target; break;
				// Centre selector used for per-centre entry, separate from cboCentro of id 171.
				case 197: cboCentroAux = (Aplicacion.Controls.UGMultiColum)target; break;
				// Minimum stock editor, paired with the maximum of id 199.
				case 198: dblEstocMinimo = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Maximum stock editor.
				case 199: dblEstocMaximo = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Usual warehouse selector.
				case 200: cboAlmacenHabitual = (Aplicacion.Controls.UGMultiColum)target; break;
				// Minimum cost editor, paired with the maximum of id 202.
				case 201: dblCosteMinimo = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Maximum cost editor.
				case 202: dblCosteMaximo = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Check box with no handler, part of the per-centre entry.
				case 203: chkNoPermitido = (System.Windows.Controls.CheckBox)target; break;
				// Id 204 is the save button of the per-centre entry; it has no field, so no other
				// code can reach this button by name.
				case 204:
					((System.Windows.Controls.Button)target).Click += btnGuardarDatosPorCentro_Click;
					// btnGuardarDatosPorCentro_Click reads the per-centre entry fields of ids 197
					// to 203 through their own fields.
					break;
				// Groupings tab; ids 206 to 216 are elements inside it.
				case 205: tabAgrupaciones = (Infragistics.Windows.Controls.TabItemEx)target; break;
				// Group box for article groups.
				case 206: grpGrupos = (System.Windows.Controls.GroupBox)target; break;
				// Article group grid; id 208 after it has no case and reaches the default branch.
				case 207: DataGridGrupos = (Aplicacion.Controls.XamDataGridExtension)target; break;
				// Id 209 is a button named button3 whose handler is btnGuardarGrupo_Click.
				case 209:
					// Stored before subscribing.
					button3 = (System.Windows.Controls.Button)target;
					// Click runs btnGuardarGrupo_Click; the group selector and check box of ids
					// 210 and 211 have no handlers, so their values are read through their fields.
					button3.Click += btnGuardarGrupo_Click;
					break;
				// Article group selector.
				case 210: cboGrupoArticulo = (Aplicacion.Controls.UGMultiColum)target; break;
				// Usual group check box with no handler.
				case 211: chkGrupoHabitual = (System.Windows.Controls.CheckBox)target; break;
				// Group box for accounting groups.
				case 212: grpGruposContables = (System.Windows.Controls.GroupBox)target; break;
				// Accounting group grid; id 214 after it has no case and reaches the default
				// branch.
				case 213: DataGridGruposContables = (Aplicacion.Controls.XamDataGridExtension)target; break;
				// Id 215 is the save-accounting-group button.
				case 215:
					// Stored before subscribing.
					btnGuardarGrupoContable = (System.Windows.Controls.Button)target;
					// Click runs btnGuardarGrupoContable_Click, which has the selector of id 216
					// to read.
					btnGuardarGrupoContable.Click += btnGuardarGrupoContable_Click;
					break;
				// Accounting group selector.
				case 216: cboGrupoContableArticulo = (Aplicacion.Controls.UGMultiColum)target; break;
				// Economic data tab; ids 218 to 248 are elements inside it.
				case 217: tabDatosEconomicos = (Infragistics.Windows.Controls.TabItemEx)target; break;
				// Group box of the tax fields, ids 219 to 225.
				case 218: groupBox3 = (System.Windows.Controls.GroupBox)target; break;
				// Tax units editor.
				case 219: lngUnidadesImpuestos = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Id 220 is the add-tax button.
				case 220:
					// Stored before subscribing.
					btnAñadirImpuesto = (System.Windows.Controls.Button)target;
					// Click runs btnAñadirImpuesto_Click.
					btnAñadirImpuesto.Click += btnAñadirImpuesto_Click;
					break;
				// Tax list, a ListView despite the listBox1 name; the cast requires ListView, and
				// id 222 after it has no case.
				case 221: listBox1 = (System.Windows.Controls.ListView)target; break;
				// Tax combo, read through its field since it has no handler.
				case 223: cboImpuesto = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Purchase VAT group selector.
				case 224: cboGrupoIvaCompra = (Aplicacion.Controls.UGMultiColum)target; break;
				// Sales VAT group selector.
				case 225: cboGrupoIvaVenta = (Aplicacion.Controls.UGMultiColum)target; break;
				// Group box for miscellaneous economic fields, ids 227 to 230.
				case 226: grpEconomicosVarios = (System.Windows.Controls.GroupBox)target; break;
				// Tariff code selector.
				case 227: cboCodigosArancelarios = (Aplicacion.Controls.UGMultiColum)target; break;
				// Sales price decimals editor.
				case 228: lngDecimalesPVP = (Infragistics.Windows.Editors.XamNumericEditor)target; break;
				// Article picker for premium calculation grouping, another UCArticuloDescripcion.
				case 229: ucArticuloAgrupCalculoPrimas = (Aplicacion.Controls.UCArticuloDescripcion)target; break;
				// Combo for the price type over liquidated quantity.
				case 230: cboTipoPrecioSobreCantidadLiq = (Infragistics.Windows.Editors.XamComboEditor)target; break;
				// Group box for the EMCS marker.
				case 231: grpEmcs = (System.Windows.Controls.GroupBox)target; break;
				// EMCS mandatory marker check box with no handler.
				case 232: chkMarcadorEmcsObligatorio = (System.Windows.Controls.CheckBox)target; break;
				// Group box of the nine accounting account selectors, ids 234 to 242.
				case 233: groupBox7 = (System.Windows.Controls.GroupBox)target; break;
				// Purchases account selector; all nine account selectors are UGMultiColum controls
				// with no handler.
				case 234: cboCuentaCompras = (Aplicacion.Controls.UGMultiColum)target; break;
				// Sales account selector.
				case 235: cboCuentaVentas = (Aplicacion.Controls.UGMultiColum)target; break;
				// Sales returns account selector.
				case 236: cboCuentaDevolucionesVentas = (Aplicacion.Controls.UGMultiColum)target; break;
				// Purchase returns account selector.
				case 237: cboCuentaDevolucionesCompras = (Aplicacion.Controls.UGMultiColum)target; break;
				// Asset account selector.
				case 238: cboCuentaActivo = (Aplicacion.Controls.UGMultiColum)target; break;
				// Amortisation account selector.
				case 239: cboCuentaAmort = (Aplicacion.Controls.UGMultiColum)target; break;
				// Impairment account selector.
				case 240: cboCuentaDeterioro = (Aplicacion.Controls.UGMultiColum)target; break;
				// Stock account selector.
				case 241: cboCuentaExistencias = (Aplicacion.Controls.UGMultiColum)target; break;
				// Stock variation account selector, the last of the nine.
				case 242: cboCuentaVarExistencias = (Aplicacion.Controls.UGMultiColum)target; break;
				// Group box of the discount group selectors.
				case 243: groupBox70 = (System.Windows.Controls.GroupBox)target; break;
				// Purchase discount group selector.
				case 244: cboGrupoDtoCompras = (Aplicacion.Controls.UGMultiColum)target; break;
				// Sales discount group selector.
				case 245: cboGrupoDtoVentas = (Aplicacion.Controls.UGMultiColum)target; break;
				// Group box of the commission group selectors.
				case 246: groupBoxComisiones = (System.Windows.Controls.GroupBox)target; break;
				// Purchase commission group selector.
				case 247: cboGrupoComisionesCompras = (Aplicacion.Controls.UGMultiColum)target; break;
				// Sales commission group selector.
				case 248: cboGrupoComisionesVentas = (Aplicacion.Controls.UGMultiColum)target; break;
				// Tariffs tab; ids 250 to 393 are elements inside it.
				case 249: tabTarifas = (Infragistics.Windows.Controls.TabItemEx)target; break;
				// Group box of the sales tariffs.
				case 250: groupBox5 = (System.Windows.Controls.GroupBox)target; break;
				// Ids 251 to 260 are the editors for sales tariffs 1 to 10, connected in order, so
				// tariff N arrives as id 250 plus N; none has a handler.
				case 251: dblTarifa1 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 2 editor.
				case 252: dblTarifa2 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 3 editor.
				case 253: dblTarifa3 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 4 editor.
				case 254: dblTarifa4 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 5 editor.
				case 255: dblTarifa5 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 6 editor.
				case 256: dblTarifa6 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 7 editor.
				case 257: dblTarifa7 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 8 editor.
				case 258: dblTarifa8 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 9 editor.
				case 259: dblTarifa9 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 10 editor, the last of the first block of ten.
				case 260: dblTarifa10 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Ids 261 to 270 are ten date inputs, but their numbers do not follow the tariff
				// numbers: ids 261 to 269 are xamDateTimeInput3 to xamDateTimeInput11 and id 270
				// is xamDateTimeInput2, so code pairing a date with a tariff must use the field
				// names rather than a numeric offset.
				case 261: xamDateTimeInput3 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// xamDateTimeInput4, second in this run.
				case 262: xamDateTimeInput4 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// xamDateTimeInput5.
				case 263: xamDateTimeInput5 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// xamDateTimeInput6.
				case 264: xamDateTimeInput6 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// xamDateTimeInput7.
				case 265: xamDateTimeInput7 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// xamDateTimeInput8.
				case 266: xamDateTimeInput8 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// xamDateTimeInput9.
				case 267: xamDateTimeInput9 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// xamDateTimeInput10.
				case 268: xamDateTimeInput10 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// xamDateTimeInput11, last of the run that counts upward from 3.
				case 269: xamDateTimeInput11 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// xamDateTimeInput2 arrives after xamDateTimeInput11, out of numeric order.
				case 270: xamDateTimeInput2 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// Ids 271 to 280 are TextBlock labels for tariffs 1 to 10 in order; being
				// TextBlocks, they can only display text the class sets through these fields.
				case 271: txtDescTarifa1 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 2.
				case 272: txtDescTarifa2 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 3.
				case 273: txtDescTarifa3 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 4.
				case 274: txtDescTarifa4 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 5.
				case 275: txtDescTarifa5 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 6.
				case 276: txtDescTarifa6 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 7.
				case 277: txtDescTarifa7 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 8.
				case 278: txtDescTarifa8 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 9.
				case 279: txtDescTarifa9 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 10.
				case 280: txtDescTarifa10 = (System.Windows.Controls.TextBlock)target; break;
				// Ids 281 to 290 are the previous-tariff inputs 1 to 10 in order, so previous
				// tariff N arrives as id 280 plus N.
				case 281: dblTarifaAnterior1 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 2.
				case 282: dblTarifaAnterior2 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 3.
				case 283: dblTarifaAnterior3 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 4.
				case 284: dblTarifaAnterior4 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 5.
				case 285: dblTarifaAnterior5 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 6.
				case 286: dblTarifaAnterior6 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 7.
				case 287: dblTarifaAnterior7 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 8.
				case 288: dblTarifaAnterior8 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 9.
				case 289: dblTarifaAnterior9 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 10.
				case 290: dblTarifaAnterior10 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Sales price recovery type selector, separate from cboTipoRecuperacionPrecio of
				// id 116.
				case 291: cboTipoRecuperacionPrecioVentas = (Aplicacion.Controls.UGMultiColum)target; break;
				// Id 292 is the clear-sales-tariff button, the only element with a handler between
				// ids 251 and 384.
				case 292:
					// Stored before subscribing.
					btnLimpiarTarifaVenta = (System.Windows.Controls.Button)target;
					// Click runs btnLimpiarTarifaVenta_Click; since the tariff inputs have no
					// handlers of their own, any clearing it does goes through their fields.
					btnLimpiarTarifaVenta.Click += btnLimpiarTarifaVenta_Click;
					break;
				// Ids 293 to 302 are the purchase margin inputs for tariffs 1 to 10 in order, so
				// the margin of tariff N arrives as id 292 plus N.
				case 293: dblMargenCompraTarifa1 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 2.
				case 294: dblMargenCompraTarifa2 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 3.
				case 295: dblMargenCompraTarifa3 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 4.
				case 296: dblMargenCompraTarifa4 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 5.
				case 297: dblMargenCompraTarifa5 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 6.
				case 298: dblMargenCompraTarifa6 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 7.
				case 299: dblMargenCompraTarifa7 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 8.
				case 300: dblMargenCompraTarifa8 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 9.
				case 301: dblMargenCompraTarifa9 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 10.
				case 302: dblMargenCompraTarifa10 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Ids 303 to 312 are the absolute margin inputs for tariffs 1 to 10 in order, id
				// 302 plus N for tariff N.
				case 303: dblMargen_absoluto1 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 2.
				case 304: dblMargen_absoluto2 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 3.
				case 305: dblMargen_absoluto3 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 4.
				case 306: dblMargen_absoluto4 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 5.
				case 307: dblMargen_absoluto5 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 6.
				case 308: dblMargen_absoluto6 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 7.
				case 309: dblMargen_absoluto7 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 8.
				case 310: dblMargen_absoluto8 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 9.
				case 311: dblMargen_absoluto9 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 10, closing the blocks for tariffs 1 to 10.
				case 312: dblMargen_absoluto10 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Ids 313 to 372 repeat the same six kinds of element for tariffs 11 to 20,
				// starting with the tariff editors; tariff N arrives as id 302 plus N.
				case 313: dblTarifa11 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 12 editor.
				case 314: dblTarifa12 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 13 editor.
				case 315: dblTarifa13 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 14 editor.
				case 316: dblTarifa14 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 15 editor.
				case 317: dblTarifa15 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 16 editor.
				case 318: dblTarifa16 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 17 editor.
				case 319: dblTarifa17 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 18 editor.
				case 320: dblTarifa18 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 19 editor.
				case 321: dblTarifa19 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Tariff 20 editor.
				case 322: dblTarifa20 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Unlike tariffs 1 to 10, the dates for tariffs 11 to 20 have names that match
				// their tariff number, dtefechaActTarifa11 to dtefechaActTarifa20, at ids 323 to
				// 332.
				case 323: dtefechaActTarifa11 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// Date for tariff 12.
				case 324: dtefechaActTarifa12 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// Date for tariff 13.
				case 325: dtefechaActTarifa13 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// Date for tariff 14.
				case 326: dtefechaActTarifa14 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// Date for tariff 15.
				case 327: dtefechaActTarifa15 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// Date for tariff 16.
				case 328: dtefechaActTarifa16 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// Date for tariff 17.
				case 329: dtefechaActTarifa17 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// Date for tariff 18.
				case 330: dtefechaActTarifa18 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// Date for tariff 19.
				case 331: dtefechaActTarifa19 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// Date for tariff 20.
				case 332: dtefechaActTarifa20 = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// Description labels for tariffs 11 to 20, ids 333 to 342, TextBlocks like those
				// of tariffs 1 to 10.
				case 333: txtDescTarifa11 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 12.
				case 334: txtDescTarifa12 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 13.
				case 335: txtDescTarifa13 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 14.
				case 336: txtDescTarifa14 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 15.
				case 337: txtDescTarifa15 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 16.
				case 338: txtDescTarifa16 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 17.
				case 339: txtDescTarifa17 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 18.
				case 340: txtDescTarifa18 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 19.
				case 341: txtDescTarifa19 = (System.Windows.Controls.TextBlock)target; break;
				// Description label for tariff 20.
				case 342: txtDescTarifa20 = (System.Windows.Controls.TextBlock)target; break;
				// Purchase margins for tariffs 11 to 20, ids 343 to 352; in this second block
				// margins come after the labels, whereas in the first block the previous tariffs
				// came before the margins.
				case 343: dblMargenCompraTarifa11 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 12.
				case 344: dblMargenCompraTarifa12 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 13.
				case 345: dblMargenCompraTarifa13 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 14.
				case 346: dblMargenCompraTarifa14 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 15.
				case 347: dblMargenCompraTarifa15 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 16.
				case 348: dblMargenCompraTarifa16 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 17.
				case 349: dblMargenCompraTarifa17 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 18.
				case 350: dblMargenCompraTarifa18 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 19.
				case 351: dblMargenCompraTarifa19 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase margin for tariff 20.
				case 352: dblMargenCompraTarifa20 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margins for tariffs 11 to 20, ids 353 to 362.
				case 353: dblMargen_absoluto11 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 12.
				case 354: dblMargen_absoluto12 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 13.
				case 355: dblMargen_absoluto13 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 14.
				case 356: dblMargen_absoluto14 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 15.
				case 357: dblMargen_absoluto15 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 16.
				case 358: dblMargen_absoluto16 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 17.
				case 359: dblMargen_absoluto17 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 18.
				case 360: dblMargen_absoluto18 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 19.
				case 361: dblMargen_absoluto19 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Absolute margin for tariff 20.
				case 362: dblMargen_absoluto20 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariffs 11 to 20 come last in this block, ids 363 to 372.
				case 363: dblTarifaAnterior11 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 12.
				case 364: dblTarifaAnterior12 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 13.
				case 365: dblTarifaAnterior13 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 14.
				case 366: dblTarifaAnterior14 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 15.
				case 367: dblTarifaAnterior15 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 16.
				case 368: dblTarifaAnterior16 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 17.
				case 369: dblTarifaAnterior17 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 18.
				case 370: dblTarifaAnterior18 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 19.
				case 371: dblTarifaAnterior19 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous tariff 20, the end of the twenty-tariff section.
				case 372: dblTarifaAnterior20 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Group box of the two purchase tariffs, ids 374 to 379.
				case 373: grpTarifasCompras = (System.Windows.Controls.GroupBox)target; break;
				// Purchase tariff 1; its previous value follows as id 375.
				case 374: dblTarifaCompras1 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Previous purchase tariff 1.
				case 375: dblTarifaComprasAnterior1 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Purchase tariff 2; its previous value arrives as id 378, after the selector of
				// id 377.
				case 376: dblTarifaCompras2 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Selector placed among the purchase tariffs.
				case 377: cboDOVariedad = (Aplicacion.Controls.UGMultiColum)target; break;
				// Previous purchase tariff 2.
				case 378: dblTarifaComprasAnterior2 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Second selector with the _Copy suffix, an element separate from cboDOVariedad.
				case 379: cboDOVariedad_Copy = (Aplicacion.Controls.UGMultiColum)target; break;
				// Group box of the two self-consumption tariffs, ids 381 to 384.
				case 380: grpTarifasAutoconsumo = (System.Windows.Controls.GroupBox)target; break;
				// Self-consumption tariff 1; the field is spelled Autoconumo, without the s of the
				// Excedidos field that follows.
				case 381: dblTarifaAutoconumo1 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Exceeded self-consumption tariff 1.
				case 382: dblTarifaAutoconsumoExcedidos1 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Self-consumption tariff 2, same spelling as tariff 1.
				case 383: dblTarifaAutoconumo2 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Exceeded self-consumption tariff 2.
				case 384: dblTarifaAutoconsumoExcedidos2 = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Id 385 is the calculate-sales-tariff button.
				case 385:
					// Stored before subscribing.
					btnCalcularTarifaVenta = (System.Windows.Controls.Button)target;
					// Click runs btnCalcularTarifaVenta_Click, which, like the clear button of id
					// 292, reaches the tariff and margin inputs only through their fields.
					btnCalcularTarifaVenta.Click += btnCalcularTarifaVenta_Click;
					break;
				// Group box for article data consultation, ids 387 to 391.
				case 386: grpConsultaDatosArticulo = (System.Windows.Controls.GroupBox)target; break;
				// Id 387 is the consult-data button.
				case 387:
					// Stored before subscribing.
					btnConsultaDatos = (System.Windows.Controls.Button)target;
					// Click runs btnConsultaDatos_Click; the four inputs after it have no
					// handlers, so they only show whatever the class writes into them.
					btnConsultaDatos.Click += btnConsultaDatos_Click;
					break;
				// Average cost input.
				case 388: dblPmp = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Last purchase document type text editor.
				case 389: txtTipoDocUltimaCompra = (Infragistics.Windows.Editors.XamTextEditor)target; break;
				// Last purchase price input.
				case 390: dblPrecioUltimaCompra = (Infragistics.Controls.Editors.XamCurrencyInput)target; break;
				// Last purchase date input.
				case 391: dteFechaUltimacompra = (Infragistics.Controls.Editors.XamDateTimeInput)target; break;
				// Group box for cost price valuation.
				case 392: grpValoracionPreciosCoste = (System.Windows.Controls.GroupBox)target; break;
				// Valuation type selector, the last element of the tariffs tab.
				case 393: cboTipoValoracion = (Aplicacion.Controls.UGMultiColum)target; break;
				// Tags tab; ids 395 to 400 are elements inside it.
				case 394: TabTags = (Infragistics.Windows.Controls.TabItemEx)target; break;
				// Grid of the tags tab.
				case 395: grdTags = (System.Windows.Controls.Grid)target; break;
				// Tag entry box of the application's AutoCompleteTextBox type; no handler is
				// attached here.
				case 396: txtTags = (Aplicacion.Controls.AutoCompleteTextBox)target; break;
				// Id 397 is the regenerate-descriptions button.
				case 397:
					// Stored before subscribing.
					btnRegenerarDescripciones = (System.Windows.Controls.Button)target;
					// Click runs btnRegenerarDescripciones_Click.
					btnRegenerarDescripciones.Click += btnRegenerarDescripciones_Click;
					break;
				// Id 398 is the tag cloud of type XamTagCloud from the Infragistics menus library.
				case 398:
					// Stored before subscribing.
					xamTagCloud = (Infragistics.Controls.Menus.XamTagCloud)target;
					// XamTagCloudItemClicked runs xamTagCloud_XamTagCloudItemClicked when a tag in
					// this cloud is clicked.
					xamTagCloud.XamTagCloudItemClicked += xamTagCloud_XamTagCloudItemClicked;
					break;
				// Id 399 is a second tag cloud with its own handler.
				case 399:
					// Stored before subscribing.
					xamTagCloudDisponibles = (Infragistics.Controls.Menus.XamTagCloud)target;
					// Clicks in this cloud run xamTagCloudDisponibles_XamTagCloudItemClicked, so
					// each cloud's clicks go to a different handler and the two can act
					// differently.
					xamTagCloudDisponibles.XamTagCloudItemClicked += xamTagCloudDisponibles_XamTagCloudItemClicked;
					break;
				// WrapPanel for tags; since it has no handler, code adds or removes its children
				// through this field.
				case 400: stackTags = (System.Windows.Controls.WrapPanel)target; break;
				// Documents tab, stored so code can select or hide it.
				case 401: TabDocs = (Infragistics.Windows.Controls.TabItemEx)target; break;
				// Technical sheet comparison tab.
				case 402: tabComparativaFichasTecnicas = (Infragistics.Windows.Controls.TabItemEx)target; break;
				// Technical sheet comparison grid inside that tab.
				case 403: DataGridComparativaFTs = (Aplicacion.Controls.XamDataGridExtension)target; break;
				// Previous and next navigation bar of type UCBarraAnteriorSiguiente, the highest
				// id with a case.
				case 404: BarraAnteriorSiguiente = (Aplicacion.Controls.UCBarraAnteriorSiguiente)target; break;
				// Any id with no case arrives here, which includes the gaps 107, 143, 196, 208,
				// 214 and 222 and any id above 404.
				default:
					// Only this branch writes the field within this document; ids matched by a
					// case leave it untouched.
					_contentLoaded = true;
					break;
			}
		}
	}
}

#pragma warning restore 1591
