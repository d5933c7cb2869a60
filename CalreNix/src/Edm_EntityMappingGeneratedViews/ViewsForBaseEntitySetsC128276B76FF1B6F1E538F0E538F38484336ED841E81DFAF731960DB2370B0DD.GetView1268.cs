/*
 * Builds one Entity SQL view that turns each entity of the conceptual set Entities.AlbaranesVentas
 * into a row of the store type SolrelorModel.Store.AlbaranesVenta, and returns the text keyed by
 * its store extent. The query has two levels. An inner SELECT reads every conceptual property of
 * an entity T and renames it to an alias. An outer SELECT VALUE then passes those aliases, by
 * position, into the store type's constructor. The text comes from fixed string fragments with no
 * parameters and no shared state, so every call returns the same pair regardless of call order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns one pregenerated Entity Framework mapping view as a pair: the key is the
        /// store-side extent it builds, and the value is its Entity SQL text. The view reads the
        /// conceptual set Entities.AlbaranesVentas and constructs rows of the store type
        /// SolrelorModel.Store.AlbaranesVenta, so it is the conceptual-to-store direction EF uses
        /// when persisting changes. EF checks this container's stored hashes against the mapping
        /// and the view texts when it loads them. A hand edit that is not regenerated together with
        /// the mapping therefore leaves the container out of step with the model.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1268()
        {
            // The capacity is only an initial buffer size in characters. StringBuilder grows on
            // its own if the appended fragments run longer, so a wrong figure costs an extra
            // reallocation and copy but cannot change the returned text. Nothing from outside the
            // method feeds the builder, so each call rebuilds the identical string from scratch.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(20619);
            // Opens the outer query. SELECT VALUE yields the constructed values themselves rather
            // than wrapping them in a row. The bracketed type name starts a constructor call whose
            // arguments fill the store type's properties by position, not by name, so the order of
            // the T1 references that follow must stay aligned with the property order of that
            // store type. The text after the double dash is an Entity SQL comment that ends at the
            // next line break.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesVenta\r\n        [SolrelorModel.Store.");
            // Fragments are cut at a fixed width without regard to tokens, so identifiers are
            // split across calls. This one ends with T1.AlbaranesV and the next begins with
            // enta_Bascula, which join into T1.AlbaranesVenta_Bascula. When editing, read the
            // concatenated text rather than single fragments. A new split can go anywhere, because
            // only the final joined string matters.
            builder.Append("AlbaranesVenta](T1.AlbaranesVenta_Serie, T1.AlbaranesVenta_Numero, T1.AlbaranesV");
            // Two reference styles appear. Plain aliases look like T1.AlbaranesVenta_Bascula and
            // bracketed ones look like T1.[AlbaranesVenta.Fk_empresa]. The brackets are required
            // because those aliases contain a dot, which Entity SQL would otherwise read as member
            // access on T1. Both kinds are only names introduced by AS in the inner query, and
            // each must match its inner alias character for character.
            builder.Append("enta_Bascula, T1.[AlbaranesVenta.Fk_empresa], T1.AlbaranesVenta_Terminal, T1.[Al");
            builder.Append("baranesVenta.Fecha_hora], T1.[AlbaranesVenta.Fecha_hora_real], T1.AlbaranesVenta");
            // Worked trace: T1.[AlbaranesVenta.Codigo_cliente] is the tenth constructor argument,
            // after Serie, Numero, Bascula, Fk_empresa, Terminal, Fecha_hora, Fecha_hora_real,
            // Fecha and Hora. Its value comes from the inner line T.Codigo_cliente AS
            // [AlbaranesVenta.Codigo_cliente]. So the entity's Codigo_cliente lands in whichever
            // store property is tenth in the store type.
            builder.Append("_Fecha, T1.AlbaranesVenta_Hora, T1.[AlbaranesVenta.Codigo_cliente], T1.Albaranes");
            // Because arguments are positional, deleting or reordering one shifts all that follow.
            // For example, removing AlbaranesVenta_Divisa, the eleventh, would move
            // [AlbaranesVenta.Forma_pago] into the eleventh slot. That either fails the
            // constructor's type check or, when the types match, silently stores one column's
            // value in another.
            builder.Append("Venta_Divisa, T1.[AlbaranesVenta.Forma_pago], T1.[AlbaranesVenta.Forma_envio], T");
            builder.Append("1.[AlbaranesVenta.Dia_pago1], T1.[AlbaranesVenta.Dia_pago2], T1.[AlbaranesVenta.");
            builder.Append("Dia_pago3], T1.[AlbaranesVenta.Codigo_direccion_fiscal], T1.[AlbaranesVenta.Codi");
            builder.Append("go_direccion_envio], T1.[AlbaranesVenta.Codigo_transportista], T1.AlbaranesVenta");
            builder.Append("_Representante1, T1.AlbaranesVenta_Representante2, T1.[AlbaranesVenta.Dto_pp], T");
            builder.Append("1.[AlbaranesVenta.Dto_esp], T1.[AlbaranesVenta.Su_referencia], T1.[AlbaranesVent");
            // Plain and bracketed aliases alternate freely, as with Notas_factura followed by
            // AlbaranesVenta_Bloqueo here. The style chosen for a column only has to agree between
            // its inner AS clause and this reference. It has no effect on the position or value
            // passed to the constructor.
            builder.Append("a.Notas_internas], T1.[AlbaranesVenta.Notas_factura], T1.AlbaranesVenta_Bloqueo,");
            builder.Append(" T1.[AlbaranesVenta.Horario_entrega], T1.[AlbaranesVenta.Fecha_recogida], T1.[Al");
            builder.Append("baranesVenta.Fecha_limite_entrega], T1.[AlbaranesVenta.Fecha_entrega_concreta], ");
            builder.Append("T1.[AlbaranesVenta.Fecha_prevista_entrega], T1.[AlbaranesVenta.Dias_entrega], T1");
            builder.Append(".[AlbaranesVenta.Desc_incoterm_extension], T1.AlbaranesVenta_Contenedores, T1.Al");
            builder.Append("baranesVenta_Precintos, T1.[AlbaranesVenta.Dir_fiscal_desc], T1.[AlbaranesVenta.");
            builder.Append("Dir_fiscal_id_numero], T1.[AlbaranesVenta.Dir_fiscal_via], T1.[AlbaranesVenta.Di");
            builder.Append("r_fiscal_direccion], T1.[AlbaranesVenta.Dir_fiscal_numero], T1.[AlbaranesVenta.D");
            builder.Append("ir_fiscal_piso], T1.[AlbaranesVenta.Dir_fiscal_puerta], T1.[AlbaranesVenta.Dir_f");
            builder.Append("iscal_municipio], T1.[AlbaranesVenta.Dir_fiscal_cp], T1.[AlbaranesVenta.Dir_fisc");
            builder.Append("al_comarca], T1.[AlbaranesVenta.Dir_fiscal_provincia], T1.[AlbaranesVenta.Dir_fi");
            builder.Append("scal_pais], T1.[AlbaranesVenta.Dir_fiscal_id_empresa1], T1.[AlbaranesVenta.Dir_f");
            builder.Append("iscal_id_empresa2], T1.[AlbaranesVenta.Dir_fiscal_cae], T1.[AlbaranesVenta.Dir_f");
            // The Dir_fiscal group continues in this order: cae, warehouse and rc, then
            // Alb_Direccion_completa. Each reference sits in the slot of the store property it
            // feeds, so grouping by meaning here carries no weight beyond matching the store
            // type's order.
            builder.Append("iscal_warehouse], T1.[AlbaranesVenta.Dir_fiscal_rc], T1.[AlbaranesVenta.Alb_Dire");
            builder.Append("ccion_completa], T1.[AlbaranesVenta.Desc_forma_pago], T1.[AlbaranesVenta.Desc_di");
            builder.Append("visa], T1.[AlbaranesVenta.Decimales_precio], T1.[AlbaranesVenta.Desc_forma_envio");
            builder.Append("], T1.AlbaranesVenta_Matricula, T1.[AlbaranesVenta.Nombre_cliente], T1.[Albarane");
            builder.Append("sVenta.Num_carnet_aplicador_ficha_persona], T1.[AlbaranesVenta.Codigo_ropo_ficha");
            builder.Append("_persona], T1.[AlbaranesVenta.Tipo_impresion_documentos], T1.[AlbaranesVenta.Nom");
            builder.Append("bre_transportista], T1.[AlbaranesVenta.Nombre_representante1], T1.[AlbaranesVent");
            builder.Append("a.Nombre_representante2], T1.[AlbaranesVenta.Total_factura], T1.[AlbaranesVenta.");
            builder.Append("Tipo_identificacion_cliente], T1.[AlbaranesVenta.Identificacion_cliente], T1.[Al");
            // Direccion_envio appears between Dir_envio_via and Dir_envio_id_numero even though
            // its name breaks the Dir_envio_ prefix. The inner SELECT follows the same sequence,
            // which makes pairs easy to find. Pairing between the two levels is by alias name,
            // though, so only this outer list is order-sensitive.
            builder.Append("baranesVenta.Dir_envio_desc], T1.[AlbaranesVenta.Dir_envio_via], T1.[AlbaranesVe");
            builder.Append("nta.Direccion_envio], T1.[AlbaranesVenta.Dir_envio_id_numero], T1.[AlbaranesVent");
            builder.Append("a.Dir_envio_numero], T1.[AlbaranesVenta.Dir_envio_piso], T1.[AlbaranesVenta.Dir_");
            builder.Append("envio_puerta], T1.[AlbaranesVenta.Dir_envio_cp], T1.[AlbaranesVenta.Dir_envio_mu");
            builder.Append("nicipio], T1.[AlbaranesVenta.Dir_envio_comarca], T1.[AlbaranesVenta.Dir_envio_pr");
            builder.Append("ovincia], T1.[AlbaranesVenta.Dir_envio_pais], T1.[AlbaranesVenta.Dir_envio_telef");
            builder.Append("ono], T1.[AlbaranesVenta.Dir_envio_warehouse], T1.[AlbaranesVenta.Dir_envio_rc],");
            builder.Append(" T1.[AlbaranesVenta.Dir_envio_cae], T1.[AlbaranesVenta.Nuestro_cod_cliente], T1.");
            builder.Append("[AlbaranesVenta.Tags_cliente], T1.[AlbaranesVenta.Desc_centro], T1.[AlbaranesVen");
            builder.Append("ta.Desc_serie], T1.[AlbaranesVenta.Fk_centro], T1.[AlbaranesVenta.Dev_serie], T1");
            builder.Append(".[AlbaranesVenta.Dev_numero], T1.[AlbaranesVenta.Dev_descripcion], T1.[Albaranes");
            builder.Append("Venta.Fk_mot_devolucion], T1.[AlbaranesVenta.Desc_portes], T1.AlbaranesVenta_Por");
            builder.Append("te, T1.AlbaranesVenta_Cae, T1.[AlbaranesVenta.Fk_incoterm], T1.[AlbaranesVenta.D");
            builder.Append("esc_incoterm], T1.[AlbaranesVenta.Peso_bruto], T1.[AlbaranesVenta.Peso_bruto_arc");
            builder.Append("], T1.[AlbaranesVenta.Peso_neto], T1.[AlbaranesVenta.Desc_motivo_devolucion], T1");
            builder.Append(".[AlbaranesVenta.Iban_empresa], T1.[AlbaranesVenta.Estado_facturacion], T1.[Alba");
            builder.Append("ranesVenta.Serie_hoja_carga], T1.[AlbaranesVenta.Numero_hoja_carga], T1.Albarane");
            builder.Append("sVenta_Valorado, T1.AlbaranesVenta_Cantidad, T1.[AlbaranesVenta.Precio_medio], T");
            builder.Append("1.[AlbaranesVenta.Numero_lineas], T1.[AlbaranesVenta.Importe_bruto], T1.[Albaran");
            builder.Append("esVenta.Importe_dto1], T1.[AlbaranesVenta.Importe_dto2], T1.[AlbaranesVenta.Impo");
            builder.Append("rte_comision1], T1.[AlbaranesVenta.Importe_comision2], T1.[AlbaranesVenta.Import");
            builder.Append("e_base], T1.[AlbaranesVenta.Importe_iva], T1.[AlbaranesVenta.Importe_recargo], T");
            builder.Append("1.[AlbaranesVenta.Importe_irpf], T1.[AlbaranesVenta.Estado_asociado], T1.[Albara");
            builder.Append("nesVenta.Recoger_banco_cliente], T1.[AlbaranesVenta.Recoger_banco_empresa], T1.[");
            builder.Append("AlbaranesVenta.Iban_cliente], T1.[AlbaranesVenta.Entidad_bh_cliente], T1.[Albara");
            builder.Append("nesVenta.Desc_entidad_bh_cliente], T1.[AlbaranesVenta.Dir_entidad_bh_cliente], T");
            builder.Append("1.[AlbaranesVenta.Dir_envio_Vat], T1.[AlbaranesVenta.Mostrar_grado_documentos], ");
            // This alias contains the non-ASCII letter ñ. The compiled literal keeps that
            // character only if the source file is read in an encoding that preserves it. A lossy
            // re-save would change the alias, break its match with the inner name, and make the
            // view fail to resolve.
            builder.Append("T1.[AlbaranesVenta.Mostrar_añada_documentos], T1.[AlbaranesVenta.Mostrar_fecha_c");
            builder.Append("ad_documentos], T1.[AlbaranesVenta.Total_pales], T1.[AlbaranesVenta.Total_bultos");
            builder.Append("], T1.[AlbaranesVenta.Total_cantidad], T1.AlbaranesVenta_HayFitosanitarios, T1.A");
            builder.Append("lbaranesVenta_NecesitaCarnetFito, T1.[AlbaranesVenta.Numero_EMCS], T1.[Albaranes");
            builder.Append("Venta.Cliente_interno], T1.[AlbaranesVenta.Usuario_creacion], T1.[AlbaranesVenta");
            builder.Append(".Usuario_modificacion], T1.[AlbaranesVenta.Fecha_creacion], T1.[AlbaranesVenta.F");
            builder.Append("echa_modificacion], T1.AlbaranesVenta_Tpv, T1.[AlbaranesVenta.Fecha_presentacion");
            builder.Append("_EMCS], T1.[AlbaranesVenta.Idioma_reportes], T1.[AlbaranesVenta.Acta_m_observaci");
            builder.Append("ones], T1.[AlbaranesVenta.Acta_m_rep_vendedor], T1.[AlbaranesVenta.Acta_m_rep_co");
            builder.Append("mprador], T1.[AlbaranesVenta.Acta_m_fecha], T1.[AlbaranesVenta.Conductor_nombre]");
            builder.Append(", T1.[AlbaranesVenta.Conductor_dni], T1.[AlbaranesVenta.Numero_tarjeta], T1.[Alb");
            // AlbaranesVenta_Id sits here, well into the list, not at the front. Its slot is fixed
            // purely by its place in the argument sequence, so moving it would hand the entity's
            // Id value to a different store property.
            builder.Append("aranesVenta.No_mostrar_lotes], T1.AlbaranesVenta_Id, T1.[AlbaranesVenta.Serie_ca");
            builder.Append("rga_descarga], T1.[AlbaranesVenta.Numero_carga_descarga], T1.[AlbaranesVenta.Per");
            builder.Append("sona_contacto], T1.[AlbaranesVenta.Fk_grupo_tpv], T1.[AlbaranesVenta.Desc_grupo_");
            builder.Append("tpv], T1.[AlbaranesVenta.Fk_hoja_carga_cabecera], T1.AlbaranesVenta_Autoconsumo,");
            builder.Append(" T1.[AlbaranesVenta.Fecha_control], T1.[AlbaranesVenta.Codigo_chep], T1.Albarane");
            builder.Append("sVenta_Tarifa, T1.[AlbaranesVenta.Tarifa_iva_incluido], T1.[AlbaranesVenta.Id_fi");
            builder.Append("ltro], T1.[AlbaranesVenta.Fk_cierre_caja], T1.[AlbaranesVenta.Fk_doc_transporte]");
            builder.Append(", T1.[AlbaranesVenta.Fk_destinatario], T1.[AlbaranesVenta.Nombre_destinatario], ");
            builder.Append("T1.[AlbaranesVenta.Dir_consig_desc], T1.[AlbaranesVenta.Dir_consig_via], T1.[Alb");
            builder.Append("aranesVenta.Dir_consig_envio], T1.[AlbaranesVenta.Dir_consig_cp], T1.[AlbaranesV");
            builder.Append("enta.Dir_consig_municipio], T1.[AlbaranesVenta.Dir_consig_comarca], T1.[Albarane");
            builder.Append("sVenta.Dir_consig_provincia], T1.[AlbaranesVenta.Dir_consig_pais], T1.[Albaranes");
            builder.Append("Venta.Dir_consig_cae], T1.[AlbaranesVenta.Dir_consig_warehouse], T1.[AlbaranesVe");
            // num_carnet_aplicador starts with a lower-case letter, unlike its neighbours. It is
            // used as written both here and in the inner SELECT, and any edit must keep the two
            // spellings identical.
            builder.Append("nta.Dir_consig_rc], T1.[AlbaranesVenta.Codigo_ropo], T1.[AlbaranesVenta.num_carn");
            builder.Append("et_aplicador], T1.[AlbaranesVenta.Dni_propietario_carnet_aplicador], T1.[Albaran");
            builder.Append("esVenta.Alb_Nombre_cliente], T1.[AlbaranesVenta.Alb_Identificacion_cliente], T1.");
            builder.Append("[AlbaranesVenta.Alb_Municipio], T1.[AlbaranesVenta.Alb_Codigo_postal], T1.[Albar");
            builder.Append("anesVenta.Alb_Provincia], T1.[AlbaranesVenta.Alb_Pais], T1.[AlbaranesVenta.Alb_T");
            // The argument list ends with Fecha_integracion and Dir_envio_mail. A property added
            // at the end of the store type would need its argument after these, before the closing
            // parenthesis that follows. It would also need a matching AS line in the inner SELECT,
            // or the outer reference would not resolve.
            builder.Append("elefono], T1.[AlbaranesVenta.Fecha_integracion], T1.[AlbaranesVenta.Dir_envio_ma");
            // The fragment first closes the Dir_envio_mail bracket and the constructor
            // parenthesis. FROM then opens a derived table whose inner SELECT reads properties of
            // the conceptual entity T. Each line renames one property to the alias the outer query
            // uses. For example, T.Serie becomes AlbaranesVenta_Serie, the first constructor
            // argument.
            builder.Append("il])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS AlbaranesVenta_Serie, ");
            builder.Append("\r\n            T.Numero AS AlbaranesVenta_Numero, \r\n            T.Bascula AS Alba");
            // The CRLF pair is split across two calls, with "\r" ending this literal and "\n"
            // opening the next. Each escape sequence is still whole inside its own literal, so the
            // joined text contains an ordinary line break. The indentation and breaks are layout
            // only, but any edit to them still changes the string this method returns.
            builder.Append("ranesVenta_Bascula, \r\n            T.Fk_empresa AS [AlbaranesVenta.Fk_empresa], \r");
            builder.Append("\n            T.Terminal AS AlbaranesVenta_Terminal, \r\n            T.Fecha_hora A");
            builder.Append("S [AlbaranesVenta.Fecha_hora], \r\n            T.Fecha_hora_real AS [AlbaranesVent");
            builder.Append("a.Fecha_hora_real], \r\n            T.Fecha AS AlbaranesVenta_Fecha, \r\n           ");
            builder.Append(" T.Hora AS AlbaranesVenta_Hora, \r\n            T.Codigo_cliente AS [AlbaranesVent");
            builder.Append("a.Codigo_cliente], \r\n            T.Divisa AS AlbaranesVenta_Divisa, \r\n          ");
            builder.Append("  T.Forma_pago AS [AlbaranesVenta.Forma_pago], \r\n            T.Forma_envio AS [A");
            builder.Append("lbaranesVenta.Forma_envio], \r\n            T.Dia_pago1 AS [AlbaranesVenta.Dia_pag");
            builder.Append("o1], \r\n            T.Dia_pago2 AS [AlbaranesVenta.Dia_pago2], \r\n            T.Di");
            builder.Append("a_pago3 AS [AlbaranesVenta.Dia_pago3], \r\n            T.Codigo_direccion_fiscal A");
            builder.Append("S [AlbaranesVenta.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_env");
            builder.Append("io AS [AlbaranesVenta.Codigo_direccion_envio], \r\n            T.Codigo_transporti");
            builder.Append("sta AS [AlbaranesVenta.Codigo_transportista], \r\n            T.Representante1 AS ");
            builder.Append("AlbaranesVenta_Representante1, \r\n            T.Representante2 AS AlbaranesVenta_");
            builder.Append("Representante2, \r\n            T.Dto_pp AS [AlbaranesVenta.Dto_pp], \r\n           ");
            builder.Append(" T.Dto_esp AS [AlbaranesVenta.Dto_esp], \r\n            T.Su_referencia AS [Albara");
            builder.Append("nesVenta.Su_referencia], \r\n            T.Notas_internas AS [AlbaranesVenta.Notas");
            builder.Append("_internas], \r\n            T.Notas_factura AS [AlbaranesVenta.Notas_factura], \r\n ");
            // The left side of each AS names a property of the conceptual entity, such as
            // T.Bloqueo. The right side names the alias. Renaming a conceptual property means
            // changing only the left side here. Renaming an alias means changing the right side
            // and the matching T1 reference above together.
            builder.Append("           T.Bloqueo AS AlbaranesVenta_Bloqueo, \r\n            T.Horario_entrega ");
            builder.Append("AS [AlbaranesVenta.Horario_entrega], \r\n            T.Fecha_recogida AS [Albarane");
            builder.Append("sVenta.Fecha_recogida], \r\n            T.Fecha_limite_entrega AS [AlbaranesVenta.");
            builder.Append("Fecha_limite_entrega], \r\n            T.Fecha_entrega_concreta AS [AlbaranesVenta");
            builder.Append(".Fecha_entrega_concreta], \r\n            T.Fecha_prevista_entrega AS [AlbaranesVe");
            builder.Append("nta.Fecha_prevista_entrega], \r\n            T.Dias_entrega AS [AlbaranesVenta.Dia");
            builder.Append("s_entrega], \r\n            T.Desc_incoterm_extension AS [AlbaranesVenta.Desc_inco");
            builder.Append("term_extension], \r\n            T.Contenedores AS AlbaranesVenta_Contenedores, \r\n");
            builder.Append("            T.Precintos AS AlbaranesVenta_Precintos, \r\n            T.Dir_fiscal_");
            builder.Append("desc AS [AlbaranesVenta.Dir_fiscal_desc], \r\n            T.Dir_fiscal_id_numero A");
            // Within the Dir_fiscal group, the dotted alias text is a single identifier. The part
            // before the dot is not a type or member lookup, which is why every use must keep its
            // brackets.
            builder.Append("S [AlbaranesVenta.Dir_fiscal_id_numero], \r\n            T.Dir_fiscal_via AS [Alba");
            builder.Append("ranesVenta.Dir_fiscal_via], \r\n            T.Dir_fiscal_direccion AS [AlbaranesVe");
            builder.Append("nta.Dir_fiscal_direccion], \r\n            T.Dir_fiscal_numero AS [AlbaranesVenta.");
            builder.Append("Dir_fiscal_numero], \r\n            T.Dir_fiscal_piso AS [AlbaranesVenta.Dir_fisca");
            builder.Append("l_piso], \r\n            T.Dir_fiscal_puerta AS [AlbaranesVenta.Dir_fiscal_puerta]");
            builder.Append(", \r\n            T.Dir_fiscal_municipio AS [AlbaranesVenta.Dir_fiscal_municipio],");
            builder.Append(" \r\n            T.Dir_fiscal_cp AS [AlbaranesVenta.Dir_fiscal_cp], \r\n            ");
            builder.Append("T.Dir_fiscal_comarca AS [AlbaranesVenta.Dir_fiscal_comarca], \r\n            T.Dir");
            builder.Append("_fiscal_provincia AS [AlbaranesVenta.Dir_fiscal_provincia], \r\n            T.Dir_");
            builder.Append("fiscal_pais AS [AlbaranesVenta.Dir_fiscal_pais], \r\n            T.Dir_fiscal_id_e");
            builder.Append("mpresa1 AS [AlbaranesVenta.Dir_fiscal_id_empresa1], \r\n            T.Dir_fiscal_i");
            builder.Append("d_empresa2 AS [AlbaranesVenta.Dir_fiscal_id_empresa2], \r\n            T.Dir_fisca");
            builder.Append("l_cae AS [AlbaranesVenta.Dir_fiscal_cae], \r\n            T.Dir_fiscal_warehouse A");
            builder.Append("S [AlbaranesVenta.Dir_fiscal_warehouse], \r\n            T.Dir_fiscal_rc AS [Albar");
            builder.Append("anesVenta.Dir_fiscal_rc], \r\n            T.Alb_Direccion_completa AS [AlbaranesVe");
            builder.Append("nta.Alb_Direccion_completa], \r\n            T.Desc_forma_pago AS [AlbaranesVenta.");
            builder.Append("Desc_forma_pago], \r\n            T.Desc_divisa AS [AlbaranesVenta.Desc_divisa], \r");
            builder.Append("\n            T.Decimales_precio AS [AlbaranesVenta.Decimales_precio], \r\n        ");
            builder.Append("    T.Desc_forma_envio AS [AlbaranesVenta.Desc_forma_envio], \r\n            T.Mat");
            builder.Append("ricula AS AlbaranesVenta_Matricula, \r\n            T.Nombre_cliente AS [Albaranes");
            builder.Append("Venta.Nombre_cliente], \r\n            T.Num_carnet_aplicador_ficha_persona AS [Al");
            builder.Append("baranesVenta.Num_carnet_aplicador_ficha_persona], \r\n            T.Codigo_ropo_fi");
            builder.Append("cha_persona AS [AlbaranesVenta.Codigo_ropo_ficha_persona], \r\n            T.Tipo_");
            builder.Append("impresion_documentos AS [AlbaranesVenta.Tipo_impresion_documentos], \r\n          ");
            builder.Append("  T.Nombre_transportista AS [AlbaranesVenta.Nombre_transportista], \r\n           ");
            builder.Append(" T.Nombre_representante1 AS [AlbaranesVenta.Nombre_representante1], \r\n          ");
            builder.Append("  T.Nombre_representante2 AS [AlbaranesVenta.Nombre_representante2], \r\n         ");
            // No expression, cast or computation is applied anywhere in the inner SELECT. A value
            // such as Total_factura moves from the conceptual property to the store property
            // unchanged, so the two must already agree in type.
            builder.Append("   T.Total_factura AS [AlbaranesVenta.Total_factura], \r\n            T.Tipo_ident");
            builder.Append("ificacion_cliente AS [AlbaranesVenta.Tipo_identificacion_cliente], \r\n           ");
            builder.Append(" T.Identificacion_cliente AS [AlbaranesVenta.Identificacion_cliente], \r\n        ");
            builder.Append("    T.Dir_envio_desc AS [AlbaranesVenta.Dir_envio_desc], \r\n            T.Dir_env");
            builder.Append("io_via AS [AlbaranesVenta.Dir_envio_via], \r\n            T.Direccion_envio AS [Al");
            builder.Append("baranesVenta.Direccion_envio], \r\n            T.Dir_envio_id_numero AS [Albaranes");
            builder.Append("Venta.Dir_envio_id_numero], \r\n            T.Dir_envio_numero AS [AlbaranesVenta.");
            builder.Append("Dir_envio_numero], \r\n            T.Dir_envio_piso AS [AlbaranesVenta.Dir_envio_p");
            builder.Append("iso], \r\n            T.Dir_envio_puerta AS [AlbaranesVenta.Dir_envio_puerta], \r\n ");
            builder.Append("           T.Dir_envio_cp AS [AlbaranesVenta.Dir_envio_cp], \r\n            T.Dir_");
            builder.Append("envio_municipio AS [AlbaranesVenta.Dir_envio_municipio], \r\n            T.Dir_env");
            builder.Append("io_comarca AS [AlbaranesVenta.Dir_envio_comarca], \r\n            T.Dir_envio_prov");
            builder.Append("incia AS [AlbaranesVenta.Dir_envio_provincia], \r\n            T.Dir_envio_pais AS");
            builder.Append(" [AlbaranesVenta.Dir_envio_pais], \r\n            T.Dir_envio_telefono AS [Albaran");
            builder.Append("esVenta.Dir_envio_telefono], \r\n            T.Dir_envio_warehouse AS [AlbaranesVe");
            builder.Append("nta.Dir_envio_warehouse], \r\n            T.Dir_envio_rc AS [AlbaranesVenta.Dir_en");
            builder.Append("vio_rc], \r\n            T.Dir_envio_cae AS [AlbaranesVenta.Dir_envio_cae], \r\n    ");
            builder.Append("        T.Nuestro_cod_cliente AS [AlbaranesVenta.Nuestro_cod_cliente], \r\n       ");
            builder.Append("     T.Tags_cliente AS [AlbaranesVenta.Tags_cliente], \r\n            T.Desc_centr");
            builder.Append("o AS [AlbaranesVenta.Desc_centro], \r\n            T.Desc_serie AS [AlbaranesVenta");
            builder.Append(".Desc_serie], \r\n            T.Fk_centro AS [AlbaranesVenta.Fk_centro], \r\n       ");
            builder.Append("     T.Dev_serie AS [AlbaranesVenta.Dev_serie], \r\n            T.Dev_numero AS [A");
            builder.Append("lbaranesVenta.Dev_numero], \r\n            T.Dev_descripcion AS [AlbaranesVenta.De");
            builder.Append("v_descripcion], \r\n            T.Fk_mot_devolucion AS [AlbaranesVenta.Fk_mot_devo");
            builder.Append("lucion], \r\n            T.Desc_portes AS [AlbaranesVenta.Desc_portes], \r\n        ");
            builder.Append("    T.Porte AS AlbaranesVenta_Porte, \r\n            T.Cae AS AlbaranesVenta_Cae, ");
            builder.Append("\r\n            T.Fk_incoterm AS [AlbaranesVenta.Fk_incoterm], \r\n            T.Des");
            builder.Append("c_incoterm AS [AlbaranesVenta.Desc_incoterm], \r\n            T.Peso_bruto AS [Alb");
            builder.Append("aranesVenta.Peso_bruto], \r\n            T.Peso_bruto_arc AS [AlbaranesVenta.Peso_");
            builder.Append("bruto_arc], \r\n            T.Peso_neto AS [AlbaranesVenta.Peso_neto], \r\n         ");
            builder.Append("   T.Desc_motivo_devolucion AS [AlbaranesVenta.Desc_motivo_devolucion], \r\n      ");
            // The inner projection order mirrors the outer argument order. The outer query reads
            // these fields by alias, though, so reordering lines inside this SELECT would not
            // change the result. Only reordering the outer T1 references would change it.
            builder.Append("      T.Iban_empresa AS [AlbaranesVenta.Iban_empresa], \r\n            T.Estado_fa");
            builder.Append("cturacion AS [AlbaranesVenta.Estado_facturacion], \r\n            T.Serie_hoja_car");
            builder.Append("ga AS [AlbaranesVenta.Serie_hoja_carga], \r\n            T.Numero_hoja_carga AS [A");
            builder.Append("lbaranesVenta.Numero_hoja_carga], \r\n            T.Valorado AS AlbaranesVenta_Val");
            builder.Append("orado, \r\n            T.Cantidad AS AlbaranesVenta_Cantidad, \r\n            T.Prec");
            builder.Append("io_medio AS [AlbaranesVenta.Precio_medio], \r\n            T.Numero_lineas AS [Alb");
            builder.Append("aranesVenta.Numero_lineas], \r\n            T.Importe_bruto AS [AlbaranesVenta.Imp");
            builder.Append("orte_bruto], \r\n            T.Importe_dto1 AS [AlbaranesVenta.Importe_dto1], \r\n  ");
            builder.Append("          T.Importe_dto2 AS [AlbaranesVenta.Importe_dto2], \r\n            T.Impor");
            builder.Append("te_comision1 AS [AlbaranesVenta.Importe_comision1], \r\n            T.Importe_comi");
            builder.Append("sion2 AS [AlbaranesVenta.Importe_comision2], \r\n            T.Importe_base AS [Al");
            builder.Append("baranesVenta.Importe_base], \r\n            T.Importe_iva AS [AlbaranesVenta.Impor");
            // Amount fields such as Importe_iva, Importe_recargo and Importe_irpf are copied like
            // any other column. The view carries no totals logic, so any relationship between
            // these amounts is not enforced by this text.
            builder.Append("te_iva], \r\n            T.Importe_recargo AS [AlbaranesVenta.Importe_recargo], \r\n");
            builder.Append("            T.Importe_irpf AS [AlbaranesVenta.Importe_irpf], \r\n            T.Est");
            builder.Append("ado_asociado AS [AlbaranesVenta.Estado_asociado], \r\n            T.Recoger_banco_");
            builder.Append("cliente AS [AlbaranesVenta.Recoger_banco_cliente], \r\n            T.Recoger_banco");
            builder.Append("_empresa AS [AlbaranesVenta.Recoger_banco_empresa], \r\n            T.Iban_cliente");
            builder.Append(" AS [AlbaranesVenta.Iban_cliente], \r\n            T.Entidad_bh_cliente AS [Albara");
            builder.Append("nesVenta.Entidad_bh_cliente], \r\n            T.Desc_entidad_bh_cliente AS [Albara");
            builder.Append("nesVenta.Desc_entidad_bh_cliente], \r\n            T.Dir_entidad_bh_cliente AS [Al");
            builder.Append("baranesVenta.Dir_entidad_bh_cliente], \r\n            T.Dir_envio_Vat AS [Albarane");
            builder.Append("sVenta.Dir_envio_Vat], \r\n            T.Mostrar_grado_documentos AS [AlbaranesVen");
            // Unlike its neighbours, the source column is bracketed on the T side as well, as
            // T.[Mostrar_añada_documentos], which quotes the identifier with its ñ. The encoding
            // concern noted for the outer reference applies equally to both occurrences on this
            // line.
            builder.Append("ta.Mostrar_grado_documentos], \r\n            T.[Mostrar_añada_documentos] AS [Alb");
            builder.Append("aranesVenta.Mostrar_añada_documentos], \r\n            T.Mostrar_fecha_cad_documen");
            builder.Append("tos AS [AlbaranesVenta.Mostrar_fecha_cad_documentos], \r\n            T.Total_pale");
            builder.Append("s AS [AlbaranesVenta.Total_pales], \r\n            T.Total_bultos AS [AlbaranesVen");
            builder.Append("ta.Total_bultos], \r\n            T.Total_cantidad AS [AlbaranesVenta.Total_cantid");
            builder.Append("ad], \r\n            T.HayFitosanitarios AS AlbaranesVenta_HayFitosanitarios, \r\n  ");
            builder.Append("          T.NecesitaCarnetFito AS AlbaranesVenta_NecesitaCarnetFito, \r\n         ");
            builder.Append("   T.Numero_EMCS AS [AlbaranesVenta.Numero_EMCS], \r\n            T.Cliente_intern");
            builder.Append("o AS [AlbaranesVenta.Cliente_interno], \r\n            T.Usuario_creacion AS [Alba");
            builder.Append("ranesVenta.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Albaranes");
            builder.Append("Venta.Usuario_modificacion], \r\n            T.Fecha_creacion AS [AlbaranesVenta.F");
            builder.Append("echa_creacion], \r\n            T.Fecha_modificacion AS [AlbaranesVenta.Fecha_modi");
            builder.Append("ficacion], \r\n            T.Tpv AS AlbaranesVenta_Tpv, \r\n            T.Fecha_pres");
            builder.Append("entacion_EMCS AS [AlbaranesVenta.Fecha_presentacion_EMCS], \r\n            T.Idiom");
            builder.Append("a_reportes AS [AlbaranesVenta.Idioma_reportes], \r\n            T.Acta_m_observaci");
            builder.Append("ones AS [AlbaranesVenta.Acta_m_observaciones], \r\n            T.Acta_m_rep_vended");
            builder.Append("or AS [AlbaranesVenta.Acta_m_rep_vendedor], \r\n            T.Acta_m_rep_comprador");
            builder.Append(" AS [AlbaranesVenta.Acta_m_rep_comprador], \r\n            T.Acta_m_fecha AS [Alba");
            builder.Append("ranesVenta.Acta_m_fecha], \r\n            T.Conductor_nombre AS [AlbaranesVenta.Co");
            builder.Append("nductor_nombre], \r\n            T.Conductor_dni AS [AlbaranesVenta.Conductor_dni]");
            builder.Append(", \r\n            T.Numero_tarjeta AS [AlbaranesVenta.Numero_tarjeta], \r\n         ");
            // T.Id is projected under the plain alias AlbaranesVenta_Id. The outer list refers to
            // it by that alias, so the alias, not the inner line's position, decides where the
            // value goes.
            builder.Append("   T.No_mostrar_lotes AS [AlbaranesVenta.No_mostrar_lotes], \r\n            T.Id A");
            builder.Append("S AlbaranesVenta_Id, \r\n            T.Serie_carga_descarga AS [AlbaranesVenta.Ser");
            builder.Append("ie_carga_descarga], \r\n            T.Numero_carga_descarga AS [AlbaranesVenta.Num");
            builder.Append("ero_carga_descarga], \r\n            T.Persona_contacto AS [AlbaranesVenta.Persona");
            builder.Append("_contacto], \r\n            T.Fk_grupo_tpv AS [AlbaranesVenta.Fk_grupo_tpv], \r\n   ");
            builder.Append("         T.Desc_grupo_tpv AS [AlbaranesVenta.Desc_grupo_tpv], \r\n            T.Fk");
            builder.Append("_hoja_carga_cabecera AS [AlbaranesVenta.Fk_hoja_carga_cabecera], \r\n            T");
            builder.Append(".Autoconsumo AS AlbaranesVenta_Autoconsumo, \r\n            T.Fecha_control AS [Al");
            builder.Append("baranesVenta.Fecha_control], \r\n            T.Codigo_chep AS [AlbaranesVenta.Codi");
            // Tarifa uses a plain alias while Tarifa_iva_incluido on the next line uses a
            // bracketed one. Mixing the two styles within a related pair is harmless as long as
            // each alias matches its outer reference.
            builder.Append("go_chep], \r\n            T.Tarifa AS AlbaranesVenta_Tarifa, \r\n            T.Tarif");
            builder.Append("a_iva_incluido AS [AlbaranesVenta.Tarifa_iva_incluido], \r\n            T.Id_filtr");
            builder.Append("o AS [AlbaranesVenta.Id_filtro], \r\n            T.Fk_cierre_caja AS [AlbaranesVen");
            builder.Append("ta.Fk_cierre_caja], \r\n            T.Fk_doc_transporte AS [AlbaranesVenta.Fk_doc_");
            builder.Append("transporte], \r\n            T.Fk_destinatario AS [AlbaranesVenta.Fk_destinatario]");
            builder.Append(", \r\n            T.Nombre_destinatario AS [AlbaranesVenta.Nombre_destinatario], \r");
            builder.Append("\n            T.Dir_consig_desc AS [AlbaranesVenta.Dir_consig_desc], \r\n          ");
            builder.Append("  T.Dir_consig_via AS [AlbaranesVenta.Dir_consig_via], \r\n            T.Dir_consi");
            builder.Append("g_envio AS [AlbaranesVenta.Dir_consig_envio], \r\n            T.Dir_consig_cp AS [");
            builder.Append("AlbaranesVenta.Dir_consig_cp], \r\n            T.Dir_consig_municipio AS [Albarane");
            builder.Append("sVenta.Dir_consig_municipio], \r\n            T.Dir_consig_comarca AS [AlbaranesVe");
            builder.Append("nta.Dir_consig_comarca], \r\n            T.Dir_consig_provincia AS [AlbaranesVenta");
            builder.Append(".Dir_consig_provincia], \r\n            T.Dir_consig_pais AS [AlbaranesVenta.Dir_c");
            builder.Append("onsig_pais], \r\n            T.Dir_consig_cae AS [AlbaranesVenta.Dir_consig_cae], ");
            // The Dir_consig group, like the Dir_fiscal and Dir_envio groups, is a flat run of
            // columns. The view builds no nested or complex values, so each address part is an
            // independent scalar argument.
            builder.Append("\r\n            T.Dir_consig_warehouse AS [AlbaranesVenta.Dir_consig_warehouse], \r");
            builder.Append("\n            T.Dir_consig_rc AS [AlbaranesVenta.Dir_consig_rc], \r\n            T.");
            builder.Append("Codigo_ropo AS [AlbaranesVenta.Codigo_ropo], \r\n            T.num_carnet_aplicado");
            builder.Append("r AS [AlbaranesVenta.num_carnet_aplicador], \r\n            T.Dni_propietario_carn");
            builder.Append("et_aplicador AS [AlbaranesVenta.Dni_propietario_carnet_aplicador], \r\n           ");
            builder.Append(" T.Alb_Nombre_cliente AS [AlbaranesVenta.Alb_Nombre_cliente], \r\n            T.Al");
            // The Alb_ prefixed columns are copied unchanged like every other column. Their
            // aliases keep the prefix after the dot, so the outer references must include it as
            // well.
            builder.Append("b_Identificacion_cliente AS [AlbaranesVenta.Alb_Identificacion_cliente], \r\n     ");
            builder.Append("       T.Alb_Municipio AS [AlbaranesVenta.Alb_Municipio], \r\n            T.Alb_Co");
            builder.Append("digo_postal AS [AlbaranesVenta.Alb_Codigo_postal], \r\n            T.Alb_Provincia");
            builder.Append(" AS [AlbaranesVenta.Alb_Provincia], \r\n            T.Alb_Pais AS [AlbaranesVenta.");
            builder.Append("Alb_Pais], \r\n            T.Alb_Telefono AS [AlbaranesVenta.Alb_Telefono], \r\n    ");
            builder.Append("        T.Fecha_integracion AS [AlbaranesVenta.Fecha_integracion], \r\n           ");
            builder.Append(" T.Dir_envio_mail AS [AlbaranesVenta.Dir_envio_mail], \r\n            True AS _fro");
            // FROM Entities.AlbaranesVentas AS T has no WHERE clause. Every entity in the set
            // therefore produces exactly one store row, and an empty set produces an empty view.
            // The closing ") AS T1" names the derived table that the outer constructor arguments
            // refer to.
            builder.Append("m0\r\n        FROM Entities.AlbaranesVentas AS T\r\n    ) AS T1");
            // The pair is built last, after all fragments have been appended, so ToString runs
            // once over the complete text. The key names the store extent with its container
            // prefix, and it must identify the same extent whose row type the query constructs,
            // SolrelorModel.Store.AlbaranesVenta.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.AlbaranesVenta", builder.ToString());
        }
    }
}
