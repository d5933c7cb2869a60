/*
 * Builds one long Entity SQL query that turns each row of the store-side V_Personas set into an
 * AgrocoopModel.V_Personas entity, and returns it paired with the name of the entity set it
 * defines. GetView1105 appends fixed text fragments to a StringBuilder in order, then returns the
 * joined text under the key "Entities.V_Personas". The query has two layers. An inner SELECT reads
 * each store column and renames it to a dotted alias. An outer SELECT VALUE passes those aliases
 * to the entity type constructor. No state is shared between calls, and each call builds a fresh
 * string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Class representing the Views for an Entity Container
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no input and reads no fields, so every call returns an equal pair: the same key
        /// and the same query text. It is private, so only code inside this partial class can call
        /// it. The value is Entity SQL held in C# string literals. The C# compiler checks none of
        /// its syntax or names, so an edit to the fragments below that breaks the query shows up
        /// only when the view text is parsed. Any change must still parse, and the constructor
        /// argument list must still line up with the entity type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1105()
        {
            // 25298 is only the starting capacity in characters. StringBuilder grows by itself
            // when the appended text goes past it, so the returned query does not depend on this
            // number. It only decides whether the buffer is reallocated while the fragments are
            // added. Adding or removing fragments never needs this value to change for the result
            // to be complete and correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(25298);
            // The text after "--" is an Entity SQL line comment, which runs to the end of its
            // line. The "\r\n" right after it is what ends that comment. If it were dropped, the
            // bracketed type name and the whole constructor call that follow would fall inside the
            // comment, and SELECT VALUE would have no expression. The type name
            // AgrocoopModel.V_Personas is written in brackets and continues into the next fragment
            // as "](", which opens the argument list.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Personas\r\n        [AgrocoopModel.V_Personas");
            // Fragments are cut at a fixed width with no regard for words, so identifiers run
            // across calls. This fragment ends with "T1.[V_Personas.Razon_s" and the next one
            // starts with "ocial]", and together they form "T1.[V_Personas.Razon_social]". So the
            // fragments must stay in this order and be appended with nothing between them. Putting
            // a space or newline between two calls would cut a name in half and break the query.
            builder.Append("](T1.[V_Personas.Codigo], T1.[V_Personas.NombreCompleto], T1.[V_Personas.Razon_s");
            builder.Append("ocial], T1.[V_Personas.Persona_juridica], T1.[V_Personas.Socio], T1.[V_Personas.");
            builder.Append("Tercero], T1.[V_Personas.Cliente], T1.[V_Personas.Proveedor], T1.[V_Personas.Es_");
            builder.Append("acreedor], T1.[V_Personas.Transportista], T1.[V_Personas.Representante], T1.[V_P");
            builder.Append("ersonas.Cliente_seccion_credito], T1.[V_Personas.Nombre], T1.[V_Personas.Apellid");
            builder.Append("o1], T1.[V_Personas.Apellido2], T1.[V_Personas.Tipo_identificacion], T1.[V_Perso");
            builder.Append("nas.Identificacion], T1.[V_Personas.Fecha_alta], T1.[V_Personas.Fecha_modificaci");
            builder.Append("on], T1.[V_Personas.Fecha_baja], T1.[V_Personas.Fecha_nacimiento], T1.[V_Persona");
            builder.Append("s.Estado_codigo], T1.[V_Personas.Cliente_generico_tpv], T1.[V_Personas.Estado_de");
            builder.Append("scripcion], T1.[V_Personas.Estado_civil_codigo], T1.[V_Personas.Estado_civil_des");
            builder.Append("c], T1.[V_Personas.Sexo_codigo], T1.[V_Personas.Hijos], T1.[V_Personas.Telefono_");
            builder.Append("particular], T1.[V_Personas.Telefono_trabajo], T1.[V_Personas.Movil], T1.[V_Pers");
            // The type constructor takes its arguments by position. The first expression goes to
            // the first declared property of AgrocoopModel.V_Personas, the second to the second,
            // and so on; names are not matched. The names inside the brackets only choose which
            // inner column to read. If an argument is reordered or added here without the same
            // change to the entity type's property order, values land in the wrong properties, or
            // parsing fails where their types do not fit.
            builder.Append("onas.Fax], T1.[V_Personas.Email1], T1.[V_Personas.Email2], T1.[V_Personas.Web], ");
            builder.Append("T1.[V_Personas.Cuenta_twitter], T1.[V_Personas.Cuenta_facebook], T1.[V_Personas.");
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
            builder.Append("T1.[V_Personas.Fk_representante2], T1.[V_Personas.Descuento_pp], T1.[V_Personas.");
            builder.Append("Descuento_esp], T1.[V_Personas.Regimen_ss_codigo], T1.[V_Personas.Regimen_ss], T");
            builder.Append("1.[V_Personas.Tipo_facturacion], T1.[V_Personas.Tipo_facturacion_desc], T1.[V_Pe");
            builder.Append("rsonas.Fk_transportista_habitual], T1.[V_Personas.Fk_portes], T1.[V_Personas.Fk_");
            builder.Append("grupo_dto_cliente], T1.[V_Personas.Fk_grupo_dto_proveedor], T1.[V_Personas.Fk_gr");
            // The order of these arguments is not grouped by meaning. Dia_pago1, Codigo_externo
            // and Dia_pago2 follow one another here, and the inner SELECT lists them in the same
            // order. Since the constructor is positional, this order has to follow the entity
            // type's property order. Do not regroup or sort these entries.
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
            // Each argument reads T1.[V_Personas.X], where X must be spelled exactly like an alias
            // made in the inner SELECT further down. The brackets are needed because the alias
            // itself contains a dot. Without them, V_Personas.X would be read as member X of
            // something named V_Personas, not as one column name. A name that is present in this
            // list but missing or misspelled among the inner aliases makes the view fail when it
            // is parsed.
            builder.Append("], T1.[V_Personas.Fk_serie_hoja_carga], T1.[V_Personas.Riesgo_concedido], T1.[V_");
            builder.Append("Personas.Permiso_access_olives], T1.[V_Personas.Usar_serie_habitual_factura_aut]");
            builder.Append(", T1.[V_Personas.Codigo_cyc], T1.[V_Personas.Fk_tipo_cyc], T1.[V_Personas.Desc_t");
            builder.Append("ipo_cyc], T1.[V_Personas.Ped_compra_valorado], T1.[V_Personas.No_mostrar_vencimi");
            builder.Append("entos], T1.[V_Personas.Ped_venta_valorado], T1.[V_Personas.Iban_cliente], T1.[V_");
            builder.Append("Personas.Tipo_impresion_documentos], T1.[V_Personas.Mostrar_dir_fiscal_facturas]");
            builder.Append(", T1.[V_Personas.Codigo_secundario], T1.[V_Personas.Representante1_nombre], T1.[");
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
            // Mostrar_añada_documentos contains the non-ASCII letter ñ, and it appears in both the
            // outer argument list and the inner alias. That letter lives in a C# string literal,
            // so the source file's encoding matters. If the file were saved in an encoding that
            // cannot hold ñ, the literal would change, and the name here would no longer match the
            // alias below or the property it stands for.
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
            // Here the constructor's argument list closes with ")", and FROM opens a subquery that
            // the outer layer reads under the alias T1. The subquery is a plain SELECT, which
            // yields rows of named columns. The outer layer is a SELECT VALUE, so it yields the
            // built entities themselves rather than rows that wrap them. Everything from here to
            // ") AS T1" at the very end belongs to the subquery.
            builder.Append("ccion], T1.[V_Personas.Nombre_etiqueta_caja])\r\n    FROM (\r\n        SELECT \r\n    ");
            // A trace of one value: a store row's Codigo column is read as T.Codigo and renamed
            // here to [V_Personas.Codigo]. The outer layer reads it back as T1.[V_Personas.Codigo]
            // and passes it as the first constructor argument, so it fills the entity's first
            // property. Every column follows the same path: the plain source name goes left of AS,
            // the dotted alias goes right of AS, and the outer list repeats that alias in the
            // matching position.
            builder.Append("        T.Codigo AS [V_Personas.Codigo], \r\n            T.NombreCompleto AS [V_Pe");
            builder.Append("rsonas.NombreCompleto], \r\n            T.Razon_social AS [V_Personas.Razon_social");
            builder.Append("], \r\n            T.Persona_juridica AS [V_Personas.Persona_juridica], \r\n        ");
            builder.Append("    T.Socio AS [V_Personas.Socio], \r\n            T.Tercero AS [V_Personas.Tercer");
            builder.Append("o], \r\n            T.Cliente AS [V_Personas.Cliente], \r\n            T.Proveedor A");
            builder.Append("S [V_Personas.Proveedor], \r\n            T.Es_acreedor AS [V_Personas.Es_acreedor");
            builder.Append("], \r\n            T.Transportista AS [V_Personas.Transportista], \r\n            T.");
            builder.Append("Representante AS [V_Personas.Representante], \r\n            T.Cliente_seccion_cre");
            builder.Append("dito AS [V_Personas.Cliente_seccion_credito], \r\n            T.Nombre AS [V_Perso");
            builder.Append("nas.Nombre], \r\n            T.Apellido1 AS [V_Personas.Apellido1], \r\n            ");
            builder.Append("T.Apellido2 AS [V_Personas.Apellido2], \r\n            T.Tipo_identificacion AS [V");
            builder.Append("_Personas.Tipo_identificacion], \r\n            T.Identificacion AS [V_Personas.Id");
            builder.Append("entificacion], \r\n            T.Fecha_alta AS [V_Personas.Fecha_alta], \r\n        ");
            builder.Append("    T.Fecha_modificacion AS [V_Personas.Fecha_modificacion], \r\n            T.Fec");
            builder.Append("ha_baja AS [V_Personas.Fecha_baja], \r\n            T.Fecha_nacimiento AS [V_Perso");
            builder.Append("nas.Fecha_nacimiento], \r\n            T.Estado_codigo AS [V_Personas.Estado_codig");
            builder.Append("o], \r\n            T.Cliente_generico_tpv AS [V_Personas.Cliente_generico_tpv], \r");
            // Here the "\r\n" pair is itself split across two fragments: the previous call ends
            // with "\r" and this one starts with "\n". Joining with nothing in between puts the
            // pair back together. An edit that moves only one half leaves a stray carriage return
            // or line feed. That changes only the layout of the query text, but keep both halves
            // together when moving fragment edges.
            builder.Append("\n            T.Estado_descripcion AS [V_Personas.Estado_descripcion], \r\n        ");
            builder.Append("    T.Estado_civil_codigo AS [V_Personas.Estado_civil_codigo], \r\n            T.E");
            builder.Append("stado_civil_desc AS [V_Personas.Estado_civil_desc], \r\n            T.Sexo_codigo ");
            builder.Append("AS [V_Personas.Sexo_codigo], \r\n            T.Hijos AS [V_Personas.Hijos], \r\n    ");
            builder.Append("        T.Telefono_particular AS [V_Personas.Telefono_particular], \r\n           ");
            builder.Append(" T.Telefono_trabajo AS [V_Personas.Telefono_trabajo], \r\n            T.Movil AS [");
            builder.Append("V_Personas.Movil], \r\n            T.Fax AS [V_Personas.Fax], \r\n            T.Emai");
            builder.Append("l1 AS [V_Personas.Email1], \r\n            T.Email2 AS [V_Personas.Email2], \r\n    ");
            builder.Append("        T.Web AS [V_Personas.Web], \r\n            T.Cuenta_twitter AS [V_Personas");
            builder.Append(".Cuenta_twitter], \r\n            T.Cuenta_facebook AS [V_Personas.Cuenta_facebook");
            builder.Append("], \r\n            T.Grupo_iva_emitido AS [V_Personas.Grupo_iva_emitido], \r\n      ");
            builder.Append("      T.Grupo_iva_recibido AS [V_Personas.Grupo_iva_recibido], \r\n            T.N");
            builder.Append("otas AS [V_Personas.Notas], \r\n            T.Cuenta_predeterminada AS [V_Personas");
            builder.Append(".Cuenta_predeterminada], \r\n            T.Bloqueo AS [V_Personas.Bloqueo], \r\n    ");
            builder.Append("        T.Codigo_barras AS [V_Personas.Codigo_barras], \r\n            T.Op_agricu");
            builder.Append("ltura_eco AS [V_Personas.Op_agricultura_eco], \r\n            T.Divisa AS [V_Perso");
            builder.Append("nas.Divisa], \r\n            T.Cuenta_contable_cliente AS [V_Personas.Cuenta_conta");
            builder.Append("ble_cliente], \r\n            T.Cuenta_contable_proveedor AS [V_Personas.Cuenta_co");
            builder.Append("ntable_proveedor], \r\n            T.Fk_cc_efectos_pendientes_proveedor AS [V_Pers");
            builder.Append("onas.Fk_cc_efectos_pendientes_proveedor], \r\n            T.Fk_cc_efectos_pendient");
            builder.Append("es_cliente AS [V_Personas.Fk_cc_efectos_pendientes_cliente], \r\n            T.Tar");
            builder.Append("ifa_habitual AS [V_Personas.Tarifa_habitual], \r\n            T.Tags AS [V_Persona");
            builder.Append("s.Tags], \r\n            T.Fk_grupo_cont_ingresos AS [V_Personas.Fk_grupo_cont_ing");
            builder.Append("resos], \r\n            T.Fk_grupo_cont_gastos AS [V_Personas.Fk_grupo_cont_gastos");
            builder.Append("], \r\n            T.Fk_forma_pago_cliente AS [V_Personas.Fk_forma_pago_cliente], ");
            // Each select item is followed by ", " before the next item, and that separator can
            // also fall on a fragment edge. Here the earlier call ends with the comma and this
            // call starts with the newline. When a column is removed, its comma must go with it. A
            // doubled comma, or a missing one between two items, is a syntax error in the view
            // text.
            builder.Append("\r\n            T.Fk_forma_pago_proveedor AS [V_Personas.Fk_forma_pago_proveedor],");
            builder.Append(" \r\n            T.Nuestro_cod_proveedor AS [V_Personas.Nuestro_cod_proveedor], \r\n");
            builder.Append("            T.Nuestro_cod_cliente AS [V_Personas.Nuestro_cod_cliente], \r\n       ");
            builder.Append("     T.Fk_idioma AS [V_Personas.Fk_idioma], \r\n            T.Fk_incoterm AS [V_Pe");
            builder.Append("rsonas.Fk_incoterm], \r\n            T.Fk_representante1 AS [V_Personas.Fk_represe");
            builder.Append("ntante1], \r\n            T.Fk_representante2 AS [V_Personas.Fk_representante2], \r");
            builder.Append("\n            T.Descuento_pp AS [V_Personas.Descuento_pp], \r\n            T.Descue");
            builder.Append("nto_esp AS [V_Personas.Descuento_esp], \r\n            T.Regimen_ss_codigo AS [V_P");
            builder.Append("ersonas.Regimen_ss_codigo], \r\n            T.Regimen_ss AS [V_Personas.Regimen_ss");
            builder.Append("], \r\n            T.Tipo_facturacion AS [V_Personas.Tipo_facturacion], \r\n        ");
            builder.Append("    T.Tipo_facturacion_desc AS [V_Personas.Tipo_facturacion_desc], \r\n           ");
            builder.Append(" T.Fk_transportista_habitual AS [V_Personas.Fk_transportista_habitual], \r\n      ");
            builder.Append("      T.Fk_portes AS [V_Personas.Fk_portes], \r\n            T.Fk_grupo_dto_client");
            builder.Append("e AS [V_Personas.Fk_grupo_dto_cliente], \r\n            T.Fk_grupo_dto_proveedor A");
            builder.Append("S [V_Personas.Fk_grupo_dto_proveedor], \r\n            T.Fk_grupo_persona AS [V_Pe");
            builder.Append("rsonas.Fk_grupo_persona], \r\n            T.Dia_pago1 AS [V_Personas.Dia_pago1], \r");
            builder.Append("\n            T.Codigo_externo AS [V_Personas.Codigo_externo], \r\n            T.Di");
            builder.Append("a_pago2 AS [V_Personas.Dia_pago2], \r\n            T.Dia_pago3 AS [V_Personas.Dia_");
            builder.Append("pago3], \r\n            T.Codigo_socio_colaborador AS [V_Personas.Codigo_socio_col");
            builder.Append("aborador], \r\n            T.Fk_serie_liquidacion AS [V_Personas.Fk_serie_liquidac");
            builder.Append("ion], \r\n            T.Contador_facturas_liq AS [V_Personas.Contador_facturas_liq");
            builder.Append("], \r\n            T.Fk_cargo_habitual AS [V_Personas.Fk_cargo_habitual], \r\n      ");
            builder.Append("      T.Porcentaje_IRPF AS [V_Personas.Porcentaje_IRPF], \r\n            T.Aplicac");
            builder.Append("ion_IRPF AS [V_Personas.Aplicacion_IRPF], \r\n            T.Admite_factura_electro");
            builder.Append("nica AS [V_Personas.Admite_factura_electronica], \r\n            T.Correo_electron");
            builder.Append("ico_facturas AS [V_Personas.Correo_electronico_facturas], \r\n            T.Ruta_t");
            builder.Append("ransporte AS [V_Personas.Ruta_transporte], \r\n            T.Tarifa_tpv AS [V_Pers");
            builder.Append("onas.Tarifa_tpv], \r\n            T.Fk_c_contable_cliente_tpv AS [V_Personas.Fk_c_");
            builder.Append("contable_cliente_tpv], \r\n            T.Codigo_cliente_alralia AS [V_Personas.Codi");
            builder.Append("go_cliente_alralia], \r\n            T.Fk_banco_habitual_cliente AS [V_Personas.Fk_");
            builder.Append("banco_habitual_cliente], \r\n            T.Fk_banco_habitual_proveedor AS [V_Perso");
            builder.Append("nas.Fk_banco_habitual_proveedor], \r\n            T.Num_carnet_aplicador AS [V_Per");
            builder.Append("sonas.Num_carnet_aplicador], \r\n            T.Estado_tpv AS [V_Personas.Estado_tp");
            builder.Append("v], \r\n            T.Codigo_autorizacion_eco AS [V_Personas.Codigo_autorizacion_e");
            builder.Append("co], \r\n            T.Codigo_autorizacion_ria AS [V_Personas.Codigo_autorizacion_");
            builder.Append("ria], \r\n            T.Id_agencia_aceite AS [V_Personas.Id_agencia_aceite], \r\n   ");
            builder.Append("         T.Albaran_valorado AS [V_Personas.Albaran_valorado], \r\n            T.Co");
            builder.Append("digo_mandato AS [V_Personas.Codigo_mandato], \r\n            T.Fecha_mandato AS [V");
            builder.Append("_Personas.Fecha_mandato], \r\n            T.Fk_serie_fac_venta AS [V_Personas.Fk_s");
            builder.Append("erie_fac_venta], \r\n            T.Fk_serie_pres_venta AS [V_Personas.Fk_serie_pre");
            builder.Append("s_venta], \r\n            T.Fk_serie_ped_venta AS [V_Personas.Fk_serie_ped_venta],");
            builder.Append(" \r\n            T.Fk_serie_alb_venta AS [V_Personas.Fk_serie_alb_venta], \r\n      ");
            // These inner items are read by alias, not by position, so their order inside this
            // SELECT does not decide which property gets which value. The outer argument list
            // alone sets that. The inner list still keeps the same order as the outer one, which
            // makes it easy to check the two side by side when a column is added or removed.
            builder.Append("      T.Fk_serie_ped_compra AS [V_Personas.Fk_serie_ped_compra], \r\n            T");
            builder.Append(".Fk_serie_alb_compra AS [V_Personas.Fk_serie_alb_compra], \r\n            T.Fk_ser");
            builder.Append("ie_fac_compra AS [V_Personas.Fk_serie_fac_compra], \r\n            T.Fk_serie_hoja");
            builder.Append("_carga AS [V_Personas.Fk_serie_hoja_carga], \r\n            T.Riesgo_concedido AS ");
            builder.Append("[V_Personas.Riesgo_concedido], \r\n            T.Permiso_access_olives AS [V_Perso");
            builder.Append("nas.Permiso_access_olives], \r\n            T.Usar_serie_habitual_factura_aut AS [");
            builder.Append("V_Personas.Usar_serie_habitual_factura_aut], \r\n            T.Codigo_cyc AS [V_Pe");
            builder.Append("rsonas.Codigo_cyc], \r\n            T.Fk_tipo_cyc AS [V_Personas.Fk_tipo_cyc], \r\n ");
            builder.Append("           T.Desc_tipo_cyc AS [V_Personas.Desc_tipo_cyc], \r\n            T.Ped_co");
            builder.Append("mpra_valorado AS [V_Personas.Ped_compra_valorado], \r\n            T.No_mostrar_ve");
            builder.Append("ncimientos AS [V_Personas.No_mostrar_vencimientos], \r\n            T.Ped_venta_va");
            builder.Append("lorado AS [V_Personas.Ped_venta_valorado], \r\n            T.Iban_cliente AS [V_Pe");
            builder.Append("rsonas.Iban_cliente], \r\n            T.Tipo_impresion_documentos AS [V_Personas.T");
            builder.Append("ipo_impresion_documentos], \r\n            T.Mostrar_dir_fiscal_facturas AS [V_Per");
            builder.Append("sonas.Mostrar_dir_fiscal_facturas], \r\n            T.Codigo_secundario AS [V_Pers");
            builder.Append("onas.Codigo_secundario], \r\n            T.Representante1_nombre AS [V_Personas.Re");
            builder.Append("presentante1_nombre], \r\n            T.Representante2_nombre AS [V_Personas.Repre");
            builder.Append("sentante2_nombre], \r\n            T.Env_via_publica AS [V_Personas.Env_via_public");
            builder.Append("a], \r\n            T.Env_descripcion AS [V_Personas.Env_descripcion], \r\n         ");
            builder.Append("   T.Env_direccion AS [V_Personas.Env_direccion], \r\n            T.Env_numero AS ");
            builder.Append("[V_Personas.Env_numero], \r\n            T.Env_piso AS [V_Personas.Env_piso], \r\n  ");
            builder.Append("          T.Env_puerta AS [V_Personas.Env_puerta], \r\n            T.Env_municipio");
            builder.Append(" AS [V_Personas.Env_municipio], \r\n            T.Env_codigo_postal AS [V_Personas");
            builder.Append(".Env_codigo_postal], \r\n            T.Env_comarca AS [V_Personas.Env_comarca], \r\n");
            builder.Append("            T.Env_provincia AS [V_Personas.Env_provincia], \r\n            T.Fis_v");
            builder.Append("ia_publica AS [V_Personas.Fis_via_publica], \r\n            T.Fis_descripcion AS [");
            builder.Append("V_Personas.Fis_descripcion], \r\n            T.Fis_direccion AS [V_Personas.Fis_di");
            builder.Append("reccion], \r\n            T.Fis_numero AS [V_Personas.Fis_numero], \r\n            T");
            builder.Append(".Fis_piso AS [V_Personas.Fis_piso], \r\n            T.Fis_puerta AS [V_Personas.Fi");
            builder.Append("s_puerta], \r\n            T.Fis_municipio AS [V_Personas.Fis_municipio], \r\n      ");
            builder.Append("      T.Fis_codigo_postal AS [V_Personas.Fis_codigo_postal], \r\n            T.Fis");
            builder.Append("_comarca AS [V_Personas.Fis_comarca], \r\n            T.Fis_provincia AS [V_Person");
            builder.Append("as.Fis_provincia], \r\n            T.Fis_pais AS [V_Personas.Fis_pais], \r\n        ");
            builder.Append("    T.Fis_pais_iso2 AS [V_Personas.Fis_pais_iso2], \r\n            T.Iniciales AS ");
            builder.Append("[V_Personas.Iniciales], \r\n            T.Entidad_bh_cliente AS [V_Personas.Entida");
            builder.Append("d_bh_cliente], \r\n            T.Desc_entidad_bh_cliente AS [V_Personas.Desc_entid");
            builder.Append("ad_bh_cliente], \r\n            T.Dir_entidad_bh_cliente AS [V_Personas.Dir_entida");
            builder.Append("d_bh_cliente], \r\n            T.Mostrar_grado_documentos AS [V_Personas.Mostrar_g");
            // Unlike the source columns around it, this one is written as an escaped identifier in
            // brackets, T.[Mostrar_añada_documentos], while the alias on the right has the usual
            // bracketed dotted form. Keep the brackets on the left when editing, since this is the
            // form the query uses for that name. The alias is also split across this call and the
            // next: it ends with "[V_Personas.Most" here and continues with
            // "rar_añada_documentos]".
            builder.Append("rado_documentos], \r\n            T.[Mostrar_añada_documentos] AS [V_Personas.Most");
            builder.Append("rar_añada_documentos], \r\n            T.Dni_propietario_carnet_aplicador AS [V_Pe");
            builder.Append("rsonas.Dni_propietario_carnet_aplicador], \r\n            T.Fecha_caducidad_carnet");
            builder.Append("_aplicador AS [V_Personas.Fecha_caducidad_carnet_aplicador], \r\n            T.No_");
            builder.Append("incluir_tesoreria AS [V_Personas.No_incluir_tesoreria], \r\n            T.Cliente_");
            builder.Append("interno AS [V_Personas.Cliente_interno], \r\n            T.Idioma_reportes AS [V_P");
            builder.Append("ersonas.Idioma_reportes], \r\n            T.Usuario AS [V_Personas.Usuario], \r\n   ");
            builder.Append("         T.Fk_operario AS [V_Personas.Fk_operario], \r\n            T.NombreOperar");
            builder.Append("io AS [V_Personas.NombreOperario], \r\n            T.IdOperario AS [V_Personas.IdO");
            builder.Append("perario], \r\n            T.Cuenta_contable_ventas AS [V_Personas.Cuenta_contable_");
            builder.Append("ventas], \r\n            T.Cuenta_contable_compras AS [V_Personas.Cuenta_contable_");
            builder.Append("compras], \r\n            T.Env_codigo AS [V_Personas.Env_codigo], \r\n            T");
            builder.Append(".Fis_codigo AS [V_Personas.Fis_codigo], \r\n            T.Codigo_bh_cliente AS [V_");
            builder.Append("Personas.Codigo_bh_cliente], \r\n            T.Entidad AS [V_Personas.Entidad], \r\n");
            builder.Append("            T.SSCC_propio_cliente AS [V_Personas.SSCC_propio_cliente], \r\n       ");
            builder.Append("     T.ventas_habitual_emcs AS [V_Personas.ventas_habitual_emcs], \r\n            ");
            builder.Append("T.Iva_criterio_caja AS [V_Personas.Iva_criterio_caja], \r\n            T.No_mostra");
            builder.Append("r_lotes AS [V_Personas.No_mostrar_lotes], \r\n            T.Ultimo_num_autofactura");
            builder.Append(" AS [V_Personas.Ultimo_num_autofactura], \r\n            T.Forma_pago_TPV AS [V_Pe");
            builder.Append("rsonas.Forma_pago_TPV], \r\n            T.Fk_cc_retencion_desp_imp AS [V_Personas.");
            builder.Append("Fk_cc_retencion_desp_imp], \r\n            T.Fk_iva_forzado AS [V_Personas.Fk_iva_");
            builder.Append("forzado], \r\n            T.Forzar_iva AS [V_Personas.Forzar_iva], \r\n            T");
            builder.Append(".Fk_pais AS [V_Personas.Fk_pais], \r\n            T.Fis_telefono AS [V_Personas.Fi");
            builder.Append("s_telefono], \r\n            T.GruposPersona AS [V_Personas.GruposPersona], \r\n    ");
            builder.Append("        T.NombresGruposPersona AS [V_Personas.NombresGruposPersona], \r\n         ");
            builder.Append("   T.Tipo_facturacion_compras AS [V_Personas.Tipo_facturacion_compras], \r\n      ");
            builder.Append("      T.Tipo_facturacion_compras_desc AS [V_Personas.Tipo_facturacion_compras_de");
            builder.Append("sc], \r\n            T.Arquitecto AS [V_Personas.Arquitecto], \r\n            T.Cons");
            builder.Append("tructor AS [V_Personas.Constructor], \r\n            T.Distribuidor AS [V_Personas");
            builder.Append(".Distribuidor], \r\n            T.Promotor AS [V_Personas.Promotor], \r\n           ");
            builder.Append(" T.Interiorista AS [V_Personas.Interiorista], \r\n            T.Clasificacion AS [");
            builder.Append("V_Personas.Clasificacion], \r\n            T.rpt_etiqueta_palet AS [V_Personas.rpt");
            builder.Append("_etiqueta_palet], \r\n            T.Serie_su_factura AS [V_Personas.Serie_su_factu");
            builder.Append("ra], \r\n            T.Ult_num_su_factura AS [V_Personas.Ult_num_su_factura], \r\n  ");
            builder.Append("          T.Tarifa_autoconsumo AS [V_Personas.Tarifa_autoconsumo], \r\n           ");
            builder.Append(" T.DescTipoPersona AS [V_Personas.DescTipoPersona], \r\n            T.Fk_tipo_pers");
            builder.Append("ona AS [V_Personas.Fk_tipo_persona], \r\n            T.Dias_periodicidad_pedidos A");
            builder.Append("S [V_Personas.Dias_periodicidad_pedidos], \r\n            T.Desc_pais AS [V_Person");
            builder.Append("as.Desc_pais], \r\n            T.Safata AS [V_Personas.Safata], \r\n            T.Fe");
            builder.Append("cha_cyc_ult_modif AS [V_Personas.Fecha_cyc_ult_modif], \r\n            T.Latitud A");
            builder.Append("S [V_Personas.Latitud], \r\n            T.Longitud AS [V_Personas.Longitud], \r\n   ");
            builder.Append("         T.Descuento_pp_prov AS [V_Personas.Descuento_pp_prov], \r\n            T.");
            builder.Append("Descuento_esp_prov AS [V_Personas.Descuento_esp_prov], \r\n            T.Mostrar_f");
            builder.Append("echa_cad_documentos AS [V_Personas.Mostrar_fecha_cad_documentos], \r\n            ");
            builder.Append("T.Nombre_rep_legal AS [V_Personas.Nombre_rep_legal], \r\n            T.Nif_rep_leg");
            builder.Append("al AS [V_Personas.Nif_rep_legal], \r\n            T.Ult_fecha_firma_LOPD AS [V_Per");
            builder.Append("sonas.Ult_fecha_firma_LOPD], \r\n            T.Dias_cierre_semanal AS [V_Personas.");
            builder.Append("Dias_cierre_semanal], \r\n            T.Dia_preferente_visita_comercial AS [V_Pers");
            builder.Append("onas.Dia_preferente_visita_comercial], \r\n            T.Hora_preferente_visita_co");
            builder.Append("mercial_1 AS [V_Personas.Hora_preferente_visita_comercial_1], \r\n            T.Ho");
            builder.Append("ra_preferente_visita_comercial_2 AS [V_Personas.Hora_preferente_visita_comercial");
            builder.Append("_2], \r\n            T.Ampliacion_horario_visita_comercial AS [V_Personas.Ampliaci");
            builder.Append("on_horario_visita_comercial], \r\n            T.Frecuencia_preferente_visita_comer");
            builder.Append("cial AS [V_Personas.Frecuencia_preferente_visita_comercial], \r\n            T.Com");
            builder.Append("entarios_visita_comercial AS [V_Personas.Comentarios_visita_comercial], \r\n      ");
            builder.Append("      T.Fk_empresa AS [V_Personas.Fk_empresa], \r\n            T.Mod_190_clave_per");
            builder.Append("cepcion AS [V_Personas.Mod_190_clave_percepcion], \r\n            T.Mod_190_subcla");
            builder.Append("ve_percepcion AS [V_Personas.Mod_190_subclave_percepcion], \r\n            T.Fk_gr");
            builder.Append("upo_comision_cliente AS [V_Personas.Fk_grupo_comision_cliente], \r\n            T.");
            builder.Append("Fk_grupo_comision_proveedor AS [V_Personas.Fk_grupo_comision_proveedor], \r\n     ");
            builder.Append("       T.No_confidencial AS [V_Personas.No_confidencial], \r\n            T.Dias_e");
            builder.Append("ntrega_ped_compra AS [V_Personas.Dias_entrega_ped_compra], \r\n            T.Fis_f");
            builder.Append("k_municipio AS [V_Personas.Fis_fk_municipio], \r\n            T.Apellido1_rep_lega");
            builder.Append("l AS [V_Personas.Apellido1_rep_legal], \r\n            T.Apellido2_rep_legal AS [V");
            builder.Append("_Personas.Apellido2_rep_legal], \r\n            T.Sexo_rep_legal AS [V_Personas.Se");
            builder.Append("xo_rep_legal], \r\n            T.Emcs_idioma AS [V_Personas.Emcs_idioma], \r\n      ");
            builder.Append("      T.Emcs_Tipo_emcs AS [V_Personas.Emcs_Tipo_emcs], \r\n            T.Emcs_tipo");
            builder.Append("_destino_interno AS [V_Personas.Emcs_tipo_destino_interno], \r\n            T.Emcs");
            builder.Append("_tipo_destino_intra AS [V_Personas.Emcs_tipo_destino_intra], \r\n            T.Cod");
            builder.Append("igo_plant_precios_cosecha AS [V_Personas.Codigo_plant_precios_cosecha], \r\n      ");
            builder.Append("      T.Dia_pago_prov1 AS [V_Personas.Dia_pago_prov1], \r\n            T.Dia_pago_");
            builder.Append("prov2 AS [V_Personas.Dia_pago_prov2], \r\n            T.Dia_pago_prov3 AS [V_Perso");
            builder.Append("nas.Dia_pago_prov3], \r\n            T.Generar_edi_hoja_carga AS [V_Personas.Gener");
            builder.Append("ar_edi_hoja_carga], \r\n            T.Codigo_ropo AS [V_Personas.Codigo_ropo], \r\n ");
            builder.Append("           T.Tipo_etiqueta_palet AS [V_Personas.Tipo_etiqueta_palet], \r\n        ");
            builder.Append("    T.Usuario_intranet AS [V_Personas.Usuario_intranet], \r\n            T.Fk_cont");
            builder.Append("acto_admin AS [V_Personas.Fk_contacto_admin], \r\n            T.Nombre_contacto_ad");
            builder.Append("min AS [V_Personas.Nombre_contacto_admin], \r\n            T.Desc_portes AS [V_Per");
            builder.Append("sonas.Desc_portes], \r\n            T.Elaborador AS [V_Personas.Elaborador], \r\n   ");
            builder.Append("         T.Envasador AS [V_Personas.Envasador], \r\n            T.Comercializador ");
            builder.Append("AS [V_Personas.Comercializador], \r\n            T.Fecha_modificacion_web AS [V_Pe");
            builder.Append("rsonas.Fecha_modificacion_web], \r\n            T.Registro_sanitario AS [V_Persona");
            builder.Append("s.Registro_sanitario], \r\n            T.Certificador AS [V_Personas.Certificador]");
            builder.Append(", \r\n            T.Entidad_certificadora AS [V_Personas.Entidad_certificadora], \r");
            builder.Append("\n            T.Info_relevante_produccion AS [V_Personas.Info_relevante_produccio");
            // Nombre_etiqueta_caja is the last source column that feeds the constructor. It
            // matches the last argument, T1.[V_Personas.Nombre_etiqueta_caja], which closes the
            // outer list just before "FROM (". To add a property at the end of the entity, make
            // two edits: a new argument after that one in the outer list, and a new AS item after
            // this one. Each needs its comma.
            builder.Append("n], \r\n            T.Nombre_etiqueta_caja AS [V_Personas.Nombre_etiqueta_caja], \r");
            // The source is the store entity set V_Personas in AgrocoopModelStoreContainer, read
            // under the alias T. There is no WHERE, join or grouping, so each row of that set
            // gives exactly one subquery row and, in turn, exactly one entity. An empty store set
            // gives an empty result, not an error. Values are copied column for column with no
            // conversion or computed expression in between.
            builder.Append("\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_Personas");
            // ") AS T1" closes the subquery and names it T1, the name each outer argument reads
            // from. The text ends here without a trailing newline or semicolon, and Entity SQL
            // needs neither to end a query. This is the last fragment, so anything appended after
            // it would fall outside the query.
            builder.Append(" AS T\r\n    ) AS T1");
            // ToString joins all the fragments into the final query text. The key
            // "Entities.V_Personas" is written as container name, dot, entity set name, and tells
            // whoever reads the pair which entity set this query defines. Like the type name
            // AgrocoopModel.V_Personas inside the constructor, it has to agree with the names in
            // the conceptual model for the view to be tied to the right set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Personas", builder.ToString());
        }
    }
}
