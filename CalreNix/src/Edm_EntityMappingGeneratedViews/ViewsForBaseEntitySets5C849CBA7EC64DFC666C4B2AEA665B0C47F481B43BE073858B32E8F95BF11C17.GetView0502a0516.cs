/*
 * Supplies Entity Framework mapping views for a run of entity sets, each returned as a pair of an
 * entity set name under the container Entities and the Entity SQL text that builds that set's
 * entities from one store table. Every method follows one pattern: an inner SELECT reads each
 * column of a single table in SolrelorModelStoreContainer under an alias, adds a constant True
 * column named _from0, and the outer SELECT VALUE passes the aliases to the entity type's
 * constructor. The methods take no arguments and touch no fields, so the order in which they are
 * called does not change any result. Shorter texts are verbatim literals; longer ones are joined
 * from fixed chunks in a StringBuilder, and both forms yield one continuous query.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents the entity container for the mapping ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {

        /// <summary>
        /// Builds the view for the Portes set. The set is named in the plural while the constructed
        /// type is SolrelorModel.Porte in the singular, and both spellings must stay as they are.
        /// The first two aliases use an underscore form such as Porte_Codigo and need no brackets,
        /// while the last two use the dotted form. Each alias in the outer constructor must match
        /// its alias in the inner SELECT exactly, so renaming one side alone breaks the view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView502()
        {
// The arguments in the brackets after SolrelorModel.Porte are matched to the properties of the type
// by position, not by name. Their order must follow the property order declared in the model, or
// values land in the wrong properties, or the view fails validation when it loads. Inner aliases
// that contain a dot are bracketed because an unbracketed dot would be read as member access.
string viewText = @"
    SELECT VALUE -- Constructing Portes
        [SolrelorModel.Porte](T1.Porte_Codigo, T1.Porte_Descripcion, T1.[Porte.Abreviatura_aragones], T1.[Porte.Codigo_sage])
    FROM (
        SELECT 
            T.Codigo AS Porte_Codigo, 
            T.Descripcion AS Porte_Descripcion, 
            T.Abreviatura_aragones AS [Porte.Abreviatura_aragones], 
            T.Codigo_sage AS [Porte.Codigo_sage], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Portes AS T
    ) AS T1";

            // The query text names the entity type and the store table but never the entity set,
            // so this key is the only link between the text and Entities.Portes. Changing the
            // key's spelling detaches the view from its set even though the query itself stays
            // valid.
            System.Collections.Generic.KeyValuePair<string, string> keyValue = new System.Collections.Generic.KeyValuePair<string, string>("Entities.Portes", viewText);
			// KeyValuePair is a struct, so the caller receives its own copy, and nothing is kept
			// in the class after the method returns.
			return keyValue;
        }

        /// <summary>
        /// Builds the view for Pres_venta_doc, where the entity type and the set share one name.
        /// The four columns are read straight across with no WHERE clause, so every row of the
        /// table becomes one entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView503()
        {
// The verbatim literal begins with a line break and indentation, which the query parser ignores.
// The -- marks an Entity SQL line comment, so the rest of that first line is ignored, and the
// constructor call has to start on the next line, as it does here.
string viewText = @"
    SELECT VALUE -- Constructing Pres_venta_doc
        [SolrelorModel.Pres_venta_doc](T1.[Pres_venta_doc.Id], T1.[Pres_venta_doc.Fk_serie], T1.[Pres_venta_doc.Fk_numero], T1.[Pres_venta_doc.Fk_id_doc])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_doc.Id], 
            T.Fk_serie AS [Pres_venta_doc.Fk_serie], 
            T.Fk_numero AS [Pres_venta_doc.Fk_numero], 
            T.Fk_id_doc AS [Pres_venta_doc.Fk_id_doc], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Pres_venta_doc AS T
    ) AS T1";

            // The key repeats the type name Pres_venta_doc after the container prefix Entities and
            // a dot.
            System.Collections.Generic.KeyValuePair<string, string> keyValue = new System.Collections.Generic.KeyValuePair<string, string>("Entities.Pres_venta_doc", viewText);
			return keyValue;
        }

        /// <summary>
        /// Builds the view for Pres_venta_impuestos. The amount columns are copied as they are; the
        /// view does no arithmetic, so any totals come from the store row and not from this query.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView504()
        {
// The outer constructor takes 13 arguments, and the inner SELECT yields those 13 aliased columns
// plus _from0, which gives 14. The outer SELECT reads columns by alias, so the order of columns in
// the inner SELECT has no effect on binding. Only the order of the 13 outer arguments matters.
string viewText = @"
    SELECT VALUE -- Constructing Pres_venta_impuestos
        [SolrelorModel.Pres_venta_impuestos](T1.[Pres_venta_impuestos.Id], T1.[Pres_venta_impuestos.Serie], T1.[Pres_venta_impuestos.Numero], T1.[Pres_venta_impuestos.Codigo_impuesto], T1.[Pres_venta_impuestos.Importe_base], T1.[Pres_venta_impuestos.Valor_iva], T1.[Pres_venta_impuestos.Importe_iva], T1.[Pres_venta_impuestos.Valor_recargo], T1.[Pres_venta_impuestos.Importe_recargo], T1.[Pres_venta_impuestos.Valor_irpf], T1.[Pres_venta_impuestos.Importe_irpf], T1.[Pres_venta_impuestos.Importe_total], T1.[Pres_venta_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_impuestos.Id], 
            T.Serie AS [Pres_venta_impuestos.Serie], 
            T.Numero AS [Pres_venta_impuestos.Numero], 
            T.Codigo_impuesto AS [Pres_venta_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Pres_venta_impuestos.Importe_base], 
            T.Valor_iva AS [Pres_venta_impuestos.Valor_iva], 
            T.Importe_iva AS [Pres_venta_impuestos.Importe_iva], 
            T.Valor_recargo AS [Pres_venta_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Pres_venta_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Pres_venta_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Pres_venta_impuestos.Importe_irpf], 
            T.Importe_total AS [Pres_venta_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Pres_venta_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Pres_venta_impuestos AS T
    ) AS T1";

            // If the key and the type name in the query drift apart, for example after a model
            // rename, each one has to be updated on its own.
            System.Collections.Generic.KeyValuePair<string, string> keyValue = new System.Collections.Generic.KeyValuePair<string, string>("Entities.Pres_venta_impuestos", viewText);
			return keyValue;
        }

        /// <summary>
        /// Builds the view for Pres_venta_ivas, the widest of the verbatim-literal views here, with
        /// 16 mapped properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView505()
        {
// The count is 16 arguments in the constructor against 16 aliased columns plus _from0 in the inner
// SELECT. To add a property, add a column with its alias to the inner SELECT and an argument at
// the matching position in the constructor. Adding only one of the two leaves either an unused
// column or an alias that names nothing.
string viewText = @"
    SELECT VALUE -- Constructing Pres_venta_ivas
        [SolrelorModel.Pres_venta_ivas](T1.[Pres_venta_ivas.Id], T1.[Pres_venta_ivas.Serie], T1.[Pres_venta_ivas.Numero], T1.[Pres_venta_ivas.Codigo_iva], T1.[Pres_venta_ivas.Imp_dto_pp], T1.[Pres_venta_ivas.Imp_dto_esp], T1.[Pres_venta_ivas.Importe_base], T1.[Pres_venta_ivas.Valor_iva], T1.[Pres_venta_ivas.Importe_iva], T1.[Pres_venta_ivas.Valor_recargo], T1.[Pres_venta_ivas.Importe_recargo], T1.[Pres_venta_ivas.Valor_irpf], T1.[Pres_venta_ivas.Importe_irpf], T1.[Pres_venta_ivas.Importe_total], T1.[Pres_venta_ivas.Importe_neto], T1.[Pres_venta_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_ivas.Id], 
            T.Serie AS [Pres_venta_ivas.Serie], 
            T.Numero AS [Pres_venta_ivas.Numero], 
            T.Codigo_iva AS [Pres_venta_ivas.Codigo_iva], 
            T.Imp_dto_pp AS [Pres_venta_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Pres_venta_ivas.Imp_dto_esp], 
            T.Importe_base AS [Pres_venta_ivas.Importe_base], 
            T.Valor_iva AS [Pres_venta_ivas.Valor_iva], 
            T.Importe_iva AS [Pres_venta_ivas.Importe_iva], 
            T.Valor_recargo AS [Pres_venta_ivas.Valor_recargo], 
            T.Importe_recargo AS [Pres_venta_ivas.Importe_recargo], 
            T.Valor_irpf AS [Pres_venta_ivas.Valor_irpf], 
            T.Importe_irpf AS [Pres_venta_ivas.Importe_irpf], 
            T.Importe_total AS [Pres_venta_ivas.Importe_total], 
            T.Importe_neto AS [Pres_venta_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Pres_venta_ivas.Importe_base_irpf], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Pres_venta_ivas AS T
    ) AS T1";

            // The key follows the same Entities.<set> form as the other methods, with the set name
            // spelled exactly as the table name.
            System.Collections.Generic.KeyValuePair<string, string> keyValue = new System.Collections.Generic.KeyValuePair<string, string>("Entities.Pres_venta_ivas", viewText);
			return keyValue;
        }

        /// <summary>
        /// Builds the view for Pres_venta_lineas_impuestos. Here the text is assembled in pieces
        /// instead of written as a verbatim literal, but the query that results has the same shape
        /// as the others.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView506()
        {
// The number passed in is only the builder's starting capacity. A longer text makes the builder
// grow, and a shorter one leaves unused space, so the value never cuts off or pads the query.
System.Text.StringBuilder builder = new System.Text.StringBuilder(2192);
// The chunks are split at fixed widths with no regard for word boundaries. For example, one ends
// in T1.[Pre and the next begins s_venta_lineas_impuestos.fk_Id_linea], and later SEL and ECT join
// to make SELECT. Only the joined string is parsed, so any edit must keep each break point intact,
// with no character dropped or added at the seams. The \r\n escapes stand in for the line breaks
// that a verbatim literal would hold.
builder.Append("\r\n    SELECT VALUE -- Constructing Pres_venta_lineas_impuestos\r\n        [Agrocoo");
builder.Append("pModel.Pres_venta_lineas_impuestos](T1.[Pres_venta_lineas_impuestos.Id], T1.[Pre");
builder.Append("s_venta_lineas_impuestos.fk_Id_linea], T1.[Pres_venta_lineas_impuestos.Codigo_im");
builder.Append("puesto], T1.[Pres_venta_lineas_impuestos.Cantidad], T1.[Pres_venta_lineas_impues");
builder.Append("tos.Tipo_valor], T1.[Pres_venta_lineas_impuestos.Valor_impuesto], T1.[Pres_venta");
builder.Append("_lineas_impuestos.Importe_base], T1.[Pres_venta_lineas_impuestos.Codigo_iva], T1");
builder.Append(".[Pres_venta_lineas_impuestos.Valor_iva], T1.[Pres_venta_lineas_impuestos.Import");
builder.Append("e_iva], T1.[Pres_venta_lineas_impuestos.Valor_recargo], T1.[Pres_venta_lineas_im");
builder.Append("puestos.Importe_recargo], T1.[Pres_venta_lineas_impuestos.Valor_irpf], T1.[Pres_");
builder.Append("venta_lineas_impuestos.Importe_irpf], T1.[Pres_venta_lineas_impuestos.Aplicacion");
builder.Append("_irpf], T1.[Pres_venta_lineas_impuestos.Importe_total])\r\n    FROM (\r\n        SEL");
builder.Append("ECT \r\n            T.Id AS [Pres_venta_lineas_impuestos.Id], \r\n            T.fk_I");
builder.Append("d_linea AS [Pres_venta_lineas_impuestos.fk_Id_linea], \r\n            T.Codigo_imp");
builder.Append("uesto AS [Pres_venta_lineas_impuestos.Codigo_impuesto], \r\n            T.Cantidad");
builder.Append(" AS [Pres_venta_lineas_impuestos.Cantidad], \r\n            T.Tipo_valor AS [Pres_");
builder.Append("venta_lineas_impuestos.Tipo_valor], \r\n            T.Valor_impuesto AS [Pres_vent");
builder.Append("a_lineas_impuestos.Valor_impuesto], \r\n            T.Importe_base AS [Pres_venta_");
builder.Append("lineas_impuestos.Importe_base], \r\n            T.Codigo_iva AS [Pres_venta_lineas");
builder.Append("_impuestos.Codigo_iva], \r\n            T.Valor_iva AS [Pres_venta_lineas_impuesto");
builder.Append("s.Valor_iva], \r\n            T.Importe_iva AS [Pres_venta_lineas_impuestos.Import");
builder.Append("e_iva], \r\n            T.Valor_recargo AS [Pres_venta_lineas_impuestos.Valor_reca");
builder.Append("rgo], \r\n            T.Importe_recargo AS [Pres_venta_lineas_impuestos.Importe_re");
builder.Append("cargo], \r\n            T.Valor_irpf AS [Pres_venta_lineas_impuestos.Valor_irpf], ");
builder.Append("\r\n            T.Importe_irpf AS [Pres_venta_lineas_impuestos.Importe_irpf], \r\n  ");
builder.Append("          T.Aplicacion_irpf AS [Pres_venta_lineas_impuestos.Aplicacion_irpf], \r\n");
builder.Append("            T.Importe_total AS [Pres_venta_lineas_impuestos.Importe_total], \r\n  ");
builder.Append("          True AS _from0\r\n        FROM SolrelorModelStoreContainer.Pres_venta_li");
builder.Append("neas_impuestos AS T\r\n    ) AS T1");
            // ToString is called once, and the pair holds that single joined string. The builder
            // is not used after this line.
            System.Collections.Generic.KeyValuePair<string, string> keyValue = new System.Collections.Generic.KeyValuePair<string, string>("Entities.Pres_venta_lineas_impuestos", builder.ToString());
			// The builder is local, so it is released with the method, and only the string in the
			// pair stays alive.
			return keyValue;
        }

        /// <summary>
        /// Builds the view for Provincias. The type is SolrelorModel.Provincia in the singular, and
        /// its three constructor arguments are Codigo, Descripcion and Fk_ccaa, in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView507()
        {
// Two aliases use the underscore form (Provincia_Codigo, Provincia_Descripcion) and one uses the
// bracketed dotted form. Both forms refer to inner columns in the same way, and the outer list has
// to repeat whichever form the inner SELECT uses.
string viewText = @"
    SELECT VALUE -- Constructing Provincias
        [SolrelorModel.Provincia](T1.Provincia_Codigo, T1.Provincia_Descripcion, T1.[Provincia.Fk_ccaa])
    FROM (
        SELECT 
            T.Codigo AS Provincia_Codigo, 
            T.Descripcion AS Provincia_Descripcion, 
            T.Fk_ccaa AS [Provincia.Fk_ccaa], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Provincias AS T
    ) AS T1";

            // The key uses the plural set name Provincias, which matches the store table name and
            // not the type name.
            System.Collections.Generic.KeyValuePair<string, string> keyValue = new System.Collections.Generic.KeyValuePair<string, string>("Entities.Provincias", viewText);
			return keyValue;
        }

        /// <summary>
        /// Builds the view for Relacion_Conceptos_propios_banco from 13 columns, joined in a
        /// StringBuilder in the same way as the other long views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView508()
        {
// The capacity of 2172 is only a sizing hint, as in the other builder-based views.
System.Text.StringBuilder builder = new System.Text.StringBuilder(2172);
// The outer list takes Amp_reg22_hasta before Amp_reg22_desde, but Nif_reg23_desde before
// Nif_reg23_hasta. Because arguments bind by position, reordering these pairs for symmetry without
// the same change in the model would put each hasta value into the desde property, or the reverse.
// Any edit has to keep the text intact across chunk breaks such as ...Amp_reg2 followed by
// 3_hasta].
builder.Append("\r\n    SELECT VALUE -- Constructing Relacion_Conceptos_propios_banco\r\n        [Ag");
builder.Append("rocoopModel.Relacion_Conceptos_propios_banco](T1.[Relacion_Conceptos_propios_ban");
builder.Append("co.Codigo], T1.[Relacion_Conceptos_propios_banco.Fk_Entidad], T1.[Relacion_Conce");
builder.Append("ptos_propios_banco.Id_Concepto_banco], T1.[Relacion_Conceptos_propios_banco.Fk_c");
builder.Append("oncepto_solrelor], T1.[Relacion_Conceptos_propios_banco.Descripcion_concepto_ban");
builder.Append("co], T1.[Relacion_Conceptos_propios_banco.Amp_reg22_hasta], T1.[Relacion_Concept");
builder.Append("os_propios_banco.Amp_reg22_desde], T1.[Relacion_Conceptos_propios_banco.Amp_reg2");
builder.Append("3_hasta], T1.[Relacion_Conceptos_propios_banco.Amp_reg23_desde], T1.[Relacion_Co");
builder.Append("nceptos_propios_banco.Nif_reg23_desde], T1.[Relacion_Conceptos_propios_banco.Nif");
builder.Append("_reg23_hasta], T1.[Relacion_Conceptos_propios_banco.Busquedas_dias_atras], T1.[R");
builder.Append("elacion_Conceptos_propios_banco.Busquedas_dias_adelante])\r\n    FROM (\r\n        S");
builder.Append("ELECT \r\n            T.Codigo AS [Relacion_Conceptos_propios_banco.Codigo], \r\n   ");
builder.Append("         T.Fk_Entidad AS [Relacion_Conceptos_propios_banco.Fk_Entidad], \r\n      ");
builder.Append("      T.Id_Concepto_banco AS [Relacion_Conceptos_propios_banco.Id_Concepto_banco");
builder.Append("], \r\n            T.Fk_concepto_solrelor AS [Relacion_Conceptos_propios_banco.Fk_");
builder.Append("concepto_solrelor], \r\n            T.Descripcion_concepto_banco AS [Relacion_Conc");
builder.Append("eptos_propios_banco.Descripcion_concepto_banco], \r\n            T.Amp_reg22_hasta");
builder.Append(" AS [Relacion_Conceptos_propios_banco.Amp_reg22_hasta], \r\n            T.Amp_reg2");
builder.Append("2_desde AS [Relacion_Conceptos_propios_banco.Amp_reg22_desde], \r\n            T.A");
builder.Append("mp_reg23_hasta AS [Relacion_Conceptos_propios_banco.Amp_reg23_hasta], \r\n        ");
builder.Append("    T.Amp_reg23_desde AS [Relacion_Conceptos_propios_banco.Amp_reg23_desde], \r\n ");
builder.Append("           T.Nif_reg23_desde AS [Relacion_Conceptos_propios_banco.Nif_reg23_desd");
builder.Append("e], \r\n            T.Nif_reg23_hasta AS [Relacion_Conceptos_propios_banco.Nif_reg");
builder.Append("23_hasta], \r\n            T.Busquedas_dias_atras AS [Relacion_Conceptos_propios_b");
builder.Append("anco.Busquedas_dias_atras], \r\n            T.Busquedas_dias_adelante AS [Relacion");
builder.Append("_Conceptos_propios_banco.Busquedas_dias_adelante], \r\n            True AS _from0\r");
builder.Append("\n        FROM SolrelorModelStoreContainer.Relacion_Conceptos_propios_banco AS T\r");
builder.Append("\n    ) AS T1");
            // The key and the store table both use the name Relacion_Conceptos_propios_banco.
            System.Collections.Generic.KeyValuePair<string, string> keyValue = new System.Collections.Generic.KeyValuePair<string, string>("Entities.Relacion_Conceptos_propios_banco", builder.ToString());
			return keyValue;
        }

        /// <summary>
        /// Builds the view for Secciones, the largest here with 22 constructor arguments. The type
        /// is SolrelorModel.Seccione and the set is Secciones, so the key and the type name differ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView509()
        {
// A starting capacity of 2729 covers most of the text, and the builder grows on its own if the
// text runs longer.
System.Text.StringBuilder builder = new System.Text.StringBuilder(2729);
// Codigo, Descripcion and Estado take unbracketed aliases such as Seccione_Estado, and the other
// 19 take the dotted bracketed form. Estado is the sixth argument, placed between bracketed ones,
// so a scan for brackets alone gives only 19 of the 22 positions. Any count check has to include
// the underscore aliases.
builder.Append("\r\n    SELECT VALUE -- Constructing Secciones\r\n        [SolrelorModel.Seccione](T");
builder.Append("1.Seccione_Codigo, T1.Seccione_Descripcion, T1.[Seccione.Tipo_seccion], T1.[Secc");
builder.Append("ione.Envio_rvc], T1.[Seccione.Liquidacion_albaranes_multiple], T1.Seccione_Estad");
builder.Append("o, T1.[Seccione.Eti_plantilla_path], T1.[Seccione.Eti_plantilla_imp_antes_de_tar");
builder.Append("ar], T1.[Seccione.Ticket_imprimir], T1.[Seccione.Ticket_imprimir_antes_de_tarar]");
builder.Append(", T1.[Seccione.Eti_plantilla_num_copias], T1.[Seccione.Ticket_num_copias], T1.[S");
builder.Append("eccione.Imp_max_sin_iva_liq_inmediata], T1.[Seccione.Fk_serie_liquidacion_regime");
builder.Append("n_general], T1.[Seccione.Fk_serie_liquidacion_regimen_agrario], T1.[Seccione.Fk_");
builder.Append("libro_regimen_general], T1.[Seccione.Fk_libro_regimen_agrario], T1.[Seccione.Fk_");
builder.Append("serie_pago_regimen_general], T1.[Seccione.Fk_serie_pago_regimen_agrario], T1.[Se");
builder.Append("ccione.Imagen_pie_cosecha], T1.[Seccione.Liq_inm_bascula_quilos_brutos], T1.[Sec");
builder.Append("cione.Liq_rend_quilos_brutos])\r\n    FROM (\r\n        SELECT \r\n            T.Codig");
builder.Append("o AS Seccione_Codigo, \r\n            T.Descripcion AS Seccione_Descripcion, \r\n   ");
builder.Append("         T.Tipo_seccion AS [Seccione.Tipo_seccion], \r\n            T.Envio_rvc AS");
builder.Append(" [Seccione.Envio_rvc], \r\n            T.Liquidacion_albaranes_multiple AS [Seccio");
builder.Append("ne.Liquidacion_albaranes_multiple], \r\n            T.Estado AS Seccione_Estado, \r");
builder.Append("\n            T.Eti_plantilla_path AS [Seccione.Eti_plantilla_path], \r\n          ");
builder.Append("  T.Eti_plantilla_imp_antes_de_tarar AS [Seccione.Eti_plantilla_imp_antes_de_tar");
builder.Append("ar], \r\n            T.Ticket_imprimir AS [Seccione.Ticket_imprimir], \r\n          ");
builder.Append("  T.Ticket_imprimir_antes_de_tarar AS [Seccione.Ticket_imprimir_antes_de_tarar],");
builder.Append(" \r\n            T.Eti_plantilla_num_copias AS [Seccione.Eti_plantilla_num_copias]");
builder.Append(", \r\n            T.Ticket_num_copias AS [Seccione.Ticket_num_copias], \r\n         ");
builder.Append("   T.Imp_max_sin_iva_liq_inmediata AS [Seccione.Imp_max_sin_iva_liq_inmediata], ");
builder.Append("\r\n            T.Fk_serie_liquidacion_regimen_general AS [Seccione.Fk_serie_liqui");
builder.Append("dacion_regimen_general], \r\n            T.Fk_serie_liquidacion_regimen_agrario AS");
builder.Append(" [Seccione.Fk_serie_liquidacion_regimen_agrario], \r\n            T.Fk_libro_regim");
builder.Append("en_general AS [Seccione.Fk_libro_regimen_general], \r\n            T.Fk_libro_regi");
builder.Append("men_agrario AS [Seccione.Fk_libro_regimen_agrario], \r\n            T.Fk_serie_pag");
builder.Append("o_regimen_general AS [Seccione.Fk_serie_pago_regimen_general], \r\n            T.F");
builder.Append("k_serie_pago_regimen_agrario AS [Seccione.Fk_serie_pago_regimen_agrario], \r\n    ");
builder.Append("        T.Imagen_pie_cosecha AS [Seccione.Imagen_pie_cosecha], \r\n            T.L");
builder.Append("iq_inm_bascula_quilos_brutos AS [Seccione.Liq_inm_bascula_quilos_brutos], \r\n    ");
builder.Append("        T.Liq_rend_quilos_brutos AS [Seccione.Liq_rend_quilos_brutos], \r\n       ");
builder.Append("     True AS _from0\r\n        FROM SolrelorModelStoreContainer.Secciones AS T\r\n  ");
builder.Append("  ) AS T1");
            // The key Entities.Secciones pairs the plural set name with the query, which builds
            // Seccione entities from the Secciones table.
            System.Collections.Generic.KeyValuePair<string, string> keyValue = new System.Collections.Generic.KeyValuePair<string, string>("Entities.Secciones", builder.ToString());
			return keyValue;
        }

        /// <summary>
        /// Builds the view for Series_albaranes_compra from seven columns, with Serie as the first
        /// constructor argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView510()
        {
// The seven outer arguments match seven inner aliases. The constant True column _from0 is computed
// for every row but is never passed to the constructor.
string viewText = @"
    SELECT VALUE -- Constructing Series_albaranes_compra
        [SolrelorModel.Series_albaranes_compra](T1.[Series_albaranes_compra.Serie], T1.[Series_albaranes_compra.Descripcion], T1.[Series_albaranes_compra.Ultimo_numero], T1.[Series_albaranes_compra.No_calculo_pmp], T1.[Series_albaranes_compra.Cerrada], T1.[Series_albaranes_compra.Report_habitual], T1.[Series_albaranes_compra.Proceso_act_tarifa_auto])
    FROM (
        SELECT 
            T.Serie AS [Series_albaranes_compra.Serie], 
            T.Descripcion AS [Series_albaranes_compra.Descripcion], 
            T.Ultimo_numero AS [Series_albaranes_compra.Ultimo_numero], 
            T.No_calculo_pmp AS [Series_albaranes_compra.No_calculo_pmp], 
            T.Cerrada AS [Series_albaranes_compra.Cerrada], 
            T.Report_habitual AS [Series_albaranes_compra.Report_habitual], 
            T.Proceso_act_tarifa_auto AS [Series_albaranes_compra.Proceso_act_tarifa_auto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_albaranes_compra AS T
    ) AS T1";

            // The key and the store table share the name Series_albaranes_compra, and the store
            // side is named through SolrelorModelStoreContainer.
            System.Collections.Generic.KeyValuePair<string, string> keyValue = new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_albaranes_compra", viewText);
			return keyValue;
        }

        /// <summary>
        /// Builds the view for Series_albaranes_liq, with 13 columns mapped one to one and no
        /// filter, so closed and open series alike appear as entities.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView511()
        {
// Cerrada sits fourth among the 13 arguments here, while in Series_albaranes_venta it is fifth.
// Each view's order follows only its own type's property list, so argument positions cannot be
// copied from one view to another.
string viewText = @"
    SELECT VALUE -- Constructing Series_albaranes_liq
        [SolrelorModel.Series_albaranes_liq](T1.[Series_albaranes_liq.Serie], T1.[Series_albaranes_liq.Descripcion], T1.[Series_albaranes_liq.Ultimo_numero], T1.[Series_albaranes_liq.Cerrada], T1.[Series_albaranes_liq.Report_habitual], T1.[Series_albaranes_liq.Fk_serie_variedad_pri], T1.[Series_albaranes_liq.Variedad_pri], T1.[Series_albaranes_liq.Empresa_habitual], T1.[Series_albaranes_liq.No_imprimir_albaran], T1.[Series_albaranes_liq.No_sincro_numeraciones_prioritaria], T1.[Series_albaranes_liq.Fk_centro_habitual], T1.[Series_albaranes_liq.Fk_seccion_habitual], T1.[Series_albaranes_liq.Centros_permitidos])
    FROM (
        SELECT 
            T.Serie AS [Series_albaranes_liq.Serie], 
            T.Descripcion AS [Series_albaranes_liq.Descripcion], 
            T.Ultimo_numero AS [Series_albaranes_liq.Ultimo_numero], 
            T.Cerrada AS [Series_albaranes_liq.Cerrada], 
            T.Report_habitual AS [Series_albaranes_liq.Report_habitual], 
            T.Fk_serie_variedad_pri AS [Series_albaranes_liq.Fk_serie_variedad_pri], 
            T.Variedad_pri AS [Series_albaranes_liq.Variedad_pri], 
            T.Empresa_habitual AS [Series_albaranes_liq.Empresa_habitual], 
            T.No_imprimir_albaran AS [Series_albaranes_liq.No_imprimir_albaran], 
            T.No_sincro_numeraciones_prioritaria AS [Series_albaranes_liq.No_sincro_numeraciones_prioritaria], 
            T.Fk_centro_habitual AS [Series_albaranes_liq.Fk_centro_habitual], 
            T.Fk_seccion_habitual AS [Series_albaranes_liq.Fk_seccion_habitual], 
            T.Centros_permitidos AS [Series_albaranes_liq.Centros_permitidos], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_albaranes_liq AS T
    ) AS T1";

            // The key names Series_albaranes_liq, which is the same name as the type and the store
            // table.
            System.Collections.Generic.KeyValuePair<string, string> keyValue = new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_albaranes_liq", viewText);
			return keyValue;
        }

        /// <summary>
        /// Builds the view for Series_albaranes_venta with 11 constructor arguments, taken in the
        /// same order as the inner columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView512()
        {
// Fk_serie_fac_venta is passed as an ordinary scalar property. The view reads it as a plain column
// and does not follow it to the related series.
string viewText = @"
    SELECT VALUE -- Constructing Series_albaranes_venta
        [SolrelorModel.Series_albaranes_venta](T1.[Series_albaranes_venta.Serie], T1.[Series_albaranes_venta.Descripcion], T1.[Series_albaranes_venta.Ultimo_numero], T1.[Series_albaranes_venta.Fk_serie_fac_venta], T1.[Series_albaranes_venta.Cerrada], T1.[Series_albaranes_venta.Autoconsumo], T1.[Series_albaranes_venta.Report_habitual], T1.[Series_albaranes_venta.Serie_sage], T1.[Series_albaranes_venta.Canal_sage], T1.[Series_albaranes_venta.Num_fac_igual_num_alb], T1.[Series_albaranes_venta.Fk_empresa_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_albaranes_venta.Serie], 
            T.Descripcion AS [Series_albaranes_venta.Descripcion], 
            T.Ultimo_numero AS [Series_albaranes_venta.Ultimo_numero], 
            T.Fk_serie_fac_venta AS [Series_albaranes_venta.Fk_serie_fac_venta], 
            T.Cerrada AS [Series_albaranes_venta.Cerrada], 
            T.Autoconsumo AS [Series_albaranes_venta.Autoconsumo], 
            T.Report_habitual AS [Series_albaranes_venta.Report_habitual], 
            T.Serie_sage AS [Series_albaranes_venta.Serie_sage], 
            T.Canal_sage AS [Series_albaranes_venta.Canal_sage], 
            T.Num_fac_igual_num_alb AS [Series_albaranes_venta.Num_fac_igual_num_alb], 
            T.Fk_empresa_habitual AS [Series_albaranes_venta.Fk_empresa_habitual], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_albaranes_venta AS T
    ) AS T1";

            // The key uses the container prefix Entities, shared by every method in the class.
            System.Collections.Generic.KeyValuePair<string, string> keyValue = new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_albaranes_venta", viewText);
			return keyValue;
        }

        /// <summary>
        /// Builds the view for Series_documentos_pago, the smallest series view, with four columns:
        /// Serie, Descripcion, Ultimo_numero and Cerrada.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView513()
        {
// With four constructor arguments and four aliases plus _from0, the inner SELECT returns five
// columns per row.
string viewText = @"
    SELECT VALUE -- Constructing Series_documentos_pago
        [SolrelorModel.Series_documentos_pago](T1.[Series_documentos_pago.Serie], T1.[Series_documentos_pago.Descripcion], T1.[Series_documentos_pago.Ultimo_numero], T1.[Series_documentos_pago.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_documentos_pago.Serie], 
            T.Descripcion AS [Series_documentos_pago.Descripcion], 
            T.Ultimo_numero AS [Series_documentos_pago.Ultimo_numero], 
            T.Cerrada AS [Series_documentos_pago.Cerrada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_documentos_pago AS T
    ) AS T1";

            // The key names Series_documentos_pago, which is spelled the same as the store table
            // in the FROM clause.
            System.Collections.Generic.KeyValuePair<string, string> keyValue = new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_documentos_pago", viewText);
			return keyValue;
        }

        /// <summary>
        /// Builds the view for Series_facturas_compra with ten columns, including the
        /// No_calculo_pmp and Proceso_act_tarifa_auto flags that Series_albaranes_compra also
        /// carries.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView514()
        {
// The ten outer arguments are matched by position to the type's properties, and only by alias to
// the inner SELECT.
string viewText = @"
    SELECT VALUE -- Constructing Series_facturas_compra
        [SolrelorModel.Series_facturas_compra](T1.[Series_facturas_compra.Serie], T1.[Series_facturas_compra.Descripcion], T1.[Series_facturas_compra.Ultimo_numero], T1.[Series_facturas_compra.No_calculo_pmp], T1.[Series_facturas_compra.No_integrar], T1.[Series_facturas_compra.Cerrada], T1.[Series_facturas_compra.Serie_alralia], T1.[Series_facturas_compra.Fk_cuenta_contable], T1.[Series_facturas_compra.Report_habitual], T1.[Series_facturas_compra.Proceso_act_tarifa_auto])
    FROM (
        SELECT 
            T.Serie AS [Series_facturas_compra.Serie], 
            T.Descripcion AS [Series_facturas_compra.Descripcion], 
            T.Ultimo_numero AS [Series_facturas_compra.Ultimo_numero], 
            T.No_calculo_pmp AS [Series_facturas_compra.No_calculo_pmp], 
            T.No_integrar AS [Series_facturas_compra.No_integrar], 
            T.Cerrada AS [Series_facturas_compra.Cerrada], 
            T.Serie_alralia AS [Series_facturas_compra.Serie_alralia], 
            T.Fk_cuenta_contable AS [Series_facturas_compra.Fk_cuenta_contable], 
            T.Report_habitual AS [Series_facturas_compra.Report_habitual], 
            T.Proceso_act_tarifa_auto AS [Series_facturas_compra.Proceso_act_tarifa_auto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_facturas_compra AS T
    ) AS T1";

            // The key pairs Entities.Series_facturas_compra with this text, separate from the view
            // for Series_facturas_venta.
            System.Collections.Generic.KeyValuePair<string, string> keyValue = new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_facturas_compra", viewText);
			return keyValue;
        }

        /// <summary>
        /// Builds the view for Series_facturas_venta, which has 14 constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView515()
        {
// Counting the arguments gives 14 aliases in the constructor and 15 inner columns once _from0 is
// included. A mismatch between the 14 and the model's property count makes the view fail when it
// is loaded.
string viewText = @"
    SELECT VALUE -- Constructing Series_facturas_venta
        [SolrelorModel.Series_facturas_venta](T1.[Series_facturas_venta.Serie], T1.[Series_facturas_venta.Descripcion], T1.[Series_facturas_venta.Ultimo_numero], T1.[Series_facturas_venta.Serie_rectificativa], T1.[Series_facturas_venta.No_integrar], T1.[Series_facturas_venta.Cerrada], T1.[Series_facturas_venta.Serie_alralia], T1.[Series_facturas_venta.Fk_cuenta_contable], T1.[Series_facturas_venta.Report_habitual], T1.[Series_facturas_venta.Cae], T1.[Series_facturas_venta.No_sumar_a_vencimientos_pendientes], T1.[Series_facturas_venta.Factura_resumen_tpv], T1.[Series_facturas_venta.Serie_sage], T1.[Series_facturas_venta.Canal_sage])
    FROM (
        SELECT 
            T.Serie AS [Series_facturas_venta.Serie], 
            T.Descripcion AS [Series_facturas_venta.Descripcion], 
            T.Ultimo_numero AS [Series_facturas_venta.Ultimo_numero], 
            T.Serie_rectificativa AS [Series_facturas_venta.Serie_rectificativa], 
            T.No_integrar AS [Series_facturas_venta.No_integrar], 
            T.Cerrada AS [Series_facturas_venta.Cerrada], 
            T.Serie_alralia AS [Series_facturas_venta.Serie_alralia], 
            T.Fk_cuenta_contable AS [Series_facturas_venta.Fk_cuenta_contable], 
            T.Report_habitual AS [Series_facturas_venta.Report_habitual], 
            T.Cae AS [Series_facturas_venta.Cae], 
            T.No_sumar_a_vencimientos_pendientes AS [Series_facturas_venta.No_sumar_a_vencimientos_pendientes], 
            T.Factura_resumen_tpv AS [Series_facturas_venta.Factura_resumen_tpv], 
            T.Serie_sage AS [Series_facturas_venta.Serie_sage], 
            T.Canal_sage AS [Series_facturas_venta.Canal_sage], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_facturas_venta AS T
    ) AS T1";

            // The key Entities.Series_facturas_venta follows the same naming as the other series
            // views.
            System.Collections.Generic.KeyValuePair<string, string> keyValue = new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_facturas_venta", viewText);
			return keyValue;
        }

        /// <summary>
        /// Builds the view for Series_liquidaciones from five columns, with Regimen_ss as the third
        /// constructor argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView516()
        {
// This verbatim literal follows the same layout as the other short views: a leading line break, a
// comment line, the constructor call, and then the inner SELECT over one table.
string viewText = @"
    SELECT VALUE -- Constructing Series_liquidaciones
        [SolrelorModel.Series_liquidaciones](T1.[Series_liquidaciones.Serie], T1.[Series_liquidaciones.Descripcion], T1.[Series_liquidaciones.Regimen_ss], T1.[Series_liquidaciones.No_integrar], T1.[Series_liquidaciones.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_liquidaciones.Serie], 
            T.Descripcion AS [Series_liquidaciones.Descripcion], 
            T.Regimen_ss AS [Series_liquidaciones.Regimen_ss], 
            T.No_integrar AS [Series_liquidaciones.No_integrar], 
            T.Cerrada AS [Series_liquidaciones.Cerrada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_liquidaciones AS T
    ) AS T1";

            // The key Entities.Series_liquidaciones uses the same name as the type and the table.
            System.Collections.Generic.KeyValuePair<string, string> keyValue = new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_liquidaciones", viewText);
			return keyValue;
        }
    }
}
