/*
 * Supplies the Entity SQL text that defines how the Entities.V_Personas entity set is read from
 * the store. A single private method, GetView1123, appends the query piece by piece to a
 * StringBuilder and returns it paired with the set's name. The query has two layers. An inner
 * SELECT renames each column of SolrelorModelStoreContainer.V_Personas to an alias of the form
 * [V_Personas.Name]. An outer SELECT VALUE passes those aliases, in order, to the
 * SolrelorModel.V_Personas constructor. The class is partial and derives from EntityViewContainer
 * in System.Data.Mapping; the method reads and writes no fields.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose Key names the entity set and whose Value is the full view text. The
        /// method takes no arguments and touches no state, so every call builds an equal string
        /// from the same literals. Nothing is cached: each call allocates a new builder and a new
        /// result string. Because the method is private, only code of this class, in any of its
        /// partial parts, can call it, so a rename only affects callers there.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1123() 
        {
            // The number is only the builder's starting capacity and neither limits nor pads the
            // result. If the appended text is longer, StringBuilder grows its buffer. If it is
            // shorter, ToString still returns just the characters appended. Changing the number
            // affects allocations only, never the query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(27105);
            // The view text opens with a line break. Entity SQL treats it as whitespace, like
            // every indentation piece and CRLF pair that follows, so the layout of the query has
            // no effect on what it means or returns.
            builder.Append("\r\n");
            // SELECT VALUE returns the constructed entity itself rather than a row wrapping it, so
            // each result is directly a SolrelorModel.V_Personas instance. The text after "--" is
            // an Entity SQL comment and is ignored when the query is parsed.
            builder.Append("    SELECT VALUE -- Constructing V_Personas\r\n");
            // The type name is qualified with SolrelorModel, so the call builds the conceptual
            // entity type and not the store-side V_Personas set that shares its simple name. The
            // opening parenthesis of the argument list begins the next piece rather than ending
            // this one.
            builder.Append("        [SolrelorModel.V_Personas");
            // Every argument reads a column of the derived table T1 by the alias that the inner
            // SELECT gives it. The brackets make the whole text, dot included, one escaped
            // identifier. So [V_Personas.Codigo] is a single column name on T1, not a member
            // Codigo of something called V_Personas. Pieces split words freely: this piece ends
            // with Razon_s and the next begins with ocial], and appending them gives
            // T1.[V_Personas.Razon_social].
            builder.Append("](T1.[V_Personas.Codigo], T1.[V_Personas.NombreCompleto], T1.[V_Personas.Razon_s");
            builder.Append("ocial], T1.[V_Personas.Persona_juridica], T1.[V_Personas.Socio], T1.[V_Personas.");
            builder.Append("Tercero], T1.[V_Personas.Cliente], T1.[V_Personas.Proveedor], T1.[V_Personas.Es_");
            builder.Append("acreedor], T1.[V_Personas.Transportista], T1.[V_Personas.Representante], T1.[V_P");
            builder.Append("ersonas.Cliente_seccion_credito], T1.[V_Personas.Nombre], T1.[V_Personas.Apellid");
            // The entity type constructor takes its arguments by position, not by name: the n-th
            // argument fills the n-th property declared on SolrelorModel.V_Personas. Suppose
            // Apellido1 and Apellido2 traded places here. The text would still parse if their
            // types agree, but each value would land in the other property. This list must
            // therefore follow the property order of the conceptual type exactly.
            builder.Append("o1], T1.[V_Personas.Apellido2], T1.[V_Personas.Tipo_identificacion], T1.[V_Perso");
            builder.Append("nas.Identificacion], T1.[V_Personas.Fecha_alta], T1.[V_Personas.Fecha_modificaci");
            builder.Append("on], T1.[V_Personas.Fecha_baja], T1.[V_Personas.Fecha_nacimiento], T1.[V_Persona");
            builder.Append("s.Estado_codigo], T1.[V_Personas.Cliente_generico_tpv], T1.[V_Personas.Estado_de");
            builder.Append("scripcion], T1.[V_Personas.Estado_civil_codigo], T1.[V_Personas.Estado_civil_des");
            builder.Append("c], T1.[V_Personas.Sexo_codigo], T1.[V_Personas.Hijos], T1.[V_Personas.Telefono_");
            builder.Append("particular], T1.[V_Personas.Telefono_trabajo], T1.[V_Personas.Movil], T1.[V_Pers");
            builder.Append("onas.Fax], T1.[V_Personas.Email1], T1.[V_Personas.Email2], T1.[V_Personas.Web], ");
            builder.Append("T1.[V_Personas.Cuenta_twitter], T1.[V_Personas.Cuenta_facebook], T1.[V_Personas.");
            // Each name used in the constructor must match an alias defined in the inner SELECT.
            // Suppose Grupo_iva_emitido were spelled one way here and another way in its AS
            // clause. T1 would then expose no column by the name used here, and the reference
            // could not be resolved, so the whole view text would be rejected rather than that one
            // value being left empty.
            builder.Append("Grupo_iva_emitido], T1.[V_Personas.Grupo_iva_recibido], T1.[V_Personas.Notas], T");
            builder.Append("1.[V_Personas.Cuenta_predeterminada], T1.[V_Personas.Bloqueo], T1.[V_Personas.Co");
            builder.Append("digo_barras], T1.[V_Personas.Op_agricultura_eco], T1.[V_Personas.Divisa], T1.[V_");
            builder.Append("Personas.Cuenta_contable_cliente], T1.[V_Personas.Cuenta_contable_proveedor], T1");
            builder.Append(".[V_Personas.Fk_cc_efectos_pendientes_proveedor], T1.[V_Personas.Fk_cc_efectos_p");
            builder.Append("endientes_cliente], T1.[V_Personas.Tarifa_habitual], T1.[V_Personas.Tags], T1.[V");
            builder.Append("_Personas.Fk_grupo_cont_ingresos], T1.[V_Personas.Fk_grupo_cont_gastos], T1.[V_P");
            builder.Append("ersonas.Fk_forma_pago_cliente], T1.[V_Personas.Fk_forma_pago_proveedor], T1.[V_P");
            builder.Append("ersonas.Nuestro_cod_proveedor], T1.[V_Personas.Nuestro_cod_cliente], T1.[V_Perso");
            builder.Append("nas.Fk_idioma], T1.[V_Personas.Fk_incoterm], T1.[V_Personas.Fk_representante1], ");
            // Here a piece ends on a bare T1.[V_Personas. prefix and the next piece begins with
            // Descuento_esp]. A text search for a complete reference such as
            // T1.[V_Personas.Descuento_esp] will therefore miss it in the source. When editing,
            // look for the name as it reads after the pieces are joined, not as it appears within
            // one literal.
            builder.Append("T1.[V_Personas.Fk_representante2], T1.[V_Personas.Descuento_pp], T1.[V_Personas.");
            builder.Append("Descuento_esp], T1.[V_Personas.Regimen_ss_codigo], T1.[V_Personas.Regimen_ss], T");
            builder.Append("1.[V_Personas.Tipo_facturacion], T1.[V_Personas.Tipo_facturacion_desc], T1.[V_Pe");
            builder.Append("rsonas.Fk_transportista_habitual], T1.[V_Personas.Fk_portes], T1.[V_Personas.Fk_");
            builder.Append("grupo_dto_cliente], T1.[V_Personas.Fk_grupo_dto_proveedor], T1.[V_Personas.Fk_gr");
            builder.Append("upo_persona], T1.[V_Personas.Dia_pago1], T1.[V_Personas.Codigo_externo], T1.[V_P");
            builder.Append("ersonas.Dia_pago2], T1.[V_Personas.Dia_pago3], T1.[V_Personas.Codigo_socio_colab");
            builder.Append("orador], T1.[V_Personas.Fk_serie_liquidacion], T1.[V_Personas.Contador_facturas_");
            builder.Append("liq], T1.[V_Personas.Fk_cargo_habitual], T1.[V_Personas.Porcentaje_IRPF], T1.[V_");
            builder.Append("Personas.Aplicacion_IRPF], T1.[V_Personas.Admite_factura_electronica], T1.[V_Per");
            builder.Append("sonas.Correo_electronico_facturas], T1.[V_Personas.Ruta_transporte], T1.[V_Perso");
            builder.Append("nas.Tarifa_tpv], T1.[V_Personas.Fk_c_contable_cliente_tpv], T1.[V_Personas.Codig");
            builder.Append("o_cliente_alralia], T1.[V_Personas.Fk_banco_habitual_cliente], T1.[V_Personas.Fk_");
            builder.Append("banco_habitual_proveedor], T1.[V_Personas.Num_carnet_aplicador], T1.[V_Personas.");
            builder.Append("Estado_tpv], T1.[V_Personas.Codigo_autorizacion_eco], T1.[V_Personas.Codigo_auto");
            builder.Append("rizacion_ria], T1.[V_Personas.Id_agencia_aceite], T1.[V_Personas.Albaran_valorad");
            builder.Append("o], T1.[V_Personas.Codigo_mandato], T1.[V_Personas.Fecha_mandato], T1.[V_Persona");
            builder.Append("s.Fk_serie_fac_venta], T1.[V_Personas.Fk_serie_pres_venta], T1.[V_Personas.Fk_se");
            builder.Append("rie_ped_venta], T1.[V_Personas.Fk_serie_alb_venta], T1.[V_Personas.Fk_serie_ped_");
            builder.Append("compra], T1.[V_Personas.Fk_serie_alb_compra], T1.[V_Personas.Fk_serie_fac_compra");
            builder.Append("], T1.[V_Personas.Fk_serie_hoja_carga], T1.[V_Personas.Riesgo_concedido], T1.[V_");
            // This piece ends with the closing bracket of Usar_serie_habitual_factura_aut. The
            // comma that separates it from the next argument begins the following piece. The
            // joined text is the same as if the comma had stayed here, so moving a separator
            // between neighbouring pieces is harmless, but dropping it would merge two arguments
            // into invalid text.
            builder.Append("Personas.Permiso_access_olives], T1.[V_Personas.Usar_serie_habitual_factura_aut]");
            builder.Append(", T1.[V_Personas.Codigo_cyc], T1.[V_Personas.Fk_tipo_cyc], T1.[V_Personas.Desc_t");
            builder.Append("ipo_cyc], T1.[V_Personas.Ped_compra_valorado], T1.[V_Personas.No_mostrar_vencimi");
            builder.Append("entos], T1.[V_Personas.Ped_venta_valorado], T1.[V_Personas.Iban_cliente], T1.[V_");
            builder.Append("Personas.Tipo_impresion_documentos], T1.[V_Personas.Mostrar_dir_fiscal_facturas]");
            builder.Append(", T1.[V_Personas.Codigo_secundario], T1.[V_Personas.Representante1_nombre], T1.[");
            // The Env_ and Fis_ arguments form two runs of address fields that follow the same
            // sequence. Position decides which property receives which value. Inserting a field
            // into the middle of one run would shift every later argument by one slot, so each
            // argument after it would reach the wrong property unless the type's property order
            // changed the same way.
            builder.Append("V_Personas.Representante2_nombre], T1.[V_Personas.Env_via_publica], T1.[V_Person");
            builder.Append("as.Env_descripcion], T1.[V_Personas.Env_direccion], T1.[V_Personas.Env_numero], ");
            builder.Append("T1.[V_Personas.Env_piso], T1.[V_Personas.Env_puerta], T1.[V_Personas.Env_municip");
            builder.Append("io], T1.[V_Personas.Env_codigo_postal], T1.[V_Personas.Env_comarca], T1.[V_Perso");
            builder.Append("nas.Env_provincia], T1.[V_Personas.Fis_via_publica], T1.[V_Personas.Fis_descripc");
            builder.Append("ion], T1.[V_Personas.Fis_direccion], T1.[V_Personas.Fis_numero], T1.[V_Personas.");
            builder.Append("Fis_piso], T1.[V_Personas.Fis_puerta], T1.[V_Personas.Fis_municipio], T1.[V_Pers");
            builder.Append("onas.Fis_codigo_postal], T1.[V_Personas.Fis_comarca], T1.[V_Personas.Fis_provinc");
            builder.Append("ia], T1.[V_Personas.Fis_pais], T1.[V_Personas.Fis_pais_iso2], T1.[V_Personas.Ini");
            builder.Append("ciales], T1.[V_Personas.Entidad_bh_cliente], T1.[V_Personas.Desc_entidad_bh_clie");
            builder.Append("nte], T1.[V_Personas.Dir_entidad_bh_cliente], T1.[V_Personas.Mostrar_grado_docum");
            // Mostrar_añada_documentos contains a non-ASCII letter. Inside the brackets it is read
            // as written. The outer reference and the inner alias must be the same character
            // sequence for this argument to resolve to the column the inner SELECT produces.
            builder.Append("entos], T1.[V_Personas.Mostrar_añada_documentos], T1.[V_Personas.Dni_propietario");
            builder.Append("_carnet_aplicador], T1.[V_Personas.Fecha_caducidad_carnet_aplicador], T1.[V_Pers");
            builder.Append("onas.No_incluir_tesoreria], T1.[V_Personas.Cliente_interno], T1.[V_Personas.Idio");
            builder.Append("ma_reportes], T1.[V_Personas.Usuario], T1.[V_Personas.Fk_operario], T1.[V_Person");
            builder.Append("as.NombreOperario], T1.[V_Personas.IdOperario], T1.[V_Personas.Cuenta_contable_v");
            builder.Append("entas], T1.[V_Personas.Cuenta_contable_compras], T1.[V_Personas.Env_codigo], T1.");
            builder.Append("[V_Personas.Fis_codigo], T1.[V_Personas.Codigo_bh_cliente], T1.[V_Personas.Entid");
            builder.Append("ad], T1.[V_Personas.SSCC_propio_cliente], T1.[V_Personas.ventas_habitual_emcs], ");
            builder.Append("T1.[V_Personas.Iva_criterio_caja], T1.[V_Personas.No_mostrar_lotes], T1.[V_Perso");
            builder.Append("nas.Ultimo_num_autofactura], T1.[V_Personas.Forma_pago_TPV], T1.[V_Personas.Fk_c");
            builder.Append("c_retencion_desp_imp], T1.[V_Personas.Fk_iva_forzado], T1.[V_Personas.Forzar_iva");
            builder.Append("], T1.[V_Personas.Fk_pais], T1.[V_Personas.Fis_telefono], T1.[V_Personas.GruposP");
            builder.Append("ersona], T1.[V_Personas.NombresGruposPersona], T1.[V_Personas.Tipo_facturacion_c");
            builder.Append("ompras], T1.[V_Personas.Tipo_facturacion_compras_desc], T1.[V_Personas.Arquitect");
            builder.Append("o], T1.[V_Personas.Constructor], T1.[V_Personas.Distribuidor], T1.[V_Personas.Pr");
            builder.Append("omotor], T1.[V_Personas.Interiorista], T1.[V_Personas.Clasificacion], T1.[V_Pers");
            builder.Append("onas.rpt_etiqueta_palet], T1.[V_Personas.Serie_su_factura], T1.[V_Personas.Ult_n");
            builder.Append("um_su_factura], T1.[V_Personas.Tarifa_autoconsumo], T1.[V_Personas.DescTipoPerso");
            builder.Append("na], T1.[V_Personas.Fk_tipo_persona], T1.[V_Personas.Dias_periodicidad_pedidos],");
            builder.Append(" T1.[V_Personas.Desc_pais], T1.[V_Personas.Safata], T1.[V_Personas.Fecha_cyc_ult");
            builder.Append("_modif], T1.[V_Personas.Latitud], T1.[V_Personas.Longitud], T1.[V_Personas.Descu");
            builder.Append("ento_pp_prov], T1.[V_Personas.Descuento_esp_prov], T1.[V_Personas.Mostrar_fecha_");
            builder.Append("cad_documentos], T1.[V_Personas.Nombre_rep_legal], T1.[V_Personas.Nif_rep_legal]");
            builder.Append(", T1.[V_Personas.Ult_fecha_firma_LOPD], T1.[V_Personas.Dias_cierre_semanal], T1.");
            builder.Append("[V_Personas.Dia_preferente_visita_comercial], T1.[V_Personas.Hora_preferente_vis");
            builder.Append("ita_comercial_1], T1.[V_Personas.Hora_preferente_visita_comercial_2], T1.[V_Pers");
            // Long names such as Frecuencia_preferente_visita_comercial and
            // Ampliacion_horario_visita_comercial run across piece boundaries. The splits ignore
            // word and identifier boundaries, so a single name can sit partly at the end of one
            // literal and partly at the start of the next. When a name is added or removed, check
            // the joined result on both sides of every boundary the edit touches.
            builder.Append("onas.Ampliacion_horario_visita_comercial], T1.[V_Personas.Frecuencia_preferente_");
            builder.Append("visita_comercial], T1.[V_Personas.Comentarios_visita_comercial], T1.[V_Personas.");
            builder.Append("Fk_empresa], T1.[V_Personas.Mod_190_clave_percepcion], T1.[V_Personas.Mod_190_su");
            builder.Append("bclave_percepcion], T1.[V_Personas.Fk_grupo_comision_cliente], T1.[V_Personas.Fk");
            builder.Append("_grupo_comision_proveedor], T1.[V_Personas.No_confidencial], T1.[V_Personas.Dias");
            builder.Append("_entrega_ped_compra], T1.[V_Personas.Fis_fk_municipio], T1.[V_Personas.Apellido1");
            builder.Append("_rep_legal], T1.[V_Personas.Apellido2_rep_legal], T1.[V_Personas.Sexo_rep_legal]");
            builder.Append(", T1.[V_Personas.Emcs_idioma], T1.[V_Personas.Emcs_Tipo_emcs], T1.[V_Personas.Em");
            builder.Append("cs_tipo_destino_interno], T1.[V_Personas.Emcs_tipo_destino_intra], T1.[V_Persona");
            builder.Append("s.Codigo_plant_precios_cosecha], T1.[V_Personas.Dia_pago_prov1], T1.[V_Personas.");
            builder.Append("Dia_pago_prov2], T1.[V_Personas.Dia_pago_prov3], T1.[V_Personas.Generar_edi_hoja");
            builder.Append("_carga], T1.[V_Personas.Codigo_ropo], T1.[V_Personas.Tipo_etiqueta_palet], T1.[V");
            builder.Append("_Personas.Usuario_intranet], T1.[V_Personas.Fk_contacto_admin], T1.[V_Personas.N");
            builder.Append("ombre_contacto_admin], T1.[V_Personas.Desc_portes], T1.[V_Personas.Elaborador], ");
            builder.Append("T1.[V_Personas.Envasador], T1.[V_Personas.Comercializador], T1.[V_Personas.Fecha");
            builder.Append("_modificacion_web], T1.[V_Personas.Registro_sanitario], T1.[V_Personas.Certifica");
            builder.Append("dor], T1.[V_Personas.Entidad_certificadora], T1.[V_Personas.Info_relevante_produ");
            builder.Append("ccion], T1.[V_Personas.Nombre_etiqueta_caja], T1.[V_Personas.Nombre_etiqueta_caj");
            builder.Append("a_clarisoft], T1.[V_Personas.Nombre_etiqueta_palet], T1.[V_Personas.Nombre_etiqu");
            builder.Append("eta_palet_clarisoft], T1.[V_Personas.Dtos_monedero], T1.[V_Personas.Fecha_cad_op");
            builder.Append("_agri_eco], T1.[V_Personas.Lote_km0_prioritario], T1.[V_Personas.Firmafy_nombre]");
            builder.Append(", T1.[V_Personas.Firmafy_nif], T1.[V_Personas.Firmafy_cargo], T1.[V_Personas.Fir");
            builder.Append("mafy_email], T1.[V_Personas.Firmafy_telefono], T1.[V_Personas.Firmafy_tipo_notif");
            builder.Append("icacion], T1.[V_Personas.Firmafy_cif], T1.[V_Personas.Firmafy_empresa], T1.[V_Pe");
            // The argument list ends with Fecha_cambio_pw_web, split across this piece and the
            // next. No comma follows the last argument; the next piece closes the parenthesis
            // directly. An added property would need a comma inserted before it at whichever
            // position it takes, as well as an inner alias for it to read.
            builder.Append("rsonas.No_facturar], T1.[V_Personas.Tarifas_permitidas], T1.[V_Personas.Fecha_ca");
            // The closing parenthesis ends the constructor call. The SELECT VALUE clause therefore
            // yields one V_Personas per row of T1. The CRLF after it is layout only.
            builder.Append("mbio_pw_web])\r\n");
            // FROM takes a parenthesised subquery, which receives the name T1 only at the very end
            // of the text. The outer clause can see only the columns this subquery projects. Every
            // value the constructor needs is therefore listed again below under its prefixed
            // alias.
            builder.Append("    FROM (\r\n");
            // The inner SELECT has no VALUE keyword, so it produces rows of named columns rather
            // than single values. That is what lets the outer clause address each column
            // separately as T1.[alias].
            builder.Append("        SELECT \r\n");
            // Each item copies one column of the store row T unchanged and renames it. No
            // expression, cast or default is applied, so whatever value the column holds, null
            // included, is what the constructor receives at the matching position. Here the alias
            // itself is split: [V_Personas. ends this piece and Codigo], begins the next.
            builder.Append("            T.Codigo AS [V_Personas.");
            builder.Append("Codigo], \r\n");
            // The outer arguments refer to the prefixed alias, not to the source name
            // T.NombreCompleto. Renaming only the source column, or only the alias, breaks the
            // link between the two layers. A source column renamed in the store changes the left
            // side of AS; the alias and its outer reference can stay as they are.
            builder.Append("            T.NombreCompleto AS [V_Personas.NombreCompleto], \r\n");
            // Indentation is sometimes split across pieces. This six-space piece and the six
            // spaces that open the next piece join into the same twelve-space indent that
            // neighbouring items use. Removing or merging such pieces changes only the spacing in
            // the string.
            builder.Append("      ");
            builder.Append("      T.Razon_social AS [V_Personas.Razon_social], \r\n");
            // Splits also fall inside source names: T.Persona_jurid plus ica AS
            // [V_Personas.Persona_juridica] joins into one complete item. When renaming a store
            // column, edit the joined text and check both literals that hold parts of it.
            builder.Append("            T.Persona_jurid");
            builder.Append("ica AS [V_Personas.Persona_juridica], \r\n");
            builder.Append("            T.Socio AS [V_Personas.");
            builder.Append("Socio], \r\n");
            builder.Append("            T.Tercero AS [V_Personas.Tercero], \r\n");
            builder.Append("            T.Cliente AS [");
            builder.Append("V_Personas.Cliente], \r\n");
            builder.Append("            T.Proveedor AS [V_Personas.Proveedor], \r\n");
            builder.Append("    ");
            builder.Append("        T.Es_acreedor AS [V_Personas.Es_acreedor], \r\n");
            builder.Append("            T.Transportista");
            builder.Append(" AS [V_Personas.Transportista], \r\n");
            builder.Append("            T.Representante AS [V_Personas.Rep");
            builder.Append("resentante], \r\n");
            builder.Append("            T.Cliente_seccion_credito AS [V_Personas.Cliente_secc");
            builder.Append("ion_credito], \r\n");
            builder.Append("            T.Nombre AS [V_Personas.Nombre], \r\n");
            builder.Append("            T.Ape");
            builder.Append("llido1 AS [V_Personas.Apellido1], \r\n");
            builder.Append("            T.Apellido2 AS [V_Personas.Apell");
            builder.Append("ido2], \r\n");
            // Here the separating comma and space end this piece, and the CRLF follows as a piece
            // of its own. Both arrangements occur throughout the list and produce identical text.
            builder.Append("            T.Tipo_identificacion AS [V_Personas.Tipo_identificacion], ");
            builder.Append("\r\n");
            builder.Append("            T.Identificacion AS [V_Personas.Identificacion], \r\n");
            builder.Append("            T.F");
            builder.Append("echa_alta AS [V_Personas.Fecha_alta], \r\n");
            builder.Append("            T.Fecha_modificacion AS [V_P");
            builder.Append("ersonas.Fecha_modificacion], \r\n");
            builder.Append("            T.Fecha_baja AS [V_Personas.Fecha_baj");
            builder.Append("a], \r\n");
            builder.Append("            T.Fecha_nacimiento AS [V_Personas.Fecha_nacimiento], \r\n");
            builder.Append("       ");
            builder.Append("     T.Estado_codigo AS [V_Personas.Estado_codigo], \r\n");
            builder.Append("            T.Cliente_gene");
            builder.Append("rico_tpv AS [V_Personas.Cliente_generico_tpv], \r\n");
            builder.Append("            T.Estado_descripcio");
            builder.Append("n AS [V_Personas.Estado_descripcion], \r\n");
            builder.Append("            T.Estado_civil_codigo AS [V_");
            builder.Append("Personas.Estado_civil_codigo], \r\n");
            builder.Append("            T.Estado_civil_desc AS [V_Personas.");
            builder.Append("Estado_civil_desc], \r\n");
            builder.Append("            T.Sexo_codigo AS [V_Personas.Sexo_codigo], \r\n");
            // A one-space piece followed by eleven spaces at the start of the next gives the usual
            // twelve-space indent. Any split of whitespace across pieces leaves the query
            // unchanged.
            builder.Append(" ");
            builder.Append("           T.Hijos AS [V_Personas.Hijos], \r\n");
            builder.Append("            T.Telefono_particular AS");
            builder.Append(" [V_Personas.Telefono_particular], \r\n");
            builder.Append("            T.Telefono_trabajo AS [V_Person");
            builder.Append("as.Telefono_trabajo], \r\n");
            builder.Append("            T.Movil AS [V_Personas.Movil], \r\n");
            builder.Append("           ");
            builder.Append(" T.Fax AS [V_Personas.Fax], \r\n");
            builder.Append("            T.Email1 AS [V_Personas.Email1], \r\n");
            builder.Append("   ");
            builder.Append("         T.Email2 AS [V_Personas.Email2], \r\n");
            builder.Append("            T.Web AS [V_Personas.Web");
            builder.Append("], \r\n");
            builder.Append("            T.Cuenta_twitter AS [V_Personas.Cuenta_twitter], \r\n");
            builder.Append("            ");
            builder.Append("T.Cuenta_facebook AS [V_Personas.Cuenta_facebook], \r\n");
            builder.Append("            T.Grupo_iva_emi");
            builder.Append("tido AS [V_Personas.Grupo_iva_emitido], \r\n");
            builder.Append("            T.Grupo_iva_recibido AS [V");
            builder.Append("_Personas.Grupo_iva_recibido], \r\n");
            builder.Append("            T.Notas AS [V_Personas.Notas], \r\n");
            builder.Append("  ");
            builder.Append("          T.Cuenta_predeterminada AS [V_Personas.Cuenta_predeterminada], \r\n");
            builder.Append("     ");
            builder.Append("       T.Bloqueo AS [V_Personas.Bloqueo], \r\n");
            builder.Append("            T.Codigo_barras AS [V_Pe");
            builder.Append("rsonas.Codigo_barras], \r\n");
            builder.Append("            T.Op_agricultura_eco AS [V_Personas.Op_agri");
            builder.Append("cultura_eco], \r\n");
            builder.Append("            T.Divisa AS [V_Personas.Divisa], \r\n");
            builder.Append("            T.Cue");
            builder.Append("nta_contable_cliente AS [V_Personas.Cuenta_contable_cliente], \r\n");
            builder.Append("            T.Cu");
            builder.Append("enta_contable_proveedor AS [V_Personas.Cuenta_contable_proveedor], \r\n");
            builder.Append("           ");
            // The source name and the alias can be split at different points. In this item the
            // source name T.Fk_cc_efectos_pendientes_proveedor is whole. The alias is divided
            // between Fk_cc_efectos_pendientes_pr here and oveedor] in the next piece.
            builder.Append(" T.Fk_cc_efectos_pendientes_proveedor AS [V_Personas.Fk_cc_efectos_pendientes_pr");
            builder.Append("oveedor], \r\n");
            builder.Append("            T.Fk_cc_efectos_pendientes_cliente AS [V_Personas.Fk_cc_");
            builder.Append("efectos_pendientes_cliente], \r\n");
            builder.Append("            T.Tarifa_habitual AS [V_Personas.Tari");
            builder.Append("fa_habitual], \r\n");
            builder.Append("            T.Tags AS [V_Personas.Tags], \r\n");
            builder.Append("            T.Fk_grup");
            builder.Append("o_cont_ingresos AS [V_Personas.Fk_grupo_cont_ingresos], \r\n");
            builder.Append("            T.Fk_grupo");
            builder.Append("_cont_gastos AS [V_Personas.Fk_grupo_cont_gastos], \r\n");
            builder.Append("            T.Fk_forma_pago");
            builder.Append("_cliente AS [V_Personas.Fk_forma_pago_cliente], \r\n");
            builder.Append("            T.Fk_forma_pago_pr");
            builder.Append("oveedor AS [V_Personas.Fk_forma_pago_proveedor], \r\n");
            builder.Append("            T.Nuestro_cod_pro");
            builder.Append("veedor AS [V_Personas.Nuestro_cod_proveedor], \r\n");
            builder.Append("            T.Nuestro_cod_client");
            builder.Append("e AS [V_Personas.Nuestro_cod_cliente], \r\n");
            builder.Append("            T.Fk_idioma AS [V_Personas.");
            builder.Append("Fk_idioma], \r\n");
            builder.Append("            T.Fk_incoterm AS [V_Personas.Fk_incoterm], \r\n");
            builder.Append("         ");
            builder.Append("   T.Fk_representante1 AS [V_Personas.Fk_representante1], \r\n");
            builder.Append("            T.Fk_rep");
            builder.Append("resentante2 AS [V_Personas.Fk_representante2], \r\n");
            builder.Append("            T.Descuento_pp AS [");
            builder.Append("V_Personas.Descuento_pp], \r\n");
            builder.Append("            T.Descuento_esp AS [V_Personas.Descuento");
            builder.Append("_esp], \r\n");
            builder.Append("            T.Regimen_ss_codigo AS [V_Personas.Regimen_ss_codigo], \r\n");
            builder.Append("  ");
            builder.Append("          T.Regimen_ss AS [V_Personas.Regimen_ss], \r\n");
            builder.Append("            T.Tipo_facturac");
            builder.Append("ion AS [V_Personas.Tipo_facturacion], \r\n");
            builder.Append("            T.Tipo_facturacion_desc AS [");
            builder.Append("V_Personas.Tipo_facturacion_desc], \r\n");
            builder.Append("            T.Fk_transportista_habitual AS ");
            builder.Append("[V_Personas.Fk_transportista_habitual], \r\n");
            builder.Append("            T.Fk_portes AS [V_Personas");
            builder.Append(".Fk_portes], \r\n");
            builder.Append("            T.Fk_grupo_dto_cliente AS [V_Personas.Fk_grupo_dto_cl");
            builder.Append("iente], \r\n");
            builder.Append("            T.Fk_grupo_dto_proveedor AS [V_Personas.Fk_grupo_dto_prove");
            builder.Append("edor], \r\n");
            builder.Append("            T.Fk_grupo_persona AS [V_Personas.Fk_grupo_persona], \r\n");
            builder.Append("    ");
            builder.Append("        T.Dia_pago1 AS [V_Personas.Dia_pago1], \r\n");
            builder.Append("            T.Codigo_externo AS");
            builder.Append(" [V_Personas.Codigo_externo], \r\n");
            builder.Append("            T.Dia_pago2 AS [V_Personas.Dia_pago2");
            builder.Append("], \r\n");
            builder.Append("            T.Dia_pago3 AS [V_Personas.Dia_pago3], \r\n");
            builder.Append("            T.Codigo_s");
            builder.Append("ocio_colaborador AS [V_Personas.Codigo_socio_colaborador], \r\n");
            builder.Append("            T.Fk_se");
            builder.Append("rie_liquidacion AS [V_Personas.Fk_serie_liquidacion], \r\n");
            builder.Append("            T.Contador_f");
            builder.Append("acturas_liq AS [V_Personas.Contador_facturas_liq], \r\n");
            builder.Append("            T.Fk_cargo_habi");
            builder.Append("tual AS [V_Personas.Fk_cargo_habitual], \r\n");
            builder.Append("            T.Porcentaje_IRPF AS [V_Pe");
            builder.Append("rsonas.Porcentaje_IRPF], \r\n");
            builder.Append("            T.Aplicacion_IRPF AS [V_Personas.Aplicaci");
            builder.Append("on_IRPF], \r\n");
            builder.Append("            T.Admite_factura_electronica AS [V_Personas.Admite_factu");
            builder.Append("ra_electronica], \r\n");
            builder.Append("            T.Correo_electronico_facturas AS [V_Personas.Corr");
            builder.Append("eo_electronico_facturas], \r\n");
            builder.Append("            T.Ruta_transporte AS [V_Personas.Ruta_tr");
            builder.Append("ansporte], \r\n");
            builder.Append("            T.Tarifa_tpv AS [V_Personas.Tarifa_tpv], \r\n");
            builder.Append("            ");
            builder.Append("T.Fk_c_contable_cliente_tpv AS [V_Personas.Fk_c_contable_cliente_tpv], \r\n");
            builder.Append("       ");
            builder.Append("     T.Codigo_cliente_alralia AS [V_Personas.Codigo_cliente_alralia], \r\n");
            builder.Append("          ");
            builder.Append("  T.Fk_banco_habitual_cliente AS [V_Personas.Fk_banco_habitual_cliente], \r\n");
            builder.Append("     ");
            // The alias closes in this piece, and the comma, space and CRLF after it make up the
            // whole of the next piece. Without that comma the next item would run into this one
            // and the select list would not parse.
            builder.Append("       T.Fk_banco_habitual_proveedor AS [V_Personas.Fk_banco_habitual_proveedor]");
            builder.Append(", \r\n");
            builder.Append("            T.Num_carnet_aplicador AS [V_Personas.Num_carnet_aplicador], \r\n");
            builder.Append(" ");
            builder.Append("           T.Estado_tpv AS [V_Personas.Estado_tpv], \r\n");
            builder.Append("            T.Codigo_autor");
            builder.Append("izacion_eco AS [V_Personas.Codigo_autorizacion_eco], \r\n");
            builder.Append("            T.Codigo_auto");
            builder.Append("rizacion_ria AS [V_Personas.Codigo_autorizacion_ria], \r\n");
            builder.Append("            T.Id_agencia");
            builder.Append("_aceite AS [V_Personas.Id_agencia_aceite], \r\n");
            builder.Append("            T.Albaran_valorado AS [");
            builder.Append("V_Personas.Albaran_valorado], \r\n");
            builder.Append("            T.Codigo_mandato AS [V_Personas.Codi");
            builder.Append("go_mandato], \r\n");
            // Date columns such as Fecha_mandato pass through the same plain copy as every other
            // column; the view converts nothing. Whatever type the store column has must already
            // fit the property at the matching constructor position, or the view is rejected when
            // its types are checked.
            builder.Append("            T.Fecha_mandato AS [V_Personas.Fecha_mandato], \r\n");
            builder.Append("    ");
            builder.Append("        T.Fk_serie_fac_venta AS [V_Personas.Fk_serie_fac_venta], \r\n");
            builder.Append("            T");
            builder.Append(".Fk_serie_pres_venta AS [V_Personas.Fk_serie_pres_venta], \r\n");
            builder.Append("            T.Fk_ser");
            builder.Append("ie_ped_venta AS [V_Personas.Fk_serie_ped_venta], \r\n");
            builder.Append("            T.Fk_serie_alb_ve");
            builder.Append("nta AS [V_Personas.Fk_serie_alb_venta], \r\n");
            builder.Append("            T.Fk_serie_ped_compra AS [");
            builder.Append("V_Personas.Fk_serie_ped_compra], \r\n");
            builder.Append("            T.Fk_serie_alb_compra AS [V_Perso");
            builder.Append("nas.Fk_serie_alb_compra], \r\n");
            builder.Append("            T.Fk_serie_fac_compra AS [V_Personas.Fk_");
            builder.Append("serie_fac_compra], \r\n");
            builder.Append("            T.Fk_serie_hoja_carga AS [V_Personas.Fk_serie_h");
            builder.Append("oja_carga], \r\n");
            // The CRLF for this item is split: a carriage return ends this piece and the line feed
            // is the entire next piece. Joined, they form the same pair as on every other line.
            // Deleting only one of the two pieces would leave a lone CR or LF inside the query
            // text.
            builder.Append("            T.Riesgo_concedido AS [V_Personas.Riesgo_concedido], \r");
            builder.Append("\n");
            builder.Append("            T.Permiso_access_olives AS [V_Personas.Permiso_access_olives], \r\n");
            builder.Append("  ");
            builder.Append("          T.Usar_serie_habitual_factura_aut AS [V_Personas.Usar_serie_habitual_f");
            builder.Append("actura_aut], \r\n");
            builder.Append("            T.Codigo_cyc AS [V_Personas.Codigo_cyc], \r\n");
            builder.Append("          ");
            builder.Append("  T.Fk_tipo_cyc AS [V_Personas.Fk_tipo_cyc], \r\n");
            builder.Append("            T.Desc_tipo_cyc AS [V");
            builder.Append("_Personas.Desc_tipo_cyc], \r\n");
            builder.Append("            T.Ped_compra_valorado AS [V_Personas.Ped");
            builder.Append("_compra_valorado], \r\n");
            builder.Append("            T.No_mostrar_vencimientos AS [V_Personas.No_mos");
            builder.Append("trar_vencimientos], \r\n");
            builder.Append("            T.Ped_venta_valorado AS [V_Personas.Ped_venta_");
            builder.Append("valorado], \r\n");
            // Items follow the same order as the outer argument list. Only the outer order is tied
            // to property positions, though; the inner list is matched by alias name. Reordering
            // items here alone leaves the constructed entities unchanged, while reordering the
            // outer list does not.
            builder.Append("            T.Iban_cliente AS [V_Personas.Iban_cliente], \r\n");
            builder.Append("        ");
            builder.Append("    T.Tipo_impresion_documentos AS [V_Personas.Tipo_impresion_documentos], \r\n");
            builder.Append("   ");
            builder.Append("         T.Mostrar_dir_fiscal_facturas AS [V_Personas.Mostrar_dir_fiscal_factura");
            builder.Append("s], \r\n");
            builder.Append("            T.Codigo_secundario AS [V_Personas.Codigo_secundario], \r\n");
            builder.Append("     ");
            builder.Append("       T.Representante1_nombre AS [V_Personas.Representante1_nombre], \r\n");
            builder.Append("        ");
            builder.Append("    T.Representante2_nombre AS [V_Personas.Representante2_nombre], \r\n");
            builder.Append("           ");
            builder.Append(" T.Env_via_publica AS [V_Personas.Env_via_publica], \r\n");
            builder.Append("            T.Env_descripc");
            builder.Append("ion AS [V_Personas.Env_descripcion], \r\n");
            builder.Append("            T.Env_direccion AS [V_Persona");
            builder.Append("s.Env_direccion], \r\n");
            builder.Append("            T.Env_numero AS [V_Personas.Env_numero], \r\n");
            builder.Append("     ");
            builder.Append("       T.Env_piso AS [V_Personas.Env_piso], \r\n");
            builder.Append("            T.Env_puerta AS [V_Per");
            builder.Append("sonas.Env_puerta], \r\n");
            builder.Append("            T.Env_municipio AS [V_Personas.Env_municipio], ");
            builder.Append("\r\n");
            builder.Append("            T.Env_codigo_postal AS [V_Personas.Env_codigo_postal], \r\n");
            builder.Append("         ");
            builder.Append("   T.Env_comarca AS [V_Personas.Env_comarca], \r\n");
            builder.Append("            T.Env_provincia AS [");
            builder.Append("V_Personas.Env_provincia], \r\n");
            builder.Append("            T.Fis_via_publica AS [V_Personas.Fis_vi");
            builder.Append("a_publica], \r\n");
            builder.Append("            T.Fis_descripcion AS [V_Personas.Fis_descripcion], \r\n");
            builder.Append(" ");
            builder.Append("           T.Fis_direccion AS [V_Personas.Fis_direccion], \r\n");
            builder.Append("            T.Fis_nu");
            builder.Append("mero AS [V_Personas.Fis_numero], \r\n");
            builder.Append("            T.Fis_piso AS [V_Personas.Fis_pis");
            builder.Append("o], \r\n");
            builder.Append("            T.Fis_puerta AS [V_Personas.Fis_puerta], \r\n");
            builder.Append("            T.Fis_m");
            builder.Append("unicipio AS [V_Personas.Fis_municipio], \r\n");
            builder.Append("            T.Fis_codigo_postal AS [V_");
            builder.Append("Personas.Fis_codigo_postal], \r\n");
            builder.Append("            T.Fis_comarca AS [V_Personas.Fis_coma");
            builder.Append("rca], \r\n");
            builder.Append("            T.Fis_provincia AS [V_Personas.Fis_provincia], \r\n");
            builder.Append("           ");
            builder.Append(" T.Fis_pais AS [V_Personas.Fis_pais], \r\n");
            builder.Append("            T.Fis_pais_iso2 AS [V_Person");
            builder.Append("as.Fis_pais_iso2], \r\n");
            builder.Append("            T.Iniciales AS [V_Personas.Iniciales], \r\n");
            builder.Append("      ");
            builder.Append("      T.Entidad_bh_cliente AS [V_Personas.Entidad_bh_cliente], \r\n");
            builder.Append("            T.D");
            builder.Append("esc_entidad_bh_cliente AS [V_Personas.Desc_entidad_bh_cliente], \r\n");
            builder.Append("            T.");
            builder.Append("Dir_entidad_bh_cliente AS [V_Personas.Dir_entidad_bh_cliente], \r\n");
            builder.Append("            T.M");
            builder.Append("ostrar_grado_documentos AS [V_Personas.Mostrar_grado_documentos], \r\n");
            builder.Append("            ");
            // This is the only source column written in brackets in the inner list. The brackets
            // quote the name, whose ñ lies outside the plain ASCII letters the other names use.
            // The alias on the right is bracketed like every alias in the list.
            builder.Append("T.[Mostrar_añada_documentos] AS [V_Personas.Mostrar_añada_documentos], \r\n");
            builder.Append("       ");
            builder.Append("     T.Dni_propietario_carnet_aplicador AS [V_Personas.Dni_propietario_carnet_ap");
            builder.Append("licador], \r\n");
            builder.Append("            T.Fecha_caducidad_carnet_aplicador AS [V_Personas.Fecha_");
            builder.Append("caducidad_carnet_aplicador], \r\n");
            builder.Append("            T.No_incluir_tesoreria AS [V_Personas");
            builder.Append(".No_incluir_tesoreria], \r\n");
            builder.Append("            T.Cliente_interno AS [V_Personas.Cliente_i");
            builder.Append("nterno], \r\n");
            builder.Append("            T.Idioma_reportes AS [V_Personas.Idioma_reportes], \r\n");
            builder.Append("    ");
            builder.Append("        T.Usuario AS [V_Personas.Usuario], \r\n");
            builder.Append("            T.Fk_operario AS [V_Per");
            builder.Append("sonas.Fk_operario], \r\n");
            builder.Append("            T.NombreOperario AS [V_Personas.NombreOperario");
            builder.Append("], \r\n");
            builder.Append("            T.IdOperario AS [V_Personas.IdOperario], \r\n");
            builder.Append("            T.Cuenta");
            builder.Append("_contable_ventas AS [V_Personas.Cuenta_contable_ventas], \r\n");
            builder.Append("            T.Cuenta_");
            builder.Append("contable_compras AS [V_Personas.Cuenta_contable_compras], \r\n");
            builder.Append("            T.Env_co");
            builder.Append("digo AS [V_Personas.Env_codigo], \r\n");
            builder.Append("            T.Fis_codigo AS [V_Personas.Fis_c");
            builder.Append("odigo], \r\n");
            builder.Append("            T.Codigo_bh_cliente AS [V_Personas.Codigo_bh_cliente], \r\n");
            builder.Append(" ");
            builder.Append("           T.Entidad AS [V_Personas.Entidad], \r\n");
            builder.Append("            T.SSCC_propio_client");
            builder.Append("e AS [V_Personas.SSCC_propio_cliente], \r\n");
            builder.Append("            T.ventas_habitual_emcs AS [");
            builder.Append("V_Personas.ventas_habitual_emcs], \r\n");
            builder.Append("            T.Iva_criterio_caja AS [V_Person");
            builder.Append("as.Iva_criterio_caja], \r\n");
            builder.Append("            T.No_mostrar_lotes AS [V_Personas.No_mostra");
            builder.Append("r_lotes], \r\n");
            builder.Append("            T.Ultimo_num_autofactura AS [V_Personas.Ultimo_num_autof");
            builder.Append("actura], \r\n");
            // Each source name on the left must exist on the store-side V_Personas set. A missing
            // or renamed store column makes T.Name unresolvable, which rejects the whole view
            // rather than leaving one property empty.
            builder.Append("            T.Forma_pago_TPV AS [V_Personas.Forma_pago_TPV], \r\n");
            builder.Append("      ");
            builder.Append("      T.Fk_cc_retencion_desp_imp AS [V_Personas.Fk_cc_retencion_desp_imp], \r\n");
            builder.Append("   ");
            builder.Append("         T.Fk_iva_forzado AS [V_Personas.Fk_iva_forzado], \r\n");
            builder.Append("            T.Forzar");
            builder.Append("_iva AS [V_Personas.Forzar_iva], \r\n");
            builder.Append("            T.Fk_pais AS [V_Personas.Fk_pais]");
            // The comma, space and CRLF ending this item form a separate piece. The joined text
            // reads T.Fk_pais AS [V_Personas.Fk_pais], followed by the line break, as on
            // neighbouring lines.
            builder.Append(", \r\n");
            builder.Append("            T.Fis_telefono AS [V_Personas.Fis_telefono], \r\n");
            builder.Append("            T.Gru");
            builder.Append("posPersona AS [V_Personas.GruposPersona], \r\n");
            builder.Append("            T.NombresGruposPersona A");
            builder.Append("S [V_Personas.NombresGruposPersona], \r\n");
            builder.Append("            T.Tipo_facturacion_compras AS");
            builder.Append(" [V_Personas.Tipo_facturacion_compras], \r\n");
            builder.Append("            T.Tipo_facturacion_compras");
            builder.Append("_desc AS [V_Personas.Tipo_facturacion_compras_desc], \r\n");
            builder.Append("            T.Arquitecto ");
            builder.Append("AS [V_Personas.Arquitecto], \r\n");
            builder.Append("            T.Constructor AS [V_Personas.Construct");
            builder.Append("or], \r\n");
            builder.Append("            T.Distribuidor AS [V_Personas.Distribuidor], \r\n");
            builder.Append("            T.");
            builder.Append("Promotor AS [V_Personas.Promotor], \r\n");
            builder.Append("            T.Interiorista AS [V_Personas.I");
            builder.Append("nteriorista], \r\n");
            builder.Append("            T.Clasificacion AS [V_Personas.Clasificacion], \r\n");
            builder.Append("   ");
            builder.Append("         T.rpt_etiqueta_palet AS [V_Personas.rpt_etiqueta_palet], \r\n");
            builder.Append("            ");
            builder.Append("T.Serie_su_factura AS [V_Personas.Serie_su_factura], \r\n");
            builder.Append("            T.Ult_num_su_");
            builder.Append("factura AS [V_Personas.Ult_num_su_factura], \r\n");
            builder.Append("            T.Tarifa_autoconsumo A");
            builder.Append("S [V_Personas.Tarifa_autoconsumo], \r\n");
            builder.Append("            T.DescTipoPersona AS [V_Persona");
            builder.Append("s.DescTipoPersona], \r\n");
            builder.Append("            T.Fk_tipo_persona AS [V_Personas.Fk_tipo_perso");
            builder.Append("na], \r\n");
            builder.Append("            T.Dias_periodicidad_pedidos AS [V_Personas.Dias_periodicidad_");
            builder.Append("pedidos], \r\n");
            builder.Append("            T.Desc_pais AS [V_Personas.Desc_pais], \r\n");
            builder.Append("            T.S");
            builder.Append("afata AS [V_Personas.Safata], \r\n");
            builder.Append("            T.Fecha_cyc_ult_modif AS [V_Personas");
            builder.Append(".Fecha_cyc_ult_modif], \r\n");
            builder.Append("            T.Latitud AS [V_Personas.Latitud], \r\n");
            builder.Append("      ");
            builder.Append("      T.Longitud AS [V_Personas.Longitud], \r\n");
            builder.Append("            T.Descuento_pp_prov AS ");
            builder.Append("[V_Personas.Descuento_pp_prov], \r\n");
            builder.Append("            T.Descuento_esp_prov AS [V_Persona");
            builder.Append("s.Descuento_esp_prov], \r\n");
            builder.Append("            T.Mostrar_fecha_cad_documentos AS [V_Person");
            builder.Append("as.Mostrar_fecha_cad_documentos], \r\n");
            builder.Append("            T.Nombre_rep_legal AS [V_Persona");
            builder.Append("s.Nombre_rep_legal], \r\n");
            builder.Append("            T.Nif_rep_legal AS [V_Personas.Nif_rep_legal]");
            builder.Append(", \r\n");
            // Every item so far ends with a comma, space and CRLF, so the next item starts on its
            // own line. The last item differs: it must be followed by FROM, not by a comma, or the
            // select list would be left open.
            builder.Append("            T.Ult_fecha_firma_LOPD AS [V_Personas.Ult_fecha_firma_LOPD], \r\n");
            builder.Append(" ");
            builder.Append("           T.Dias_cierre_semanal AS [V_Personas.Dias_cierre_semanal], \r\n");
            builder.Append("        ");
            builder.Append("    T.Dia_preferente_visita_comercial AS [V_Personas.Dia_preferente_visita_comer");
            builder.Append("cial], \r\n");
            builder.Append("            T.Hora_preferente_visita_comercial_1 AS [V_Personas.Hora_pr");
            builder.Append("eferente_visita_comercial_1], \r\n");
            builder.Append("            T.Hora_preferente_visita_comercial_2");
            builder.Append(" AS [V_Personas.Hora_preferente_visita_comercial_2], \r\n");
            builder.Append("            T.Ampliacion_");
            builder.Append("horario_visita_comercial AS [V_Personas.Ampliacion_horario_visita_comercial], \r\n");
            builder.Append("            T.Frecuencia_preferente_visita_comercial AS [V_Personas.Frecuencia_p");
            builder.Append("referente_visita_comercial], \r\n");
            builder.Append("            T.Comentarios_visita_comercial AS [V_");
            builder.Append("Personas.Comentarios_visita_comercial], \r\n");
            builder.Append("            T.Fk_empresa AS [V_Persona");
            builder.Append("s.Fk_empresa], \r\n");
            builder.Append("            T.Mod_190_clave_percepcion AS [V_Personas.Mod_190_c");
            builder.Append("lave_percepcion], \r\n");
            builder.Append("            T.Mod_190_subclave_percepcion AS [V_Personas.Mod");
            builder.Append("_190_subclave_percepcion], \r\n");
            builder.Append("            T.Fk_grupo_comision_cliente AS [V_Perso");
            builder.Append("nas.Fk_grupo_comision_cliente], \r\n");
            builder.Append("            T.Fk_grupo_comision_proveedor AS [");
            builder.Append("V_Personas.Fk_grupo_comision_proveedor], \r\n");
            builder.Append("            T.No_confidencial AS [V_P");
            builder.Append("ersonas.No_confidencial], \r\n");
            builder.Append("            T.Dias_entrega_ped_compra AS [V_Personas");
            builder.Append(".Dias_entrega_ped_compra], \r\n");
            builder.Append("            T.Fis_fk_municipio AS [V_Personas.Fis_f");
            builder.Append("k_municipio], \r\n");
            builder.Append("            T.Apellido1_rep_legal AS [V_Personas.Apellido1_rep_l");
            builder.Append("egal], \r\n");
            builder.Append("            T.Apellido2_rep_legal AS [V_Personas.Apellido2_rep_legal], ");
            builder.Append("\r\n");
            builder.Append("            T.Sexo_rep_legal AS [V_Personas.Sexo_rep_legal], \r\n");
            builder.Append("            T.E");
            builder.Append("mcs_idioma AS [V_Personas.Emcs_idioma], \r\n");
            builder.Append("            T.Emcs_Tipo_emcs AS [V_Per");
            builder.Append("sonas.Emcs_Tipo_emcs], \r\n");
            builder.Append("            T.Emcs_tipo_destino_interno AS [V_Personas.");
            builder.Append("Emcs_tipo_destino_interno], \r\n");
            builder.Append("            T.Emcs_tipo_destino_intra AS [V_Person");
            builder.Append("as.Emcs_tipo_destino_intra], \r\n");
            builder.Append("            T.Codigo_plant_precios_cosecha AS [V_");
            builder.Append("Personas.Codigo_plant_precios_cosecha], \r\n");
            builder.Append("            T.Dia_pago_prov1 AS [V_Per");
            builder.Append("sonas.Dia_pago_prov1], \r\n");
            builder.Append("            T.Dia_pago_prov2 AS [V_Personas.Dia_pago_pr");
            builder.Append("ov2], \r\n");
            builder.Append("            T.Dia_pago_prov3 AS [V_Personas.Dia_pago_prov3], \r\n");
            builder.Append("         ");
            builder.Append("   T.Generar_edi_hoja_carga AS [V_Personas.Generar_edi_hoja_carga], \r\n");
            builder.Append("          ");
            builder.Append("  T.Codigo_ropo AS [V_Personas.Codigo_ropo], \r\n");
            builder.Append("            T.Tipo_etiqueta_palet");
            builder.Append(" AS [V_Personas.Tipo_etiqueta_palet], \r\n");
            builder.Append("            T.Usuario_intranet AS [V_Per");
            builder.Append("sonas.Usuario_intranet], \r\n");
            builder.Append("            T.Fk_contacto_admin AS [V_Personas.Fk_con");
            builder.Append("tacto_admin], \r\n");
            builder.Append("            T.Nombre_contacto_admin AS [V_Personas.Nombre_contac");
            builder.Append("to_admin], \r\n");
            builder.Append("            T.Desc_portes AS [V_Personas.Desc_portes], \r\n");
            builder.Append("          ");
            builder.Append("  T.Elaborador AS [V_Personas.Elaborador], \r\n");
            builder.Append("            T.Envasador AS [V_Perso");
            builder.Append("nas.Envasador], \r\n");
            builder.Append("            T.Comercializador AS [V_Personas.Comercializador],");
            // The comma ends this piece and a space plus CRLF make up the next. The result matches
            // the comma, space and line break that follow other items.
            builder.Append(" \r\n");
            builder.Append("            T.Fecha_modificacion_web AS [V_Personas.Fecha_modificacion_web], ");
            builder.Append("\r\n");
            builder.Append("            T.Registro_sanitario AS [V_Personas.Registro_sanitario], \r\n");
            builder.Append("       ");
            builder.Append("     T.Certificador AS [V_Personas.Certificador], \r\n");
            builder.Append("            T.Entidad_certif");
            builder.Append("icadora AS [V_Personas.Entidad_certificadora], \r\n");
            builder.Append("            T.Info_relevante_pr");
            builder.Append("oduccion AS [V_Personas.Info_relevante_produccion], \r\n");
            builder.Append("            T.Nombre_etiqu");
            builder.Append("eta_caja AS [V_Personas.Nombre_etiqueta_caja], \r\n");
            builder.Append("            T.Nombre_etiqueta_c");
            builder.Append("aja_clarisoft AS [V_Personas.Nombre_etiqueta_caja_clarisoft], \r\n");
            builder.Append("            T.No");
            builder.Append("mbre_etiqueta_palet AS [V_Personas.Nombre_etiqueta_palet], \r\n");
            builder.Append("            T.Nombr");
            builder.Append("e_etiqueta_palet_clarisoft AS [V_Personas.Nombre_etiqueta_palet_clarisoft], \r\n");
            builder.Append("  ");
            builder.Append("          T.Dtos_monedero AS [V_Personas.Dtos_monedero], \r\n");
            builder.Append("            T.Fecha_c");
            builder.Append("ad_op_agri_eco AS [V_Personas.Fecha_cad_op_agri_eco], \r\n");
            builder.Append("            T.Lote_km0_p");
            builder.Append("rioritario AS [V_Personas.Lote_km0_prioritario], \r\n");
            builder.Append("            T.Firmafy_nombre ");
            builder.Append("AS [V_Personas.Firmafy_nombre], \r\n");
            builder.Append("            T.Firmafy_nif AS [V_Personas.Firma");
            builder.Append("fy_nif], \r\n");
            builder.Append("            T.Firmafy_cargo AS [V_Personas.Firmafy_cargo], \r\n");
            builder.Append("        ");
            builder.Append("    T.Firmafy_email AS [V_Personas.Firmafy_email], \r\n");
            builder.Append("            T.Firmafy_telef");
            builder.Append("ono AS [V_Personas.Firmafy_telefono], \r\n");
            builder.Append("            T.Firmafy_tipo_notificacion ");
            builder.Append("AS [V_Personas.Firmafy_tipo_notificacion], \r\n");
            builder.Append("            T.Firmafy_cif AS [V_Per");
            builder.Append("sonas.Firmafy_cif], \r\n");
            builder.Append("            T.Firmafy_empresa AS [V_Personas.Firmafy_empre");
            builder.Append("sa], \r\n");
            builder.Append("            T.No_facturar AS [V_Personas.No_facturar], \r\n");
            builder.Append("            T.Ta");
            builder.Append("rifas_permitidas AS [V_Personas.Tarifas_permitidas], \r\n");
            builder.Append("            T.Fecha_cambi");
            builder.Append("o_pw_web AS [V_Personas.Fecha_cambio_pw_web], \r\n");
            // The last item carries no trailing comma, which closes the inner select list. The two
            // literals joined by + form one string before Append receives it, so the result is the
            // same as writing a single literal.
            builder.Append("            True AS _fro" +
                    "m0\r\n");
            // These four spaces and the four at the start of the next piece give the eight-space
            // indent of the FROM line. They affect layout only.
            builder.Append("    ");
            // SolrelorModelStoreContainer.V_Personas is the store-side entity set that maps to the
            // database object. Each row of it yields exactly one V_Personas entity, because the
            // view has no filter, join or grouping.
            builder.Append("    FROM SolrelorModelStoreContainer.V_Personas AS T\r\n");
            // The closing parenthesis ends the subquery, and AS T1 gives it the name that every
            // outer argument uses. No line break follows, so the view text ends right after T1.
            // Anything appended later would become part of the same query and would have to keep
            // it one complete expression.
            builder.Append("    ) AS T1");
            // ToString copies the accumulated characters into the returned string, and the builder
            // is not used afterwards. The Key, Entities.V_Personas, names the entity set with its
            // container prefix. The FROM clause instead reads
            // SolrelorModelStoreContainer.V_Personas, the store-side set. The two names differ and
            // are not interchangeable, and the Key is what identifies which set this view text
            // defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Personas", builder.ToString());
        }
    }
}
