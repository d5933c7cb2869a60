/*
 * Builds the Entity SQL query view that tells the Entity Framework mapping layer how to turn rows
 * of the store table PedidosVenta into PedidosVenta entities of the conceptual set
 * Entities.PedidosVentas. The class derives from System.Data.Mapping.EntityViewContainer, the base
 * type for mapping views built ahead of time, and it is partial, so other members can sit in other
 * files. GetView1127 assembles the view text in a StringBuilder and returns it paired with the set
 * name it belongs to. Warning 1591 (a public member with no XML comment) is switched off here and
 * switched back on after the namespace.
 */
#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for one entity set and returns it as a pair: the key is the set
        /// name and the value is the query text. The method is private and takes no arguments, so
        /// it reaches the mapping layer only through other members of this class. Each call builds
        /// a new string from the same literals, so the result never changes. The two Append calls
        /// must run in the order written, because the text is read as one query only after they are
        /// joined.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1127()
        {
            // The number passed here is only the starting capacity of the builder. If the appended
            // text is longer, the builder grows; if it is shorter, the extra space stays unused.
            // It does not change the returned string, so it can be left alone when the query text
            // is edited.
            System.Text.StringBuilder viewGenerationString = new System.Text.StringBuilder(15436);
            // The order of arguments inside [SolrelorModel.PedidosVenta](...) has to follow the
            // order in which the entity type declares its properties, because an Entity SQL type
            // constructor binds by position, not by name. If a property is added, removed or
            // reordered in the model, this argument list and the inner SELECT list both have to
            // change with it. Otherwise the view fails validation, or values end up in the wrong
            // properties when two neighbours share a type.
            viewGenerationString.Append("\r\n    SELECT VALUE -- Constructing PedidosVentas\r\n        [SolrelorModel.PedidosVenta](T1.Pe" +
                    "didosVenta_Id, T1.PedidosVenta_Serie, T1.PedidosVenta_Numero, T1.PedidosVenta_Le" +
                    "ido, T1.[PedidosVenta.Fecha_produccion], T1.[PedidosVenta.Fecha_hora], T1.[Pedido" +
                    "sVenta.Fk_empresa], T1.PedidosVenta_Fecha, T1.PedidosVenta_Hora, T1.[PedidosVenta.F" +
                    "echa_hora_real], T1.[PedidosVenta.Codigo_cliente], T1.PedidosVenta_Divisa, T1.[Ped" +
                    "idosVenta.Forma_pago], T1.[PedidosVenta.Forma_envio], T1.[PedidosVenta.Desc_incote" +
                    "rm_extension], T1.[PedidosVenta.Horario_entrega], T1.[PedidosVenta.Fecha_recogida]" +
                    ", T1.[PedidosVenta.Fecha_limite_entrega], T1.[PedidosVenta.Fecha_entrega_concreta]," +
                    " T1.[PedidosVenta.Dias_entrega], T1.[PedidosVenta.Dia_pago1], T1.[PedidosVenta.Dia_p" +
                    "ago2], T1.[PedidosVenta.Dia_pago3], T1.[PedidosVenta.Codigo_direccion_fiscal], T1.[" +
                    "PedidosVenta.Codigo_direccion_envio], T1.[PedidosVenta.Codigo_transportista], T1.Pe" +
                    "didosVenta_Representante1, T1.PedidosVenta_Representante2, T1.[PedidosVenta.Dto_pp" +
                    "], T1.[PedidosVenta.Dto_esp], T1.[PedidosVenta.Su_referencia], T1.[PedidosVenta.Not" +
                    "as_internas], T1.[PedidosVenta.Notas_factura], T1.PedidosVenta_Bloqueo, T1.[Pedidos" +
                    "Venta.Dir_fiscal_desc], T1.[PedidosVenta.Dir_fiscal_via], T1.[PedidosVenta.Dir_fisc" +
                    "al_direccion], T1.[PedidosVenta.Dir_fiscal_numero], T1.[PedidosVenta.Dir_fiscal_pis" +
                    "o], T1.[PedidosVenta.Dir_fiscal_puerta], T1.[PedidosVenta.Dir_fiscal_municipio], T1.[" +
                    "PedidosVenta.Dir_fiscal_cp], T1.[PedidosVenta.Dir_fiscal_comarca], T1.[PedidosVenta" +
                    ".Dir_fiscal_provincia], T1.[PedidosVenta.Dir_fiscal_pais], T1.[PedidosVenta.Dir_fis" +
                    "cal_cae], T1.[PedidosVenta.Dir_fiscal_warehouse], T1.[PedidosVenta.Dir_fiscal_rc], T" +
                    "1.[PedidosVenta.Desc_forma_pago], T1.[PedidosVenta.Desc_divisa], T1.[PedidosVenta.D" +
                    "esc_forma_envio], T1.PedidosVenta_Matricula, T1.[PedidosVenta.Nombre_cliente], T1.[P" +
                    "edidosVenta.Nombre_transportista], T1.[PedidosVenta.Nombre_representante1], T1.[Pe" +
                    "didosVenta.Nombre_representante2], T1.[PedidosVenta.Nombre_consignatario], T1.[Pedid" +
                    "osVenta.Total_factura], T1.[PedidosVenta.Tipo_identificacion_cliente], T1.[PedidosVe" +
                    "nta.Identificacion_cliente], T1.[PedidosVenta.Dir_envio_desc], T1.[PedidosVenta.Dir_" +
                    "envio_via], T1.[PedidosVenta.Direccion_envio], T1.[PedidosVenta.Dir_envio_numero], T" +
                    "1.[PedidosVenta.Dir_envio_piso], T1.[PedidosVenta.Dir_envio_puerta], T1.[PedidosVent" +
                    "a.Dir_envio_cp], T1.[PedidosVenta.Dir_envio_municipio], T1.[PedidosVenta.Dir_envio_c" +
                    "omarca], T1.[PedidosVenta.Dir_envio_provincia], T1.[PedidosVenta.Dir_envio_pais], T1" +
                    ".[PedidosVenta.Dir_envio_telefono], T1.[PedidosVenta.Dir_envio_warehouse], T1.[Pedido" +
                    "sVenta.Dir_envio_rc], T1.[PedidosVenta.Dir_envio_cae], T1.[PedidosVenta.Nuestro_cod" +
                    "_cliente], T1.[PedidosVenta.Tipo_impresion_documentos], T1.[PedidosVenta.Tags_client" +
                    "e], T1.[PedidosVenta.Desc_centro], T1.[PedidosVenta.Desc_serie], T1.[PedidosVenta.Fk" +
                    "_centro], T1.[PedidosVenta.Desc_portes], T1.[PedidosVenta.Desc_incoterm], T1.Pedidos" +
                    "Venta_Porte, T1.PedidosVenta_Cae, T1.[PedidosVenta.Fk_incoterm], T1.[PedidosVenta.Pe" +
                    "so_bruto], T1.[PedidosVenta.Peso_neto], T1.[PedidosVenta.Iban_empresa], T1.[PedidosV" +
                    "enta.Fecha_prevista_entrega], T1.PedidosVenta_Valorado, T1.PedidosVenta_Cantidad, T1" +
                    ".[PedidosVenta.Precio_medio], T1.[PedidosVenta.Numero_lineas], T1.[PedidosVenta.Impo" +
                    "rte_bruto], T1.[PedidosVenta.Importe_dto1], T1.[PedidosVenta.Importe_dto2], T1.[Pedi" +
                    "dosVenta.Importe_comision1], T1.[PedidosVenta.Importe_comision2], T1.[PedidosVenta." +
                    "Importe_base], T1.[PedidosVenta.Importe_iva], T1.[PedidosVenta.Importe_recargo], T1" +
                    ".[PedidosVenta.Importe_irpf], T1.[PedidosVenta.Estado_carga], T1.[PedidosVenta.Estad" +
                    "o_asociado], T1.[PedidosVenta.Desc_banco_empresa], T1.[PedidosVenta.Recoger_banco_c" +
                    "liente], T1.[PedidosVenta.Iban_cliente], T1.[PedidosVenta.Entidad_bh_cliente], T1.[P" +
                    "edidosVenta.Desc_entidad_bh_cliente], T1.[PedidosVenta.Dir_entidad_bh_cliente], T1." +
                    "[PedidosVenta.Mostrar_grado_documentos], T1.[PedidosVenta.Mostrar_añada_documentos]" +
                    ", T1.[PedidosVenta.Nuestro_cod_proveedor], T1.[PedidosVenta.Dir_consig_desc], T1.[Ped" +
                    "idosVenta.Dir_consig_via], T1.[PedidosVenta.Dir_consig_envio], T1.[PedidosVenta.Dir_" +
                    "consig_cp], T1.[PedidosVenta.Dir_consig_municipio], T1.[PedidosVenta.Dir_consig_comar" +
                    "ca], T1.[PedidosVenta.Dir_consig_provincia], T1.[PedidosVenta.Dir_consig_pais], T1.[P" +
                    "edidosVenta.Dir_consig_cae], T1.[PedidosVenta.Dir_consig_warehouse], T1.[PedidosVent" +
                    "a.Dir_consig_rc], T1.[PedidosVenta.Total_pales], T1.[PedidosVenta.Total_bultos], T1.[" +
                    "PedidosVenta.Total_cantidad], T1.[PedidosVenta.Decimales_precio], T1.[PedidosVenta.De" +
                    "cimales_importes], T1.[PedidosVenta.Decimales_total_doc], T1.[PedidosVenta.Numero_EM" +
                    "CS], T1.[PedidosVenta.Recogida_cliente], T1.[PedidosVenta.Fecha_modificacion], T1.[Ped" +
                    "idosVenta.Usuario_modificacion], T1.[PedidosVenta.Idioma_reportes], T1.[PedidosVenta" +
                    ".Titulo_report], T1.[PedidosVenta.Acta_m_observaciones], T1.[PedidosVenta.Acta_m_rep_" +
                    "vendedor], T1.[PedidosVenta.Acta_m_rep_comprador], T1.[PedidosVenta.Acta_m_fecha], T1" +
                    ".[PedidosVenta.Conductor_nombre], T1.[PedidosVenta.Conductor_dni], T1.[PedidosVenta.No" +
                    "_mostrar_lotes], T1.[PedidosVenta.Persona_contacto], T1.[PedidosVenta.Usuario_creacion" +
                    "], T1.[PedidosVenta.Fecha_creacion], T1.PedidosVenta_Prioridad, T1.[PedidosVenta.Mostra" +
                    "r_fecha_cad_documentos], T1.[PedidosVenta.Recoger_banco_empresa], T1.[PedidosVenta.Dir_" +
                    "envio_mail])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS PedidosVenta_Id" +
                    ", \r\n            T.Serie AS PedidosVenta_Serie, \r\n            T.Numero AS PedidosVe" +
                    "nta_Numero, \r\n            T.Leido AS PedidosVenta_Leido, \r\n            T.Fecha_prod" +
                    "uccion AS [PedidosVenta.Fecha_produccion], \r\n            T.Fecha_hora AS [PedidosV" +
                    "enta.Fecha_hora], \r\n            T.Fk_empresa AS [PedidosVenta.Fk_empresa], \r\n       " +
                    "     T.Fecha AS PedidosVenta_Fecha, \r\n            T.Hora AS PedidosVenta_Hora, \r\n   " +
                    "         T.Fecha_hora_real AS [PedidosVenta.Fecha_hora_real], \r\n            T.Codigo" +
                    "_cliente AS [PedidosVenta.Codigo_cliente], \r\n            T.Divisa AS PedidosVenta_Divisa" +
                    ", \r\n            T.Forma_pago AS [PedidosVenta.Forma_pago], \r\n            T.Forma_en" +
                    "vio AS [PedidosVenta.Forma_envio], \r\n            T.Desc_incoterm_extension AS [Pedid" +
                    "osVenta.Desc_incoterm_extension], \r\n            T.Horario_entrega AS [PedidosVenta.Ho" +
                    "rario_entrega], \r\n            T.Fecha_recogida AS [PedidosVenta.Fecha_recogida], \r\n   " +
                    "         T.Fecha_limite_entrega AS [PedidosVenta.Fecha_limite_entrega], \r\n          " +
                    "  T.Fecha_entrega_concreta AS [PedidosVenta.Fecha_entrega_concreta], \r\n           " +
                    " T.Dias_entrega AS [PedidosVenta.Dias_entrega], \r\n            T.Dia_pago1 AS [Pedidos" +
                    "Venta.Dia_pago1], \r\n            T.Dia_pago2 AS [PedidosVenta.Dia_pago2], \r\n         " +
                    "   T.Dia_pago3 AS [PedidosVenta.Dia_pago3], \r\n            T.Codigo_direccion_fiscal" +
                    " AS [PedidosVenta.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_envio A" +
                    "S [PedidosVenta.Codigo_direccion_envio], \r\n            T.Codigo_transportista AS [Pe" +
                    "didosVenta.Codigo_transportista], \r\n            T.Representante1 AS PedidosVenta_Repr" +
                    "esentante1, \r\n            T.Representante2 AS PedidosVenta_Representante2, \r\n      " +
                    "      T.Dto_pp AS [PedidosVenta.Dto_pp], \r\n            T.Dto_esp AS [PedidosVenta.Dto" +
                    "_esp], \r\n            T.Su_referencia AS [PedidosVenta.Su_referencia], \r\n            " +
                    "T.Notas_internas AS [PedidosVenta.Notas_internas], \r\n            T.Notas_factura AS" +
                    " [PedidosVenta.Notas_factura], \r\n            T.Bloqueo AS PedidosVenta_Bloqueo, \r\n     " +
                    "       T.Dir_fiscal_desc AS [PedidosVenta.Dir_fiscal_desc], \r\n            T.Dir_fisca" +
                    "l_via AS [PedidosVenta.Dir_fiscal_via], \r\n            T.Dir_fiscal_direccion AS [Pedi" +
                    "dosVenta.Dir_fiscal_direccion], \r\n            T.Dir_fiscal_numero AS [PedidosVenta.Dir" +
                    "_fiscal_numero], \r\n            T.Dir_fiscal_piso AS [PedidosVenta.Dir_fiscal_piso], \r" +
                    "\n            T.Dir_fiscal_puerta AS [PedidosVenta.Dir_fiscal_puerta], \r\n            T.Dir" +
                    "_fiscal_municipio AS [PedidosVenta.Dir_fiscal_municipio], \r\n            T.Dir_fiscal_cp" +
                    " AS [PedidosVenta.Dir_fiscal_cp], \r\n            T.Dir_fiscal_comarca AS [PedidosVenta" +
                    ".Dir_fiscal_comarca], \r\n            T.Dir_fiscal_provincia AS [PedidosVenta.Dir_fiscal_pr" +
                    "ovincia], \r\n            T.Dir_fiscal_pais AS [PedidosVenta.Dir_fiscal_pais], \r\n        " +
                    "    T.Dir_fiscal_cae AS [PedidosVenta.Dir_fiscal_cae], \r\n            T.Dir_fiscal_warehou" +
                    "se AS [PedidosVenta.Dir_fiscal_warehouse], \r\n            T.Dir_fiscal_rc AS [PedidosVenta.Di" +
                    "r_fiscal_rc], \r\n            T.Desc_forma_pago AS [PedidosVenta.Desc_forma_pago], \r\n  " +
                    "          T.Desc_divisa AS [PedidosVenta.Desc_divisa], \r\n            T.Desc_forma_envi" +
                    "o AS [PedidosVenta.Desc_forma_envio], \r\n            T.Matricula AS PedidosVenta_Matricula" +
                    ", \r\n            T.Nombre_cliente AS [PedidosVenta.Nombre_cliente], \r\n            T.Nomb" +
                    "re_transportista AS [PedidosVenta.Nombre_transportista], \r\n            T.Nombre_represen" +
                    "tante1 AS [PedidosVenta.Nombre_representante1], \r\n            T.Nombre_representante2 " +
                    "AS [PedidosVenta.Nombre_representante2], \r\n            T.Nombre_consignatario AS [Ped" +
                    "idosVenta.Nombre_consignatario], \r\n            T.Total_factura AS [PedidosVenta.Total_" +
                    "factura], \r\n            T.Tipo_identificacion_cliente AS [PedidosVenta.Tipo_identificaci" +
                    "on_cliente], \r\n            T.Identificacion_cliente AS [PedidosVenta.Identificacion_cli" +
                    "ente], \r\n            T.Dir_envio_desc AS [PedidosVenta.Dir_envio_desc], \r\n            " +
                    "T.Dir_envio_via AS [PedidosVenta.Dir_envio_via], \r\n            T.Direccion_envio AS [Pe" +
                    "didosVenta.Direccion_envio], \r\n            T.Dir_envio_numero AS [PedidosVenta.Dir_envio" +
                    "_numero], \r\n            T.Dir_envio_piso AS [PedidosVenta.Dir_envio_piso], \r\n          " +
                    "  T.Dir_envio_puerta AS [PedidosVenta.Dir_envio_puerta], \r\n            T.Dir_envio_cp AS" +
                    " [PedidosVenta.Dir_envio_cp], \r\n            T.Dir_envio_municipio AS [PedidosVenta.Dir_e" +
                    "nvio_municipio], \r\n            T.Dir_envio_comarca AS [PedidosVenta.Dir_envio_comarca],");
            // The second Append carries on the inner SELECT list exactly where the first one
            // stopped. The break between the two literals has no meaning for the query. The
            // leading space and the separators inside each literal keep the items apart once the
            // two parts are joined. Each store column is renamed to the alias that the outer
            // constructor reads. Aliases that contain a dot, such as [PedidosVenta.Peso_bruto],
            // need brackets, or the dot would be read as member access. Renaming an alias
            // therefore means changing it both here and in the constructor argument list. The FROM
            // clause has no WHERE, so every row of SolrelorModelStoreContainer.PedidosVenta
            // becomes one entity.
            viewGenerationString.Append(" \r\n            T.Dir_envio_provincia AS [PedidosVenta.Dir_envio_provincia]" +
                    ", \r\n            T.Dir_envio_pais AS [PedidosVenta.Dir_envio_pais], \r\n            T.Dir_" +
                    "envio_telefono AS [PedidosVenta.Dir_envio_telefono], \r\n            T.Dir_envio_warehouse " +
                    "AS [PedidosVenta.Dir_envio_warehouse], \r\n            T.Dir_envio_rc AS [PedidosVenta.Di" +
                    "r_envio_rc], \r\n            T.Dir_envio_cae AS [PedidosVenta.Dir_envio_cae], \r\n           " +
                    " T.Nuestro_cod_cliente AS [PedidosVenta.Nuestro_cod_cliente], \r\n            T.Tipo_impr" +
                    "esion_documentos AS [PedidosVenta.Tipo_impresion_documentos], \r\n            T.Tags_clien" +
                    "te AS [PedidosVenta.Tags_cliente], \r\n            T.Desc_centro AS [PedidosVenta.Desc_cen" +
                    "tro], \r\n            T.Desc_serie AS [PedidosVenta.Desc_serie], \r\n            T.Fk_centro A" +
                    "S [PedidosVenta.Fk_centro], \r\n            T.Desc_portes AS [PedidosVenta.Desc_portes], \r\n       " +
                    "     T.Desc_incoterm AS [PedidosVenta.Desc_incoterm], \r\n            T.Porte AS Pedidos" +
                    "Venta_Porte, \r\n            T.Cae AS PedidosVenta_Cae, \r\n            T.Fk_incoterm AS [Pe" +
                    "didosVenta.Fk_incoterm], \r\n            T.Peso_bruto AS [PedidosVenta.Peso_bruto], \r\n          " +
                    "  T.Peso_neto AS [PedidosVenta.Peso_neto], \r\n            T.Iban_empresa AS [PedidosVent" +
                    "a.Iban_empresa], \r\n            T.Fecha_prevista_entrega AS [PedidosVenta.Fecha_prevista_en" +
                    "trega], \r\n            T.Valorado AS PedidosVenta_Valorado, \r\n            T.Cantidad AS P" +
                    "edidosVenta_Cantidad, \r\n            T.Precio_medio AS [PedidosVenta.Precio_medio], \r\n     " +
                    "       T.Numero_lineas AS [PedidosVenta.Numero_lineas], \r\n            T.Importe_bruto AS" +
                    " [PedidosVenta.Importe_bruto], \r\n            T.Importe_dto1 AS [PedidosVenta.Importe_dto1]," +
                    " \r\n            T.Importe_dto2 AS [PedidosVenta.Importe_dto2], \r\n            T.Importe_com" +
                    "ision1 AS [PedidosVenta.Importe_comision1], \r\n            T.Importe_comision2 AS [PedidosVen" +
                    "ta.Importe_comision2], \r\n            T.Importe_base AS [PedidosVenta.Importe_base], \r\n    " +
                    "        T.Importe_iva AS [PedidosVenta.Importe_iva], \r\n            T.Importe_recargo AS" +
                    " [PedidosVenta.Importe_recargo], \r\n            T.Importe_irpf AS [PedidosVenta.Importe_irpf], \r\n" +
                    "            T.Estado_carga AS [PedidosVenta.Estado_carga], \r\n            T.Estado_asociado AS " +
                    "[PedidosVenta.Estado_asociado], \r\n            T.Desc_banco_empresa AS [PedidosVenta.Desc_banco_e" +
                    "mpresa], \r\n            T.Recoger_banco_cliente AS [PedidosVenta.Recoger_banco_cliente], \r\n " +
                    "           T.Iban_cliente AS [PedidosVenta.Iban_cliente], \r\n            T.Entidad_bh_client" +
                    "e AS [PedidosVenta.Entidad_bh_cliente], \r\n            T.Desc_entidad_bh_cliente AS [Pedido" +
                    "sVenta.Desc_entidad_bh_cliente], \r\n            T.Dir_entidad_bh_cliente AS [PedidosVenta." +
                    "Dir_entidad_bh_cliente], \r\n            T.Mostrar_grado_documentos AS [PedidosVenta.Mostr" +
                    "ar_grado_documentos], \r\n            T.[Mostrar_añada_documentos] AS [PedidosVenta.Mostra" +
                    "r_añada_documentos], \r\n            T.Nuestro_cod_proveedor AS [PedidosVenta.Nuestro_cod_prove" +
                    "edor], \r\n            T.Dir_consig_desc AS [PedidosVenta.Dir_consig_desc], \r\n            T.D" +
                    "ir_consig_via AS [PedidosVenta.Dir_consig_via], \r\n            T.Dir_consig_envio AS [PedidosVe" +
                    "nta.Dir_consig_envio], \r\n            T.Dir_consig_cp AS [PedidosVenta.Dir_consig_cp], \r\n " +
                    "           T.Dir_consig_municipio AS [PedidosVenta.Dir_consig_municipio], \r\n            T.Di" +
                    "r_consig_comarca AS [PedidosVenta.Dir_consig_comarca], \r\n            T.Dir_consig_provincia" +
                    " AS [PedidosVenta.Dir_consig_provincia], \r\n            T.Dir_consig_pais AS [PedidosVenta." +
                    "Dir_consig_pais], \r\n            T.Dir_consig_cae AS [PedidosVenta.Dir_consig_cae], \r\n     " +
                    "       T.Dir_consig_warehouse AS [PedidosVenta.Dir_consig_warehouse], \r\n            T.Dir" +
                    "_consig_rc AS [PedidosVenta.Dir_consig_rc], \r\n            T.Total_pales AS [PedidosVenta.To" +
                    "tal_pales], \r\n            T.Total_bultos AS [PedidosVenta.Total_bultos], \r\n            T" +
                    ".Total_cantidad AS [PedidosVenta.Total_cantidad], \r\n            T.Decimales_precio AS [Pe" +
                    "didosVenta.Decimales_precio], \r\n            T.Decimales_importes AS [PedidosVenta.Decimale" +
                    "s_importes], \r\n            T.Decimales_total_doc AS [PedidosVenta.Decimales_total_doc], \r\n" +
                    "            T.Numero_EMCS AS [PedidosVenta.Numero_EMCS], \r\n            T.Recogida_cliente AS " +
                    "[PedidosVenta.Recogida_cliente], \r\n            T.Fecha_modificacion AS [PedidosVenta.Fecha_mo" +
                    "dificacion], \r\n            T.Usuario_modificacion AS [PedidosVenta.Usuario_modificacion], \r\n  " +
                    "          T.Idioma_reportes AS [PedidosVenta.Idioma_reportes], \r\n            T.Titulo_repor" +
                    "t AS [PedidosVenta.Titulo_report], \r\n            T.Acta_m_observaciones AS [PedidosVenta.Acta_m_" +
                    "observaciones], \r\n            T.Acta_m_rep_vendedor AS [PedidosVenta.Acta_m_rep_vendedor], \r\n " +
                    "           T.Acta_m_rep_comprador AS [PedidosVenta.Acta_m_rep_comprador], \r\n            T.Acta_" +
                    "m_fecha AS [PedidosVenta.Acta_m_fecha], \r\n            T.Conductor_nombre AS [PedidosVenta.Cond" +
                    "uctor_nombre], \r\n            T.Conductor_dni AS [PedidosVenta.Conductor_dni], \r\n            T.No_" +
                    "mostrar_lotes AS [PedidosVenta.No_mostrar_lotes], \r\n            T.Persona_contacto AS [PedidosVe" +
                    "nta.Persona_contacto], \r\n            T.Usuario_creacion AS [PedidosVenta.Usuario_creacion], \r\n   " +
                    "         T.Fecha_creacion AS [PedidosVenta.Fecha_creacion], \r\n            T.Prioridad AS Pedid" +
                    "osVenta_Prioridad, \r\n            T.Mostrar_fecha_cad_documentos AS [PedidosVenta.Mostrar_fe" +
                    "cha_cad_documentos], \r\n            T.Recoger_banco_empresa AS [PedidosVenta.Recoger_banco_empre" +
                    "sa], \r\n            T.Dir_envio_mail AS [PedidosVenta.Dir_envio_mail], \r\n            True AS _f" +
                    "rom0\r\n        FROM SolrelorModelStoreContainer.PedidosVenta AS T\r\n    ) AS T1");
            // ToString joins the two appended parts into the final query text. The key names the
            // conceptual set as container name plus set name, here "Entities.PedidosVentas". It
            // must match a set defined in the model for this view to be tied to PedidosVentas. A
            // wrong or mistyped key would leave the query attached to a set name the model does
            // not have.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PedidosVentas", viewGenerationString.ToString());
        }
    }
}
#pragma warning restore 1591
