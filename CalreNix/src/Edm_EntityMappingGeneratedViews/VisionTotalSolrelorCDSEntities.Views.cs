/*
 * Supplies a pre-built Entity Framework mapping view for the store-side PedidosVenta entity set,
 * so the mapping layer can use ready-made Entity SQL text. The class derives from
 * EntityViewContainer and is partial; only the method for view 1126 is in this file. That method
 * fills a StringBuilder with one Entity SQL query and pairs it with the qualified name of the
 * extent it describes. The query reads each entity from the conceptual Entities.PedidosVentas set
 * and builds one SolrelorModel.Store.PedidosVenta value from its columns.
 */
namespace Edm_EntityMappingGeneratedViews 
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the pair (extent name, Entity SQL view) for the store extent
        /// SolrelorModelStoreContainer.PedidosVenta. The query is fixed text, so the same string
        /// comes back on every call. The method reads no fields and takes no input. The view has
        /// two levels. The inner SELECT renames each column of the conceptual rows T to an alias.
        /// The outer SELECT VALUE passes those aliases, in order, to the store type constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView1126()
        {
            // The initial capacity only reserves buffer space for the long query text. If the text
            // turns out longer or shorter, StringBuilder grows or leaves spare room and the result
            // is the same. Changing this number changes nothing but allocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(15423);
            // The constructor arguments are positional. The sequence of T1 columns must follow the
            // property order of SolrelorModel.Store.PedidosVenta, so adding, removing or
            // reordering a column needs the same edit in both the outer list and the inner SELECT.
            // Aliases come in two spellings, PedidosVenta_Id and [PedidosVenta.Titulo_report]. The
            // brackets let an alias contain a dot, which would otherwise be read as member access.
            // Each outer reference must use exactly the spelling its inner alias uses. The inner
            // query also projects the constant True as _from0 for every row, and the outer
            // constructor does not read it.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosVenta\r\n        [SolrelorModel.Store.P" +
                    "edidosVenta](T1.PedidosVenta_Id, T1.PedidosVenta_Serie, T1.PedidosVenta_Numero, T" +
                    "1.[PedidosVenta.Titulo_report], T1.PedidosVenta_Leido, T1.[PedidosVenta.Fecha_pr" +
                    "oduccion], T1.[PedidosVenta.Fecha_hora], T1.[PedidosVenta.Fk_empresa], T1.Pedido" +
                    "sVenta_Fecha, T1.PedidosVenta_Hora, T1.[PedidosVenta.Fecha_hora_real], T1.[Pedid" +
                    "osVenta.Codigo_cliente], T1.PedidosVenta_Divisa, T1.[PedidosVenta.Forma_pago], T" +
                    "1.[PedidosVenta.Forma_envio], T1.[PedidosVenta.Desc_incoterm_extension], T1.[Ped" +
                    "idosVenta.Horario_entrega], T1.[PedidosVenta.Fecha_recogida], T1.[PedidosVenta.F" +
                    "echa_limite_entrega], T1.[PedidosVenta.Fecha_entrega_concreta], T1.[PedidosVenta" +
                    ".Dias_entrega], T1.[PedidosVenta.Dia_pago1], T1.[PedidosVenta.Dia_pago2], T1.[Pe" +
                    "didosVenta.Dia_pago3], T1.[PedidosVenta.Codigo_direccion_fiscal], T1.[PedidosVen" +
                    "ta.Codigo_direccion_envio], T1.[PedidosVenta.Codigo_transportista], T1.PedidosVe" +
                    "nta_Representante1, T1.PedidosVenta_Representante2, T1.[PedidosVenta.Dto_pp], T1" +
                    ".[PedidosVenta.Dto_esp], T1.[PedidosVenta.Su_referencia], T1.[PedidosVenta.Notas" +
                    "_internas], T1.[PedidosVenta.Notas_factura], T1.PedidosVenta_Bloqueo, T1.[Pedido" +
                    "sVenta.Dir_fiscal_desc], T1.[PedidosVenta.Dir_fiscal_via], T1.[PedidosVenta.Dir_" +
                    "fiscal_direccion], T1.[PedidosVenta.Dir_fiscal_numero], T1.[PedidosVenta.Dir_fis" +
                    "cal_piso], T1.[PedidosVenta.Dir_fiscal_puerta], T1.[PedidosVenta.Dir_fiscal_muni" +
                    "cipio], T1.[PedidosVenta.Dir_fiscal_cp], T1.[PedidosVenta.Dir_fiscal_comarca], T" +
                    "1.[PedidosVenta.Dir_fiscal_provincia], T1.[PedidosVenta.Dir_fiscal_pais], T1.[Pe" +
                    "didosVenta.Dir_fiscal_cae], T1.[PedidosVenta.Dir_fiscal_warehouse], T1.[PedidosV" +
                    "enta.Dir_fiscal_rc], T1.[PedidosVenta.Desc_forma_pago], T1.[PedidosVenta.Desc_di" +
                    "visa], T1.[PedidosVenta.Desc_forma_envio], T1.PedidosVenta_Matricula, T1.[Pedido" +
                    "sVenta.Nombre_cliente], T1.[PedidosVenta.Nombre_transportista], T1.[PedidosVenta" +
                    ".Nombre_representante1], T1.[PedidosVenta.Nombre_representante2], T1.[PedidosVen" +
                    "ta.Nombre_consignatario], T1.[PedidosVenta.Total_factura], T1.[PedidosVenta.Tipo" +
                    "_identificacion_cliente], T1.[PedidosVenta.Identificacion_cliente], T1.[PedidosV" +
                    "enta.Dir_envio_desc], T1.[PedidosVenta.Dir_envio_via], T1.[PedidosVenta.Direccio" +
                    "n_envio], T1.[PedidosVenta.Dir_envio_numero], T1.[PedidosVenta.Dir_envio_piso], " +
                    "T1.[PedidosVenta.Dir_envio_puerta], T1.[PedidosVenta.Dir_envio_cp], T1.[PedidosV" +
                    "enta.Dir_envio_municipio], T1.[PedidosVenta.Dir_envio_comarca], T1.[PedidosVenta" +
                    ".Dir_envio_provincia], T1.[PedidosVenta.Dir_envio_pais], T1.[PedidosVenta.Dir_en" +
                    "vio_telefono], T1.[PedidosVenta.Dir_envio_warehouse], T1.[PedidosVenta.Dir_envio" +
                    "_rc], T1.[PedidosVenta.Dir_envio_cae], T1.[PedidosVenta.Nuestro_cod_cliente], T1" +
                    ".[PedidosVenta.Tipo_impresion_documentos], T1.[PedidosVenta.Tags_cliente], T1.[P" +
                    "edidosVenta.Desc_centro], T1.[PedidosVenta.Desc_serie], T1.[PedidosVenta.Fk_cent" +
                    "ro], T1.[PedidosVenta.Desc_portes], T1.[PedidosVenta.Desc_incoterm], T1.PedidosV" +
                    "enta_Porte, T1.PedidosVenta_Cae, T1.[PedidosVenta.Fk_incoterm], T1.[PedidosVenta" +
                    ".Peso_bruto], T1.[PedidosVenta.Peso_neto], T1.[PedidosVenta.Iban_empresa], T1.[P" +
                    "edidosVenta.Fecha_prevista_entrega], T1.PedidosVenta_Valorado, T1.PedidosVenta_C" +
                    "antidad, T1.[PedidosVenta.Precio_medio], T1.[PedidosVenta.Numero_lineas], T1.[Pe" +
                    "didosVenta.Importe_bruto], T1.[PedidosVenta.Importe_dto1], T1.[PedidosVenta.Impo" +
                    "rte_dto2], T1.[PedidosVenta.Importe_comision1], T1.[PedidosVenta.Importe_comisio" +
                    "n2], T1.[PedidosVenta.Importe_base], T1.[PedidosVenta.Importe_iva], T1.[PedidosV" +
                    "enta.Importe_recargo], T1.[PedidosVenta.Importe_irpf], T1.[PedidosVenta.Estado_c" +
                    "arga], T1.[PedidosVenta.Estado_asociado], T1.[PedidosVenta.Desc_banco_empresa], " +
                    "T1.[PedidosVenta.Recoger_banco_cliente], T1.[PedidosVenta.Recoger_banco_empresa]" +
                    ", T1.[PedidosVenta.Iban_cliente], T1.[PedidosVenta.Entidad_bh_cliente], T1.[Pedi" +
                    "dosVenta.Desc_entidad_bh_cliente], T1.[PedidosVenta.Dir_entidad_bh_cliente], T1." +
                    "[PedidosVenta.Mostrar_grado_documentos], T1.[PedidosVenta.Mostrar_añada_document" +
                    "os], T1.[PedidosVenta.Mostrar_fecha_cad_documentos], T1.[PedidosVenta.Nuestro_co" +
                    "d_proveedor], T1.[PedidosVenta.Dir_consig_desc], T1.[PedidosVenta.Dir_consig_via" +
                    "], T1.PedidosVenta_Prioridad, T1.[PedidosVenta.Dir_consig_envio], T1.[PedidosVen" +
                    "ta.Dir_consig_cp], T1.[PedidosVenta.Dir_consig_municipio], T1.[PedidosVenta.Dir_" +
                    "consig_comarca], T1.[PedidosVenta.Dir_consig_provincia], T1.[PedidosVenta.Dir_co" +
                    "nsig_pais], T1.[PedidosVenta.Dir_consig_cae], T1.[PedidosVenta.Dir_consig_wareho" +
                    "use], T1.[PedidosVenta.Dir_consig_rc], T1.[PedidosVenta.Total_pales], T1.[Pedido" +
                    "sVenta.Total_bultos], T1.[PedidosVenta.Total_cantidad], T1.[PedidosVenta.Decimal" +
                    "es_precio], T1.[PedidosVenta.Decimales_importes], T1.[PedidosVenta.Decimales_tot" +
                    "al_doc], T1.[PedidosVenta.Numero_EMCS], T1.[PedidosVenta.Recogida_cliente], T1.[" +
                    "PedidosVenta.Fecha_modificacion], T1.[PedidosVenta.Usuario_modificacion], T1.[Pe" +
                    "didosVenta.Idioma_reportes], T1.[PedidosVenta.Acta_m_observaciones], T1.[Pedidos" +
                    "Venta.Acta_m_rep_vendedor], T1.[PedidosVenta.Acta_m_rep_comprador], T1.[PedidosV" +
                    "enta.Acta_m_fecha], T1.[PedidosVenta.Conductor_nombre], T1.[PedidosVenta.Conduct" +
                    "or_dni], T1.[PedidosVenta.No_mostrar_lotes], T1.[PedidosVenta.Persona_contacto]," +
                    " T1.[PedidosVenta.Usuario_creacion], T1.[PedidosVenta.Fecha_creacion], T1.[Pedid" +
                    "osVenta.Dir_envio_mail])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Pedid" +
                    "osVenta_Id, \r\n            T.Serie AS PedidosVenta_Serie, \r\n            T.Numero " +
                    "AS PedidosVenta_Numero, \r\n            T.Titulo_report AS [PedidosVenta.Titulo_re" +
                    "port], \r\n            T.Leido AS PedidosVenta_Leido, \r\n            T.Fecha_produc" +
                    "cion AS [PedidosVenta.Fecha_produccion], \r\n            T.Fecha_hora AS [PedidosV" +
                    "enta.Fecha_hora], \r\n            T.Fk_empresa AS [PedidosVenta.Fk_empresa], \r\n   " +
                    "         T.Fecha AS PedidosVenta_Fecha, \r\n            T.Hora AS PedidosVenta_Hor" +
                    "a, \r\n            T.Fecha_hora_real AS [PedidosVenta.Fecha_hora_real], \r\n        " +
                    "    T.Codigo_cliente AS [PedidosVenta.Codigo_cliente], \r\n            T.Divisa AS" +
                    " PedidosVenta_Divisa, \r\n            T.Forma_pago AS [PedidosVenta.Forma_pago], \r" +
                    "\n            T.Forma_envio AS [PedidosVenta.Forma_envio], \r\n            T.Desc_i" +
                    "ncoterm_extension AS [PedidosVenta.Desc_incoterm_extension], \r\n            T.Hor" +
                    "ario_entrega AS [PedidosVenta.Horario_entrega], \r\n            T.Fecha_recogida A" +
                    "S [PedidosVenta.Fecha_recogida], \r\n            T.Fecha_limite_entrega AS [Pedido" +
                    "sVenta.Fecha_limite_entrega], \r\n            T.Fecha_entrega_concreta AS [Pedidos" +
                    "Venta.Fecha_entrega_concreta], \r\n            T.Dias_entrega AS [PedidosVenta.Dia" +
                    "s_entrega], \r\n            T.Dia_pago1 AS [PedidosVenta.Dia_pago1], \r\n           " +
                    " T.Dia_pago2 AS [PedidosVenta.Dia_pago2], \r\n            T.Dia_pago3 AS [PedidosV" +
                    "enta.Dia_pago3], \r\n            T.Codigo_direccion_fiscal AS [PedidosVenta.Codigo" +
                    "_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [PedidosVenta.Codi" +
                    "go_direccion_envio], \r\n            T.Codigo_transportista AS [PedidosVenta.Codig" +
                    "o_transportista], \r\n            T.Representante1 AS PedidosVenta_Representante1," +
                    " \r\n            T.Representante2 AS PedidosVenta_Representante2, \r\n            T." +
                    "Dto_pp AS [PedidosVenta.Dto_pp], \r\n            T.Dto_esp AS [PedidosVenta.Dto_es" +
                    "p], \r\n            T.Su_referencia AS [PedidosVenta.Su_referencia], \r\n           " +
                    " T.Notas_internas AS [PedidosVenta.Notas_internas], \r\n            T.Notas_factur" +
                    "a AS [PedidosVenta.Notas_factura], \r\n            T.Bloqueo AS PedidosVenta_Bloqu" +
                    "eo, \r\n            T.Dir_fiscal_desc AS [PedidosVenta.Dir_fiscal_desc], \r\n       " +
                    "     T.Dir_fiscal_via AS [PedidosVenta.Dir_fiscal_via], \r\n            T.Dir_fisc" +
                    "al_direccion AS [PedidosVenta.Dir_fiscal_direccion], \r\n            T.Dir_fiscal_" +
                    "numero AS [PedidosVenta.Dir_fiscal_numero], \r\n            T.Dir_fiscal_piso AS [" +
                    "PedidosVenta.Dir_fiscal_piso], \r\n            T.Dir_fiscal_puerta AS [PedidosVent" +
                    "a.Dir_fiscal_puerta], \r\n            T.Dir_fiscal_municipio AS [PedidosVenta.Dir_" +
                    "fiscal_municipio], \r\n            T.Dir_fiscal_cp AS [PedidosVenta.Dir_fiscal_cp]" +
                    ", \r\n            T.Dir_fiscal_comarca AS [PedidosVenta.Dir_fiscal_comarca], \r\n   " +
                    "         T.Dir_fiscal_provincia AS [PedidosVenta.Dir_fiscal_provincia], \r\n      " +
                    "      T.Dir_fiscal_pais AS [PedidosVenta.Dir_fiscal_pais], \r\n            T.Dir_f" +
                    "iscal_cae AS [PedidosVenta.Dir_fiscal_cae], \r\n            T.Dir_fiscal_warehouse" +
                    " AS [PedidosVenta.Dir_fiscal_warehouse], \r\n            T.Dir_fiscal_rc AS [Pedid" +
                    "osVenta.Dir_fiscal_rc], \r\n            T.Desc_forma_pago AS [PedidosVenta.Desc_fo" +
                    "rma_pago], \r\n            T.Desc_divisa AS [PedidosVenta.Desc_divisa], \r\n        " +
                    "    T.Desc_forma_envio AS [PedidosVenta.Desc_forma_envio], \r\n            T.Matri" +
                    "cula AS PedidosVenta_Matricula, \r\n            T.Nombre_cliente AS [PedidosVenta." +
                    "Nombre_cliente], \r\n            T.Nombre_transportista AS [PedidosVenta.Nombre_tr" +
                    "ansportista], \r\n            T.Nombre_representante1 AS [PedidosVenta.Nombre_repr" +
                    "esentante1], \r\n            T.Nombre_representante2 AS [PedidosVenta.Nombre_repre" +
                    "sentante2], \r\n            T.Nombre_consignatario AS [PedidosVenta.Nombre_consign" +
                    "atario], \r\n            T.Total_factura AS [PedidosVenta.Total_factura], \r\n      " +
                    "      T.Tipo_identificacion_cliente AS [PedidosVenta.Tipo_identificacion_cliente" +
                    "], \r\n            T.Identificacion_cliente AS [PedidosVenta.Identificacion_client" +
                    "e], \r\n            T.Dir_envio_desc AS [PedidosVenta.Dir_envio_desc], \r\n         " +
                    "   T.Dir_envio_via AS [PedidosVenta.Dir_envio_via], \r\n            T.Direccion_en" +
                    "vio AS [PedidosVenta.Direccion_envio], \r\n            T.Dir_envio_numero AS [Pedi" +
                    "dosVenta.Dir_envio_numero], \r\n            T.Dir_envio_piso AS [PedidosVenta.Dir_" +
                    "envio_piso], \r\n            T.Dir_envio_puerta AS [PedidosVenta.Dir_envio_puerta]" +
                    ", \r\n            T.Dir_envio_cp AS [PedidosVenta.Dir_envio_cp], \r\n            T.D" +
                    "ir_envio_municipio AS [PedidosVenta.Dir_envio_municipio], \r\n            T.Dir_en" +
                    "vio_comarca AS [PedidosVenta.Dir_envio_comarca], \r\n            T.Dir_envio_provi" +
                    "ncia AS [PedidosVenta.Dir_envio_provincia], \r\n            T.Dir_envio_pais AS [P" +
                    "edidosVenta.Dir_envio_pais], \r\n            T.Dir_envio_telefono AS [PedidosVenta" +
                    ".Dir_envio_telefono], \r\n            T.Dir_envio_warehouse AS [PedidosVenta.Dir_e" +
                    "nvio_warehouse], \r\n            T.Dir_envio_rc AS [PedidosVenta.Dir_envio_rc], \r\n" +
                    "            T.Dir_envio_cae AS [PedidosVenta.Dir_envio_cae], \r\n            T.Nue" +
                    "stro_cod_cliente AS [PedidosVenta.Nuestro_cod_cliente], \r\n            T.Tipo_imp" +
                    "resion_documentos AS [PedidosVenta.Tipo_impresion_documentos], \r\n            T.T" +
                    "ags_cliente AS [PedidosVenta.Tags_cliente], \r\n            T.Desc_centro AS [Pedi" +
                    "dosVenta.Desc_centro], \r\n            T.Desc_serie AS [PedidosVenta.Desc_serie], " +
                    "\r\n            T.Fk_centro AS [PedidosVenta.Fk_centro], \r\n            T.Desc_port" +
                    "es AS [PedidosVenta.Desc_portes], \r\n            T.Desc_incoterm AS [PedidosVenta" +
                    ".Desc_incoterm], \r\n            T.Porte AS PedidosVenta_Porte, \r\n            T.Ca" +
                    "e AS PedidosVenta_Cae, \r\n            T.Fk_incoterm AS [PedidosVenta.Fk_incoterm]" +
                    ", \r\n            T.Peso_bruto AS [PedidosVenta.Peso_bruto], \r\n            T.Peso_" +
                    "neto AS [PedidosVenta.Peso_neto], \r\n            T.Iban_empresa AS [PedidosVenta." +
                    "Iban_empresa], \r\n            T.Fecha_prevista_entrega AS [PedidosVenta.Fecha_pre" +
                    "vista_entrega], \r\n            T.Valorado AS PedidosVenta_Valorado, \r\n           " +
                    " T.Cantidad AS PedidosVenta_Cantidad, \r\n            T.Precio_medio AS [PedidosVe" +
                    "nta.Precio_medio], \r\n            T.Numero_lineas AS [PedidosVenta.Numero_lineas]" +
                    ", \r\n            T.Importe_bruto AS [PedidosVenta.Importe_bruto], \r\n            T" +
                    ".Importe_dto1 AS [PedidosVenta.Importe_dto1], \r\n            T.Importe_dto2 AS [P" +
                    "edidosVenta.Importe_dto2], \r\n            T.Importe_comision1 AS [PedidosVenta.Im" +
                    "porte_comision1], \r\n            T.Importe_comision2 AS [PedidosVenta.Importe_com" +
                    "ision2], \r\n            T.Importe_base AS [PedidosVenta.Importe_base], \r\n        " +
                    "    T.Importe_iva AS [PedidosVenta.Importe_iva], \r\n            T.Importe_recargo" +
                    " AS [PedidosVenta.Importe_recargo], \r\n            T.Importe_irpf AS [PedidosVent" +
                    "a.Importe_irpf], \r\n            T.Estado_carga AS [PedidosVenta.Estado_carga], \r\n" +
                    "            T.Estado_asociado AS [PedidosVenta.Estado_asociado], \r\n            T" +
                    ".Desc_banco_empresa AS [PedidosVenta.Desc_banco_empresa], \r\n            T.Recoge" +
                    "r_banco_cliente AS [PedidosVenta.Recoger_banco_cliente], \r\n            T.Recoger" +
                    "_banco_empresa AS [PedidosVenta.Recoger_banco_empresa], \r\n            T.Iban_cli" +
                    "ente AS [PedidosVenta.Iban_cliente], \r\n            T.Entidad_bh_cliente AS [Pedi" +
                    "dosVenta.Entidad_bh_cliente], \r\n            T.Desc_entidad_bh_cliente AS [Pedido" +
                    "sVenta.Desc_entidad_bh_cliente], \r\n            T.Dir_entidad_bh_cliente AS [Pedi" +
                    "dosVenta.Dir_entidad_bh_cliente], \r\n            T.Mostrar_grado_documentos AS [P" +
                    "edidosVenta.Mostrar_grado_documentos], \r\n            T.[Mostrar_añada_documentos" +
                    "] AS [PedidosVenta.Mostrar_añada_documentos], \r\n            T.Mostrar_fecha_cad_" +
                    "documentos AS [PedidosVenta.Mostrar_fecha_cad_documentos], \r\n            T.Nuest" +
                    "ro_cod_proveedor AS [PedidosVenta.Nuestro_cod_proveedor], \r\n            T.Dir_co" +
                    "nsig_desc AS [PedidosVenta.Dir_consig_desc], \r\n            T.Dir_consig_via AS [" +
                    "PedidosVenta.Dir_consig_via], \r\n            T.Prioridad AS PedidosVenta_Priorida" +
                    "d, \r\n            T.Dir_consig_envio AS [PedidosVenta.Dir_consig_envio], \r\n      " +
                    "      T.Dir_consig_cp AS [PedidosVenta.Dir_consig_cp], \r\n            T.Dir_consi" +
                    "g_municipio AS [PedidosVenta.Dir_consig_municipio], \r\n            T.Dir_consig_c" +
                    "omarca AS [PedidosVenta.Dir_consig_comarca], \r\n            T.Dir_consig_provinci" +
                    "a AS [PedidosVenta.Dir_consig_provincia], \r\n            T.Dir_consig_pais AS [Pe" +
                    "didosVenta.Dir_consig_pais], \r\n            T.Dir_consig_cae AS [PedidosVenta.Dir" +
                    "_consig_cae], \r\n            T.Dir_consig_warehouse AS [PedidosVenta.Dir_consig_w" +
                    "arehouse], \r\n            T.Dir_consig_rc AS [PedidosVenta.Dir_consig_rc], \r\n    " +
                    "        T.Total_pales AS [PedidosVenta.Total_pales], \r\n            T.Total_bulto" +
                    "s AS [PedidosVenta.Total_bultos], \r\n            T.Total_cantidad AS [PedidosVent" +
                    "a.Total_cantidad], \r\n            T.Decimales_precio AS [PedidosVenta.Decimales_p" +
                    "recio], \r\n            T.Decimales_importes AS [PedidosVenta.Decimales_importes]," +
                    " \r\n            T.Decimales_total_doc AS [PedidosVenta.Decimales_total_doc], \r\n  " +
                    "          T.Numero_EMCS AS [PedidosVenta.Numero_EMCS], \r\n            T.Recogida_" +
                    "cliente AS [PedidosVenta.Recogida_cliente], \r\n            T.Fecha_modificacion A" +
                    "S [PedidosVenta.Fecha_modificacion], \r\n            T.Usuario_modificacion AS [Pe" +
                    "didosVenta.Usuario_modificacion], \r\n            T.Idioma_reportes AS [PedidosVen" +
                    "ta.Idioma_reportes], \r\n            T.Acta_m_observaciones AS [PedidosVenta.Acta_" +
                    "m_observaciones], \r\n            T.Acta_m_rep_vendedor AS [PedidosVenta.Acta_m_re" +
                    "p_vendedor], \r\n            T.Acta_m_rep_comprador AS [PedidosVenta.Acta_m_rep_co" +
                    "mprador], \r\n            T.Acta_m_fecha AS [PedidosVenta.Acta_m_fecha], \r\n       " +
                    "     T.Conductor_nombre AS [PedidosVenta.Conductor_nombre], \r\n            T.Cond" +
                    "uctor_dni AS [PedidosVenta.Conductor_dni], \r\n            T.No_mostrar_lotes AS [" +
                    "PedidosVenta.No_mostrar_lotes], \r\n            T.Persona_contacto AS [PedidosVent" +
                    "a.Persona_contacto], \r\n            T.Usuario_creacion AS [PedidosVenta.Usuario_c" +
                    "reacion], \r\n            T.Fecha_creacion AS [PedidosVenta.Fecha_creacion], \r\n   " +
                    "         T.Dir_envio_mail AS [PedidosVenta.Dir_envio_mail], \r\n            True A" +
                    "S _from0\r\n        FROM Entities.PedidosVentas AS T\r\n    ) AS T1");
            // The key must match the extent's full container-qualified name,
            // SolrelorModelStoreContainer.PedidosVenta, because the pair ties the query text to
            // that extent. A misspelled key would attach this view to a different extent name, or
            // to none. ToString copies the finished buffer into the immutable string that is
            // returned.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosVenta", builder.ToString());
        }
    }
}
