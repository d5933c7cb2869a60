/*
 * Declares application-wide pick-lists as public static fields of one partial class. It has no
 * methods, so other code fills these fields and screens read them as item sources. Each field is
 * either a List or an ObservableCollection, and that type decides whether changes made in place
 * reach bound controls. The private UPDATE text changes no article that lacks a purchase
 * delivery-note line, because the inner join yields no row for it. When two notes for one article
 * share the same Fecha_hora, ROW_NUMBER ranks them in no fixed order, so the supplier picked for
 * that article is not determined.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelteFen;

namespace Globales
{
    public partial class EnumColecciones
    {
        /// <summary>
        /// Every field in this part of the class is a static, shared pick-list. Each one is null
        /// until some initialisation code assigns it, so any combo box bound before that point sees
        /// no items.
        /// </summary>
        public static List<ColCombo> colEjecucionesSQL;

        /// <summary>
        /// Sets each article's usual supplier to the person on its most recent purchase delivery
        /// note. The inner query ranks every delivery-note line per article by the note's date and
        /// time, newest first, and only rank 1 survives, so each article is matched to at most one
        /// supplier row.
        /// </summary>
        private const string SQL_UPDATE_PROVEEDOR_HABITUAL= @"UPDATE ART
                SET ART.Fk_proveedor_habitual=PROV.Codigo_persona
                FROM Articulos ART INNER JOIN 
                (
                SELECT
                    Codigo_persona,
                    Fk_articulo,
                    Fecha_hora,Serie,Numero
                FROM
                (
                    SELECT
                        A.Codigo_persona,
                        L.Fk_articulo,
                        A.Fecha_hora,
		                A.Serie,A.Numero,
                        ROW_NUMBER() OVER (PARTITION BY L.Fk_articulo ORDER BY A.Fecha_hora DESC) as RN
                    FROM
                        Alb_compra A
                    INNER JOIN
                        Alb_compra_lineas L
                        ON A.Serie = L.Serie AND A.Numero = L.Numero
                ) AS SubConsulta
                WHERE
                    RN = 1
                ) PROV ON ART.Codigo=PROV.Fk_articulo";




    

    /// <summary>
    /// The List fields give no change notification. A bound control only shows a change after it is
    /// rebound or refreshed.
    /// </summary>
    public static List<ColCombo> colTipoPistacho;
        /// <summary>
        /// Because the field is static, every screen that reads it shares one List instance.
        /// Sorting, clearing or inserting into it in one place changes what all other readers see
        /// the next time they refresh.
        /// </summary>
        public static List<ColCombo> colClaseProyecto;
        /// <summary>
        /// Nothing in the declaration coordinates threads. List&lt;T&gt; does not support one
        /// thread writing while another reads. Enumerating it after a change throws
        /// InvalidOperationException, even on a single thread.
        /// </summary>
        public static List<ColCombo> colHandShake;
        public static List<ColCombo> colImportacionXML;
        /// <summary>
        /// Neither List nor ObservableCollection rejects duplicates or null items, so the same
        /// ColCombo can appear twice unless the code that fills the field prevents it.
        /// </summary>
        public static List<ColCombo> colEDI_FormaDePago;
        /// <summary>
        /// The EMCS lists hold the option sets for excise movement documents. Interior and export
        /// variants are kept as separate fields, for example packaging types, NC codes and
        /// countries, so a screen must bind the variant that matches the movement type.
        /// </summary>
        public static List<ColCombo> colEMCS_Operacion_vino;
        public static List<ColCombo> colEMCS_SiNo;
        /// <summary>
        /// This List differs from the ObservableCollection field ColEntradaSalida only in the case
        /// of its first letter. C# tells the two apart, but members that differ only by case are
        /// not CLS-compliant. A case-insensitive .NET language such as Visual Basic cannot refer to
        /// each one separately.
        /// </summary>
        public static List<ColCombo> colEntradaSalida;
        public static List<ColCombo> colEMCS_Autoridad_competente;
        public static List<ColCombo> colEMCS_Duracion_transporte;
        public static List<ColCombo> colEMCS_Tipo_Embalaje_Exp;
        public static List<ColCombo> colEMCS_Tipo_Embalaje;
        public static List<ColCombo> colEMCS_Codigos_NC_Interno;
        public static List<ColCombo> colEMCS_Codigos_NC_Exp;
        /// <summary>
        /// The prefix here is colEmcs, while its neighbour is colEMCS_Paises. Identifiers are
        /// case-sensitive, so each must be typed exactly as declared.
        /// </summary>
        public static List<ColCombo> colEmcs_Paises_Exp;
        public static List<ColCombo> colEMCS_Paises;
        public static List<ColCombo> colEMCS_Codigos_aduana;
        public static List<ColCombo> colEMCS_Autoridad_fiscal;
        public static List<ColCombo> colEMCS_Idiomas;
        public static List<ColCombo> colEMCS_Tipo_origen;
        public static List<ColCombo> colEMCS_Regimen_fiscal;
        public static List<ColCombo> colEMCS_Tipo_documento;
        public static List<ColCombo> colEMCS_Indicador_declaracion_diferida;
        public static List<ColCombo> colEMCS_Tipo_destino;
        /// <summary>
        /// This field ends in the suffix EXP in capitals, unlike the _Exp fields above it, so code
        /// must copy the exact spelling.
        /// </summary>
        public static List<ColCombo> colEMCS_Tipo_destino_EXP;
        public static List<ColCombo> colEMCS_Codigo_organizacion_exenta;
        public static List<ColCombo> colEMCS_Modo_transporte;
        public static List<ColCombo> colEMCS_Organizador_del_transporte;
        public static List<ColCombo> colEMCS_Medio_transporte;
        public static List<ColCombo> colEMCS_Codigo_unidad_transporte;
        public static List<ColCombo> colEMCS_Tipo_certificado;
        public static List<ColCombo> colEMCS_Categoria_producto;
        public static List<ColCombo> colEMCS_Zona_viticola;
        public static List<ColCombo> colEMCS_Marcas_fiscales;
        public static List<ColCombo> colEMCS_Manipulaciones;
        public static List<ColCombo> colEMCS_Actividad;
        public static List<ColCombo> colEMCS_Tipo_documento_identificativo;
        public static List<ColCombo> colEMCS_Razon_anulacion;
        public static List<ColCombo> colEMCS_Unidades_fiscales;
        public static List<ColCombo> colEMCS_Codigos_fiscales_producto_exp;
        public static List<ColCombo> colEMCS_Epigrafe_producto;

        /// <summary>
        /// The SILICIE lists hold the option sets for excise ledger entries and are kept apart from
        /// the EMCS lists even where the names look alike, such as tax regimes and product
        /// headings.
        /// </summary>
        public static List<ColCombo> colSILICIE_Regimenes_fiscales;
        public static List<ColCombo> colSILICIE_Epigrafes_producto;
        public static List<ColCombo> colSILICIE_Tipos_asiento;
        public static List<ColCombo> colSILICIE_Motivos_anulacion;
        public static List<ColCombo> colSILICIE_Tipos_envases;
        public static List<ColCombo> colSILICIE_Tipos_justificante;
        public static List<ColCombo> colSILICIE_Tipos_operacion;
        public static List<ColCombo> colSILICIE_Diferencias_en_menos;
        public static List<ColCombo> colSILICIE_Claves_Productos;
        public static List<ColCombo> colSILICIE_Tipos_movimiento;

        /// <summary>
        /// Static fields stay reachable for the life of the process. Any items assigned here, and
        /// anything those items reference, remain in memory until the field is cleared or
        /// reassigned.
        /// </summary>
        public static List<ColCombo> colBuzonTiposExpecificacion;
        public static List<ColCombo> colAnvizBackIds;
        public static List<ColCombo> colTipoFicheroTransportista;

        /// <summary>
        /// These fields use ObservableCollection rather than List so that WPF bindings are notified
        /// when items are added or removed. Replacing the whole collection by assigning a new
        /// instance does not notify existing bindings; they keep showing the old one.
        /// </summary>
        public static ObservableCollection<ColCombo> ColSeriesTipoDoc;

        /// <summary>
        /// ObservableCollection raises CollectionChanged synchronously on the thread that makes the
        /// change. A handler or bound control that must run on a particular thread therefore needs
        /// the change made on that thread.
        /// </summary>
        public static ObservableCollection<ColCombo> ColEstandarEFactura;

        /// <summary>
        /// Each add, remove, replace or move also raises PropertyChanged for Count and for the
        /// indexer. Clear raises a single Reset notification rather than one Remove for each item.
        /// </summary>
        public static ObservableCollection<ColCombo> ColAplicacionRetencion;

        /// <summary>
        /// Changing a property of an item already in the collection raises no CollectionChanged. A
        /// control refreshes that item only if the item type itself raises property notifications.
        /// </summary>
        public static ObservableCollection<ColCombo> ColConformidad;

        /// <summary>
        /// Worked case: a control is bound to a collection holding 3 items, and code calls Add, so
        /// Count becomes 4 and the control shows 4 entries. If code instead assigns the field a new
        /// collection of 4, the control still shows the original 3.
        /// </summary>
        public static ObservableCollection<ColCombo> ColTarifasAutoconsumos;

        /// <summary>
        /// ObservableCollection is not synchronised either. Changing it while another thread
        /// enumerates it throws InvalidOperationException for the enumerating code.
        /// </summary>
        public static ObservableCollection<ColCombo> ColEstadosPresupuesto;
        public static ObservableCollection<ColCombo> ColNivelesArticulo;
        public static ObservableCollection<ColCombo> ColTipoAgricultura;
        /// <summary>
        /// ColClaseIva and ColSubClaseIva are independent collections. Nothing in these
        /// declarations links a sub-class item to its class, so the code that fills or reads them
        /// must do any filtering of one by the other.
        /// </summary>
        public static ObservableCollection<ColCombo> ColClaseIva;
        public static ObservableCollection<ColCombo> ColTipoRegimenPropiedad;
        public static ObservableCollection<ColCombo> ColSubClaseIva;
        public static ObservableCollection<ColCombo> ColClaseRetencion;
        /// <summary>
        /// The col or Col prefix does not indicate the collection type. Both List and
        /// ObservableCollection fields use either form, so check the declared type before relying
        /// on change notification.
        /// </summary>
        public static ObservableCollection<ColCombo> colTipoTarjetaPersona;
        public static ObservableCollection<ColCombo> colEstadoPersona;
        /// <summary>
        /// The person-state lists come in general, point-of-sale and query forms. Query screens
        /// commonly need an extra "all" style entry that edit screens must not offer, which is why
        /// the forms are kept apart.
        /// </summary>
        public static ObservableCollection<ColCombo> colEstadoPersonaTPV;
        public static ObservableCollection<ColCombo> colEstadoPersonaConsulta;
        /// <summary>
        /// When more than one CollectionChanged handler is attached, a handler that modifies the
        /// same collection during the event causes ObservableCollection to throw
        /// InvalidOperationException.
        /// </summary>
        public static ObservableCollection<ColCombo> colEstadoSeccion;
        public static ObservableCollection<ColCombo> colTipoSocio;
        public static ObservableCollection<ColCombo> colEtiquetasPaletsTipoDocumento;
        public static ObservableCollection<ColCombo> colMotivoBajaSocio;
        public static ObservableCollection<ColCombo> colRegimenSS;
        public static ObservableCollection<ColCombo> colTipoObjBascula;
        public static ObservableCollection<ColCombo> colEstadoEnvioRvc;
        public static ObservableCollection<ColCombo> ColTipoImpresionDocumentosCompraVenta;
        public static ObservableCollection<ColCombo> colTipoFacturacion;
        /// <summary>
        /// This field is declared separately from colTipoFacturacion. Filling either one leaves the
        /// other as it was, so a screen must bind whichever of the two matches its documents.
        /// </summary>
        public static ObservableCollection<ColCombo> colTipoFacturacionCompras;
        public static ObservableCollection<ColCombo> colEstadoTramitacionPedidoCompra;
        public static ObservableCollection<ColCombo> colTipoAgrupHojaCargaAlbaran;
        public static ObservableCollection<ColCombo> colTipoCreacionClientesWoo;
        public static ObservableCollection<ColCombo> colTipoMonedero;
        public static ObservableCollection<ColCombo> colTiposDtoTarifaIntranet;
        public static ObservableCollection<ColCombo> colTipoLogo;
        public static ObservableCollection<ColCombo> colBitsParada;
        public static ObservableCollection<ColCombo> colParidad;
        public static ObservableCollection<ColCombo> colOpcionesTramaMaquina;
        public static ObservableCollection<ColCombo> colOpcionesActualizacionMaquina;
        public static ObservableCollection<ColCombo> colModosLecturaMaquina;
        /// <summary>
        /// These EMCS fields are ObservableCollections, while the colEMCS_ fields above are Lists.
        /// Code that treats every EMCS pick-list alike must allow for both collection types.
        /// </summary>
        public static ObservableCollection<ColCombo> colEmcsTipoDocMensaje;
        public static ObservableCollection<ColCombo> colEstadoEmcs;
        /// <summary>
        /// ColEdiTipoMensaje and ColEdiEstado notify on change, but colEDI_FormaDePago is a List
        /// and does not. The EDI fields therefore behave differently once bound.
        /// </summary>
        public static ObservableCollection<ColCombo> ColEdiTipoMensaje;
        public static ObservableCollection<ColCombo> ColEdiEstado;
        public static ObservableCollection<ColCombo> ColTipoLineaDocumento;
        public static ObservableCollection<ColCombo> ColTipoLineaPagoCuenta;
        public static ObservableCollection<ColCombo> colEstadoCivil;
        public static ObservableCollection<ColCombo> colSexoPersona;
        public static ObservableCollection<ColCombo> colTipoLink;                
        public static ObservableCollection<ColCombo> colPantallaImpresora;
        public static ObservableCollection<ColCombo> colPaletCajaOtros;
        public static ObservableCollection<ColCombo> colTipoTratamientoLoteEdi;
        public static ObservableCollection<ColCombo> colFormatoEnvioSeres;
        public static ObservableCollection<ColCombo> colTipoJornada;
        /// <summary>
        /// The colConsultaGrid fields each hold the choices for one query grid, so a new grid needs
        /// its own field rather than reusing one of these.
        /// </summary>
        public static ObservableCollection<ColCombo> colConsultaGridAlbaranesVenta;
        public static ObservableCollection<ColCombo> colConsultaGridEstadisticasGridCompras;
        public static ObservableCollection<ColCombo> colConsultaGridEstadisticasGridVentas;
        public static ObservableCollection<ColCombo> colConsultaGridCopages;
        public static ObservableCollection<ColCombo> colConsultaGridLiquidaciones;
        public static ObservableCollection<ColCombo> colConsultaGridFacturasVenta;
        public static ObservableCollection<ColCombo> colConsultaGridFacturasCompra;

        public static ObservableCollection<ColCombo> colTipoOrigenPortal_WebLog;
        public static ObservableCollection<ColCombo> colTipoIdentificacion;

        public static ObservableCollection<ColCombo> colTiposLiquidacion;
        public static ObservableCollection<ColCombo> colTiposMovimientoAportacion;
        public static ObservableCollection<ColCombo> colGridNumeracionRegistros;
        public static ObservableCollection<ColCombo> colGridPosicionAgregados;
        public static ObservableCollection<ColCombo> colTiposPrecio;
        public static ObservableCollection<ColCombo> ColClasificacionCoste;
        public static ObservableCollection<ColCombo> ColAperturaPantallas;
        public static ObservableCollection<ColCombo> ColRendimientoAceite;
        public static ObservableCollection<ColCombo> ColSistemaLiquidaciones;
        public static ObservableCollection<ColCombo> ColTipoFichaTecnicaNecesidades;
        public static ObservableCollection<ColCombo> ColImpresionPedidosVentaClienteInterno;
        public static ObservableCollection<ColCombo> ColLocalizacionConsultasDirectas;
        public static ObservableCollection<ColCombo> colClasesLiquidacion;
        public static ObservableCollection<ColCombo> colTipoNotificacionDocumento;
        
        public static ObservableCollection<ColCombo> colTipoLiqTerceros;
        /// <summary>
        /// This is a narrowed companion of colClasesLiquidacion and is populated as a separate
        /// collection, so edits to one list are not reflected in the other.
        /// </summary>
        public static ObservableCollection<ColCombo> colClasesLiquidacionSoloProvDef;
        /// <summary>
        /// Article states are spread over separate fields: this one, ColEstadosArticuloConsulta,
        /// ColEstadosArticulosTpv, ColEstadoArticuloInventarios and
        /// ColEstadoArticuloInventariosConsulta. Each is a distinct reference, so adding a state to
        /// one leaves the others unchanged.
        /// </summary>
        public static ObservableCollection<ColCombo> ColEstadosArticulo;
        public static ObservableCollection<ColCombo> ColVariosTipoMosto;
        public static ObservableCollection<ColCombo> ColClasificacionCalidad;
        public static ObservableCollection<ColCombo> ColEstadoLiqAlbaran;
        public static ObservableCollection<ColCombo> ColEstadoAlbLiq;
        public static ObservableCollection<ColCombo> ColIncidenciasFichajes;

        public static ObservableCollection<ColCombo> colTiposMaquina;
        /// <summary>
        /// Like the other lists ending in Consulta, this one backs a query filter and is kept
        /// separate from ColEstadosArticulo so the filter choices can differ from the values an
        /// article can actually be saved with.
        /// </summary>
        public static ObservableCollection<ColCombo> ColEstadosArticuloConsulta;
        public static ObservableCollection<ColCombo> ColTipoPrecioLiq;
        public static ObservableCollection<ColCombo> ColTipoHoras;
        public static ObservableCollection<ColCombo> ColEstadosArticulosTpv;
        public static ObservableCollection<ColCombo> ColTipoPrecioSobreCantidadLiqArticulos;
        public static ObservableCollection<ColCombo> ColTiposRetencionRenta;
        public static ObservableCollection<ColCombo> ColEstadoProcesoTiquet;

        /// <summary>
        /// Because the field is not readonly, a screen that has copied the reference into a local
        /// variable or a binding keeps using the old instance after some other code assigns a new
        /// one.
        /// </summary>
        public static ObservableCollection<ColCombo> ColTipoPaleEdi;
        public static ObservableCollection<ColCombo> ColEstadosConsulta;
        public static ObservableCollection<ColCombo> ColEstadosCopage;
        public static ObservableCollection<ColCombo> ColEstadosOfertas;
        public static ObservableCollection<ColCombo> ColUnidadesAceiteGranel;
        public static ObservableCollection<ColCombo> ColModoNotificacionInventarioCiclico;
        public static ObservableCollection<ColCombo> ColE_S;
        public static ObservableCollection<ColCombo> ColSeleccionLotes;
        public static ObservableCollection<ColCombo> ColTipoSalidaBascula;
        public static ObservableCollection<ColCombo> ColTiposUsosPerfilesJornada;
        /// <summary>
        /// ColSeleccionLotes, ColSeleccionLotesCompras and ColOpcionesSeleccionLotes are three
        /// separate fields. Their declarations share no instance, so each must be filled on its
        /// own.
        /// </summary>
        public static ObservableCollection<ColCombo> ColSeleccionLotesCompras;
        public static ObservableCollection<ColCombo> ColSeleccionCodigoBarras;
        public static ObservableCollection<ColCombo> ColArticuloTipologia;
       
        
        public static ObservableCollection<ColCombo> ColTiposActivos;
        public static ObservableCollection<ColCombo> ColTipoIva;
        /// <summary>
        /// ColTiposActivosInmobiliario and ColTiposActivosMobiliario are declared independently of
        /// ColTiposActivos. Nothing here makes either one a subset of it, so the code that fills
        /// them is responsible for keeping the three consistent.
        /// </summary>
        public static ObservableCollection<ColCombo> ColTiposActivosInmobiliario;
        public static ObservableCollection<ColCombo> ColTiposActivosMobiliario;
        public static ObservableCollection<ColCombo> ColTipoCalculoActivo;
        public static ObservableCollection<ColCombo> ColMetodosAmortizacion;
        public static ObservableCollection<ColCombo> ColOpcionesSeleccionLotes;
        public static ObservableCollection<ColCombo> ColEstadoArticuloInventarios;
        public static ObservableCollection<ColCombo> ColRetoCategoriasTransporteAdr;
        public static ObservableCollection<ColCombo> ColRetoGruposEmbalaje;
        public static ObservableCollection<ColCombo> ColEstadoArticuloInventariosConsulta;
        public static ObservableCollection<ColCombo> ColFormatoLoteAutomatico;

       public static ObservableCollection<ColCombo> ColTipoCorreo;
        public static ObservableCollection<ColCombo> ColInterfazCorreo;
        public static ObservableCollection<ColCombo> ColTipoSeguridadCorreo;
        public static ObservableCollection<ColCombo> ColTipoValor;
        public static ObservableCollection<ColCombo> ColTipoValorNumericoPorcentaje;
        /// <summary>
        /// Two separate fields exist for entry and exit options: this ObservableCollection and
        /// colEntradaSalida, which is a List. Each is filled and bound on its own, so changing one
        /// does not affect the other.
        /// </summary>
        public static ObservableCollection<ColCombo> ColEntradaSalida;




        public static ObservableCollection<ColCombo> ColTipoDo;
        /// <summary>
        /// ColEstadoOp and ColEstadoOperacion are two distinct fields, not aliases of each other.
        /// Items added to one do not appear in a control bound to the other.
        /// </summary>
        public static ObservableCollection<ColCombo> ColEstadoOp;
        public static ObservableCollection<ColCombo> ColEstadoOperacion;
        public static ObservableCollection<ColCombo> ColEstadoSEPA;
        public static ObservableCollection<ColCombo> ColEstadoTraspaso;
        public static ObservableCollection<ColCombo> ColEstadoHojaCarga;
        public static ObservableCollection<ColCombo> ColEstadoControlCarga;








        public static ObservableCollection<ColCombo> ColCanalFacturaElectronica;

        public static ObservableCollection<ColCombo> ColCanalComunicacion;
        public static ObservableCollection<ColCombo> ColDireccionComunicacion;
        public static ObservableCollection<ColCombo> ColEstadoComunicacion;
        
        public static ObservableCollection<ColCombo> ColEstadoAnulacionFace;
        
        /// <summary>
        /// Each of these four file-type fields is its own collection, so a format added to one list
        /// is not offered where another is bound. ObservableCollection has no AddRange, so filling
        /// one with n items raises n separate notifications: loading 12 formats into a bound
        /// collection means 12 CollectionChanged events.
        /// </summary>
        public static ObservableCollection<ColCombo> ColTiposArchivoImportacionExcelFacturasVenta;
        public static ObservableCollection<ColCombo> ColTiposArchivoImportacionExcelFacturasCompra;
        public static ObservableCollection<ColCombo> ColTiposArchivoImportacionExcelAlbLiq;
        public static ObservableCollection<ColCombo> ColTiposExportacionExcelAlbLiq;
        
        public static ObservableCollection<ColCombo> ColEstadoDocumentoAsociado;

        /// <summary>
        /// Besides these two ObservableCollections, ColEstadoCartera is declared as a List. The
        /// three are separate references, and only these two notify bound controls of changes made
        /// in place.
        /// </summary>
        public static ObservableCollection<ColCombo> ColEstadoCarteraCobro;
        public static ObservableCollection<ColCombo> ColEstadoCarteraPago;
        public static ObservableCollection<ColCombo> ColEstadoCargaPedido;

        /// <summary>
        /// Unlike the other fields this one holds MesDescripcion items rather than ColCombo, so it
        /// cannot be passed where a ColCombo collection is expected.
        /// </summary>
        public static ObservableCollection<MesDescripcion> ColMeses;
                
        public static ObservableCollection<ColCombo> ColEstadoFT_articulo;
        public static ObservableCollection<ColCombo> ColSecanoRegadio;
        public static ObservableCollection<ColCombo> ColEstadoFinca;
        public static ObservableCollection<ColCombo> ColEstadoParcela;
        public static ObservableCollection<ColCombo> ColTipoCultivo;
        public static ObservableCollection<ColCombo> ColTipoRiego;
        public static ObservableCollection<ColCombo> ColTipoRiegoFincasCultivos;
        
        
        
        public static ObservableCollection<ColCombo> ColPeriodicidadEnum;
        public static ObservableCollection<ColCombo> ColBusquedaClientePaywayEnum;
        public static ObservableCollection<ColCombo> ColFechaValorFechaVencimiento;
        public static ObservableCollection<ColCombo> ColEstadoDesgloseAlbaranes;
        public static ObservableCollection<ColCombo> ColPeriodicidadTesoreriaEnum;
        public static ObservableCollection<ColCombo> ColTipoValorPlantillaLiq;
        public static ObservableCollection<ColCombo> ColTipoPenalizacionPlantillaLiq;
        public static ObservableCollection<ColCombo> ColPenalBonifLiq;
        public static ObservableCollection<ColCombo> ColTipoAplicacionPlantillaLiq;
        public static ObservableCollection<ColCombo> colTipoValorRetencion;
        public static ObservableCollection<ColCombo> colAntesDespuesImpuestos;
        
        public static ObservableCollection<ColCombo> colOperadoresEnum;
        
        public static ObservableCollection<ColCombo> colAbcCosechasTipoGrupo;
        public static ObservableCollection<ColCombo> colTipoGrupoDiarioFincas;
        public static ObservableCollection<ColCombo> colTipoGrupoDiarioAlbaranesCosecha;
        public static ObservableCollection<ColCombo> colDiarioTipoOrden;
        public static ObservableCollection<ColCombo> colPeriodosABC;
        public static ObservableCollection<ColCombo> colFormatoDiarioGenerico;
        public static ObservableCollection<ColCombo> colFormatoDiarioRepresentante;
        public static ObservableCollection<ColCombo> colTipoAgrupacionStakeHolders;
        public static ObservableCollection<ColCombo> colTipoOrigenStakeHolders;

        public static ObservableCollection<ColCombo> colTipoAbcAlbaranesFacturas;
        public static ObservableCollection<ColCombo> colAbcOrden;

        public static ObservableCollection<ColCombo> colTipoOrdenInformesArticulos;

        public static ObservableCollection<ColCombo> colTipoOrdenInformesPersonas;
        public static ObservableCollection<ColCombo> colTipoOrdenCenso;
        
        public static ObservableCollection<ColCombo> colTipoAgrupacionCenso;
        public static ObservableCollection<ColCombo> colLibroSociosOpcionListado;
        public static ObservableCollection<ColCombo> colLibroSociosOpcionListadoTiposSocio;
        public static ObservableCollection<ColCombo> colTipoCantidad;

        public static ObservableCollection<ColCombo> colDiarioCompraTipoOrden;
        public static ObservableCollection<ColCombo> colDiarioVencimientosTipoOrden;        
        public static ObservableCollection<ColCombo> colTipoImporte;
       
        public static ObservableCollection<ColCombo> colTipoAbcVentas;
        public static ObservableCollection<ColCombo> colTipoVentasEMCS;
        public static ObservableCollection<ColCombo> colTipoOrdenGrupoVentasEMCS;
        public static ObservableCollection<ColCombo> colInventarioSituacionOrden;

        public static ObservableCollection<ColCombo> colDiarioTipoOrdenCompras;

        public static ObservableCollection<ColCombo> ColMargenFechasDesdeHasta;
       public static ObservableCollection<ColCombo> ColTipoEtiqueta;

public static ObservableCollection<ColCombo> ColTipoMovDocLibros;
    public static ObservableCollection<ColCombo> colFormatosEtiquetasPalet;
        public static ObservableCollection<ColCombo> colProvisionamientoHabitual;
        public static ObservableCollection<ColCombo> colTipoEstoc;

        public static ObservableCollection<ColCombo> colTipoPlantillaActualizacion;
        
        public static ObservableCollection<ColCombo> colTipoDocumentoSEPA;

        /// <summary>
        /// ObservableCollection has no Sort method. Reordering a bound collection takes Move calls,
        /// each raising its own notification, or a rebuild of its contents.
        /// </summary>
        public static ObservableCollection<ColCombo> colRedondeo;
        public static ObservableCollection<ColCombo> colRedondeoCalculoTarifas;
        public static ObservableCollection<ColCombo> ColTipoTarifa;
        /// <summary>
        /// Every field from here through colNumeracionFacturacion is a List. Calling Add or Remove
        /// on one of them after a control is bound leaves that control's items unchanged until it
        /// is rebound.
        /// </summary>
        public static List<ColCombo> colTipoTrazabilidad;
        public static List<ColCombo> colTipoAgrupacionFicheroSepa;
        

        /// <summary>
        /// If code sorts one of these Lists in place, List&lt;T&gt;.Sort is not stable, so items
        /// that compare equal may swap places. Every reader of the shared field then sees the new
        /// order.
        /// </summary>
        public static List<ColCombo> colTipoDireccion;
        public static List<ColCombo> colTipoDocumentoAuditoria;
        public static List<ColCombo> colTipoDocumentoExpedienteTarea;

        public static List<ColCombo> colTrazabilidadTipoVencimientos;

        public static List<ColCombo> ColTipoVencimientoCobroPago;
        public static List<ColCombo> ColCobroPagoTodos;

        public static List<ColCombo> ColTipoFechaCartera;
        public static List<ColCombo> ColEstadoCartera;


        public static List<ColCombo> ColClasePrevision;
        public static List<ColCombo> colTrazabilidadEstadoDocumentos;

        /// <summary>
        /// colTipoDocumento, colTipoDocParaEmcs, colTipoDocumentoIntegrar and
        /// colTipoDocumentoIntegrarBelbeza are four independent Lists. Each can hold a different
        /// selection, so a screen must bind the one meant for it.
        /// </summary>
        public static List<ColCombo> colTipoDocumento;
        public static List<ColCombo> colTipoDocParaEmcs;
        public static List<ColCombo> colTipoDocumentoIntegrar;

        public static List<ColCombo> colTipoDocEdiSeres;
        
        
        
        public static List<ColCombo> colTipoDocumentoIntegrarBelbeza;
        public static List<ColCombo> colNumeracionFacturacion;
        /// <summary>
        /// This ObservableCollection sits between List declarations. It notifies on change, while
        /// its neighbours colNumeracionFacturacion and colEstadoSolicitudRecogida do not.
        /// </summary>
        public static ObservableCollection<ColCombo> ColEntradasSalidasLibro;
        public static List<ColCombo> colEstadoSolicitudRecogida;
        public static ObservableCollection<ColCombo> ColTipoArticuloLibros;
        
        public static ObservableCollection<ColCombo> colPrioridadCuentasContables;
        public static ObservableCollection<ColCombo> ColPrioridad;
        public static ObservableCollection<ColCombo> ColSistemaControlLotes;
        public static ObservableCollection<ColCombo> ColTipoPlantillaCalidad;
        public static ObservableCollection<ColCombo> ColTipoRecuperacionPrecio;

        public static ObservableCollection<ColCombo> ColTipoValoracionArticulo;
        public static ObservableCollection<ColCombo> ColBusquedaPlantillasReparto;
        public static ObservableCollection<ColCombo> ColSistemaRecuperacionCebeCecoSAP;
        public static ObservableCollection<ColCombo> ColTipoFacturaCompra;
        public static ObservableCollection<ColCombo> ColTipoVentaCompra;
        public static ObservableCollection<ColCombo> ColOrigenAceite;
        public static ObservableCollection<ColCombo> colDestinoSalidaAceite;
        public static ObservableCollection<ColCombo> ColAuditoriaTipoProceso;
        public static ObservableCollection<ColCombo> ColAuditoriaTipoAccion;
        public static ObservableCollection<ColCombo> ColTipoObjeto;

        /// <summary>
        /// Fields from ColTipoDescuento through ColTipoCentro are Lists again, with the same
        /// rebind-to-refresh behaviour as the earlier List fields.
        /// </summary>
        public static List<ColCombo> ColTipoDescuento;
        public static List<ColCombo> ColTipoAplicacionDto;
        public static List<ColCombo> ColTipoCalculoComision;
        public static List<ColCombo> ColTipoUnidadReto;


public static List<ColCombo> ColTipoNoConformidad;
        public static List<ColCombo> ColOpcionLiquidados;
        public static List<ColCombo> ColTipoTiempo;
        public static List<ColCombo> ColTipoCarga;

       
        public static List<ColCombo> ColTipoConsultaDirecta;
        public static List<ColCombo> ColTipoConsultaDirectaOtros;

        public static List<ColCombo> ColTipoProcesoCopage;
        
        public static List<ColCombo> ColTipoAlmacen;
        public static List<ColCombo> ColTipoFormatoArticulo;
        
        
        public static List<ColCombo> ColPanelesEstadisticaPowerBI;

        public static List<ColCombo> ColTipoCentro;


        /// <summary>
        /// From here to the end of the class, every field is an ObservableCollection again.
        /// </summary>
        public static ObservableCollection<ColCombo> colInventarioSeleccionMovimientos;
        public static ObservableCollection<ColCombo> ColTipoBusquedaArticulos;
        public static ObservableCollection<ColCombo> colInventarioValoracion;
        public static ObservableCollection<ColCombo> colClasificacionECO;
        public static ObservableCollection<ColCombo> colTipoVitalis;
        public static ObservableCollection<ColCombo> colFormatosAlmacen;
        public static ObservableCollection<ColCombo> colEstadosAlmacen;
        public static ObservableCollection<ColCombo> colSiguientePasoCrearCopageMarcajes;
        public static ObservableCollection<ColCombo> colFormatoFrutaSeca;

        public static ObservableCollection<ColCombo> ColTipoIncidenciaRegistro;
        public static ObservableCollection<ColCombo> ColIncidenciaOResolucion;
        
        

        public static ObservableCollection<ColCombo> colTipoArchivoInventario;
        public static ObservableCollection<ColCombo> colTipoCodificacionCodigosInventario;
        public static ObservableCollection<ColCombo> colTipoControlPesos;

        public static ObservableCollection<ColCombo> ColTipoDocInmovilizado;
        public static ObservableCollection<ColCombo> ColTipoDocAmortizar;


       
        public static ObservableCollection<ColCombo> ColTipoCalculoPrecioVentaSobreCompra;
        
        public static ObservableCollection<ColCombo> ColIdiomaReportes;

        public static ObservableCollection<ColCombo> ColTratamientoBultosLineas;

        /// <summary>
        /// ColTipoPropuestaLoteOp, ColTipoPropuestaLoteEtiquetaOp, ColTipoPropuestaLoteCopage and
        /// ColTipoPropuestaLoteEtiquetaCopage are four separate collections. Changing the options
        /// in one leaves the other three as they were.
        /// </summary>
        public static ObservableCollection<ColCombo> ColTipoPropuestaLoteOp;
       
        public static ObservableCollection<ColCombo> ColTipoPropuestaLoteEtiquetaOp;
        public static ObservableCollection<ColCombo> ColTipoPropuestaLoteCopage;
        public static ObservableCollection<ColCombo> ColTipoPropuestaLoteEtiquetaCopage;
        
       

        public static ObservableCollection<ColCombo> ColEtiquetasPaletsInternas;

        public static ObservableCollection<ColCombo> ColTipoFiltroActivoListado;
        public static ObservableCollection<ColCombo> ColInformesInmovilizadoTipoGrupoOrden;
       
        public static ObservableCollection<ColCombo> ColTipoOp;
        public static ObservableCollection<ColCombo> ColFacturadosConsulta;
        
        public static ObservableCollection<ColCombo> ColValoracionDocumento;

        public static ObservableCollection<ColCombo> ColEstadoCobroFacturasConsulta;

        
        public static ObservableCollection<ColCombo> ColEstadoIntegradasFacturasConsulta;

        public static ObservableCollection<ColCombo> ColTiposCampo;


        /// <summary>
        /// The field name contains accented letters. Any code that refers to it must spell it with
        /// the same characters, or it will not compile.
        /// </summary>
        public static ObservableCollection<ColCombo> colTipoCódigoArtículoImportaciónPedidoWoo;
        /// <summary>
        /// A null field differs from an empty one when used in code. A foreach over this field
        /// before it is assigned throws NullReferenceException, while LINQ methods called on it
        /// throw ArgumentNullException.
        /// </summary>
        public static ObservableCollection<ColCombo> colClasificacionFruitsSecs;
    }
}
