/*
 * Supplies Entity Framework with views that map store-side entity sets back to the conceptual
 * model. Each private method returns a pair: the key is a store entity set name in
 * AgrocoopModelStoreContainer, and the value is an Entity SQL query that builds that set's rows
 * from a set in the Entities container. Every query has the same two-level shape. An inner SELECT
 * reads the conceptual set as T and gives each property an alias. An outer SELECT VALUE then
 * passes those aliases to the store type's constructor. The methods share no state, depend on no
 * call order, and build a new pair on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Returns the view for the store set Patron_impuestos, paired with the query that builds
        /// its rows from Entities.Patron_impuestos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView112()
        {
            // The constructor takes 13 arguments, and the inner SELECT aliases the same 13
            // properties. Arguments bind by position, so their order must follow the store type's
            // property order, not the aliases. "-- Constructing ..." is an Entity SQL line comment
            // that ends at the next \r\n; without that line break, the rest of the query would be
            // commented out. The extra True AS _from0 column is projected but not passed to the
            // constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Patron_impuestos", "\r\n    SELECT VALUE -- Constructing Patron_impuestos\r\n        [AgrocoopModel.Store.Patron" +
                    "_impuestos](T1.[Patron_impuestos.Id], T1.[Patron_impuestos.Fk_patron], T1.[Patr" +
                    "on_impuestos.Serie], T1.[Patron_impuestos.Numero], T1.[Patron_impuestos.Codigo_" +
                    "impuesto], T1.[Patron_impuestos.Importe_base], T1.[Patron_impuestos.Valor_iva], " +
                    "T1.[Patron_impuestos.Importe_iva], T1.[Patron_impuestos.Valor_recargo], T1.[Patr" +
                    "on_impuestos.Importe_recargo], T1.[Patron_impuestos.Valor_irpf], T1.[Patron_imp" +
                    "uestos.Importe_irpf], T1.[Patron_impuestos.Importe_total])\r\n    FROM (\r\n     " +
                    "   SELECT \r\n            T.Id AS [Patron_impuestos.Id], \r\n            T.Fk_pat" +
                    "ron AS [Patron_impuestos.Fk_patron], \r\n            T.Serie AS [Patron_impuestos" +
                    ".Serie], \r\n            T.Numero AS [Patron_impuestos.Numero], \r\n            T.C" +
                    "odigo_impuesto AS [Patron_impuestos.Codigo_impuesto], \r\n            T.Importe_ba" +
                    "se AS [Patron_impuestos.Importe_base], \r\n            T.Valor_iva AS [Patron_impue" +
                    "stos.Valor_iva], \r\n            T.Importe_iva AS [Patron_impuestos.Importe_iva], \r" +
                    "\n            T.Valor_recargo AS [Patron_impuestos.Valor_recargo], \r\n            T.Imp" +
                    "orte_recargo AS [Patron_impuestos.Importe_recargo], \r\n            T.Valor_irpf AS" +
                    " [Patron_impuestos.Valor_irpf], \r\n            T.Importe_irpf AS [Patron_impuestos" +
                    ".Importe_irpf], \r\n            T.Importe_total AS [Patron_impuestos.Importe_total], \r\n" +
                    "            True AS _from0\r\n        FROM Entities.Patron_impuestos AS T\r\n    ) AS " +
                    "T1");
        }
        
        
        /// <summary>
        /// Returns the view for the store set Patron_ivas, read from the conceptual set of the same
        /// name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView113()
        {
            // Sixteen properties run through alias and constructor in the same order. This type
            // spells its surcharge columns Valor_recar and Importe_recar, while the
            // Patron_impuestos view uses Valor_recargo. Each query must use the exact property
            // names of its own entity type.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Patron_ivas", "\r\n    SELECT VALUE -- Constructing Patron_ivas\r\n        [AgrocoopModel.Store.Patron" +
                    "_ivas](T1.[Patron_ivas.Id], T1.[Patron_ivas.Fk_patron], T1.[Patron_ivas.Serie], " +
                    "T1.[Patron_ivas.Numero], T1.[Patron_ivas.Codigo_iva], T1.[Patron_ivas.Importe_br" +
                    "uto], T1.[Patron_ivas.Imp_dto_pp], T1.[Patron_ivas.Imp_dto_esp], T1.[Patron_ivas" +
                    ".Importe_base], T1.[Patron_ivas.Valor_iva], T1.[Patron_ivas.Importe_iva], T1.[Pa" +
                    "tron_ivas.Valor_recar], T1.[Patron_ivas.Importe_recar], T1.[Patron_ivas.Valor_ir" +
                    "pf], T1.[Patron_ivas.Importe_irpf], T1.[Patron_ivas.Importe_total])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.Id AS [Patron_ivas.Id], \r\n            T.Fk_patron" +
                    " AS [Patron_ivas.Fk_patron], \r\n            T.Serie AS [Patron_ivas.Serie], \r\n      " +
                    "      T.Numero AS [Patron_ivas.Numero], \r\n            T.Codigo_iva AS [Patron_iva" +
                    "s.Codigo_iva], \r\n            T.Importe_bruto AS [Patron_ivas.Importe_bruto], \r\n  " +
                    "          T.Imp_dto_pp AS [Patron_ivas.Imp_dto_pp], \r\n            T.Imp_dto_esp " +
                    "AS [Patron_ivas.Imp_dto_esp], \r\n            T.Importe_base AS [Patron_ivas.Importe" +
                    "_base], \r\n            T.Valor_iva AS [Patron_ivas.Valor_iva], \r\n            T.Imp" +
                    "orte_iva AS [Patron_ivas.Importe_iva], \r\n            T.Valor_recar AS [Patron_iva" +
                    "s.Valor_recar], \r\n            T.Importe_recar AS [Patron_ivas.Importe_recar], \r\n   " +
                    "         T.Valor_irpf AS [Patron_ivas.Valor_irpf], \r\n            T.Importe_irpf AS" +
                    " [Patron_ivas.Importe_irpf], \r\n            T.Importe_total AS [Patron_ivas.Importe_t" +
                    "otal], \r\n            True AS _from0\r\n        FROM Entities.Patron_ivas AS T\r\n    )" +
                    " AS T1");
        }
        
        
        /// <summary>
        /// Builds the Patron_lineas query from three appended pieces instead of one literal, then
        /// returns it paired with its store set name. This is the only method here whose text is
        /// joined at run time, on every call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView114()
        {
            // The initial capacity only presizes the buffer. If the three pieces together run
            // longer, StringBuilder grows by itself, so this number affects allocation but never
            // the resulting query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5310);
            // The first piece holds the full constructor, which takes 52 arguments from Id through
            // Orden, plus the first aliases of the inner SELECT. It ends mid-alias at
            // "[Patron_lineas." and the next piece starts with "Numero]". The pieces are therefore
            // valid Entity SQL only when appended whole and in this order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Patron_lineas\r\n        [AgrocoopModel.Store.P" +
                    "atron_lineas](T1.[Patron_lineas.Id], T1.[Patron_lineas.Fk_patron], T1.[Patron_li" +
                    "neas.Serie], T1.[Patron_lineas.Numero], T1.[Patron_lineas.Linea], T1.[Patron_lin" +
                    "eas.Articulo], T1.[Patron_lineas.Articulo_descripcion], T1.[Patron_lineas.No_inv" +
                    "entariable], T1.[Patron_lineas.Articulo_kit], T1.[Patron_lineas.Linea_kit], T1.[" +
                    "Patron_lineas.Precio_coste_articulo], T1.[Patron_lineas.Precio_bruto], T1.[Patro" +
                    "n_lineas.Precio_neto], T1.[Patron_lineas.Bultos], T1.[Patron_lineas.Cantidad], T" +
                    "1.[Patron_lineas.Importe_bruto], T1.[Patron_lineas.Imp_dto_pp], T1.[Patron_linea" +
                    "s.Imp_dto_esp], T1.[Patron_lineas.Tipo_calculo_dto1], T1.[Patron_lineas.Valor_dt" +
                    "o1], T1.[Patron_lineas.Importe_dto1], T1.[Patron_lineas.Tipo_calculo_dto2], T1.[" +
                    "Patron_lineas.Aplicacion_dto2], T1.[Patron_lineas.Valor_dto2], T1.[Patron_lineas" +
                    ".Importe_dto2], T1.[Patron_lineas.Tipo_calculo_comisiones], T1.[Patron_lineas.Va" +
                    "lor_comision1], T1.[Patron_lineas.Importe_comision1], T1.[Patron_lineas.Valor_co" +
                    "mision2], T1.[Patron_lineas.Importe_comision2], T1.[Patron_lineas.Importe_base]," +
                    " T1.[Patron_lineas.Valor_iva], T1.[Patron_lineas.Importe_iva], T1.[Patron_lineas" +
                    ".Valor_recar], T1.[Patron_lineas.Importe_recar], T1.[Patron_lineas.Valor_irpf], " +
                    "T1.[Patron_lineas.Importe_irpf], T1.[Patron_lineas.Importe_otros_impuestos], T1." +
                    "[Patron_lineas.Importe_total_linea], T1.[Patron_lineas.Centro_analitico1], T1.[P" +
                    "atron_lineas.Centro_analitico2], T1.[Patron_lineas.Codigo_iva], T1.[Patron_linea" +
                    "s.Aplicacion_irpf], T1.[Patron_lineas.Tipo_doc_asociado], T1.[Patron_lineas.Seri" +
                    "e_doc_asociado], T1.[Patron_lineas.Numero_doc_asociado], T1.[Patron_lineas.Id_do" +
                    "c_asociado], T1.[Patron_lineas.Cantidad_anulada], T1.[Patron_lineas.Anular_resta" +
                    "nte], T1.[Patron_lineas.Observaciones], T1.[Patron_lineas.Fk_cuenta_contable], T" +
                    "1.[Patron_lineas.Orden])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Patr" +
                    "on_lineas.Id], \r\n            T.Fk_patron AS [Patron_lineas.Fk_patron], \r\n       " +
                    "     T.Serie AS [Patron_lineas.Serie], \r\n            T.Numero AS [Patron_lineas.");
            // The second piece continues the inner alias list from Numero through the discount,
            // commission and tax columns. It stops partway through the Importe_otros_impuestos
            // alias, which the third piece completes.
            builder.Append("Numero], \r\n            T.Linea AS [Patron_lineas.Linea], \r\n            T.Articul" +
                    "o AS [Patron_lineas.Articulo], \r\n            T.Articulo_descripcion AS [Patron_l" +
                    "ineas.Articulo_descripcion], \r\n            T.No_inventariable AS [Patron_lineas." +
                    "No_inventariable], \r\n            T.Articulo_kit AS [Patron_lineas.Articulo_kit]," +
                    " \r\n            T.Linea_kit AS [Patron_lineas.Linea_kit], \r\n            T.Precio_" +
                    "coste_articulo AS [Patron_lineas.Precio_coste_articulo], \r\n            T.Precio_" +
                    "bruto AS [Patron_lineas.Precio_bruto], \r\n            T.Precio_neto AS [Patron_li" +
                    "neas.Precio_neto], \r\n            T.Bultos AS [Patron_lineas.Bultos], \r\n         " +
                    "   T.Cantidad AS [Patron_lineas.Cantidad], \r\n            T.Importe_bruto AS [Pat" +
                    "ron_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Patron_lineas.Imp_dto_" +
                    "pp], \r\n            T.Imp_dto_esp AS [Patron_lineas.Imp_dto_esp], \r\n            T" +
                    ".Tipo_calculo_dto1 AS [Patron_lineas.Tipo_calculo_dto1], \r\n            T.Valor_d" +
                    "to1 AS [Patron_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Patron_linea" +
                    "s.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Patron_lineas.Tipo_calcul" +
                    "o_dto2], \r\n            T.Aplicacion_dto2 AS [Patron_lineas.Aplicacion_dto2], \r\n " +
                    "           T.Valor_dto2 AS [Patron_lineas.Valor_dto2], \r\n            T.Importe_d" +
                    "to2 AS [Patron_lineas.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS " +
                    "[Patron_lineas.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [Pat" +
                    "ron_lineas.Valor_comision1], \r\n            T.Importe_comision1 AS [Patron_lineas" +
                    ".Importe_comision1], \r\n            T.Valor_comision2 AS [Patron_lineas.Valor_com" +
                    "ision2], \r\n            T.Importe_comision2 AS [Patron_lineas.Importe_comision2]," +
                    " \r\n            T.Importe_base AS [Patron_lineas.Importe_base], \r\n            T.V" +
                    "alor_iva AS [Patron_lineas.Valor_iva], \r\n            T.Importe_iva AS [Patron_li" +
                    "neas.Importe_iva], \r\n            T.Valor_recar AS [Patron_lineas.Valor_recar], \r" +
                    "\n            T.Importe_recar AS [Patron_lineas.Importe_recar], \r\n            T.V" +
                    "alor_irpf AS [Patron_lineas.Valor_irpf], \r\n            T.Importe_irpf AS [Patron" +
                    "_lineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Patron_lineas");
            // The third piece finishes the remaining aliases, adds the _from0 flag, names
            // Entities.Patron_lineas as the source, and closes the derived table T1. Every alias
            // here must match the T1 reference the first piece already emitted.
            builder.Append(".Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Patron_lineas" +
                    ".Importe_total_linea], \r\n            T.Centro_analitico1 AS [Patron_lineas.Centr" +
                    "o_analitico1], \r\n            T.Centro_analitico2 AS [Patron_lineas.Centro_analit" +
                    "ico2], \r\n            T.Codigo_iva AS [Patron_lineas.Codigo_iva], \r\n            T" +
                    ".Aplicacion_irpf AS [Patron_lineas.Aplicacion_irpf], \r\n            T.Tipo_doc_as" +
                    "ociado AS [Patron_lineas.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado " +
                    "AS [Patron_lineas.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [P" +
                    "atron_lineas.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Patron_li" +
                    "neas.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Patron_lineas.Cantid" +
                    "ad_anulada], \r\n            T.Anular_restante AS [Patron_lineas.Anular_restante]," +
                    " \r\n            T.Observaciones AS [Patron_lineas.Observaciones], \r\n            T" +
                    ".Fk_cuenta_contable AS [Patron_lineas.Fk_cuenta_contable], \r\n            T.Orden" +
                    " AS [Patron_lineas.Orden], \r\n            True AS _from0\r\n        FROM Entities.P" +
                    "atron_lineas AS T\r\n    ) AS T1");
            // ToString is called only after all three appends, so the value holds the complete
            // query. The key names the store extent this view populates.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Patron_lineas", builder.ToString());
        }
        
        
        /// <summary>
        /// Returns the view for the store set Patron_lineas_impuestos, read from the conceptual set
        /// of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView115()
        {
            // Sixteen columns, from Id to Importe_total. Unlike the parent line tables, the link
            // column is spelled fk_Id_linea with a lowercase prefix, and the query keeps that
            // spelling in both the alias and the constructor argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Patron_lineas_impuestos", "\r\n    SELECT VALUE -- Constructing Patron_lineas_impuestos\r\n        [AgrocoopModel.Store.Patron" +
                    "_lineas_impuestos](T1.[Patron_lineas_impuestos.Id], T1.[Patron_lineas_impuestos." +
                    "fk_Id_linea], T1.[Patron_lineas_impuestos.Codigo_impuesto], T1.[Patron_lineas_im" +
                    "puestos.Cantidad], T1.[Patron_lineas_impuestos.Tipo_valor], T1.[Patron_lineas_im" +
                    "puestos.Valor_impuesto], T1.[Patron_lineas_impuestos.Importe_base], T1.[Patron_l" +
                    "ineas_impuestos.Codigo_iva], T1.[Patron_lineas_impuestos.Valor_iva], T1.[Patron_" +
                    "lineas_impuestos.Importe_iva], T1.[Patron_lineas_impuestos.Valor_recar], T1.[Pat" +
                    "ron_lineas_impuestos.Importe_recar], T1.[Patron_lineas_impuestos.Valor_irpf], T1" +
                    ".[Patron_lineas_impuestos.Importe_irpf], T1.[Patron_lineas_impuestos.Aplicacion_" +
                    "irpf], T1.[Patron_lineas_impuestos.Importe_total])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Patron_lineas_impuestos.Id], \r\n            T.fk_Id_linea" +
                    " AS [Patron_lineas_impuestos.fk_Id_linea], \r\n            T.Codigo_impuesto AS [Pa" +
                    "tron_lineas_impuestos.Codigo_impuesto], \r\n            T.Cantidad AS [Patron_linea" +
                    "s_impuestos.Cantidad], \r\n            T.Tipo_valor AS [Patron_lineas_impuestos.Tipo" +
                    "_valor], \r\n            T.Valor_impuesto AS [Patron_lineas_impuestos.Valor_impuesto]" +
                    ", \r\n            T.Importe_base AS [Patron_lineas_impuestos.Importe_base], \r\n     " +
                    "       T.Codigo_iva AS [Patron_lineas_impuestos.Codigo_iva], \r\n            T.Valor" +
                    "_iva AS [Patron_lineas_impuestos.Valor_iva], \r\n            T.Importe_iva AS [Patron" +
                    "_lineas_impuestos.Importe_iva], \r\n            T.Valor_recar AS [Patron_lineas_imp" +
                    "uestos.Valor_recar], \r\n            T.Importe_recar AS [Patron_lineas_impuestos.Impor" +
                    "te_recar], \r\n            T.Valor_irpf AS [Patron_lineas_impuestos.Valor_irpf], \r" +
                    "\n            T.Importe_irpf AS [Patron_lineas_impuestos.Importe_irpf], \r\n         " +
                    "   T.Aplicacion_irpf AS [Patron_lineas_impuestos.Aplicacion_irpf], \r\n            T." +
                    "Importe_total AS [Patron_lineas_impuestos.Importe_total], \r\n            True AS _fr" +
                    "om0\r\n        FROM Entities.Patron_lineas_impuestos AS T\r\n    ) AS T1");
        }
        
        
        /// <summary>
        /// Returns the view for the store set Patron_lineas_lotes, read from the conceptual set of
        /// the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView116()
        {
            // Eight columns pass straight through, from Id to Pmp, with no computation. Each row
            // is rebuilt one-to-one from a row of Entities.Patron_lineas_lotes.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Patron_lineas_lotes", "\r\n    SELECT VALUE -- Constructing Patron_lineas_lotes\r\n        [AgrocoopModel.Store.Patron" +
                    "_lineas_lotes](T1.[Patron_lineas_lotes.Id], T1.[Patron_lineas_lotes.fk_Id_linea]" +
                    ", T1.[Patron_lineas_lotes.Almacen], T1.[Patron_lineas_lotes.Lote], T1.[Patron_li" +
                    "neas_lotes.Lote_etiqueta], T1.[Patron_lineas_lotes.Precio_coste_lote], T1.[Patro" +
                    "n_lineas_lotes.Cantidad], T1.[Patron_lineas_lotes.Pmp])\r\n    FROM (\r\n        SE" +
                    "LECT \r\n            T.Id AS [Patron_lineas_lotes.Id], \r\n            T.fk_Id_lin" +
                    "ea AS [Patron_lineas_lotes.fk_Id_linea], \r\n            T.Almacen AS [Patron_linea" +
                    "s_lotes.Almacen], \r\n            T.Lote AS [Patron_lineas_lotes.Lote], \r\n         " +
                    "   T.Lote_etiqueta AS [Patron_lineas_lotes.Lote_etiqueta], \r\n            T.Precio_" +
                    "coste_lote AS [Patron_lineas_lotes.Precio_coste_lote], \r\n            T.Cantidad AS" +
                    " [Patron_lineas_lotes.Cantidad], \r\n            T.Pmp AS [Patron_lineas_lotes.Pmp], \r\n   " +
                    "         True AS _from0\r\n        FROM Entities.Patron_lineas_lotes AS T\r\n    ) A" +
                    "S T1");
        }
        
        
        /// <summary>
        /// Returns the view for the store set Patron_repartos, read from the conceptual set of the
        /// same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView117()
        {
            // Five columns. The names id, fk_Codigo_reparto, importe and fk_linea are lowercase
            // while Porcentaje is capitalised. The query repeats each spelling exactly in the T
            // column, the alias, and the constructor argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Patron_repartos", "\r\n    SELECT VALUE -- Constructing Patron_repartos\r\n        [AgrocoopModel.Store.Patron" +
                    "_repartos](T1.[Patron_repartos.id], T1.[Patron_repartos.fk_Codigo_reparto], T1.[" +
                    "Patron_repartos.importe], T1.[Patron_repartos.fk_linea], T1.[Patron_repartos.Por" +
                    "centaje])\r\n    FROM (\r\n        SELECT \r\n            T.id AS [Patron_repartos" +
                    ".id], \r\n            T.fk_Codigo_reparto AS [Patron_repartos.fk_Codigo_reparto], " +
                    "\r\n            T.importe AS [Patron_repartos.importe], \r\n            T.fk_linea " +
                    "AS [Patron_repartos.fk_linea], \r\n            T.Porcentaje AS [Patron_repartos.Po" +
                    "rcentaje], \r\n            True AS _from0\r\n        FROM Entities.Patron_repartos AS " +
                    "T\r\n    ) AS T1");
        }
        
        
        /// <summary>
        /// Returns the view for the store set Personas_articulos, read from the conceptual set of
        /// the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView118()
        {
            // This type has no Id column. The constructor starts with Fk_persona and Fk_articulo,
            // then takes Codigo_externo, Descripcion and Cantidad_facturar, five arguments in that
            // order.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_articulos", "\r\n    SELECT VALUE -- Constructing Personas_articulos\r\n        [AgrocoopModel.Store.Persona" +
                    "s_articulos](T1.[Personas_articulos.Fk_persona], T1.[Personas_articulos.Fk_artic" +
                    "ulo], T1.[Personas_articulos.Codigo_externo], T1.[Personas_articulos.Descripcion" +
                    "], T1.[Personas_articulos.Cantidad_facturar])\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.Fk_persona AS [Personas_articulos.Fk_persona], \r\n            T.Fk_arti" +
                    "culo AS [Personas_articulos.Fk_articulo], \r\n            T.Codigo_externo AS [Perso" +
                    "nas_articulos.Codigo_externo], \r\n            T.Descripcion AS [Personas_articulos" +
                    ".Descripcion], \r\n            T.Cantidad_facturar AS [Personas_articulos.Cantidad_fac" +
                    "turar], \r\n            True AS _from0\r\n        FROM Entities.Personas_articulos AS" +
                    " T\r\n    ) AS T1");
        }
        
        
        /// <summary>
        /// Returns the view for the store set Personas_contactos, read from the conceptual set of
        /// the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView119()
        {
            // Each row consists of just the two values Fk_persona and Fk_contacto. The query
            // copies them through unchanged, in that order.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_contactos", "\r\n    SELECT VALUE -- Constructing Personas_contactos\r\n        [AgrocoopModel.Store.Persona" +
                    "s_contactos](T1.[Personas_contactos.Fk_persona], T1.[Personas_contactos.Fk_conta" +
                    "cto])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_persona AS [Personas_conta" +
                    "ctos.Fk_persona], \r\n            T.Fk_contacto AS [Personas_contactos.Fk_contacto" +
                    "], \r\n            True AS _from0\r\n        FROM Entities.Personas_contactos AS T\r\n " +
                    "   ) AS T1");
        }
        
        
        /// <summary>
        /// Returns the view for the store set Cargo. Its rows come from the conceptual set
        /// Entities.Cargoes, so the key and the FROM clause use different names and can't be
        /// swapped for each other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView120()
        {
            // Two aliases are plain identifiers, Cargo_Codigo and Cargo_Descripcion, while
            // Desc_corta uses the bracketed dotted form. A dotted alias must stay in brackets, or
            // the dot would be read as member access. Either style works as long as the outer
            // reference spells the alias the same way.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Cargo", "\r\n    SELECT VALUE -- Constructing Cargo\r\n        [AgrocoopModel.Store.Cargo](" +
                    "T1.Cargo_Codigo, T1.[Cargo.Desc_corta], T1.Cargo_Descripcion)\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.Codigo AS Cargo_Codigo, \r\n            T.Desc_corta" +
                    " AS [Cargo.Desc_corta], \r\n            T.Descripcion AS Cargo_Descripcion, \r\n      " +
                    "      True AS _from0\r\n        FROM Entities.Cargoes AS T\r\n    ) AS T1");
        }
        
        
        /// <summary>
        /// Returns the view for the store set Op_Componentes, read from the conceptual set of the
        /// same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView121()
        {
            // Eleven columns, from Id to Fuera_escandallo, each aliased under the Op_Componentes.
            // prefix and passed to the constructor in the same order they are selected.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Op_Componentes", "\r\n    SELECT VALUE -- Constructing Op_Componentes\r\n        [AgrocoopModel.Store.Op_Compon" +
                    "entes](T1.[Op_Componentes.Id], T1.[Op_Componentes.Fk_op], T1.[Op_Componentes.Fk_" +
                    "articulo_componente], T1.[Op_Componentes.Precio], T1.[Op_Componentes.Cantidad_un" +
                    "itaria], T1.[Op_Componentes.Cantidad], T1.[Op_Componentes.Cantidad_real], T1.[Op" +
                    "_Componentes.Importe], T1.[Op_Componentes.Tipo_producto], T1.[Op_Componentes.Ord" +
                    "en], T1.[Op_Componentes.Fuera_escandallo])\r\n    FROM (\r\n        SELECT \r\n      " +
                    "      T.Id AS [Op_Componentes.Id], \r\n            T.Fk_op AS [Op_Componentes.Fk_o" +
                    "p], \r\n            T.Fk_articulo_componente AS [Op_Componentes.Fk_articulo_componen" +
                    "te], \r\n            T.Precio AS [Op_Componentes.Precio], \r\n            T.Cantid" +
                    "ad_unitaria AS [Op_Componentes.Cantidad_unitaria], \r\n            T.Cantidad AS [" +
                    "Op_Componentes.Cantidad], \r\n            T.Cantidad_real AS [Op_Componentes.Cantida" +
                    "d_real], \r\n            T.Importe AS [Op_Componentes.Importe], \r\n            T.Ti" +
                    "po_producto AS [Op_Componentes.Tipo_producto], \r\n            T.Orden AS [Op_Compon" +
                    "entes.Orden], \r\n            T.Fuera_escandallo AS [Op_Componentes.Fuera_escandallo], " +
                    "\r\n            True AS _from0\r\n        FROM Entities.Op_Componentes AS T\r\n    ) " +
                    "AS T1");
        }
        
        
        /// <summary>
        /// Returns the view for the store set Calibres, read from the conceptual set of the same
        /// name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView122()
        {
            // Two columns, Codigo and Descripcion, use unbracketed aliases Calibres_Codigo and
            // Calibres_Descripcion. The outer constructor refers to them without brackets as well.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Calibres", "\r\n    SELECT VALUE -- Constructing Calibres\r\n        [AgrocoopModel.Store.Calibres" +
                    "](T1.Calibres_Codigo, T1.Calibres_Descripcion)\r\n    FROM (\r\n        SELECT \r\n   " +
                    "         T.Codigo AS Calibres_Codigo, \r\n            T.Descripcion AS Calibres_Des" +
                    "cripcion, \r\n            True AS _from0\r\n        FROM Entities.Calibres AS T\r\n    ) " +
                    "AS T1");
        }
        
        
        /// <summary>
        /// Returns the view for the store set Calibres_grupos, read from the conceptual set of the
        /// same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView123()
        {
            // Same two columns as the Calibres view, but the aliases use the bracketed dotted
            // form, so the outer references need brackets too.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Calibres_grupos", "\r\n    SELECT VALUE -- Constructing Calibres_grupos\r\n        [AgrocoopModel.Store.Calibre" +
                    "s_grupos](T1.[Calibres_grupos.Codigo], T1.[Calibres_grupos.Descripcion])\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.Codigo AS [Calibres_grupos.Codigo], \r\n      " +
                    "      T.Descripcion AS [Calibres_grupos.Descripcion], \r\n            True AS _from0" +
                    "\r\n        FROM Entities.Calibres_grupos AS T\r\n    ) AS T1");
        }
        
        
        /// <summary>
        /// Returns the view for the store set Precios_campañas, read from the conceptual set of the
        /// same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView124()
        {
            // Eleven columns, from Id to Codigo_plantilla_precios_persona. Names containing ñ
            // appear in the escaped bracket form: the T.[Fk_campaña] column and the
            // Entities.[Precios_campañas] set. Columns without that character stay unbracketed.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Precios_campañas", "\r\n    SELECT VALUE -- Constructing Precios_campañas\r\n        [AgrocoopModel.Store.Precios" +
                    "_campañas](T1.[Precios_campañas.Id], T1.[Precios_campañas.Fk_seccion], T1.[Preci" +
                    "os_campañas.Fk_campaña], T1.[Precios_campañas.Fecha_desde], T1.[Precios_campaña" +
                    "s.Fecha_hasta], T1.[Precios_campañas.Tipo_liq], T1.[Precios_campañas.Descripcion" +
                    "], T1.[Precios_campañas.Tipo_prov_def], T1.[Precios_campañas.Id_auxiliar], T1.[P" +
                    "recios_campañas.Desactivado], T1.[Precios_campañas.Codigo_plantilla_precios_pers" +
                    "ona])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Precios_campañas.Id" +
                    "], \r\n            T.Fk_seccion AS [Precios_campañas.Fk_seccion], \r\n            T." +
                    "[Fk_campaña] AS [Precios_campañas.Fk_campaña], \r\n            T.Fecha_desde AS [Pre" +
                    "cios_campañas.Fecha_desde], \r\n            T.Fecha_hasta AS [Precios_campañas.Fecha" +
                    "_hasta], \r\n            T.Tipo_liq AS [Precios_campañas.Tipo_liq], \r\n            " +
                    "T.Descripcion AS [Precios_campañas.Descripcion], \r\n            T.Tipo_prov_def AS" +
                    " [Precios_campañas.Tipo_prov_def], \r\n            T.Id_auxiliar AS [Precios_campañ" +
                    "as.Id_auxiliar], \r\n            T.Desactivado AS [Precios_campañas.Desactivado], \r\n" +
                    "            T.Codigo_plantilla_precios_persona AS [Precios_campañas.Codigo_plantilla_" +
                    "precios_persona], \r\n            True AS _from0\r\n        FROM Entities.[Precios_camp" +
                    "añas] AS T\r\n    ) AS T1");
        }
        
        
        /// <summary>
        /// Returns the view for the store set Precios_campañas_lineas, read from the conceptual set
        /// of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView125()
        {
            // Seven columns, from Id to Rendimiento_medio, including the Fk_Id and Fk_calibre
            // references. The source set is written Entities.[Precios_campañas_lineas] in brackets
            // because its name contains ñ.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Precios_campañas_lineas", "\r\n    SELECT VALUE -- Constructing Precios_campañas_lineas\r\n        [AgrocoopModel.Store.Precios" +
                    "_campañas_lineas](T1.[Precios_campañas_lineas.Id], T1.[Precios_campañas_lineas.F" +
                    "k_Id], T1.[Precios_campañas_lineas.Fk_articulo], T1.[Precios_campañas_lineas.Fk_c" +
                    "alibre], T1.[Precios_campañas_lineas.Precio], T1.[Precios_campañas_lineas.Precio_" +
                    "autoconsumo], T1.[Precios_campañas_lineas.Rendimiento_medio])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.Id AS [Precios_campañas_lineas.Id], \r\n            T.F" +
                    "k_Id AS [Precios_campañas_lineas.Fk_Id], \r\n            T.Fk_articulo AS [Precios_" +
                    "campañas_lineas.Fk_articulo], \r\n            T.Fk_calibre AS [Precios_campañas_lin" +
                    "eas.Fk_calibre], \r\n            T.Precio AS [Precios_campañas_lineas.Precio], \r\n    " +
                    "        T.Precio_autoconsumo AS [Precios_campañas_lineas.Precio_autoconsumo], \r\n  " +
                    "          T.Rendimiento_medio AS [Precios_campañas_lineas.Rendimiento_medio], \r\n    " +
                    "        True AS _from0\r\n        FROM Entities.[Precios_campañas_lineas] AS T\r\n   " +
                    " ) AS T1");
        }
        
        
        /// <summary>
        /// Returns the view for the store set Liq_plantillas, read from the conceptual set of the
        /// same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView126()
        {
            // Five columns. Only T.[Fk_campaña] needs brackets in the inner SELECT, so FROM
            // Entities.Liq_plantillas is left bare. As in the other views, the constructor order
            // Id, Fk_seccion, Fk_campaña, Descripcion, Codigo_plantilla_precios_persona must match
            // the store type.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Liq_plantillas", "\r\n    SELECT VALUE -- Constructing Liq_plantillas\r\n        [AgrocoopModel.Store.Liq_plant" +
                    "illas](T1.[Liq_plantillas.Id], T1.[Liq_plantillas.Fk_seccion], T1.[Liq_plantilla" +
                    "s.Fk_campaña], T1.[Liq_plantillas.Descripcion], T1.[Liq_plantillas.Codigo_planti" +
                    "lla_precios_persona])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Liq_p" +
                    "lantillas.Id], \r\n            T.Fk_seccion AS [Liq_plantillas.Fk_seccion], \r\n      " +
                    "      T.[Fk_campaña] AS [Liq_plantillas.Fk_campaña], \r\n            T.Descripcion A" +
                    "S [Liq_plantillas.Descripcion], \r\n            T.Codigo_plantilla_precios_persona AS " +
                    "[Liq_plantillas.Codigo_plantilla_precios_persona], \r\n            True AS _from0\r\n  " +
                    "      FROM Entities.Liq_plantillas AS T\r\n    ) AS T1");
        }
    }
}
