/*
 * Builds the Entity SQL text that maps rows of a conceptual entity set onto a matching store type
 * for three store tables. Each view is returned as a pair of store extent name and query text.
 * Every method follows the same pattern: it fills a StringBuilder with fixed string chunks, then
 * wraps the finished text in a KeyValuePair keyed by a SolrelorModelStoreContainer extent. The
 * methods share no fields and take no input, so they can be called in any order and any number of
 * times, and each call yields identical text. The class derives from EntityViewContainer in
 * System.Data.Mapping, the Entity Framework base type for pregenerated mapping views.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// The attribute silences the code analysis rule for private methods with no caller found
        /// by the analyzer, and changes nothing at run time. The method builds the view for store
        /// extent Facturas_venta from conceptual set Entities.Facturas_venta. Every column passes
        /// through unchanged and there is no WHERE clause, so each conceptual row yields exactly
        /// one store row.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView369()
        {
            // The capacity of 10889 only presizes the buffer so the chunks below can be appended
            // without regrowing. If the text runs longer, StringBuilder grows on its own, and if
            // it runs shorter the spare space goes unused, so the returned string is the same
            // either way. After adding or removing columns, updating this number keeps the
            // presizing close but is not needed for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10889);
            // The leading "\r\n" and the indentation are plain whitespace to the Entity SQL
            // parser. The text after "--" is a line comment that runs up to the next "\r\n". That
            // line break must stay, or the store type name that follows would be swallowed into
            // the comment and SELECT VALUE would lose its constructor.
            builder.Append("\r\n    SELECT VALUE -- Constructing Facturas_venta\r\n        [SolrelorModel.Store.");
            // Chunks are joined with no separator, so a break can fall inside a name: here "Factu"
            // ends this chunk and "ras_venta" starts the next. When editing, treat the joined text
            // as the unit, not a single chunk, and keep both halves of any split name together.
            builder.Append("Facturas_venta](T1.[Facturas_venta.Serie], T1.[Facturas_venta.Numero], T1.[Factu");
            // Every argument reads a column of the derived table T1 by an alias in square
            // brackets. The brackets are required because each alias contains a dot, which would
            // otherwise be read as member access. For example, T1.[Facturas_venta.Fecha_hora]
            // names one column called Facturas_venta.Fecha_hora, not a Fecha_hora member of
            // something called Facturas_venta.
            builder.Append("ras_venta.Fecha_hora], T1.[Facturas_venta.Fecha_hora_real], T1.[Facturas_venta.C");
            // Arguments to the store type constructor are matched by position, not by name. Their
            // order must follow the property order of SolrelorModel.Store.Facturas_venta, and
            // inserting or dropping one shifts every later value into the wrong column.
            builder.Append("odigo_cliente], T1.[Facturas_venta.Divisa], T1.[Facturas_venta.Forma_pago], T1.[");
            // Each name read here must also appear as an alias after AS in the inner SELECT
            // further down. If only one side is renamed, for instance Dia_pago2 in the constructor
            // but not in the inner SELECT, T1 has no such column and the view text no longer
            // resolves when it is loaded.
            builder.Append("Facturas_venta.Forma_envio], T1.[Facturas_venta.Dia_pago1], T1.[Facturas_venta.D");
            builder.Append("ia_pago2], T1.[Facturas_venta.Dia_pago3], T1.[Facturas_venta.Codigo_transportist");
            builder.Append("a], T1.[Facturas_venta.Matricula], T1.[Facturas_venta.Representante1], T1.[Factu");
            builder.Append("ras_venta.Representante2], T1.[Facturas_venta.Dto_pp], T1.[Facturas_venta.Dto_es");
            builder.Append("p], T1.[Facturas_venta.Su_referencia], T1.[Facturas_venta.Notas_internas], T1.[F");
            builder.Append("acturas_venta.Notas_factura], T1.[Facturas_venta.Bloqueo], T1.[Facturas_venta.Po");
            builder.Append("rte], T1.[Facturas_venta.Ivas_modificados], T1.[Facturas_venta.Impuestos_modific");
            builder.Append("ados], T1.[Facturas_venta.Total_factura], T1.[Facturas_venta.Total_cobrar_pagar]");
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
            // The closing parenthesis ends the constructor call, and "FROM (" opens the derived
            // table that the outer query names T1. The "\r" and "\n" of one line break are split
            // between this chunk and the next; joined, they form a single ordinary line break.
            builder.Append("enta.Fk_divisa_cliente], T1.[Facturas_venta.Cambio_divisa_cliente])\r\n    FROM (\r");
            // The inner SELECT renames each column of T to the dotted alias that the constructor
            // above reads, with one AS per argument. Values are carried over with no cast or
            // computation, so each store property receives the conceptual property of the same
            // name.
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
            // FROM Entities.Facturas_venta AS T reads the conceptual entity set in the Entities
            // container, and T is the alias that every T.Column reference above resolves against.
            // No WHERE clause follows, so no row of the set is filtered out.
            builder.Append("te], \r\n            True AS _from0\r\n        FROM Entities.Facturas_venta AS T\r\n  ");
            // The derived table must be closed and named T1 here, because the constructor reads
            // all its arguments through T1. Renaming this alias means renaming every T1 reference
            // in the constructor list as well.
            builder.Append("  ) AS T1");
            // The key names the store extent inside SolrelorModelStoreContainer that this text
            // defines. It must match that extent's name exactly, or the view is attached to no
            // table or to the wrong one.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_venta", builder.ToString());
        }

        /// <summary>
        /// Builds the view for store extent Patron from conceptual set Entities.Patrons. Its
        /// aliases mix two styles: unbracketed underscore names such as Patron_Codigo and bracketed
        /// dotted names such as [Patron.Fecha_hora]. Each style only has to match its own AS
        /// counterpart in the inner SELECT, so an edit must keep whichever style that column
        /// already uses on both sides.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView370()
        {
            // A capacity of 3936 is the smallest of the three and fits the shorter Patron column
            // list. As in the other methods, it only presizes the buffer and does not affect the
            // returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3936);
            // The Patron constructor begins with Codigo ahead of Serie and Numero, whereas the
            // Facturas_venta and Ped_compra constructors start at Serie. The first three arguments
            // therefore come from Codigo, Serie and Numero, in that order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Patron\r\n        [SolrelorModel.Store.Patron](");
            // T1.Patron_Codigo needs no brackets because its alias has no dot. T1.[Patron_Codigo]
            // would mean the same column, but T1.[Patron.Codigo] would not, since T1 has no column
            // by that name.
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
            // Fecha_inicio_periodo, Fecha_fin_periodo and Fecha_ultima_factura have no counterpart
            // in the other two views. They are read from Entities.Patrons through the aliases of
            // the same names in the inner SELECT below.
            builder.Append("resa], T1.[Patron.Fecha_inicio_periodo], T1.[Patron.Fecha_fin_periodo], T1.[Patr");
            // Patron_Periodicidad and [Patron.Tipo_documento] are the last positional arguments.
            // They must stay in the same relative order as the matching properties of
            // SolrelorModel.Store.Patron.
            builder.Append("on.Fecha_ultima_factura], T1.Patron_Periodicidad, T1.[Patron.Tipo_documento])\r\n ");
            // T.Codigo is renamed to Patron_Codigo here and read above as T1.Patron_Codigo. A
            // rename on either side must be repeated on the other.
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
            // The set name and its alias keyword are split across this chunk and the next as
            // "Patrons A" and "S T". Joined, the text reads Entities.Patrons AS T, and T is what
            // each T.Column reference above resolves against.
            builder.Append("n.Tipo_documento], \r\n            True AS _from0\r\n        FROM Entities.Patrons A");
            // As in the other views, no WHERE clause follows the derived table, so every row of
            // Entities.Patrons is mapped to a Patron store row.
            builder.Append("S T\r\n    ) AS T1");
            // The key is the store extent SolrelorModelStoreContainer.Patron. It is not the
            // conceptual set name used in the FROM clause.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Patron", builder.ToString());
        }

        /// <summary>
        /// Builds the view for store extent Ped_compra from conceptual set Entities.Ped_compra,
        /// using the same bracketed dotted aliases as the Facturas_venta view. The party column
        /// here is Codigo_persona rather than Codigo_cliente, and the list adds fields such as
        /// Fecha_prevista_entrega and the Acta_m_ and Conductor_ columns. Its column list therefore
        /// cannot be copied from the Facturas_venta view.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView371()
        {
            // A capacity of 5396 presizes the buffer for the chunks appended below. Changing the
            // column list changes the real length, but a wrong estimate only costs a buffer
            // regrowth or leaves some space unused.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5396);
            // As in the Facturas_venta view, the "\r\n" after the "--" text ends the comment. The
            // store type name [SolrelorModel.Store.Ped_compra] is split across this chunk and the
            // next as "Ped_" and "compra".
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_compra\r\n        [SolrelorModel.Store.Ped_");
            builder.Append("compra](T1.[Ped_compra.Serie], T1.[Ped_compra.Numero], T1.[Ped_compra.Fecha_hora");
            builder.Append("], T1.[Ped_compra.Fecha_hora_real], T1.[Ped_compra.Codigo_persona], T1.[Ped_comp");
            builder.Append("ra.Divisa], T1.[Ped_compra.Forma_pago], T1.[Ped_compra.Forma_envio], T1.[Ped_com");
            builder.Append("pra.Dia_pago1], T1.[Ped_compra.Dia_pago2], T1.[Ped_compra.Dia_pago3], T1.[Ped_co");
            builder.Append("mpra.Codigo_transportista], T1.[Ped_compra.Matricula], T1.[Ped_compra.Representa");
            builder.Append("nte1], T1.[Ped_compra.Representante2], T1.[Ped_compra.Dto_pp], T1.[Ped_compra.Dt");
            builder.Append("o_esp], T1.[Ped_compra.Su_referencia], T1.[Ped_compra.Notas_internas], T1.[Ped_c");
            builder.Append("ompra.Notas_factura], T1.[Ped_compra.Bloqueo], T1.[Ped_compra.Porte], T1.[Ped_co");
            builder.Append("mpra.Ivas_modificados], T1.[Ped_compra.Impuestos_modificados], T1.[Ped_compra.To");
            builder.Append("tal_factura], T1.[Ped_compra.Total_cobrar_pagar], T1.[Ped_compra.Codigo_direccio");
            builder.Append("n_fiscal], T1.[Ped_compra.Codigo_direccion_envio], T1.[Ped_compra.Fk_centro], T1");
            // Here Id, Cae, Usuario_creacion, Usuario_modificacion and Fecha_creacion follow
            // Fk_centro directly. In the Facturas_venta constructor, other columns fall between
            // Fk_centro and Id. Each store type has its own order, so argument lists cannot be
            // aligned by copying one into another.
            builder.Append(".[Ped_compra.Id], T1.[Ped_compra.Cae], T1.[Ped_compra.Usuario_creacion], T1.[Ped");
            builder.Append("_compra.Usuario_modificacion], T1.[Ped_compra.Fecha_creacion], T1.[Ped_compra.Ta");
            builder.Append("rifa], T1.[Ped_compra.Fecha_prevista_entrega], T1.[Ped_compra.Valorado], T1.[Ped");
            builder.Append("_compra.Tarifa_iva_incluido], T1.[Ped_compra.Codigo_persona_destino], T1.[Ped_co");
            builder.Append("mpra.Tipo_precio], T1.[Ped_compra.Codigo_direccion_destino], T1.[Ped_compra.Fk_c");
            builder.Append("alidad], T1.[Ped_compra.Fk_incoterm], T1.[Ped_compra.Desc_incoterm_extension], T");
            builder.Append("1.[Ped_compra.Acta_m_observaciones], T1.[Ped_compra.Acta_m_rep_vendedor], T1.[Pe");
            builder.Append("d_compra.Acta_m_rep_comprador], T1.[Ped_compra.Acta_m_fecha], T1.[Ped_compra.Con");
            builder.Append("ductor_nombre], T1.[Ped_compra.Conductor_dni], T1.[Ped_compra.Persona_contacto],");
            builder.Append(" T1.[Ped_compra.Fk_prepedido], T1.[Ped_compra.Fecha_modificacion], T1.[Ped_compr");
            // Fk_empresa is the last argument, and the closing parenthesis ends the constructor.
            // The "\r" and "\n" of the following line break are split between this chunk and the
            // next.
            builder.Append("a.Fecha_confirm_prov], T1.[Ped_compra.Numero_EMCS], T1.[Ped_compra.Fk_empresa])\r");
            // Each AS below declares exactly the alias read above. The brackets only delimit the
            // name and are not part of it, so [Ped_compra.Serie] declares a column named
            // Ped_compra.Serie.
            builder.Append("\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Ped_compra.Serie], \r\n     ");
            builder.Append("       T.Numero AS [Ped_compra.Numero], \r\n            T.Fecha_hora AS [Ped_compr");
            builder.Append("a.Fecha_hora], \r\n            T.Fecha_hora_real AS [Ped_compra.Fecha_hora_real], ");
            builder.Append("\r\n            T.Codigo_persona AS [Ped_compra.Codigo_persona], \r\n            T.D");
            builder.Append("ivisa AS [Ped_compra.Divisa], \r\n            T.Forma_pago AS [Ped_compra.Forma_pa");
            builder.Append("go], \r\n            T.Forma_envio AS [Ped_compra.Forma_envio], \r\n            T.Di");
            builder.Append("a_pago1 AS [Ped_compra.Dia_pago1], \r\n            T.Dia_pago2 AS [Ped_compra.Dia_");
            builder.Append("pago2], \r\n            T.Dia_pago3 AS [Ped_compra.Dia_pago3], \r\n            T.Cod");
            builder.Append("igo_transportista AS [Ped_compra.Codigo_transportista], \r\n            T.Matricul");
            builder.Append("a AS [Ped_compra.Matricula], \r\n            T.Representante1 AS [Ped_compra.Repre");
            builder.Append("sentante1], \r\n            T.Representante2 AS [Ped_compra.Representante2], \r\n   ");
            builder.Append("         T.Dto_pp AS [Ped_compra.Dto_pp], \r\n            T.Dto_esp AS [Ped_compra");
            builder.Append(".Dto_esp], \r\n            T.Su_referencia AS [Ped_compra.Su_referencia], \r\n      ");
            builder.Append("      T.Notas_internas AS [Ped_compra.Notas_internas], \r\n            T.Notas_fac");
            builder.Append("tura AS [Ped_compra.Notas_factura], \r\n            T.Bloqueo AS [Ped_compra.Bloqu");
            builder.Append("eo], \r\n            T.Porte AS [Ped_compra.Porte], \r\n            T.Ivas_modificad");
            builder.Append("os AS [Ped_compra.Ivas_modificados], \r\n            T.Impuestos_modificados AS [P");
            builder.Append("ed_compra.Impuestos_modificados], \r\n            T.Total_factura AS [Ped_compra.T");
            builder.Append("otal_factura], \r\n            T.Total_cobrar_pagar AS [Ped_compra.Total_cobrar_pa");
            builder.Append("gar], \r\n            T.Codigo_direccion_fiscal AS [Ped_compra.Codigo_direccion_fi");
            builder.Append("scal], \r\n            T.Codigo_direccion_envio AS [Ped_compra.Codigo_direccion_en");
            builder.Append("vio], \r\n            T.Fk_centro AS [Ped_compra.Fk_centro], \r\n            T.Id AS");
            builder.Append(" [Ped_compra.Id], \r\n            T.Cae AS [Ped_compra.Cae], \r\n            T.Usuar");
            builder.Append("io_creacion AS [Ped_compra.Usuario_creacion], \r\n            T.Usuario_modificaci");
            builder.Append("on AS [Ped_compra.Usuario_modificacion], \r\n            T.Fecha_creacion AS [Ped_");
            builder.Append("compra.Fecha_creacion], \r\n            T.Tarifa AS [Ped_compra.Tarifa], \r\n       ");
            builder.Append("     T.Fecha_prevista_entrega AS [Ped_compra.Fecha_prevista_entrega], \r\n        ");
            builder.Append("    T.Valorado AS [Ped_compra.Valorado], \r\n            T.Tarifa_iva_incluido AS ");
            builder.Append("[Ped_compra.Tarifa_iva_incluido], \r\n            T.Codigo_persona_destino AS [Ped");
            builder.Append("_compra.Codigo_persona_destino], \r\n            T.Tipo_precio AS [Ped_compra.Tipo");
            builder.Append("_precio], \r\n            T.Codigo_direccion_destino AS [Ped_compra.Codigo_direcci");
            builder.Append("on_destino], \r\n            T.Fk_calidad AS [Ped_compra.Fk_calidad], \r\n          ");
            builder.Append("  T.Fk_incoterm AS [Ped_compra.Fk_incoterm], \r\n            T.Desc_incoterm_exten");
            builder.Append("sion AS [Ped_compra.Desc_incoterm_extension], \r\n            T.Acta_m_observacion");
            builder.Append("es AS [Ped_compra.Acta_m_observaciones], \r\n            T.Acta_m_rep_vendedor AS ");
            builder.Append("[Ped_compra.Acta_m_rep_vendedor], \r\n            T.Acta_m_rep_comprador AS [Ped_c");
            builder.Append("ompra.Acta_m_rep_comprador], \r\n            T.Acta_m_fecha AS [Ped_compra.Acta_m_");
            builder.Append("fecha], \r\n            T.Conductor_nombre AS [Ped_compra.Conductor_nombre], \r\n   ");
            builder.Append("         T.Conductor_dni AS [Ped_compra.Conductor_dni], \r\n            T.Persona_");
            builder.Append("contacto AS [Ped_compra.Persona_contacto], \r\n            T.Fk_prepedido AS [Ped_");
            builder.Append("compra.Fk_prepedido], \r\n            T.Fecha_modificacion AS [Ped_compra.Fecha_mo");
            builder.Append("dificacion], \r\n            T.Fecha_confirm_prov AS [Ped_compra.Fecha_confirm_pro");
            builder.Append("v], \r\n            T.Numero_EMCS AS [Ped_compra.Numero_EMCS], \r\n            T.Fk_");
            // T.Fk_empresa is the last renamed column and matches the last constructor argument. A
            // column added to the store type needs both an AS entry here and an argument at the
            // same relative place in the list above.
            builder.Append("empresa AS [Ped_compra.Fk_empresa], \r\n            True AS _from0\r\n        FROM E");
            // The derived table closes and is named T1 with no trailing text. builder.ToString()
            // below then joins all appended chunks into the single view string that the returned
            // pair carries.
            builder.Append("ntities.Ped_compra AS T\r\n    ) AS T1");
            // The key pairs this text with the store extent SolrelorModelStoreContainer.Ped_compra.
            // That is the same name the FROM clause uses on the conceptual side, but the two still
            // belong to separate containers.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra", builder.ToString());
        }
    }
}
