using System.Windows.Forms;

namespace Globales
{
    public enum OperadoresEnum
    {
        Mayor,
        MayorIgual,
        Igual,
        Menor,
        MenorIgual
    }
    public enum PaletCajaOtrosEnum
    {
        /// <summary>
        /// Palet_marca comes last, at 3. Adding a member before it changes its number.
        /// </summary>
        Palet,
        Caja,
        Otros,
        Palet_marca
    }
    public enum PanelesEstadisticaPowerBIEnum
    {
        /// <summary>
        /// Ninguno is 0, so a default value selects no panel.
        /// </summary>
        Ninguno,
        Panel_seccion_bodega,
        Panel_seccion_aceite,
        Panel_seccion_suministros,
        Panel_seccion_frutos_secos
    }
    public enum PantallaImpresoraEnum
    {
        Pantalla,
        Impresora
    }
    public enum PenalBonifPlantillaLiq
    {
        Penaliza,
        Bonifica
    }
    public enum PeriodicidadPatronEnum
    {
        /// <summary>
        /// Numbering starts at 1, so a default (0) value of this type matches no member.
        /// </summary>
        Mensual = 1,
        Bimensual = 2,
        Trimestral = 3,
        Cuatrimestral = 4,
        Semestral = 5,
        Anual = 6,
    }
    public enum PeriodicidadTesoreriaEnum
    {
        /// <summary>
        /// Starts at 1, so 0 is not a member. Each "Natural" variant follows its plain one and
        /// takes the next number, e.g. Semanal 2 and SemanalNatural 3.
        /// </summary>
        Diario = 1,
        Semanal = 2,
        SemanalNatural = 3,
        Quincenal = 4,
        QuincenalNatural = 5,
        Mensual = 6,
        MensualNatural = 7,
        Trimestral = 8,
        TrimestralNatural = 9,
        Semestral = 10,
        SemestralNatural = 11,
        Anual = 12,
        AnualNatural = 13,
    }
    public enum PrioridadEnum
    {
        Alta,
        Media,
        Baja
    }
    public enum RegimenSSEnum
    {
        Reg_general,
        Reg_agrario,
        Autonomos
    }
    public enum RedondeoTarifasEnum
    {
        /// <summary>
        /// Values are 0, 5 and 6, not consecutive. A cast from a stored number between 1 and 4
        /// gives a value that matches no member.
        /// </summary>
        SinRedondeo = 0,
        /// <summary>
        /// Value 5 is set explicitly and is not the count of members above it.
        /// </summary>
        SubirMultipo5 = 5,
        SubirPunto99 = 6,
    }
    public enum RetoGruposEmbalajeEnum
    {
        /// <summary>
        /// I, II and III are mapped to 1, 2 and 3, so 0 is not a member.
        /// </summary>
        I = 1,
        II = 2,
        III = 3,
    }
    public enum RetoCategoriasTransporteAdrEnum
    {
        /// <summary>
        /// The category number is the member value, 0 to 4. Reordering the names without their
        /// values would not change what is stored.
        /// </summary>
        MuyRestringidaNormalmenteNoTransportableEnCantidadesLimitadas = 0,
        MuyPeligrosaRequiereMaximaSeguridad = 1,
        PeligrosaPeroConAlgoMasDeMargen = 2,
        MenosPeligrosaMasFlexibleEnCantidadesLimitadas = 3,
        NoPeligrosaOExentaEnCiertasCondiciones = 4,
    }
    public static class SeriesTipoDocDescripcion
    {
        //Fija
        public const string Facturas_venta="Factura venta";
        public const string Albaranes_venta="Albarán venta";
        public const string Presupuestos_venta="Presupuesto venta";
        public const string Pedidos_venta="Pedido venta";
        public const string Facturas_compra="Factura compra";
        public const string Albaranes_compra="Albarán compra";
        public const string Albaranes_cosecha="Albarán cosecha";
        public const string Pedidos_compra="Pedido compra";
        public const string Liquidaciones = "Liquidación";
        public const string Ajuste_Inventario="Ajuste inventario";
        public const string Op="Orden producción";
        public const string HojaCarga="Hoja de carga";
        public const string Copage="Copage";
        public const string Doc_anonimo="Doc anonimo";
        public const string Traspaso_entre_centros="Traspaso entre centros";
        public const string Factura_simplificada="Factura simplificada";
        public const string Expediente="Expediente";
        public const string Previsiones="Previsiones";
        public const string CierreApertura="Cierre/Apertura";
        public const string CambioPrecio="Cambio de precio";
        public const string Almacen="Almacen";
        public const string Tratamiento="Tratamiento";        
        public const string Calidad="Calidad";
        public const string ContratosCompra = "Contrato compra";
        public const string ContratosVenta = "Contrato venta";
        public const string AlbVentaFicticio = "Alb venta*";
        public const string AlbCompraFicticio = "Alb compra*";
        public const string Pago_a_cuenta = "Pago a cuenta*";
        public const string Proyectos = "Proyectos";
        public const string Liquidaciones_hibridas = "Liquidaciones híbridas";
        public const string Asientos = "Asientos";
        public const string Analizador = "Analizador";
        public const string DocFogaiba = "Documento FOGAIBA";
        public const string DocDeclaracionResponsableCampanya2023 = "Documento declaración responsabilidad campaña 2023";
    }
    /// <summary>
    /// Each value is the folder name on the server, used as a path segment, so changing it points
    /// at a different folder.
    /// </summary>
    public static class ServerFTPPaths //Carpetas en el server
    {
        public const string FichaTecnicaDescripciones = "FTDescripciones";
        public const string FichaTecnicaImagenes = "FTImagenes";
        public const string Clientes = "Clientes";
        public const string Articulos = "Articulos";
        public const string Incidencias = "Incidencias";
        public const string General = "General";
        public const string Expedientes = "Expedientes";
        public const string CalidadAnaliticas = "CalidadAnaliticas";
        public const string Lotes = "Lotes";
    }
    public enum SiNoEnum
    {
        Si,
        No,
        Indiferente
    }
    public enum SistemaControlLotesEnum
    {
        /// <summary>
        /// Ninguno is 0 and is the default value.
        /// </summary>
        Ninguno,
        JulianoDespuesL
    }
    public enum SistemaLiquidacionesEnum
    {
        Clasica,
        Hibrida
    }
    public enum TipoAbcAlbaranesOFacturas
    {
        Facturas,
        Albaranes
    }
    public enum TipoAbcVentas
    {
        GrupoArticulo_Mes, 
        GrupoPersona_Mes,
        Articulo_Persona,
        Persona_articulo,
        Representante_persona,
        Representante_articulo,
        Cuentas_contables,
        Reparto_cuentas_contables,
        GrupoPersona_persona_articulo,
        Reparto_articulos
    }
    public enum TipoActivoEnum
    {
        Inmobiliario,
        Mobiliario
    }
    public enum TipoActivoInmobiliarioEnum
    {
        Material,
        Inmaterial,
        GastosEstablecimiento
    }
    public enum TipoActivoMobiliarioEnum
    {
        /// <summary>
        /// Numbering starts at 1, so 0 is not a member.
        /// </summary>
        AccionesParticipaciones = 1,
        Obligaciones = 2,
        Bonos = 3,
        Cedulas = 4,
        Pagares = 5,
        Derechos = 6,
        ParticipacionesHipotecarias = 7,
        ParticipacionesPreferentes = 8,
        LetrasDelTesoro = 9,
        PagaresDelTesoro = 10,
        Opciones = 11,
        Futuros = 12,
        Subyacentes = 13,
    }
    public enum TipoAgrupHojaCargaAlbaranEnum
    {
        /// <summary>
        /// None is -1, so AlbaranPorDireccionEnvio is 0 and AlbaranPorPedido is 1. A
        /// default-initialised field reads as AlbaranPorDireccionEnvio, not None.
        /// </summary>
        None = -1,
        AlbaranPorDireccionEnvio,
        AlbaranPorPedido
    }
    public enum TipoAgrupacionFicheroSepa //Se rellena en perfil de persona bancaria
    {
        NoAgrupar,
        /// <summary>
        /// Only people whose final balance in the previous interview was negative are grouped.
        /// </summary>
        AgruparClientesConNegativos,//Se agrupan los de la entrevista anterior con saldo final negativo
        AgruparTodos
    }
    public enum TipoAlbCosechaDirectoIndividual
    {
        Contenedor_o_Directo,
        Individual_desglose
    }
    public enum TipoAlmacenEnum
    {
        Normal,
        Almazara,
        Envasado
    }
    public enum TipoAplicacionDtoEnum
    {
        Cascada,
        Paralelo
    }
    public enum TipoAplicacionPenalizacionPlantillaLiq
    {
        ValorOPorcentajeDirectamente, //Por defecto
        /// <summary>
        /// The chosen value lies between twice the difference and the difference itself.
        /// </summary>
        AplicacionPorExceso, //Valor entre: 2* valor_diferencia o diferencia
        AplicaciónPorDefecto,
        AplicacionDiasDiferencia,
        TransformarExcesoParametro,
        TransformarTodoParametro,
        TransformarTodaLaPartida,
        ModificacionDePrecio,
        ModificarValorParametro
    }
    public enum TipoArticuloLibrosEnum
    {
        AceiteVirgenExtra,
        Olivas,
        OlivasMesa,
        Orujo,
        AceiteVirgen,
        AceiteOtros,//(obtenidas en refinerías)
    }
    public enum TipoArticuloSeccion
    {
        Todos,
        Bodega,
        Almazara,
        FrutaDulce,
        FrutaSeca,
        Cereales,
        Huerta,
        Suministros,
        ProductosPropios,
        /// <summary>
        /// Sin sección: el mantenimiento no filtra los artículos por sección.
        /// </summary>
        Ninguno
    }
    public enum TipoCalculoActivoEnum
    {
        Porcentaje,
        PrecioCotizacion
    }
    public enum TipoCalculoPago
    {
        PorcentajeTotal,
        PorcentajePorArticulo,
        PrecioPorArticulo
    }
    public enum TipoCalculoPagoSimplificado
    {
        /// <summary>
        /// Starts at 1, so a default (0) value is not a member.
        /// </summary>
        NumeroPagos = 1,
        PorcentajePago = 2,
        UltimoPago = 3,
        PorcentajePago_IRPF_IvaIncluido = 4,
    }
    /*Cuando se ha escogido un precio de campanya no se puede hacer ningún tipo de modificación de precio, sólo mostrar y poder calcular el total
     Los que son de tipo precio base se procede como en el cálculo normal de liquidaciones, si has tocado el precio base la tarifa ya no se tiene en cuenta
    En la partida cierto el precio va fijo y en histórico no aparece ningún precio.*/
    public enum TipoCalculoPrecioLiqEnum
    {
        PrecioCampañaYCalcular,
        PrecioBaseYCalcular,
        PrecioAlbaraYFinal,
        PrecioBaseYCalcularSinModficacionesPrecio
    }
    public enum TipoCalculoPrecioVentaSobreCompraEnum
    {
        ArticulosConPrecio,
        PrecioMedioEntradas
    }
    public enum TipoCampoEnum //Para definir lo que queremos hacer en una visualización por IdHuella
    {
        Fecha,
        Serie,
        Numero,
        Codigo_persona,
        Codigo_articulo,
        Cantidad,
        Precio,
        Centro,
        Almacen,
        Lote
    }
    public enum TipoCentroEnum
    {
        Propio,
        DeTerceros
    }
    public enum TipoCodigoBarrasEnum //tec_aecoc: GTIN13 o GTIN14 y otros
    {
        /// <summary>
        /// Otros is 0, so a default-initialised value means Otros.
        /// </summary>
        Otros = 0,
        GTIN13 = 1,
        GTIN14 = 2,
        IdArticulo = 3,
        UPC13 = 4,
        UPC14 = 5,
        /// <summary>
        /// GTIN13 y GTIN14 secundarios de un artículo: otro código del mismo tipo, además del principal.
        /// </summary>
        GTIN13_SEC = 6,
        GTIN14_SEC = 7,
    }
    public enum TipoColGrid : int
    {
        Email = 0,
    }
    public enum TipoConsultaDirectaEnum
    {
        Persona,
        Articulo,
        Campaña,
        Lote,
        Almacen
    }
    public enum TipoConsultaGridAlbaranesVenta
    {
        /// <summary>
        /// Each member stands for one grid layout, with its columns listed beside it. Order matters
        /// only if the values are stored.
        /// </summary>
        Fecha_terminal_grupo_tpv_forma_pago, //De columnas del grid: fecha,albaran serie,albaran número,terminal,desc grupo tpv,forma pago,unitarios,nombre socio,desc artículo,material envase,cantidad,importe
        Articulo_cantidad,//De columnas del grid: Material (agrupado), descripción (agrupado), cantidad
        PaisEnv_Persona_articulo_importe_preciomedio, //De columnas del grid: pais envio, persona, descripción (agrupado), cantidad (sum)(primero), importe(sum)(tercero), precio medio(sum)
        PaisEnv_articulo_importe_preciomedio, //De columnas del grid: Material (agrupado), descripción (agrupado), cantidad, importe y precio medio
        Exportacion_gestoli_albs_tiquets, //Exportación a excel para gestoli: fecha, articulo, descipción, cantidad, importe, código albarán, no pedido, código cliente, nombre cliente
        Persona_articulo_cantidad, //De columnas del grid: Material (agrupado), descripción (agrupado), cantidad
        Documento_persona_articulo_pedido_dias_dif, //De columnas del grid: fecha, persona, nombre, documento, artículo, cantidad, importe, pedido, días dif.
        Importes_facturados_por_documento_cuenta_contable, //De columnas del grid: cuenta contable (sumar importe), número de documento (sumar importe)
        Pendientes_de_facturar_albs_tiquets //Fecha, artículo, cantidad
    }
    public enum TipoConsultaGridCopages
    {
        Articulos_salida_articulos_entrada,
    }
    public enum TipoConsultaGridFacturas
    {
        Fecha_terminal_grupo_tpv_forma_pago, //De columnas del grid: fecha,albaran serie,albaran número,terminal,desc grupo tpv,forma pago,unitarios,nombre socio,desc artículo,material envase,cantidad,importe
        Articulo_cantidad,//De columnas del grid: Material (agrupado), descripción (agrupado), cantidad
        Persona_importe,//De columnas del grid: Persona (agrupado), importe sum
        Persona_serie_importe,//De columnas del grid: Persona (agrupado), serie (agrupado), importe sum. Agrupado por persona, da la posibilidad de visualizar los documentos generados.
        Persona_articulo_importe_margenes,//De columnas del grid: Persona (agrupado)(dir.env), material (agrupado), descripción (agrupado), precio medio compra (suma), precio medio venta (suma), ImporteVentaGastos, ImporteCompraGastos
        PaisEnv_Persona_articulo_importe_preciomedio,//De columnas del grid: pais envio, persona, descripción (agrupado), cantidad (sum)(primero), importe(sum)(tercero), precio medio(sum)
        PaisEnv_articulo_importe_preciomedio,//De columnas del grid: pais envio, descripción (agrupado), cantidad (sum)(primero), importe(sum)(tercero), precio medio(sum)
        Grupo_articulo, //De columnas del grid: Grupo articulo(agrupado), descripcion artículo (agrupado), resto parámetros sum
        Grupo_articulo_grupo_persona, //De columnas del grid: Persona(agrupado), Grupo persona(agrupado), Grupo articulo(agrupado), resto parámetros sum
        Grupo_articulo_pais, //De columnas del grid: Pais envio(agrupado), Grupo articulo(agrupado), resto parámetros sum
        Grupo_articulo_articulo, //De columnas del grid: Pais envio(agrupado), Grupo articulo(agrupado), cnod_articulo(agrupado), resto parámetros sum
        Otros_impuestos_agrupado, //De columnas del grid: Id, Impuesto (agrupado), nombre impuesto (agrupado), base imponible y valor impuesto sum
        Otros_impuestos_detalle_doc, //De columnas del grid: fecha, documento, persona(agrupado), nombre persona, grupo persona(agrupado), nombre grupo persona, Id, Impuesto, nombre impuesto, importe base y valor impuesto sum,
        Empresa_cc_socio_clasif_eco_importe,//De columnas del grid: Socio, cc contable, enlace, dir_envio, nombre socio, nombre cc, email, serie, número, fecha y importe
        ComprasLiquidaciones_doc_persona_importes,//De columnas del grid: Socio,  serie, número/documento, F. factura, precio y importe (se muestran importes sumados)
        ComprasLiquidaciones_doc_persona_cuenta_contable_art_importe_base, //De columnas del grid: Socio, nombre persona, cuenta contable, nombre cc, artículo, nombre artículo, serie, número, F. factura y importe base (se muestran importe base sumados)
        Declaracion_intercitrus
    }
    public enum TipoConsultaGridLiquidaciones
    {
        Campaña_Socio_Articulo_Importe, //De columnas del grid: entidad,campaña,socio,nombre socio,id artículo, descripción artículo, material de envase, importe
    }
    /// <summary>Tipo de mensaje que las pantallas de control de pesos muestran al operario.</summary>
    public enum Msgs
    {
        Info,
        Information,
        Normal,
        Mensaje,
        Warning,
        Error,
        Fatal
    }
    public enum TipoControlPesosEnum
    {
        Clasico,
        Student,
        CollarinDirectoStudentV2
    }
    public enum TipoCreacionClientesWooEnum
    {
        TelefonoMail,
        IdentificadorNif
    }
    public enum TipoCódigoArtículoImportaciónPedidoWoo
    {
        SKU, //Woocommerce
        CódigoArtículo //Código artículo
    }
    public enum TipoDescripcionCuentaContable
    {
        /// <summary>
        /// Descripcion is 0 and is the default value.
        /// </summary>
        Descripcion = 0,
        Iban = 1
    }
    public enum TipoDireccionEnum
    {
        /// <summary>
        /// Otros is 0 and is the default value. The named address types are 1 to 4.
        /// </summary>
        Otros = 0,
        CentroTrabajoPrincipal = 1,
        CentroTrabajo = 2,
        Almacen = 3,
        Oficinas = 4
    }
    public enum TipoDocInmovilizado
    {
        Compra,
        Amortizacion,
        Baja,
        AmortizacionRev96,
        Revalorizacion
    }
    public enum TipoDocumentacionEnum
    {
        /// <summary>
        /// NoneType is 0 and is the default value.
        /// </summary>
        NoneType,
        FichaTecnica,
        FichaTecnicaImagen,
        General,
        Clientes,
        Articulos,
        Incidencias,
        PresupuestosVenta,
        Expedientes,
        FichaTecnicaImagenNP,
        CalidadAnaliticas,
        /// <summary>
        /// Proyectos is 11, the last implicit value before the jump to 1001.
        /// </summary>
        Proyectos,
        /// <summary>
        /// The first twelve members take 0 to 11 implicitly and the rest start at 1001. A new
        /// implicit member added after NoneType..Proyectos must stay below 1001, or it would clash
        /// with ContratosCompra.
        /// </summary>
        ContratosCompra = 1001,
        PedidosCompra = 1002,
        AlbaranesCompra = 1003,
        FacturasCompra = 1004,
        ComponentesFichaTecnica = 1005,
        Lotes = 1006,
        Liquidaciones = 1007,
        AlbaranesCosecha = 1008,
        ContratosVenta = 1009,
        AjustesInventario = 1010,
        PedidosVenta = 1011,
        AlbaranesVenta = 1012,
        FacturasVenta = 1013,
        ExpedientesChecklist = 1014,
        OrdenesProducción = 1015,
        HojaCarga = 1016,
        FacturasSimplificadas = 1017,
        Copages = 1018
    }
    public enum TipoDocumentoAuditoriaEnum
    {
        Otro,
        InformeAuditoria,
        InformeNC,
        InformeCierre,
        InformacionAuditoriaSeguimiento,
        AnexoTecnico,
        AnexoAperturaExpediente,
        AnexoSeguimientoExpediente,
        ExcelClientes
    }
    public enum TipoDocumentoEnum
    {
        FacturaVenta,
        FacturaCompra,
        AlbaranVenta,
        AlbaranCompra,
        PedidoVenta,
        PedidoCompra,
        PresupuestoVenta,
        HojaCarga,
        AlbaranCosecha,
        Previsiones,
        PagoCuenta,
        Op,
        ContratoCompra,
        FacturaSimplificada,
        ContratoVenta,
        Liquidacion,
        ParametrosCalidad,
        CertificadoRetencionesIRPF
    }
    public enum TipoDocumentoSepa //Vto Cobrar/pagar: Se usa en parámetros de calculo impreso remesa, y Serie sepa: determina que serie sepa crear
    {
        /// <summary>
        /// Starts at 1, so 0 is not a member.
        /// </summary>
        SepaCoreVencimientosCobrar = 1,
        SepaCoreVencimientosPagar = 2,
        Q58VencimientosCobrar = 3 //Sólo para cobrar
    }
    public enum TipoDtoEnum
    {
        Importe,
        Porcentaje
    }
    public enum TipoEscandalloEnum
    {
        Produccion,
        Procesado,
        ActuacionesCampo
    }
    public enum TipoEstocEnum
    {
        Siempre,
        /// <summary>
        /// The stock applies only between a start and an end date.
        /// </summary>
        Temporadas, // Desde X hasta Y
        BajoDemanda
    }
    public enum TipoEtiquetaEnum
    {
        Palet,
        Caja,
        Producto
    }
    public enum TipoFTNecesidadesPorDefecto
    {
        Articulo_0001,
        Por_centro_habitual,
        Sin_ficha_tecnica
    }
    public enum TipoFTPEnum //Tipo de FTP para actualizar aplicación
    {
        /// <summary>
        /// SecureFTP is 0 and is the default transfer type.
        /// </summary>
        SecureFTP, //ClSecureFtp(Chilkat) por defecto
        FTP //FileTransferProtocol
    }
    public enum TipoFacturacionComprasEnum
    {
        Global,
        AlbaranFechaFactura
    }
    public enum TipoFacturacionEnum
    {
        /// <summary>
        /// With None at -1, Global is 0 and is what a default-initialised field holds. Each later
        /// member is one higher: AlbaranFechaFactura is 4.
        /// </summary>
        None = -1,
        Global,
        AlbaranFechaAlbaran,
        DireccionEnvio,
        Pedido,
        AlbaranFechaFactura
    }
    public enum TipoFechaFacturacionTpvEnum
    {
        FechaUltimoTiquet,
        FechaUltimoDiaMes,
        FechaDirecta
    }
    public enum TipoFiltroActivoListadoEnum
    {
        Todos,
        SaldoPendiente,
        ActivosVigentes,
        ActivosDadosBaja
    }
    public enum TipoFiltroBarraBusqueda
    {
        PedidosCompra,
        AlbaranesCompra,
        FacturasCompra,
        PresupuestosVenta,
        PedidosVenta,
        AlbaranesVenta,
        FacturasVenta,
        Ops,
        Liquidaciones,
        Traspasos,
        HojasCarga,
        Previsiones,
        Expedientes,
        CierreCaja,
        Vencimientos,
        Movimientos,
        Marcajes,
        DeclaracionCosecha,
        Calidad,
        Lotes,
        Activos,
        Asientos,
        Proyectos,
        Control_pesos,
        Incidencias,
        WoocommercePedidos,
        AlbaranesCosecha,
        Procesos_tiquets,
        Ofertas,
        Generico_solo_fechas,
        Estadisticas_grid,
        Produccion,
        ContratosCompra,
        ContratosVenta,
        FacturasSimplificadas,
        ArchivosRVC
    }
    public enum TipoFormatoAccion
    {
        Titulo,
        Alfanumerico,
        SiNo,
        Numerico,
        Opciones
    }
    public enum TipoFormatoArticuloEnum
    {
        Granel,
        Envasado
    }
    public enum TipoFormatoEtiquetaPaletEnum
    {
        HojaHorizontal4EtiquetasPorA4,
        HojaVertical2EtiquetasPorA4
    }
    public enum TipoFormatoEtiquetasPaletsCajasOtrosEnum
    {
        /// <summary>
        /// The first six members take 0 to 5 implicitly. Value 6 is given to the expiry-date model
        /// further down, so anything added between these must carry an explicit value.
        /// </summary>
        ESTANDARD_PaletsGS1_128_HojaVertical1EtiquetasPorA4,
        MODELO_A5_PaletsGS1_128,
        EVNORIA_Caja_100x100,
        Guissona_Palet_120x70,
        EVNORIA_Caja_120x70,
        ESTANDARD_CAJA_DUN14_HojaVertical8EtiquetasPorA4,
        /// <summary>
        /// Explicit values here are out of declaration order: 8, 9 and 10 are set before 6 and 7,
        /// so no two members share a value. A new member must take an unused number, because an
        /// implicit one follows the member above it.
        /// </summary>
        MODELO_A5_PaletsGS1_128_UNIO = 8,
        EtiquetasPaletGS1_128_A6_UNIO = 9,
        ESTANDARD_CAJA_DUN14_ECI_HojaVertical8EtiquetasPorA4 = 10,
        MODELO_A5_PaletsGS1_128_fecha_caducidad = 6,
        PALET_MARCAS = 7,
        /// <summary>
        /// From here the implicit members count up from 11, giving 12, 13 and so on. Putting a
        /// member without a value anywhere above would shift every later number.
        /// </summary>
        MODELO_A6_4xHojaInternas = 11,
        MODELO_A5_2xHojaInternas,
        PALETS_MARCAS_MODELO2,
        PALETS_A5_PERNOD_RICARD,
        PALETS_A5_REMA,
        PALETS_CAPRABO,
        PALETS_BON_PREU, //PBI
        PALETS_EDEKA, //DEH
        PALETS_2xA4_GUISSONA,
        ESTANDARD_CAJA_GS1_HojaVertical8EtiquetasPorA4,
        PALETS_A5_2xA4_LIDL,
        PALETS_MERCADONA,
        PALETS_ALDI,
        PALETS_A5_2xHojaInterna2,
        ESTANDARD_CAJA_GS1_Km0_Mallorca,
        EtiquetasPaletsGS1_128_LES_GRANDS_CHAIS_DE_FRANCE,
        EtiquetasPaletsGS1_128_UNIL
    }
    public enum TipoGridOPFH //por orden en el tabControl
    {
        /// <summary>
        /// Each member's value is its tab's position in the tab control: Socios 0 to
        /// ProduccionesHist 5. Reordering the tabs or these members breaks the match.
        /// </summary>
        Socios, SociosHist, Recintos, RecintosHist, Producciones, ProduccionesHist
    }
    public enum TipoGridPrincipalEnum
    {
        Cabeceras,
        Lineas,
        Repartos,
        Lotes,
        Grupos,
        Direcciones,
        Contactos,
        VARIOS,
        DatosExpedicion,
        PersonasCuentas,
        /// <summary>Las líneas por día (el diario de líneas) de los contratos de venta.</summary>
        LineasDiario,
        /// <summary>
        /// Ninguno is pinned to 99, so members added before it keep counting from 10 without
        /// touching it.
        /// </summary>
        Ninguno = 99
    }
    public enum TipoGrupoDiarioAlbaranesCosechas
    {
        PersonaFecha,//Entidad,Persona,Persona nombre,Serie,Número,Fecha
        SerieNumeroFecha,//'Entidad','Serie','Número','Persona','Persona nombre','Fecha
        FechaSerieNumero,//'Entidad','Fecha','Serie','Número','Persona','Persona nombre'
        PersonaFincaFecha,//Entidad,Persona,Persona nombre,Código finca,Nombre finca,Serie,Número,Fecha
        PersonaSerieNumero, //'Entidad','Serie','Número','Persona','Persona nombre','Fecha
        NombrePersonaFecha, //'Entidad','Persona nombre','Persona','Serie','Número','Fecha'
    }
    public enum TipoGrupoDiarioFincasEnum
    {
        Entidad,//Entidad
        Entidad_Socio,//Entidad,Socio,Nombre Socio
        Entidad_Socio_Finca //Entidad,Socio,Nombre socio,Finca,Nombre finca
    }
    public enum TipoHuella
    {
        Visitante,
        Persona,
        Operario
    }
    public enum TipoImportacionSemiAutomatica
    {
        Cosechas,
        FacturasCompra,
        FacturasVenta,
        AlbaranesCompra,
        AlbaranesVenta,
        FacturasSimplificadas
    }      
    public enum TipoImporteEnum
    {
        /// <summary>
        /// The default (0) is the net amount.
        /// </summary>
        Importe_neto = 0,
        Importe_base = 1,
        Importe_impuestos_incluidos = 2,
    }
    public enum TipoImpresionDocumentos
    {
        Normal,
        AgrupadaSoloImporte
    }
    public enum TipoImpresionEnum
    {
        ImprimirVisor, //Visor
        ImprimirDirecto, //Impresora
        NoImprimir,
        RemotaPorNombre, //Impresora remota, por su nombre
    }
    public enum TipoImpuestoEnum
    {
        /// <summary>
        /// Starts at 1, so 0 is not a member.
        /// </summary>
        Iva = 1,
        Recargo = 2,
        IRPF = 3
    }
    public enum TipoInformeCosechaEnum
    {
        /// <summary>
        /// Report numbers start at 1, and 0 is not a member.
        /// </summary>
        Albaran = 1,
        DiarioAlbaran = 2,
        DiarioFincasEntidad = 3,
        DiarioFincas = 4,
        FincasPorPersona = 5,
        DiarioProductoresFincas = 6,
    }
    public enum TipoInformeDiarioFactVentas
    {
        PorPersonaFecha,
        PorSerieNumeroFecha,
        PorFechaSerieNumero,
        PorPersonaDirEnvíoFecha,
    }
    public enum TipoInformeEtiquetasEnum
    {
        /// <summary>
        /// The only member is 1, so the default value 0 is not a member.
        /// </summary>
        EtiquetasPalet4xA6EnA4 = 1
    }
    public enum TipoInformeFacVenta
    {
        Estandard,
        Resumida
    }
    public enum TipoInformeIncidenciasEnum
    {
        /// <summary>
        /// Diario is fixed at 1 and the others follow as 2 to 5.
        /// </summary>
        Diario = 1,
        DiarioPaginado,
        DiarioNoConformidades,
        DiarioComercial,
        DiarioCrmMantenimientos
    }
    public enum TipoInformeInventarioEnum
    {
        /// <summary>
        /// Every value from 1 to 13 is explicit, so reordering these lines does not change them.
        /// </summary>
        ExtractoSimple = 1,
        ExtractoAmpliado = 2,
        Inventario = 3,
        InventarioSimple = 4,
        InventarioMovs = 5,
        InventarioSituacion = 6,
        InventarioLotes = 7,
        DetalleEstocAlmacen = 8,
        InventarioGruposArticulos = 9,
        InventarioPorMes = 10,
        InventarioPesos = 11,
        InventarioLotesToma = 12,
        ExtractoProduccion = 13
    }
    public enum TipoInformeProduccionEnum
    {
        /// <summary>
        /// Starts at 1, and 0 is not a member.
        /// </summary>
        DiarioProduccion = 1,
        DiarioProduccionOperaciones = 2,
        FichaMarcajesOperario = 3,
        InformeSellosUtilizados = 4
    }
    public enum TipoIntegracion
    {
        /// <summary>
        /// Starts at 1, so 0 is not a member. Liquidaciones_hibridas is 5.
        /// </summary>
        FacVenta=1,
        FacCompra=2,
        Liquidaciones=3,
        Asientos=4,
        Liquidaciones_hibridas = 5,
    }        
    public enum TipoIvaEnum
    {
        Expedido,
        Soportado
    }    
    public enum TipoJornada
    {
        /// <summary>
        /// The default (0) is an ordinary working day.
        /// </summary>
        Laborable_ordinario = 0,
        No_laborable_festivo = 1,
        Festivo_que_trabaja = 2,
        Vacaciones = 3,
    }
    public enum TipoLineaPagoCuentaEnum //Por colores en forma de pago
    {
        Liquidacion,
        FacturaVenta,
        ContratoCompra,
        Independiente
    }
    public enum TipoLinkEnum {
        Links_interes,
        PowerBi
    }

    public enum TipoLiqTercerosEnum
    {
        Liquidacion_primas,
    }
    public enum TipoLogoEnum
    {
        /// <summary>
        /// The default (0) is the normal logo.
        /// </summary>
        Logo_normal = 0,
        Logo_largo = 1,
    }
    public enum TipoMaquinaEnum
    {
        /// <summary>
        /// Indeterminada is 0, so a default value means no machine type.
        /// </summary>
        Indeterminada = 0,
        Terminal_anviz=1,
        Bascula=2,
        Refractometro=3,
        Gluconico=4,
        Cobro_automatico_efectivo=5,
        TPV=6
    }
    public enum TipoMovDocLibros {Vinificacion,Cualificacion,Envasado,Traspaso}
    public enum TipoNoConformidad {Mayor,Menor}
    public enum TipoNotificacionDocumentoEnum { Email, Sms, Email_y_sms }
    public enum TipoObjBascula
    {
        Albaran_cosecha,
        Albaran_compra,
        Albaran_venta
    }
    /// <summary>
    /// Formato del fichero de líneas que se carga en un inventario (CSV del lector o Excel); son
    /// los códigos del combo de tipo de archivo de ctlInventarioRest.
    /// </summary>
    public enum TipoArchivoInventario : byte
    {
        csv = 1,
        xlsx = 2
    }
}
