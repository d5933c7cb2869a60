/*
 * Supplies Entity Framework query views for eight entity sets, one private method each, from
 * GetView683 to GetView690. Each method returns a KeyValuePair whose key is "Entities." plus the
 * set name and whose value is an Entity SQL SELECT VALUE query. In that query, an inner SELECT
 * renames every store column T.x to a dotted alias [Set.x], and the outer query passes those
 * aliases by position to the matching SolrelorModel type's constructor. The methods share no state
 * and need no call order, since each call builds its string anew. Some methods assemble the text
 * in a StringBuilder and others return the literal directly, and both give the same kind of
 * result.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Asientos_linea set, which reads every row of
        /// SolrelorModelStoreContainer.Asientos_linea. There is no WHERE clause, so each store row
        /// becomes one entity. The pair's key and the FROM target must name the same set the entity
        /// type belongs to. Renaming the set in one place but not the others gives a view whose key
        /// and query disagree.
        /// </summary>
        private KeyValuePair<string, string> GetView683()
        {
            // The StringBuilder capacity of 2355 characters only sizes the first buffer. If the
            // appended text is longer, the builder grows and the resulting string is unchanged, so
            // this number need not be edited when the query text changes.
            StringBuilder builder = new StringBuilder(2355);
            // The pieces joined with + are all constant literals, so C# treats the whole
            // expression as one string. The split points fall anywhere, even mid-word:
            // "[SolrelorModel.Asientos_l" + "inea]" reads as [SolrelorModel.Asientos_linea]. Edit
            // the joined text, not the pieces. The "-- Constructing Asientos_linea" part is an
            // Entity SQL line comment that ends at the following \r\n. Dropping that line break
            // would turn the constructor call after it into part of the comment. Aliases keep each
            // store column's own casing, so T.id maps to [Asientos_linea.id] and T.Saldo maps to
            // [Asientos_linea.Saldo].
            builder.Append("\r\n    SELECT VALUE -- Constructing Asientos_linea\r\n        [SolrelorModel.Asientos_l" +
                    "inea](T1.[Asientos_linea.id], T1.[Asientos_linea.importe], T1.[Asientos_linea.fk_" +
                    "asientos_cabecera], T1.[Asientos_linea.fk_cuenta_debe], T1.[Asientos_linea.fk_cue" +
                    "nta_haber], T1.[Asientos_linea.concepto], T1.[Asientos_linea.serie], T1.[Asientos" +
                    "_linea.num_documento], T1.[Asientos_linea.fk_divisa], T1.[Asientos_linea.cambio], " +
                    "T1.[Asientos_linea.efectivo], T1.[Asientos_linea.fecha], T1.[Asientos_linea.importe_" +
                    "origen], T1.[Asientos_linea.fk_asiento_contra_auto], T1.[Asientos_linea.fk_asiento_con" +
                    "tra_manual], T1.[Asientos_linea.id_punteo], T1.[Asientos_linea.Saldo], T1.[Asientos" +
                    "_linea.Num_linea], T1.[Asientos_linea.fk_tipo_documentacion], T1.[Asientos_linea.S" +
                    "erieTipoDoc], T1.[Asientos_linea.regularizacion], T1.[Asientos_linea.importe_regulariza" +
                    "cion])\r\n    FROM (\r\n        SELECT \r\n            T.id AS [Asientos_linea.id], " +
                    "\r\n            T.importe AS [Asientos_linea.importe], \r\n            T.fk_asien" +
                    "tos_cabecera AS [Asientos_linea.fk_asientos_cabecera], \r\n            T.fk_cuenta_deb" +
                    "e AS [Asientos_linea.fk_cuenta_debe], \r\n            T.fk_cuenta_haber AS [Asientos" +
                    "_linea.fk_cuenta_haber], \r\n            T.concepto AS [Asientos_linea.concepto], \r\n" +
                    "            T.serie AS [Asientos_linea.serie], \r\n            T.num_documento AS [" +
                    "Asientos_linea.num_documento], \r\n            T.fk_divisa AS [Asientos_linea.fk_di" +
                    "visa], \r\n            T.cambio AS [Asientos_linea.cambio], \r\n            T.efec" +
                    "tivo AS [Asientos_linea.efectivo], \r\n            T.fecha AS [Asientos_linea.fecha], " +
                    "\r\n            T.importe_origen AS [Asientos_linea.importe_origen], \r\n          " +
                    "  T.fk_asiento_contra_auto AS [Asientos_linea.fk_asiento_contra_auto], \r\n          " +
                    "  T.fk_asiento_contra_manual AS [Asientos_linea.fk_asiento_contra_manual], \r\n      " +
                    "      T.id_punteo AS [Asientos_linea.id_punteo], \r\n            T.Saldo AS [Asientos_l" +
                    "inea.Saldo], \r\n            T.Num_linea AS [Asientos_linea.Num_linea], \r\n          " +
                    "  T.fk_tipo_documentacion AS [Asientos_linea.fk_tipo_documentacion], \r\n            T" +
                    ".SerieTipoDoc AS [Asientos_linea.SerieTipoDoc], \r\n            T.regularizacion AS [A" +
                    "sientos_linea.regularizacion], \r\n            T.importe_regularizacion AS [Asientos_" +
                    "linea.importe_regularizacion], \r\n            True AS _from0\r\n        FROM SolrelorM" +
                    "odelStoreContainer.Asientos_linea AS T\r\n    ) AS T1");
            // The key uses the same set name as the FROM clause. Only the Entities container
            // prefix is added, so here the key is "Entities.Asientos_linea" and the query reads
            // SolrelorModelStoreContainer.Asientos_linea.
            return new KeyValuePair<string, string>("Entities.Asientos_linea", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Op_componentes_lotes. It has fourteen columns, from Id through
        /// Fuera_escandallo, each copied unchanged from the store table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView684()
        {
            // This method skips the StringBuilder and returns the constant literal as the pair's
            // value. The text is still one constant string, so the result has the same form as the
            // builder-based methods. Each of the fourteen aliases in the inner SELECT must appear
            // once among the constructor arguments. For example, T.Num_eti_desde becomes
            // [Op_componentes_lotes.Num_eti_desde] and is then passed as
            // T1.[Op_componentes_lotes.Num_eti_desde].
            return new KeyValuePair<string, string>("Entities.Op_componentes_lotes", "\r\n    SELECT VALUE -- Constructing Op_componentes_lotes\r\n        [SolrelorModel.Op_co" +
                    "mponentes_lotes](T1.[Op_componentes_lotes.Id], T1.[Op_componentes_lotes.Fk_op_com" +
                    "ponentes], T1.[Op_componentes_lotes.Fk_articulo_componente], T1.[Op_componentes_lot" +
                    "es.Fk_almacen], T1.[Op_componentes_lotes.Lote], T1.[Op_componentes_lotes.Fecha], T" +
                    "1.[Op_componentes_lotes.Cantidad], T1.[Op_componentes_lotes.Precio], T1.[Op_compon" +
                    "entes_lotes.Orden], T1.[Op_componentes_lotes.Fk_op], T1.[Op_componentes_lotes.Num_" +
                    "eti_desde], T1.[Op_componentes_lotes.Num_eti_hasta], T1.[Op_componentes_lotes.Lote_" +
                    "etiqueta], T1.[Op_componentes_lotes.Fuera_escandallo])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Op_componentes_lotes.Id], \r\n            T.Fk_op_componen" +
                    "tes AS [Op_componentes_lotes.Fk_op_componentes], \r\n            T.Fk_articulo_compo" +
                    "nente AS [Op_componentes_lotes.Fk_articulo_componente], \r\n            T.Fk_almacen " +
                    "AS [Op_componentes_lotes.Fk_almacen], \r\n            T.Lote AS [Op_componentes_lotes" +
                    ".Lote], \r\n            T.Fecha AS [Op_componentes_lotes.Fecha], \r\n            T.Can" +
                    "tidad AS [Op_componentes_lotes.Cantidad], \r\n            T.Precio AS [Op_componente" +
                    "s_lotes.Precio], \r\n            T.Orden AS [Op_componentes_lotes.Orden], \r\n          " +
                    "  T.Fk_op AS [Op_componentes_lotes.Fk_op], \r\n            T.Num_eti_desde AS [Op_co" +
                    "mponentes_lotes.Num_eti_desde], \r\n            T.Num_eti_hasta AS [Op_componentes_l" +
                    "otes.Num_eti_hasta], \r\n            T.Lote_etiqueta AS [Op_componentes_lotes.Lote_e" +
                    "tiqueta], \r\n            T.Fuera_escandallo AS [Op_componentes_lotes.Fuera_escandall" +
                    "o], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Op_compo" +
                    "nentes_lotes AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Op_componentes_lotes_real. Its columns include the fourteen of
        /// Op_componentes_lotes plus Num_cierre, Fecha_cierre, Fk_cierre, Fk_do and
        /// Cantidad_teorica, nineteen in all. The two views are separate strings, so a column added
        /// to one set's type needs its own edit here.
        /// </summary>
        private KeyValuePair<string, string> GetView685()
        {
            // As in GetView683, the capacity of 2404 only presizes the buffer and does not bound
            // the query length.
            StringBuilder builder = new StringBuilder(2404);
            // The shared columns sit in different argument positions here than in GetView684.
            // Fk_op is the tenth argument in GetView684 but the twelfth here, after Num_cierre and
            // Fecha_cierre. Text copied between the two views must be reordered to this type's own
            // argument order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Op_componentes_lotes_real\r\n        [SolrelorModel.Op_c" +
                    "omponentes_lotes_real](T1.[Op_componentes_lotes_real.Id], T1.[Op_componentes_lotes" +
                    "_real.Fk_op_componentes], T1.[Op_componentes_lotes_real.Fk_articulo_componente], T" +
                    "1.[Op_componentes_lotes_real.Fk_almacen], T1.[Op_componentes_lotes_real.Lote], T" +
                    "1.[Op_componentes_lotes_real.Fecha], T1.[Op_componentes_lotes_real.Cantidad], T1.[Op_co" +
                    "mponentes_lotes_real.Precio], T1.[Op_componentes_lotes_real.Orden], T1.[Op_compon" +
                    "entes_lotes_real.Num_cierre], T1.[Op_componentes_lotes_real.Fecha_cierre], T1.[Op_com" +
                    "ponentes_lotes_real.Fk_op], T1.[Op_componentes_lotes_real.Fk_cierre], T1.[Op_com" +
                    "ponentes_lotes_real.Num_eti_desde], T1.[Op_componentes_lotes_real.Num_eti_hasta], " +
                    "T1.[Op_componentes_lotes_real.Fk_do], T1.[Op_componentes_lotes_real.Lote_etiqueta], T1." +
                    "[Op_componentes_lotes_real.Cantidad_teorica], T1.[Op_componentes_lotes_real.Fuera_es" +
                    "candallo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_componentes_" +
                    "lotes_real.Id], \r\n            T.Fk_op_componentes AS [Op_componentes_lotes_real" +
                    ".Fk_op_componentes], \r\n            T.Fk_articulo_componente AS [Op_componentes_" +
                    "lotes_real.Fk_articulo_componente], \r\n            T.Fk_almacen AS [Op_componentes" +
                    "_lotes_real.Fk_almacen], \r\n            T.Lote AS [Op_componentes_lotes_real.Lote]" +
                    ", \r\n            T.Fecha AS [Op_componentes_lotes_real.Fecha], \r\n            T.Can" +
                    "tidad AS [Op_componentes_lotes_real.Cantidad], \r\n            T.Precio AS [Op_comp" +
                    "onentes_lotes_real.Precio], \r\n            T.Orden AS [Op_componentes_lotes_real.Or" +
                    "den], \r\n            T.Num_cierre AS [Op_componentes_lotes_real.Num_cierre], \r\n     " +
                    "       T.Fecha_cierre AS [Op_componentes_lotes_real.Fecha_cierre], \r\n            T" +
                    ".Fk_op AS [Op_componentes_lotes_real.Fk_op], \r\n            T.Fk_cierre AS [Op_compon" +
                    "entes_lotes_real.Fk_cierre], \r\n            T.Num_eti_desde AS [Op_componentes_lote" +
                    "s_real.Num_eti_desde], \r\n            T.Num_eti_hasta AS [Op_componentes_lotes_real" +
                    ".Num_eti_hasta], \r\n            T.Fk_do AS [Op_componentes_lotes_real.Fk_do], \r\n       " +
                    "     T.Lote_etiqueta AS [Op_componentes_lotes_real.Lote_etiqueta], \r\n            T.Ca" +
                    "ntidad_teorica AS [Op_componentes_lotes_real.Cantidad_teorica], \r\n            T.Fuera_e" +
                    "scandallo AS [Op_componentes_lotes_real.Fuera_escandallo], \r\n            True AS _fro" +
                    "m0\r\n        FROM SolrelorModelStoreContainer.Op_componentes_lotes_real AS T\r\n    ) AS T1");
            // The key "Entities.Op_componentes_lotes_real" must keep the _real suffix. Without it,
            // the key would collide with GetView684's "Entities.Op_componentes_lotes", and two
            // views would claim one set.
            return new KeyValuePair<string, string>("Entities.Op_componentes_lotes_real", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Contratos_venta_impuestos. It has thirteen columns, and
        /// Repercutir_total_documento is last in both the inner SELECT and the constructor call.
        /// </summary>
        private KeyValuePair<string, string> GetView686()
        {
            // Every value is passed through unchanged: there is no CAST, filter or computed
            // column, only renaming to the dotted alias. A store column whose type differs from
            // the entity property would need a CAST in the inner SELECT, as GetView688 does for
            // Bultos.
            return new KeyValuePair<string, string>("Entities.Contratos_venta_impuestos", "\r\n    SELECT VALUE -- Constructing Contratos_venta_impuestos\r\n        [SolrelorModel" +
                    ".Contratos_venta_impuestos](T1.[Contratos_venta_impuestos.Id], T1.[Contratos_venta" +
                    "_impuestos.Serie], T1.[Contratos_venta_impuestos.Numero], T1.[Contratos_venta_impue" +
                    "stos.Codigo_impuesto], T1.[Contratos_venta_impuestos.Importe_base], T1.[Contratos_ve" +
                    "nta_impuestos.Valor_iva], T1.[Contratos_venta_impuestos.Importe_iva], T1.[Contratos_ven" +
                    "ta_impuestos.Valor_recargo], T1.[Contratos_venta_impuestos.Importe_recargo], T1.[Contratos" +
                    "_venta_impuestos.Valor_irpf], T1.[Contratos_venta_impuestos.Importe_irpf], T1.[Contr" +
                    "atos_venta_impuestos.Importe_total], T1.[Contratos_venta_impuestos.Repercutir_total_" +
                    "documento])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contratos_ven" +
                    "ta_impuestos.Id], \r\n            T.Serie AS [Contratos_venta_impuestos.Serie], \r\n" +
                    "            T.Numero AS [Contratos_venta_impuestos.Numero], \r\n            T.Codigo_" +
                    "impuesto AS [Contratos_venta_impuestos.Codigo_impuesto], \r\n            T.Importe_base" +
                    " AS [Contratos_venta_impuestos.Importe_base], \r\n            T.Valor_iva AS [Contratos" +
                    "_venta_impuestos.Valor_iva], \r\n            T.Importe_iva AS [Contratos_venta_impuesto" +
                    "s.Importe_iva], \r\n            T.Valor_recargo AS [Contratos_venta_impuestos.Valor_r" +
                    "ecargo], \r\n            T.Importe_recargo AS [Contratos_venta_impuestos.Importe_recargo" +
                    "], \r\n            T.Valor_irpf AS [Contratos_venta_impuestos.Valor_irpf], \r\n        " +
                    "    T.Importe_irpf AS [Contratos_venta_impuestos.Importe_irpf], \r\n            T.Importe" +
                    "_total AS [Contratos_venta_impuestos.Importe_total], \r\n            T.Repercutir_total_doc" +
                    "umento AS [Contratos_venta_impuestos.Repercutir_total_documento], \r\n            True AS" +
                    " _from0\r\n        FROM SolrelorModelStoreContainer.Contratos_venta_impuestos AS T\r\n " +
                    "   ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Contratos_venta_ivas, with sixteen columns from Id through
        /// Importe_base_irpf. Here Codigo_iva comes right after Numero, where GetView686 has
        /// Codigo_impuesto.
        /// </summary>
        private KeyValuePair<string, string> GetView687()
        {
            // Several aliases, such as Importe_base, Valor_iva and Importe_total, repeat names
            // used in GetView686. The dotted prefix, [Contratos_venta_ivas.x] here versus
            // [Contratos_venta_impuestos.x] there, keeps each alias tied to its own set. Text
            // copied between the two views must have that prefix changed as well.
            return new KeyValuePair<string, string>("Entities.Contratos_venta_ivas", "\r\n    SELECT VALUE -- Constructing Contratos_venta_ivas\r\n        [SolrelorModel.Contratos_v" +
                    "enta_ivas](T1.[Contratos_venta_ivas.Id], T1.[Contratos_venta_ivas.Serie], T1.[Contr" +
                    "atos_venta_ivas.Numero], T1.[Contratos_venta_ivas.Codigo_iva], T1.[Contratos_venta_ivas" +
                    ".Importe_neto], T1.[Contratos_venta_ivas.Imp_dto_pp], T1.[Contratos_venta_ivas.Imp_dto" +
                    "_esp], T1.[Contratos_venta_ivas.Importe_base], T1.[Contratos_venta_ivas.Valor_iva], T1." +
                    "[Contratos_venta_ivas.Importe_iva], T1.[Contratos_venta_ivas.Valor_recargo], T1.[Contratos_" +
                    "venta_ivas.Importe_recargo], T1.[Contratos_venta_ivas.Valor_irpf], T1.[Contratos_ven" +
                    "ta_ivas.Importe_irpf], T1.[Contratos_venta_ivas.Importe_total], T1.[Contratos_venta_iv" +
                    "as.Importe_base_irpf])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contr" +
                    "atos_venta_ivas.Id], \r\n            T.Serie AS [Contratos_venta_ivas.Serie], \r\n    " +
                    "        T.Numero AS [Contratos_venta_ivas.Numero], \r\n            T.Codigo_iva AS [" +
                    "Contratos_venta_ivas.Codigo_iva], \r\n            T.Importe_neto AS [Contratos_venta_" +
                    "ivas.Importe_neto], \r\n            T.Imp_dto_pp AS [Contratos_venta_ivas.Imp_dto_pp], " +
                    "\r\n            T.Imp_dto_esp AS [Contratos_venta_ivas.Imp_dto_esp], \r\n            T.I" +
                    "mporte_base AS [Contratos_venta_ivas.Importe_base], \r\n            T.Valor_iva AS [" +
                    "Contratos_venta_ivas.Valor_iva], \r\n            T.Importe_iva AS [Contratos_venta_iv" +
                    "as.Importe_iva], \r\n            T.Valor_recargo AS [Contratos_venta_ivas.Valor_recargo" +
                    "], \r\n            T.Importe_recargo AS [Contratos_venta_ivas.Importe_recargo], \r\n       " +
                    "     T.Valor_irpf AS [Contratos_venta_ivas.Valor_irpf], \r\n            T.Importe_irpf" +
                    " AS [Contratos_venta_ivas.Importe_irpf], \r\n            T.Importe_total AS [Contratos_ve" +
                    "nta_ivas.Importe_total], \r\n            T.Importe_base_irpf AS [Contratos_venta_ivas.Importe_b" +
                    "ase_irpf], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Contratos" +
                    "_venta_ivas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the largest view in this block, for Contratos_venta_lineas. The inner SELECT has
        /// two exceptions to plain renaming: Bultos is wrapped in CAST, and Añada is bracketed.
        /// Every other column is copied as is.
        /// </summary>
        private KeyValuePair<string, string> GetView688()
        {
            // The capacity of 7523 is far above the other methods' values because this query is
            // much longer. It still only sizes the first buffer, so a longer text simply makes the
            // builder grow.
            StringBuilder builder = new StringBuilder(7523);
            // The store column Añada is written as T.[Añada] in brackets, because the name has a
            // non-ASCII letter. The dotted alias [Contratos_venta_lineas.Añada] is bracketed too.
            // Keep the ñ exactly as it is in the column name, the alias and the constructor
            // argument list. If any one of the three spellings differs, the view no longer
            // resolves. The constructor arguments are positional, so they must follow the order of
            // the SolrelorModel.Contratos_venta_lineas properties. Keep them in that order, not in
            // the order of the inner select.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_venta_lineas\r\n        [SolrelorModel.Contrat" +
                    "os_venta_lineas](T1.[Contratos_venta_lineas.Id], T1.[Contratos_venta_lineas.Serie], T" +
                    "1.[Contratos_venta_lineas.Numero], T1.[Contratos_venta_lineas.Linea], T1.[Contratos" +
                    "_venta_lineas.Fk_articulo], T1.[Contratos_venta_lineas.Articulo_descripcion], T1.[Contratos_" +
                    "venta_lineas.No_inventariable], T1.[Contratos_venta_lineas.Fk_articulo_kit], T1.[Contratos" +
                    "_venta_lineas.Linea_kit], T1.[Contratos_venta_lineas.Precio_coste_articulo], T1.[Contr" +
                    "atos_venta_lineas.Precio_bruto], T1.[Contratos_venta_lineas.Precio_neto], T1.[Contr" +
                    "atos_venta_lineas.Bultos], T1.[Contratos_venta_lineas.Cantidad], T1.[Contratos_venta" +
                    "_lineas.Importe_bruto], T1.[Contratos_venta_lineas.Imp_dto_pp], T1.[Contratos_venta_li" +
                    "neas.Imp_dto_esp], T1.[Contratos_venta_lineas.Tipo_calculo_dto1], T1.[Contratos_venta_" +
                    "lineas.Valor_dto1], T1.[Contratos_venta_lineas.Importe_dto1], T1.[Contratos_venta_lineas" +
                    ".Tipo_calculo_dto2], T1.[Contratos_venta_lineas.Aplicacion_dto2], T1.[Contratos_venta" +
                    "_lineas.Valor_dto2], T1.[Contratos_venta_lineas.Importe_dto2], T1.[Contratos_venta_l" +
                    "ineas.Tipo_calculo_comisiones], T1.[Contratos_venta_lineas.Valor_comision1], T1.[Contrat" +
                    "os_venta_lineas.Importe_comision1], T1.[Contratos_venta_lineas.Valor_comision2], T" +
                    "1.[Contratos_venta_lineas.Importe_comision2], T1.[Contratos_venta_lineas.Importe_base], T1" +
                    ".[Contratos_venta_lineas.Valor_iva], T1.[Contratos_venta_lineas.Importe_iva], T1.[Con" +
                    "tratos_venta_lineas.Valor_recargo], T1.[Contratos_venta_lineas.Importe_recargo], T1.[Con" +
                    "tratos_venta_lineas.Valor_irpf], T1.[Contratos_venta_lineas.Importe_irpf], T1.[Contrat" +
                    "os_venta_lineas.Importe_otros_impuestos], T1.[Contratos_venta_lineas.Importe_total_lin" +
                    "ea], T1.[Contratos_venta_lineas.Centro_analitico1], T1.[Contratos_venta_lineas.Centro_" +
                    "analitico2], T1.[Contratos_venta_lineas.Codigo_iva], T1.[Contratos_venta_lineas.Apl" +
                    "icacion_irpf], T1.[Contratos_venta_lineas.Tipo_doc_asociado], T1.[Contratos_venta_lin" +
                    "eas.Serie_doc_asociado], T1.[Contratos_venta_lineas.Numero_doc_asociado], T1.[Contrat" +
                    "os_venta_lineas.Id_doc_asociado], T1.[Contratos_venta_lineas.Cantidad_anulada], T1.[Con" +
                    "tratos_venta_lineas.Anular_restante], T1.[Contratos_venta_lineas.Observaciones], T1.[C" +
                    "ontratos_venta_lineas.Orden], T1.[Contratos_venta_lineas.Promocion], T1.[Contratos_ve" +
                    "nta_lineas.PVP], T1.[Contratos_venta_lineas.Importe_impuestos_incluidos], T1.[Contratos" +
                    "_venta_lineas.Importe_neto], T1.[Contratos_venta_lineas.Tarifa_iva_incluido], T1.[Cont" +
                    "ratos_venta_lineas.Precio_tarifa], T1.[Contratos_venta_lineas.Precio_con_dtos_linea], T1" +
                    ".[Contratos_venta_lineas.Grado], T1.[Contratos_venta_lineas.Añada], T1.[Contratos_ven" +
                    "ta_lineas.Fk_ficha_tecnica], T1.[Contratos_venta_lineas.Observaciones_internas], T1.[Contrat" +
                    "os_venta_lineas.Fecha_entrega])\r\n    FROM (\r\n        SELECT \r\n            T.Id A" +
                    "S [Contratos_venta_lineas.Id], \r\n            T.Serie AS [Contratos_venta_lineas.Serie]" +
                    ", \r\n            T.Numero AS [Contratos_venta_lineas.Numero], \r\n            T.Linea" +
                    " AS [Contratos_venta_lineas.Linea], \r\n            T.Fk_articulo AS [Contratos_venta_li" +
                    "neas.Fk_articulo], \r\n            T.Articulo_descripcion AS [Contratos_venta_lineas.Arti" +
                    "culo_descripcion], \r\n            T.No_inventariable AS [Contratos_venta_lineas.No_inventa" +
                    "riable], \r\n            T.Fk_articulo_kit AS [Contratos_venta_lineas.Fk_articulo_kit], \r" +
                    "\n            T.Linea_kit AS [Contratos_venta_lineas.Linea_kit], \r\n            T.Precio" +
                    "_coste_articulo AS [Contratos_venta_lineas.Precio_coste_articulo], \r\n            T.Precio_bruto" +
                    " AS [Contratos_venta_lineas.Precio_bruto], \r\n            T.Precio_neto AS [Contrat" +
                    "os_venta_lineas.Precio_neto], \r\n            CAST(T.Bultos AS [Edm.Int32]) AS [Contr" +
                    "atos_venta_lineas.Bultos], \r\n            T.Cantidad AS [Contratos_venta_lineas.Canti" +
                    "dad], \r\n            T.Importe_bruto AS [Contratos_venta_lineas.Importe_bruto], \r\n      " +
                    "      T.Imp_dto_pp AS [Contratos_venta_lineas.Imp_dto_pp], \r\n            T.Imp_dto_es" +
                    "p AS [Contratos_venta_lineas.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Contr" +
                    "atos_venta_lineas.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [Contratos_venta" +
                    "_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Contratos_venta_lineas.Importe" +
                    "_dto1], \r\n            T.Tipo_calculo_dto2 AS [Contratos_venta_lineas.Tipo_calculo_dto2" +
                    "], \r\n            T.Aplicacion_dto2 AS [Contratos_venta_lineas.Aplicacion_dto2], \r\n  " +
                    "          T.Valor_dto2 AS [Contratos_venta_lineas.Valor_dto2], \r\n            T.Impor" +
                    "te_dto2 AS [Contratos_venta_lineas.Importe_dto2], \r\n            T.Tipo_calculo_comision" +
                    "es AS [Contratos_venta_lineas.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 A" +
                    "S [Contratos_venta_lineas.Valor_comision1], \r\n            T.Importe_comision1 AS [Contra" +
                    "tos_venta_lineas.Importe_comision1], \r\n            T.Valor_comision2 AS [Contratos_ve" +
                    "nta_lineas.Valor_comision2], \r\n            T.Importe_comision2 AS [Contratos_venta_lineas.Im" +
                    "porte_comision2], \r\n            T.Importe_base AS [Contratos_venta_lineas.Importe_base" +
                    "], \r\n            T.Valor_iva AS [Contratos_venta_lineas.Valor_iva], \r\n            T.Importe_iva" +
                    " AS [Contratos_venta_lineas.Importe_iva], \r\n            T.Valor_recargo AS [Contratos" +
                    "_venta_lineas.Valor_recargo], \r\n            T.Importe_recargo AS [Contratos_venta_lineas" +
                    ".Importe_recargo], \r\n            T.Valor_irpf AS [Contratos_venta_lineas.Valor_irpf], \r\n    " +
                    "        T.Importe_irpf AS [Contratos_venta_lineas.Importe_irpf], \r\n            T.Import" +
                    "e_otros_impuestos AS [Contratos_venta_lineas.Importe_otros_impuestos], \r\n            T.Impo" +
                    "rte_total_linea AS [Contratos_venta_lineas.Importe_total_linea], \r\n            T.Centro_ana" +
                    "litico1 AS [Contratos_venta_lineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS " +
                    "[Contratos_venta_lineas.Centro_analitico2], \r\n            T.Codigo_iva AS [Contratos_venta_lineas.C" +
                    "odigo_iva], \r\n            T.Aplicacion_irpf AS [Contratos_venta_lineas.Aplicacion_irpf]," +
                    " \r\n            T.Tipo_doc_asociado AS [Contratos_venta_lineas.Tipo_doc_asociado], \r\n     " +
                    "       T.Serie_doc_asociado AS [Contratos_venta_lineas.Serie_doc_asociado], \r\n         " +
                    "   T.Numero_doc_asociado AS [Contratos_venta_lineas.Numero_doc_asociado], \r\n            T.Id" +
                    "_doc_asociado AS [Contratos_venta_lineas.Id_doc_asociado], \r\n            T.Cantidad_anulada A" +
                    "S [Contratos_venta_lineas.Cantidad_anulada], \r\n            T.Anular_restante AS [Con" +
                    "tratos_venta_lineas.Anular_restante], \r\n            T.Observaciones AS [Contratos_ve" +
                    "nta_lineas.Observaciones], \r\n            T.Orden AS [Contratos_venta_lineas.Orden], \r\n" +
                    "            T.Promocion AS [Contratos_venta_lineas.Promocion], \r\n            T.PVP AS [C" +
                    "ontratos_venta_lineas.PVP], \r\n            T.Importe_impuestos_incluidos AS [Contratos_venta_l" +
                    "ineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [Contratos_venta_lin" +
                    "eas.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [Contratos_venta_lineas.Tarifa_i" +
                    "va_incluido], \r\n            T.Precio_tarifa AS [Contratos_venta_lineas.Precio_tarifa], \r\n       " +
                    "     T.Precio_con_dtos_linea AS [Contratos_venta_lineas.Precio_con_dtos_linea], \r\n    " +
                    "        T.Grado AS [Contratos_venta_lineas.Grado], \r\n            T.[Añada] AS [Cont" +
                    "ratos_venta_lineas.Añada], \r\n            T.Fk_ficha_tecnica AS [Contratos_venta_lineas.Fk_f" +
                    "icha_tecnica], \r\n            T.Observaciones_internas AS [Contratos_venta_lineas.Obse" +
                    "rvaciones_internas], \r\n            T.Fecha_entrega AS [Contratos_venta_lineas.Fecha_entrega], \r" +
                    "\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Contratos_venta" +
                    "_lineas AS T\r\n    ) AS T1");
            // The inner SELECT converts the store column with CAST(T.Bultos AS [Edm.Int32]) before
            // aliasing it. The constructor therefore receives an Edm.Int32 value for Bultos. It is
            // the only column in this file read through a conversion. If the entity property or
            // the store column changes type, this CAST must be changed with it, or the view may no
            // longer resolve. The key follows the same "Entities." plus set name rule as the other
            // methods.
            return new KeyValuePair<string, string>("Entities.Contratos_venta_lineas", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Contratos_venta_lineas_impuestos. It has sixteen columns, and
        /// fk_Id_linea keeps its lowercase prefix in the column, the alias and the constructor
        /// argument alike.
        /// </summary>
        private KeyValuePair<string, string> GetView689()
        {
            // The capacity of 2367 presizes the buffer as in the other builder-based methods and
            // can differ from the final length without changing the result.
            StringBuilder builder = new StringBuilder(2367);
            // The alias fk_Id_linea mixes cases. An alias such as
            // [Contratos_venta_lineas_impuestos.Fk_Id_linea] would no longer match the T1
            // reference in the constructor call. Copy each alias and its T1 reference from the
            // same text so the two never differ.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_venta_lineas_impuestos\r\n        [" +
                    "SolrelorModel.Contratos_venta_lineas_impuestos](T1.[Contratos_venta_lineas_impuestos.Id" +
                    "], T1.[Contratos_venta_lineas_impuestos.fk_Id_linea], T1.[Contratos_venta_lineas_im" +
                    "puestos.Codigo_impuesto], T1.[Contratos_venta_lineas_impuestos.Cantidad], T1.[Contratos" +
                    "_venta_lineas_impuestos.Tipo_valor], T1.[Contratos_venta_lineas_impuestos.Valor_impu" +
                    "esto], T1.[Contratos_venta_lineas_impuestos.Importe_base], T1.[Contratos_venta_lin" +
                    "eas_impuestos.Codigo_iva], T1.[Contratos_venta_lineas_impuestos.Valor_iva], T1.[Contratos" +
                    "_venta_lineas_impuestos.Importe_iva], T1.[Contratos_venta_lineas_impuestos.Valor_reca" +
                    "rgo], T1.[Contratos_venta_lineas_impuestos.Importe_recargo], T1.[Contratos_venta_li" +
                    "neas_impuestos.Valor_irpf], T1.[Contratos_venta_lineas_impuestos.Importe_irpf], T1.[Con" +
                    "tratos_venta_lineas_impuestos.Aplicacion_irpf], T1.[Contratos_venta_lineas_impuestos.Im" +
                    "porte_total])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contratos_ven" +
                    "ta_lineas_impuestos.Id], \r\n            T.fk_Id_linea AS [Contratos_venta_lineas_impue" +
                    "stos.fk_Id_linea], \r\n            T.Codigo_impuesto AS [Contratos_venta_lineas_impu" +
                    "estos.Codigo_impuesto], \r\n            T.Cantidad AS [Contratos_venta_lineas_impuesto" +
                    "s.Cantidad], \r\n            T.Tipo_valor AS [Contratos_venta_lineas_impuestos.Tipo_valor" +
                    "], \r\n            T.Valor_impuesto AS [Contratos_venta_lineas_impuestos.Valor_impuesto]," +
                    " \r\n            T.Importe_base AS [Contratos_venta_lineas_impuestos.Importe_base], \r\n        " +
                    "    T.Codigo_iva AS [Contratos_venta_lineas_impuestos.Codigo_iva], \r\n            T.Valor_" +
                    "iva AS [Contratos_venta_lineas_impuestos.Valor_iva], \r\n            T.Importe_iva AS [Contratos_" +
                    "venta_lineas_impuestos.Importe_iva], \r\n            T.Valor_recargo AS [Contratos_venta_" +
                    "lineas_impuestos.Valor_recargo], \r\n            T.Importe_recargo AS [Contratos_venta_linea" +
                    "s_impuestos.Importe_recargo], \r\n            T.Valor_irpf AS [Contratos_venta_lineas_impuesto" +
                    "s.Valor_irpf], \r\n            T.Importe_irpf AS [Contratos_venta_lineas_impuestos.Imp" +
                    "orte_irpf], \r\n            T.Aplicacion_irpf AS [Contratos_venta_lineas_impuestos.Aplica" +
                    "cion_irpf], \r\n            T.Importe_total AS [Contratos_venta_lineas_impuestos.Import" +
                    "e_total], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Contra" +
                    "tos_venta_lineas_impuestos AS T\r\n    ) AS T1");
            // The key reuses the FROM set name exactly, Contratos_venta_lineas_impuestos, with the
            // Entities prefix.
            return new KeyValuePair<string, string>("Entities.Contratos_venta_lineas_impuestos", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Series_contratos_venta. It has five columns, and unlike the other
        /// views here it has no Id column: Serie comes first.
        /// </summary>
        private KeyValuePair<string, string> GetView690()
        {
            // The value is a constant literal, as in GetView684. Its constructor takes Serie,
            // Descripcion, Ultimo_numero, Cerrada and Report_habitual in that order, so a new
            // column must be added both to the inner SELECT and at its matching position in the
            // constructor call.
            return new KeyValuePair<string, string>("Entities.Series_contratos_venta", "\r\n    SELECT VALUE -- Constructing Series_contratos_venta\r\n        [SolrelorModel.Serie" +
                    "s_contratos_venta](T1.[Series_contratos_venta.Serie], T1.[Series_contratos_venta.Descrip" +
                    "cion], T1.[Series_contratos_venta.Ultimo_numero], T1.[Series_contratos_venta.Cerrada], T1.[Series_" +
                    "contratos_venta.Report_habitual])\r\n    FROM (\r\n        SELECT \r\n            T.Serie " +
                    "AS [Series_contratos_venta.Serie], \r\n            T.Descripcion AS [Series_contratos_v" +
                    "enta.Descripcion], \r\n            T.Ultimo_numero AS [Series_contratos_venta.Ultimo_numero], " +
                    "\r\n            T.Cerrada AS [Series_contratos_venta.Cerrada], \r\n            T.Report_h" +
                    "abitual AS [Series_contratos_venta.Report_habitual], \r\n            True AS _from0\r\n      " +
                    "  FROM SolrelorModelStoreContainer.Series_contratos_venta AS T\r\n    ) AS T1");
        }
    }
}
