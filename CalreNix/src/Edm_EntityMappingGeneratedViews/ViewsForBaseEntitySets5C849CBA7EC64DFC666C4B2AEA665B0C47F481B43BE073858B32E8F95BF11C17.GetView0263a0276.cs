/*
 * Supplies stored Entity SQL view definitions for a group of store entity sets. Each private
 * method returns one pair: the key names an extent in SolrelorModelStoreContainer, and the value
 * is query text that rebuilds that extent's rows from the matching set in Entities. Every query
 * has the same shape. An inner SELECT renames each source column T.X to an alias of the form
 * [Set.X] and adds a constant True named _from0. The outer SELECT VALUE then passes those aliases
 * to the store type's constructor. Short views are one constant string, and long ones are appended
 * to a StringBuilder. The methods share no state, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    /// <summary>
    /// Represents the view generation cache for the BaseEntitySets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the Op_componentes_lotes_real view. The constructor takes nineteen arguments,
        /// from Id to Fuera_escandallo. The text is appended piece by piece to one local builder
        /// and read out only once, in the return statement.
        /// </summary>
        private KeyValuePair<string, string> GetView263()
        {
            // 2391 is only the starting capacity. StringBuilder grows past it, so a longer edited
            // view still builds, at the cost of one more reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2391);
            // The leading CRLF and spaces are part of the view text. The "--" starts an Entity SQL
            // line comment, so the words after it up to the next CRLF are ignored; only the
            // bracketed type name that follows is parsed.
            builder.Append("\r\n    SELECT VALUE -- Constructing Op_componentes_lotes_real\r\n        [Solrelor");
            // Split points between appends fall mid-identifier. For example, "Solrelor" and
            // "Model.Store.Op_componentes_lotes_real" join into one type name, so adding a space
            // or line break at a split changes the name.
            builder.Append("Model.Store.Op_componentes_lotes_real](T1.[Op_componentes_lotes_real.Id], T");
            // Each argument has the form T1.[Set.Column]. T1 is the alias of the inner SELECT, and
            // the bracketed text is one escaped identifier that contains a dot. It names an inner
            // alias as a whole, not a member reached through something called
            // Op_componentes_lotes_real.
            builder.Append("1.[Op_componentes_lotes_real.Fk_op_componentes], T1.[Op_componentes_lotes_r");
            builder.Append("eal.Fk_articulo_componente], T1.[Op_componentes_lotes_real.Fk_almacen], T1.");
            builder.Append("[Op_componentes_lotes_real.Lote], T1.[Op_componentes_lotes_real.Fecha], T1.");
            builder.Append("[Op_componentes_lotes_real.Cantidad], T1.[Op_componentes_lotes_real.Precio]");
            // Entity SQL type constructors bind arguments by position. The order of this list
            // therefore decides which store member each value fills; swapping two entries swaps
            // their values even though the alias names stay correct.
            builder.Append(", T1.[Op_componentes_lotes_real.Orden], T1.[Op_componentes_lotes_real.Num_c");
            builder.Append("ierre], T1.[Op_componentes_lotes_real.Fecha_cierre], T1.[Op_componentes_lot");
            builder.Append("es_real.Fk_op], T1.[Op_componentes_lotes_real.Fk_cierre], T1.[Op_component");
            builder.Append("es_lotes_real.Num_eti_desde], T1.[Op_componentes_lotes_real.Num_eti_hasta],");
            builder.Append(" T1.[Op_componentes_lotes_real.Fk_do], T1.[Op_componentes_lotes_real.Lote_e");
            builder.Append("tiqueta], T1.[Op_componentes_lotes_real.Cantidad_teorica], T1.[Op_component");
            // The closing parenthesis ends the constructor after its nineteenth argument,
            // Fuera_escandallo. FROM then opens the inner query that defines every alias those
            // arguments read.
            builder.Append("es_lotes_real.Fuera_escandallo])\r\n    FROM (\r\n        SELECT \r\n            T.Id A");
            // From here the inner projection renames each source column T.X to
            // [Op_componentes_lotes_real.X], the exact name the outer list reads. Renaming one
            // side without the other leaves the outer query pointing at an alias that does not
            // exist.
            builder.Append("S [Op_componentes_lotes_real.Id], \r\n            T.Fk_op_componentes AS [Op_");
            builder.Append("componentes_lotes_real.Fk_op_componentes], \r\n            T.Fk_articulo_compo");
            builder.Append("nente AS [Op_componentes_lotes_real.Fk_articulo_componente], \r\n            T.");
            builder.Append("Fk_almacen AS [Op_componentes_lotes_real.Fk_almacen], \r\n            T.Lote AS ");
            builder.Append("[Op_componentes_lotes_real.Lote], \r\n            T.Fecha AS [Op_componentes_lot");
            // The aliases follow the same nineteen columns as the outer list, Id through
            // Fuera_escandallo, plus the trailing _from0. That gives twenty projected values, one
            // of them unused by the constructor.
            builder.Append("es_real.Fecha], \r\n            T.Cantidad AS [Op_componentes_lotes_real.Cantidad], ");
            builder.Append("\r\n            T.Precio AS [Op_componentes_lotes_real.Precio], \r\n            T.");
            builder.Append("Orden AS [Op_componentes_lotes_real.Orden], \r\n            T.Num_cierre AS [Op_com");
            builder.Append("ponentes_lotes_real.Num_cierre], \r\n            T.Fecha_cierre AS [Op_component");
            builder.Append("es_lotes_real.Fecha_cierre], \r\n            T.Fk_op AS [Op_componentes_lotes_real.");
            builder.Append("Fk_op], \r\n            T.Fk_cierre AS [Op_componentes_lotes_real.Fk_cierre], ");
            builder.Append("\r\n            T.Num_eti_desde AS [Op_componentes_lotes_real.Num_eti_desde], ");
            // This piece ends with "\r" and the next one starts with "\n". The CRLF is complete
            // only after both appends run, which works because the builder joins pieces with
            // nothing between them.
            builder.Append("\r\n            T.Num_eti_hasta AS [Op_componentes_lotes_real.Num_eti_hasta], \r");
            builder.Append("\n            T.Fk_do AS [Op_componentes_lotes_real.Fk_do], \r\n            T.Lote_etiqu");
            builder.Append("eta AS [Op_componentes_lotes_real.Lote_etiqueta], \r\n            T.Cantidad_teori");
            builder.Append("ca AS [Op_componentes_lotes_real.Cantidad_teorica], \r\n            T.Fuera_escand");
            // "_fr" here and "om0" at the start of the next append form the alias _from0 for the
            // constant True. The alias sits in the inner projection but is never passed to the
            // constructor, so it does not change the row that is built.
            builder.Append("allo AS [Op_componentes_lotes_real.Fuera_escandallo], \r\n            True AS _fr");
            // FROM Entities.Op_componentes_lotes_real AS T names the source set. The closing ") AS
            // T1" gives the inner query the alias that every outer argument is prefixed with.
            builder.Append("om0\r\n        FROM Entities.Op_componentes_lotes_real AS T\r\n    ) AS T1");
            // The key joins the container name and the set name with a dot. ToString runs once,
            // after the last append, so the returned value holds the complete query.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_componentes_lotes_real", builder.ToString());
        }
        /// <summary>
        /// Builds the Contratos_venta_impuestos view as a single expression. Literals joined with +
        /// are one constant string in C#, so this method needs no builder.
        /// </summary>
        private KeyValuePair<string, string> GetView264()
        {
            // The constructor gets thirteen arguments, Id through Repercutir_total_documento, and
            // each is read from the matching inner alias. For example, T.Valor_iva is renamed to
            // [Contratos_venta_impuestos.Valor_iva] and arrives as the sixth argument. Adding a
            // column means editing both lists, and placing it at the position the store type
            // expects.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_venta_impuestos", "\r\n    SELECT VALUE -- Constructing Contratos_venta_impuestos\r\n        [SolrelorModel.S" +
                    "tore.Contratos_venta_impuestos](T1.[Contratos_venta_impuestos.Id], T1.[Contratos_" +
                    "venta_impuestos.Serie], T1.[Contratos_venta_impuestos.Numero], T1.[Contratos_vent" +
                    "a_impuestos.Codigo_impuesto], T1.[Contratos_venta_impuestos.Importe_base], T1.[Co" +
                    "ntratos_venta_impuestos.Valor_iva], T1.[Contratos_venta_impuestos.Importe_iva], T" +
                    "1.[Contratos_venta_impuestos.Valor_recargo], T1.[Contratos_venta_impuestos.Import" +
                    "e_recargo], T1.[Contratos_venta_impuestos.Valor_irpf], T1.[Contratos_venta_impuest" +
                    "os.Importe_irpf], T1.[Contratos_venta_impuestos.Importe_total], T1.[Contratos_vent" +
                    "a_impuestos.Repercutir_total_documento])\r\n    FROM (\r\n        SELECT \r\n            T.Id " +
                    "AS [Contratos_venta_impuestos.Id], \r\n            T.Serie AS [Contratos_venta_impu" +
                    "estos.Serie], \r\n            T.Numero AS [Contratos_venta_impuestos.Numero], \r\n     " +
                    "       T.Codigo_impuesto AS [Contratos_venta_impuestos.Codigo_impuesto], \r\n        " +
                    "    T.Importe_base AS [Contratos_venta_impuestos.Importe_base], \r\n            T.Va" +
                    "lor_iva AS [Contratos_venta_impuestos.Valor_iva], \r\n            T.Importe_iva AS [" +
                    "Contratos_venta_impuestos.Importe_iva], \r\n            T.Valor_recargo AS [Contrato" +
                    "s_venta_impuestos.Valor_recargo], \r\n            T.Importe_recargo AS [Contratos_ven" +
                    "ta_impuestos.Importe_recargo], \r\n            T.Valor_irpf AS [Contratos_venta_impues" +
                    "tos.Valor_irpf], \r\n            T.Importe_irpf AS [Contratos_venta_impuestos.Importe_" +
                    "irpf], \r\n            T.Importe_total AS [Contratos_venta_impuestos.Importe_total], \r" +
                    "\n            T.Repercutir_total_documento AS [Contratos_venta_impuestos.Repercutir_" +
                    "total_documento], \r\n            True AS _from0\r\n        FROM Entities.Contratos_venta" +
                    "_impuestos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Contratos_venta_ivas view the same way, as one constant string. It has
        /// sixteen columns, from Id to Importe_base_irpf.
        /// </summary>
        private KeyValuePair<string, string> GetView265()
        {
            // Trace for one column: the inner SELECT turns T.Codigo_iva into
            // [Contratos_venta_ivas.Codigo_iva]. The outer list reads it back as its fourth
            // argument, after Id, Serie and Numero. The lines of the literal break mid-word, and
            // the pieces join with nothing in between.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_venta_ivas", "\r\n    SELECT VALUE -- Constructing Contratos_venta_ivas\r\n        [SolrelorModel.Stor" +
                    "e.Contratos_venta_ivas](T1.[Contratos_venta_ivas.Id], T1.[Contratos_venta_ivas.Se" +
                    "rie], T1.[Contratos_venta_ivas.Numero], T1.[Contratos_venta_ivas.Codigo_iva], T1.[" +
                    "Contratos_venta_ivas.Importe_neto], T1.[Contratos_venta_ivas.Imp_dto_pp], T1.[Cont" +
                    "ratos_venta_ivas.Imp_dto_esp], T1.[Contratos_venta_ivas.Importe_base], T1.[Contrat" +
                    "os_venta_ivas.Valor_iva], T1.[Contratos_venta_ivas.Importe_iva], T1.[Contratos_vent" +
                    "a_ivas.Valor_recargo], T1.[Contratos_venta_ivas.Importe_recargo], T1.[Contratos_ven" +
                    "ta_ivas.Valor_irpf], T1.[Contratos_venta_ivas.Importe_irpf], T1.[Contratos_venta_iv" +
                    "as.Importe_total], T1.[Contratos_venta_ivas.Importe_base_irpf])\r\n    FROM (\r\n        S" +
                    "ELECT \r\n            T.Id AS [Contratos_venta_ivas.Id], \r\n            T.Serie AS [C" +
                    "ontratos_venta_ivas.Serie], \r\n            T.Numero AS [Contratos_venta_ivas.Numero" +
                    "], \r\n            T.Codigo_iva AS [Contratos_venta_ivas.Codigo_iva], \r\n            T.I" +
                    "mporte_neto AS [Contratos_venta_ivas.Importe_neto], \r\n            T.Imp_dto_pp AS [C" +
                    "ontratos_venta_ivas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Contratos_venta_iva" +
                    "s.Imp_dto_esp], \r\n            T.Importe_base AS [Contratos_venta_ivas.Importe_base], " +
                    "\r\n            T.Valor_iva AS [Contratos_venta_ivas.Valor_iva], \r\n            T.Importe_" +
                    "iva AS [Contratos_venta_ivas.Importe_iva], \r\n            T.Valor_recargo AS [Contrato" +
                    "s_venta_ivas.Valor_recargo], \r\n            T.Importe_recargo AS [Contratos_venta_iva" +
                    "s.Importe_recargo], \r\n            T.Valor_irpf AS [Contratos_venta_ivas.Valor_irpf], " +
                    "\r\n            T.Importe_irpf AS [Contratos_venta_ivas.Importe_irpf], \r\n            T.Impo" +
                    "rte_total AS [Contratos_venta_ivas.Importe_total], \r\n            T.Importe_base_irpf" +
                    " AS [Contratos_venta_ivas.Importe_base_irpf], \r\n            True AS _from0\r\n        " +
                    "FROM Entities.Contratos_venta_ivas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Contratos_venta_lineas view, the widest here with sixty-two constructor
        /// arguments. It is the only view in this group that converts a column: CAST(T.Bultos AS
        /// [Edm.Decimal]) turns Bultos into Edm.Decimal before it reaches the constructor. Every
        /// other column is passed through as it is.
        /// </summary>
        private KeyValuePair<string, string> GetView266()
        {
            // 7512 is a sizing hint only. The builder still accepts text beyond it, so changes to
            // the column list need no matching change here.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7512);
            // This first fragment carries the leading CRLF, the "--" comment line and the opening
            // bracket of the type name. The next append supplies the rest of that name and the
            // whole remaining query.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_venta_lineas\r\n        [SolrelorMode");
            // This append joins many literals with +, so the whole argument is one constant
            // string. The break between "SolrelorMode" and "l.Store" must stay free of added
            // characters.
            builder.Append("l.Store.Contratos_venta_lineas](T1.[Contratos_venta_lineas.Id], T1.[Contrato" +
                    "s_venta_lineas.Serie], T1.[Contratos_venta_lineas.Numero], T1.[Contratos_venta_lin" +
                    "eas.Linea], T1.[Contratos_venta_lineas.Fk_articulo], T1.[Contratos_venta_lineas.Ar" +
                    "ticulo_descripcion], T1.[Contratos_venta_lineas.No_inventariable], T1.[Contratos_v" +
                    "enta_lineas.Fk_articulo_kit], T1.[Contratos_venta_lineas.Linea_kit], T1.[Contratos" +
                    "_venta_lineas.Precio_coste_articulo], T1.[Contratos_venta_lineas.Precio_bruto], T1" +
                    ".[Contratos_venta_lineas.Precio_neto], T1.[Contratos_venta_lineas.Bultos], T1.[Con" +
                    "tratos_venta_lineas.Cantidad], T1.[Contratos_venta_lineas.Importe_bruto], T1.[Cont" +
                    "ratos_venta_lineas.Imp_dto_pp], T1.[Contratos_venta_lineas.Imp_dto_esp], T1.[Contr" +
                    "atos_venta_lineas.Tipo_calculo_dto1], T1.[Contratos_venta_lineas.Valor_dto1], T1.[" +
                    "Contratos_venta_lineas.Importe_dto1], T1.[Contratos_venta_lineas.Tipo_calculo_dto2" +
                    "], T1.[Contratos_venta_lineas.Aplicacion_dto2], T1.[Contratos_venta_lineas.Valor_d" +
                    "to2], T1.[Contratos_venta_lineas.Importe_dto2], T1.[Contratos_venta_lineas.Tipo_ca" +
                    "lculo_comisiones], T1.[Contratos_venta_lineas.Valor_comision1], T1.[Contratos_venta" +
                    "_lineas.Importe_comision1], T1.[Contratos_venta_lineas.Valor_comision2], T1.[Contra" +
                    "tos_venta_lineas.Importe_comision2], T1.[Contratos_venta_lineas.Importe_base], T1.[" +
                    "Contratos_venta_lineas.Valor_iva], T1.[Contratos_venta_lineas.Importe_iva], T1.[Con" +
                    "tratos_venta_lineas.Valor_recargo], T1.[Contratos_venta_lineas.Importe_recargo], T1" +
                    ".[Contratos_venta_lineas.Valor_irpf], T1.[Contratos_venta_lineas.Importe_irpf], T1." +
                    "[Contratos_venta_lineas.Importe_otros_impuestos], T1.[Contratos_venta_lineas.Import" +
                    "e_total_linea], T1.[Contratos_venta_lineas.Centro_analitico1], T1.[Contratos_venta_" +
                    "lineas.Centro_analitico2], T1.[Contratos_venta_lineas.Codigo_iva], T1.[Contratos_ve" +
                    "nta_lineas.Aplicacion_irpf], T1.[Contratos_venta_lineas.Tipo_doc_asociado], T1.[Con" +
                    "tratos_venta_lineas.Serie_doc_asociado], T1.[Contratos_venta_lineas.Numero_doc_asoc" +
                    "iado], T1.[Contratos_venta_lineas.Id_doc_asociado], T1.[Contratos_venta_lineas.Cant" +
                    "idad_anulada], T1.[Contratos_venta_lineas.Anular_restante], T1.[Contratos_venta_line" +
                    "as.Observaciones], T1.[Contratos_venta_lineas.Orden], T1.[Contratos_venta_lineas.Pr" +
                    "omocion], T1.[Contratos_venta_lineas.PVP], T1.[Contratos_venta_lineas.Importe_impue" +
                    "stos_incluidos], T1.[Contratos_venta_lineas.Importe_neto], T1.[Contratos_venta_linea" +
                    "s.Tarifa_iva_incluido], T1.[Contratos_venta_lineas.Precio_tarifa], T1.[Contratos_ven" +
                    "ta_lineas.Precio_con_dtos_linea], T1.[Contratos_venta_lineas.Grado], T1.[Contratos_v" +
                    "enta_lineas.Añada], T1.[Contratos_venta_lineas.Fk_ficha_tecnica], T1.[Contratos_vent" +
                    "a_lineas.Observaciones_internas], T1.[Contratos_venta_lineas.Fecha_entrega])\r\n    FROM" +
                    " (\r\n        SELECT \r\n            T.Id AS [Contratos_venta_lineas.Id], \r\n            T.S" +
                    "erie AS [Contratos_venta_lineas.Serie], \r\n            T.Numero AS [Contratos_venta_" +
                    "lineas.Numero], \r\n            T.Linea AS [Contratos_venta_lineas.Linea], \r\n            " +
                    "T.Fk_articulo AS [Contratos_venta_lineas.Fk_articulo], \r\n            T.Articulo_descrip" +
                    "cion AS [Contratos_venta_lineas.Articulo_descripcion], \r\n            T.No_inventari" +
                    "able AS [Contratos_venta_lineas.No_inventariable], \r\n            T.Fk_articulo_kit AS" +
                    " [Contratos_venta_lineas.Fk_articulo_kit], \r\n            T.Linea_kit AS [Contratos_" +
                    "venta_lineas.Linea_kit], \r\n            T.Precio_coste_articulo AS [Contratos_venta_li" +
                    "neas.Precio_coste_articulo], \r\n            T.Precio_bruto AS [Contratos_venta_lineas." +
                    "Precio_bruto], \r\n            T.Precio_neto AS [Contratos_venta_lineas.Precio_neto]" +
                    ", \r\n            CAST(T.Bultos AS [Edm.Decimal]) AS [Contratos_venta_lineas.Bultos], \r" +
                    "\n            T.Cantidad AS [Contratos_venta_lineas.Cantidad], \r\n            T.Importe" +
                    "_bruto AS [Contratos_venta_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Cont" +
                    "ratos_venta_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Contratos_venta_linea" +
                    "s.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Contratos_venta_lineas.Tipo_cal" +
                    "culo_dto1], \r\n            T.Valor_dto1 AS [Contratos_venta_lineas.Valor_dto1], \r\n   " +
                    "         T.Importe_dto1 AS [Contratos_venta_lineas.Importe_dto1], \r\n            T.Tip" +
                    "o_calculo_dto2 AS [Contratos_venta_lineas.Tipo_calculo_dto2], \r\n            T.Aplicac" +
                    "ion_dto2 AS [Contratos_venta_lineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [" +
                    "Contratos_venta_lineas.Valor_dto2], \r\n            T.Importe_dto2 AS [Contratos_venta" +
                    "_lineas.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [Contratos_venta_l" +
                    "ineas.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [Contratos_venta_" +
                    "lineas.Valor_comision1], \r\n            T.Importe_comision1 AS [Contratos_venta_linea" +
                    "s.Importe_comision1], \r\n            T.Valor_comision2 AS [Contratos_venta_lineas.Valo" +
                    "r_comision2], \r\n            T.Importe_comision2 AS [Contratos_venta_lineas.Importe_" +
                    "comision2], \r\n            T.Importe_base AS [Contratos_venta_lineas.Importe_base], \r" +
                    "\n            T.Valor_iva AS [Contratos_venta_lineas.Valor_iva], \r\n            T.Import" +
                    "e_iva AS [Contratos_venta_lineas.Importe_iva], \r\n            T.Valor_recargo AS [Contr" +
                    "atos_venta_lineas.Valor_recargo], \r\n            T.Importe_recargo AS [Contratos_venta" +
                    "_lineas.Importe_recargo], \r\n            T.Valor_irpf AS [Contratos_venta_lineas.Valor_i" +
                    "rpf], \r\n            T.Importe_irpf AS [Contratos_venta_lineas.Importe_irpf], \r\n        " +
                    "    T.Importe_otros_impuestos AS [Contratos_venta_lineas.Importe_otros_impuestos], " +
                    "\r\n            T.Importe_total_linea AS [Contratos_venta_lineas.Importe_total_linea]" +
                    ", \r\n            T.Centro_analitico1 AS [Contratos_venta_lineas.Centro_analitico1], " +
                    "\r\n            T.Centro_analitico2 AS [Contratos_venta_lineas.Centro_analitico2], \r" +
                    "\n            T.Codigo_iva AS [Contratos_venta_lineas.Codigo_iva], \r\n            T.Aplica" +
                    "cion_irpf AS [Contratos_venta_lineas.Aplicacion_irpf], \r\n            T.Tipo_doc_asoci" +
                    "ado AS [Contratos_venta_lineas.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado" +
                    " AS [Contratos_venta_lineas.Serie_doc_asociado], \r\n            T.Numero_doc_asociado" +
                    " AS [Contratos_venta_lineas.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [" +
                    "Contratos_venta_lineas.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Contra" +
                    "tos_venta_lineas.Cantidad_anulada], \r\n            T.Anular_restante AS [Contratos_vent" +
                    "a_lineas.Anular_restante], \r\n            T.Observaciones AS [Contratos_venta_lineas." +
                    "Observaciones], \r\n            T.Orden AS [Contratos_venta_lineas.Orden], \r\n          " +
                    "  T.Promocion AS [Contratos_venta_lineas.Promocion], \r\n            T.PVP AS [Contrato" +
                    "s_venta_lineas.PVP], \r\n            T.Importe_impuestos_incluidos AS [Contratos_venta_" +
                    "lineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [Contratos_venta" +
                    "_lineas.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [Contratos_venta_lineas." +
                    "Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [Contratos_venta_lineas.Precio_" +
                    "tarifa], \r\n            T.Precio_con_dtos_linea AS [Contratos_venta_lineas.Precio_con" +
                    "_dtos_linea], \r\n            T.Grado AS [Contratos_venta_lineas.Grado], \r\n            T." +
                    "[Añada] AS [Contratos_venta_lineas.Añada], \r\n            T.Fk_ficha_tecnica AS [Con" +
                    "tratos_venta_lineas.Fk_ficha_tecnica], \r\n            T.Observaciones_internas AS [C" +
                    "ontratos_venta_lineas.Observaciones_internas], \r\n            T.Fecha_entrega AS [Con" +
                    "tratos_venta_lineas.Fecha_entrega], \r\n            True AS _from0\r\n        FROM Entiti" +
                    "es.Contratos_venta_lineas AS T\r\n    ) AS T1");
            // In the inner query the source column Añada is written T.[Añada], quoted as an
            // escaped identifier, while its alias keeps the usual [Set.Column] form. The key is
            // paired with the text only after both appends have finished.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_venta_lineas", builder.ToString());
        }
        /// <summary>
        /// Builds the Contratos_venta_lineas_impuestos view with sixteen arguments, from Id to
        /// Importe_total. Like the lines view, it appends one short fragment and then one long
        /// constant.
        /// </summary>
        private KeyValuePair<string, string> GetView267()
        {
            // 2354 sets only the initial capacity; the appended text may be longer without harm.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2354);
            // This fragment ends partway through the bracketed type name, and the next append
            // continues it directly. The two pieces must stay adjacent with nothing added between
            // them.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_venta_lineas_impuestos\r\n        [Ag");
            // The second argument reads the alias [Contratos_venta_lineas_impuestos.fk_Id_linea],
            // written with a lowercase prefix. The inner query defines the alias with the same
            // spelling, so both sides must keep it as it stands.
            builder.Append("rocoopModel.Store.Contratos_venta_lineas_impuestos](T1.[Contratos_venta_l" +
                    "ineas_impuestos.Id], T1.[Contratos_venta_lineas_impuestos.fk_Id_linea], T1.[Contr" +
                    "atos_venta_lineas_impuestos.Codigo_impuesto], T1.[Contratos_venta_lineas_impuestos" +
                    ".Cantidad], T1.[Contratos_venta_lineas_impuestos.Tipo_valor], T1.[Contratos_venta_" +
                    "lineas_impuestos.Valor_impuesto], T1.[Contratos_venta_lineas_impuestos.Importe_base" +
                    "], T1.[Contratos_venta_lineas_impuestos.Codigo_iva], T1.[Contratos_venta_lineas_imp" +
                    "uestos.Valor_iva], T1.[Contratos_venta_lineas_impuestos.Importe_iva], T1.[Contratos" +
                    "_venta_lineas_impuestos.Valor_recargo], T1.[Contratos_venta_lineas_impuestos.Import" +
                    "e_recargo], T1.[Contratos_venta_lineas_impuestos.Valor_irpf], T1.[Contratos_venta_" +
                    "lineas_impuestos.Importe_irpf], T1.[Contratos_venta_lineas_impuestos.Aplicacion_irpf" +
                    "], T1.[Contratos_venta_lineas_impuestos.Importe_total])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Contratos_venta_lineas_impuestos.Id], \r\n            T.fk_Id_li" +
                    "nea AS [Contratos_venta_lineas_impuestos.fk_Id_linea], \r\n            T.Codigo_impuesto" +
                    " AS [Contratos_venta_lineas_impuestos.Codigo_impuesto], \r\n            T.Cantidad AS [C" +
                    "ontratos_venta_lineas_impuestos.Cantidad], \r\n            T.Tipo_valor AS [Contratos" +
                    "_venta_lineas_impuestos.Tipo_valor], \r\n            T.Valor_impuesto AS [Contratos_venta" +
                    "_lineas_impuestos.Valor_impuesto], \r\n            T.Importe_base AS [Contratos_venta_" +
                    "lineas_impuestos.Importe_base], \r\n            T.Codigo_iva AS [Contratos_venta_lineas_i" +
                    "mpuestos.Codigo_iva], \r\n            T.Valor_iva AS [Contratos_venta_lineas_impuestos.Valo" +
                    "r_iva], \r\n            T.Importe_iva AS [Contratos_venta_lineas_impuestos.Importe_iva" +
                    "], \r\n            T.Valor_recargo AS [Contratos_venta_lineas_impuestos.Valor_recargo]," +
                    " \r\n            T.Importe_recargo AS [Contratos_venta_lineas_impuestos.Importe_recarg" +
                    "o], \r\n            T.Valor_irpf AS [Contratos_venta_lineas_impuestos.Valor_irpf], \r\n  " +
                    "          T.Importe_irpf AS [Contratos_venta_lineas_impuestos.Importe_irpf], \r\n      " +
                    "      T.Aplicacion_irpf AS [Contratos_venta_lineas_impuestos.Aplicacion_irpf], \r\n   " +
                    "         T.Importe_total AS [Contratos_venta_lineas_impuestos.Importe_total], \r\n     " +
                    "       True AS _from0\r\n        FROM Entities.Contratos_venta_lineas_impuestos AS T\r\n " +
                    "   ) AS T1");
            // Returns the extent key for this set together with the finished builder text.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_venta_lineas_impuestos", builder.ToString());
        }
        /// <summary>
        /// Builds the Series_contratos_venta view. Like the FT_canales, FT_com_ons and FT_CustServ
        /// views below, it has no Id column. Its constructor receives Serie, Descripcion,
        /// Ultimo_numero, Cerrada and Report_habitual, in that order.
        /// </summary>
        private KeyValuePair<string, string> GetView268()
        {
            // Five inner aliases feed five arguments, and _from0 is projected alongside them
            // without being used. A row of Entities.Series_contratos_venta therefore produces
            // exactly one store instance.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_contratos_venta", "\r\n    SELECT VALUE -- Constructing Series_contratos_venta\r\n        [SolrelorModel.S" +
                    "tore.Series_contratos_venta](T1.[Series_contratos_venta.Serie], T1.[Series_contra" +
                    "tos_venta.Descripcion], T1.[Series_contratos_venta.Ultimo_numero], T1.[Series_cont" +
                    "ratos_venta.Cerrada], T1.[Series_contratos_venta.Report_habitual])\r\n    FROM (\r\n      " +
                    "  SELECT \r\n            T.Serie AS [Series_contratos_venta.Serie], \r\n            T.Des" +
                    "cripcion AS [Series_contratos_venta.Descripcion], \r\n            T.Ultimo_numero AS [S" +
                    "eries_contratos_venta.Ultimo_numero], \r\n            T.Cerrada AS [Series_contratos_" +
                    "venta.Cerrada], \r\n            T.Report_habitual AS [Series_contratos_venta.Report_habit" +
                    "ual], \r\n            True AS _from0\r\n        FROM Entities.Series_contratos_venta AS T\r\n" +
                    "    ) AS T1");
        }
        /// <summary>
        /// Builds the FT_articulo_canal view, one of the smallest here with three columns.
        /// </summary>
        private KeyValuePair<string, string> GetView269()
        {
            // Trace: a row of Entities.FT_articulo_canal is projected as T1 with
            // [FT_articulo_canal.Id], [FT_articulo_canal.Fk_codigo_FT],
            // [FT_articulo_canal.Fk_canal] and _from0 set to True. SELECT VALUE then builds one
            // store instance from the first three values.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_canal", "\r\n    SELECT VALUE -- Constructing FT_articulo_canal\r\n        [SolrelorModel.Stor" +
                    "e.FT_articulo_canal](T1.[FT_articulo_canal.Id], T1.[FT_articulo_canal.Fk_codigo_FT" +
                    "], T1.[FT_articulo_canal.Fk_canal])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS" +
                    " [FT_articulo_canal.Id], \r\n            T.Fk_codigo_FT AS [FT_articulo_canal.Fk_codig" +
                    "o_FT], \r\n            T.Fk_canal AS [FT_articulo_canal.Fk_canal], \r\n            True AS _" +
                    "from0\r\n        FROM Entities.FT_articulo_canal AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the FT_articulo_custServ view. It has the same three-column shape as
        /// FT_articulo_canal, but its third column is Fk_custServ.
        /// </summary>
        private KeyValuePair<string, string> GetView270()
        {
            // The names custServ and Fk_custServ appear in mixed case in the key, the type name,
            // the aliases and the source set. An edit keeps every occurrence spelled the same.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_custServ", "\r\n    SELECT VALUE -- Constructing FT_articulo_custServ\r\n        [SolrelorModel.S" +
                    "tore.FT_articulo_custServ](T1.[FT_articulo_custServ.Id], T1.[FT_articulo_custServ" +
                    ".Fk_codigo_FT], T1.[FT_articulo_custServ.Fk_custServ])\r\n    FROM (\r\n        SELECT \r\n " +
                    "           T.Id AS [FT_articulo_custServ.Id], \r\n            T.Fk_codigo_FT AS [FT_ar" +
                    "ticulo_custServ.Fk_codigo_FT], \r\n            T.Fk_custServ AS [FT_articulo_custServ.F" +
                    "k_custServ], \r\n            True AS _from0\r\n        FROM Entities.FT_articulo_custServ AS" +
                    " T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the FT_articulo_foto view, with columns Id, Fk_codigo_FT and Fk_documentacion.
        /// </summary>
        private KeyValuePair<string, string> GetView271()
        {
            // The type name is split across literal lines as "FT_" and "articulo_foto"; the +
            // joins them back into one identifier.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_foto", "\r\n    SELECT VALUE -- Constructing FT_articulo_foto\r\n        [SolrelorModel.Store.FT_" +
                    "articulo_foto](T1.[FT_articulo_foto.Id], T1.[FT_articulo_foto.Fk_codigo_FT], T1.[" +
                    "FT_articulo_foto.Fk_documentacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [" +
                    "FT_articulo_foto.Id], \r\n            T.Fk_codigo_FT AS [FT_articulo_foto.Fk_codigo_FT" +
                    "], \r\n            T.Fk_documentacion AS [FT_articulo_foto.Fk_documentacion], \r\n        " +
                    "    True AS _from0\r\n        FROM Entities.FT_articulo_foto AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the FT_articulo_foto_NP view. Its column list matches FT_articulo_foto, but it
        /// reads Entities.FT_articulo_foto_NP and constructs its own store type. The two views
        /// differ only in their set names, so an edit to one does not carry over to the other.
        /// </summary>
        private KeyValuePair<string, string> GetView272()
        {
            // The key, the type name, the aliases and the FROM clause all use the _NP set name.
            // Mixing them with the FT_articulo_foto names would make this view read or build the
            // other set.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_foto_NP", "\r\n    SELECT VALUE -- Constructing FT_articulo_foto_NP\r\n        [SolrelorModel.Store.FT" +
                    "_articulo_foto_NP](T1.[FT_articulo_foto_NP.Id], T1.[FT_articulo_foto_NP.Fk_codigo" +
                    "_FT], T1.[FT_articulo_foto_NP.Fk_documentacion])\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    T.Id AS [FT_articulo_foto_NP.Id], \r\n            T.Fk_codigo_FT AS [FT_articulo_" +
                    "foto_NP.Fk_codigo_FT], \r\n            T.Fk_documentacion AS [FT_articulo_foto_NP.Fk_do" +
                    "cumentacion], \r\n            True AS _from0\r\n        FROM Entities.FT_articulo_foto_NP" +
                    " AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the FT_articulos_identificadores view with five columns: Id, Fk_codigo_FT,
        /// Fk_identificador, Fk_com_on and Observaciones.
        /// </summary>
        private KeyValuePair<string, string> GetView273()
        {
            // The fourth argument, Fk_com_on, is read from the inner alias
            // [FT_articulos_identificadores.Fk_com_on]. The alias name is split across literal
            // lines, and the pieces join back into one name.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulos_identificadores", "\r\n    SELECT VALUE -- Constructing FT_articulos_identificadores\r\n        [SolrelorModel.S" +
                    "tore.FT_articulos_identificadores](T1.[FT_articulos_identificadores.Id], T1.[FT_ar" +
                    "ticulos_identificadores.Fk_codigo_FT], T1.[FT_articulos_identificadores.Fk_identif" +
                    "icador], T1.[FT_articulos_identificadores.Fk_com_on], T1.[FT_articulos_identificad" +
                    "ores.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [FT_articulo" +
                    "s_identificadores.Id], \r\n            T.Fk_codigo_FT AS [FT_articulos_identificado" +
                    "res.Fk_codigo_FT], \r\n            T.Fk_identificador AS [FT_articulos_identificadores.F" +
                    "k_identificador], \r\n            T.Fk_com_on AS [FT_articulos_identificadores.Fk_com" +
                    "_on], \r\n            T.Observaciones AS [FT_articulos_identificadores.Observaciones]," +
                    " \r\n            True AS _from0\r\n        FROM Entities.FT_articulos_identificadores AS " +
                    "T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the FT_canales view, which has two columns, Codigo and Descripcion, and no Id.
        /// </summary>
        private KeyValuePair<string, string> GetView274()
        {
            // The constructor receives Codigo first and Descripcion second. The inner query
            // projects the same two columns plus _from0.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_canales", "\r\n    SELECT VALUE -- Constructing FT_canales\r\n        [SolrelorModel.Store.FT_" +
                    "canales](T1.[FT_canales.Codigo], T1.[FT_canales.Descripcion])\r\n    FROM (\r\n        SE" +
                    "LECT \r\n            T.Codigo AS [FT_canales.Codigo], \r\n            T.Descripcion AS [F" +
                    "T_canales.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.FT_canale" +
                    "s AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the FT_com_ons view, which has the same two-column Codigo and Descripcion shape
        /// as FT_canales.
        /// </summary>
        private KeyValuePair<string, string> GetView275()
        {
            // The type name breaks across literal lines as "FT_co" and "m_ons". Anything inserted
            // at that break would change the name the constructor refers to.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_com_ons", "\r\n    SELECT VALUE -- Constructing FT_com_ons\r\n        [SolrelorModel.Store.FT_co" +
                    "m_ons](T1.[FT_com_ons.Codigo], T1.[FT_com_ons.Descripcion])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.Codigo AS [FT_com_ons.Codigo], \r\n            T.Descripcion AS [FT_c" +
                    "om_ons.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.FT_com_ons AS" +
                    " T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the FT_CustServ view, the last one here, with two columns, Codigo and
        /// Descripcion.
        /// </summary>
        private KeyValuePair<string, string> GetView276()
        {
            // The set is written FT_CustServ with a capital C, while the FT_articulo_custServ view
            // above uses Fk_custServ. Each view keeps its own spelling throughout its key, aliases
            // and FROM clause.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_CustServ", "\r\n    SELECT VALUE -- Constructing FT_CustServ\r\n        [SolrelorModel.Store.FT_" +
                    "CustServ](T1.[FT_CustServ.Codigo], T1.[FT_CustServ.Descripcion])\r\n    FROM (\r\n        S" +
                    "ELECT \r\n            T.Codigo AS [FT_CustServ.Codigo], \r\n            T.Descripcion AS" +
                    " [FT_CustServ.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.FT_Cus" +
                    "tServ AS T\r\n    ) AS T1");
        }
    }
}
