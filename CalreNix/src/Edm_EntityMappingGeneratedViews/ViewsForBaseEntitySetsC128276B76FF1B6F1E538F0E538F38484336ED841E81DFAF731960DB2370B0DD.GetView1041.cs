/*
 * Supplies Entity Framework with a precompiled mapping view: an Entity SQL query, held as text,
 * that reads every row of the store set SolrelorModelStoreContainer.FacturasVenta and builds one
 * SolrelorModel.FacturasVenta entity from each row. The class derives from EntityViewContainer,
 * the System.Data.Mapping base type for generated view sets, and is declared partial, so
 * GetView1041 is one piece of it. The method appends fixed text fragments in order to a single
 * StringBuilder. It then pairs the finished query with the name of the entity set the query
 * defines. No state is shared and no runtime input is read, so every call returns the same pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the view as a key/value pair: the key names the entity set and the value is the
        /// Entity SQL text. The method takes no arguments and reads no fields, so the literals
        /// below alone decide the result. A mapping change means editing the outer constructor
        /// argument list and the inner projection together, because each argument refers by name to
        /// an alias that only the inner SELECT defines.
        /// </summary>
        private KeyValuePair<string, string> GetView1041()
        {
            // The capacity only sets the buffer's starting size, so the long run of appends below
            // needs fewer reallocations or none. If the text grows past it, StringBuilder expands
            // on its own. The string produced is the same whatever capacity is passed, so this
            // number has no effect on the query.
            var sb = new System.Text.StringBuilder(22271);
            // The leading line break and indentation are plain whitespace to the Entity SQL
            // parser. Everything from -- to the next line break is an Entity SQL comment. That
            // makes the \r\n after 'Constructing FacturasVentas' required: without it, the
            // constructor call that follows would be swallowed into the comment and nothing would
            // be left after SELECT VALUE.
            sb.Append("\r\n    SELECT VALUE -- Constructing FacturasVentas\r\n        [SolrelorModel.Facturas");
            // Arguments to the [SolrelorModel.FacturasVenta] constructor are positional, one per
            // property, in the property order of the entity type in the conceptual model.
            // Reordering, dropping or adding an argument without the same change in the model
            // shifts every later value into the wrong property or stops the view from compiling.
            sb.Append("Venta](T1.FacturasVenta_Serie, T1.FacturasVenta_Numero, T1.[FacturasVenta.Fk_em");
            // Fragments are cut without regard to token boundaries, so identifiers often straddle
            // two appends. The previous fragment ends with T1.[FacturasVenta.Fk_em and this one
            // starts with presa]; together they form T1.[FacturasVenta.Fk_empresa]. Appends add no
            // separator, so adding or trimming even one character at a fragment edge corrupts
            // whatever name crosses that edge.
            sb.Append("presa], T1.[FacturasVenta.Fecha_hora], T1.[FacturasVenta.Fecha_hora_real], T1.Fa");
            // Worked trace for one property: the inner SELECT gives T.Fecha the alias
            // FacturasVenta_Fecha. The outer list passes T1.FacturasVenta_Fecha as the sixth
            // argument, after Serie, Numero, Fk_empresa, Fecha_hora and Fecha_hora_real. The store
            // column Fecha therefore fills whatever property holds the sixth position in the
            // entity type.
            sb.Append("cturasVenta_Fecha, T1.FacturasVenta_Hora, T1.[FacturasVenta.Codigo_cliente], T1.F");
            // Two alias forms are mixed here. Some are bracketed and contain a dot, such as
            // [FacturasVenta.Forma_pago], and others are bare names joined by an underscore, such
            // as FacturasVenta_Divisa. The brackets are needed for the dotted form because Entity
            // SQL would otherwise read the dot as member access. Whichever form a column uses, the
            // inner SELECT must define the same name, or the T1 reference fails to resolve.
            sb.Append("acturasVenta_Divisa, T1.[FacturasVenta.Forma_pago], T1.[FacturasVenta.Forma_envio");
            sb.Append("], T1.[FacturasVenta.Dia_pago1], T1.[FacturasVenta.Dia_pago2], T1.[FacturasVenta.");
            sb.Append("Dia_pago3], T1.[FacturasVenta.Codigo_direccion_fiscal], T1.[FacturasVenta.Codigo_");
            // Every argument is qualified with T1, the alias of the subquery, which is declared
            // only at the very end of the text. The constructor never reads the store set T
            // directly. Renaming T1 would mean changing every one of these references as well as
            // the alias itself.
            sb.Append("direccion_envio], T1.[FacturasVenta.Codigo_transportista], T1.FacturasVenta_Repres");
            sb.Append("entante1, T1.FacturasVenta_Representante2, T1.[FacturasVenta.Dto_pp], T1.[Facturas");
            sb.Append("Venta.Dto_esp], T1.[FacturasVenta.Su_referencia], T1.[FacturasVenta.Notas_interna");
            sb.Append("s], T1.[FacturasVenta.Notas_factura], T1.FacturasVenta_Bloqueo, T1.[FacturasVenta");
            sb.Append(".Horario_entrega], T1.[FacturasVenta.Fecha_recogida], T1.[FacturasVenta.Fecha_lim");
            sb.Append("ite_entrega], T1.[FacturasVenta.Fecha_entrega_concreta], T1.[FacturasVenta.Ref_a");
            sb.Append("lternativa], T1.[FacturasVenta.Dias_entrega], T1.[FacturasVenta.Desc_incoterm_ext");
            sb.Append("ension], T1.FacturasVenta_Contenedores, T1.FacturasVenta_Precintos, T1.[FacturasV");
            sb.Append("enta.Num_carnet_aplicador_ficha_persona], T1.[FacturasVenta.Dir_fiscal_desc], T1.");
            sb.Append("[FacturasVenta.Dir_fiscal_via], T1.[FacturasVenta.Dir_fiscal_direccion], T1.[Factu");
            sb.Append("rasVenta.Dir_fiscal_direccion2], T1.[FacturasVenta.Dir_fiscal_numero], T1.[Factura");
            sb.Append("sVenta.Dir_fiscal_piso], T1.[FacturasVenta.Dir_fiscal_puerta], T1.[FacturasVenta.D");
            sb.Append("ir_fiscal_municipio], T1.[FacturasVenta.Dir_fiscal_cp], T1.[FacturasVenta.Dir_fisc");
            sb.Append("al_comarca], T1.[FacturasVenta.Dir_fiscal_provincia], T1.[FacturasVenta.Dir_fiscal");
            sb.Append("_pais], T1.[FacturasVenta.Dir_fiscal_cae], T1.[FacturasVenta.Dir_fiscal_warehouse]");
            sb.Append(", T1.[FacturasVenta.Dir_fiscal_rc], T1.[FacturasVenta.Desc_forma_pago], T1.[Factura");
            sb.Append("sVenta.Desc_divisa], T1.[FacturasVenta.Desc_forma_envio], T1.FacturasVenta_Matricu");
            sb.Append("la, T1.[FacturasVenta.Nombre_cliente], T1.[FacturasVenta.Nombre_transportista], T1.");
            sb.Append("[FacturasVenta.Nombre_representante1], T1.[FacturasVenta.Nombre_representante2], T1");
            sb.Append(".[FacturasVenta.Total_factura], T1.[FacturasVenta.Tipo_identificacion_cliente], T1.");
            sb.Append("[FacturasVenta.Identificacion_cliente], T1.[FacturasVenta.Tipo_impresion_documento");
            sb.Append("s], T1.[FacturasVenta.Dir_envio_desc], T1.[FacturasVenta.Dir_envio_via], T1.[Factur");
            sb.Append("asVenta.Direccion_envio], T1.[FacturasVenta.Direccion_envio2], T1.[FacturasVenta.Di");
            sb.Append("r_envio_numero], T1.[FacturasVenta.Dir_envio_piso], T1.[FacturasVenta.Dir_envio_pue");
            sb.Append("rta], T1.[FacturasVenta.Dir_envio_cp], T1.[FacturasVenta.Dir_envio_municipio], T1.[");
            sb.Append("FacturasVenta.Dir_envio_comarca], T1.[FacturasVenta.Dir_envio_provincia], T1.[Factu");
            sb.Append("rasVenta.Dir_envio_pais], T1.[FacturasVenta.Dir_envio_warehouse], T1.[FacturasVent");
            sb.Append("a.Dir_envio_telefono], T1.[FacturasVenta.Dir_envio_rc], T1.[FacturasVenta.Dir_envi");
            sb.Append("o_cae], T1.[FacturasVenta.Nuestro_cod_cliente], T1.[FacturasVenta.Tags_cliente], T");
            sb.Append("1.[FacturasVenta.Desc_centro], T1.[FacturasVenta.Desc_serie], T1.[FacturasVenta.Fk");
            sb.Append("_centro], T1.[FacturasVenta.Dev_serie], T1.[FacturasVenta.Dev_numero], T1.[Factura");
            sb.Append("sVenta.Dev_fecha], T1.[FacturasVenta.Dev_descripcion], T1.[FacturasVenta.Fk_mot_de");
            sb.Append("volucion], T1.[FacturasVenta.Fecha_integracion], T1.[FacturasVenta.Contador_integr");
            sb.Append("acion], T1.[FacturasVenta.Total_cobrar_pagar], T1.[FacturasVenta.Ultima_fecha_impr");
            sb.Append("esion], T1.[FacturasVenta.Desc_portes], T1.[FacturasVenta.Desc_incoterm], T1.[Fact");
            sb.Append("urasVenta.Fk_incoterm], T1.FacturasVenta_Cae, T1.FacturasVenta_Porte, T1.[Facturas");
            sb.Append("Venta.Peso_bruto], T1.[FacturasVenta.Peso_neto], T1.[FacturasVenta.Iban_empresa], ");
            sb.Append("T1.[FacturasVenta.Importe_entrega_cuenta], T1.FacturasVenta_Cantidad, T1.[Facturas");
            sb.Append("Venta.Precio_medio], T1.[FacturasVenta.Numero_lineas], T1.[FacturasVenta.Importe_br");
            sb.Append("uto], T1.[FacturasVenta.Importe_dto1], T1.[FacturasVenta.Importe_dto2], T1.[Factura");
            sb.Append("sVenta.Importe_comision1], T1.[FacturasVenta.Importe_comision2], T1.[FacturasVenta");
            sb.Append(".Importe_base], T1.[FacturasVenta.Importe_iva], T1.[FacturasVenta.Importe_recargo],");
            sb.Append(" T1.[FacturasVenta.Importe_irpf], T1.[FacturasVenta.Recoger_banco_cliente], T1.[Fac");
            sb.Append("turasVenta.Decimales_precio], T1.[FacturasVenta.Decimales_importes], T1.[FacturasVe");
            sb.Append("nta.Decimales_total_doc], T1.[FacturasVenta.Codigo_secundario], T1.[FacturasVenta.D");
            sb.Append("esc_banco_empresa], T1.[FacturasVenta.Bic_swift_banco_empresa], T1.[FacturasVenta.D");
            sb.Append("esc_motivo_devolucion], T1.[FacturasVenta.Mostrar_dir_fiscal_facturas], T1.FacturasV");
            sb.Append("enta_Estado, T1.[FacturasVenta.Iban_cliente], T1.[FacturasVenta.Entidad_bh_cliente],");
            sb.Append(" T1.[FacturasVenta.Desc_entidad_bh_cliente], T1.[FacturasVenta.Dir_entidad_bh_client");
            // [FacturasVenta.Mostrar_añada_documentos] contains a non-ASCII letter, which the C#
            // literal carries as an ordinary character. It has to spell the same name as the alias
            // that the inner SELECT gives to the store column T.[Mostrar_añada_documentos].
            sb.Append("e], T1.[FacturasVenta.Mostrar_grado_documentos], T1.[FacturasVenta.Mostrar_añada_doc");
            sb.Append("umentos], T1.[FacturasVenta.Total_pales], T1.[FacturasVenta.Total_bultos], T1.[Fact");
            sb.Append("urasVenta.Total_cantidad], T1.[FacturasVenta.Nombre_consignatario], T1.[FacturasVen");
            sb.Append("ta.Dir_consig_desc], T1.[FacturasVenta.Dir_consig_via], T1.[FacturasVenta.Dir_consi");
            sb.Append("g_envio], T1.[FacturasVenta.Dir_consig_cp], T1.[FacturasVenta.Dir_consig_municipio]");
            sb.Append(", T1.[FacturasVenta.Dir_consig_comarca], T1.[FacturasVenta.Dir_consig_provincia], T");
            sb.Append("1.[FacturasVenta.Dir_consig_pais], T1.[FacturasVenta.Dir_consig_cae], T1.[FacturasV");
            sb.Append("enta.Dir_consig_warehouse], T1.[FacturasVenta.Dir_consig_rc], T1.[FacturasVenta.Dni");
            sb.Append("_propietario_carnet_aplicador], T1.[FacturasVenta.num_carnet_aplicador], T1.Factura");
            sb.Append("sVenta_HayFitosanitarios, T1.FacturasVenta_NecesitaCarnetFito, T1.[FacturasVenta.Te");
            sb.Append("xto_factura], T1.[FacturasVenta.Contenido_neto], T1.FacturasVenta_FDA, T1.[Facturas");
            sb.Append("Venta.Id_iso2], T1.[FacturasVenta.No_mostrar_vencimientos], T1.[FacturasVenta.Numer");
            sb.Append("o_EMCS], T1.[FacturasVenta.Idioma_reportes], T1.[FacturasVenta.Nuestro_cod_proveedo");
            sb.Append("r], T1.[FacturasVenta.Fecha_operacion], T1.[FacturasVenta.Fecha_ultimo_envio], T1.[");
            sb.Append("FacturasVenta.Estado_SII], T1.[FacturasVenta.Desc_estado_SII], T1.[FacturasVenta.Ju");
            sb.Append("stificante_SII], T1.[FacturasVenta.Iva_criterio_caja], T1.[FacturasVenta.Ruta_trans");
            sb.Append("porte], T1.[FacturasVenta.No_mostrar_lotes], T1.[FacturasVenta.Persona_contacto], ");
            sb.Append("T1.[FacturasVenta.Cae_serie], T1.[FacturasVenta.Cae_centro], T1.[FacturasVenta.Fech");
            sb.Append("a_modificacion], T1.[FacturasVenta.Usuario_creacion], T1.[FacturasVenta.Usuario_mod");
            sb.Append("ificacion], T1.[FacturasVenta.Fecha_creacion], T1.[FacturasVenta.Fk_buzon_documento");
            sb.Append("s], T1.[FacturasVenta.Dir_postal_via], T1.[FacturasVenta.Dir_postal_direccion], T1.");
            sb.Append("[FacturasVenta.Dir_postal_direccion2], T1.[FacturasVenta.Dir_postal_numero], T1.[Fa");
            sb.Append("cturasVenta.Dir_postal_piso], T1.[FacturasVenta.Dir_postal_puerta], T1.[FacturasVen");
            sb.Append("ta.Dir_postal_municipio], T1.[FacturasVenta.Dir_postal_cp], T1.[FacturasVenta.Dir_p");
            sb.Append("ostal_comarca], T1.[FacturasVenta.Dir_postal_provincia], T1.[FacturasVenta.Dir_posta");
            // T1.FacturasVenta_Id appears near the end of the argument list rather than at the
            // front. Its slot here is what ties it to a property. Moving it to sit beside Serie
            // and Numero would shift it, and every argument in between, into different properties.
            sb.Append("l_pais], T1.[FacturasVenta.Dir_postal_desc], T1.FacturasVenta_Id, T1.[FacturasVenta");
            sb.Append(".SerieTipoDoc_link], T1.[FacturasVenta.Serie_link], T1.[FacturasVenta.Numero_link],");
            sb.Append(" T1.[FacturasVenta.Fk_campana], T1.[FacturasVenta.Latitud_pais_envio], T1.[FacturasV");
            sb.Append("enta.Longitud_pais_envio], T1.[FacturasVenta.Numero_remesa], T1.[FacturasVenta.Id_f");
            sb.Append("iltro], T1.[FacturasVenta.Mostrar_fecha_cad_documentos], T1.[FacturasVenta.Peso_bru");
            sb.Append("to_arc], T1.[FacturasVenta.Gen_otra_empresa], T1.[FacturasVenta.Codigo_ropo_ficha_p");
            sb.Append("ersona], T1.[FacturasVenta.Codigo_ropo], T1.[FacturasVenta.Desc_pais], T1.[Facturas");
            sb.Append("Venta.Persona_telefono1], T1.[FacturasVenta.Persona_email1], T1.[FacturasVenta.Desc");
            sb.Append("_campaña], T1.[FacturasVenta.Fk_seccion], T1.[FacturasVenta.Desc_seccion], T1.[Fact");
            sb.Append("urasVenta.Recoger_banco_empresa], T1.[FacturasVenta.Fk_divisa_cliente], T1.[Facturas");
            sb.Append("Venta.Desc_divisa_cliente], T1.[FacturasVenta.Desc_breve_divisa_cliente], T1.[Factur");
            sb.Append("asVenta.Cambio_divisa_cliente], T1.[FacturasVenta.Dir_fiscal_id_empresa1], T1.[Factu");
            // The closing parenthesis ends the constructor call, and FROM opens the nested SELECT
            // whose result is named T1 at the end of the query. The outer arguments and the inner
            // projection must agree name for name. An alias that is used above but missing below,
            // or misspelled in either place, is only detected when Entity Framework parses the
            // view. To the C# compiler all of this is string data.
            sb.Append("rasVenta.Dir_fiscal_id_empresa2])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS ");
            // On each projected line, the left side of AS must name a property of the store entity
            // read through alias T. The right side only has to agree with an outer argument.
            // Renaming a store column therefore means changing only the left side here, as long as
            // the alias stays the same.
            sb.Append("FacturasVenta_Serie, \r\n            T.Numero AS FacturasVenta_Numero, \r\n            T.F");
            // Every projected item follows the same pattern: a line break, indentation, T.column
            // AS alias, then a comma. The line breaks and indentation are cosmetic to Entity SQL.
            // The comma after each item except the last is a separator the parser requires.
            sb.Append("k_empresa AS [FacturasVenta.Fk_empresa], \r\n            T.Fecha_hora AS [FacturasV");
            sb.Append("enta.Fecha_hora], \r\n            T.Fecha_hora_real AS [FacturasVenta.Fecha_hora_re");
            sb.Append("al], \r\n            T.Fecha AS FacturasVenta_Fecha, \r\n            T.Hora AS Factur");
            sb.Append("asVenta_Hora, \r\n            T.Codigo_cliente AS [FacturasVenta.Codigo_cliente], \r");
            sb.Append("\n            T.Divisa AS FacturasVenta_Divisa, \r\n            T.Forma_pago AS [Factura");
            sb.Append("sVenta.Forma_pago], \r\n            T.Forma_envio AS [FacturasVenta.Forma_envio], \r");
            sb.Append("\n            T.Dia_pago1 AS [FacturasVenta.Dia_pago1], \r\n            T.Dia_pago2 A");
            sb.Append("S [FacturasVenta.Dia_pago2], \r\n            T.Dia_pago3 AS [FacturasVenta.Dia_pago3],");
            sb.Append(" \r\n            T.Codigo_direccion_fiscal AS [FacturasVenta.Codigo_direccion_fisca");
            sb.Append("l], \r\n            T.Codigo_direccion_envio AS [FacturasVenta.Codigo_direccion_envi");
            sb.Append("o], \r\n            T.Codigo_transportista AS [FacturasVenta.Codigo_transportista], \r");
            sb.Append("\n            T.Representante1 AS FacturasVenta_Representante1, \r\n            T.Rep");
            sb.Append("resentante2 AS FacturasVenta_Representante2, \r\n            T.Dto_pp AS [FacturasVe");
            sb.Append("nta.Dto_pp], \r\n            T.Dto_esp AS [FacturasVenta.Dto_esp], \r\n            T.");
            sb.Append("Su_referencia AS [FacturasVenta.Su_referencia], \r\n            T.Notas_internas AS [");
            sb.Append("FacturasVenta.Notas_internas], \r\n            T.Notas_factura AS [FacturasVenta.Notas");
            sb.Append("_factura], \r\n            T.Bloqueo AS FacturasVenta_Bloqueo, \r\n            T.Hora");
            sb.Append("rio_entrega AS [FacturasVenta.Horario_entrega], \r\n            T.Fecha_recogida AS [");
            sb.Append("FacturasVenta.Fecha_recogida], \r\n            T.Fecha_limite_entrega AS [FacturasVenta.");
            sb.Append("Fecha_limite_entrega], \r\n            T.Fecha_entrega_concreta AS [FacturasVenta.F");
            sb.Append("echa_entrega_concreta], \r\n            T.Ref_alternativa AS [FacturasVenta.Ref_alter");
            sb.Append("nativa], \r\n            T.Dias_entrega AS [FacturasVenta.Dias_entrega], \r\n          ");
            sb.Append("  T.Desc_incoterm_extension AS [FacturasVenta.Desc_incoterm_extension], \r\n         ");
            sb.Append("   T.Contenedores AS FacturasVenta_Contenedores, \r\n            T.Precintos AS Factu");
            sb.Append("rasVenta_Precintos, \r\n            T.Num_carnet_aplicador_ficha_persona AS [Factur");
            sb.Append("asVenta.Num_carnet_aplicador_ficha_persona], \r\n            T.Dir_fiscal_desc AS [Fac");
            sb.Append("turasVenta.Dir_fiscal_desc], \r\n            T.Dir_fiscal_via AS [FacturasVenta.Dir_fisc");
            sb.Append("al_via], \r\n            T.Dir_fiscal_direccion AS [FacturasVenta.Dir_fiscal_direccion");
            sb.Append("], \r\n            T.Dir_fiscal_direccion2 AS [FacturasVenta.Dir_fiscal_direccion2], \r");
            sb.Append("\n            T.Dir_fiscal_numero AS [FacturasVenta.Dir_fiscal_numero], \r\n            T");
            sb.Append(".Dir_fiscal_piso AS [FacturasVenta.Dir_fiscal_piso], \r\n            T.Dir_fiscal_puert");
            sb.Append("a AS [FacturasVenta.Dir_fiscal_puerta], \r\n            T.Dir_fiscal_municipio AS [Fact");
            sb.Append("urasVenta.Dir_fiscal_municipio], \r\n            T.Dir_fiscal_cp AS [FacturasVenta.Dir");
            sb.Append("_fiscal_cp], \r\n            T.Dir_fiscal_comarca AS [FacturasVenta.Dir_fiscal_comarc");
            sb.Append("a], \r\n            T.Dir_fiscal_provincia AS [FacturasVenta.Dir_fiscal_provincia], \r");
            sb.Append("\n            T.Dir_fiscal_pais AS [FacturasVenta.Dir_fiscal_pais], \r\n            T.Di");
            sb.Append("r_fiscal_cae AS [FacturasVenta.Dir_fiscal_cae], \r\n            T.Dir_fiscal_warehouse ");
            sb.Append("AS [FacturasVenta.Dir_fiscal_warehouse], \r\n            T.Dir_fiscal_rc AS [Factura");
            sb.Append("sVenta.Dir_fiscal_rc], \r\n            T.Desc_forma_pago AS [FacturasVenta.Desc_forma");
            sb.Append("_pago], \r\n            T.Desc_divisa AS [FacturasVenta.Desc_divisa], \r\n            T.");
            sb.Append("Desc_forma_envio AS [FacturasVenta.Desc_forma_envio], \r\n            T.Matricula AS");
            sb.Append(" FacturasVenta_Matricula, \r\n            T.Nombre_cliente AS [FacturasVenta.Nombre_c");
            sb.Append("liente], \r\n            T.Nombre_transportista AS [FacturasVenta.Nombre_transportis");
            sb.Append("ta], \r\n            T.Nombre_representante1 AS [FacturasVenta.Nombre_representante1]");
            sb.Append(", \r\n            T.Nombre_representante2 AS [FacturasVenta.Nombre_representante2], \r");
            sb.Append("\n            T.Total_factura AS [FacturasVenta.Total_factura], \r\n            T.Tip");
            sb.Append("o_identificacion_cliente AS [FacturasVenta.Tipo_identificacion_cliente], \r\n          ");
            sb.Append("  T.Identificacion_cliente AS [FacturasVenta.Identificacion_cliente], \r\n            ");
            sb.Append("T.Tipo_impresion_documentos AS [FacturasVenta.Tipo_impresion_documentos], \r\n         ");
            sb.Append("   T.Dir_envio_desc AS [FacturasVenta.Dir_envio_desc], \r\n            T.Dir_envio_via ");
            sb.Append("AS [FacturasVenta.Dir_envio_via], \r\n            T.Direccion_envio AS [FacturasVenta");
            sb.Append(".Direccion_envio], \r\n            T.Direccion_envio2 AS [FacturasVenta.Direccion_e");
            sb.Append("nvio2], \r\n            T.Dir_envio_numero AS [FacturasVenta.Dir_envio_numero], \r");
            sb.Append("\n            T.Dir_envio_piso AS [FacturasVenta.Dir_envio_piso], \r\n            T.Dir_");
            sb.Append("envio_puerta AS [FacturasVenta.Dir_envio_puerta], \r\n            T.Dir_envio_cp AS [Fac");
            sb.Append("turasVenta.Dir_envio_cp], \r\n            T.Dir_envio_municipio AS [FacturasVenta.Dir_");
            sb.Append("envio_municipio], \r\n            T.Dir_envio_comarca AS [FacturasVenta.Dir_envio_co");
            sb.Append("marca], \r\n            T.Dir_envio_provincia AS [FacturasVenta.Dir_envio_provincia");
            sb.Append("], \r\n            T.Dir_envio_pais AS [FacturasVenta.Dir_envio_pais], \r\n           ");
            sb.Append(" T.Dir_envio_warehouse AS [FacturasVenta.Dir_envio_warehouse], \r\n            T.Dir_en");
            sb.Append("vio_telefono AS [FacturasVenta.Dir_envio_telefono], \r\n            T.Dir_envio_rc AS");
            sb.Append(" [FacturasVenta.Dir_envio_rc], \r\n            T.Dir_envio_cae AS [FacturasVenta.Dir_e");
            sb.Append("nvio_cae], \r\n            T.Nuestro_cod_cliente AS [FacturasVenta.Nuestro_cod_cliente]");
            sb.Append(", \r\n            T.Tags_cliente AS [FacturasVenta.Tags_cliente], \r\n            T.De");
            sb.Append("sc_centro AS [FacturasVenta.Desc_centro], \r\n            T.Desc_serie AS [FacturasVen");
            sb.Append("ta.Desc_serie], \r\n            T.Fk_centro AS [FacturasVenta.Fk_centro], \r\n           ");
            sb.Append(" T.Dev_serie AS [FacturasVenta.Dev_serie], \r\n            T.Dev_numero AS [FacturasVent");
            sb.Append("a.Dev_numero], \r\n            T.Dev_fecha AS [FacturasVenta.Dev_fecha], \r\n            T.De");
            sb.Append("v_descripcion AS [FacturasVenta.Dev_descripcion], \r\n            T.Fk_mot_devolucion AS");
            sb.Append(" [FacturasVenta.Fk_mot_devolucion], \r\n            T.Fecha_integracion AS [FacturasVe");
            sb.Append("nta.Fecha_integracion], \r\n            T.Contador_integracion AS [FacturasVenta.Contado");
            sb.Append("r_integracion], \r\n            T.Total_cobrar_pagar AS [FacturasVenta.Total_cobrar_paga");
            sb.Append("r], \r\n            T.Ultima_fecha_impresion AS [FacturasVenta.Ultima_fecha_impresion],");
            sb.Append(" \r\n            T.Desc_portes AS [FacturasVenta.Desc_portes], \r\n            T.Desc_in");
            sb.Append("coterm AS [FacturasVenta.Desc_incoterm], \r\n            T.Fk_incoterm AS [FacturasVenta.");
            // T.Cae and T.Porte are aliased in the underscore form, FacturasVenta_Cae and
            // FacturasVenta_Porte, while the neighbouring columns use the bracketed dotted form.
            // The outer list refers to them as T1.FacturasVenta_Cae and T1.FacturasVenta_Porte,
            // and that matching spelling is what makes each pair resolve.
            sb.Append("Fk_incoterm], \r\n            T.Cae AS FacturasVenta_Cae, \r\n            T.Porte AS F");
            sb.Append("acturasVenta_Porte, \r\n            T.Peso_bruto AS [FacturasVenta.Peso_bruto], \r\n      ");
            sb.Append("      T.Peso_neto AS [FacturasVenta.Peso_neto], \r\n            T.Iban_empresa AS [Facturas");
            sb.Append("Venta.Iban_empresa], \r\n            T.Importe_entrega_cuenta AS [FacturasVenta.Importe_en");
            sb.Append("trega_cuenta], \r\n            T.Cantidad AS FacturasVenta_Cantidad, \r\n            T.Precio_medio AS ");
            sb.Append("[FacturasVenta.Precio_medio], \r\n            T.Numero_lineas AS [FacturasVenta.Numero_lin");
            sb.Append("eas], \r\n            T.Importe_bruto AS [FacturasVenta.Importe_bruto], \r\n            T");
            sb.Append(".Importe_dto1 AS [FacturasVenta.Importe_dto1], \r\n            T.Importe_dto2 AS [Facturas");
            sb.Append("Venta.Importe_dto2], \r\n            T.Importe_comision1 AS [FacturasVenta.Importe_comis");
            sb.Append("ion1], \r\n            T.Importe_comision2 AS [FacturasVenta.Importe_comision2], \r\n            ");
            sb.Append("T.Importe_base AS [FacturasVenta.Importe_base], \r\n            T.Importe_iva AS [Facturas");
            sb.Append("Venta.Importe_iva], \r\n            T.Importe_recargo AS [FacturasVenta.Importe_recargo], \r");
            sb.Append("\n            T.Importe_irpf AS [FacturasVenta.Importe_irpf], \r\n            T.Recoger_banco_c");
            sb.Append("liente AS [FacturasVenta.Recoger_banco_cliente], \r\n            T.Decimales_precio AS [F");
            sb.Append("acturasVenta.Decimales_precio], \r\n            T.Decimales_importes AS [FacturasVenta.Decimales_i");
            sb.Append("mportes], \r\n            T.Decimales_total_doc AS [FacturasVenta.Decimales_total_doc], \r");
            sb.Append("\n            T.Codigo_secundario AS [FacturasVenta.Codigo_secundario], \r\n            T.Desc_banco_");
            sb.Append("empresa AS [FacturasVenta.Desc_banco_empresa], \r\n            T.Bic_swift_banco_empresa AS [");
            sb.Append("FacturasVenta.Bic_swift_banco_empresa], \r\n            T.Desc_motivo_devolucion AS [FacturasVe");
            sb.Append("nta.Desc_motivo_devolucion], \r\n            T.Mostrar_dir_fiscal_facturas AS [FacturasVenta.M");
            sb.Append("ostrar_dir_fiscal_facturas], \r\n            T.Estado AS FacturasVenta_Estado, \r\n            ");
            sb.Append("T.Iban_cliente AS [FacturasVenta.Iban_cliente], \r\n            T.Entidad_bh_cliente AS [Facturas");
            sb.Append("Venta.Entidad_bh_cliente], \r\n            T.Desc_entidad_bh_cliente AS [FacturasVenta.Desc_enti");
            sb.Append("dad_bh_cliente], \r\n            T.Dir_entidad_bh_cliente AS [FacturasVenta.Dir_entidad_bh_c");
            sb.Append("liente], \r\n            T.Mostrar_grado_documentos AS [FacturasVenta.Mostrar_grado_docume");
            // Store columns that contain a non-ASCII letter, here Mostrar_añada_documentos and
            // later Desc_campaña, are bracketed on the store side as well. The other store columns
            // appear bare. Keep these brackets as written when editing the line, and keep the
            // alias on the right identical to the outer argument of the same name.
            sb.Append("ntos], \r\n            T.[Mostrar_añada_documentos] AS [FacturasVenta.Mostrar_añada_documentos]");
            sb.Append(", \r\n            T.Total_pales AS [FacturasVenta.Total_pales], \r\n            T.Total_bu");
            sb.Append("ltos AS [FacturasVenta.Total_bultos], \r\n            T.Total_cantidad AS [FacturasVenta.Tot");
            sb.Append("al_cantidad], \r\n            T.Nombre_consignatario AS [FacturasVenta.Nombre_consignatario");
            sb.Append("], \r\n            T.Dir_consig_desc AS [FacturasVenta.Dir_consig_desc], \r\n            T.Dir_");
            sb.Append("consig_via AS [FacturasVenta.Dir_consig_via], \r\n            T.Dir_consig_envio AS [Facturas");
            sb.Append("Venta.Dir_consig_envio], \r\n            T.Dir_consig_cp AS [FacturasVenta.Dir_consig_cp], \r");
            sb.Append("\n            T.Dir_consig_municipio AS [FacturasVenta.Dir_consig_municipio], \r\n            T");
            sb.Append(".Dir_consig_comarca AS [FacturasVenta.Dir_consig_comarca], \r\n            T.Dir_consig_provincia");
            sb.Append(" AS [FacturasVenta.Dir_consig_provincia], \r\n            T.Dir_consig_pais AS [FacturasVenta.Dir");
            sb.Append("_consig_pais], \r\n            T.Dir_consig_cae AS [FacturasVenta.Dir_consig_cae], \r\n        ");
            sb.Append("    T.Dir_consig_warehouse AS [FacturasVenta.Dir_consig_warehouse], \r\n            T.Dir_con");
            sb.Append("sig_rc AS [FacturasVenta.Dir_consig_rc], \r\n            T.Dni_propietario_carnet_aplicador AS [Fa");
            // num_carnet_aplicador starts with a lower-case letter in both the store column and
            // the alias, and the outer list uses the same spelling. It is a separate column from
            // Num_carnet_aplicador_ficha_persona, which is projected earlier under its own alias.
            sb.Append("cturasVenta.Dni_propietario_carnet_aplicador], \r\n            T.num_carnet_aplicador AS [Fac");
            sb.Append("turasVenta.num_carnet_aplicador], \r\n            T.HayFitosanitarios AS FacturasVenta_HayFi");
            sb.Append("tosanitarios, \r\n            T.NecesitaCarnetFito AS FacturasVenta_NecesitaCarnetFito, \r");
            sb.Append("\n            T.Texto_factura AS [FacturasVenta.Texto_factura], \r\n            T.Contenido_n");
            sb.Append("eto AS [FacturasVenta.Contenido_neto], \r\n            T.FDA AS FacturasVenta_FDA, \r\n            ");
            sb.Append("T.Id_iso2 AS [FacturasVenta.Id_iso2], \r\n            T.No_mostrar_vencimientos AS [FacturasVen");
            sb.Append("ta.No_mostrar_vencimientos], \r\n            T.Numero_EMCS AS [FacturasVenta.Numero_EMCS], \r");
            sb.Append("\n            T.Idioma_reportes AS [FacturasVenta.Idioma_reportes], \r\n            T.Nuestro");
            sb.Append("_cod_proveedor AS [FacturasVenta.Nuestro_cod_proveedor], \r\n            T.Fecha_operacion AS");
            sb.Append(" [FacturasVenta.Fecha_operacion], \r\n            T.Fecha_ultimo_envio AS [FacturasVenta.Fecha");
            sb.Append("_ultimo_envio], \r\n            T.Estado_SII AS [FacturasVenta.Estado_SII], \r\n            T.");
            sb.Append("Desc_estado_SII AS [FacturasVenta.Desc_estado_SII], \r\n            T.Justificante_SII AS [Fac");
            sb.Append("turasVenta.Justificante_SII], \r\n            T.Iva_criterio_caja AS [FacturasVenta.Iva_criterio_");
            sb.Append("caja], \r\n            T.Ruta_transporte AS [FacturasVenta.Ruta_transporte], \r\n            T.No_");
            sb.Append("mostrar_lotes AS [FacturasVenta.No_mostrar_lotes], \r\n            T.Persona_contacto AS [FacturasV");
            sb.Append("enta.Persona_contacto], \r\n            T.Cae_serie AS [FacturasVenta.Cae_serie], \r\n            T.");
            sb.Append("Cae_centro AS [FacturasVenta.Cae_centro], \r\n            T.Fecha_modificacion AS [FacturasVenta");
            sb.Append(".Fecha_modificacion], \r\n            T.Usuario_creacion AS [FacturasVenta.Usuario_creacion], \r");
            sb.Append("\n            T.Usuario_modificacion AS [FacturasVenta.Usuario_modificacion], \r\n            T.Fe");
            sb.Append("cha_creacion AS [FacturasVenta.Fecha_creacion], \r\n            T.Fk_buzon_documentos AS [Facturas");
            sb.Append("Venta.Fk_buzon_documentos], \r\n            T.Dir_postal_via AS [FacturasVenta.Dir_postal_via], \r");
            sb.Append("\n            T.Dir_postal_direccion AS [FacturasVenta.Dir_postal_direccion], \r\n            T.Di");
            sb.Append("r_postal_direccion2 AS [FacturasVenta.Dir_postal_direccion2], \r\n            T.Dir_postal_numero");
            sb.Append(" AS [FacturasVenta.Dir_postal_numero], \r\n            T.Dir_postal_piso AS [FacturasVenta.Dir_posta");
            sb.Append("l_piso], \r\n            T.Dir_postal_puerta AS [FacturasVenta.Dir_postal_puerta], \r\n            T.Dir_po");
            sb.Append("stal_municipio AS [FacturasVenta.Dir_postal_municipio], \r\n            T.Dir_postal_cp AS [Factura");
            sb.Append("sVenta.Dir_postal_cp], \r\n            T.Dir_postal_comarca AS [FacturasVenta.Dir_postal_comarca],");
            sb.Append(" \r\n            T.Dir_postal_provincia AS [FacturasVenta.Dir_postal_provincia], \r\n            T.D");
            sb.Append("ir_postal_pais AS [FacturasVenta.Dir_postal_pais], \r\n            T.Dir_postal_desc AS [FacturasVenta.D");
            // The outer list picks each subquery column by alias, not by position. The order of
            // items in this inner projection therefore does not affect which property a value
            // reaches. Here it runs parallel to the outer list, with T.Id near the end just as
            // T1.FacturasVenta_Id is, but only the outer order decides the mapping.
            sb.Append("ir_postal_desc], \r\n            T.Id AS FacturasVenta_Id, \r\n            T.SerieTipoDoc_link AS [Fa");
            sb.Append("cturasVenta.SerieTipoDoc_link], \r\n            T.Serie_link AS [FacturasVenta.Serie_link], \r\n");
            sb.Append("            T.Numero_link AS [FacturasVenta.Numero_link], \r\n            T.Fk_campana AS ");
            sb.Append("[FacturasVenta.Fk_campana], \r\n            T.Latitud_pais_envio AS [FacturasVenta.Latitud_pai");
            sb.Append("s_envio], \r\n            T.Longitud_pais_envio AS [FacturasVenta.Longitud_pais_envio], \r\n         ");
            sb.Append("   T.Numero_remesa AS [FacturasVenta.Numero_remesa], \r\n            T.Id_filtro AS [FacturasVenta.");
            sb.Append("Id_filtro], \r\n            T.Mostrar_fecha_cad_documentos AS [FacturasVenta.Mostrar_fecha_ca");
            sb.Append("d_documentos], \r\n            T.Peso_bruto_arc AS [FacturasVenta.Peso_bruto_arc], \r\n            T.");
            sb.Append("Gen_otra_empresa AS [FacturasVenta.Gen_otra_empresa], \r\n            T.Codigo_ropo_ficha_persona AS");
            sb.Append(" [FacturasVenta.Codigo_ropo_ficha_persona], \r\n            T.Codigo_ropo AS [FacturasVenta.Codi");
            sb.Append("go_ropo], \r\n            T.Desc_pais AS [FacturasVenta.Desc_pais], \r\n            T.Persona_telefon");
            sb.Append("o1 AS [FacturasVenta.Persona_telefono1], \r\n            T.Persona_email1 AS [FacturasVenta.Persona_e");
            // As with Mostrar_añada_documentos, the store column [Desc_campaña] is bracketed on
            // the store side. The matching outer argument, T1.[FacturasVenta.Desc_campaña], spells
            // the alias the same way.
            sb.Append("mail1], \r\n            T.[Desc_campaña] AS [FacturasVenta.Desc_campaña], \r\n            T.Fk_sec");
            sb.Append("cion AS [FacturasVenta.Fk_seccion], \r\n            T.Desc_seccion AS [FacturasVenta.Desc_seccion],");
            sb.Append(" \r\n            T.Recoger_banco_empresa AS [FacturasVenta.Recoger_banco_empresa], \r\n            T.");
            sb.Append("Fk_divisa_cliente AS [FacturasVenta.Fk_divisa_cliente], \r\n            T.Desc_divisa_cliente AS [");
            sb.Append("FacturasVenta.Desc_divisa_cliente], \r\n            T.Desc_breve_divisa_cliente AS [FacturasVenta");
            sb.Append(".Desc_breve_divisa_cliente], \r\n            T.Cambio_divisa_cliente AS [FacturasVenta.Cambi");
            sb.Append("o_divisa_cliente], \r\n            T.Dir_fiscal_id_empresa1 AS [FacturasVenta.Dir_fisc");
            sb.Append("al_id_empresa1], \r\n            T.Dir_fiscal_id_empresa2 AS [FacturasVenta.Dir_fiscal");
            // The last projected item is the constant True under the name _from0. It is the only
            // item with no store column and the only one with no trailing comma, so any new column
            // must be inserted before it with its own comma. No WHERE clause follows FROM, so
            // every row of the store set passes through and yields one entity.
            sb.Append("_id_empresa2], \r\n            True AS _from0\r\n        FROM SolrelorModelS");
            // T1 names the whole subquery, and every T1-qualified argument in the constructor list
            // resolves against it. The text ends here with no trailing line break or terminator,
            // and the string built up to this point is the complete view.
            sb.Append("toreContainer.FacturasVenta AS T\r\n    ) AS T1");
            // The key Entities.FacturasVentas names the entity set this view defines, as container
            // name, dot, set name. It is paired with the finished query text, so it must stay in
            // step with the model: renaming the container or the entity set there requires the
            // same change here.
            return new KeyValuePair<string, string>("Entities.FacturasVentas", sb.ToString());
        }
    }
}
