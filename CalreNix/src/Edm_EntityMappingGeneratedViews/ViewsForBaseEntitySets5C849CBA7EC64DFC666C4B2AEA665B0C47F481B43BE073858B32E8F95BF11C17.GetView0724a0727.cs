/*
 * Supplies Entity SQL query views that tell the Entity Framework mapping layer how to build four
 * SolrelorModel entity types from rows of the same-named tables in SolrelorModelStoreContainer.
 * Each private method returns one pair. Its key is the entity set name qualified by the container
 * name Entities, and its value is the view text. Every view has the same two-level form: an inner
 * SELECT renames each store column T.X to a bracketed alias [Type.X], and an outer SELECT VALUE
 * passes those aliases, in order, to the entity type's constructor. The methods read no fields and
 * share no state, so they can run any number of times and in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Metadata.Edm;
    using System.Data.Common;
    using System.Data.Mapping;
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// Represents the container for mapping views used by Objects and Entity SQL queries and the QueryView metadata workspace API.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Alb_compra_lineas entity set. It takes no input and has no
        /// branches, so every call yields the same text. The only work is appending one literal to
        /// a builder and converting the builder to a string. A column added to or dropped from this
        /// view needs matching edits in two places of the text: the constructor argument list and
        /// the inner projection. The alias must be spelled identically in both places, or the outer
        /// SELECT refers to a name the inner SELECT never defines and the query fails.
        /// </summary>
        private KeyValuePair<string, string> GetView724()
        {
            // 7867 is only the starting capacity. StringBuilder grows when the appended text is
            // longer and never truncates it, so a capacity that is too small costs a reallocation
            // but does not change the result. After the view text is edited, keeping this number
            // at or above the new text length avoids that extra growth.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7867);
            // The + pieces form one constant expression, so they are joined once rather than on
            // each call, and the split points falling mid-word carry no meaning. The \r\n right
            // after "-- Constructing Alb_compra_lineas" is needed because in Entity SQL "--"
            // starts a comment that runs to the end of the line. Without that break, the
            // constructor call would be commented out. A bracketed name such as
            // [Alb_compra_lineas.Id] is a single identifier; unbracketed, its dot would be read as
            // member access on T1.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_compra_lineas\r\n        [SolrelorModel.Alb_co" +
                    "mpra_lineas](T1.[Alb_compra_lineas.Id], T1.[Alb_compra_lineas.Serie], T1.[Alb_" +
                    "compra_lineas.Numero], T1.[Alb_compra_lineas.Linea], T1.[Alb_compra_lineas.Fk_a" +
                    "rticulo], T1.[Alb_compra_lineas.Articulo_descripcion], T1.[Alb_compra_lineas.No" +
                    "_inventariable], T1.[Alb_compra_lineas.Fk_articulo_kit], T1.[Alb_compra_lineas.Li" +
                    "nea_kit], T1.[Alb_compra_lineas.Precio_coste_articulo], T1.[Alb_compra_lineas.Pr" +
                    "ecio_bruto], T1.[Alb_compra_lineas.Precio_neto], T1.[Alb_compra_lineas.Bultos], " +
                    "T1.[Alb_compra_lineas.Cantidad], T1.[Alb_compra_lineas.Importe_bruto], T1.[Alb_c" +
                    "ompra_lineas.Imp_dto_pp], T1.[Alb_compra_lineas.Imp_dto_esp], T1.[Alb_compra_lin" +
                    "eas.Tipo_calculo_dto1], T1.[Alb_compra_lineas.Valor_dto1], T1.[Alb_compra_lineas" +
                    ".Importe_dto1], T1.[Alb_compra_lineas.Tipo_calculo_dto2], T1.[Alb_compra_lineas." +
                    "Aplicacion_dto2], T1.[Alb_compra_lineas.Valor_dto2], T1.[Alb_compra_lineas.Impor" +
                    "te_dto2], T1.[Alb_compra_lineas.Tipo_calculo_comisiones], T1.[Alb_compra_lineas." +
                    "Valor_comision1], T1.[Alb_compra_lineas.Importe_comision1], T1.[Alb_compra_linea" +
                    "s.Valor_comision2], T1.[Alb_compra_lineas.Importe_comision2], T1.[Alb_compra_lin" +
                    "eas.Importe_base], T1.[Alb_compra_lineas.Valor_iva], T1.[Alb_compra_lineas.Impor" +
                    "te_iva], T1.[Alb_compra_lineas.Valor_recargo], T1.[Alb_compra_lineas.Importe_rec" +
                    "argo], T1.[Alb_compra_lineas.Valor_irpf], T1.[Alb_compra_lineas.Importe_irpf], T" +
                    "1.[Alb_compra_lineas.Importe_otros_impuestos], T1.[Alb_compra_lineas.Importe_tot" +
                    "al_linea], T1.[Alb_compra_lineas.Centro_analitico1], T1.[Alb_compra_lineas.Centr" +
                    "o_analitico2], T1.[Alb_compra_lineas.Codigo_iva], T1.[Alb_compra_lineas.Aplicaci" +
                    "on_irpf], T1.[Alb_compra_lineas.Tipo_doc_asociado], T1.[Alb_compra_lineas.Serie_" +
                    "doc_asociado], T1.[Alb_compra_lineas.Numero_doc_asociado], T1.[Alb_compra_lineas" +
                    ".Id_doc_asociado], T1.[Alb_compra_lineas.Cantidad_anulada], T1.[Alb_compra_linea" +
                    "s.Anular_restante], T1.[Alb_compra_lineas.Observaciones], T1.[Alb_compra_lineas." +
                    "Orden], T1.[Alb_compra_lineas.Fk_cuenta_contable], T1.[Alb_compra_lineas.Fk_do]," +
                    " T1.[Alb_compra_lineas.Num_eti_desde], T1.[Alb_compra_lineas.Num_eti_hasta], T1." +
                    "[Alb_compra_lineas.Promocion], T1.[Alb_compra_lineas.PVP], T1.[Alb_compra_lineas" +
                    ".Importe_impuestos_incluidos], T1.[Alb_compra_lineas.Importe_neto], T1.[Alb_comp" +
                    "ra_lineas.Tarifa_iva_incluido], T1.[Alb_compra_lineas.Precio_tarifa], T1.[Alb_co" +
                    "mpra_lineas.Precio_con_dtos_linea], T1.[Alb_compra_lineas.Cantidad2], T1.[Alb_co" +
                    "mpra_lineas.Precio2], T1.[Alb_compra_lineas.Fk_persona_tercero], T1.[Alb_compra_" +
                    "lineas.Cantidad_con_Tara], T1.[Alb_compra_lineas.Cantidad_tara], T1.[Alb_compra_" +
                    "lineas.Observaciones_internas], T1.[Alb_compra_lineas.Fk_articulo2], T1.[Alb_com" +
                    "pra_lineas.Anexo_x_listado], T1.[Alb_compra_lineas.Precio_fac_venta], T1.[Alb_co" +
                    "mpra_lineas.Margen_fac_venta])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS" +
                    " [Alb_compra_lineas.Id], \r\n            T.Serie AS [Alb_compra_lineas.Serie], \r\n " +
                    "           T.Numero AS [Alb_compra_lineas.Numero], \r\n            T.Linea AS [Alb" +
                    "_compra_lineas.Linea], \r\n            T.Fk_articulo AS [Alb_compra_lineas.Fk_arti" +
                    "culo], \r\n            T.Articulo_descripcion AS [Alb_compra_lineas.Articulo_descr" +
                    "ipcion], \r\n            T.No_inventariable AS [Alb_compra_lineas.No_inventariable" +
                    "], \r\n            T.Fk_articulo_kit AS [Alb_compra_lineas.Fk_articulo_kit], \r\n   " +
                    "         T.Linea_kit AS [Alb_compra_lineas.Linea_kit], \r\n            T.Precio_co" +
                    "ste_articulo AS [Alb_compra_lineas.Precio_coste_articulo], \r\n            T.Preci" +
                    "o_bruto AS [Alb_compra_lineas.Precio_bruto], \r\n            T.Precio_neto AS [Alb" +
                    "_compra_lineas.Precio_neto], \r\n            T.Bultos AS [Alb_compra_lineas.Bultos" +
                    "], \r\n            T.Cantidad AS [Alb_compra_lineas.Cantidad], \r\n            T.Imp" +
                    "orte_bruto AS [Alb_compra_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [" +
                    "Alb_compra_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Alb_compra_lineas" +
                    ".Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Alb_compra_lineas.Tipo_calc" +
                    "ulo_dto1], \r\n            T.Valor_dto1 AS [Alb_compra_lineas.Valor_dto1], \r\n     " +
                    "       T.Importe_dto1 AS [Alb_compra_lineas.Importe_dto1], \r\n            T.Tipo_" +
                    "calculo_dto2 AS [Alb_compra_lineas.Tipo_calculo_dto2], \r\n            T.Aplicacio" +
                    "n_dto2 AS [Alb_compra_lineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Al" +
                    "b_compra_lineas.Valor_dto2], \r\n            T.Importe_dto2 AS [Alb_compra_lineas." +
                    "Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [Alb_compra_lineas.Tip" +
                    "o_calculo_comisiones], \r\n            T.Valor_comision1 AS [Alb_compra_lineas.Val" +
                    "or_comision1], \r\n            T.Importe_comision1 AS [Alb_compra_lineas.Importe_c" +
                    "omision1], \r\n            T.Valor_comision2 AS [Alb_compra_lineas.Valor_comision2" +
                    "], \r\n            T.Importe_comision2 AS [Alb_compra_lineas.Importe_comision2], \r" +
                    "\n            T.Importe_base AS [Alb_compra_lineas.Importe_base], \r\n            T" +
                    ".Valor_iva AS [Alb_compra_lineas.Valor_iva], \r\n            T.Importe_iva AS [Alb" +
                    "_compra_lineas.Importe_iva], \r\n            T.Valor_recargo AS [Alb_compra_lineas" +
                    ".Valor_recargo], \r\n            T.Importe_recargo AS [Alb_compra_lineas.Importe_r" +
                    "ecargo], \r\n            T.Valor_irpf AS [Alb_compra_lineas.Valor_irpf], \r\n       " +
                    "     T.Importe_irpf AS [Alb_compra_lineas.Importe_irpf], \r\n            T.Importe" +
                    "_otros_impuestos AS [Alb_compra_lineas.Importe_otros_impuestos], \r\n            T" +
                    ".Importe_total_linea AS [Alb_compra_lineas.Importe_total_linea], \r\n            T" +
                    ".Centro_analitico1 AS [Alb_compra_lineas.Centro_analitico1], \r\n            T.Cen" +
                    "tro_analitico2 AS [Alb_compra_lineas.Centro_analitico2], \r\n            T.Codigo_" +
                    "iva AS [Alb_compra_lineas.Codigo_iva], \r\n            T.Aplicacion_irpf AS [Alb_c" +
                    "ompra_lineas.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [Alb_compra_" +
                    "lineas.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [Alb_compra_lin" +
                    "eas.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Alb_compra_line" +
                    "as.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Alb_compra_lineas.I" +
                    "d_doc_asociado], \r\n            T.Cantidad_anulada AS [Alb_compra_lineas.Cantidad" +
                    "_anulada], \r\n            T.Anular_restante AS [Alb_compra_lineas.Anular_restante" +
                    "], \r\n            T.Observaciones AS [Alb_compra_lineas.Observaciones], \r\n       " +
                    "     T.Orden AS [Alb_compra_lineas.Orden], \r\n            T.Fk_cuenta_contable AS" +
                    " [Alb_compra_lineas.Fk_cuenta_contable], \r\n            T.Fk_do AS [Alb_compra_li" +
                    "neas.Fk_do], \r\n            T.Num_eti_desde AS [Alb_compra_lineas.Num_eti_desde]," +
                    " \r\n            T.Num_eti_hasta AS [Alb_compra_lineas.Num_eti_hasta], \r\n         " +
                    "   T.Promocion AS [Alb_compra_lineas.Promocion], \r\n            T.PVP AS [Alb_com" +
                    "pra_lineas.PVP], \r\n            T.Importe_impuestos_incluidos AS [Alb_compra_line" +
                    "as.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [Alb_compra_lin" +
                    "eas.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [Alb_compra_lineas.Tar" +
                    "ifa_iva_incluido], \r\n            T.Precio_tarifa AS [Alb_compra_lineas.Precio_ta" +
                    "rifa], \r\n            T.Precio_con_dtos_linea AS [Alb_compra_lineas.Precio_con_dt" +
                    "os_linea], \r\n            T.Cantidad2 AS [Alb_compra_lineas.Cantidad2], \r\n       " +
                    "     T.Precio2 AS [Alb_compra_lineas.Precio2], \r\n            T.Fk_persona_tercer" +
                    "o AS [Alb_compra_lineas.Fk_persona_tercero], \r\n            T.Cantidad_con_Tara A" +
                    "S [Alb_compra_lineas.Cantidad_con_Tara], \r\n            T.Cantidad_tara AS [Alb_c" +
                    "ompra_lineas.Cantidad_tara], \r\n            T.Observaciones_internas AS [Alb_comp" +
                    "ra_lineas.Observaciones_internas], \r\n            T.Fk_articulo2 AS [Alb_compra_l" +
                    "ineas.Fk_articulo2], \r\n            T.Anexo_x_listado AS [Alb_compra_lineas.Anexo" +
                    "_x_listado], \r\n            T.Precio_fac_venta AS [Alb_compra_lineas.Precio_fac_v" +
                    "enta], \r\n            T.Margen_fac_venta AS [Alb_compra_lineas.Margen_fac_venta]," +
                    " \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Alb_comp" +
                    "ra_lineas AS T\r\n    ) AS T1");
            // The key joins the container name Entities and the set name with a dot, and the value
            // is the finished view text. For example, this call returns the key
            // "Entities.Alb_compra_lineas" with text that begins with a line break and then "
            // SELECT VALUE". The leading break and the indentation are harmless, because
            // whitespace between Entity SQL tokens is ignored.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra_lineas", builder.ToString());
        }

        /// <summary>
        /// Returns the Alb_compra_lineas_impuestos view. It follows GetView724's steps: one literal
        /// is appended to a presized builder, and the result is paired with the set name. Its
        /// column list is much shorter and includes fk_Id_linea, which appears with the same
        /// spelling in the store column, the alias and the constructor argument. Any rename
        /// therefore has to touch all three occurrences to stay consistent.
        /// </summary>
        private KeyValuePair<string, string> GetView725()
        {
            // 2192 is the initial capacity, smaller than in GetView724 because this text is
            // shorter. As there, any positive value gives the same result, and a value below the
            // text length only makes the builder grow once while appending.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2192);
            // The inner SELECT aliases every column of the store table Alb_compra_lineas_impuestos
            // and adds the constant column _from0. The outer SELECT VALUE feeds the aliases to the
            // SolrelorModel.Alb_compra_lineas_impuestos constructor. Entity SQL constructor
            // arguments are matched by position, not by name. For example, store column
            // T.Importe_total becomes [Alb_compra_lineas_impuestos.Importe_total], which is the
            // last argument, so it binds to the last property of the type. The "--" comment again
            // ends at the \r\n that follows it.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_compra_lineas_impuestos\r\n        [Solrelor" +
                    "Model.Alb_compra_lineas_impuestos](T1.[Alb_compra_lineas_impuestos.Id], T1.[Alb" +
                    "_compra_lineas_impuestos.fk_Id_linea], T1.[Alb_compra_lineas_impuestos.Codigo_im" +
                    "puesto], T1.[Alb_compra_lineas_impuestos.Cantidad], T1.[Alb_compra_lineas_impues" +
                    "tos.Tipo_valor], T1.[Alb_compra_lineas_impuestos.Valor_impuesto], T1.[Alb_compra" +
                    "_lineas_impuestos.Importe_base], T1.[Alb_compra_lineas_impuestos.Codigo_iva], T1" +
                    ".[Alb_compra_lineas_impuestos.Valor_iva], T1.[Alb_compra_lineas_impuestos.Import" +
                    "e_iva], T1.[Alb_compra_lineas_impuestos.Valor_recargo], T1.[Alb_compra_lineas_im" +
                    "puestos.Importe_recargo], T1.[Alb_compra_lineas_impuestos.Valor_irpf], T1.[Alb_c" +
                    "ompra_lineas_impuestos.Importe_irpf], T1.[Alb_compra_lineas_impuestos.Aplicacion" +
                    "_irpf], T1.[Alb_compra_lineas_impuestos.Importe_total])\r\n    FROM (\r\n        SEL" +
                    "ECT \r\n            T.Id AS [Alb_compra_lineas_impuestos.Id], \r\n            T.fk_I" +
                    "d_linea AS [Alb_compra_lineas_impuestos.fk_Id_linea], \r\n            T.Codigo_imp" +
                    "uesto AS [Alb_compra_lineas_impuestos.Codigo_impuesto], \r\n            T.Cantidad" +
                    " AS [Alb_compra_lineas_impuestos.Cantidad], \r\n            T.Tipo_valor AS [Alb_c" +
                    "ompra_lineas_impuestos.Tipo_valor], \r\n            T.Valor_impuesto AS [Alb_compr" +
                    "a_lineas_impuestos.Valor_impuesto], \r\n            T.Importe_base AS [Alb_compra_" +
                    "lineas_impuestos.Importe_base], \r\n            T.Codigo_iva AS [Alb_compra_lineas" +
                    "_impuestos.Codigo_iva], \r\n            T.Valor_iva AS [Alb_compra_lineas_impuesto" +
                    "s.Valor_iva], \r\n            T.Importe_iva AS [Alb_compra_lineas_impuestos.Import" +
                    "e_iva], \r\n            T.Valor_recargo AS [Alb_compra_lineas_impuestos.Valor_reca" +
                    "rgo], \r\n            T.Importe_recargo AS [Alb_compra_lineas_impuestos.Importe_re" +
                    "cargo], \r\n            T.Valor_irpf AS [Alb_compra_lineas_impuestos.Valor_irpf], " +
                    "\r\n            T.Importe_irpf AS [Alb_compra_lineas_impuestos.Importe_irpf], \r\n  " +
                    "          T.Aplicacion_irpf AS [Alb_compra_lineas_impuestos.Aplicacion_irpf], \r\n" +
                    "            T.Importe_total AS [Alb_compra_lineas_impuestos.Importe_total], \r\n  " +
                    "          True AS _from0\r\n        FROM SolrelorModelStoreContainer.Alb_compra_li" +
                    "neas_impuestos AS T\r\n    ) AS T1");
            // Builds the result the same way as GetView724's return. Only the key
            // "Entities.Alb_compra_lineas_impuestos" and the builder contents differ, and ToString
            // produces the view text that is paired with that key.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra_lineas_impuestos", builder.ToString());
        }
        
        /// <summary>
        /// Returns the Alb_compra_lineas_lotes view without a StringBuilder. The whole text is a
        /// single constant expression passed straight into the pair, so no string building happens
        /// at run time. Because constant strings are interned, every call hands back the same
        /// string instance. The view's shape matches the other methods: an inner projection of the
        /// store table Alb_compra_lineas_lotes, and an outer positional constructor call.
        /// </summary>
        private KeyValuePair<string, string> GetView726()
        {
            // The store column Añada is written bracket-quoted as T.[Añada] in the inner
            // projection, while every other column here is referenced bare. Its alias
            // [Alb_compra_lineas_lotes.Añada] must keep the same spelling, including the ñ, as the
            // matching constructor argument, or the outer SELECT cannot resolve the name.
            // Date-named columns such as Fecha_caducidad and Fecha_lote pass through unchanged.
            // The view converts no values and only renames columns before construction.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra_lineas_lotes", "\r\n    SELECT VALUE -- Constructing Alb_compra_lineas_lotes\r\n        [SolrelorModel.Alb_com" +
                    "pra_lineas_lotes](T1.[Alb_compra_lineas_lotes.Id], T1.[Alb_compra_lineas_lotes.f" +
                    "k_Id_linea], T1.[Alb_compra_lineas_lotes.Almacen], T1.[Alb_compra_lineas_lotes." +
                    "Lote], T1.[Alb_compra_lineas_lotes.Lote_etiqueta], T1.[Alb_compra_lineas_lotes.P" +
                    "recio_coste_lote], T1.[Alb_compra_lineas_lotes.Cantidad], T1.[Alb_compra_lineas_" +
                    "lotes.Pmp], T1.[Alb_compra_lineas_lotes.Añada], T1.[Alb_compra_lineas_lotes.Pmp_" +
                    "lote], T1.[Alb_compra_lineas_lotes.Grado], T1.[Alb_compra_lineas_lotes.Fecha_cad" +
                    "ucidad], T1.[Alb_compra_lineas_lotes.Fecha_consumo_preferente], T1.[Alb_compra_l" +
                    "ineas_lotes.Fecha_lote], T1.[Alb_compra_lineas_lotes.Grado_oficial], T1.[Alb_com" +
                    "pra_lineas_lotes.Obs_lote])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS " +
                    "[Alb_compra_lineas_lotes.Id], \r\n            T.fk_Id_linea AS [Alb_compra_lineas" +
                    "_lotes.fk_Id_linea], \r\n            T.Almacen AS [Alb_compra_lineas_lotes.Almacen]" +
                    ", \r\n            T.Lote AS [Alb_compra_lineas_lotes.Lote], \r\n            T.Lote_" +
                    "etiqueta AS [Alb_compra_lineas_lotes.Lote_etiqueta], \r\n            T.Precio_coste" +
                    "_lote AS [Alb_compra_lineas_lotes.Precio_coste_lote], \r\n            T.Cantidad AS" +
                    " [Alb_compra_lineas_lotes.Cantidad], \r\n            T.Pmp AS [Alb_compra_lineas_lo" +
                    "tes.Pmp], \r\n            T.[Añada] AS [Alb_compra_lineas_lotes.Añada], \r\n            " +
                    "T.Pmp_lote AS [Alb_compra_lineas_lotes.Pmp_lote], \r\n            T.Grado AS [Alb_co" +
                    "mpra_lineas_lotes.Grado], \r\n            T.Fecha_caducidad AS [Alb_compra_lineas_lot" +
                    "es.Fecha_caducidad], \r\n            T.Fecha_consumo_preferente AS [Alb_compra_lineas" +
                    "_lotes.Fecha_consumo_preferente], \r\n            T.Fecha_lote AS [Alb_compra_lineas_" +
                    "lotes.Fecha_lote], \r\n            T.Grado_oficial AS [Alb_compra_lineas_lotes.Grado_" +
                    "oficial], \r\n            T.Obs_lote AS [Alb_compra_lineas_lotes.Obs_lote], \r\n     " +
                    "       True AS _from0\r\n        FROM SolrelorModelStoreContainer.Alb_compra_linea" +
                    "s_lotes AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for the Etiquetas_palets entity set, built with the same steps as
        /// GetView724. Its text differs only in the type, the store table and the column list. Some
        /// of those columns, such as palet_caja_otros and Numeracion_SSCC_externa, use mixed casing
        /// and are copied verbatim into the aliases and constructor arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView727()
        {
            // 5992 sets only the initial capacity for this text. Too small a value causes growth,
            // not truncation, and too large a value only reserves unused memory for the life of
            // the builder.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5992);
            // The outer argument list and the inner projection must name the same aliases, and the
            // order of the outer list is what binds each value to a property. For example,
            // T.Desde_sscc and T.Hasta_sscc become the third and fourth constructor arguments. If
            // the two properties share a type, swapping them in the argument list would silently
            // swap the two values in every entity built, with no error at query time. The constant
            // column _from0 is projected in the inner SELECT, as in the other views.
            builder.Append("\r\n    SELECT VALUE -- Constructing Etiquetas_palets\r\n        [SolrelorModel.Etiq" +
                    "uetas_palets](T1.[Etiquetas_palets.Id], T1.[Etiquetas_palets.Codigo_centro], T1." +
                    "[Etiquetas_palets.Desde_sscc], T1.[Etiquetas_palets.Hasta_sscc], T1.[Etiquetas_p" +
                    "alets.Tipo_doc], T1.[Etiquetas_palets.Serie_doc], T1.[Etiquetas_palets.Numero_do" +
                    "c], T1.[Etiquetas_palets.Numero_lin_doc], T1.[Etiquetas_palets.Cantidad_doc], T1" +
                    ".[Etiquetas_palets.Tipo_etiqueta], T1.[Etiquetas_palets.Codigo_articulo], T1.[Et" +
                    "iquetas_palets.Lote], T1.[Etiquetas_palets.Codigo_ean], T1.[Etiquetas_palets.Fec" +
                    "ha_fab], T1.[Etiquetas_palets.Fecha_cad], T1.[Etiquetas_palets.Numero_palets], T" +
                    "1.[Etiquetas_palets.Cajas_palet], T1.[Etiquetas_palets.Cantidad_caja], T1.[Etiqu" +
                    "etas_palets.Num_etiquetas_palets], T1.[Etiquetas_palets.Unidades_medida], T1.[Et" +
                    "iquetas_palets.Usuario_creacion], T1.[Etiquetas_palets.Usuario_modificacion], T1" +
                    ".[Etiquetas_palets.Fecha_creacion], T1.[Etiquetas_palets.Fecha], T1.[Etiquetas_p" +
                    "alets.palet_caja_otros], T1.[Etiquetas_palets.Numero_cajas], T1.[Etiquetas_palet" +
                    "s.Desc_Articulo2], T1.[Etiquetas_palets.Peso_teorico], T1.[Etiquetas_palets.Refe" +
                    "rencia_cliente], T1.[Etiquetas_palets.Descripcion_etiqueta], T1.[Etiquetas_palet" +
                    "s.Codigo_cliente], T1.[Etiquetas_palets.Codigo_empresa], T1.[Etiquetas_palets.De" +
                    "scripcion_empresa], T1.[Etiquetas_palets.Descripcion_articulo], T1.[Etiquetas_pa" +
                    "lets.Descripcion_cliente], T1.[Etiquetas_palets.Gtin14], T1.[Etiquetas_palets.Di" +
                    "r_descripcion1], T1.[Etiquetas_palets.Dir_descripcion2], T1.[Etiquetas_palets.Di" +
                    "r_direccion], T1.[Etiquetas_palets.Dir_codigo_postal], T1.[Etiquetas_palets.Dir_" +
                    "municipio], T1.[Etiquetas_palets.Dir_provincia], T1.[Etiquetas_palets.Dir_emp_di" +
                    "reccion], T1.[Etiquetas_palets.Dir_emp_codigo_postal], T1.[Etiquetas_palets.Dir_" +
                    "emp_municipio], T1.[Etiquetas_palets.Numeracion_SSCC_externa], T1.[Etiquetas_pal" +
                    "ets.Hora_fab], T1.[Etiquetas_palets.Codigo_GS1], T1.[Etiquetas_palets.Peso_bruto" +
                    "], T1.[Etiquetas_palets.Dir_pais], T1.[Etiquetas_palets.Almacen_destino], T1.[Et" +
                    "iquetas_palets.Fk_transportista], T1.[Etiquetas_palets.Nombre_transportista], T1" +
                    ".[Etiquetas_palets.Peso_neto], T1.[Etiquetas_palets.Logistica])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.Id AS [Etiquetas_palets.Id], \r\n            T.Codigo_" +
                    "centro AS [Etiquetas_palets.Codigo_centro], \r\n            T.Desde_sscc AS [Etiqu" +
                    "etas_palets.Desde_sscc], \r\n            T.Hasta_sscc AS [Etiquetas_palets.Hasta_s" +
                    "scc], \r\n            T.Tipo_doc AS [Etiquetas_palets.Tipo_doc], \r\n            T.S" +
                    "erie_doc AS [Etiquetas_palets.Serie_doc], \r\n            T.Numero_doc AS [Etiquet" +
                    "as_palets.Numero_doc], \r\n            T.Numero_lin_doc AS [Etiquetas_palets.Numer" +
                    "o_lin_doc], \r\n            T.Cantidad_doc AS [Etiquetas_palets.Cantidad_doc], \r\n " +
                    "           T.Tipo_etiqueta AS [Etiquetas_palets.Tipo_etiqueta], \r\n            T." +
                    "Codigo_articulo AS [Etiquetas_palets.Codigo_articulo], \r\n            T.Lote AS [" +
                    "Etiquetas_palets.Lote], \r\n            T.Codigo_ean AS [Etiquetas_palets.Codigo_e" +
                    "an], \r\n            T.Fecha_fab AS [Etiquetas_palets.Fecha_fab], \r\n            T." +
                    "Fecha_cad AS [Etiquetas_palets.Fecha_cad], \r\n            T.Numero_palets AS [Eti" +
                    "quetas_palets.Numero_palets], \r\n            T.Cajas_palet AS [Etiquetas_palets.C" +
                    "ajas_palet], \r\n            T.Cantidad_caja AS [Etiquetas_palets.Cantidad_caja], " +
                    "\r\n            T.Num_etiquetas_palets AS [Etiquetas_palets.Num_etiquetas_palets]," +
                    " \r\n            T.Unidades_medida AS [Etiquetas_palets.Unidades_medida], \r\n      " +
                    "      T.Usuario_creacion AS [Etiquetas_palets.Usuario_creacion], \r\n            T" +
                    ".Usuario_modificacion AS [Etiquetas_palets.Usuario_modificacion], \r\n            " +
                    "T.Fecha_creacion AS [Etiquetas_palets.Fecha_creacion], \r\n            T.Fecha AS " +
                    "[Etiquetas_palets.Fecha], \r\n            T.palet_caja_otros AS [Etiquetas_palets." +
                    "palet_caja_otros], \r\n            T.Numero_cajas AS [Etiquetas_palets.Numero_caja" +
                    "s], \r\n            T.Desc_Articulo2 AS [Etiquetas_palets.Desc_Articulo2], \r\n     " +
                    "       T.Peso_teorico AS [Etiquetas_palets.Peso_teorico], \r\n            T.Refere" +
                    "ncia_cliente AS [Etiquetas_palets.Referencia_cliente], \r\n            T.Descripci" +
                    "on_etiqueta AS [Etiquetas_palets.Descripcion_etiqueta], \r\n            T.Codigo_c" +
                    "liente AS [Etiquetas_palets.Codigo_cliente], \r\n            T.Codigo_empresa AS [" +
                    "Etiquetas_palets.Codigo_empresa], \r\n            T.Descripcion_empresa AS [Etique" +
                    "tas_palets.Descripcion_empresa], \r\n            T.Descripcion_articulo AS [Etique" +
                    "tas_palets.Descripcion_articulo], \r\n            T.Descripcion_cliente AS [Etique" +
                    "tas_palets.Descripcion_cliente], \r\n            T.Gtin14 AS [Etiquetas_palets.Gti" +
                    "n14], \r\n            T.Dir_descripcion1 AS [Etiquetas_palets.Dir_descripcion1], \r" +
                    "\n            T.Dir_descripcion2 AS [Etiquetas_palets.Dir_descripcion2], \r\n      " +
                    "      T.Dir_direccion AS [Etiquetas_palets.Dir_direccion], \r\n            T.Dir_c" +
                    "odigo_postal AS [Etiquetas_palets.Dir_codigo_postal], \r\n            T.Dir_munici" +
                    "pio AS [Etiquetas_palets.Dir_municipio], \r\n            T.Dir_provincia AS [Etiqu" +
                    "etas_palets.Dir_provincia], \r\n            T.Dir_emp_direccion AS [Etiquetas_pale" +
                    "ts.Dir_emp_direccion], \r\n            T.Dir_emp_codigo_postal AS [Etiquetas_palet" +
                    "s.Dir_emp_codigo_postal], \r\n            T.Dir_emp_municipio AS [Etiquetas_palets" +
                    ".Dir_emp_municipio], \r\n            T.Numeracion_SSCC_externa AS [Etiquetas_palet" +
                    "s.Numeracion_SSCC_externa], \r\n            T.Hora_fab AS [Etiquetas_palets.Hora_f" +
                    "ab], \r\n            T.Codigo_GS1 AS [Etiquetas_palets.Codigo_GS1], \r\n            " +
                    "T.Peso_bruto AS [Etiquetas_palets.Peso_bruto], \r\n            T.Dir_pais AS [Etiq" +
                    "uetas_palets.Dir_pais], \r\n            T.Almacen_destino AS [Etiquetas_palets.Alm" +
                    "acen_destino], \r\n            T.Fk_transportista AS [Etiquetas_palets.Fk_transpor" +
                    "tista], \r\n            T.Nombre_transportista AS [Etiquetas_palets.Nombre_transpo" +
                    "rtista], \r\n            T.Peso_neto AS [Etiquetas_palets.Peso_neto], \r\n          " +
                    "  T.Logistica AS [Etiquetas_palets.Logistica], \r\n            True AS _from0\r\n   " +
                    "     FROM SolrelorModelStoreContainer.Etiquetas_palets AS T\r\n    ) AS T1");
            // Pairs the key "Entities.Etiquetas_palets" with the built text. As in the other
            // methods, the key is the container name Entities, a dot, and the entity set name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Etiquetas_palets", builder.ToString());
        }
    }
}
