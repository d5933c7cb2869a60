/*
 * Supplies Entity Framework with the Entity SQL text of one mapping view, for the V_PersonasGrupos
 * store entity set, paired with the container-qualified set name. The single method sizes a
 * StringBuilder, appends fixed text fragments in order and returns their concatenation, so
 * fragment boundaries carry no meaning and only the joined text matters. The query has two layers.
 * An inner SELECT reads the listed columns of Entities.V_PersonasGrupos and renames each to a
 * dotted alias. The outer SELECT VALUE passes those aliases, by position, to the store type's
 * constructor. Nothing is kept between calls; each call builds a fresh string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Represents a set of mapping views for the conceptual model of type 'AgrocoopModel'.
    /// Mapping views are used by the Entity Framework to determine how a strongly-typed
    /// class is mapped to the underlying data schema.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {

        /// <summary>
        /// Retrieves the mapping view for the EntitySetBase with name 'V_PersonasGrupos' in the 'AgrocoopModelStoreContainer' entity container.
        /// </summary>
        /// <returns>A KeyValuePair whose Key is the name of the target EntitySetBase, and whose 'Value' is the mapping view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1140()
        {
            // The capacity is only a starting size, chosen so the appends below fit without the
            // buffer being reallocated and copied as it grows. It is not a limit: if the view text
            // grows past it, StringBuilder enlarges itself and the result is unchanged. Lowering
            // it would cost extra copies, and raising it would waste memory.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(29112);
            // The view opens with a line break and indentation, which Entity SQL ignores. The "--"
            // starts an Entity SQL comment that runs to the end of its line. The "\r\n" right
            // after "Constructing V_PersonasGrupos" is what ends that comment. Without it, the
            // store type name and the whole constructor call would be read as comment text, and
            // the query would be left with nothing to select.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasGrupos\r\n        [AgrocoopModel.Stor");
            // The store type name is split between this fragment and the previous one. Splits fall
            // at arbitrary characters throughout the method, so any fragment can be edited or
            // re-cut freely, as long as the characters stay in the same order. A dropped or
            // doubled character at a seam silently changes an identifier.
            builder.Append("e.V_PersonasGrupos](T1.[V_PersonasGrupos.Codigo_grupo], T1.[V_PersonasGrupos");
            // Each argument is written as T1.[V_PersonasGrupos.X] because the alias itself
            // contains a dot. Square brackets make Entity SQL treat the whole text as one
            // identifier. Written without brackets, T1.V_PersonasGrupos.Codigo would be read as a
            // chain of member accesses that resolves to nothing.
            builder.Append(".Desc_grupo], T1.[V_PersonasGrupos.Codigo], T1.[V_PersonasGrupos.NombreCompl");
            builder.Append("eto], T1.[V_PersonasGrupos.Razon_social], T1.[V_PersonasGrupos.Persona_jurid");
            builder.Append("ica], T1.[V_PersonasGrupos.Socio], T1.[V_PersonasGrupos.Tercero], T1.[V_Perso");
            // The constructor takes its arguments by position, not by name. The order of this list
            // must therefore follow the property order of the store type. Swapping two adjacent
            // arguments, such as Cliente and Proveedor, still parses, but each value would be
            // assigned to the other property. If their types differ, the view fails to validate
            // instead.
            builder.Append("nasGrupos.Cliente], T1.[V_PersonasGrupos.Proveedor], T1.[V_PersonasGrupos.Es_a");
            builder.Append("creedor], T1.[V_PersonasGrupos.Transportista], T1.[V_PersonasGrupos.Represent");
            builder.Append("ante], T1.[V_PersonasGrupos.Cliente_seccion_credito], T1.[V_PersonasGrupos.Sa");
            builder.Append("fata], T1.[V_PersonasGrupos.Nombre], T1.[V_PersonasGrupos.Apellido1], T1.[V_P");
            builder.Append("ersonasGrupos.Apellido2], T1.[V_PersonasGrupos.Tipo_identificacion], T1.[V_Pe");
            builder.Append("rsonasGrupos.Identificacion], T1.[V_PersonasGrupos.Fecha_alta], T1.[V_Persona");
            builder.Append("sGrupos.Fecha_modificacion], T1.[V_PersonasGrupos.Fecha_baja], T1.[V_Personas");
            builder.Append("Grupos.Fecha_nacimiento], T1.[V_PersonasGrupos.Estado_codigo], T1.[V_Personas");
            builder.Append("Grupos.Cliente_generico_tpv], T1.[V_PersonasGrupos.Estado_descripcion], T1.[V");
            builder.Append("_PersonasGrupos.Estado_civil_codigo], T1.[V_PersonasGrupos.Estado_civil_desc]");
            // This fragment opens with the comma that ends the previous argument. Separators and
            // identifiers are spread over fragment edges like this throughout the constructor.
            // Deleting a whole fragment can therefore remove a comma that belongs to a
            // neighbouring argument, or leave half of an alias behind.
            builder.Append(", T1.[V_PersonasGrupos.Sexo_codigo], T1.[V_PersonasGrupos.Hijos], T1.[V_Perso");
            builder.Append("nasGrupos.Telefono_particular], T1.[V_PersonasGrupos.Telefono_trabajo], T1.[V_");
            builder.Append("PersonasGrupos.Movil], T1.[V_PersonasGrupos.Fax], T1.[V_PersonasGrupos.Email1");
            builder.Append("], T1.[V_PersonasGrupos.Email2], T1.[V_PersonasGrupos.Web], T1.[V_PersonasGru");
            builder.Append("pos.Cuenta_twitter], T1.[V_PersonasGrupos.Cuenta_facebook], T1.[V_PersonasGrup");
            // Adding a column to this view needs three matching edits. The first is a
            // T1.[V_PersonasGrupos.X] argument at the right position in this constructor list. The
            // second is a T.X AS [V_PersonasGrupos.X] entry in the inner SELECT. The third is the
            // corresponding property on the store type. Missing any one of them leaves the view
            // out of step with the model.
            builder.Append("os.Grupo_iva_emitido], T1.[V_PersonasGrupos.Grupo_iva_recibido], T1.[V_Persona");
            builder.Append("sGrupos.Notas], T1.[V_PersonasGrupos.Cuenta_predeterminada], T1.[V_PersonasGru");
            builder.Append("pos.Bloqueo], T1.[V_PersonasGrupos.Codigo_barras], T1.[V_PersonasGrupos.Op_agr");
            builder.Append("icultura_eco], T1.[V_PersonasGrupos.Divisa], T1.[V_PersonasGrupos.Cuenta_conta");
            builder.Append("ble_cliente], T1.[V_PersonasGrupos.Cuenta_contable_proveedor], T1.[V_PersonasG");
            builder.Append("rupos.Fk_cc_efectos_pendientes_proveedor], T1.[V_PersonasGrupos.Fk_cc_efectos");
            // An alias used here must match, character for character, an alias defined in the
            // inner SELECT. The C# compiler sees only string literals, so a mismatch such as Tags
            // against Tag compiles cleanly. It surfaces only when the view text is parsed and
            // resolved at run time.
            builder.Append("_pendientes_cliente], T1.[V_PersonasGrupos.Tarifa_habitual], T1.[V_PersonasGru");
            builder.Append("pos.Tags], T1.[V_PersonasGrupos.Fk_grupo_cont_ingresos], T1.[V_PersonasGrupos.");
            builder.Append("Fk_grupo_cont_gastos], T1.[V_PersonasGrupos.Fk_forma_pago_cliente], T1.[V_Pers");
            builder.Append("onasGrupos.Fk_forma_pago_proveedor], T1.[V_PersonasGrupos.Nuestro_cod_proveedo");
            builder.Append("r], T1.[V_PersonasGrupos.Nuestro_cod_cliente], T1.[V_PersonasGrupos.Fk_idioma");
            builder.Append("], T1.[V_PersonasGrupos.Fk_incoterm], T1.[V_PersonasGrupos.Fk_representante1]");
            // No CAST or other conversion appears in the view. Every constructor argument is
            // therefore passed with exactly the type its source column has, for example
            // Descuento_pp and Descuento_esp. The source column types and the store property types
            // have to agree without help from this query.
            builder.Append(", T1.[V_PersonasGrupos.Fk_representante2], T1.[V_PersonasGrupos.Descuento_pp],");
            builder.Append(" T1.[V_PersonasGrupos.Descuento_esp], T1.[V_PersonasGrupos.Regimen_ss_codigo]");
            builder.Append(", T1.[V_PersonasGrupos.Regimen_ss], T1.[V_PersonasGrupos.Tipo_facturacion], T");
            builder.Append("1.[V_PersonasGrupos.Tipo_facturacion_desc], T1.[V_PersonasGrupos.Tipo_factura");
            builder.Append("cion_compras], T1.[V_PersonasGrupos.Tipo_facturacion_compras_desc], T1.[V_Pers");
            builder.Append("onasGrupos.Fk_transportista_habitual], T1.[V_PersonasGrupos.Fk_portes], T1.[V_");
            builder.Append("PersonasGrupos.Desc_portes], T1.[V_PersonasGrupos.Fk_grupo_dto_cliente], T1.[V");
            builder.Append("_PersonasGrupos.Fk_grupo_dto_proveedor], T1.[V_PersonasGrupos.Fk_grupo_persona");
            // Codigo_externo sits between Dia_pago1 and Dia_pago2 rather than after the Dia_pago
            // group. The list follows the store type's property order, not alphabetical order or
            // grouping by meaning. Moving it to sit with similar names would shift every later
            // argument by one position.
            builder.Append("], T1.[V_PersonasGrupos.Dia_pago1], T1.[V_PersonasGrupos.Codigo_externo], T1.[");
            builder.Append("V_PersonasGrupos.Dia_pago2], T1.[V_PersonasGrupos.Dia_pago3], T1.[V_Personas");
            builder.Append("Grupos.Dia_pago_prov1], T1.[V_PersonasGrupos.Dia_pago_prov2], T1.[V_PersonasG");
            builder.Append("rupos.Dia_pago_prov3], T1.[V_PersonasGrupos.Codigo_socio_colaborador], T1.[V_P");
            builder.Append("ersonasGrupos.Fk_serie_liquidacion], T1.[V_PersonasGrupos.Contador_facturas_l");
            builder.Append("iq], T1.[V_PersonasGrupos.Fk_cargo_habitual], T1.[V_PersonasGrupos.Porcentaje");
            builder.Append("_IRPF], T1.[V_PersonasGrupos.Aplicacion_IRPF], T1.[V_PersonasGrupos.Admite_fac");
            builder.Append("tura_electronica], T1.[V_PersonasGrupos.Correo_electronico_facturas], T1.[V_Pe");
            builder.Append("rsonasGrupos.Ruta_transporte], T1.[V_PersonasGrupos.Tarifa_tpv], T1.[V_Persona");
            // Columns with the Fk_ prefix are passed here as plain scalar values like any other
            // column. This view builds no relationship or navigation. It only fills in the flat
            // store row, so the view itself checks nothing about what those values point to.
            builder.Append("sGrupos.Fk_c_contable_cliente_tpv], T1.[V_PersonasGrupos.Codigo_cliente_alralia");
            builder.Append("], T1.[V_PersonasGrupos.Fk_banco_habitual_cliente], T1.[V_PersonasGrupos.Fk_ba");
            builder.Append("nco_habitual_proveedor], T1.[V_PersonasGrupos.Num_carnet_aplicador], T1.[V_Per");
            builder.Append("sonasGrupos.Codigo_ropo], T1.[V_PersonasGrupos.Estado_tpv], T1.[V_PersonasGrup");
            builder.Append("os.Codigo_autorizacion_eco], T1.[V_PersonasGrupos.Codigo_autorizacion_ria], T1.");
            builder.Append("[V_PersonasGrupos.Id_agencia_aceite], T1.[V_PersonasGrupos.Albaran_valorado], ");
            builder.Append("T1.[V_PersonasGrupos.Codigo_mandato], T1.[V_PersonasGrupos.Fecha_mandato], T1.");
            builder.Append("[V_PersonasGrupos.Fk_serie_fac_venta], T1.[V_PersonasGrupos.Fk_serie_pres_vent");
            builder.Append("a], T1.[V_PersonasGrupos.Fk_serie_ped_venta], T1.[V_PersonasGrupos.Fk_serie_al");
            builder.Append("b_venta], T1.[V_PersonasGrupos.Fk_serie_ped_compra], T1.[V_PersonasGrupos.Fk_s");
            builder.Append("erie_alb_compra], T1.[V_PersonasGrupos.Fk_serie_fac_compra], T1.[V_PersonasGru");
            builder.Append("pos.Fk_serie_hoja_carga], T1.[V_PersonasGrupos.Riesgo_concedido], T1.[V_Persona");
            // T1 is the only range variable visible in the outer query. The inner alias T exists
            // only inside the parenthesised subquery. Writing T.X here instead of
            // T1.[V_PersonasGrupos.X] would therefore fail to resolve.
            builder.Append("sGrupos.Permiso_access_olives], T1.[V_PersonasGrupos.Usar_serie_habitual_factu");
            builder.Append("ra_aut], T1.[V_PersonasGrupos.Codigo_cyc], T1.[V_PersonasGrupos.Fk_tipo_cyc], ");
            builder.Append("T1.[V_PersonasGrupos.Desc_tipo_cyc], T1.[V_PersonasGrupos.Ped_compra_valorado");
            builder.Append("], T1.[V_PersonasGrupos.No_mostrar_vencimientos], T1.[V_PersonasGrupos.Ped_ven");
            builder.Append("ta_valorado], T1.[V_PersonasGrupos.Iban_cliente], T1.[V_PersonasGrupos.Tipo_im");
            builder.Append("presion_documentos], T1.[V_PersonasGrupos.Mostrar_dir_fiscal_facturas], T1.[V_");
            builder.Append("PersonasGrupos.Codigo_secundario], T1.[V_PersonasGrupos.Representante1_nombre]");
            builder.Append(", T1.[V_PersonasGrupos.Representante2_nombre], T1.[V_PersonasGrupos.Env_codigo");
            builder.Append("], T1.[V_PersonasGrupos.Env_via_publica], T1.[V_PersonasGrupos.Env_descripcion");
            builder.Append("], T1.[V_PersonasGrupos.Env_direccion], T1.[V_PersonasGrupos.Env_numero], T1.[");
            builder.Append("V_PersonasGrupos.Env_piso], T1.[V_PersonasGrupos.Env_puerta], T1.[V_PersonasGr");
            builder.Append("upos.Env_municipio], T1.[V_PersonasGrupos.Env_codigo_postal], T1.[V_PersonasGr");
            builder.Append("upos.Env_comarca], T1.[V_PersonasGrupos.Env_provincia], T1.[V_PersonasGrupos.F");
            // The Env_ and Fis_ columns are separate top-level arguments. They are not grouped
            // into any nested structure, and the view keeps the row fully flat. A new address
            // field would be added as one more argument, not as a member of an existing group.
            builder.Append("is_via_publica], T1.[V_PersonasGrupos.Fis_descripcion], T1.[V_PersonasGrupos.F");
            builder.Append("is_codigo], T1.[V_PersonasGrupos.Fis_direccion], T1.[V_PersonasGrupos.Fis_numer");
            builder.Append("o], T1.[V_PersonasGrupos.Fis_piso], T1.[V_PersonasGrupos.Fis_puerta], T1.[V_Per");
            builder.Append("sonasGrupos.Fis_municipio], T1.[V_PersonasGrupos.Fis_codigo_postal], T1.[V_Pers");
            builder.Append("onasGrupos.Fis_comarca], T1.[V_PersonasGrupos.Fis_provincia], T1.[V_PersonasGru");
            builder.Append("pos.Fis_pais], T1.[V_PersonasGrupos.Fis_pais_iso2], T1.[V_PersonasGrupos.Inicia");
            builder.Append("les], T1.[V_PersonasGrupos.Codigo_bh_cliente], T1.[V_PersonasGrupos.Entidad_bh");
            builder.Append("_cliente], T1.[V_PersonasGrupos.Desc_entidad_bh_cliente], T1.[V_PersonasGrupos");
            builder.Append(".Dir_entidad_bh_cliente], T1.[V_PersonasGrupos.Mostrar_grado_documentos], T1.[V");
            // The ñ in this alias is a literal character inside the C# string, so its UTF-16 value
            // is what the view receives. If the source file were re-saved in an encoding the
            // compiler reads differently, this character could change. The alias would then stop
            // matching its inner counterpart.
            builder.Append("_PersonasGrupos.Mostrar_añada_documentos], T1.[V_PersonasGrupos.Mostrar_fecha_c");
            builder.Append("ad_documentos], T1.[V_PersonasGrupos.Dni_propietario_carnet_aplicador], T1.[V_");
            builder.Append("PersonasGrupos.Fecha_caducidad_carnet_aplicador], T1.[V_PersonasGrupos.No_inclu");
            builder.Append("ir_tesoreria], T1.[V_PersonasGrupos.Cliente_interno], T1.[V_PersonasGrupos.Idio");
            builder.Append("ma_reportes], T1.[V_PersonasGrupos.Usuario], T1.[V_PersonasGrupos.Fk_operario]");
            builder.Append(", T1.[V_PersonasGrupos.NombreOperario], T1.[V_PersonasGrupos.IdOperario], T1.[V");
            // Every value comes from the single source set named in the inner FROM. There is no
            // join, so no argument can be taken from another table. Adding data from elsewhere
            // would need a change to the inner query as well as to this list.
            builder.Append("_PersonasGrupos.Cuenta_contable_ventas], T1.[V_PersonasGrupos.Cuenta_contable_");
            builder.Append("compras], T1.[V_PersonasGrupos.Entidad], T1.[V_PersonasGrupos.SSCC_propio_clie");
            builder.Append("nte], T1.[V_PersonasGrupos.ventas_habitual_emcs], T1.[V_PersonasGrupos.Iva_cri");
            builder.Append("terio_caja], T1.[V_PersonasGrupos.No_mostrar_lotes], T1.[V_PersonasGrupos.Ulti");
            builder.Append("mo_num_autofactura], T1.[V_PersonasGrupos.Forma_pago_TPV], T1.[V_PersonasGrupo");
            builder.Append("s.Fk_cc_retencion_desp_imp], T1.[V_PersonasGrupos.Fk_iva_forzado], T1.[V_Perso");
            builder.Append("nasGrupos.Forzar_iva], T1.[V_PersonasGrupos.Fk_pais], T1.[V_PersonasGrupos.Des");
            builder.Append("c_pais], T1.[V_PersonasGrupos.Fis_telefono], T1.[V_PersonasGrupos.Arquitecto],");
            // Values pass through without COALESCE or defaults, so a NULL in a source column
            // reaches the constructor as null. Whether that is accepted depends on the nullability
            // declared for the matching store property, not on anything in this view.
            builder.Append(" T1.[V_PersonasGrupos.rpt_etiqueta_palet], T1.[V_PersonasGrupos.Constructor], ");
            builder.Append("T1.[V_PersonasGrupos.Distribuidor], T1.[V_PersonasGrupos.Promotor], T1.[V_Pers");
            builder.Append("onasGrupos.Interiorista], T1.[V_PersonasGrupos.Serie_su_factura], T1.[V_Person");
            builder.Append("asGrupos.Ult_num_su_factura], T1.[V_PersonasGrupos.Tarifa_autoconsumo], T1.[V_");
            builder.Append("PersonasGrupos.DescTipoPersona], T1.[V_PersonasGrupos.Fk_tipo_persona], T1.[V_");
            builder.Append("PersonasGrupos.Dias_periodicidad_pedidos], T1.[V_PersonasGrupos.Fecha_cyc_ult_");
            builder.Append("modif], T1.[V_PersonasGrupos.Latitud], T1.[V_PersonasGrupos.Longitud], T1.[V_P");
            builder.Append("ersonasGrupos.Descuento_pp_prov], T1.[V_PersonasGrupos.Descuento_esp_prov], T1");
            builder.Append(".[V_PersonasGrupos.Nombre_rep_legal], T1.[V_PersonasGrupos.Nif_rep_legal], T1.[");
            builder.Append("V_PersonasGrupos.Apellido1_rep_legal], T1.[V_PersonasGrupos.Apellido2_rep_legal");
            builder.Append("], T1.[V_PersonasGrupos.Sexo_rep_legal], T1.[V_PersonasGrupos.Ult_fecha_firma_");
            // The aliases must stay distinct, because the outer query picks each inner column by
            // its alias alone. Two inner entries sharing one alias would make a reference like
            // T1.[V_PersonasGrupos.Fk_empresa] ambiguous, and the view would not resolve.
            builder.Append("LOPD], T1.[V_PersonasGrupos.Fk_empresa], T1.[V_PersonasGrupos.Mod_190_clave_pe");
            builder.Append("rcepcion], T1.[V_PersonasGrupos.Mod_190_subclave_percepcion], T1.[V_PersonasGru");
            builder.Append("pos.Fis_fk_municipio], T1.[V_PersonasGrupos.Dias_cierre_semanal], T1.[V_Persona");
            builder.Append("sGrupos.Dia_preferente_visita_comercial], T1.[V_PersonasGrupos.Hora_preferente_");
            builder.Append("visita_comercial_1], T1.[V_PersonasGrupos.Hora_preferente_visita_comercial_2],");
            builder.Append(" T1.[V_PersonasGrupos.Ampliacion_horario_visita_comercial], T1.[V_PersonasGrupo");
            builder.Append("s.Frecuencia_preferente_visita_comercial], T1.[V_PersonasGrupos.Comentarios_vi");
            builder.Append("sita_comercial], T1.[V_PersonasGrupos.Fk_grupo_comision_cliente], T1.[V_Persona");
            builder.Append("sGrupos.Fk_grupo_comision_proveedor], T1.[V_PersonasGrupos.Dias_entrega_ped_com");
            builder.Append("pra], T1.[V_PersonasGrupos.Codigo_plant_precios_cosecha], T1.[V_PersonasGrupos.");
            builder.Append("Tipo_etiqueta_palet], T1.[V_PersonasGrupos.Emcs_idioma], T1.[V_PersonasGrupos.E");
            builder.Append("mcs_Tipo_emcs], T1.[V_PersonasGrupos.Emcs_tipo_destino_interno], T1.[V_Personas");
            // To check that arguments line up with properties, count the T1 references, not the
            // Append calls. Some fragments hold two or three references, and others split a single
            // reference across two calls. Fragment counts therefore say nothing about argument
            // positions.
            builder.Append("Grupos.Emcs_tipo_destino_intra], T1.[V_PersonasGrupos.Usuario_intranet], T1.[V_");
            builder.Append("PersonasGrupos.Fk_contacto_admin], T1.[V_PersonasGrupos.Nombre_contacto_admin]");
            builder.Append(", T1.[V_PersonasGrupos.Elaborador], T1.[V_PersonasGrupos.Envasador], T1.[V_Pers");
            builder.Append("onasGrupos.Comercializador], T1.[V_PersonasGrupos.Fecha_modificacion_web], T1.");
            builder.Append("[V_PersonasGrupos.Registro_sanitario], T1.[V_PersonasGrupos.Certificador], T1.");
            builder.Append("[V_PersonasGrupos.Entidad_certificadora], T1.[V_PersonasGrupos.Info_relevante_");
            builder.Append("produccion], T1.[V_PersonasGrupos.Nombre_etiqueta_caja], T1.[V_PersonasGrupos.");
            builder.Append("Nombre_etiqueta_caja_clarisoft], T1.[V_PersonasGrupos.Nombre_etiqueta_palet], ");
            builder.Append("T1.[V_PersonasGrupos.Nombre_etiqueta_palet_clarisoft], T1.[V_PersonasGrupos.Cla");
            // These are the last few constructor arguments. The final one, Fecha_cad_op_agri_eco,
            // is followed by a closing parenthesis rather than a comma. A new last argument has to
            // take over that position, and the old last one then needs a trailing comma.
            builder.Append("sificacion], T1.[V_PersonasGrupos.GruposPersona], T1.[V_PersonasGrupos.NombresG");
            builder.Append("ruposPersona], T1.[V_PersonasGrupos.No_confidencial], T1.[V_PersonasGrupos.Gene");
            builder.Append("rar_edi_hoja_carga], T1.[V_PersonasGrupos.Dtos_monedero], T1.[V_PersonasGrupos.");
            // This fragment closes the constructor call and starts the FROM clause over a
            // parenthesised subquery. The outer query has no WHERE, so it yields exactly one store
            // object per row of the inner result. An empty source set therefore produces an empty
            // view rather than an error.
            builder.Append("Fecha_cad_op_agri_eco])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_grupo ");
            // Worked trace for one field: the source column Codigo_grupo is read as T.Codigo_grupo
            // and renamed [V_PersonasGrupos.Codigo_grupo]. The outer query reads it back as
            // T1.[V_PersonasGrupos.Codigo_grupo] and passes it as the first constructor argument.
            // It therefore fills the first property of the store type.
            builder.Append("AS [V_PersonasGrupos.Codigo_grupo], \r\n            T.Desc_grupo AS [V_Personas");
            // Each entry here ends with a comma, a line break and indentation. The line breaks and
            // spaces are layout only. Entity SQL treats them as whitespace, so a missing
            // indentation does no harm, but a missing comma runs two entries together.
            builder.Append("Grupos.Desc_grupo], \r\n            T.Codigo AS [V_PersonasGrupos.Codigo], \r\n");
            builder.Append("            T.NombreCompleto AS [V_PersonasGrupos.NombreCompleto], \r\n        ");
            builder.Append("    T.Razon_social AS [V_PersonasGrupos.Razon_social], \r\n            T.Persona");
            builder.Append("_juridica AS [V_PersonasGrupos.Persona_juridica], \r\n            T.Socio AS [V_");
            builder.Append("PersonasGrupos.Socio], \r\n            T.Tercero AS [V_PersonasGrupos.Tercero], ");
            builder.Append("\r\n            T.Cliente AS [V_PersonasGrupos.Cliente], \r\n            T.Proveed");
            builder.Append("or AS [V_PersonasGrupos.Proveedor], \r\n            T.Es_acreedor AS [V_Personas");
            builder.Append("Grupos.Es_acreedor], \r\n            T.Transportista AS [V_PersonasGrupos.Transp");
            // This fragment ends in "\r" and the next one starts with "\n". Together they form one
            // ordinary line break. Keeping both halves in order matters only for the layout of the
            // text, since either character alone still counts as whitespace.
            builder.Append("ortista], \r\n            T.Representante AS [V_PersonasGrupos.Representante], \r");
            builder.Append("\n            T.Cliente_seccion_credito AS [V_PersonasGrupos.Cliente_seccion_cr");
            builder.Append("edito], \r\n            T.Safata AS [V_PersonasGrupos.Safata], \r\n           ");
            builder.Append(" T.Nombre AS [V_PersonasGrupos.Nombre], \r\n            T.Apellido1 AS [V_Perso");
            builder.Append("nasGrupos.Apellido1], \r\n            T.Apellido2 AS [V_PersonasGrupos.Apellido2");
            builder.Append("], \r\n            T.Tipo_identificacion AS [V_PersonasGrupos.Tipo_identificacio");
            builder.Append("n], \r\n            T.Identificacion AS [V_PersonasGrupos.Identificacion], \r\n  ");
            builder.Append("          T.Fecha_alta AS [V_PersonasGrupos.Fecha_alta], \r\n            T.Fecha");
            builder.Append("_modificacion AS [V_PersonasGrupos.Fecha_modificacion], \r\n            T.Fecha");
            builder.Append("_baja AS [V_PersonasGrupos.Fecha_baja], \r\n            T.Fecha_nacimiento AS [");
            builder.Append("V_PersonasGrupos.Fecha_nacimiento], \r\n            T.Estado_codigo AS [V_Person");
            builder.Append("asGrupos.Estado_codigo], \r\n            T.Cliente_generico_tpv AS [V_Personas");
            builder.Append("Grupos.Cliente_generico_tpv], \r\n            T.Estado_descripcion AS [V_Persona");
            builder.Append("sGrupos.Estado_descripcion], \r\n            T.Estado_civil_codigo AS [V_Personas");
            builder.Append("Grupos.Estado_civil_codigo], \r\n            T.Estado_civil_desc AS [V_Personas");
            builder.Append("Grupos.Estado_civil_desc], \r\n            T.Sexo_codigo AS [V_PersonasGrupos.Sex");
            // Each inner entry is a bare column reference with a new name. There are no
            // expressions, computed values or constants apart from _from0, so every field of the
            // view is a direct copy of one source column.
            builder.Append("o_codigo], \r\n            T.Hijos AS [V_PersonasGrupos.Hijos], \r\n            ");
            builder.Append("T.Telefono_particular AS [V_PersonasGrupos.Telefono_particular], \r\n            T");
            builder.Append(".Telefono_trabajo AS [V_PersonasGrupos.Telefono_trabajo], \r\n            T.Movil");
            builder.Append(" AS [V_PersonasGrupos.Movil], \r\n            T.Fax AS [V_PersonasGrupos.Fax], \r\n");
            builder.Append("            T.Email1 AS [V_PersonasGrupos.Email1], \r\n            T.Email2 AS [V");
            builder.Append("_PersonasGrupos.Email2], \r\n            T.Web AS [V_PersonasGrupos.Web], \r\n    ");
            builder.Append("        T.Cuenta_twitter AS [V_PersonasGrupos.Cuenta_twitter], \r\n            T.Cu");
            builder.Append("enta_facebook AS [V_PersonasGrupos.Cuenta_facebook], \r\n            T.Grupo_iva_emi");
            builder.Append("tido AS [V_PersonasGrupos.Grupo_iva_emitido], \r\n            T.Grupo_iva_recibido");
            builder.Append(" AS [V_PersonasGrupos.Grupo_iva_recibido], \r\n            T.Notas AS [V_PersonasG");
            builder.Append("rupos.Notas], \r\n            T.Cuenta_predeterminada AS [V_PersonasGrupos.Cuenta_");
            builder.Append("predeterminada], \r\n            T.Bloqueo AS [V_PersonasGrupos.Bloqueo], \r\n    ");
            builder.Append("        T.Codigo_barras AS [V_PersonasGrupos.Codigo_barras], \r\n            T.Op_agr");
            builder.Append("icultura_eco AS [V_PersonasGrupos.Op_agricultura_eco], \r\n            T.Divisa AS ");
            builder.Append("[V_PersonasGrupos.Divisa], \r\n            T.Cuenta_contable_cliente AS [V_Personas");
            builder.Append("Grupos.Cuenta_contable_cliente], \r\n            T.Cuenta_contable_proveedor AS [");
            builder.Append("V_PersonasGrupos.Cuenta_contable_proveedor], \r\n            T.Fk_cc_efectos_pen");
            builder.Append("dientes_proveedor AS [V_PersonasGrupos.Fk_cc_efectos_pendientes_proveedor], \r\n ");
            builder.Append("           T.Fk_cc_efectos_pendientes_cliente AS [V_PersonasGrupos.Fk_cc_efectos_");
            // The "V_PersonasGrupos." prefix inside each alias is just part of the alias text,
            // joined by a literal dot. It does not refer to the source set and creates no scope.
            // It is there so the outer query can name the field with the same dotted, bracketed
            // form.
            builder.Append("pendientes_cliente], \r\n            T.Tarifa_habitual AS [V_PersonasGrupos.Tarif");
            builder.Append("a_habitual], \r\n            T.Tags AS [V_PersonasGrupos.Tags], \r\n            T.");
            builder.Append("Fk_grupo_cont_ingresos AS [V_PersonasGrupos.Fk_grupo_cont_ingresos], \r\n         ");
            builder.Append("   T.Fk_grupo_cont_gastos AS [V_PersonasGrupos.Fk_grupo_cont_gastos], \r\n       ");
            builder.Append("     T.Fk_forma_pago_cliente AS [V_PersonasGrupos.Fk_forma_pago_cliente], \r\n   ");
            builder.Append("         T.Fk_forma_pago_proveedor AS [V_PersonasGrupos.Fk_forma_pago_proveedor");
            builder.Append("], \r\n            T.Nuestro_cod_proveedor AS [V_PersonasGrupos.Nuestro_cod_prove");
            builder.Append("edor], \r\n            T.Nuestro_cod_cliente AS [V_PersonasGrupos.Nuestro_cod_clie");
            builder.Append("nte], \r\n            T.Fk_idioma AS [V_PersonasGrupos.Fk_idioma], \r\n          ");
            builder.Append("  T.Fk_incoterm AS [V_PersonasGrupos.Fk_incoterm], \r\n            T.Fk_represen");
            builder.Append("tante1 AS [V_PersonasGrupos.Fk_representante1], \r\n            T.Fk_representante2 ");
            builder.Append("AS [V_PersonasGrupos.Fk_representante2], \r\n            T.Descuento_pp AS [V_Per");
            builder.Append("sonasGrupos.Descuento_pp], \r\n            T.Descuento_esp AS [V_PersonasGrupos.D");
            builder.Append("escuento_esp], \r\n            T.Regimen_ss_codigo AS [V_PersonasGrupos.Regimen");
            builder.Append("_ss_codigo], \r\n            T.Regimen_ss AS [V_PersonasGrupos.Regimen_ss], \r\n");
            builder.Append("            T.Tipo_facturacion AS [V_PersonasGrupos.Tipo_facturacion], \r\n       ");
            builder.Append("     T.Tipo_facturacion_desc AS [V_PersonasGrupos.Tipo_facturacion_desc], \r\n  ");
            builder.Append("          T.Tipo_facturacion_compras AS [V_PersonasGrupos.Tipo_facturacion_comp");
            builder.Append("ras], \r\n            T.Tipo_facturacion_compras_desc AS [V_PersonasGrupos.Tipo_f");
            builder.Append("acturacion_compras_desc], \r\n            T.Fk_transportista_habitual AS [V_Person");
            builder.Append("asGrupos.Fk_transportista_habitual], \r\n            T.Fk_portes AS [V_PersonasGr");
            builder.Append("upos.Fk_portes], \r\n            T.Desc_portes AS [V_PersonasGrupos.Desc_portes]");
            builder.Append(", \r\n            T.Fk_grupo_dto_cliente AS [V_PersonasGrupos.Fk_grupo_dto_client");
            builder.Append("e], \r\n            T.Fk_grupo_dto_proveedor AS [V_PersonasGrupos.Fk_grupo_dto_pr");
            builder.Append("oveedor], \r\n            T.Fk_grupo_persona AS [V_PersonasGrupos.Fk_grupo_person");
            builder.Append("a], \r\n            T.Dia_pago1 AS [V_PersonasGrupos.Dia_pago1], \r\n            ");
            // Codigo_externo appears here between Dia_pago1 and Dia_pago2, matching its place in
            // the outer list. The outer query refers to inner columns by name, so the order of
            // this inner list does not decide argument positions. Keeping both lists in the same
            // order still makes them easier to compare.
            builder.Append("T.Codigo_externo AS [V_PersonasGrupos.Codigo_externo], \r\n            T.Dia_pago");
            builder.Append("2 AS [V_PersonasGrupos.Dia_pago2], \r\n            T.Dia_pago3 AS [V_PersonasGrupo");
            builder.Append("s.Dia_pago3], \r\n            T.Dia_pago_prov1 AS [V_PersonasGrupos.Dia_pago_prov1");
            builder.Append("], \r\n            T.Dia_pago_prov2 AS [V_PersonasGrupos.Dia_pago_prov2], \r\n      ");
            builder.Append("      T.Dia_pago_prov3 AS [V_PersonasGrupos.Dia_pago_prov3], \r\n            T.Codi");
            builder.Append("go_socio_colaborador AS [V_PersonasGrupos.Codigo_socio_colaborador], \r\n            ");
            builder.Append("T.Fk_serie_liquidacion AS [V_PersonasGrupos.Fk_serie_liquidacion], \r\n            T");
            builder.Append(".Contador_facturas_liq AS [V_PersonasGrupos.Contador_facturas_liq], \r\n            T.");
            builder.Append("Fk_cargo_habitual AS [V_PersonasGrupos.Fk_cargo_habitual], \r\n            T.Porcenta");
            builder.Append("je_IRPF AS [V_PersonasGrupos.Porcentaje_IRPF], \r\n            T.Aplicacion_IRPF AS [");
            builder.Append("V_PersonasGrupos.Aplicacion_IRPF], \r\n            T.Admite_factura_electronica AS [");
            builder.Append("V_PersonasGrupos.Admite_factura_electronica], \r\n            T.Correo_electronico");
            builder.Append("_facturas AS [V_PersonasGrupos.Correo_electronico_facturas], \r\n            T.Ruta_tra");
            builder.Append("nsporte AS [V_PersonasGrupos.Ruta_transporte], \r\n            T.Tarifa_tpv AS [V_Per");
            builder.Append("sonasGrupos.Tarifa_tpv], \r\n            T.Fk_c_contable_cliente_tpv AS [V_Personas");
            builder.Append("Grupos.Fk_c_contable_cliente_tpv], \r\n            T.Codigo_cliente_alralia AS [V_Pers");
            builder.Append("onasGrupos.Codigo_cliente_alralia], \r\n            T.Fk_banco_habitual_cliente AS [");
            builder.Append("V_PersonasGrupos.Fk_banco_habitual_cliente], \r\n            T.Fk_banco_habitual_pr");
            builder.Append("oveedor AS [V_PersonasGrupos.Fk_banco_habitual_proveedor], \r\n            T.Num_carn");
            builder.Append("et_aplicador AS [V_PersonasGrupos.Num_carnet_aplicador], \r\n            T.Codigo_ropo ");
            builder.Append("AS [V_PersonasGrupos.Codigo_ropo], \r\n            T.Estado_tpv AS [V_PersonasGrupos.E");
            builder.Append("stado_tpv], \r\n            T.Codigo_autorizacion_eco AS [V_PersonasGrupos.Codigo_a");
            builder.Append("utorizacion_eco], \r\n            T.Codigo_autorizacion_ria AS [V_PersonasGrupos.C");
            builder.Append("odigo_autorizacion_ria], \r\n            T.Id_agencia_aceite AS [V_PersonasGrupo");
            builder.Append("s.Id_agencia_aceite], \r\n            T.Albaran_valorado AS [V_PersonasGrupos.Al");
            builder.Append("baran_valorado], \r\n            T.Codigo_mandato AS [V_PersonasGrupos.Codigo_ma");
            // The inner query is a plain SELECT, not SELECT VALUE. It therefore produces rows
            // whose fields are named by these aliases. The outer SELECT VALUE turns each such row
            // into one object of the store type, instead of returning rows.
            builder.Append("ndato], \r\n            T.Fecha_mandato AS [V_PersonasGrupos.Fecha_mandato], \r\n ");
            builder.Append("           T.Fk_serie_fac_venta AS [V_PersonasGrupos.Fk_serie_fac_venta], \r\n    ");
            builder.Append("        T.Fk_serie_pres_venta AS [V_PersonasGrupos.Fk_serie_pres_venta], \r\n      ");
            builder.Append("      T.Fk_serie_ped_venta AS [V_PersonasGrupos.Fk_serie_ped_venta], \r\n          ");
            builder.Append("  T.Fk_serie_alb_venta AS [V_PersonasGrupos.Fk_serie_alb_venta], \r\n            ");
            builder.Append("T.Fk_serie_ped_compra AS [V_PersonasGrupos.Fk_serie_ped_compra], \r\n            T");
            builder.Append(".Fk_serie_alb_compra AS [V_PersonasGrupos.Fk_serie_alb_compra], \r\n            T.");
            builder.Append("Fk_serie_fac_compra AS [V_PersonasGrupos.Fk_serie_fac_compra], \r\n            T.Fk_");
            builder.Append("serie_hoja_carga AS [V_PersonasGrupos.Fk_serie_hoja_carga], \r\n            T.Riesg");
            builder.Append("o_concedido AS [V_PersonasGrupos.Riesgo_concedido], \r\n            T.Permiso_access");
            builder.Append("_olives AS [V_PersonasGrupos.Permiso_access_olives], \r\n            T.Usar_serie_ha");
            builder.Append("bitual_factura_aut AS [V_PersonasGrupos.Usar_serie_habitual_factura_aut], \r\n      ");
            builder.Append("      T.Codigo_cyc AS [V_PersonasGrupos.Codigo_cyc], \r\n            T.Fk_tipo_cyc AS");
            builder.Append(" [V_PersonasGrupos.Fk_tipo_cyc], \r\n            T.Desc_tipo_cyc AS [V_PersonasGru");
            builder.Append("pos.Desc_tipo_cyc], \r\n            T.Ped_compra_valorado AS [V_PersonasGrupos.P");
            builder.Append("ed_compra_valorado], \r\n            T.No_mostrar_vencimientos AS [V_PersonasGrupo");
            builder.Append("s.No_mostrar_vencimientos], \r\n            T.Ped_venta_valorado AS [V_PersonasGrup");
            builder.Append("os.Ped_venta_valorado], \r\n            T.Iban_cliente AS [V_PersonasGrupos.Iban_cl");
            builder.Append("iente], \r\n            T.Tipo_impresion_documentos AS [V_PersonasGrupos.Tipo_impr");
            builder.Append("esion_documentos], \r\n            T.Mostrar_dir_fiscal_facturas AS [V_PersonasGrup");
            builder.Append("os.Mostrar_dir_fiscal_facturas], \r\n            T.Codigo_secundario AS [V_PersonasGr");
            builder.Append("upos.Codigo_secundario], \r\n            T.Representante1_nombre AS [V_PersonasGrupo");
            builder.Append("s.Representante1_nombre], \r\n            T.Representante2_nombre AS [V_PersonasGrupo");
            // The Env_ entries from here on mirror the Env_ arguments of the outer list one for
            // one. A column added to or removed from this group has to change in both places.
            builder.Append("s.Representante2_nombre], \r\n            T.Env_codigo AS [V_PersonasGrupos.Env_codig");
            builder.Append("o], \r\n            T.Env_via_publica AS [V_PersonasGrupos.Env_via_publica], \r\n      ");
            builder.Append("      T.Env_descripcion AS [V_PersonasGrupos.Env_descripcion], \r\n            T.Env_");
            builder.Append("direccion AS [V_PersonasGrupos.Env_direccion], \r\n            T.Env_numero AS [V_Pe");
            builder.Append("rsonasGrupos.Env_numero], \r\n            T.Env_piso AS [V_PersonasGrupos.Env_piso]");
            builder.Append(", \r\n            T.Env_puerta AS [V_PersonasGrupos.Env_puerta], \r\n            T.");
            builder.Append("Env_municipio AS [V_PersonasGrupos.Env_municipio], \r\n            T.Env_codigo_post");
            builder.Append("al AS [V_PersonasGrupos.Env_codigo_postal], \r\n            T.Env_comarca AS [V_Pers");
            builder.Append("onasGrupos.Env_comarca], \r\n            T.Env_provincia AS [V_PersonasGrupos.Env_p");
            builder.Append("rovincia], \r\n            T.Fis_via_publica AS [V_PersonasGrupos.Fis_via_publica], \r");
            builder.Append("\n            T.Fis_descripcion AS [V_PersonasGrupos.Fis_descripcion], \r\n       ");
            builder.Append("     T.Fis_codigo AS [V_PersonasGrupos.Fis_codigo], \r\n            T.Fis_direccion AS [");
            builder.Append("V_PersonasGrupos.Fis_direccion], \r\n            T.Fis_numero AS [V_PersonasGrupos.Fis_");
            builder.Append("numero], \r\n            T.Fis_piso AS [V_PersonasGrupos.Fis_piso], \r\n            T.Fi");
            builder.Append("s_puerta AS [V_PersonasGrupos.Fis_puerta], \r\n            T.Fis_municipio AS [V_Pers");
            builder.Append("onasGrupos.Fis_municipio], \r\n            T.Fis_codigo_postal AS [V_PersonasGrupos.Fis");
            builder.Append("_codigo_postal], \r\n            T.Fis_comarca AS [V_PersonasGrupos.Fis_comarca], \r");
            builder.Append("\n            T.Fis_provincia AS [V_PersonasGrupos.Fis_provincia], \r\n            T.Fis_p");
            builder.Append("ais AS [V_PersonasGrupos.Fis_pais], \r\n            T.Fis_pais_iso2 AS [V_Personas");
            builder.Append("Grupos.Fis_pais_iso2], \r\n            T.Iniciales AS [V_PersonasGrupos.Iniciales], \r");
            builder.Append("\n            T.Codigo_bh_cliente AS [V_PersonasGrupos.Codigo_bh_cliente], \r\n     ");
            builder.Append("       T.Entidad_bh_cliente AS [V_PersonasGrupos.Entidad_bh_cliente], \r\n       ");
            builder.Append("     T.Desc_entidad_bh_cliente AS [V_PersonasGrupos.Desc_entidad_bh_cliente], \r\n");
            builder.Append("            T.Dir_entidad_bh_cliente AS [V_PersonasGrupos.Dir_entidad_bh_cliente]");
            builder.Append(", \r\n            T.Mostrar_grado_documentos AS [V_PersonasGrupos.Mostrar_grado_do");
            // This is the only source column that is bracketed, T.[Mostrar_añada_documentos], and
            // it is the one whose name contains the non-ASCII ñ. The bracketed form is the escaped
            // way of writing an identifier, so keep it exactly as written.
            builder.Append("cumentos], \r\n            T.[Mostrar_añada_documentos] AS [V_PersonasGrupos.Mostr");
            builder.Append("ar_añada_documentos], \r\n            T.Mostrar_fecha_cad_documentos AS [V_Person");
            builder.Append("asGrupos.Mostrar_fecha_cad_documentos], \r\n            T.Dni_propietario_carnet_a");
            builder.Append("plicador AS [V_PersonasGrupos.Dni_propietario_carnet_aplicador], \r\n            T.F");
            builder.Append("echa_caducidad_carnet_aplicador AS [V_PersonasGrupos.Fecha_caducidad_carnet_aplic");
            builder.Append("ador], \r\n            T.No_incluir_tesoreria AS [V_PersonasGrupos.No_incluir_tesorer");
            builder.Append("ia], \r\n            T.Cliente_interno AS [V_PersonasGrupos.Cliente_interno], \r\n    ");
            builder.Append("        T.Idioma_reportes AS [V_PersonasGrupos.Idioma_reportes], \r\n            T.Usu");
            builder.Append("ario AS [V_PersonasGrupos.Usuario], \r\n            T.Fk_operario AS [V_PersonasGru");
            builder.Append("pos.Fk_operario], \r\n            T.NombreOperario AS [V_PersonasGrupos.NombreOp");
            builder.Append("erario], \r\n            T.IdOperario AS [V_PersonasGrupos.IdOperario], \r\n        ");
            builder.Append("    T.Cuenta_contable_ventas AS [V_PersonasGrupos.Cuenta_contable_ventas], \r\n     ");
            builder.Append("       T.Cuenta_contable_compras AS [V_PersonasGrupos.Cuenta_contable_compras]");
            // Here, as in the surrounding entries, the alias suffix repeats the source column name
            // unchanged. A store property whose name differs from its column would show up as
            // T.Column AS [V_PersonasGrupos.Property], with the outer list using the property
            // form.
            builder.Append(", \r\n            T.Entidad AS [V_PersonasGrupos.Entidad], \r\n            T.SSCC_pr");
            builder.Append("opio_cliente AS [V_PersonasGrupos.SSCC_propio_cliente], \r\n            T.ventas_habitu");
            builder.Append("al_emcs AS [V_PersonasGrupos.ventas_habitual_emcs], \r\n            T.Iva_criterio_c");
            builder.Append("aja AS [V_PersonasGrupos.Iva_criterio_caja], \r\n            T.No_mostrar_lotes AS ");
            builder.Append("[V_PersonasGrupos.No_mostrar_lotes], \r\n            T.Ultimo_num_autofactura AS [V_P");
            builder.Append("ersonasGrupos.Ultimo_num_autofactura], \r\n            T.Forma_pago_TPV AS [V_Persona");
            builder.Append("sGrupos.Forma_pago_TPV], \r\n            T.Fk_cc_retencion_desp_imp AS [V_Persona");
            builder.Append("sGrupos.Fk_cc_retencion_desp_imp], \r\n            T.Fk_iva_forzado AS [V_PersonasG");
            builder.Append("rupos.Fk_iva_forzado], \r\n            T.Forzar_iva AS [V_PersonasGrupos.Forzar_");
            builder.Append("iva], \r\n            T.Fk_pais AS [V_PersonasGrupos.Fk_pais], \r\n            T.");
            builder.Append("Desc_pais AS [V_PersonasGrupos.Desc_pais], \r\n            T.Fis_telefono AS [V_P");
            builder.Append("ersonasGrupos.Fis_telefono], \r\n            T.Arquitecto AS [V_PersonasGrupos.Arq");
            builder.Append("uitecto], \r\n            T.rpt_etiqueta_palet AS [V_PersonasGrupos.rpt_etiqu");
            builder.Append("eta_palet], \r\n            T.Constructor AS [V_PersonasGrupos.Constructor], \r\n");
            builder.Append("            T.Distribuidor AS [V_PersonasGrupos.Distribuidor], \r\n            T");
            builder.Append(".Promotor AS [V_PersonasGrupos.Promotor], \r\n            T.Interiorista AS [V_P");
            builder.Append("ersonasGrupos.Interiorista], \r\n            T.Serie_su_factura AS [V_PersonasGru");
            builder.Append("pos.Serie_su_factura], \r\n            T.Ult_num_su_factura AS [V_PersonasGrupos");
            builder.Append(".Ult_num_su_factura], \r\n            T.Tarifa_autoconsumo AS [V_PersonasGrupos.T");
            builder.Append("arifa_autoconsumo], \r\n            T.DescTipoPersona AS [V_PersonasGrupos.DescTipo");
            builder.Append("Persona], \r\n            T.Fk_tipo_persona AS [V_PersonasGrupos.Fk_tipo_persona]");
            builder.Append(", \r\n            T.Dias_periodicidad_pedidos AS [V_PersonasGrupos.Dias_periodici");
            builder.Append("dad_pedidos], \r\n            T.Fecha_cyc_ult_modif AS [V_PersonasGrupos.Fecha_cyc_");
            builder.Append("ult_modif], \r\n            T.Latitud AS [V_PersonasGrupos.Latitud], \r\n          ");
            builder.Append("  T.Longitud AS [V_PersonasGrupos.Longitud], \r\n            T.Descuento_pp_prov AS");
            builder.Append(" [V_PersonasGrupos.Descuento_pp_prov], \r\n            T.Descuento_esp_prov AS [V_Per");
            builder.Append("sonasGrupos.Descuento_esp_prov], \r\n            T.Nombre_rep_legal AS [V_PersonasG");
            builder.Append("rupos.Nombre_rep_legal], \r\n            T.Nif_rep_legal AS [V_PersonasGrupos.Nif_re");
            builder.Append("p_legal], \r\n            T.Apellido1_rep_legal AS [V_PersonasGrupos.Apellido1_rep");
            builder.Append("_legal], \r\n            T.Apellido2_rep_legal AS [V_PersonasGrupos.Apellido2_rep");
            builder.Append("_legal], \r\n            T.Sexo_rep_legal AS [V_PersonasGrupos.Sexo_rep_legal], \r");
            builder.Append("\n            T.Ult_fecha_firma_LOPD AS [V_PersonasGrupos.Ult_fecha_firma_LOPD], ");
            // The name Mod_190_clave_percepcion is cut between "Mod_1" and "90_clave". Splits
            // inside digits are as harmless as any other split, but both parts have to be kept
            // together when editing.
            builder.Append("\r\n            T.Fk_empresa AS [V_PersonasGrupos.Fk_empresa], \r\n            T.Mod_1");
            builder.Append("90_clave_percepcion AS [V_PersonasGrupos.Mod_190_clave_percepcion], \r\n            T");
            builder.Append(".Mod_190_subclave_percepcion AS [V_PersonasGrupos.Mod_190_subclave_percepcion], \r");
            builder.Append("\n            T.Fis_fk_municipio AS [V_PersonasGrupos.Fis_fk_municipio], \r\n        ");
            builder.Append("    T.Dias_cierre_semanal AS [V_PersonasGrupos.Dias_cierre_semanal], \r\n         ");
            builder.Append("   T.Dia_preferente_visita_comercial AS [V_PersonasGrupos.Dia_preferente_visita_c");
            builder.Append("omercial], \r\n            T.Hora_preferente_visita_comercial_1 AS [V_PersonasGrup");
            builder.Append("os.Hora_preferente_visita_comercial_1], \r\n            T.Hora_preferente_visita_com");
            builder.Append("ercial_2 AS [V_PersonasGrupos.Hora_preferente_visita_comercial_2], \r\n            T.");
            builder.Append("Ampliacion_horario_visita_comercial AS [V_PersonasGrupos.Ampliacion_horario_visita");
            builder.Append("_comercial], \r\n            T.Frecuencia_preferente_visita_comercial AS [V_Persona");
            builder.Append("sGrupos.Frecuencia_preferente_visita_comercial], \r\n            T.Comentarios_visit");
            builder.Append("a_comercial AS [V_PersonasGrupos.Comentarios_visita_comercial], \r\n            T.Fk_");
            builder.Append("grupo_comision_cliente AS [V_PersonasGrupos.Fk_grupo_comision_cliente], \r\n        ");
            builder.Append("    T.Fk_grupo_comision_proveedor AS [V_PersonasGrupos.Fk_grupo_comision_proveedor");
            builder.Append("], \r\n            T.Dias_entrega_ped_compra AS [V_PersonasGrupos.Dias_entrega_ped_c");
            builder.Append("ompra], \r\n            T.Codigo_plant_precios_cosecha AS [V_PersonasGrupos.Codigo_pla");
            builder.Append("nt_precios_cosecha], \r\n            T.Tipo_etiqueta_palet AS [V_PersonasGrupos.Tipo_e");
            // Emcs_Tipo_emcs mixes capitalisation, and so does ventas_habitual_emcs elsewhere.
            // Copy such spellings exactly when adding or comparing entries; the spelling here is
            // identical to the outer list, which is the safe way to keep references resolving.
            builder.Append("tiqueta_palet], \r\n            T.Emcs_idioma AS [V_PersonasGrupos.Emcs_idioma], \r");
            builder.Append("\n            T.Emcs_Tipo_emcs AS [V_PersonasGrupos.Emcs_Tipo_emcs], \r\n            T.Em");
            builder.Append("cs_tipo_destino_interno AS [V_PersonasGrupos.Emcs_tipo_destino_interno], \r\n       ");
            builder.Append("     T.Emcs_tipo_destino_intra AS [V_PersonasGrupos.Emcs_tipo_destino_intra], \r\n    ");
            builder.Append("        T.Usuario_intranet AS [V_PersonasGrupos.Usuario_intranet], \r\n            T.Fk_");
            builder.Append("contacto_admin AS [V_PersonasGrupos.Fk_contacto_admin], \r\n            T.Nombre_conta");
            builder.Append("cto_admin AS [V_PersonasGrupos.Nombre_contacto_admin], \r\n            T.Elaborador AS");
            builder.Append(" [V_PersonasGrupos.Elaborador], \r\n            T.Envasador AS [V_PersonasGrupos.Envasador");
            builder.Append("], \r\n            T.Comercializador AS [V_PersonasGrupos.Comercializador], \r\n    ");
            builder.Append("        T.Fecha_modificacion_web AS [V_PersonasGrupos.Fecha_modificacion_web], \r\n ");
            builder.Append("           T.Registro_sanitario AS [V_PersonasGrupos.Registro_sanitario], \r\n      ");
            builder.Append("      T.Certificador AS [V_PersonasGrupos.Certificador], \r\n            T.Entidad");
            builder.Append("_certificadora AS [V_PersonasGrupos.Entidad_certificadora], \r\n            T.Info_re");
            builder.Append("levante_produccion AS [V_PersonasGrupos.Info_relevante_produccion], \r\n            ");
            builder.Append("T.Nombre_etiqueta_caja AS [V_PersonasGrupos.Nombre_etiqueta_caja], \r\n            T.");
            // Near-duplicate names, such as Nombre_etiqueta_caja and a longer name that starts the
            // same way, are separate columns with separate aliases. When searching or replacing,
            // match the full alias. Otherwise an edit to the shorter name can also hit the longer
            // one.
            builder.Append("Nombre_etiqueta_caja_clarisoft AS [V_PersonasGrupos.Nombre_etiqueta_caja_clarisoft]");
            builder.Append(", \r\n            T.Nombre_etiqueta_palet AS [V_PersonasGrupos.Nombre_etiqueta_palet");
            builder.Append("], \r\n            T.Nombre_etiqueta_palet_clarisoft AS [V_PersonasGrupos.Nombre_eti");
            builder.Append("queta_palet_clarisoft], \r\n            T.Clasificacion AS [V_PersonasGrupos.Clasifi");
            builder.Append("cacion], \r\n            T.GruposPersona AS [V_PersonasGrupos.GruposPersona], \r\n   ");
            builder.Append("         T.NombresGruposPersona AS [V_PersonasGrupos.NombresGruposPersona], \r\n    ");
            builder.Append("        T.No_confidencial AS [V_PersonasGrupos.No_confidencial], \r\n            T.");
            builder.Append("Generar_edi_hoja_carga AS [V_PersonasGrupos.Generar_edi_hoja_carga], \r\n          ");
            // Fecha_cad_op_agri_eco is the last source column, yet it keeps its trailing comma.
            // That comma separates it from the _from0 entry that follows.
            builder.Append("  T.Dtos_monedero AS [V_PersonasGrupos.Dtos_monedero], \r\n            T.Fecha_cad_op_");
            // _from0 is the final projection and has no trailing comma. It is a constant True in
            // every row, and the outer constructor does not pass it on, so it adds no property to
            // the store object. Any new inner column has to go before it, with a comma.
            builder.Append("agri_eco AS [V_PersonasGrupos.Fecha_cad_op_agri_eco], \r\n            True AS _from0");
            // Entities.V_PersonasGrupos is the source set and T is its range variable. The closing
            // parenthesis pairs with the one opened after the outer FROM, and "AS T1" names the
            // subquery for the outer references. Renaming either T or T1 means renaming every use
            // on that side.
            builder.Append("\r\n        FROM Entities.V_PersonasGrupos AS T\r\n    ) AS T1");
            // The two literal parts of the key are joined into one constant string at compile
            // time. The key has to equal the container-qualified name of the store set this view
            // describes. The value is the complete Entity SQL view text built above.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreC" +
                    "ontainer.V_PersonasGrupos", builder.ToString());
        }
    }
}
