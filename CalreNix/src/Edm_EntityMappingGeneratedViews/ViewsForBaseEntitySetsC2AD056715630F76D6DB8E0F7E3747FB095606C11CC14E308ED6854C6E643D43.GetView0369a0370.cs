/*
 * Builds the Entity SQL text of two mapping views for an Entity Framework `EntityViewContainer`,
 * one method per store entity set. `GetView369` and `GetView370` each fill a `StringBuilder` with
 * a query, then return it paired with the name of the store entity set it describes. Each query
 * reads rows from a conceptual entity set in `Entities`. An inner `SELECT` gives every column an
 * alias. An outer `SELECT VALUE` passes those aliases in order to a store type constructor in
 * `SolrelorModel.Store`. The methods share no state, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the `Facturas_venta` store set. The key says which store extent the
        /// view belongs to, and the value is the Entity SQL query text. The result depends only on
        /// string literals, so every call returns an equal pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView369()
        {
    // The initial capacity only sizes the buffer. If the appended text is longer, `StringBuilder`
    // grows on its own, so editing the query does not require changing this number.
    StringBuilder builder = new StringBuilder(10889);
    // The text after `--` is an Entity SQL line comment, and it ends at the `\r\n` that follows.
    // If that line break were removed, the comment would swallow the constructor call and the
    // whole projection, and the query would no longer parse.
    builder.Append("\r\n    SELECT VALUE -- Constructing Facturas_venta\r\n        [SolrelorModel.Store.");
    // Each `Append` piece is cut at a fixed width, often in the middle of an identifier, for
    // example `Factu` here and `ras_venta.Fecha_hora` on the next line. Only the joined string
    // matters. Any edit must keep the pieces joining back into valid names and separators.
    builder.Append("Facturas_venta](T1.[Facturas_venta.Serie], T1.[Facturas_venta.Numero], T1.[Factu");
    builder.Append("ras_venta.Fecha_hora], T1.[Facturas_venta.Fecha_hora_real], T1.[Facturas_venta.C");
    builder.Append("odigo_cliente], T1.[Facturas_venta.Divisa], T1.[Facturas_venta.Forma_pago], T1.[");
    builder.Append("Facturas_venta.Forma_envio], T1.[Facturas_venta.Dia_pago1], T1.[Facturas_venta.D");
    builder.Append("ia_pago2], T1.[Facturas_venta.Dia_pago3], T1.[Facturas_venta.Codigo_transportist");
    builder.Append("a], T1.[Facturas_venta.Matricula], T1.[Facturas_venta.Representante1], T1.[Factu");
    builder.Append("ras_venta.Representante2], T1.[Facturas_venta.Dto_pp], T1.[Facturas_venta.Dto_es");
    builder.Append("p], T1.[Facturas_venta.Su_referencia], T1.[Facturas_venta.Notas_internas], T1.[F");
    builder.Append("acturas_venta.Notas_factura], T1.[Facturas_venta.Bloqueo], T1.[Facturas_venta.Po");
    builder.Append("rte], T1.[Facturas_venta.Ivas_modificados], T1.[Facturas_venta.Impuestos_modific");
    builder.Append("ados], T1.[Facturas_venta.Total_factura], T1.[Facturas_venta.Total_cobrar_pagar]");
    // The constructor arguments are positional. Their order must match the property order of the
    // `Facturas_venta` store type, not alphabetical order or the order of the source columns.
    // Swapping two arguments of the same type would not cause a parse error, but it would put
    // values in the wrong properties.
    builder.Append(", T1.[Facturas_venta.Codigo_direccion_fiscal], T1.[Facturas_venta.Codigo_direcci");
    builder.Append("on_envio], T1.[Facturas_venta.Ultima_fecha_impresion], T1.[Facturas_venta.Fk_cen");
    builder.Append("tro], T1.[Facturas_venta.Dev_serie], T1.[Facturas_venta.Dev_numero], T1.[Factura");
    builder.Append("s_venta.Dev_descripcion], T1.[Facturas_venta.Fk_mot_devolucion], T1.[Facturas_ve");
    builder.Append("nta.Fecha_integracion], T1.[Facturas_venta.Fk_c_contable_integrada], T1.[Factura");
    builder.Append("s_venta.Contador], T1.[Facturas_venta.Dev_fecha], T1.[Facturas_venta.Fk_cuenta_b");
    builder.Append("anco_empresa], T1.[Facturas_venta.Fecha_cierre_inv], T1.[Facturas_venta.Id], T1.");
    builder.Append("[Facturas_venta.Cae], T1.[Facturas_venta.Usuario_creacion], T1.[Facturas_venta.U");
    builder.Append("suario_modificacion], T1.[Facturas_venta.Fecha_creacion], T1.[Facturas_venta.Fk_");
    builder.Append("incoterm], T1.[Facturas_venta.Peso_bruto], T1.[Facturas_venta.Peso_neto], T1.[Fa");
    builder.Append("cturas_venta.Cae_destinatario], T1.[Facturas_venta.Fk_destinatario], T1.[Factura");
    builder.Append("s_venta.Fk_direccion_destinatario], T1.[Facturas_venta.Tarifa], T1.[Facturas_ven");
    builder.Append("ta.Importe_entrega_cuenta], T1.[Facturas_venta.Serie_factura_final], T1.[Factura");
    builder.Append("s_venta.Numero_factura_final], T1.[Facturas_venta.Factura_cobro_anticipado], T1.");
    builder.Append("[Facturas_venta.Tarifa_iva_incluido], T1.[Facturas_venta.Fecha_consolidacion_inv");
    builder.Append("entario], T1.[Facturas_venta.Horario_entrega], T1.[Facturas_venta.Fecha_recogida");
    builder.Append("], T1.[Facturas_venta.Fecha_limite_entrega], T1.[Facturas_venta.Fecha_entrega_co");
    builder.Append("ncreta], T1.[Facturas_venta.Dias_entrega], T1.[Facturas_venta.Ref_alternativa], ");
    builder.Append("T1.[Facturas_venta.Fk_empresa], T1.[Facturas_venta.Desc_incoterm_extension], T1.");
    builder.Append("[Facturas_venta.Contenedores], T1.[Facturas_venta.Precintos], T1.[Facturas_venta");
    builder.Append(".Total_pales], T1.[Facturas_venta.Total_bultos], T1.[Facturas_venta.Total_cantid");
    // Every alias here contains a dot, as in `[Facturas_venta.num_carnet_aplicador]`. The square
    // brackets are required so Entity SQL reads the whole dotted name as one identifier rather
    // than as member access on `T1`. The casing, such as the lower-case `num`, must match the
    // alias declared in the inner query exactly.
    builder.Append("ad], T1.[Facturas_venta.num_carnet_aplicador], T1.[Facturas_venta.Dni_propietari");
    builder.Append("o_carnet_aplicador], T1.[Facturas_venta.Nombre_cliente], T1.[Facturas_venta.Iden");
    builder.Append("tificacion_cliente], T1.[Facturas_venta.Direccion_completa], T1.[Facturas_venta.");
    builder.Append("Municipio], T1.[Facturas_venta.Codigo_postal], T1.[Facturas_venta.Provincia], T1");
    builder.Append(".[Facturas_venta.Pais], T1.[Facturas_venta.Contenido_neto], T1.[Facturas_venta.N");
    builder.Append("umero_EMCS], T1.[Facturas_venta.Fecha_modificacion], T1.[Facturas_venta.Fecha_op");
    builder.Append("eracion], T1.[Facturas_venta.Fecha_ultimo_envio], T1.[Facturas_venta.Estado_SII]");
    builder.Append(", T1.[Facturas_venta.Justificante_SII], T1.[Facturas_venta.Iva_criterio_caja], T");
    builder.Append("1.[Facturas_venta.Persona_contacto], T1.[Facturas_venta.Fk_buzon_documentos], T1");
    builder.Append(".[Facturas_venta.SerieTipoDoc_link], T1.[Facturas_venta.Serie_link], T1.[Factura");
    builder.Append("s_venta.Numero_link], T1.[Facturas_venta.Fk_campana], T1.[Facturas_venta.Numero_");
    builder.Append("remesa], T1.[Facturas_venta.Fecha_validar_integracion], T1.[Facturas_venta.Id_fi");
    builder.Append("ltro], T1.[Facturas_venta.Peso_bruto_arc], T1.[Facturas_venta.Gen_otra_empresa],");
    builder.Append(" T1.[Facturas_venta.Codigo_ropo], T1.[Facturas_venta.Fk_seccion], T1.[Facturas_v");
    // The closing parenthesis ends the constructor argument list. `FROM (` then opens the derived
    // table named `T1` that supplies every referenced alias. Each `T1.[...]` name above must have
    // a matching `AS [...]` in the inner select, or the query fails to resolve.
    builder.Append("enta.Fk_divisa_cliente], T1.[Facturas_venta.Cambio_divisa_cliente])\r\n    FROM (\r");
    // The inner select reads each column from the conceptual entity `T` and renames it to the
    // bracketed dotted alias. For example, `T.Serie AS [Facturas_venta.Serie]` is what the outer
    // query reads as `T1.[Facturas_venta.Serie]`. A column added to the store type needs both an
    // alias here and an argument in the constructor list.
    builder.Append("\n        SELECT \r\n            T.Serie AS [Facturas_venta.Serie], \r\n            T");
    builder.Append(".Numero AS [Facturas_venta.Numero], \r\n            T.Fecha_hora AS [Facturas_vent");
    builder.Append("a.Fecha_hora], \r\n            T.Fecha_hora_real AS [Facturas_venta.Fecha_hora_rea");
    builder.Append("l], \r\n            T.Codigo_cliente AS [Facturas_venta.Codigo_cliente], \r\n       ");
    builder.Append("     T.Divisa AS [Facturas_venta.Divisa], \r\n            T.Forma_pago AS [Factura");
    builder.Append("s_venta.Forma_pago], \r\n            T.Forma_envio AS [Facturas_venta.Forma_envio]");
    builder.Append(", \r\n            T.Dia_pago1 AS [Facturas_venta.Dia_pago1], \r\n            T.Dia_p");
    builder.Append("ago2 AS [Facturas_venta.Dia_pago2], \r\n            T.Dia_pago3 AS [Facturas_venta");
    builder.Append(".Dia_pago3], \r\n            T.Codigo_transportista AS [Facturas_venta.Codigo_tran");
    builder.Append("sportista], \r\n            T.Matricula AS [Facturas_venta.Matricula], \r\n         ");
    builder.Append("   T.Representante1 AS [Facturas_venta.Representante1], \r\n            T.Represen");
    builder.Append("tante2 AS [Facturas_venta.Representante2], \r\n            T.Dto_pp AS [Facturas_v");
    builder.Append("enta.Dto_pp], \r\n            T.Dto_esp AS [Facturas_venta.Dto_esp], \r\n           ");
    builder.Append(" T.Su_referencia AS [Facturas_venta.Su_referencia], \r\n            T.Notas_intern");
    builder.Append("as AS [Facturas_venta.Notas_internas], \r\n            T.Notas_factura AS [Factura");
    builder.Append("s_venta.Notas_factura], \r\n            T.Bloqueo AS [Facturas_venta.Bloqueo], \r\n ");
    builder.Append("           T.Porte AS [Facturas_venta.Porte], \r\n            T.Ivas_modificados A");
    builder.Append("S [Facturas_venta.Ivas_modificados], \r\n            T.Impuestos_modificados AS [F");
    builder.Append("acturas_venta.Impuestos_modificados], \r\n            T.Total_factura AS [Facturas");
    builder.Append("_venta.Total_factura], \r\n            T.Total_cobrar_pagar AS [Facturas_venta.Tot");
    builder.Append("al_cobrar_pagar], \r\n            T.Codigo_direccion_fiscal AS [Facturas_venta.Cod");
    builder.Append("igo_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [Facturas_venta");
    builder.Append(".Codigo_direccion_envio], \r\n            T.Ultima_fecha_impresion AS [Facturas_ve");
    builder.Append("nta.Ultima_fecha_impresion], \r\n            T.Fk_centro AS [Facturas_venta.Fk_cen");
    builder.Append("tro], \r\n            T.Dev_serie AS [Facturas_venta.Dev_serie], \r\n            T.D");
    builder.Append("ev_numero AS [Facturas_venta.Dev_numero], \r\n            T.Dev_descripcion AS [Fa");
    builder.Append("cturas_venta.Dev_descripcion], \r\n            T.Fk_mot_devolucion AS [Facturas_ve");
    builder.Append("nta.Fk_mot_devolucion], \r\n            T.Fecha_integracion AS [Facturas_venta.Fec");
    builder.Append("ha_integracion], \r\n            T.Fk_c_contable_integrada AS [Facturas_venta.Fk_c");
    builder.Append("_contable_integrada], \r\n            T.Contador AS [Facturas_venta.Contador], \r\n ");
    builder.Append("           T.Dev_fecha AS [Facturas_venta.Dev_fecha], \r\n            T.Fk_cuenta_");
    builder.Append("banco_empresa AS [Facturas_venta.Fk_cuenta_banco_empresa], \r\n            T.Fecha");
    builder.Append("_cierre_inv AS [Facturas_venta.Fecha_cierre_inv], \r\n            T.Id AS [Factura");
    builder.Append("s_venta.Id], \r\n            T.Cae AS [Facturas_venta.Cae], \r\n            T.Usuari");
    builder.Append("o_creacion AS [Facturas_venta.Usuario_creacion], \r\n            T.Usuario_modific");
    builder.Append("acion AS [Facturas_venta.Usuario_modificacion], \r\n            T.Fecha_creacion A");
    builder.Append("S [Facturas_venta.Fecha_creacion], \r\n            T.Fk_incoterm AS [Facturas_vent");
    builder.Append("a.Fk_incoterm], \r\n            T.Peso_bruto AS [Facturas_venta.Peso_bruto], \r\n   ");
    builder.Append("         T.Peso_neto AS [Facturas_venta.Peso_neto], \r\n            T.Cae_destinat");
    builder.Append("ario AS [Facturas_venta.Cae_destinatario], \r\n            T.Fk_destinatario AS [F");
    builder.Append("acturas_venta.Fk_destinatario], \r\n            T.Fk_direccion_destinatario AS [Fa");
    builder.Append("cturas_venta.Fk_direccion_destinatario], \r\n            T.Tarifa AS [Facturas_ven");
    builder.Append("ta.Tarifa], \r\n            T.Importe_entrega_cuenta AS [Facturas_venta.Importe_en");
    builder.Append("trega_cuenta], \r\n            T.Serie_factura_final AS [Facturas_venta.Serie_fact");
    builder.Append("ura_final], \r\n            T.Numero_factura_final AS [Facturas_venta.Numero_factu");
    builder.Append("ra_final], \r\n            T.Factura_cobro_anticipado AS [Facturas_venta.Factura_c");
    builder.Append("obro_anticipado], \r\n            T.Tarifa_iva_incluido AS [Facturas_venta.Tarifa_");
    builder.Append("iva_incluido], \r\n            T.Fecha_consolidacion_inventario AS [Facturas_venta");
    builder.Append(".Fecha_consolidacion_inventario], \r\n            T.Horario_entrega AS [Facturas_v");
    builder.Append("enta.Horario_entrega], \r\n            T.Fecha_recogida AS [Facturas_venta.Fecha_r");
    builder.Append("ecogida], \r\n            T.Fecha_limite_entrega AS [Facturas_venta.Fecha_limite_e");
    builder.Append("ntrega], \r\n            T.Fecha_entrega_concreta AS [Facturas_venta.Fecha_entrega");
    builder.Append("_concreta], \r\n            T.Dias_entrega AS [Facturas_venta.Dias_entrega], \r\n   ");
    builder.Append("         T.Ref_alternativa AS [Facturas_venta.Ref_alternativa], \r\n            T.");
    builder.Append("Fk_empresa AS [Facturas_venta.Fk_empresa], \r\n            T.Desc_incoterm_extensi");
    builder.Append("on AS [Facturas_venta.Desc_incoterm_extension], \r\n            T.Contenedores AS ");
    builder.Append("[Facturas_venta.Contenedores], \r\n            T.Precintos AS [Facturas_venta.Prec");
    builder.Append("intos], \r\n            T.Total_pales AS [Facturas_venta.Total_pales], \r\n         ");
    builder.Append("   T.Total_bultos AS [Facturas_venta.Total_bultos], \r\n            T.Total_cantid");
    builder.Append("ad AS [Facturas_venta.Total_cantidad], \r\n            T.num_carnet_aplicador AS [");
    builder.Append("Facturas_venta.num_carnet_aplicador], \r\n            T.Dni_propietario_carnet_apl");
    builder.Append("icador AS [Facturas_venta.Dni_propietario_carnet_aplicador], \r\n            T.Nom");
    builder.Append("bre_cliente AS [Facturas_venta.Nombre_cliente], \r\n            T.Identificacion_c");
    builder.Append("liente AS [Facturas_venta.Identificacion_cliente], \r\n            T.Direccion_com");
    builder.Append("pleta AS [Facturas_venta.Direccion_completa], \r\n            T.Municipio AS [Fact");
    builder.Append("uras_venta.Municipio], \r\n            T.Codigo_postal AS [Facturas_venta.Codigo_p");
    builder.Append("ostal], \r\n            T.Provincia AS [Facturas_venta.Provincia], \r\n            T");
    builder.Append(".Pais AS [Facturas_venta.Pais], \r\n            T.Contenido_neto AS [Facturas_vent");
    builder.Append("a.Contenido_neto], \r\n            T.Numero_EMCS AS [Facturas_venta.Numero_EMCS], ");
    builder.Append("\r\n            T.Fecha_modificacion AS [Facturas_venta.Fecha_modificacion], \r\n   ");
    builder.Append("         T.Fecha_operacion AS [Facturas_venta.Fecha_operacion], \r\n            T.");
    builder.Append("Fecha_ultimo_envio AS [Facturas_venta.Fecha_ultimo_envio], \r\n            T.Estad");
    builder.Append("o_SII AS [Facturas_venta.Estado_SII], \r\n            T.Justificante_SII AS [Factu");
    builder.Append("ras_venta.Justificante_SII], \r\n            T.Iva_criterio_caja AS [Facturas_vent");
    builder.Append("a.Iva_criterio_caja], \r\n            T.Persona_contacto AS [Facturas_venta.Person");
    builder.Append("a_contacto], \r\n            T.Fk_buzon_documentos AS [Facturas_venta.Fk_buzon_doc");
    builder.Append("umentos], \r\n            T.SerieTipoDoc_link AS [Facturas_venta.SerieTipoDoc_link");
    builder.Append("], \r\n            T.Serie_link AS [Facturas_venta.Serie_link], \r\n            T.Nu");
    builder.Append("mero_link AS [Facturas_venta.Numero_link], \r\n            T.Fk_campana AS [Factur");
    builder.Append("as_venta.Fk_campana], \r\n            T.Numero_remesa AS [Facturas_venta.Numero_re");
    builder.Append("mesa], \r\n            T.Fecha_validar_integracion AS [Facturas_venta.Fecha_valida");
    builder.Append("r_integracion], \r\n            T.Id_filtro AS [Facturas_venta.Id_filtro], \r\n     ");
    builder.Append("       T.Peso_bruto_arc AS [Facturas_venta.Peso_bruto_arc], \r\n            T.Gen_");
    builder.Append("otra_empresa AS [Facturas_venta.Gen_otra_empresa], \r\n            T.Codigo_ropo A");
    builder.Append("S [Facturas_venta.Codigo_ropo], \r\n            T.Fk_seccion AS [Facturas_venta.Fk");
    builder.Append("_seccion], \r\n            T.Fk_divisa_cliente AS [Facturas_venta.Fk_divisa_client");
    builder.Append("e], \r\n            T.Cambio_divisa_cliente AS [Facturas_venta.Cambio_divisa_clien");
    // The source is the conceptual set `Entities.Facturas_venta`. `True AS _from0` adds a constant
    // boolean column to every inner row, alongside the mapped columns.
    builder.Append("te], \r\n            True AS _from0\r\n        FROM Entities.Facturas_venta AS T\r\n  ");
    // The alias `T1` closes the derived table. It is the prefix every outer reference uses, so
    // renaming it means changing it in every argument of the constructor call as well.
    builder.Append("  ) AS T1");

    // The key names the extent inside `SolrelorModelStoreContainer` that this view describes.
    // `builder.ToString()` copies the finished text into an immutable string, so the builder is
    // not shared after the method returns.
    return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_venta", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the `Patron` store set in the same shape as `GetView369`. Its rows
        /// come from the conceptual set `Entities.Patrons`, whose name differs from the store type
        /// name `Patron`.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView370()
        {
    // The capacity is smaller than in `GetView369` because this query is shorter. As before, it is
    // only an initial buffer size and does not limit the text.
    StringBuilder builder = new StringBuilder(3936);
    // As in the other view, the `-- Constructing Patron` comment ends at the following `\r\n`. The
    // constructor name `[SolrelorModel.Store.Patron]` is bracketed because it contains dots.
    builder.Append("\r\n    SELECT VALUE -- Constructing Patron\r\n        [SolrelorModel.Store.Patron](");
    // This view mixes two alias styles. Some columns use plain underscore names, such as
    // `Patron_Codigo` from `T.Codigo AS Patron_Codigo`, and are referenced without brackets.
    // Others use bracketed dotted names like `[Patron.Fecha_hora]`. Each outer reference must use
    // exactly the form its inner alias declares.
    builder.Append("T1.Patron_Codigo, T1.Patron_Serie, T1.Patron_Numero, T1.[Patron.Fecha_hora], T1.");
    builder.Append("[Patron.Fecha_hora_real], T1.[Patron.Codigo_cliente], T1.Patron_Divisa, T1.[Patr");
    builder.Append("on.Forma_pago], T1.[Patron.Forma_envio], T1.[Patron.Dia_pago1], T1.[Patron.Dia_p");
    builder.Append("ago2], T1.[Patron.Dia_pago3], T1.[Patron.Codigo_transportista], T1.Patron_Matric");
    builder.Append("ula, T1.Patron_Representante1, T1.Patron_Representante2, T1.[Patron.Dto_pp], T1.");
    builder.Append("[Patron.Dto_esp], T1.[Patron.Su_referencia], T1.[Patron.Notas_internas], T1.[Pat");
    builder.Append("ron.Notas_factura], T1.Patron_Bloqueo, T1.Patron_Porte, T1.[Patron.Ivas_modifica");
    builder.Append("dos], T1.[Patron.Impuestos_modificados], T1.[Patron.Total_factura], T1.[Patron.T");
    builder.Append("otal_cobrar_pagar], T1.[Patron.Codigo_direccion_fiscal], T1.[Patron.Codigo_direc");
    builder.Append("cion_envio], T1.[Patron.Ultima_fecha_impresion], T1.[Patron.Fk_centro], T1.[Patr");
    builder.Append("on.Dev_serie], T1.[Patron.Dev_numero], T1.[Patron.Dev_descripcion], T1.[Patron.F");
    builder.Append("k_mot_devolucion], T1.[Patron.Fecha_integracion], T1.[Patron.Fk_c_contable_integ");
    builder.Append("rada], T1.Patron_Contador, T1.[Patron.Dev_fecha], T1.[Patron.Fk_cuenta_banco_emp");
    builder.Append("resa], T1.[Patron.Fecha_inicio_periodo], T1.[Patron.Fecha_fin_periodo], T1.[Patr");
    // `Tipo_documento` is the last constructor argument, and `)` closes the argument list. As in
    // `GetView369`, arguments are matched to the store type by position, so `Codigo` must stay
    // first, ahead of `Serie` and `Numero`.
    builder.Append("on.Fecha_ultima_factura], T1.Patron_Periodicidad, T1.[Patron.Tipo_documento])\r\n ");
    // The derived table starts here. `Codigo` is projected first, which matches its first place in
    // the constructor call above.
    builder.Append("   FROM (\r\n        SELECT \r\n            T.Codigo AS Patron_Codigo, \r\n           ");
    builder.Append(" T.Serie AS Patron_Serie, \r\n            T.Numero AS Patron_Numero, \r\n           ");
    builder.Append(" T.Fecha_hora AS [Patron.Fecha_hora], \r\n            T.Fecha_hora_real AS [Patron");
    builder.Append(".Fecha_hora_real], \r\n            T.Codigo_cliente AS [Patron.Codigo_cliente], \r\n");
    builder.Append("            T.Divisa AS Patron_Divisa, \r\n            T.Forma_pago AS [Patron.For");
    builder.Append("ma_pago], \r\n            T.Forma_envio AS [Patron.Forma_envio], \r\n            T.D");
    builder.Append("ia_pago1 AS [Patron.Dia_pago1], \r\n            T.Dia_pago2 AS [Patron.Dia_pago2],");
    builder.Append(" \r\n            T.Dia_pago3 AS [Patron.Dia_pago3], \r\n            T.Codigo_transpo");
    builder.Append("rtista AS [Patron.Codigo_transportista], \r\n            T.Matricula AS Patron_Mat");
    builder.Append("ricula, \r\n            T.Representante1 AS Patron_Representante1, \r\n            T");
    builder.Append(".Representante2 AS Patron_Representante2, \r\n            T.Dto_pp AS [Patron.Dto_");
    builder.Append("pp], \r\n            T.Dto_esp AS [Patron.Dto_esp], \r\n            T.Su_referencia ");
    builder.Append("AS [Patron.Su_referencia], \r\n            T.Notas_internas AS [Patron.Notas_inter");
    builder.Append("nas], \r\n            T.Notas_factura AS [Patron.Notas_factura], \r\n            T.B");
    builder.Append("loqueo AS Patron_Bloqueo, \r\n            T.Porte AS Patron_Porte, \r\n            T");
    builder.Append(".Ivas_modificados AS [Patron.Ivas_modificados], \r\n            T.Impuestos_modifi");
    builder.Append("cados AS [Patron.Impuestos_modificados], \r\n            T.Total_factura AS [Patro");
    builder.Append("n.Total_factura], \r\n            T.Total_cobrar_pagar AS [Patron.Total_cobrar_pag");
    builder.Append("ar], \r\n            T.Codigo_direccion_fiscal AS [Patron.Codigo_direccion_fiscal]");
    builder.Append(", \r\n            T.Codigo_direccion_envio AS [Patron.Codigo_direccion_envio], \r\n ");
    builder.Append("           T.Ultima_fecha_impresion AS [Patron.Ultima_fecha_impresion], \r\n      ");
    builder.Append("      T.Fk_centro AS [Patron.Fk_centro], \r\n            T.Dev_serie AS [Patron.De");
    builder.Append("v_serie], \r\n            T.Dev_numero AS [Patron.Dev_numero], \r\n            T.Dev");
    builder.Append("_descripcion AS [Patron.Dev_descripcion], \r\n            T.Fk_mot_devolucion AS [");
    builder.Append("Patron.Fk_mot_devolucion], \r\n            T.Fecha_integracion AS [Patron.Fecha_in");
    builder.Append("tegracion], \r\n            T.Fk_c_contable_integrada AS [Patron.Fk_c_contable_int");
    builder.Append("egrada], \r\n            T.Contador AS Patron_Contador, \r\n            T.Dev_fecha ");
    builder.Append("AS [Patron.Dev_fecha], \r\n            T.Fk_cuenta_banco_empresa AS [Patron.Fk_cue");
    builder.Append("nta_banco_empresa], \r\n            T.Fecha_inicio_periodo AS [Patron.Fecha_inicio");
    builder.Append("_periodo], \r\n            T.Fecha_fin_periodo AS [Patron.Fecha_fin_periodo], \r\n  ");
    builder.Append("          T.Fecha_ultima_factura AS [Patron.Fecha_ultima_factura], \r\n           ");
    builder.Append(" T.Periodicidad AS Patron_Periodicidad, \r\n            T.Tipo_documento AS [Patro");
    // Like the `Facturas_venta` view, this inner select adds the constant column `_from0`. The
    // source set `Entities.Patrons` is plural, so a rename of the conceptual set would need to be
    // made in this string too.
    builder.Append("n.Tipo_documento], \r\n            True AS _from0\r\n        FROM Entities.Patrons A");
    // The derived table is aliased `T1`, which is the name every outer reference to a `Patron`
    // column goes through.
    builder.Append("S T\r\n    ) AS T1");

    // The key `SolrelorModelStoreContainer.Patron` pairs this query with the `Patron` extent of
    // the store container. As with `GetView369`, this string must name an existing store entity
    // set for the view to be matched to it.
    return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Patron", builder.ToString());
        }
    }
}
