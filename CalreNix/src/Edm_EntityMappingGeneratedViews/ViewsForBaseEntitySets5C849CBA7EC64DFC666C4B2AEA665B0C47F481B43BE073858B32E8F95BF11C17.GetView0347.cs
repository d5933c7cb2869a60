/*
 * Builds the Entity SQL text of the mapping view for the store entity set
 * SolrelorModelStoreContainer.Personas and returns it paired with that set's name. The view reads
 * the conceptual set Entities.Personas. An inner SELECT renames each of its properties to an
 * alias, and an outer SELECT VALUE passes those aliases to the constructor of the store type
 * SolrelorModel.Store.Personas. The text is assembled by appending verbatim literals, in a fixed
 * order, to one local StringBuilder, and no state is kept between calls. The class derives from
 * EntityViewContainer in System.Data.Mapping, the Entity Framework base class for pre-generated
 * mapping views.
 */
using System.Collections.Generic;
using System.Data.Mapping;

namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// A class representing mapping views for Entity Data Model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        #region edm entity set SolrelorModelStoreContainer.Personas mapping view
        
        /// <summary>
        /// Takes no input and reads no fields, so the pair comes entirely from the literals below
        /// and every call returns an equal key and equal query text. The key is the entity set this
        /// view belongs to, and the value is the complete view. The two only make sense together,
        /// because the query constructs rows of that set's element type.
        /// </summary>
        private KeyValuePair<string,string> GetView347()
        {
            // The number is only an initial buffer size in characters. If the joined text is
            // longer, StringBuilder grows its buffer and the result is unchanged. If it is
            // shorter, the spare room is simply left empty. Changing this value after editing the
            // query affects allocation only, never the view text. Keeping it at or above the final
            // length avoids regrowth while appending.
            var viewBuilder = new System.Text.StringBuilder(25384);
            // The query is split into fixed-width literal chunks that often break in the middle of
            // an identifier, for example "[SolrelorModel.Store.Person" followed by "as]". Only the
            // joined text has meaning. Chunks must stay in this order and must not be trimmed, and
            // no separators may be added between them.
            viewBuilder.Append(@"
    SELECT VALUE -- Constructing Personas
        [SolrelorModel.Store.Person");
            // The chunk before this one contains an Entity SQL line comment, "-- Constructing
            // Personas", followed by a line break inside the verbatim literal. Such a comment runs
            // to the end of its line, so that break is what keeps the type name and the rest of
            // the query live. Putting the comment and the type name on one line would comment out
            // everything after it. This chunk finishes the type name and opens the constructor's
            // argument list.
            viewBuilder.Append(@"as](T1.Personas_Codigo, T1.[Personas.Razon_social], T1.[Personas.Persona_juridic");
            // Arguments come in two spellings. An alias with only underscores, such as
            // T1.Personas_Socio, is a plain identifier. An alias that contains a dot, such as
            // T1.[Personas.Razon_social], must stay in brackets, because an unbracketed dot is
            // read as member access and would ask for a property Razon_social of a member Personas
            // of T1. Each spelling must match, character for character, the alias given in the
            // inner SELECT.
            viewBuilder.Append(@"a], T1.Personas_Socio, T1.Personas_Cliente, T1.Personas_Proveedor, T1.Personas_T");
            viewBuilder.Append(@"ransportista, T1.Personas_Representante, T1.[Personas.Cliente_seccion_credito], ");
            // Entity SQL matches the arguments of a type constructor to the type's properties by
            // position, not by name. The Personas prefix in each alias only serves this query;
            // what binds T1.Personas_Nombre to a property is its place in this list. Swapping two
            // arguments of the same type would still give a valid query, but each value would be
            // stored in the other property. A new column therefore has to go at the position its
            // property holds in the store type.
            viewBuilder.Append(@"T1.Personas_Nombre, T1.Personas_Apellido1, T1.Personas_Apellido2, T1.[Personas.T");
            viewBuilder.Append(@"ipo_identificacion], T1.Personas_Identificacion, T1.[Personas.Fecha_alta], T1.[P");
            viewBuilder.Append(@"ersonas.Fecha_modificacion], T1.[Personas.Fecha_baja], T1.[Personas.Fecha_nacimi");
            viewBuilder.Append(@"ento], T1.[Personas.Estado_codigo], T1.[Personas.Estado_descripcion], T1.[Person");
            // Brackets also break across chunks: "[Personas.Sexo_codi" here is closed by "go]" at
            // the start of the next literal. Editing one half of such a split name without the
            // other leaves either an unterminated escaped identifier or an alias that no longer
            // matches any column of T1.
            viewBuilder.Append(@"as.Estado_civil_codigo], T1.[Personas.Estado_civil_desc], T1.[Personas.Sexo_codi");
            viewBuilder.Append(@"go], T1.Personas_Hijos, T1.[Personas.Telefono_particular], T1.[Personas.Telefono");
            viewBuilder.Append(@"_trabajo], T1.Personas_Movil, T1.Personas_Fax, T1.Personas_Email1, T1.Personas_E");
            viewBuilder.Append(@"mail2, T1.Personas_Web, T1.[Personas.Cuenta_twitter], T1.[Personas.Cuenta_facebo");
            viewBuilder.Append(@"ok], T1.[Personas.Grupo_iva_emitido], T1.[Personas.Grupo_iva_recibido], T1.Perso");
            viewBuilder.Append(@"nas_Notas, T1.[Personas.Cuenta_predeterminada], T1.Personas_Bloqueo, T1.[Persona");
            viewBuilder.Append(@"s.Codigo_barras], T1.[Personas.Op_agricultura_eco], T1.Personas_Divisa, T1.[Pers");
            viewBuilder.Append(@"onas.Cuenta_contable_cliente], T1.[Personas.Cuenta_contable_proveedor], T1.[Pers");
            viewBuilder.Append(@"onas.Tarifa_habitual], T1.Personas_Tags, T1.[Personas.Fk_grupo_cont_ingresos], T");
            viewBuilder.Append(@"1.[Personas.Fk_grupo_cont_gastos], T1.[Personas.Fk_forma_pago_cliente], T1.[Pers");
            viewBuilder.Append(@"onas.Fk_forma_pago_proveedor], T1.[Personas.Nuestro_cod_proveedor], T1.[Personas");
            // The boundary here falls right at the dot inside a bracketed alias, so the next
            // literal begins with ".Nuestro_cod_cliente]". Inside brackets that dot is part of the
            // name. Searching the source for a whole alias will miss names split like this one.
            viewBuilder.Append(@".Nuestro_cod_cliente], T1.[Personas.Fk_idioma], T1.[Personas.Fk_incoterm], T1.[P");
            viewBuilder.Append(@"ersonas.Fk_representante1], T1.[Personas.Fk_representante2], T1.[Personas.Descue");
            viewBuilder.Append(@"nto_pp], T1.[Personas.Descuento_esp], T1.[Personas.Regimen_ss_codigo], T1.[Perso");
            viewBuilder.Append(@"nas.Regimen_ss], T1.[Personas.Tipo_facturacion], T1.[Personas.Tipo_facturacion_d");
            viewBuilder.Append(@"esc], T1.[Personas.Fk_transportista_habitual], T1.[Personas.Fk_portes], T1.[Pers");
            viewBuilder.Append(@"onas.Fk_grupo_dto_cliente], T1.[Personas.Fk_grupo_dto_proveedor], T1.[Personas.F");
            viewBuilder.Append(@"k_grupo_persona], T1.[Personas.Dia_pago1], T1.[Personas.Codigo_externo], T1.[Per");
            // This chunk ends inside a bracketed name, and the next one starts with the closing
            // "]" and the comma. The separator between arguments therefore travels with the
            // following literal. Removing a column means editing both neighbouring chunks, not
            // just dropping one Append call.
            viewBuilder.Append(@"sonas.Dia_pago2], T1.[Personas.Dia_pago3], T1.[Personas.Codigo_socio_colaborador");
            viewBuilder.Append(@"], T1.[Personas.Fk_serie_liquidacion], T1.[Personas.Contador_facturas_liq], T1.[");
            viewBuilder.Append(@"Personas.Fk_cargo_habitual], T1.[Personas.Porcentaje_IRPF], T1.[Personas.Aplicac");
            viewBuilder.Append(@"ion_IRPF], T1.[Personas.Admite_factura_electronica], T1.[Personas.Correo_electro");
            viewBuilder.Append(@"nico_facturas], T1.[Personas.Ruta_transporte], T1.[Personas.Tarifa_tpv], T1.[Per");
            viewBuilder.Append(@"sonas.Fk_c_contable_cliente_tpv], T1.[Personas.Codigo_cliente_alralia], T1.[Perso");
            viewBuilder.Append(@"nas.Fk_banco_habitual_cliente], T1.[Personas.Fk_banco_habitual_proveedor], T1.[P");
            viewBuilder.Append(@"ersonas.Num_carnet_aplicador], T1.[Personas.Estado_tpv], T1.[Personas.Codigo_aut");
            viewBuilder.Append(@"orizacion_eco], T1.[Personas.Codigo_autorizacion_ria], T1.[Personas.Id_agencia_a");
            viewBuilder.Append(@"ceite], T1.[Personas.Albaran_valorado], T1.[Personas.Codigo_mandato], T1.[Person");
            viewBuilder.Append(@"as.Fecha_mandato], T1.[Personas.Fk_serie_fac_venta], T1.[Personas.Fk_serie_pres_");
            viewBuilder.Append(@"venta], T1.[Personas.Fk_serie_ped_venta], T1.[Personas.Fk_serie_alb_venta], T1.[");
            viewBuilder.Append(@"Personas.Fk_serie_ped_compra], T1.[Personas.Fk_serie_alb_compra], T1.[Personas.F");
            viewBuilder.Append(@"k_serie_fac_compra], T1.[Personas.Fk_serie_hoja_carga], T1.[Personas.Riesgo_conc");
            viewBuilder.Append(@"edido], T1.[Personas.Permiso_access_olives], T1.[Personas.Usar_serie_habitual_fa");
            viewBuilder.Append(@"ctura_aut], T1.[Personas.Codigo_cyc], T1.[Personas.Fk_tipo_cyc], T1.[Personas.Pe");
            viewBuilder.Append(@"d_compra_valorado], T1.[Personas.Ped_venta_valorado], T1.[Personas.Tarifa_habitu");
            viewBuilder.Append(@"al_compras], T1.[Personas.Tipo_impresion_documentos], T1.Personas_Vat, T1.[Perso");
            viewBuilder.Append(@"nas.Fk_cc_efectos_pendientes_cliente], T1.[Personas.Fk_cc_efectos_pendientes_pro");
            viewBuilder.Append(@"veedor], T1.[Personas.Codigo_secundario], T1.[Personas.Es_acreedor], T1.[Persona");
            // The name Mostrar_añada_documentos contains a non-ASCII letter. Chunk widths are
            // counted in characters and the literal is held as UTF-16 text, so the query stays
            // correct only while the source file keeps that character intact through saving and
            // compiling.
            viewBuilder.Append(@"s.Mostrar_añada_documentos], T1.[Personas.Mostrar_grado_documentos], T1.[Persona");
            viewBuilder.Append(@"s.Dias_entrega], T1.Personas_Tercero, T1.[Personas.Id_regepa], T1.[Personas.Dni_");
            viewBuilder.Append(@"propietario_carnet_aplicador], T1.[Personas.Fecha_caducidad_carnet_aplicador], T");
            viewBuilder.Append(@"1.[Personas.Mostrar_dir_fiscal_facturas], T1.[Personas.No_mostrar_vencimientos],");
            // The previous chunk ends on a comma and this one opens with a space. Between two list
            // items the space is optional, so losing it here would be harmless. The same kind of
            // edge whitespace is required elsewhere, for example right after the subquery's SELECT
            // keyword, so whitespace at chunk edges is never trimmed anywhere.
            viewBuilder.Append(@" T1.[Personas.Cliente_generico_tpv], T1.[Personas.Numeracion_SSCC_externa], T1.[");
            viewBuilder.Append(@"Personas.No_incluir_tesoreria], T1.[Personas.Cliente_interno], T1.[Personas.Idio");
            viewBuilder.Append(@"ma_reportes], T1.Personas_Usuario, T1.[Personas.Fk_operario], T1.[Personas.Info_");
            viewBuilder.Append(@"relevante_produccion], T1.[Personas.Cuenta_contable_ventas], T1.[Personas.Cuenta");
            viewBuilder.Append(@"_contable_compras], T1.[Personas.Fk_pais], T1.Personas_Entidad, T1.[Personas.SSC");
            viewBuilder.Append(@"C_Propio_Cliente], T1.[Personas.ventas_habitual_emcs], T1.[Personas.Iva_criterio");
            viewBuilder.Append(@"_caja], T1.[Personas.Forzar_iva], T1.[Personas.Fk_iva_forzado], T1.[Personas.Fk_");
            viewBuilder.Append(@"cc_retencion_desp_imp], T1.[Personas.No_mostrar_lotes], T1.[Personas.Forma_pago_");
            viewBuilder.Append(@"TPV], T1.[Personas.Ultimo_num_autofactura], T1.[Personas.Tipo_facturacion_compra");
            viewBuilder.Append(@"s], T1.[Personas.Tipo_facturacion_compras_desc], T1.Personas_Arquitecto, T1.Pers");
            viewBuilder.Append(@"onas_Constructor, T1.Personas_Distribuidor, T1.Personas_Promotor, T1.Personas_In");
            viewBuilder.Append(@"teriorista, T1.[Personas.rpt_etiqueta_palet], T1.[Personas.Serie_su_factura], T1");
            viewBuilder.Append(@".[Personas.Ult_num_su_factura], T1.[Personas.Tarifa_autoconsumo], T1.Personas_Va");
            viewBuilder.Append(@"loracion, T1.Personas_Interes, T1.[Personas.Fk_tipo_persona], T1.[Personas.Dias_");
            viewBuilder.Append(@"periodicidad_pedidos], T1.Personas_Safata, T1.[Personas.Ultima_etiqueta_safata],");
            viewBuilder.Append(@" T1.[Personas.Fecha_cyc_ult_modif], T1.[Personas.Descuento_pp_prov], T1.[Persona");
            viewBuilder.Append(@"s.Descuento_esp_prov], T1.[Personas.Firma_digital_tpv], T1.[Personas.Firma_digit");
            viewBuilder.Append(@"al_tpv_alb], T1.[Personas.Mostrar_fecha_cad_documentos], T1.[Personas.Nif_rep_le");
            viewBuilder.Append(@"gal], T1.[Personas.Nombre_rep_legal], T1.[Personas.Ult_fecha_firma_LOPD], T1.[Pe");
            viewBuilder.Append(@"rsonas.Portal_DefRepresentante], T1.[Personas.Portal_DefEmpresa], T1.[Personas.P");
            viewBuilder.Append(@"ortal_DefCliente], T1.[Personas.Portal_DefBBDD], T1.[Personas.Portal_DefBBDD_Aux");
            // The leading "]" closes [Personas.Portal_DefBBDD_Aux] from the previous chunk, and
            // right after it comes the plain alias Personas_MailJetID. Throughout the list,
            // whether an alias is plain or bracketed depends only on whether its name contains a
            // dot, as set by the matching AS clause in the inner SELECT.
            viewBuilder.Append(@"], T1.Personas_MailJetID, T1.[Personas.Dias_cierre_semanal], T1.[Personas.Dia_pr");
            viewBuilder.Append(@"eferente_visita_comercial], T1.[Personas.Hora_preferente_visita_comercial_1], T1");
            viewBuilder.Append(@".[Personas.Hora_preferente_visita_comercial_2], T1.[Personas.Ampliacion_horario_");
            viewBuilder.Append(@"visita_comercial], T1.[Personas.Frecuencia_preferente_visita_comercial], T1.[Per");
            viewBuilder.Append(@"sonas.Comentarios_visita_comercial], T1.[Personas.Dia_preferente_preventa_telf],");
            viewBuilder.Append(@" T1.[Personas.Hora_preferente_preventa_telf_1], T1.[Personas.Hora_preferente_pre");
            viewBuilder.Append(@"venta_telf_2], T1.[Personas.Ampliacion_horario_preventa_telf], T1.[Personas.Frec");
            viewBuilder.Append(@"uencia_preferente_preventa_telf], T1.[Personas.Comentarios_preventa_telf], T1.[P");
            viewBuilder.Append(@"ersonas.Representante_master], T1.[Personas.Mail_port], T1.[Personas.Mail_host],");
            viewBuilder.Append(@" T1.[Personas.Mail_username], T1.[Personas.Mail_password], T1.[Personas.Mail_ser");
            viewBuilder.Append(@"vidor_conexion_segura], T1.[Personas.Mails_envio_prepedidos_online], T1.Personas");
            viewBuilder.Append(@"_CodigoNewsletter, T1.[Personas.Notas_internas], T1.[Personas.Fk_codigo_transpor");
            viewBuilder.Append(@"tista_agrupado], T1.[Personas.Precio_liquidacion_transportista], T1.[Personas.Fk");
            viewBuilder.Append(@"_empresa], T1.[Personas.Mod_190_clave_percepcion], T1.[Personas.Mod_190_subclave");
            viewBuilder.Append(@"_percepcion], T1.[Personas.Fk_grupo_comision_cliente], T1.[Personas.Fk_grupo_com");
            viewBuilder.Append(@"ision_proveedor], T1.[Personas.Auto_gen_ped_venta_si_ped_compra], T1.[Personas.N");
            // In T1.[Personas.Fk_do] the dot outside the brackets is member access on T1, and the
            // dot inside is part of the column's name. This chunk ends on "T1." and the next
            // begins with "[". Joined, they form one member access that must not gain a space or a
            // separator.
            viewBuilder.Append(@"o_confidencial], T1.[Personas.Dias_entrega_ped_compra], T1.[Personas.Fk_do], T1.");
            viewBuilder.Append(@"[Personas.Expedientes_auditor], T1.[Personas.Expedientes_auditor_master], T1.[Pe");
            viewBuilder.Append(@"rsonas.Transporte_nuestro], T1.[Personas.Codigo_plant_precios_cosecha], T1.[Pers");
            viewBuilder.Append(@"onas.Apellido1_rep_legal], T1.[Personas.Apellido2_rep_legal], T1.[Personas.Sexo_");
            viewBuilder.Append(@"rep_legal], T1.[Personas.Fk_codigo_cooperativa], T1.[Personas.Fk_codigo_socio], ");
            viewBuilder.Append(@"T1.[Personas.Fk_codigo_transportista], T1.[Personas.Newsletter_wc], T1.[Personas");
            viewBuilder.Append(@".No_efectuar_liq_inmediata], T1.[Personas.Fk_forma_pago_liq_inmediata], T1.[Pers");
            viewBuilder.Append(@"onas.Emcs_idioma], T1.[Personas.Emcs_Tipo_emcs], T1.[Personas.Emcs_tipo_destino_");
            viewBuilder.Append(@"interno], T1.[Personas.Emcs_tipo_destino_intra], T1.[Personas.Dia_pago_prov1], T");
            viewBuilder.Append(@"1.[Personas.Dia_pago_prov2], T1.[Personas.Dia_pago_prov3], T1.[Personas.Punto_op");
            viewBuilder.Append(@"eracional], T1.[Personas.Fk_Centro], T1.[Personas.Generar_edi_hoja_carga], T1.[P");
            viewBuilder.Append(@"ersonas.Codigo_ropo], T1.[Personas.Tipo_etiqueta_palet], T1.[Personas.Usuario_in");
            viewBuilder.Append(@"tranet], T1.[Personas.Fk_contacto_admin], T1.[Personas.Usuario_web], T1.Personas");
            viewBuilder.Append(@"_Elaborador, T1.Personas_Envasador, T1.Personas_Comercializador, T1.[Personas.Fe");
            viewBuilder.Append(@"cha_modificacion_web], T1.[Personas.Registro_sanitario], T1.Personas_Certificado");
            viewBuilder.Append(@"r, T1.[Personas.Entidad_certificadora], T1.[Personas.Codigos_ean], T1.[Personas.");
            viewBuilder.Append(@"Enviar_edi_hoja_carga], T1.[Personas.Transformar_lote_edi], T1.[Personas.Nombre_");
            // The last chunk of the outer list closes the constructor call with ")" and opens the
            // derived table that supplies T1. The name T1 is bound only by the closing ") AS T1"
            // at the very end of the text. The outer list can still refer to it, because Entity
            // SQL resolves the FROM clause before the SELECT list.
            viewBuilder.Append(@"etiqueta_caja], T1.[Personas.Nombre_etiqueta_palet])
    FROM (
        SELECT");
            // This chunk starts with a space and a line break that come after the "SELECT" ending
            // the previous literal. That whitespace separates the keyword from T.Codigo; trimmed,
            // the two would merge into the single identifier SELECTT.Codigo and the subquery would
            // not parse. From here on, each item reads a property of the source row T and renames
            // it. For example, T.Codigo becomes Personas_Codigo, the first argument of the
            // constructor above.
            viewBuilder.Append(@" 
            T.Codigo AS Personas_Codigo, 
            T.Razon_social AS [Per");
            // One column traced through: the property Razon_social is read as T.Razon_social,
            // renamed here to [Personas.Razon_social], and consumed above as
            // T1.[Personas.Razon_social], the second constructor argument. Renaming the alias on
            // only one side leaves the outer reference unresolved. Changing the T. side instead
            // reads a different property of Entities.Personas.
            viewBuilder.Append(@"sonas.Razon_social], 
            T.Persona_juridica AS [Personas.Persona_jurid");
            // Socio is renamed to the plain identifier Personas_Socio, so it has no brackets here
            // or above. The alias form is chosen per column and must be the same in both places.
            // The bracketed form [Personas_Socio] would name the same identifier, but
            // [Personas.Socio] would be a different one.
            viewBuilder.Append(@"ica], 
            T.Socio AS Personas_Socio, 
            T.Cliente AS Person");
            viewBuilder.Append(@"as_Cliente, 
            T.Proveedor AS Personas_Proveedor, 
            T.Tra");
            viewBuilder.Append(@"nsportista AS Personas_Transportista, 
            T.Representante AS Personas_");
            viewBuilder.Append(@"Representante, 
            T.Cliente_seccion_credito AS [Personas.Cliente_secc");
            viewBuilder.Append(@"ion_credito], 
            T.Nombre AS Personas_Nombre, 
            T.Apellid");
            viewBuilder.Append(@"o1 AS Personas_Apellido1, 
            T.Apellido2 AS Personas_Apellido2, 
   ");
            viewBuilder.Append(@"         T.Tipo_identificacion AS [Personas.Tipo_identificacion], 
            ");
            viewBuilder.Append(@"T.Identificacion AS Personas_Identificacion, 
            T.Fecha_alta AS [Pers");
            viewBuilder.Append(@"onas.Fecha_alta], 
            T.Fecha_modificacion AS [Personas.Fecha_modifica");
            viewBuilder.Append(@"cion], 
            T.Fecha_baja AS [Personas.Fecha_baja], 
            T.Fech");
            viewBuilder.Append(@"a_nacimiento AS [Personas.Fecha_nacimiento], 
            T.Estado_codigo AS [P");
            viewBuilder.Append(@"ersonas.Estado_codigo], 
            T.Estado_descripcion AS [Personas.Estado_d");
            viewBuilder.Append(@"escripcion], 
            T.Estado_civil_codigo AS [Personas.Estado_civil_codig");
            viewBuilder.Append(@"o], 
            T.Estado_civil_desc AS [Personas.Estado_civil_desc], 
       ");
            viewBuilder.Append(@"     T.Sexo_codigo AS [Personas.Sexo_codigo], 
            T.Hijos AS Personas_");
            viewBuilder.Append(@"Hijos, 
            T.Telefono_particular AS [Personas.Telefono_particular], 
");
            viewBuilder.Append(@"            T.Telefono_trabajo AS [Personas.Telefono_trabajo], 
            T.M");
            viewBuilder.Append(@"ovil AS Personas_Movil, 
            T.Fax AS Personas_Fax, 
            T.Ema");
            viewBuilder.Append(@"il1 AS Personas_Email1, 
            T.Email2 AS Personas_Email2, 
           ");
            viewBuilder.Append(@" T.Web AS Personas_Web, 
            T.Cuenta_twitter AS [Personas.Cuenta_twitt");
            viewBuilder.Append(@"er], 
            T.Cuenta_facebook AS [Personas.Cuenta_facebook], 
          ");
            viewBuilder.Append(@"  T.Grupo_iva_emitido AS [Personas.Grupo_iva_emitido], 
            T.Grupo_iva");
            viewBuilder.Append(@"_recibido AS [Personas.Grupo_iva_recibido], 
            T.Notas AS Personas_No");
            viewBuilder.Append(@"tas, 
            T.Cuenta_predeterminada AS [Personas.Cuenta_predeterminada], ");
            viewBuilder.Append(@"
            T.Bloqueo AS Personas_Bloqueo, 
            T.Codigo_barras AS [P");
            viewBuilder.Append(@"ersonas.Codigo_barras], 
            T.Op_agricultura_eco AS [Personas.Op_agric");
            viewBuilder.Append(@"ultura_eco], 
            T.Divisa AS Personas_Divisa, 
            T.Cuenta_c");
            viewBuilder.Append(@"ontable_cliente AS [Personas.Cuenta_contable_cliente], 
            T.Cuenta_co");
            viewBuilder.Append(@"ntable_proveedor AS [Personas.Cuenta_contable_proveedor], 
            T.Tarifa");
            viewBuilder.Append(@"_habitual AS [Personas.Tarifa_habitual], 
            T.Tags AS Personas_Tags, ");
            viewBuilder.Append(@"
            T.Fk_grupo_cont_ingresos AS [Personas.Fk_grupo_cont_ingresos], 
 ");
            viewBuilder.Append(@"           T.Fk_grupo_cont_gastos AS [Personas.Fk_grupo_cont_gastos], 
        ");
            viewBuilder.Append(@"    T.Fk_forma_pago_cliente AS [Personas.Fk_forma_pago_cliente], 
            T");
            viewBuilder.Append(@".Fk_forma_pago_proveedor AS [Personas.Fk_forma_pago_proveedor], 
            T.");
            viewBuilder.Append(@"Nuestro_cod_proveedor AS [Personas.Nuestro_cod_proveedor], 
            T.Nuest");
            viewBuilder.Append(@"ro_cod_cliente AS [Personas.Nuestro_cod_cliente], 
            T.Fk_idioma AS [");
            viewBuilder.Append(@"Personas.Fk_idioma], 
            T.Fk_incoterm AS [Personas.Fk_incoterm], 
  ");
            viewBuilder.Append(@"          T.Fk_representante1 AS [Personas.Fk_representante1], 
            T.F");
            viewBuilder.Append(@"k_representante2 AS [Personas.Fk_representante2], 
            T.Descuento_pp A");
            viewBuilder.Append(@"S [Personas.Descuento_pp], 
            T.Descuento_esp AS [Personas.Descuento_");
            viewBuilder.Append(@"esp], 
            T.Regimen_ss_codigo AS [Personas.Regimen_ss_codigo], 
     ");
            viewBuilder.Append(@"       T.Regimen_ss AS [Personas.Regimen_ss], 
            T.Tipo_facturacion A");
            viewBuilder.Append(@"S [Personas.Tipo_facturacion], 
            T.Tipo_facturacion_desc AS [Persona");
            viewBuilder.Append(@"s.Tipo_facturacion_desc], 
            T.Fk_transportista_habitual AS [Personas");
            viewBuilder.Append(@".Fk_transportista_habitual], 
            T.Fk_portes AS [Personas.Fk_portes], ");
            // Only the order of the outer argument list binds values to the store type's
            // properties. Columns of this subquery are looked up by alias, so reordering items
            // here alone changes nothing in the constructed rows. Renaming an alias here, however,
            // requires the same change above.
            viewBuilder.Append(@"
            T.Fk_grupo_dto_cliente AS [Personas.Fk_grupo_dto_cliente], 
     ");
            viewBuilder.Append(@"       T.Fk_grupo_dto_proveedor AS [Personas.Fk_grupo_dto_proveedor], 
        ");
            viewBuilder.Append(@"    T.Fk_grupo_persona AS [Personas.Fk_grupo_persona], 
            T.Dia_pago1");
            viewBuilder.Append(@" AS [Personas.Dia_pago1], 
            T.Codigo_externo AS [Personas.Codigo_ext");
            viewBuilder.Append(@"erno], 
            T.Dia_pago2 AS [Personas.Dia_pago2], 
            T.Dia_pa");
            viewBuilder.Append(@"go3 AS [Personas.Dia_pago3], 
            T.Codigo_socio_colaborador AS [Person");
            viewBuilder.Append(@"as.Codigo_socio_colaborador], 
            T.Fk_serie_liquidacion AS [Personas.");
            viewBuilder.Append(@"Fk_serie_liquidacion], 
            T.Contador_facturas_liq AS [Personas.Contad");
            viewBuilder.Append(@"or_facturas_liq], 
            T.Fk_cargo_habitual AS [Personas.Fk_cargo_habitu");
            viewBuilder.Append(@"al], 
            T.Porcentaje_IRPF AS [Personas.Porcentaje_IRPF], 
          ");
            viewBuilder.Append(@"  T.Aplicacion_IRPF AS [Personas.Aplicacion_IRPF], 
            T.Admite_factur");
            viewBuilder.Append(@"a_electronica AS [Personas.Admite_factura_electronica], 
            T.Correo_e");
            viewBuilder.Append(@"lectronico_facturas AS [Personas.Correo_electronico_facturas], 
            T.R");
            viewBuilder.Append(@"uta_transporte AS [Personas.Ruta_transporte], 
            T.Tarifa_tpv AS [Per");
            viewBuilder.Append(@"sonas.Tarifa_tpv], 
            T.Fk_c_contable_cliente_tpv AS [Personas.Fk_c_c");
            viewBuilder.Append(@"ontable_cliente_tpv], 
            T.Codigo_cliente_alralia AS [Personas.Codigo_");
            viewBuilder.Append(@"cliente_alralia], 
            T.Fk_banco_habitual_cliente AS [Personas.Fk_banco");
            viewBuilder.Append(@"_habitual_cliente], 
            T.Fk_banco_habitual_proveedor AS [Personas.Fk_");
            viewBuilder.Append(@"banco_habitual_proveedor], 
            T.Num_carnet_aplicador AS [Personas.Num");
            viewBuilder.Append(@"_carnet_aplicador], 
            T.Estado_tpv AS [Personas.Estado_tpv], 
     ");
            viewBuilder.Append(@"       T.Codigo_autorizacion_eco AS [Personas.Codigo_autorizacion_eco], 
      ");
            viewBuilder.Append(@"      T.Codigo_autorizacion_ria AS [Personas.Codigo_autorizacion_ria], 
       ");
            viewBuilder.Append(@"     T.Id_agencia_aceite AS [Personas.Id_agencia_aceite], 
            T.Albara");
            viewBuilder.Append(@"n_valorado AS [Personas.Albaran_valorado], 
            T.Codigo_mandato AS [Pe");
            viewBuilder.Append(@"rsonas.Codigo_mandato], 
            T.Fecha_mandato AS [Personas.Fecha_mandato");
            viewBuilder.Append(@"], 
            T.Fk_serie_fac_venta AS [Personas.Fk_serie_fac_venta], 
      ");
            viewBuilder.Append(@"      T.Fk_serie_pres_venta AS [Personas.Fk_serie_pres_venta], 
            T.F");
            viewBuilder.Append(@"k_serie_ped_venta AS [Personas.Fk_serie_ped_venta], 
            T.Fk_serie_alb");
            viewBuilder.Append(@"_venta AS [Personas.Fk_serie_alb_venta], 
            T.Fk_serie_ped_compra AS ");
            viewBuilder.Append(@"[Personas.Fk_serie_ped_compra], 
            T.Fk_serie_alb_compra AS [Personas");
            viewBuilder.Append(@".Fk_serie_alb_compra], 
            T.Fk_serie_fac_compra AS [Personas.Fk_serie");
            viewBuilder.Append(@"_fac_compra], 
            T.Fk_serie_hoja_carga AS [Personas.Fk_serie_hoja_car");
            viewBuilder.Append(@"ga], 
            T.Riesgo_concedido AS [Personas.Riesgo_concedido], 
        ");
            viewBuilder.Append(@"    T.Permiso_access_olives AS [Personas.Permiso_access_olives], 
            T");
            viewBuilder.Append(@".Usar_serie_habitual_factura_aut AS [Personas.Usar_serie_habitual_factura_aut], ");
            viewBuilder.Append(@"
            T.Codigo_cyc AS [Personas.Codigo_cyc], 
            T.Fk_tipo_cyc");
            viewBuilder.Append(@" AS [Personas.Fk_tipo_cyc], 
            T.Ped_compra_valorado AS [Personas.Ped");
            viewBuilder.Append(@"_compra_valorado], 
            T.Ped_venta_valorado AS [Personas.Ped_venta_val");
            viewBuilder.Append(@"orado], 
            T.Tarifa_habitual_compras AS [Personas.Tarifa_habitual_com");
            viewBuilder.Append(@"pras], 
            T.Tipo_impresion_documentos AS [Personas.Tipo_impresion_doc");
            viewBuilder.Append(@"umentos], 
            T.Vat AS Personas_Vat, 
            T.Fk_cc_efectos_pen");
            viewBuilder.Append(@"dientes_cliente AS [Personas.Fk_cc_efectos_pendientes_cliente], 
            T.");
            viewBuilder.Append(@"Fk_cc_efectos_pendientes_proveedor AS [Personas.Fk_cc_efectos_pendientes_proveed");
            viewBuilder.Append(@"or], 
            T.Codigo_secundario AS [Personas.Codigo_secundario], 
      ");
            // Unlike its neighbours, the source property Mostrar_añada_documentos is written in
            // brackets. That makes it an escaped identifier, matched exactly as written whatever
            // characters it contains. The alias on the right uses the usual dotted bracketed form.
            viewBuilder.Append(@"      T.Es_acreedor AS [Personas.Es_acreedor], 
            T.[Mostrar_añada_do");
            viewBuilder.Append(@"cumentos] AS [Personas.Mostrar_añada_documentos], 
            T.Mostrar_grado_");
            viewBuilder.Append(@"documentos AS [Personas.Mostrar_grado_documentos], 
            T.Dias_entrega ");
            viewBuilder.Append(@"AS [Personas.Dias_entrega], 
            T.Tercero AS Personas_Tercero, 
     ");
            viewBuilder.Append(@"       T.Id_regepa AS [Personas.Id_regepa], 
            T.Dni_propietario_carn");
            viewBuilder.Append(@"et_aplicador AS [Personas.Dni_propietario_carnet_aplicador], 
            T.Fec");
            viewBuilder.Append(@"ha_caducidad_carnet_aplicador AS [Personas.Fecha_caducidad_carnet_aplicador], 
");
            viewBuilder.Append(@"            T.Mostrar_dir_fiscal_facturas AS [Personas.Mostrar_dir_fiscal_factur");
            viewBuilder.Append(@"as], 
            T.No_mostrar_vencimientos AS [Personas.No_mostrar_vencimiento");
            viewBuilder.Append(@"s], 
            T.Cliente_generico_tpv AS [Personas.Cliente_generico_tpv], 
 ");
            viewBuilder.Append(@"           T.Numeracion_SSCC_externa AS [Personas.Numeracion_SSCC_externa], 
  ");
            viewBuilder.Append(@"          T.No_incluir_tesoreria AS [Personas.No_incluir_tesoreria], 
         ");
            viewBuilder.Append(@"   T.Cliente_interno AS [Personas.Cliente_interno], 
            T.Idioma_repor");
            viewBuilder.Append(@"tes AS [Personas.Idioma_reportes], 
            T.Usuario AS Personas_Usuario, ");
            viewBuilder.Append(@"
            T.Fk_operario AS [Personas.Fk_operario], 
            T.Info_rele");
            viewBuilder.Append(@"vante_produccion AS [Personas.Info_relevante_produccion], 
            T.Cuenta");
            viewBuilder.Append(@"_contable_ventas AS [Personas.Cuenta_contable_ventas], 
            T.Cuenta_co");
            viewBuilder.Append(@"ntable_compras AS [Personas.Cuenta_contable_compras], 
            T.Fk_pais AS");
            viewBuilder.Append(@" [Personas.Fk_pais], 
            T.Entidad AS Personas_Entidad, 
            ");
            viewBuilder.Append(@"T.SSCC_Propio_Cliente AS [Personas.SSCC_Propio_Cliente], 
            T.ventas_");
            viewBuilder.Append(@"habitual_emcs AS [Personas.ventas_habitual_emcs], 
            T.Iva_criterio_c");
            viewBuilder.Append(@"aja AS [Personas.Iva_criterio_caja], 
            T.Forzar_iva AS [Personas.For");
            viewBuilder.Append(@"zar_iva], 
            T.Fk_iva_forzado AS [Personas.Fk_iva_forzado], 
       ");
            viewBuilder.Append(@"     T.Fk_cc_retencion_desp_imp AS [Personas.Fk_cc_retencion_desp_imp], 
      ");
            viewBuilder.Append(@"      T.No_mostrar_lotes AS [Personas.No_mostrar_lotes], 
            T.Forma_p");
            viewBuilder.Append(@"ago_TPV AS [Personas.Forma_pago_TPV], 
            T.Ultimo_num_autofactura AS ");
            viewBuilder.Append(@"[Personas.Ultimo_num_autofactura], 
            T.Tipo_facturacion_compras AS [");
            viewBuilder.Append(@"Personas.Tipo_facturacion_compras], 
            T.Tipo_facturacion_compras_des");
            viewBuilder.Append(@"c AS [Personas.Tipo_facturacion_compras_desc], 
            T.Arquitecto AS Per");
            viewBuilder.Append(@"sonas_Arquitecto, 
            T.Constructor AS Personas_Constructor, 
       ");
            viewBuilder.Append(@"     T.Distribuidor AS Personas_Distribuidor, 
            T.Promotor AS Person");
            viewBuilder.Append(@"as_Promotor, 
            T.Interiorista AS Personas_Interiorista, 
          ");
            viewBuilder.Append(@"  T.rpt_etiqueta_palet AS [Personas.rpt_etiqueta_palet], 
            T.Serie_s");
            viewBuilder.Append(@"u_factura AS [Personas.Serie_su_factura], 
            T.Ult_num_su_factura AS ");
            viewBuilder.Append(@"[Personas.Ult_num_su_factura], 
            T.Tarifa_autoconsumo AS [Personas.T");
            viewBuilder.Append(@"arifa_autoconsumo], 
            T.Valoracion AS Personas_Valoracion, 
       ");
            viewBuilder.Append(@"     T.Interes AS Personas_Interes, 
            T.Fk_tipo_persona AS [Personas");
            viewBuilder.Append(@".Fk_tipo_persona], 
            T.Dias_periodicidad_pedidos AS [Personas.Dias_p");
            viewBuilder.Append(@"eriodicidad_pedidos], 
            T.Safata AS Personas_Safata, 
            T");
            viewBuilder.Append(@".Ultima_etiqueta_safata AS [Personas.Ultima_etiqueta_safata], 
            T.Fe");
            viewBuilder.Append(@"cha_cyc_ult_modif AS [Personas.Fecha_cyc_ult_modif], 
            T.Descuento_p");
            viewBuilder.Append(@"p_prov AS [Personas.Descuento_pp_prov], 
            T.Descuento_esp_prov AS [P");
            viewBuilder.Append(@"ersonas.Descuento_esp_prov], 
            T.Firma_digital_tpv AS [Personas.Firm");
            viewBuilder.Append(@"a_digital_tpv], 
            T.Firma_digital_tpv_alb AS [Personas.Firma_digital");
            viewBuilder.Append(@"_tpv_alb], 
            T.Mostrar_fecha_cad_documentos AS [Personas.Mostrar_fec");
            viewBuilder.Append(@"ha_cad_documentos], 
            T.Nif_rep_legal AS [Personas.Nif_rep_legal], 
");
            viewBuilder.Append(@"            T.Nombre_rep_legal AS [Personas.Nombre_rep_legal], 
            T.");
            viewBuilder.Append(@"Ult_fecha_firma_LOPD AS [Personas.Ult_fecha_firma_LOPD], 
            T.Portal_");
            viewBuilder.Append(@"DefRepresentante AS [Personas.Portal_DefRepresentante], 
            T.Portal_D");
            viewBuilder.Append(@"efEmpresa AS [Personas.Portal_DefEmpresa], 
            T.Portal_DefCliente AS ");
            viewBuilder.Append(@"[Personas.Portal_DefCliente], 
            T.Portal_DefBBDD AS [Personas.Portal");
            viewBuilder.Append(@"_DefBBDD], 
            T.Portal_DefBBDD_Aux AS [Personas.Portal_DefBBDD_Aux], ");
            viewBuilder.Append(@"
            T.MailJetID AS Personas_MailJetID, 
            T.Dias_cierre_sem");
            viewBuilder.Append(@"anal AS [Personas.Dias_cierre_semanal], 
            T.Dia_preferente_visita_co");
            viewBuilder.Append(@"mercial AS [Personas.Dia_preferente_visita_comercial], 
            T.Hora_pref");
            viewBuilder.Append(@"erente_visita_comercial_1 AS [Personas.Hora_preferente_visita_comercial_1], 
 ");
            // A long alias can be split by a chunk boundary, as with
            // [Personas.Hora_preferente_visi continued by ta_comercial_2]. One item then spans two
            // Append calls, and changing its name means editing both of them.
            viewBuilder.Append(@"           T.Hora_preferente_visita_comercial_2 AS [Personas.Hora_preferente_visi");
            viewBuilder.Append(@"ta_comercial_2], 
            T.Ampliacion_horario_visita_comercial AS [Persona");
            viewBuilder.Append(@"s.Ampliacion_horario_visita_comercial], 
            T.Frecuencia_preferente_vi");
            viewBuilder.Append(@"sita_comercial AS [Personas.Frecuencia_preferente_visita_comercial], 
         ");
            viewBuilder.Append(@"   T.Comentarios_visita_comercial AS [Personas.Comentarios_visita_comercial], 
");
            viewBuilder.Append(@"            T.Dia_preferente_preventa_telf AS [Personas.Dia_preferente_preventa_");
            viewBuilder.Append(@"telf], 
            T.Hora_preferente_preventa_telf_1 AS [Personas.Hora_prefere");
            viewBuilder.Append(@"nte_preventa_telf_1], 
            T.Hora_preferente_preventa_telf_2 AS [Person");
            viewBuilder.Append(@"as.Hora_preferente_preventa_telf_2], 
            T.Ampliacion_horario_preventa");
            viewBuilder.Append(@"_telf AS [Personas.Ampliacion_horario_preventa_telf], 
            T.Frecuencia");
            viewBuilder.Append(@"_preferente_preventa_telf AS [Personas.Frecuencia_preferente_preventa_telf], 
 ");
            viewBuilder.Append(@"           T.Comentarios_preventa_telf AS [Personas.Comentarios_preventa_telf], ");
            viewBuilder.Append(@"
            T.Representante_master AS [Personas.Representante_master], 
       ");
            viewBuilder.Append(@"     T.Mail_port AS [Personas.Mail_port], 
            T.Mail_host AS [Person");
            viewBuilder.Append(@"as.Mail_host], 
            T.Mail_username AS [Personas.Mail_username], 
    ");
            viewBuilder.Append(@"        T.Mail_password AS [Personas.Mail_password], 
            T.Mail_servid");
            viewBuilder.Append(@"or_conexion_segura AS [Personas.Mail_servidor_conexion_segura], 
            T.");
            viewBuilder.Append(@"Mails_envio_prepedidos_online AS [Personas.Mails_envio_prepedidos_online], 
    ");
            viewBuilder.Append(@"        T.CodigoNewsletter AS Personas_CodigoNewsletter, 
            T.Notas_");
            viewBuilder.Append(@"internas AS [Personas.Notas_internas], 
            T.Fk_codigo_transportista_a");
            viewBuilder.Append(@"grupado AS [Personas.Fk_codigo_transportista_agrupado], 
            T.Precio_l");
            viewBuilder.Append(@"iquidacion_transportista AS [Personas.Precio_liquidacion_transportista], 
     ");
            viewBuilder.Append(@"       T.Fk_empresa AS [Personas.Fk_empresa], 
            T.Mod_190_clave_perc");
            viewBuilder.Append(@"epcion AS [Personas.Mod_190_clave_percepcion], 
            T.Mod_190_subclave_");
            viewBuilder.Append(@"percepcion AS [Personas.Mod_190_subclave_percepcion], 
            T.Fk_grupo_c");
            viewBuilder.Append(@"omision_cliente AS [Personas.Fk_grupo_comision_cliente], 
            T.Fk_grup");
            viewBuilder.Append(@"o_comision_proveedor AS [Personas.Fk_grupo_comision_proveedor], 
            T.");
            viewBuilder.Append(@"Auto_gen_ped_venta_si_ped_compra AS [Personas.Auto_gen_ped_venta_si_ped_compra],");
            viewBuilder.Append(@" 
            T.No_confidencial AS [Personas.No_confidencial], 
            T.");
            viewBuilder.Append(@"Dias_entrega_ped_compra AS [Personas.Dias_entrega_ped_compra], 
            T.F");
            viewBuilder.Append(@"k_do AS [Personas.Fk_do], 
            T.Expedientes_auditor AS [Personas.Exped");
            viewBuilder.Append(@"ientes_auditor], 
            T.Expedientes_auditor_master AS [Personas.Expedie");
            viewBuilder.Append(@"ntes_auditor_master], 
            T.Transporte_nuestro AS [Personas.Transporte");
            viewBuilder.Append(@"_nuestro], 
            T.Codigo_plant_precios_cosecha AS [Personas.Codigo_plan");
            viewBuilder.Append(@"t_precios_cosecha], 
            T.Apellido1_rep_legal AS [Personas.Apellido1_r");
            viewBuilder.Append(@"ep_legal], 
            T.Apellido2_rep_legal AS [Personas.Apellido2_rep_legal]");
            // Here the boundary falls between the closing bracket of
            // [Personas.Apellido2_rep_legal] and its comma, so this literal starts with ", ".
            // Without that comma the next item would follow the alias directly and the projection
            // would not parse.
            viewBuilder.Append(@", 
            T.Sexo_rep_legal AS [Personas.Sexo_rep_legal], 
            T.F");
            viewBuilder.Append(@"k_codigo_cooperativa AS [Personas.Fk_codigo_cooperativa], 
            T.Fk_cod");
            viewBuilder.Append(@"igo_socio AS [Personas.Fk_codigo_socio], 
            T.Fk_codigo_transportista");
            viewBuilder.Append(@" AS [Personas.Fk_codigo_transportista], 
            T.Newsletter_wc AS [Person");
            viewBuilder.Append(@"as.Newsletter_wc], 
            T.No_efectuar_liq_inmediata AS [Personas.No_efe");
            viewBuilder.Append(@"ctuar_liq_inmediata], 
            T.Fk_forma_pago_liq_inmediata AS [Personas.F");
            viewBuilder.Append(@"k_forma_pago_liq_inmediata], 
            T.Emcs_idioma AS [Personas.Emcs_idiom");
            viewBuilder.Append(@"a], 
            T.Emcs_Tipo_emcs AS [Personas.Emcs_Tipo_emcs], 
            T");
            viewBuilder.Append(@".Emcs_tipo_destino_interno AS [Personas.Emcs_tipo_destino_interno], 
          ");
            viewBuilder.Append(@"  T.Emcs_tipo_destino_intra AS [Personas.Emcs_tipo_destino_intra], 
           ");
            viewBuilder.Append(@" T.Dia_pago_prov1 AS [Personas.Dia_pago_prov1], 
            T.Dia_pago_prov2 A");
            viewBuilder.Append(@"S [Personas.Dia_pago_prov2], 
            T.Dia_pago_prov3 AS [Personas.Dia_pag");
            viewBuilder.Append(@"o_prov3], 
            T.Punto_operacional AS [Personas.Punto_operacional], 
 ");
            viewBuilder.Append(@"           T.Fk_Centro AS [Personas.Fk_Centro], 
            T.Generar_edi_hoja");
            viewBuilder.Append(@"_carga AS [Personas.Generar_edi_hoja_carga], 
            T.Codigo_ropo AS [Per");
            viewBuilder.Append(@"sonas.Codigo_ropo], 
            T.Tipo_etiqueta_palet AS [Personas.Tipo_etique");
            viewBuilder.Append(@"ta_palet], 
            T.Usuario_intranet AS [Personas.Usuario_intranet], 
  ");
            viewBuilder.Append(@"          T.Fk_contacto_admin AS [Personas.Fk_contacto_admin], 
            T.U");
            viewBuilder.Append(@"suario_web AS [Personas.Usuario_web], 
            T.Elaborador AS Personas_Ela");
            viewBuilder.Append(@"borador, 
            T.Envasador AS Personas_Envasador, 
            T.Comerc");
            viewBuilder.Append(@"ializador AS Personas_Comercializador, 
            T.Fecha_modificacion_web AS");
            viewBuilder.Append(@" [Personas.Fecha_modificacion_web], 
            T.Registro_sanitario AS [Perso");
            viewBuilder.Append(@"nas.Registro_sanitario], 
            T.Certificador AS Personas_Certificador, ");
            viewBuilder.Append(@"
            T.Entidad_certificadora AS [Personas.Entidad_certificadora], 
   ");
            viewBuilder.Append(@"         T.Codigos_ean AS [Personas.Codigos_ean], 
            T.Enviar_edi_hoj");
            viewBuilder.Append(@"a_carga AS [Personas.Enviar_edi_hoja_carga], 
            T.Transformar_lote_ed");
            viewBuilder.Append(@"i AS [Personas.Transformar_lote_edi], 
            T.Nombre_etiqueta_caja AS [P");
            viewBuilder.Append(@"ersonas.Nombre_etiqueta_caja], 
            T.Nombre_etiqueta_palet AS [Persona");
            // The final chunk of the projection ends the column list with a constant column,
            // _from0, which has no trailing comma, and then starts the FROM clause. The source
            // name is split across this literal and the next. The constructor above takes its
            // arguments only from the Personas aliases.
            viewBuilder.Append(@"s.Nombre_etiqueta_palet], 
            True AS _from0
        FROM Entities.Pe");
            // The source is the conceptual set Entities.Personas, with no WHERE clause, join or
            // grouping. The view therefore yields one store row per entity in that set, and an
            // empty set gives an empty result. The closing ") AS T1" names the derived table that
            // the outer constructor reads from.
            viewBuilder.Append(@"rsonas AS T
    ) AS T1");
            // ToString joins every appended chunk, in append order, into the single view string.
            // The key must equal the name of the set this view defines, because the outer query
            // constructs that set's element type. A different key would pair the text with a set
            // whose type it does not build.
            return new KeyValuePair<string,string>("SolrelorModelStoreContainer.Personas", viewBuilder.ToString());
        }
        #endregion
    }
}
