/*
 * Supplies a stored Entity SQL view so that reads of the entity set Entities.PedidosVentas can be
 * answered from the store table SolrelorModelStoreContainer.PedidosVenta. The class derives from
 * the Entity Framework EntityViewContainer, and GetView1109 produces one pair: the entity set name
 * as the key and the query text as the value. Inside that query, an inner SELECT renames every
 * store column of the table to an alias. An outer SELECT VALUE then feeds those aliases, in a
 * fixed order, to the SolrelorModel.PedidosVenta type constructor. That builds one entity per row.
 * No state is kept between calls, and each call rebuilds the same string.
 */
namespace Edm_EntityMappingGeneratedViews
{

    /// <summary>
    /// Class for Edm.EntityMappingGeneratedViews
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {

        /// <summary>
        /// View for the type(s) SolrelorModel.PedidosVenta
        /// MappingFragments:
        /// Entities.PedidosVentas -> SolrelorModelStoreContainer.PedidosVenta
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1109()
        {
            // The capacity is only a starting buffer size for the StringBuilder. If the appended
            // text turns out longer, the builder grows on its own, so the number affects
            // allocation and not the result. The whole query arrives in one Append, because the +
            // between string literals is joined at compile time into a single constant.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(15436);
            // The outer constructor call is positional: the n-th T1 column fills the n-th property
            // of SolrelorModel.PedidosVenta. Adding, removing or reordering a property therefore
            // means editing this list in the same position. Each alias in the outer list must also
            // be spelled exactly as in the inner SELECT. For example, T.Serie becomes
            // PedidosVenta_Serie inside, and the constructor must read T1.PedidosVenta_Serie.
            // Aliases that contain a dot, such as [PedidosVenta.Fecha_hora], sit in square
            // brackets so the dot stays part of the name instead of being read as member access.
            // The store column Mostrar_añada_documentos is likewise written in escaped form on
            // both sides. The \r\n and leading spaces only lay out the query text. The inner query
            // has no WHERE clause, so every row of the store table yields one entity.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosVentas\r\n        [SolrelorModel.PedidosV" +
                    "enta](T1.PedidosVenta_Id, T1.PedidosVenta_Serie, T1.PedidosVenta_Numero, T1.Ped" +
                    "idosVenta_Leido, T1.[PedidosVenta.Fecha_produccion], T1.[PedidosVenta.Fecha_hora" +
                    "], T1.[PedidosVenta.Fk_empresa], T1.PedidosVenta_Fecha, T1.PedidosVenta_Hora, T1" +
                    ".[PedidosVenta.Fecha_hora_real], T1.[PedidosVenta.Codigo_cliente], T1.PedidosVen" +
                    "ta_Divisa, T1.[PedidosVenta.Forma_pago], T1.[PedidosVenta.Forma_envio], T1.[Pedi" +
                    "dosVenta.Desc_incoterm_extension], T1.[PedidosVenta.Horario_entrega], T1.[Pedido" +
                    "sVenta.Fecha_recogida], T1.[PedidosVenta.Fecha_limite_entrega], T1.[PedidosVenta" +
                    ".Fecha_entrega_concreta], T1.[PedidosVenta.Dias_entrega], T1.[PedidosVenta.Dia_p" +
                    "ago1], T1.[PedidosVenta.Dia_pago2], T1.[PedidosVenta.Dia_pago3], T1.[PedidosVent" +
                    "a.Codigo_direccion_fiscal], T1.[PedidosVenta.Codigo_direccion_envio], T1.[Pedido" +
                    "sVenta.Codigo_transportista], T1.PedidosVenta_Representante1, T1.PedidosVenta_Re" +
                    "presentante2, T1.[PedidosVenta.Dto_pp], T1.[PedidosVenta.Dto_esp], T1.[PedidosVe" +
                    "nta.Su_referencia], T1.[PedidosVenta.Notas_internas], T1.[PedidosVenta.Notas_fac" +
                    "tura], T1.PedidosVenta_Bloqueo, T1.[PedidosVenta.Dir_fiscal_desc], T1.[PedidosVe" +
                    "nta.Dir_fiscal_via], T1.[PedidosVenta.Dir_fiscal_direccion], T1.[PedidosVenta.Di" +
                    "r_fiscal_numero], T1.[PedidosVenta.Dir_fiscal_piso], T1.[PedidosVenta.Dir_fiscal" +
                    "_puerta], T1.[PedidosVenta.Dir_fiscal_municipio], T1.[PedidosVenta.Dir_fiscal_cp" +
                    "], T1.[PedidosVenta.Dir_fiscal_comarca], T1.[PedidosVenta.Dir_fiscal_provincia]," +
                    " T1.[PedidosVenta.Dir_fiscal_pais], T1.[PedidosVenta.Dir_fiscal_cae], T1.[Pedido" +
                    "sVenta.Dir_fiscal_warehouse], T1.[PedidosVenta.Dir_fiscal_rc], T1.[PedidosVenta." +
                    "Desc_forma_pago], T1.[PedidosVenta.Desc_divisa], T1.[PedidosVenta.Desc_forma_env" +
                    "io], T1.PedidosVenta_Matricula, T1.[PedidosVenta.Nombre_cliente], T1.[PedidosVen" +
                    "ta.Nombre_transportista], T1.[PedidosVenta.Nombre_representante1], T1.[PedidosVe" +
                    "nta.Nombre_representante2], T1.[PedidosVenta.Nombre_consignatario], T1.[PedidosV" +
                    "enta.Total_factura], T1.[PedidosVenta.Tipo_identificacion_cliente], T1.[PedidosV" +
                    "enta.Identificacion_cliente], T1.[PedidosVenta.Dir_envio_desc], T1.[PedidosVenta" +
                    ".Dir_envio_via], T1.[PedidosVenta.Direccion_envio], T1.[PedidosVenta.Dir_envio_n" +
                    "umero], T1.[PedidosVenta.Dir_envio_piso], T1.[PedidosVenta.Dir_envio_puerta], T1" +
                    ".[PedidosVenta.Dir_envio_cp], T1.[PedidosVenta.Dir_envio_municipio], T1.[Pedidos" +
                    "Venta.Dir_envio_comarca], T1.[PedidosVenta.Dir_envio_provincia], T1.[PedidosVent" +
                    "a.Dir_envio_pais], T1.[PedidosVenta.Dir_envio_telefono], T1.[PedidosVenta.Dir_en" +
                    "vio_warehouse], T1.[PedidosVenta.Dir_envio_rc], T1.[PedidosVenta.Dir_envio_cae]," +
                    " T1.[PedidosVenta.Nuestro_cod_cliente], T1.[PedidosVenta.Tipo_impresion_document" +
                    "os], T1.[PedidosVenta.Tags_cliente], T1.[PedidosVenta.Desc_centro], T1.[PedidosV" +
                    "enta.Desc_serie], T1.[PedidosVenta.Fk_centro], T1.[PedidosVenta.Desc_portes], T1" +
                    ".[PedidosVenta.Desc_incoterm], T1.PedidosVenta_Porte, T1.PedidosVenta_Cae, T1.[P" +
                    "edidosVenta.Fk_incoterm], T1.[PedidosVenta.Peso_bruto], T1.[PedidosVenta.Peso_ne" +
                    "to], T1.[PedidosVenta.Iban_empresa], T1.[PedidosVenta.Fecha_prevista_entrega], T" +
                    "1.PedidosVenta_Valorado, T1.PedidosVenta_Cantidad, T1.[PedidosVenta.Precio_medio" +
                    "], T1.[PedidosVenta.Numero_lineas], T1.[PedidosVenta.Importe_bruto], T1.[Pedidos" +
                    "Venta.Importe_dto1], T1.[PedidosVenta.Importe_dto2], T1.[PedidosVenta.Importe_co" +
                    "mision1], T1.[PedidosVenta.Importe_comision2], T1.[PedidosVenta.Importe_base], T" +
                    "1.[PedidosVenta.Importe_iva], T1.[PedidosVenta.Importe_recargo], T1.[PedidosVent" +
                    "a.Importe_irpf], T1.[PedidosVenta.Estado_carga], T1.[PedidosVenta.Estado_asociad" +
                    "o], T1.[PedidosVenta.Desc_banco_empresa], T1.[PedidosVenta.Recoger_banco_cliente" +
                    "], T1.[PedidosVenta.Iban_cliente], T1.[PedidosVenta.Entidad_bh_cliente], T1.[Ped" +
                    "idosVenta.Desc_entidad_bh_cliente], T1.[PedidosVenta.Dir_entidad_bh_cliente], T1" +
                    ".[PedidosVenta.Mostrar_grado_documentos], T1.[PedidosVenta.Mostrar_añada_documen" +
                    "tos], T1.[PedidosVenta.Nuestro_cod_proveedor], T1.[PedidosVenta.Dir_consig_desc]" +
                    ", T1.[PedidosVenta.Dir_consig_via], T1.[PedidosVenta.Dir_consig_envio], T1.[Pedi" +
                    "dosVenta.Dir_consig_cp], T1.[PedidosVenta.Dir_consig_municipio], T1.[PedidosVent" +
                    "a.Dir_consig_comarca], T1.[PedidosVenta.Dir_consig_provincia], T1.[PedidosVenta." +
                    "Dir_consig_pais], T1.[PedidosVenta.Dir_consig_cae], T1.[PedidosVenta.Dir_consig_" +
                    "warehouse], T1.[PedidosVenta.Dir_consig_rc], T1.[PedidosVenta.Total_pales], T1.[" +
                    "PedidosVenta.Total_bultos], T1.[PedidosVenta.Total_cantidad], T1.[PedidosVenta.D" +
                    "ecimales_precio], T1.[PedidosVenta.Decimales_importes], T1.[PedidosVenta.Decimal" +
                    "es_total_doc], T1.[PedidosVenta.Numero_EMCS], T1.[PedidosVenta.Recogida_cliente]" +
                    ", T1.[PedidosVenta.Fecha_modificacion], T1.[PedidosVenta.Usuario_modificacion], " +
                    "T1.[PedidosVenta.Idioma_reportes], T1.[PedidosVenta.Titulo_report], T1.[PedidosV" +
                    "enta.Acta_m_observaciones], T1.[PedidosVenta.Acta_m_rep_vendedor], T1.[PedidosVe" +
                    "nta.Acta_m_rep_comprador], T1.[PedidosVenta.Acta_m_fecha], T1.[PedidosVenta.Cond" +
                    "uctor_nombre], T1.[PedidosVenta.Conductor_dni], T1.[PedidosVenta.No_mostrar_lote" +
                    "s], T1.[PedidosVenta.Persona_contacto], T1.[PedidosVenta.Usuario_creacion], T1.[" +
                    "PedidosVenta.Fecha_creacion], T1.PedidosVenta_Prioridad, T1.[PedidosVenta.Mostra" +
                    "r_fecha_cad_documentos], T1.[PedidosVenta.Recoger_banco_empresa], T1.[PedidosVen" +
                    "ta.Dir_envio_mail])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS PedidosVen" +
                    "ta_Id, \r\n            T.Serie AS PedidosVenta_Serie, \r\n            T.Numero AS Pe" +
                    "didosVenta_Numero, \r\n            T.Leido AS PedidosVenta_Leido, \r\n            T." +
                    "Fecha_produccion AS [PedidosVenta.Fecha_produccion], \r\n            T.Fecha_hora " +
                    "AS [PedidosVenta.Fecha_hora], \r\n            T.Fk_empresa AS [PedidosVenta.Fk_emp" +
                    "resa], \r\n            T.Fecha AS PedidosVenta_Fecha, \r\n            T.Hora AS Pedi" +
                    "dosVenta_Hora, \r\n            T.Fecha_hora_real AS [PedidosVenta.Fecha_hora_real]" +
                    ", \r\n            T.Codigo_cliente AS [PedidosVenta.Codigo_cliente], \r\n           " +
                    " T.Divisa AS PedidosVenta_Divisa, \r\n            T.Forma_pago AS [PedidosVenta.Fo" +
                    "rma_pago], \r\n            T.Forma_envio AS [PedidosVenta.Forma_envio], \r\n        " +
                    "    T.Desc_incoterm_extension AS [PedidosVenta.Desc_incoterm_extension], \r\n     " +
                    "       T.Horario_entrega AS [PedidosVenta.Horario_entrega], \r\n            T.Fech" +
                    "a_recogida AS [PedidosVenta.Fecha_recogida], \r\n            T.Fecha_limite_entreg" +
                    "a AS [PedidosVenta.Fecha_limite_entrega], \r\n            T.Fecha_entrega_concreta" +
                    " AS [PedidosVenta.Fecha_entrega_concreta], \r\n            T.Dias_entrega AS [Pedi" +
                    "dosVenta.Dias_entrega], \r\n            T.Dia_pago1 AS [PedidosVenta.Dia_pago1], \r" +
                    "\n            T.Dia_pago2 AS [PedidosVenta.Dia_pago2], \r\n            T.Dia_pago3 " +
                    "AS [PedidosVenta.Dia_pago3], \r\n            T.Codigo_direccion_fiscal AS [Pedidos" +
                    "Venta.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [Pedid" +
                    "osVenta.Codigo_direccion_envio], \r\n            T.Codigo_transportista AS [Pedido" +
                    "sVenta.Codigo_transportista], \r\n            T.Representante1 AS PedidosVenta_Rep" +
                    "resentante1, \r\n            T.Representante2 AS PedidosVenta_Representante2, \r\n  " +
                    "          T.Dto_pp AS [PedidosVenta.Dto_pp], \r\n            T.Dto_esp AS [Pedidos" +
                    "Venta.Dto_esp], \r\n            T.Su_referencia AS [PedidosVenta.Su_referencia], \r" +
                    "\n            T.Notas_internas AS [PedidosVenta.Notas_internas], \r\n            T." +
                    "Notas_factura AS [PedidosVenta.Notas_factura], \r\n            T.Bloqueo AS Pedido" +
                    "sVenta_Bloqueo, \r\n            T.Dir_fiscal_desc AS [PedidosVenta.Dir_fiscal_desc" +
                    "], \r\n            T.Dir_fiscal_via AS [PedidosVenta.Dir_fiscal_via], \r\n          " +
                    "  T.Dir_fiscal_direccion AS [PedidosVenta.Dir_fiscal_direccion], \r\n            T" +
                    ".Dir_fiscal_numero AS [PedidosVenta.Dir_fiscal_numero], \r\n            T.Dir_fisc" +
                    "al_piso AS [PedidosVenta.Dir_fiscal_piso], \r\n            T.Dir_fiscal_puerta AS " +
                    "[PedidosVenta.Dir_fiscal_puerta], \r\n            T.Dir_fiscal_municipio AS [Pedid" +
                    "osVenta.Dir_fiscal_municipio], \r\n            T.Dir_fiscal_cp AS [PedidosVenta.Di" +
                    "r_fiscal_cp], \r\n            T.Dir_fiscal_comarca AS [PedidosVenta.Dir_fiscal_com" +
                    "arca], \r\n            T.Dir_fiscal_provincia AS [PedidosVenta.Dir_fiscal_provinci" +
                    "a], \r\n            T.Dir_fiscal_pais AS [PedidosVenta.Dir_fiscal_pais], \r\n       " +
                    "     T.Dir_fiscal_cae AS [PedidosVenta.Dir_fiscal_cae], \r\n            T.Dir_fisc" +
                    "al_warehouse AS [PedidosVenta.Dir_fiscal_warehouse], \r\n            T.Dir_fiscal_" +
                    "rc AS [PedidosVenta.Dir_fiscal_rc], \r\n            T.Desc_forma_pago AS [PedidosV" +
                    "enta.Desc_forma_pago], \r\n            T.Desc_divisa AS [PedidosVenta.Desc_divisa]" +
                    ", \r\n            T.Desc_forma_envio AS [PedidosVenta.Desc_forma_envio], \r\n       " +
                    "     T.Matricula AS PedidosVenta_Matricula, \r\n            T.Nombre_cliente AS [P" +
                    "edidosVenta.Nombre_cliente], \r\n            T.Nombre_transportista AS [PedidosVen" +
                    "ta.Nombre_transportista], \r\n            T.Nombre_representante1 AS [PedidosVenta" +
                    ".Nombre_representante1], \r\n            T.Nombre_representante2 AS [PedidosVenta." +
                    "Nombre_representante2], \r\n            T.Nombre_consignatario AS [PedidosVenta.No" +
                    "mbre_consignatario], \r\n            T.Total_factura AS [PedidosVenta.Total_factur" +
                    "a], \r\n            T.Tipo_identificacion_cliente AS [PedidosVenta.Tipo_identifica" +
                    "cion_cliente], \r\n            T.Identificacion_cliente AS [PedidosVenta.Identific" +
                    "acion_cliente], \r\n            T.Dir_envio_desc AS [PedidosVenta.Dir_envio_desc]," +
                    " \r\n            T.Dir_envio_via AS [PedidosVenta.Dir_envio_via], \r\n            T." +
                    "Direccion_envio AS [PedidosVenta.Direccion_envio], \r\n            T.Dir_envio_num" +
                    "ero AS [PedidosVenta.Dir_envio_numero], \r\n            T.Dir_envio_piso AS [Pedid" +
                    "osVenta.Dir_envio_piso], \r\n            T.Dir_envio_puerta AS [PedidosVenta.Dir_e" +
                    "nvio_puerta], \r\n            T.Dir_envio_cp AS [PedidosVenta.Dir_envio_cp], \r\n   " +
                    "         T.Dir_envio_municipio AS [PedidosVenta.Dir_envio_municipio], \r\n        " +
                    "    T.Dir_envio_comarca AS [PedidosVenta.Dir_envio_comarca], \r\n            T.Dir" +
                    "_envio_provincia AS [PedidosVenta.Dir_envio_provincia], \r\n            T.Dir_envi" +
                    "o_pais AS [PedidosVenta.Dir_envio_pais], \r\n            T.Dir_envio_telefono AS [" +
                    "PedidosVenta.Dir_envio_telefono], \r\n            T.Dir_envio_warehouse AS [Pedido" +
                    "sVenta.Dir_envio_warehouse], \r\n            T.Dir_envio_rc AS [PedidosVenta.Dir_e" +
                    "nvio_rc], \r\n            T.Dir_envio_cae AS [PedidosVenta.Dir_envio_cae], \r\n     " +
                    "       T.Nuestro_cod_cliente AS [PedidosVenta.Nuestro_cod_cliente], \r\n          " +
                    "  T.Tipo_impresion_documentos AS [PedidosVenta.Tipo_impresion_documentos], \r\n   " +
                    "         T.Tags_cliente AS [PedidosVenta.Tags_cliente], \r\n            T.Desc_cen" +
                    "tro AS [PedidosVenta.Desc_centro], \r\n            T.Desc_serie AS [PedidosVenta.D" +
                    "esc_serie], \r\n            T.Fk_centro AS [PedidosVenta.Fk_centro], \r\n           " +
                    " T.Desc_portes AS [PedidosVenta.Desc_portes], \r\n            T.Desc_incoterm AS [" +
                    "PedidosVenta.Desc_incoterm], \r\n            T.Porte AS PedidosVenta_Porte, \r\n    " +
                    "        T.Cae AS PedidosVenta_Cae, \r\n            T.Fk_incoterm AS [PedidosVenta." +
                    "Fk_incoterm], \r\n            T.Peso_bruto AS [PedidosVenta.Peso_bruto], \r\n       " +
                    "     T.Peso_neto AS [PedidosVenta.Peso_neto], \r\n            T.Iban_empresa AS [P" +
                    "edidosVenta.Iban_empresa], \r\n            T.Fecha_prevista_entrega AS [PedidosVen" +
                    "ta.Fecha_prevista_entrega], \r\n            T.Valorado AS PedidosVenta_Valorado, \r" +
                    "\n            T.Cantidad AS PedidosVenta_Cantidad, \r\n            T.Precio_medio A" +
                    "S [PedidosVenta.Precio_medio], \r\n            T.Numero_lineas AS [PedidosVenta.Nu" +
                    "mero_lineas], \r\n            T.Importe_bruto AS [PedidosVenta.Importe_bruto], \r\n " +
                    "           T.Importe_dto1 AS [PedidosVenta.Importe_dto1], \r\n            T.Import" +
                    "e_dto2 AS [PedidosVenta.Importe_dto2], \r\n            T.Importe_comision1 AS [Ped" +
                    "idosVenta.Importe_comision1], \r\n            T.Importe_comision2 AS [PedidosVenta" +
                    ".Importe_comision2], \r\n            T.Importe_base AS [PedidosVenta.Importe_base]" +
                    ", \r\n            T.Importe_iva AS [PedidosVenta.Importe_iva], \r\n            T.Imp" +
                    "orte_recargo AS [PedidosVenta.Importe_recargo], \r\n            T.Importe_irpf AS " +
                    "[PedidosVenta.Importe_irpf], \r\n            T.Estado_carga AS [PedidosVenta.Estad" +
                    "o_carga], \r\n            T.Estado_asociado AS [PedidosVenta.Estado_asociado], \r\n " +
                    "           T.Desc_banco_empresa AS [PedidosVenta.Desc_banco_empresa], \r\n        " +
                    "    T.Recoger_banco_cliente AS [PedidosVenta.Recoger_banco_cliente], \r\n         " +
                    "   T.Iban_cliente AS [PedidosVenta.Iban_cliente], \r\n            T.Entidad_bh_cli" +
                    "ente AS [PedidosVenta.Entidad_bh_cliente], \r\n            T.Desc_entidad_bh_clien" +
                    "te AS [PedidosVenta.Desc_entidad_bh_cliente], \r\n            T.Dir_entidad_bh_cli" +
                    "ente AS [PedidosVenta.Dir_entidad_bh_cliente], \r\n            T.Mostrar_grado_doc" +
                    "umentos AS [PedidosVenta.Mostrar_grado_documentos], \r\n            T.[Mostrar_aña" +
                    "da_documentos] AS [PedidosVenta.Mostrar_añada_documentos], \r\n            T.Nuest" +
                    "ro_cod_proveedor AS [PedidosVenta.Nuestro_cod_proveedor], \r\n            T.Dir_co" +
                    "nsig_desc AS [PedidosVenta.Dir_consig_desc], \r\n            T.Dir_consig_via AS [" +
                    "PedidosVenta.Dir_consig_via], \r\n            T.Dir_consig_envio AS [PedidosVenta." +
                    "Dir_consig_envio], \r\n            T.Dir_consig_cp AS [PedidosVenta.Dir_consig_cp]" +
                    ", \r\n            T.Dir_consig_municipio AS [PedidosVenta.Dir_consig_municipio], \r" +
                    "\n            T.Dir_consig_comarca AS [PedidosVenta.Dir_consig_comarca], \r\n      " +
                    "      T.Dir_consig_provincia AS [PedidosVenta.Dir_consig_provincia], \r\n         " +
                    "   T.Dir_consig_pais AS [PedidosVenta.Dir_consig_pais], \r\n            T.Dir_cons" +
                    "ig_cae AS [PedidosVenta.Dir_consig_cae], \r\n            T.Dir_consig_warehouse AS" +
                    " [PedidosVenta.Dir_consig_warehouse], \r\n            T.Dir_consig_rc AS [PedidosV" +
                    "enta.Dir_consig_rc], \r\n            T.Total_pales AS [PedidosVenta.Total_pales], " +
                    "\r\n            T.Total_bultos AS [PedidosVenta.Total_bultos], \r\n            T.Tot" +
                    "al_cantidad AS [PedidosVenta.Total_cantidad], \r\n            T.Decimales_precio A" +
                    "S [PedidosVenta.Decimales_precio], \r\n            T.Decimales_importes AS [Pedido" +
                    "sVenta.Decimales_importes], \r\n            T.Decimales_total_doc AS [PedidosVenta" +
                    ".Decimales_total_doc], \r\n            T.Numero_EMCS AS [PedidosVenta.Numero_EMCS]" +
                    ", \r\n            T.Recogida_cliente AS [PedidosVenta.Recogida_cliente], \r\n       " +
                    "     T.Fecha_modificacion AS [PedidosVenta.Fecha_modificacion], \r\n            T." +
                    "Usuario_modificacion AS [PedidosVenta.Usuario_modificacion], \r\n            T.Idi" +
                    "oma_reportes AS [PedidosVenta.Idioma_reportes], \r\n            T.Titulo_report AS" +
                    " [PedidosVenta.Titulo_report], \r\n            T.Acta_m_observaciones AS [PedidosV" +
                    "enta.Acta_m_observaciones], \r\n            T.Acta_m_rep_vendedor AS [PedidosVenta" +
                    ".Acta_m_rep_vendedor], \r\n            T.Acta_m_rep_comprador AS [PedidosVenta.Act" +
                    "a_m_rep_comprador], \r\n            T.Acta_m_fecha AS [PedidosVenta.Acta_m_fecha]," +
                    " \r\n            T.Conductor_nombre AS [PedidosVenta.Conductor_nombre], \r\n        " +
                    "    T.Conductor_dni AS [PedidosVenta.Conductor_dni], \r\n            T.No_mostrar_" +
                    "lotes AS [PedidosVenta.No_mostrar_lotes], \r\n            T.Persona_contacto AS [P" +
                    "edidosVenta.Persona_contacto], \r\n            T.Usuario_creacion AS [PedidosVenta" +
                    ".Usuario_creacion], \r\n            T.Fecha_creacion AS [PedidosVenta.Fecha_creaci" +
                    "on], \r\n            T.Prioridad AS PedidosVenta_Prioridad, \r\n            T.Mostra" +
                    "r_fecha_cad_documentos AS [PedidosVenta.Mostrar_fecha_cad_documentos], \r\n       " +
                    "     T.Recoger_banco_empresa AS [PedidosVenta.Recoger_banco_empresa], \r\n        " +
                    "    T.Dir_envio_mail AS [PedidosVenta.Dir_envio_mail], \r\n            True AS _fr" +
                    "om0\r\n        FROM SolrelorModelStoreContainer.PedidosVenta AS T\r\n    ) AS T1");
            // The key "Entities.PedidosVentas" names the container and entity set this view
            // answers for, as given in the mapping fragment of the summary above. If the container
            // or set is renamed, this string has to change with it, or the view text will not be
            // matched to that set. ToString is called once here, after the single Append has put
            // the full query into the builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PedidosVentas", builder.ToString());
        }
    }
}
