/*
 * Supplies Entity Framework with prebuilt mapping views. Each private method pairs an entity set
 * name with Entity SQL text that builds that set's entities from the rows of one store table.
 * Every view has the same two-level shape. An inner SELECT reads the table as T and renames each
 * column to a dotted alias. An outer SELECT VALUE then passes those aliases, in order, to the
 * entity type's constructor. The methods share no fields and need no call order: each call builds
 * and returns a new pair, and the class inherits its view-container role from EntityViewContainer.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Data.Objects;
    using System.Linq;

    /// <summary>
    /// Represents the view generation cache for the EntitySetBase instances in the model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Produces the view for the Entities.Op_componentes_lotes_real set. The key is the
        /// container name, a dot and the set name, and the value is the query text. The inner query
        /// reads nineteen columns and aliases each as Op_componentes_lotes_real.&lt;column&gt;. The
        /// outer constructor takes them from Id through Fuera_escandallo. Entity SQL type
        /// constructors bind arguments by position, not by alias, so moving one name in the
        /// argument list would put its value into a different property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView684()
        {
            // The number is only the builder's starting capacity. If the appended text were
            // longer, the builder would grow, so the value affects allocation and never the string
            // returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2404);
            // A single Append of one constant: the + joins between string literals are constant
            // concatenation, so no partial strings are built at run time. The leading \r\n and the
            // indentation only format the text. The -- Constructing text is an Entity SQL comment
            // that ends at the next \r\n, so the bracketed type name on the following line is
            // still parsed.
            builder.Append("\r\n    SELECT VALUE -- Constructing Op_componentes_lotes_real\r\n        [SolrelorMod" +
                    "el.Op_componentes_lotes_real](T1.[Op_componentes_lotes_real.Id], T1.[Op_componen" +
                    "tes_lotes_real.Fk_op_componentes], T1.[Op_componentes_lotes_real.Fk_articulo_co" +
                    "mponente], T1.[Op_componentes_lotes_real.Fk_almacen], T1.[Op_componentes_lotes_" +
                    "real.Lote], T1.[Op_componentes_lotes_real.Fecha], T1.[Op_componentes_lotes_real" +
                    ".Cantidad], T1.[Op_componentes_lotes_real.Precio], T1.[Op_componentes_lotes_real" +
                    ".Orden], T1.[Op_componentes_lotes_real.Num_cierre], T1.[Op_componentes_lotes_rea" +
                    "l.Fecha_cierre], T1.[Op_componentes_lotes_real.Fk_op], T1.[Op_componentes_lotes" +
                    "_real.Fk_cierre], T1.[Op_componentes_lotes_real.Num_eti_desde], T1.[Op_component" +
                    "es_lotes_real.Num_eti_hasta], T1.[Op_componentes_lotes_real.Fk_do], T1.[Op_compo" +
                    "nentes_lotes_real.Lote_etiqueta], T1.[Op_componentes_lotes_real.Cantidad_teorica" +
                    "], T1.[Op_componentes_lotes_real.Fuera_escandallo])\r\n    FROM (\r\n        SELECT \r" +
                    "\n            T.Id AS [Op_componentes_lotes_real.Id], \r\n            T.Fk_op_compo" +
                    "nentes AS [Op_componentes_lotes_real.Fk_op_componentes], \r\n            T.Fk_artic" +
                    "ulo_componente AS [Op_componentes_lotes_real.Fk_articulo_componente], \r\n        " +
                    "    T.Fk_almacen AS [Op_componentes_lotes_real.Fk_almacen], \r\n            T.Lote" +
                    " AS [Op_componentes_lotes_real.Lote], \r\n            T.Fecha AS [Op_componentes_l" +
                    "otes_real.Fecha], \r\n            T.Cantidad AS [Op_componentes_lotes_real.Cantida" +
                    "d], \r\n            T.Precio AS [Op_componentes_lotes_real.Precio], \r\n            " +
                    "T.Orden AS [Op_componentes_lotes_real.Orden], \r\n            T.Num_cierre AS [Op_" +
                    "componentes_lotes_real.Num_cierre], \r\n            T.Fecha_cierre AS [Op_componen" +
                    "tes_lotes_real.Fecha_cierre], \r\n            T.Fk_op AS [Op_componentes_lotes_rea" +
                    "l.Fk_op], \r\n            T.Fk_cierre AS [Op_componentes_lotes_real.Fk_cierre], \r\n" +
                    "            T.Num_eti_desde AS [Op_componentes_lotes_real.Num_eti_desde], \r\n    " +
                    "        T.Num_eti_hasta AS [Op_componentes_lotes_real.Num_eti_hasta], \r\n        " +
                    "    T.Fk_do AS [Op_componentes_lotes_real.Fk_do], \r\n            T.Lote_etiqueta " +
                    "AS [Op_componentes_lotes_real.Lote_etiqueta], \r\n            T.Cantidad_teorica A" +
                    "S [Op_componentes_lotes_real.Cantidad_teorica], \r\n            T.Fuera_escandallo" +
                    " AS [Op_componentes_lotes_real.Fuera_escandallo], \r\n            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.Op_componentes_lotes_real AS T\r\n    ) A" +
                    "S T1");
            // The key has to name the set whose rows this text reads and builds. Pairing it with
            // another set's name would attach Op_componentes_lotes_real construction to the wrong
            // set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_componentes_lotes_real", builder.ToString());
        }
        /// <summary>
        /// Produces the view for Entities.Contratos_venta_impuestos: thirteen columns, from Id
        /// through Repercutir_total_documento, copied one to one from the store table of the same
        /// name, with no casts or filters.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView685()
        {
            // Returns the joined constant directly instead of going through a StringBuilder as
            // GetView684 does. The result is the same kind of pair, and only the way the string is
            // held differs. Each T.<column> AS [set.<column>] line in the inner query must have a
            // matching T1.[set.<column>] argument in the constructor list, in the same position.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_venta_impuestos", "\r\n    SELECT VALUE -- Constructing Contratos_venta_impuestos\r\n        [SolrelorModel.Contra" +
                    "tos_venta_impuestos](T1.[Contratos_venta_impuestos.Id], T1.[Contratos_venta_impu" +
                    "estos.Serie], T1.[Contratos_venta_impuestos.Numero], T1.[Contratos_venta_impuesto" +
                    "s.Codigo_impuesto], T1.[Contratos_venta_impuestos.Importe_base], T1.[Contratos_v" +
                    "enta_impuestos.Valor_iva], T1.[Contratos_venta_impuestos.Importe_iva], T1.[Contra" +
                    "tos_venta_impuestos.Valor_recargo], T1.[Contratos_venta_impuestos.Importe_recargo" +
                    "], T1.[Contratos_venta_impuestos.Valor_irpf], T1.[Contratos_venta_impuestos.Impor" +
                    "te_irpf], T1.[Contratos_venta_impuestos.Importe_total], T1.[Contratos_venta_impue" +
                    "stos.Repercutir_total_documento])\r\n    FROM (\r\n        SELECT \r\n            T.Id A" +
                    "S [Contratos_venta_impuestos.Id], \r\n            T.Serie AS [Contratos_venta_impue" +
                    "stos.Serie], \r\n            T.Numero AS [Contratos_venta_impuestos.Numero], \r\n      " +
                    "      T.Codigo_impuesto AS [Contratos_venta_impuestos.Codigo_impuesto], \r\n        " +
                    "    T.Importe_base AS [Contratos_venta_impuestos.Importe_base], \r\n            T.V" +
                    "alor_iva AS [Contratos_venta_impuestos.Valor_iva], \r\n            T.Importe_iva A" +
                    "S [Contratos_venta_impuestos.Importe_iva], \r\n            T.Valor_recargo AS [Con" +
                    "tratos_venta_impuestos.Valor_recargo], \r\n            T.Importe_recargo AS [Con" +
                    "tratos_venta_impuestos.Importe_recargo], \r\n            T.Valor_irpf AS [Contrato" +
                    "s_venta_impuestos.Valor_irpf], \r\n            T.Importe_irpf AS [Contratos_venta_i" +
                    "mpuestos.Importe_irpf], \r\n            T.Importe_total AS [Contratos_venta_impuesto" +
                    "s.Importe_total], \r\n            T.Repercutir_total_documento AS [Contratos_venta_" +
                    "impuestos.Repercutir_total_documento], \r\n            True AS _from0\r\n        FR" +
                    "OM SolrelorModelStoreContainer.Contratos_venta_impuestos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Produces the view for Entities.Contratos_venta_ivas. It copies sixteen columns
        /// unchanged, starting with Id, Serie and Numero and ending with Importe_total and then
        /// Importe_base_irpf.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView686()
        {
            // The constructor list ends with Importe_total followed by Importe_base_irpf, the same
            // order as the inner aliases. Swapping those two arguments would not cause a name
            // error. It would silently put each amount into the other property, because
            // constructor arguments are matched by position.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_venta_ivas", "\r\n    SELECT VALUE -- Constructing Contratos_venta_ivas\r\n        [SolrelorModel.Contra" +
                    "tos_venta_ivas](T1.[Contratos_venta_ivas.Id], T1.[Contratos_venta_ivas.Serie], T" +
                    "1.[Contratos_venta_ivas.Numero], T1.[Contratos_venta_ivas.Codigo_iva], T1.[Contr" +
                    "atos_venta_ivas.Importe_neto], T1.[Contratos_venta_ivas.Imp_dto_pp], T1.[Contrat" +
                    "os_venta_ivas.Imp_dto_esp], T1.[Contratos_venta_ivas.Importe_base], T1.[Contratos" +
                    "_venta_ivas.Valor_iva], T1.[Contratos_venta_ivas.Importe_iva], T1.[Contratos_venta" +
                    "_ivas.Valor_recargo], T1.[Contratos_venta_ivas.Importe_recargo], T1.[Contratos_ven" +
                    "ta_ivas.Valor_irpf], T1.[Contratos_venta_ivas.Importe_irpf], T1.[Contratos_venta_iv" +
                    "as.Importe_total], T1.[Contratos_venta_ivas.Importe_base_irpf])\r\n    FROM (\r\n      " +
                    "  SELECT \r\n            T.Id AS [Contratos_venta_ivas.Id], \r\n            T.Ser" +
                    "ie AS [Contratos_venta_ivas.Serie], \r\n            T.Numero AS [Contratos_venta_iv" +
                    "as.Numero], \r\n            T.Codigo_iva AS [Contratos_venta_ivas.Codigo_iva], \r\n   " +
                    "         T.Importe_neto AS [Contratos_venta_ivas.Importe_neto], \r\n            T.Imp" +
                    "_dto_pp AS [Contratos_venta_ivas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Contr" +
                    "atos_venta_ivas.Imp_dto_esp], \r\n            T.Importe_base AS [Contratos_venta_ivas" +
                    ".Importe_base], \r\n            T.Valor_iva AS [Contratos_venta_ivas.Valor_iva], \r\n " +
                    "           T.Importe_iva AS [Contratos_venta_ivas.Importe_iva], \r\n            T.Va" +
                    "lor_recargo AS [Contratos_venta_ivas.Valor_recargo], \r\n            T.Importe_recarg" +
                    "o AS [Contratos_venta_ivas.Importe_recargo], \r\n            T.Valor_irpf AS [Contr" +
                    "atos_venta_ivas.Valor_irpf], \r\n            T.Importe_irpf AS [Contratos_venta_ivas." +
                    "Importe_irpf], \r\n            T.Importe_total AS [Contratos_venta_ivas.Importe_tot" +
                    "al], \r\n            T.Importe_base_irpf AS [Contratos_venta_ivas.Importe_base_irpf" +
                    "], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Contrato" +
                    "s_venta_ivas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Produces the view for Entities.Contratos_venta_lineas, the widest view here, with dozens
        /// of columns running from Id to Fecha_entrega. Unlike the other views, it changes one
        /// column's type on the way from the table to the entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView687()
        {
            // A larger starting capacity than the other builders, matched to the longer text. As
            // with GetView684, a smaller value would only make the builder grow, and the text
            // would stay the same.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7523);
            // In the inner query, Bultos is the only column wrapped in CAST(T.Bultos AS
            // [Edm.Int32]). Whatever the store type of Bultos, the entity constructor receives an
            // Edm.Int32 value in that position. Removing the cast would hand the constructor the
            // column's own type instead. The Añada column is referenced as T.[Añada] in brackets,
            // and its alias is bracketed like every other alias.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_venta_lineas\r\n        [SolrelorMode" +
                    "l.Contratos_venta_lineas](T1.[Contratos_venta_lineas.Id], T1.[Contratos_venta_li" +
                    "neas.Serie], T1.[Contratos_venta_lineas.Numero], T1.[Contratos_venta_lineas.Line" +
                    "a], T1.[Contratos_venta_lineas.Fk_articulo], T1.[Contratos_venta_lineas.Articulo" +
                    "_descripcion], T1.[Contratos_venta_lineas.No_inventariable], T1.[Contratos_venta" +
                    "_lineas.Fk_articulo_kit], T1.[Contratos_venta_lineas.Linea_kit], T1.[Contratos_v" +
                    "enta_lineas.Precio_coste_articulo], T1.[Contratos_venta_lineas.Precio_bruto], T1" +
                    ".[Contratos_venta_lineas.Precio_neto], T1.[Contratos_venta_lineas.Bultos], T1.[C" +
                    "ontratos_venta_lineas.Cantidad], T1.[Contratos_venta_lineas.Importe_bruto], T1.[" +
                    "Contratos_venta_lineas.Imp_dto_pp], T1.[Contratos_venta_lineas.Imp_dto_esp], T1." +
                    "[Contratos_venta_lineas.Tipo_calculo_dto1], T1.[Contratos_venta_lineas.Valor_dto" +
                    "1], T1.[Contratos_venta_lineas.Importe_dto1], T1.[Contratos_venta_lineas.Tipo_ca" +
                    "lculo_dto2], T1.[Contratos_venta_lineas.Aplicacion_dto2], T1.[Contratos_venta_li" +
                    "neas.Valor_dto2], T1.[Contratos_venta_lineas.Importe_dto2], T1.[Contratos_venta_" +
                    "lineas.Tipo_calculo_comisiones], T1.[Contratos_venta_lineas.Valor_comision1], T1" +
                    ".[Contratos_venta_lineas.Importe_comision1], T1.[Contratos_venta_lineas.Valor_co" +
                    "mision2], T1.[Contratos_venta_lineas.Importe_comision2], T1.[Contratos_venta_lin" +
                    "eas.Importe_base], T1.[Contratos_venta_lineas.Valor_iva], T1.[Contratos_venta_li" +
                    "neas.Importe_iva], T1.[Contratos_venta_lineas.Valor_recargo], T1.[Contratos_vent" +
                    "a_lineas.Importe_recargo], T1.[Contratos_venta_lineas.Valor_irpf], T1.[Contratos" +
                    "_venta_lineas.Importe_irpf], T1.[Contratos_venta_lineas.Importe_otros_impuestos]" +
                    ", T1.[Contratos_venta_lineas.Importe_total_linea], T1.[Contratos_venta_lineas.Ce" +
                    "ntro_analitico1], T1.[Contratos_venta_lineas.Centro_analitico2], T1.[Contratos_v" +
                    "enta_lineas.Codigo_iva], T1.[Contratos_venta_lineas.Aplicacion_irpf], T1.[Contra" +
                    "tos_venta_lineas.Tipo_doc_asociado], T1.[Contratos_venta_lineas.Serie_doc_asocia" +
                    "do], T1.[Contratos_venta_lineas.Numero_doc_asociado], T1.[Contratos_venta_lineas" +
                    ".Id_doc_asociado], T1.[Contratos_venta_lineas.Cantidad_anulada], T1.[Contratos_v" +
                    "enta_lineas.Anular_restante], T1.[Contratos_venta_lineas.Observaciones], T1.[Con" +
                    "tratos_venta_lineas.Orden], T1.[Contratos_venta_lineas.Promocion], T1.[Contratos" +
                    "_venta_lineas.PVP], T1.[Contratos_venta_lineas.Importe_impuestos_incluidos], T1." +
                    "[Contratos_venta_lineas.Importe_neto], T1.[Contratos_venta_lineas.Tarifa_iva_inc" +
                    "luido], T1.[Contratos_venta_lineas.Precio_tarifa], T1.[Contratos_venta_lineas.Pr" +
                    "ecio_con_dtos_linea], T1.[Contratos_venta_lineas.Grado], T1.[Contratos_venta_lin" +
                    "eas.Añada], T1.[Contratos_venta_lineas.Fk_ficha_tecnica], T1.[Contratos_venta_li" +
                    "neas.Observaciones_internas], T1.[Contratos_venta_lineas.Fecha_entrega])\r\n    FR" +
                    "OM (\r\n        SELECT \r\n            T.Id AS [Contratos_venta_lineas.Id], \r\n      " +
                    "      T.Serie AS [Contratos_venta_lineas.Serie], \r\n            T.Numero AS [Cont" +
                    "ratos_venta_lineas.Numero], \r\n            T.Linea AS [Contratos_venta_lineas.Lin" +
                    "ea], \r\n            T.Fk_articulo AS [Contratos_venta_lineas.Fk_articulo], \r\n    " +
                    "        T.Articulo_descripcion AS [Contratos_venta_lineas.Articulo_descripcion]," +
                    " \r\n            T.No_inventariable AS [Contratos_venta_lineas.No_inventariable], " +
                    "\r\n            T.Fk_articulo_kit AS [Contratos_venta_lineas.Fk_articulo_kit], \r\n " +
                    "           T.Linea_kit AS [Contratos_venta_lineas.Linea_kit], \r\n            T.Pr" +
                    "ecio_coste_articulo AS [Contratos_venta_lineas.Precio_coste_articulo], \r\n       " +
                    "     T.Precio_bruto AS [Contratos_venta_lineas.Precio_bruto], \r\n            T.Pr" +
                    "ecio_neto AS [Contratos_venta_lineas.Precio_neto], \r\n            CAST(T.Bultos A" +
                    "S [Edm.Int32]) AS [Contratos_venta_lineas.Bultos], \r\n            T.Cantidad AS [" +
                    "Contratos_venta_lineas.Cantidad], \r\n            T.Importe_bruto AS [Contratos_ve" +
                    "nta_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Contratos_venta_lineas" +
                    ".Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Contratos_venta_lineas.Imp_dto_esp" +
                    "], \r\n            T.Tipo_calculo_dto1 AS [Contratos_venta_lineas.Tipo_calculo_dto" +
                    "1], \r\n            T.Valor_dto1 AS [Contratos_venta_lineas.Valor_dto1], \r\n       " +
                    "     T.Importe_dto1 AS [Contratos_venta_lineas.Importe_dto1], \r\n            T.Ti" +
                    "po_calculo_dto2 AS [Contratos_venta_lineas.Tipo_calculo_dto2], \r\n            T.A" +
                    "plicacion_dto2 AS [Contratos_venta_lineas.Aplicacion_dto2], \r\n            T.Valo" +
                    "r_dto2 AS [Contratos_venta_lineas.Valor_dto2], \r\n            T.Importe_dto2 AS [" +
                    "Contratos_venta_lineas.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS" +
                    " [Contratos_venta_lineas.Tipo_calculo_comisiones], \r\n            T.Valor_comisio" +
                    "n1 AS [Contratos_venta_lineas.Valor_comision1], \r\n            T.Importe_comision" +
                    "1 AS [Contratos_venta_lineas.Importe_comision1], \r\n            T.Valor_comision2" +
                    " AS [Contratos_venta_lineas.Valor_comision2], \r\n            T.Importe_comision2 " +
                    "AS [Contratos_venta_lineas.Importe_comision2], \r\n            T.Importe_base AS [" +
                    "Contratos_venta_lineas.Importe_base], \r\n            T.Valor_iva AS [Contratos_ve" +
                    "nta_lineas.Valor_iva], \r\n            T.Importe_iva AS [Contratos_venta_lineas.Im" +
                    "porte_iva], \r\n            T.Valor_recargo AS [Contratos_venta_lineas.Valor_recar" +
                    "go], \r\n            T.Importe_recargo AS [Contratos_venta_lineas.Importe_recargo]" +
                    ", \r\n            T.Valor_irpf AS [Contratos_venta_lineas.Valor_irpf], \r\n         " +
                    "   T.Importe_irpf AS [Contratos_venta_lineas.Importe_irpf], \r\n            T.Impo" +
                    "rte_otros_impuestos AS [Contratos_venta_lineas.Importe_otros_impuestos], \r\n     " +
                    "       T.Importe_total_linea AS [Contratos_venta_lineas.Importe_total_linea], \r\n" +
                    "            T.Centro_analitico1 AS [Contratos_venta_lineas.Centro_analitico1], \r" +
                    "\n            T.Centro_analitico2 AS [Contratos_venta_lineas.Centro_analitico2], " +
                    "\r\n            T.Codigo_iva AS [Contratos_venta_lineas.Codigo_iva], \r\n           " +
                    " T.Aplicacion_irpf AS [Contratos_venta_lineas.Aplicacion_irpf], \r\n            T." +
                    "Tipo_doc_asociado AS [Contratos_venta_lineas.Tipo_doc_asociado], \r\n            T" +
                    ".Serie_doc_asociado AS [Contratos_venta_lineas.Serie_doc_asociado], \r\n          " +
                    "  T.Numero_doc_asociado AS [Contratos_venta_lineas.Numero_doc_asociado], \r\n     " +
                    "       T.Id_doc_asociado AS [Contratos_venta_lineas.Id_doc_asociado], \r\n        " +
                    "    T.Cantidad_anulada AS [Contratos_venta_lineas.Cantidad_anulada], \r\n         " +
                    "   T.Anular_restante AS [Contratos_venta_lineas.Anular_restante], \r\n            " +
                    "T.Observaciones AS [Contratos_venta_lineas.Observaciones], \r\n            T.Orden" +
                    " AS [Contratos_venta_lineas.Orden], \r\n            T.Promocion AS [Contratos_vent" +
                    "a_lineas.Promocion], \r\n            T.PVP AS [Contratos_venta_lineas.PVP], \r\n    " +
                    "        T.Importe_impuestos_incluidos AS [Contratos_venta_lineas.Importe_impuest" +
                    "os_incluidos], \r\n            T.Importe_neto AS [Contratos_venta_lineas.Importe_n" +
                    "eto], \r\n            T.Tarifa_iva_incluido AS [Contratos_venta_lineas.Tarifa_iva_" +
                    "incluido], \r\n            T.Precio_tarifa AS [Contratos_venta_lineas.Precio_tarif" +
                    "a], \r\n            T.Precio_con_dtos_linea AS [Contratos_venta_lineas.Precio_con_" +
                    "dtos_linea], \r\n            T.Grado AS [Contratos_venta_lineas.Grado], \r\n        " +
                    "    T.[Añada] AS [Contratos_venta_lineas.Añada], \r\n            T.Fk_ficha_tecnic" +
                    "a AS [Contratos_venta_lineas.Fk_ficha_tecnica], \r\n            T.Observaciones_in" +
                    "ternas AS [Contratos_venta_lineas.Observaciones_internas], \r\n            T.Fecha" +
                    "_entrega AS [Contratos_venta_lineas.Fecha_entrega], \r\n            True AS _from0" +
                    "\r\n        FROM SolrelorModelStoreContainer.Contratos_venta_lineas AS T\r\n    ) AS" +
                    " T1");
            // The builder's contents become the view text, paired with the Contratos_venta_lineas
            // set name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_venta_lineas", builder.ToString());
        }
        /// <summary>
        /// Produces the view for Entities.Contratos_venta_lineas_impuestos. Its sixteen columns run
        /// from Id and fk_Id_linea to Importe_total. The names are spelled exactly as they appear
        /// in the text, including the lower-case fk in fk_Id_linea.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView688()
        {
            // Starting capacity for the builder. As in the other builder-based methods, it only
            // sizes the buffer and never changes the text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2367);
            // Reads from the Contratos_venta_lineas_impuestos store table and builds a
            // Contratos_venta_lineas_impuestos entity from each row. The constructor arguments
            // follow the inner aliases one for one. For example, the fourth argument is Cantidad
            // and the fifth is Tipo_valor.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_venta_lineas_impuestos\r\n        [Ag" +
                    "rocoopModel.Contratos_venta_lineas_impuestos](T1.[Contratos_venta_lineas_impuest" +
                    "os.Id], T1.[Contratos_venta_lineas_impuestos.fk_Id_linea], T1.[Contratos_venta_l" +
                    "ineas_impuestos.Codigo_impuesto], T1.[Contratos_venta_lineas_impuestos.Cantidad]" +
                    ", T1.[Contratos_venta_lineas_impuestos.Tipo_valor], T1.[Contratos_venta_lineas_i" +
                    "mpuestos.Valor_impuesto], T1.[Contratos_venta_lineas_impuestos.Importe_base], T1" +
                    ".[Contratos_venta_lineas_impuestos.Codigo_iva], T1.[Contratos_venta_lineas_impue" +
                    "stos.Valor_iva], T1.[Contratos_venta_lineas_impuestos.Importe_iva], T1.[Contrato" +
                    "s_venta_lineas_impuestos.Valor_recargo], T1.[Contratos_venta_lineas_impuestos.Im" +
                    "porte_recargo], T1.[Contratos_venta_lineas_impuestos.Valor_irpf], T1.[Contratos_" +
                    "venta_lineas_impuestos.Importe_irpf], T1.[Contratos_venta_lineas_impuestos.Aplic" +
                    "acion_irpf], T1.[Contratos_venta_lineas_impuestos.Importe_total])\r\n    FROM (\r\n " +
                    "       SELECT \r\n            T.Id AS [Contratos_venta_lineas_impuestos.Id], \r\n   " +
                    "         T.fk_Id_linea AS [Contratos_venta_lineas_impuestos.fk_Id_linea], \r\n    " +
                    "        T.Codigo_impuesto AS [Contratos_venta_lineas_impuestos.Codigo_impuesto]," +
                    " \r\n            T.Cantidad AS [Contratos_venta_lineas_impuestos.Cantidad], \r\n    " +
                    "        T.Tipo_valor AS [Contratos_venta_lineas_impuestos.Tipo_valor], \r\n       " +
                    "     T.Valor_impuesto AS [Contratos_venta_lineas_impuestos.Valor_impuesto], \r\n  " +
                    "          T.Importe_base AS [Contratos_venta_lineas_impuestos.Importe_base], \r\n " +
                    "           T.Codigo_iva AS [Contratos_venta_lineas_impuestos.Codigo_iva], \r\n    " +
                    "        T.Valor_iva AS [Contratos_venta_lineas_impuestos.Valor_iva], \r\n         " +
                    "   T.Importe_iva AS [Contratos_venta_lineas_impuestos.Importe_iva], \r\n          " +
                    "  T.Valor_recargo AS [Contratos_venta_lineas_impuestos.Valor_recargo], \r\n       " +
                    "     T.Importe_recargo AS [Contratos_venta_lineas_impuestos.Importe_recargo], \r\n" +
                    "            T.Valor_irpf AS [Contratos_venta_lineas_impuestos.Valor_irpf], \r\n   " +
                    "         T.Importe_irpf AS [Contratos_venta_lineas_impuestos.Importe_irpf], \r\n  " +
                    "          T.Aplicacion_irpf AS [Contratos_venta_lineas_impuestos.Aplicacion_irpf" +
                    "], \r\n            T.Importe_total AS [Contratos_venta_lineas_impuestos.Importe_to" +
                    "tal], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Con" +
                    "tratos_venta_lineas_impuestos AS T\r\n    ) AS T1");
            // Returns the built text under the Contratos_venta_lineas_impuestos set name, in the
            // same key form as the other methods.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_venta_lineas_impuestos", builder.ToString());
        }
        /// <summary>
        /// Produces the view for Entities.Series_contratos_venta. It has five columns and, unlike
        /// most views here, no Id column. Serie is the first constructor argument, followed by
        /// Descripcion, Ultimo_numero, Cerrada and Report_habitual.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView689()
        {
            // The text is short enough to return as a direct constant. Its structure is the same
            // as the builder-based views: an inner aliasing SELECT over the store table, then a
            // SELECT VALUE constructor over T1.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_contratos_venta", "\r\n    SELECT VALUE -- Constructing Series_contratos_venta\r\n        [SolrelorModel.Series" +
                    "_contratos_venta](T1.[Series_contratos_venta.Serie], T1.[Series_contratos_venta" +
                    ".Descripcion], T1.[Series_contratos_venta.Ultimo_numero], T1.[Series_contratos_ve" +
                    "nta.Cerrada], T1.[Series_contratos_venta.Report_habitual])\r\n    FROM (\r\n        SE" +
                    "LECT \r\n            T.Serie AS [Series_contratos_venta.Serie], \r\n            T.Des" +
                    "cripcion AS [Series_contratos_venta.Descripcion], \r\n            T.Ultimo_numero AS" +
                    " [Series_contratos_venta.Ultimo_numero], \r\n            T.Cerrada AS [Series_contr" +
                    "atos_venta.Cerrada], \r\n            T.Report_habitual AS [Series_contratos_venta.Re" +
                    "port_habitual], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCont" +
                    "ainer.Series_contratos_venta AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Produces the view for Entities.FT_articulo_canal, which has three columns: Id,
        /// Fk_codigo_FT and Fk_canal, in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView690()
        {
            // The constructor receives T1.[FT_articulo_canal.Id], then Fk_codigo_FT, then
            // Fk_canal. Each alias is the set name, a dot and the store column name, so renaming a
            // store column means changing both its T.<column> reference and its alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_canal", "\r\n    SELECT VALUE -- Constructing FT_articulo_canal\r\n        [SolrelorModel.FT_articul" +
                    "o_canal](T1.[FT_articulo_canal.Id], T1.[FT_articulo_canal.Fk_codigo_FT], T1.[FT_" +
                    "articulo_canal.Fk_canal])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [FT_" +
                    "articulo_canal.Id], \r\n            T.Fk_codigo_FT AS [FT_articulo_canal.Fk_codigo_F" +
                    "T], \r\n            T.Fk_canal AS [FT_articulo_canal.Fk_canal], \r\n            True " +
                    "AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_articulo_canal AS T\r\n    ) A" +
                    "S T1");
        }
        /// <summary>
        /// Produces the view for Entities.FT_articulo_custServ. It has three columns: Id,
        /// Fk_codigo_FT and Fk_custServ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView691()
        {
            // The mixed-case custServ in the set name, the type name, the store table and the
            // Fk_custServ column all appear in the same spelling throughout this text and the key.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_custServ", "\r\n    SELECT VALUE -- Constructing FT_articulo_custServ\r\n        [SolrelorModel.FT_artic" +
                    "ulo_custServ](T1.[FT_articulo_custServ.Id], T1.[FT_articulo_custServ.Fk_codigo_F" +
                    "T], T1.[FT_articulo_custServ.Fk_custServ])\r\n    FROM (\r\n        SELECT \r\n          " +
                    "  T.Id AS [FT_articulo_custServ.Id], \r\n            T.Fk_codigo_FT AS [FT_articul" +
                    "o_custServ.Fk_codigo_FT], \r\n            T.Fk_custServ AS [FT_articulo_custServ.Fk_c" +
                    "ustServ], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer" +
                    ".FT_articulo_custServ AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Produces the view for Entities.FT_articulo_foto. It has three columns: Id, Fk_codigo_FT
        /// and Fk_documentacion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView692()
        {
            // Reads FT_articulo_foto rows and constructs FT_articulo_foto entities, passing the
            // three aliased columns positionally.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_foto", "\r\n    SELECT VALUE -- Constructing FT_articulo_foto\r\n        [SolrelorModel.FT_articul" +
                    "o_foto](T1.[FT_articulo_foto.Id], T1.[FT_articulo_foto.Fk_codigo_FT], T1.[FT_artic" +
                    "ulo_foto.Fk_documentacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [FT_" +
                    "articulo_foto.Id], \r\n            T.Fk_codigo_FT AS [FT_articulo_foto.Fk_codigo_FT]" +
                    ", \r\n            T.Fk_documentacion AS [FT_articulo_foto.Fk_documentacion], \r\n     " +
                    "       True AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_articulo_foto " +
                    "AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Produces the view for Entities.FT_articulo_foto_NP. It has the same three column names
        /// as GetView692 but reads its own store table and builds its own entity type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView693()
        {
            // Although the column lists match GetView692, this pair has a different key, table and
            // type. For that reason, the two views each have their own method rather than one
            // shared text.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_foto_NP", "\r\n    SELECT VALUE -- Constructing FT_articulo_foto_NP\r\n        [SolrelorModel.FT_artic" +
                    "ulo_foto_NP](T1.[FT_articulo_foto_NP.Id], T1.[FT_articulo_foto_NP.Fk_codigo_FT], " +
                    "T1.[FT_articulo_foto_NP.Fk_documentacion])\r\n    FROM (\r\n        SELECT \r\n          " +
                    "  T.Id AS [FT_articulo_foto_NP.Id], \r\n            T.Fk_codigo_FT AS [FT_articulo_" +
                    "foto_NP.Fk_codigo_FT], \r\n            T.Fk_documentacion AS [FT_articulo_foto_NP.Fk_d" +
                    "ocumentacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCont" +
                    "ainer.FT_articulo_foto_NP AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Produces the view for Entities.FT_articulos_identificadores, which has five columns: Id,
        /// Fk_codigo_FT, Fk_identificador, Fk_com_on and Observaciones.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView694()
        {
            // The constructor takes the five aliases in the order the inner query declares them,
            // with Observaciones last. Adding a column requires a new alias inside and a new
            // argument outside, at matching positions.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulos_identificadores", "\r\n    SELECT VALUE -- Constructing FT_articulos_identificadores\r\n        [SolrelorModel.FT_artic" +
                    "ulos_identificadores](T1.[FT_articulos_identificadores.Id], T1.[FT_articulos_iden" +
                    "tificadores.Fk_codigo_FT], T1.[FT_articulos_identificadores.Fk_identificador], T1." +
                    "[FT_articulos_identificadores.Fk_com_on], T1.[FT_articulos_identificadores.Observ" +
                    "aciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [FT_articulos_identific" +
                    "adores.Id], \r\n            T.Fk_codigo_FT AS [FT_articulos_identificadores.Fk_codigo" +
                    "_FT], \r\n            T.Fk_identificador AS [FT_articulos_identificadores.Fk_identifica" +
                    "dor], \r\n            T.Fk_com_on AS [FT_articulos_identificadores.Fk_com_on], \r\n    " +
                    "        T.Observaciones AS [FT_articulos_identificadores.Observaciones], \r\n       " +
                    "     True AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_articulos_identi" +
                    "ficadores AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Produces the view for Entities.FT_canales. It has two columns, Codigo and Descripcion,
        /// with Codigo first.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView695()
        {
            // Same shape as the other views, reduced to two columns: the inner query aliases
            // Codigo and Descripcion, and the constructor reads them back in that order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_canales", "\r\n    SELECT VALUE -- Constructing FT_canales\r\n        [SolrelorModel.FT_canales](T" +
                    "1.[FT_canales.Codigo], T1.[FT_canales.Descripcion])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Codigo AS [FT_canales.Codigo], \r\n            T.Descripcion AS [FT_" +
                    "canales.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelSt" +
                    "oreContainer.FT_canales AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Produces the view for Entities.FT_com_ons. It has two columns, Codigo then Descripcion,
        /// read from the FT_com_ons store table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView696()
        {
            // Builds one FT_com_ons entity per store row. The Codigo and Descripcion aliases are
            // passed positionally, exactly as in GetView695.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_com_ons", "\r\n    SELECT VALUE -- Constructing FT_com_ons\r\n        [SolrelorModel.FT_com_ons](T" +
                    "1.[FT_com_ons.Codigo], T1.[FT_com_ons.Descripcion])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Codigo AS [FT_com_ons.Codigo], \r\n            T.Descripcion AS [FT_c" +
                    "om_ons.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStor" +
                    "eContainer.FT_com_ons AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Produces the view for Entities.FT_CustServ. It has two columns, Codigo then Descripcion.
        /// The set is spelled FT_CustServ here, with a capital C.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView697()
        {
            // The key, the constructor's type name and the store table in the FROM clause all use
            // the FT_CustServ spelling. The text constructs FT_CustServ entities from the aliased
            // Codigo and Descripcion columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_CustServ", "\r\n    SELECT VALUE -- Constructing FT_CustServ\r\n        [SolrelorModel.FT_CustServ](" +
                    "T1.[FT_CustServ.Codigo], T1.[FT_CustServ.Descripcion])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Codigo AS [FT_CustServ.Codigo], \r\n            T.Descripcion AS [F" +
                    "T_CustServ.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorMod" +
                    "elStoreContainer.FT_CustServ AS T\r\n    ) AS T1");
        }
    }
}
