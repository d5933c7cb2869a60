/*
 * Builds the Entity SQL query text for two entity sets, one for sales invoices and one for invoice
 * templates, and returns each as a set-name and query pair. Each method puts one constant string
 * into a new local StringBuilder and returns the pair. No fields are read or written. The methods
 * share no state, so they may be called in any order, or repeatedly, and give the same text each
 * time. The two queries share one shape. An inner SELECT reads every column of one store table and
 * gives it an alias. An outer SELECT VALUE passes those aliases, in order, to the entity type's
 * constructor, so each table row yields exactly one entity.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Each method below returns one pair: an entity set name and the Entity SQL that builds that
    /// set's entities from the store table. The set name is "Entities.&lt;set&gt;" and the store
    /// side is "SolrelorModelStoreContainer.&lt;table&gt;". Renaming a set, a table, a column or an
    /// entity property means changing the strings here too, so both sides stay in step with the
    /// model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Produces the view for the invoice set by returning a fixed query string. Nothing in the
        /// result depends on input or state. The query text is joined from many literal pieces with
        /// +. Because they are all constants, the split points are arbitrary and can fall inside a
        /// column name, as in "Solrelor" + "Model". Edit the text as a whole and not piece by
        /// piece. To trace one column, T.Serie is aliased to [Facturas_venta.Serie] in the inner
        /// SELECT and then read back as T1.[Facturas_venta.Serie], the first constructor argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView801()
        {
            // The number given here is only the builder's starting capacity. If the appended text
            // is longer, the builder grows to fit. If it is shorter, the extra space stays unused.
            // Either way the string returned is the same, so this value needs no change when
            // columns are added or removed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10902);
            // The arguments to the SolrelorModel.Facturas_venta constructor are positional, so
            // their order must match the declared property order of the entity type. Inserting,
            // removing or reordering one column in the outer list while leaving the inner SELECT
            // alone shifts every later value into the wrong property. That can pass silently when
            // neighbouring types agree, as with the date columns. Every outer reference
            // T1.[Facturas_venta.X] needs a matching "AS [Facturas_venta.X]" alias in the inner
            // SELECT. The bracketed dotted aliases must keep their brackets, because the dot would
            // otherwise read as member access. The constant column "True AS _from0" is projected
            // by the inner query but never read by the constructor. The view maps the table one
            // row to one entity with no filter, so every stored row becomes an invoice entity.
            builder.Append("\r\n    SELECT VALUE -- Constructing Facturas_venta\r\n        [Solrelor" +
                    "Model.Facturas_venta](T1.[Facturas_venta.Serie], T1.[Facturas_venta.Numero], T" +
                    "1.[Facturas_venta.Fecha_hora], T1.[Facturas_venta.Fecha_hora_real], T1.[Facturas" +
                    "_venta.Codigo_cliente], T1.[Facturas_venta.Divisa], T1.[Facturas_venta.Forma_pa" +
                    "go], T1.[Facturas_venta.Forma_envio], T1.[Facturas_venta.Dia_pago1], T1.[Facturas" +
                    "_venta.Dia_pago2], T1.[Facturas_venta.Dia_pago3], T1.[Facturas_venta.Codigo_tran" +
                    "sportista], T1.[Facturas_venta.Matricula], T1.[Facturas_venta.Representante1], T" +
                    "1.[Facturas_venta.Representante2], T1.[Facturas_venta.Dto_pp], T1.[Facturas_venta" +
                    ".Dto_esp], T1.[Facturas_venta.Su_referencia], T1.[Facturas_venta.Notas_internas]" +
                    ", T1.[Facturas_venta.Notas_factura], T1.[Facturas_venta.Bloqueo], T1.[Facturas_ve" +
                    "nta.Porte], T1.[Facturas_venta.Ivas_modificados], T1.[Facturas_venta.Impuestos_m" +
                    "odificados], T1.[Facturas_venta.Total_factura], T1.[Facturas_venta.Total_cobrar_" +
                    "pagar], T1.[Facturas_venta.Codigo_direccion_fiscal], T1.[Facturas_venta.Codigo_d" +
                    "ireccion_envio], T1.[Facturas_venta.Ultima_fecha_impresion], T1.[Facturas_venta." +
                    "Fk_centro], T1.[Facturas_venta.Dev_serie], T1.[Facturas_venta.Dev_numero], T1.[F" +
                    "acturas_venta.Dev_descripcion], T1.[Facturas_venta.Fk_mot_devolucion], T1.[Factur" +
                    "as_venta.Fecha_integracion], T1.[Facturas_venta.Fk_c_contable_integrada], T1.[Fac" +
                    "turas_venta.Contador], T1.[Facturas_venta.Dev_fecha], T1.[Facturas_venta.Fk_cuent" +
                    "a_banco_empresa], T1.[Facturas_venta.Fecha_cierre_inv], T1.[Facturas_venta.Id], T" +
                    "1.[Facturas_venta.Cae], T1.[Facturas_venta.Usuario_creacion], T1.[Facturas_venta." +
                    "Usuario_modificacion], T1.[Facturas_venta.Fecha_creacion], T1.[Facturas_venta.Fk_" +
                    "incoterm], T1.[Facturas_venta.Peso_bruto], T1.[Facturas_venta.Peso_neto], T1.[Fac" +
                    "turas_venta.Cae_destinatario], T1.[Facturas_venta.Fk_destinatario], T1.[Facturas_" +
                    "venta.Fk_direccion_destinatario], T1.[Facturas_venta.Tarifa], T1.[Facturas_venta." +
                    "Importe_entrega_cuenta], T1.[Facturas_venta.Serie_factura_final], T1.[Facturas_ve" +
                    "nta.Numero_factura_final], T1.[Facturas_venta.Factura_cobro_anticipado], T1.[Fact" +
                    "uras_venta.Tarifa_iva_incluido], T1.[Facturas_venta.Fecha_consolidacion_inventari" +
                    "o], T1.[Facturas_venta.Horario_entrega], T1.[Facturas_venta.Fecha_recogida], T1.[" +
                    "Facturas_venta.Fecha_limite_entrega], T1.[Facturas_venta.Fecha_entrega_concreta], " +
                    "T1.[Facturas_venta.Dias_entrega], T1.[Facturas_venta.Ref_alternativa], T1.[Factur" +
                    "as_venta.Fk_empresa], T1.[Facturas_venta.Desc_incoterm_extension], T1.[Facturas_v" +
                    "enta.Contenedores], T1.[Facturas_venta.Precintos], T1.[Facturas_venta.Total_pales" +
                    "], T1.[Facturas_venta.Total_bultos], T1.[Facturas_venta.Total_cantidad], T1.[Fact" +
                    "uras_venta.num_carnet_aplicador], T1.[Facturas_venta.Dni_propietario_carnet_aplic" +
                    "ador], T1.[Facturas_venta.Nombre_cliente], T1.[Facturas_venta.Identificacion_clie" +
                    "nte], T1.[Facturas_venta.Direccion_completa], T1.[Facturas_venta.Municipio], T1.[" +
                    "Facturas_venta.Codigo_postal], T1.[Facturas_venta.Provincia], T1.[Facturas_venta." +
                    "Pais], T1.[Facturas_venta.Contenido_neto], T1.[Facturas_venta.Numero_EMCS], T1.[F" +
                    "acturas_venta.Fecha_modificacion], T1.[Facturas_venta.Fecha_operacion], T1.[Factur" +
                    "as_venta.Fecha_ultimo_envio], T1.[Facturas_venta.Estado_SII], T1.[Facturas_venta." +
                    "Justificante_SII], T1.[Facturas_venta.Iva_criterio_caja], T1.[Facturas_venta.Pers" +
                    "ona_contacto], T1.[Facturas_venta.Fk_buzon_documentos], T1.[Facturas_venta.SerieT" +
                    "ipoDoc_link], T1.[Facturas_venta.Serie_link], T1.[Facturas_venta.Numero_link], T1" +
                    ".[Facturas_venta.Fk_campana], T1.[Facturas_venta.Numero_remesa], T1.[Facturas_ven" +
                    "ta.Fecha_validar_integracion], T1.[Facturas_venta.Id_filtro], T1.[Facturas_venta." +
                    "Peso_bruto_arc], T1.[Facturas_venta.Gen_otra_empresa], T1.[Facturas_venta.Codigo_" +
                    "ropo], T1.[Facturas_venta.Fk_seccion], T1.[Facturas_venta.Fk_divisa_cliente], T1.[" +
                    "Facturas_venta.Cambio_divisa_cliente])\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    T.Serie AS [Facturas_venta.Serie], \r\n            T.Numero AS [Facturas_venta" +
                    ".Numero], \r\n            T.Fecha_hora AS [Facturas_venta.Fecha_hora], \r\n        " +
                    "    T.Fecha_hora_real AS [Facturas_venta.Fecha_hora_real], \r\n            T.Codigo_" +
                    "cliente AS [Facturas_venta.Codigo_cliente], \r\n            T.Divisa AS [Facturas_v" +
                    "enta.Divisa], \r\n            T.Forma_pago AS [Facturas_venta.Forma_pago], \r\n      " +
                    "      T.Forma_envio AS [Facturas_venta.Forma_envio], \r\n            T.Dia_pago1 A" +
                    "S [Facturas_venta.Dia_pago1], \r\n            T.Dia_pago2 AS [Facturas_venta.Dia_pag" +
                    "o2], \r\n            T.Dia_pago3 AS [Facturas_venta.Dia_pago3], \r\n            T.Cod" +
                    "igo_transportista AS [Facturas_venta.Codigo_transportista], \r\n            T.Matri" +
                    "cula AS [Facturas_venta.Matricula], \r\n            T.Representante1 AS [Facturas_v" +
                    "enta.Representante1], \r\n            T.Representante2 AS [Facturas_venta.Representa" +
                    "nte2], \r\n            T.Dto_pp AS [Facturas_venta.Dto_pp], \r\n            T.Dto_es" +
                    "p AS [Facturas_venta.Dto_esp], \r\n            T.Su_referencia AS [Facturas_venta.Su" +
                    "_referencia], \r\n            T.Notas_internas AS [Facturas_venta.Notas_internas], " +
                    "\r\n            T.Notas_factura AS [Facturas_venta.Notas_factura], \r\n            T.Bl" +
                    "oqueo AS [Facturas_venta.Bloqueo], \r\n            T.Porte AS [Facturas_venta.Porte]," +
                    " \r\n            T.Ivas_modificados AS [Facturas_venta.Ivas_modificados], \r\n        " +
                    "    T.Impuestos_modificados AS [Facturas_venta.Impuestos_modificados], \r\n         " +
                    "   T.Total_factura AS [Facturas_venta.Total_factura], \r\n            T.Total_cobrar_" +
                    "pagar AS [Facturas_venta.Total_cobrar_pagar], \r\n            T.Codigo_direccion_fis" +
                    "cal AS [Facturas_venta.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_e" +
                    "nvio AS [Facturas_venta.Codigo_direccion_envio], \r\n            T.Ultima_fecha_impres" +
                    "ion AS [Facturas_venta.Ultima_fecha_impresion], \r\n            T.Fk_centro AS [Facturas" +
                    "_venta.Fk_centro], \r\n            T.Dev_serie AS [Facturas_venta.Dev_serie], \r\n      " +
                    "      T.Dev_numero AS [Facturas_venta.Dev_numero], \r\n            T.Dev_descripcion AS [Fac" +
                    "turas_venta.Dev_descripcion], \r\n            T.Fk_mot_devolucion AS [Facturas_venta.Fk_mot" +
                    "_devolucion], \r\n            T.Fecha_integracion AS [Facturas_venta.Fecha_integracion]," +
                    " \r\n            T.Fk_c_contable_integrada AS [Facturas_venta.Fk_c_contable_integrada], \r\n    " +
                    "        T.Contador AS [Facturas_venta.Contador], \r\n            T.Dev_fecha AS [Fa" +
                    "cturas_venta.Dev_fecha], \r\n            T.Fk_cuenta_banco_empresa AS [Facturas_venta.Fk_c" +
                    "uenta_banco_empresa], \r\n            T.Fecha_cierre_inv AS [Facturas_venta.Fecha_cierre_inv" +
                    "], \r\n            T.Id AS [Facturas_venta.Id], \r\n            T.Cae AS [Facturas_venta.Cae" +
                    "], \r\n            T.Usuario_creacion AS [Facturas_venta.Usuario_creacion], \r\n            T" +
                    ".Usuario_modificacion AS [Facturas_venta.Usuario_modificacion], \r\n            T.Fecha_creac" +
                    "ion AS [Facturas_venta.Fecha_creacion], \r\n            T.Fk_incoterm AS [Facturas_venta.Fk" +
                    "_incoterm], \r\n            T.Peso_bruto AS [Facturas_venta.Peso_bruto], \r\n            T." +
                    "Peso_neto AS [Facturas_venta.Peso_neto], \r\n            T.Cae_destinatario AS [Facturas_venta.Ca" +
                    "e_destinatario], \r\n            T.Fk_destinatario AS [Facturas_venta.Fk_destinatario], \r\n    " +
                    "        T.Fk_direccion_destinatario AS [Facturas_venta.Fk_direccion_destinatario], \r\n         " +
                    "   T.Tarifa AS [Facturas_venta.Tarifa], \r\n            T.Importe_entrega_cuenta AS [Factu" +
                    "ras_venta.Importe_entrega_cuenta], \r\n            T.Serie_factura_final AS [Facturas_ve" +
                    "nta.Serie_factura_final], \r\n            T.Numero_factura_final AS [Facturas_venta.Num" +
                    "ero_factura_final], \r\n            T.Factura_cobro_anticipado AS [Facturas_venta.F" +
                    "actura_cobro_anticipado], \r\n            T.Tarifa_iva_incluido AS [Facturas_venta.Tarif" +
                    "a_iva_incluido], \r\n            T.Fecha_consolidacion_inventario AS [Facturas_venta.F" +
                    "echa_consolidacion_inventario], \r\n            T.Horario_entrega AS [Facturas_venta.Ho" +
                    "rario_entrega], \r\n            T.Fecha_recogida AS [Facturas_venta.Fecha_recogida], \r\n" +
                    "            T.Fecha_limite_entrega AS [Facturas_venta.Fecha_limite_entrega], \r\n       " +
                    "     T.Fecha_entrega_concreta AS [Facturas_venta.Fecha_entrega_concreta], \r\n          " +
                    "  T.Dias_entrega AS [Facturas_venta.Dias_entrega], \r\n            T.Ref_alternativa " +
                    "AS [Facturas_venta.Ref_alternativa], \r\n            T.Fk_empresa AS [Facturas_venta.Fk_e" +
                    "mpresa], \r\n            T.Desc_incoterm_extension AS [Facturas_venta.Desc_incoterm_extension]" +
                    ", \r\n            T.Contenedores AS [Facturas_venta.Contenedores], \r\n            T.Pre" +
                    "cintos AS [Facturas_venta.Precintos], \r\n            T.Total_pales AS [Facturas_venta." +
                    "Total_pales], \r\n            T.Total_bultos AS [Facturas_venta.Total_bultos], \r\n          " +
                    "  T.Total_cantidad AS [Facturas_venta.Total_cantidad], \r\n            T.num_carn" +
                    "et_aplicador AS [Facturas_venta.num_carnet_aplicador], \r\n            T.Dni_propietario" +
                    "_carnet_aplicador AS [Facturas_venta.Dni_propietario_carnet_aplicador], \r\n            T" +
                    ".Nombre_cliente AS [Facturas_venta.Nombre_cliente], \r\n            T.Identificacion_clie" +
                    "nte AS [Facturas_venta.Identificacion_cliente], \r\n            T.Direccion_completa AS [Fac" +
                    "turas_venta.Direccion_completa], \r\n            T.Municipio AS [Facturas_venta.Municipio], \r\n            T.Cod" +
                    "igo_postal AS [Facturas_venta.Codigo_postal], \r\n            T.Provincia AS [Facturas_venta.Provin" +
                    "cia], \r\n            T.Pais AS [Facturas_venta.Pais], \r\n            T.Contenido_neto AS [Factura" +
                    "s_venta.Contenido_neto], \r\n            T.Numero_EMCS AS [Facturas_venta.Numero_EMCS], \r\n            T.Fecha" +
                    "_modificacion AS [Facturas_venta.Fecha_modificacion], \r\n            T.Fecha_operacion AS [Facturas_venta.Fecha_oper" +
                    "acion], \r\n            T.Fecha_ultimo_envio AS [Facturas_venta.Fecha_ultimo_envio], \r\n            T.Estado_SII" +
                    " AS [Facturas_venta.Estado_SII], \r\n            T.Justificante_SII AS [Facturas_venta.Justificante_SII], \r\n     " +
                    "       T.Iva_criterio_caja AS [Facturas_venta.Iva_criterio_caja], \r\n            T.Persona_contacto AS [Facturas" +
                    "_venta.Persona_contacto], \r\n            T.Fk_buzon_documentos AS [Facturas_venta.Fk_buzon_documentos], \r\n         " +
                    "   T.SerieTipoDoc_link AS [Facturas_venta.SerieTipoDoc_link], \r\n            T.Serie_link AS [Facturas_venta.Serie" +
                    "_link], \r\n            T.Numero_link AS [Facturas_venta.Numero_link], \r\n            T.Fk_campana AS [Facturas_venta.Fk" +
                    "_campana], \r\n            T.Numero_remesa AS [Facturas_venta.Numero_remesa], \r\n            T.Fecha_validar_integr" +
                    "acion AS [Facturas_venta.Fecha_validar_integracion], \r\n            T.Id_filtro AS [Facturas_venta.Id_filtro], \r\n       " +
                    "     T.Peso_bruto_arc AS [Facturas_venta.Peso_bruto_arc], \r\n            T.Gen_otra_empresa AS [Factu" +
                    "ras_venta.Gen_otra_empresa], \r\n            T.Codigo_ropo AS [Facturas_venta.Codigo_ropo], \r\n          " +
                    "  T.Fk_seccion AS [Facturas_venta.Fk_seccion], \r\n            T.Fk_divisa_cliente AS [Facturas_venta.Fk_divisa_cliente], \r" +
                    "\n            T.Cambio_divisa_cliente AS [Facturas_venta.Cambio_divisa_cliente], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM SolrelorModelStoreContainer.Facturas_venta AS T\r\n    ) A" +
                    "S T1");
            // The key is what ties this query text to an entity set, so it must spell the
            // container and set exactly. For this set, the set name and the store table name are
            // both Facturas_venta, so one rename touches the key, the constructor type, the
            // aliases and the FROM clause together. The value is the whole text built above,
            // including the leading and trailing line breaks. The "-- Constructing Facturas_venta"
            // part is an Entity SQL line comment that runs to the end of its line. The "\r\n"
            // after it is what keeps the constructor call from being commented out, so it must not
            // be removed.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_venta", builder.ToString());
        }
        
        /// <summary>
        /// Builds the template view the same way as the invoice view, from one constant string and
        /// a fresh builder. The two column lists differ, so they cannot be copied between methods.
        /// This view starts with T.Codigo and ends with the period fields Fecha_inicio_periodo,
        /// Fecha_fin_periodo, Fecha_ultima_factura, Periodicidad and Tipo_documento. The invoice
        /// view projects none of these. To trace the two alias styles, T.Codigo AS Patron_Codigo is
        /// read back as T1.Patron_Codigo without brackets. T.Fecha_hora AS [Patron.Fecha_hora] is
        /// read back as T1.[Patron.Fecha_hora] with brackets. The "-- Constructing Patrons" comment
        /// again depends on the "\r\n" that follows it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView802()
        {
            // As in the invoice view, this is just an initial capacity for the local builder. The
            // text appended below decides the result, not this number. The builder is created anew
            // on each call and discarded after ToString, so nothing carries over between calls.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3949);
            // The arguments to the SolrelorModel.Patron constructor are positional, so their order
            // must follow the declared property order of Patron. The inner aliases come in two
            // styles, Patron_Codigo and [Patron.Fecha_hora]. Each outer reference must use exactly
            // the alias the inner SELECT gives that column. Changing one style to the other on
            // only one side leaves T1 with no column of that name.
            builder.Append("\r\n    SELECT VALUE -- Constructing Patrons\r\n        [SolrelorMode" +
                    "l.Patron](T1.Patron_Codigo, T1.Patron_Serie, T1.Patron_Numero, T1.[Patron.Fecha" +
                    "_hora], T1.[Patron.Fecha_hora_real], T1.[Patron.Codigo_cliente], T1.Patron_Divis" +
                    "a, T1.[Patron.Forma_pago], T1.[Patron.Forma_envio], T1.[Patron.Dia_pago1], T1.[Pa" +
                    "tron.Dia_pago2], T1.[Patron.Dia_pago3], T1.[Patron.Codigo_transportista], T1.Patr" +
                    "on_Matricula, T1.Patron_Representante1, T1.Patron_Representante2, T1.[Patron.Dto" +
                    "_pp], T1.[Patron.Dto_esp], T1.[Patron.Su_referencia], T1.[Patron.Notas_internas], " +
                    "T1.[Patron.Notas_factura], T1.Patron_Bloqueo, T1.Patron_Porte, T1.[Patron.Ivas_mo" +
                    "dificados], T1.[Patron.Impuestos_modificados], T1.[Patron.Total_factura], T1.[Pat" +
                    "ron.Total_cobrar_pagar], T1.[Patron.Codigo_direccion_fiscal], T1.[Patron.Codigo_d" +
                    "ireccion_envio], T1.[Patron.Ultima_fecha_impresion], T1.[Patron.Fk_centro], T1.[P" +
                    "atron.Dev_serie], T1.[Patron.Dev_numero], T1.[Patron.Dev_descripcion], T1.[Patron" +
                    ".Fk_mot_devolucion], T1.[Patron.Fecha_integracion], T1.[Patron.Fk_c_contable_inte" +
                    "grada], T1.Patron_Contador, T1.[Patron.Dev_fecha], T1.[Patron.Fk_cuenta_banco_emp" +
                    "resa], T1.[Patron.Fecha_inicio_periodo], T1.[Patron.Fecha_fin_periodo], T1.[Patron" +
                    ".Fecha_ultima_factura], T1.Patron_Periodicidad, T1.[Patron.Tipo_documento])\r\n   " +
                    " FROM (\r\n        SELECT \r\n            T.Codigo AS Patron_Codigo, \r\n            T.S" +
                    "erie AS Patron_Serie, \r\n            T.Numero AS Patron_Numero, \r\n            T.Fecha" +
                    "_hora AS [Patron.Fecha_hora], \r\n            T.Fecha_hora_real AS [Patron.Fecha_hora_r" +
                    "eal], \r\n            T.Codigo_cliente AS [Patron.Codigo_cliente], \r\n            T.Di" +
                    "visa AS Patron_Divisa, \r\n            T.Forma_pago AS [Patron.Forma_pago], \r\n       " +
                    "     T.Forma_envio AS [Patron.Forma_envio], \r\n            T.Dia_pago1 AS [Patron.Di" +
                    "a_pago1], \r\n            T.Dia_pago2 AS [Patron.Dia_pago2], \r\n            T.Dia_pago" +
                    "3 AS [Patron.Dia_pago3], \r\n            T.Codigo_transportista AS [Patron.Codigo_trans" +
                    "portista], \r\n            T.Matricula AS Patron_Matricula, \r\n            T.Represent" +
                    "ante1 AS Patron_Representante1, \r\n            T.Representante2 AS Patron_Representant" +
                    "e2, \r\n            T.Dto_pp AS [Patron.Dto_pp], \r\n            T.Dto_esp AS [Patron.Dto_" +
                    "esp], \r\n            T.Su_referencia AS [Patron.Su_referencia], \r\n            T.Notas_i" +
                    "nternas AS [Patron.Notas_internas], \r\n            T.Notas_factura AS [Patron.Notas_factura]" +
                    ", \r\n            T.Bloqueo AS Patron_Bloqueo, \r\n            T.Porte AS Patron_Porte, \r\n  " +
                    "          T.Ivas_modificados AS [Patron.Ivas_modificados], \r\n            T.Impuestos" +
                    "_modificados AS [Patron.Impuestos_modificados], \r\n            T.Total_factura AS [Patron.T" +
                    "otal_factura], \r\n            T.Total_cobrar_pagar AS [Patron.Total_cobrar_pagar], \r\n           " +
                    " T.Codigo_direccion_fiscal AS [Patron.Codigo_direccion_fiscal], \r\n            T.Codigo_direcc" +
                    "ion_envio AS [Patron.Codigo_direccion_envio], \r\n            T.Ultima_fecha_impresion AS " +
                    "[Patron.Ultima_fecha_impresion], \r\n            T.Fk_centro AS [Patron.Fk_centro], \r\n        " +
                    "    T.Dev_serie AS [Patron.Dev_serie], \r\n            T.Dev_numero AS [Patron.Dev_numero]" +
                    ", \r\n            T.Dev_descripcion AS [Patron.Dev_descripcion], \r\n            T.Fk_mot_dev" +
                    "olucion AS [Patron.Fk_mot_devolucion], \r\n            T.Fecha_integracion AS [Patron.Fecha" +
                    "_integracion], \r\n            T.Fk_c_contable_integrada AS [Patron.Fk_c_contable_integrada], \r" +
                    "\n            T.Contador AS Patron_Contador, \r\n            T.Dev_fecha AS [Patron.Dev_fe" +
                    "cha], \r\n            T.Fk_cuenta_banco_empresa AS [Patron.Fk_cuenta_banco_empresa], \r\n   " +
                    "         T.Fecha_inicio_periodo AS [Patron.Fecha_inicio_periodo], \r\n            T.Fecha_" +
                    "fin_periodo AS [Patron.Fecha_fin_periodo], \r\n            T.Fecha_ultima_factura AS [Patron.Fec" +
                    "ha_ultima_factura], \r\n            T.Periodicidad AS Patron_Periodicidad, \r\n            " +
                    "T.Tipo_documento AS [Patron.Tipo_documento], \r\n            True AS _from0\r\n        F" +
                    "ROM SolrelorModelStoreContainer.Patron AS T\r\n    ) AS T1");
            // The set is named Patrons while the entity type is SolrelorModel.Patron and the store
            // table is Patron. Keep all three names as written, since each side is looked up by
            // its own name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Patrons", builder.ToString());
        }
    }
}
