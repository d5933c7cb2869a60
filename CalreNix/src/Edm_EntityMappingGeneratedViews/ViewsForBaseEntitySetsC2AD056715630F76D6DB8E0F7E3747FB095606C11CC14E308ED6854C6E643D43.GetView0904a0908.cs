/*
 * Supplies ready-made Entity SQL mapping views to a partial EntityViewContainer, with one numbered
 * method per view. Each method builds the query text and returns it paired with the name of the
 * extent that the view defines. Some views fill a store-container extent from the matching
 * Entities conceptual set, and others fill an Entities set from the store container. Two row
 * types, V_Mov_facturas_venta and V_MovimientosN43Descripciones, each get a view in both
 * directions, and V_Municipios gets a store-side view. The class keeps no fields, and every call
 * builds a fresh string, so the methods can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view: each row of the conceptual set Entities.V_Mov_facturas_venta
        /// becomes a SolrelorModel.Store.V_Mov_facturas_venta instance. The inner SELECT renames
        /// every column of T to a dotted alias, and the outer type constructor reads those aliases
        /// back as T1.[...]. Entity SQL type constructors take positional arguments, so it is the
        /// argument's position that decides which property each value fills, not the alias name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView904()
        {
            // The number is only the builder's starting capacity. Longer text just grows the
            // buffer and shorter text leaves spare room, and the returned string is the same
            // either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3284);
            // The leading \r\n and the indentation are layout only. The pieces break in the middle
            // of identifiers, here right after "SolrelorModel.", so when editing it is the joined
            // text across all Append calls that must stay exact, not each literal on its own.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Mov_facturas_venta\r\n        [SolrelorModel.");
            // Each T1 reference is bracketed because the alias itself contains a dot. Without the
            // brackets, V_Mov_facturas_venta.Id would be read as member access on T1 and not as
            // one column name.
            builder.Append("Store.V_Mov_facturas_venta](T1.[V_Mov_facturas_venta.Id], T1.[V_Mov_facturas_ven"+
                    "ta.SerieTipoDoc], T1.[V_Mov_facturas_venta.Serie], T1.[V_Mov_facturas_venta.Nume");
            // Literals joined with + inside one Append form a single constant argument, so each
            // call adds one piece. The word Precio_neto is split here and finishes at the start of
            // the next call.
            builder.Append("ro], T1.[V_Mov_facturas_venta.Linea], T1.[V_Mov_facturas_venta.Articulo], T1.[V_"+
                    "Mov_facturas_venta.Articulo_descripcion], T1.[V_Mov_facturas_venta.Precio_coste_"+
                    "articulo], T1.[V_Mov_facturas_venta.Precio_bruto], T1.[V_Mov_facturas_venta.Prec");
            builder.Append("io_neto], T1.[V_Mov_facturas_venta.Almacen], T1.[V_Mov_facturas_venta.Lote], T1."+
                    "[V_Mov_facturas_venta.Lote_etiqueta], T1.[V_Mov_facturas_venta.Precio_coste_lote"+
                    "], T1.[V_Mov_facturas_venta.Cantidad], T1.[V_Mov_facturas_venta.Importe_base], T");
            // Fecha_hora is split between this call and the previous one. Dropping or doubling a
            // character at such a seam changes the column name, and then the reference no longer
            // matches its inner alias.
            builder.Append("1.[V_Mov_facturas_venta.Fecha_hora], T1.[V_Mov_facturas_venta.Fecha_hora_real], "+
                    "T1.[V_Mov_facturas_venta.No_inventariable], T1.[V_Mov_facturas_venta.Tipo_doc_as"+
                    "ociado], T1.[V_Mov_facturas_venta.Serie_doc_asociado], T1.[V_Mov_facturas_venta.");
            // The tail order is Pmp, Pmp_lote, Codigo_cliente, fk_centro,
            // Fecha_consolidacion_inventario, Fecha_cierre_inv. That is not the order GetView905
            // uses for the conceptual type, so each view's argument list stands on its own.
            builder.Append("Numero_doc_asociado], T1.[V_Mov_facturas_venta.Pmp], T1.[V_Mov_facturas_venta.Pm"+
                    "p_lote], T1.[V_Mov_facturas_venta.Codigo_cliente], T1.[V_Mov_facturas_venta.fk_c"+
                    "entro], T1.[V_Mov_facturas_venta.Fecha_consolidacion_inventario], T1.[V_Mov_fact");
            // The constructor list closes after Fecha_cierre_inv with 28 arguments in total. The
            // inner SELECT that opens here, aliased T1, must produce every one of those 28 names.
            builder.Append("uras_venta.Fecha_cierre_inv])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS "+
                    "[V_Mov_facturas_venta.Id], \r\n            T.SerieTipoDoc AS [V_Mov_facturas_venta"+
                    ".SerieTipoDoc], \r\n            T.Serie AS [V_Mov_facturas_venta.Serie], \r\n       "+
                    "     T.Numero AS [V_Mov_facturas_venta.Numero], \r\n            T.Linea AS [V_Mov_"+
                    "facturas_venta.Linea], \r\n            T.Articulo AS [V_Mov_facturas_venta.Articul"+
                    "o], \r\n            T.Articulo_descripcion AS [V_Mov_facturas_venta.Articulo_descr"+
                    "ipcion], \r\n            T.Precio_coste_articulo AS [V_Mov_facturas_venta.Precio_c"+
                    "oste_articulo], \r\n            T.Precio_bruto AS [V_Mov_facturas_venta.Precio_bru"+
                    "to], \r\n            T.Precio_neto AS [V_Mov_facturas_venta.Precio_neto], \r\n      "+
                    "      T.Almacen AS [V_Mov_facturas_venta.Almacen], \r\n            T.Lote AS [V_Mo"+
                    "v_facturas_venta.Lote], \r\n            T.Lote_etiqueta AS [V_Mov_facturas_venta.L"+
                    "ote_etiqueta], \r\n            T.Precio_coste_lote AS [V_Mov_facturas_venta.Precio"+
                    "_coste_lote], \r\n            T.Cantidad AS [V_Mov_facturas_venta.Cantidad], \r\n   "+
                    "         T.Importe_base AS [V_Mov_facturas_venta.Importe_base], \r\n            T.");
            // The inner projection lists the same 28 columns in the same order as the constructor
            // and then adds the constant _from0 column, which the outer SELECT never reads.
            // Because of FROM Entities.V_Mov_facturas_venta, the conceptual set is the source of
            // this store view.
            builder.Append("Fecha_hora AS [V_Mov_facturas_venta.Fecha_hora], \r\n            T.Fecha_hora_real"+
                    " AS [V_Mov_facturas_venta.Fecha_hora_real], \r\n            T.No_inventariable AS "+
                    "[V_Mov_facturas_venta.No_inventariable], \r\n            T.Tipo_doc_asociado AS [V"+
                    "_Mov_facturas_venta.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [V"+
                    "_Mov_facturas_venta.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS "+
                    "[V_Mov_facturas_venta.Numero_doc_asociado], \r\n            T.Pmp AS [V_Mov_factur"+
                    "as_venta.Pmp], \r\n            T.Pmp_lote AS [V_Mov_facturas_venta.Pmp_lote], \r\n  "+
                    "          T.Codigo_cliente AS [V_Mov_facturas_venta.Codigo_cliente], \r\n         "+
                    "   T.fk_centro AS [V_Mov_facturas_venta.fk_centro], \r\n            T.Fecha_consol"+
                    "idacion_inventario AS [V_Mov_facturas_venta.Fecha_consolidacion_inventario], \r\n "+
                    "           T.Fecha_cierre_inv AS [V_Mov_facturas_venta.Fecha_cierre_inv], \r\n    "+
                    "        True AS _from0\r\n        FROM Entities.V_Mov_facturas_venta AS T\r\n    ) A"+
                    "S T1");
            // The key is the extent this view defines,
            // SolrelorModelStoreContainer.V_Mov_facturas_venta, while the query reads from
            // Entities.V_Mov_facturas_venta. GetView905 returns the same pair of names in the
            // opposite roles.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Mov_facturas_venta", builder.ToString());
        }
        
        /// <summary>
        /// Builds the reverse, conceptual-side view: entities of SolrelorModel.V_Mov_facturas_venta
        /// read from the store extent. Together with GetView904, it makes the mapping round-trip.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView905()
        {
            // As in GetView904, 3297 is only a starting capacity and does not limit or pad the
            // result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3297);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Mov_facturas_venta\r\n        [SolrelorModel.");
            // Without the .Store segment, the constructor names the conceptual type
            // SolrelorModel.V_Mov_facturas_venta. That is what makes this view produce conceptual
            // entities and GetView904 produce store rows.
            builder.Append("V_Mov_facturas_venta](T1.[V_Mov_facturas_venta.Id], T1.[V_Mov_facturas_venta.Ser"+
                    "ieTipoDoc], T1.[V_Mov_facturas_venta.Serie], T1.[V_Mov_facturas_venta.Numero], T"+
                    "1.[V_Mov_facturas_venta.Linea], T1.[V_Mov_facturas_venta.Articulo], T1.[V_Mov_fa"+
                    "cturas_venta.Articulo_descripcion], T1.[V_Mov_facturas_venta.Precio_coste_articu"+
                    "lo], T1.[V_Mov_facturas_venta.Precio_bruto], T1.[V_Mov_facturas_venta.Precio_net");
            builder.Append("o], T1.[V_Mov_facturas_venta.Almacen], T1.[V_Mov_facturas_venta.Lote], T1.[V_Mov"+
                    "_facturas_venta.Lote_etiqueta], T1.[V_Mov_facturas_venta.Precio_coste_lote], T1."+
                    "[V_Mov_facturas_venta.Cantidad], T1.[V_Mov_facturas_venta.Importe_base], T1.[V_M"+
                    "ov_facturas_venta.Fecha_hora], T1.[V_Mov_facturas_venta.Fecha_hora_real], T1.[V_"+
                    "Mov_facturas_venta.No_inventariable], T1.[V_Mov_facturas_venta.Tipo_doc_asociado"+
                    "], T1.[V_Mov_facturas_venta.Serie_doc_asociado], T1.[V_Mov_facturas_venta.Numero");
            // From Pmp on, this view orders the last six arguments Pmp, Codigo_cliente, fk_centro,
            // Fecha_cierre_inv, Pmp_lote, Fecha_consolidacion_inventario. The inner SELECT below
            // keeps the same order, so the two lists within this view agree, even though they
            // differ from GetView904's.
            builder.Append("_doc_asociado], T1.[V_Mov_facturas_venta.Pmp], T1.[V_Mov_facturas_venta.Codigo_c"+
                    "liente], T1.[V_Mov_facturas_venta.fk_centro], T1.[V_Mov_facturas_venta.Fecha_cie"+
                    "rre_inv], T1.[V_Mov_facturas_venta.Pmp_lote], T1.[V_Mov_facturas_venta.Fecha_con"+
                    "solidacion_inventario])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Mov"+
                    "_facturas_venta.Id], \r\n            T.SerieTipoDoc AS [V_Mov_facturas_venta.Serie"+
                    "TipoDoc], \r\n            T.Serie AS [V_Mov_facturas_venta.Serie], \r\n            T"+
                    ".Numero AS [V_Mov_facturas_venta.Numero], \r\n            T.Linea AS [V_Mov_factur"+
                    "as_venta.Linea], \r\n            T.Articulo AS [V_Mov_facturas_venta.Articulo], \r\n");
            // Articulo_descripcion through Codigo_cliente follow the constructor's positions one
            // for one. Inserting a column in only one list would shift every later value into the
            // wrong property.
            builder.Append("            T.Articulo_descripcion AS [V_Mov_facturas_venta.Articulo_descripcion"+
                    "], \r\n            T.Precio_coste_articulo AS [V_Mov_facturas_venta.Precio_coste_a"+
                    "rticulo], \r\n            T.Precio_bruto AS [V_Mov_facturas_venta.Precio_bruto], \r"+
                    "\n            T.Precio_neto AS [V_Mov_facturas_venta.Precio_neto], \r\n            "+
                    "T.Almacen AS [V_Mov_facturas_venta.Almacen], \r\n            T.Lote AS [V_Mov_fact"+
                    "uras_venta.Lote], \r\n            T.Lote_etiqueta AS [V_Mov_facturas_venta.Lote_et"+
                    "iqueta], \r\n            T.Precio_coste_lote AS [V_Mov_facturas_venta.Precio_coste"+
                    "_lote], \r\n            T.Cantidad AS [V_Mov_facturas_venta.Cantidad], \r\n         "+
                    "   T.Importe_base AS [V_Mov_facturas_venta.Importe_base], \r\n            T.Fecha_"+
                    "hora AS [V_Mov_facturas_venta.Fecha_hora], \r\n            T.Fecha_hora_real AS [V"+
                    "_Mov_facturas_venta.Fecha_hora_real], \r\n            T.No_inventariable AS [V_Mov"+
                    "_facturas_venta.No_inventariable], \r\n            T.Tipo_doc_asociado AS [V_Mov_f"+
                    "acturas_venta.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [V_Mov_f"+
                    "acturas_venta.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [V_Mov"+
                    "_facturas_venta.Numero_doc_asociado], \r\n            T.Pmp AS [V_Mov_facturas_ven"+
                    "ta.Pmp], \r\n            T.Codigo_cliente AS [V_Mov_facturas_venta.Codigo_cliente]");
            // The source here is the store extent
            // SolrelorModelStoreContainer.V_Mov_facturas_venta, and _from0 is again projected as
            // True but not passed to the constructor.
            builder.Append(", \r\n            T.fk_centro AS [V_Mov_facturas_venta.fk_centro], \r\n            T"+
                    ".Fecha_cierre_inv AS [V_Mov_facturas_venta.Fecha_cierre_inv], \r\n            T.Pm"+
                    "p_lote AS [V_Mov_facturas_venta.Pmp_lote], \r\n            T.Fecha_consolidacion_i"+
                    "nventario AS [V_Mov_facturas_venta.Fecha_consolidacion_inventario], \r\n          "+
                    "  True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Mov_facturas_venta "+
                    "AS T\r\n    ) AS T1");
            // The key Entities.V_Mov_facturas_venta is the conceptual set this view populates. It
            // mirrors the key and source used by GetView904.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Mov_facturas_venta", builder.ToString());
        }
        
        /// <summary>
        /// Store-side view for V_MovimientosN43Descripciones, filled from the conceptual set
        /// Entities.V_MovimientosN43Descripciones. The constructor names
        /// SolrelorModel.Store.V_MovimientosN43Descripciones, while the key uses the
        /// SolrelorModelStoreContainer container. The type name must resolve in the loaded store
        /// schema, and the key must match the container extent.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView906()
        {
            // 5138 is only the starting capacity. This view carries 37 columns, against 28 for
            // V_Mov_facturas_venta.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5138);
            // The constructor's type name is split across two literal pieces. It is the joined
            // text that has to name the row type, so any edit must keep the seam intact.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_MovimientosN43Descripciones\r\n        [Agroc"+
                    "oopModel.Store.V_MovimientosN43Descripciones](T1.[V_MovimientosN43Descripciones."+
                    "Codigo], T1.[V_MovimientosN43Descripciones.Entidad], T1.[V_MovimientosN43Descrip"+
                    "ciones.Oficina], T1.[V_MovimientosN43Descripciones.Numero_cuenta], T1.[V_Movimie"+
                    "ntosN43Descripciones.Fk_cuenta_contable], T1.[V_MovimientosN43Descripciones.Fk_c"+
                    "ontrapartida], T1.[V_MovimientosN43Descripciones.Clave_oficina_origen], T1.[V_Mo"+
                    "vimientosN43Descripciones.Fecha_operacion], T1.[V_MovimientosN43Descripciones.Fe"+
                    "cha_valor], T1.[V_MovimientosN43Descripciones.Concepto_comun], T1.[V_Movimientos"+
                    "N43Descripciones.Concepto_propio], T1.[V_MovimientosN43Descripciones.Debe_haber]");
            // Concepto1_n and Concepto2_n alternate for n from 1 to 5, ten arguments in that
            // interleaved order. The inner SELECT repeats the same interleaving, so each position
            // lines up with its alias.
            builder.Append(", T1.[V_MovimientosN43Descripciones.Importe], T1.[V_MovimientosN43Descripciones."+
                    "Num_documento], T1.[V_MovimientosN43Descripciones.Referencia1], T1.[V_Movimiento"+
                    "sN43Descripciones.Referencia2], T1.[V_MovimientosN43Descripciones.Concepto1_1], "+
                    "T1.[V_MovimientosN43Descripciones.Concepto2_1], T1.[V_MovimientosN43Descripcione"+
                    "s.Concepto1_2], T1.[V_MovimientosN43Descripciones.Concepto2_2], T1.[V_Movimiento"+
                    "sN43Descripciones.Concepto1_3], T1.[V_MovimientosN43Descripciones.Concepto2_3], "+
                    "T1.[V_MovimientosN43Descripciones.Concepto1_4], T1.[V_MovimientosN43Descripcione"+
                    "s.Concepto2_4], T1.[V_MovimientosN43Descripciones.Concepto1_5], T1.[V_Movimiento"+
                    "sN43Descripciones.Concepto2_5], T1.[V_MovimientosN43Descripciones.Pendiente_sald"+
                    "ar], T1.[V_MovimientosN43Descripciones.fk_control_importacion], T1.[V_Movimiento"+
                    "sN43Descripciones.NuestroConcepto], T1.[V_MovimientosN43Descripciones.Descripcio"+
                    "nCuentaContable], T1.[V_MovimientosN43Descripciones.CodigoCuentaContable], T1.[V"+
                    "_MovimientosN43Descripciones.Nif_reg23_desde], T1.[V_MovimientosN43Descripciones"+
                    ".Nif_reg23_hasta], T1.[V_MovimientosN43Descripciones.Busquedas_dias_atras], T1.[");
            // Fk_concepto_solrelor and Descripcion close both lists. Any column added to the type
            // has to be placed at the same position in the constructor call.
            builder.Append("V_MovimientosN43Descripciones.Busquedas_dias_adelante], T1.[V_MovimientosN43Desc"+
                    "ripciones.Fk_concepto_solrelor], T1.[V_MovimientosN43Descripciones.Descripcion])"+
                    "\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_MovimientosN43Descripc"+
                    "iones.Codigo], \r\n            T.Entidad AS [V_MovimientosN43Descripciones.Entidad"+
                    "], \r\n            T.Oficina AS [V_MovimientosN43Descripciones.Oficina], \r\n       "+
                    "     T.Numero_cuenta AS [V_MovimientosN43Descripciones.Numero_cuenta], \r\n       "+
                    "     T.Fk_cuenta_contable AS [V_MovimientosN43Descripciones.Fk_cuenta_contable],"+
                    " \r\n            T.Fk_contrapartida AS [V_MovimientosN43Descripciones.Fk_contrapar"+
                    "tida], \r\n            T.Clave_oficina_origen AS [V_MovimientosN43Descripciones.Cl"+
                    "ave_oficina_origen], \r\n            T.Fecha_operacion AS [V_MovimientosN43Descrip"+
                    "ciones.Fecha_operacion], \r\n            T.Fecha_valor AS [V_MovimientosN43Descrip"+
                    "ciones.Fecha_valor], \r\n            T.Concepto_comun AS [V_MovimientosN43Descripc"+
                    "iones.Concepto_comun], \r\n            T.Concepto_propio AS [V_MovimientosN43Descr"+
                    "ipciones.Concepto_propio], \r\n            T.Debe_haber AS [V_MovimientosN43Descri"+
                    "pciones.Debe_haber], \r\n            T.Importe AS [V_MovimientosN43Descripciones.I"+
                    "mporte], \r\n            T.Num_documento AS [V_MovimientosN43Descripciones.Num_doc"+
                    "umento], \r\n            T.Referencia1 AS [V_MovimientosN43Descripciones.Referenci"+
                    "a1], \r\n            T.Referencia2 AS [V_MovimientosN43Descripciones.Referencia2],"+
                    " \r\n            T.Concepto1_1 AS [V_MovimientosN43Descripciones.Concepto1_1], \r\n ");
            // The inner aliases continue in the constructor's order. Concepto2_1 picks up right
            // after Concepto1_1 from the previous call, and a column moved in only one of the two
            // lists would shift every later argument into the wrong property.
            builder.Append("           T.Concepto2_1 AS [V_MovimientosN43Descripciones.Concepto2_1], \r\n     "+
                    "       T.Concepto1_2 AS [V_MovimientosN43Descripciones.Concepto1_2], \r\n         "+
                    "   T.Concepto2_2 AS [V_MovimientosN43Descripciones.Concepto2_2], \r\n            T"+
                    ".Concepto1_3 AS [V_MovimientosN43Descripciones.Concepto1_3], \r\n            T.Con"+
                    "cepto2_3 AS [V_MovimientosN43Descripciones.Concepto2_3], \r\n            T.Concept"+
                    "o1_4 AS [V_MovimientosN43Descripciones.Concepto1_4], \r\n            T.Concepto2_4"+
                    " AS [V_MovimientosN43Descripciones.Concepto2_4], \r\n            T.Concepto1_5 AS "+
                    "[V_MovimientosN43Descripciones.Concepto1_5], \r\n            T.Concepto2_5 AS [V_M"+
                    "ovimientosN43Descripciones.Concepto2_5], \r\n            T.Pendiente_saldar AS [V_"+
                    "MovimientosN43Descripciones.Pendiente_saldar], \r\n            T.fk_control_import"+
                    "acion AS [V_MovimientosN43Descripciones.fk_control_importacion], \r\n            T");
            // Because of FROM Entities.V_MovimientosN43Descripciones, the conceptual set feeds
            // this store-side view. _from0 is a constant True that is never read.
            builder.Append(".NuestroConcepto AS [V_MovimientosN43Descripciones.NuestroConcepto], \r\n         "+
                    "   T.DescripcionCuentaContable AS [V_MovimientosN43Descripciones.DescripcionCuen"+
                    "taContable], \r\n            T.CodigoCuentaContable AS [V_MovimientosN43Descripcio"+
                    "nes.CodigoCuentaContable], \r\n            T.Nif_reg23_desde AS [V_MovimientosN43D"+
                    "escripciones.Nif_reg23_desde], \r\n            T.Nif_reg23_hasta AS [V_MovimientosN"+
                    "43Descripciones.Nif_reg23_hasta], \r\n            T.Busquedas_dias_atras AS [V_Mo"+
                    "vimientosN43Descripciones.Busquedas_dias_atras], \r\n            T.Busquedas_dias_"+
                    "adelante AS [V_MovimientosN43Descripciones.Busquedas_dias_adelante], \r\n         "+
                    "   T.Fk_concepto_solrelor AS [V_MovimientosN43Descripciones.Fk_concepto_solrelor"+
                    "], \r\n            T.Descripcion AS [V_MovimientosN43Descripciones.Descripcion], \r"+
                    "\n            True AS _from0\r\n        FROM Entities.V_MovimientosN43Descripciones"+
                    " AS T\r\n    ) AS T1");
            // The key is the store-container extent this view defines. It is the reverse of the
            // key returned by GetView907.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_MovimientosN43Descripciones", builder.ToString());
        }
        
        /// <summary>
        /// Conceptual-side view that builds SolrelorModel.V_MovimientosN43Descripciones entities
        /// from the store extent. It is the counterpart of GetView906.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView907()
        {
            // 5151 is again only the builder's starting capacity.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5151);
            // Here the constructor's type name has no .Store segment, so the view yields
            // conceptual entities. Its 37 arguments keep the same order as GetView906's, unlike
            // the two V_Mov_facturas_venta views, whose tails differ.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_MovimientosN43Descripciones\r\n        [Agroc"+
                    "oopModel.V_MovimientosN43Descripciones](T1.[V_MovimientosN43Descripciones.Codigo"+
                    "], T1.[V_MovimientosN43Descripciones.Entidad], T1.[V_MovimientosN43Descripciones"+
                    ".Oficina], T1.[V_MovimientosN43Descripciones.Numero_cuenta], T1.[V_MovimientosN4"+
                    "3Descripciones.Fk_cuenta_contable], T1.[V_MovimientosN43Descripciones.Fk_contrap"+
                    "artida], T1.[V_MovimientosN43Descripciones.Clave_oficina_origen], T1.[V_Movimien"+
                    "tosN43Descripciones.Fecha_operacion], T1.[V_MovimientosN43Descripciones.Fecha_va"+
                    "lor], T1.[V_MovimientosN43Descripciones.Concepto_comun], T1.[V_MovimientosN43Des"+
                    "cripciones.Concepto_propio], T1.[V_MovimientosN43Descripciones.Debe_haber], T1.[");
            // Importe through DescripcionCuentaContable continue positionally.
            // DescripcionCuentaContable is split across this call and the next one.
            builder.Append("V_MovimientosN43Descripciones.Importe], T1.[V_MovimientosN43Descripciones.Num_do"+
                    "cumento], T1.[V_MovimientosN43Descripciones.Referencia1], T1.[V_MovimientosN43De"+
                    "scripciones.Referencia2], T1.[V_MovimientosN43Descripciones.Concepto1_1], T1.[V_"+
                    "MovimientosN43Descripciones.Concepto2_1], T1.[V_MovimientosN43Descripciones.Conc"+
                    "epto1_2], T1.[V_MovimientosN43Descripciones.Concepto2_2], T1.[V_MovimientosN43De"+
                    "scripciones.Concepto1_3], T1.[V_MovimientosN43Descripciones.Concepto2_3], T1.[V_"+
                    "MovimientosN43Descripciones.Concepto1_4], T1.[V_MovimientosN43Descripciones.Conc"+
                    "epto2_4], T1.[V_MovimientosN43Descripciones.Concepto1_5], T1.[V_MovimientosN43De"+
                    "scripciones.Concepto2_5], T1.[V_MovimientosN43Descripciones.Pendiente_saldar], T"+
                    "1.[V_MovimientosN43Descripciones.fk_control_importacion], T1.[V_MovimientosN43De"+
                    "scripciones.NuestroConcepto], T1.[V_MovimientosN43Descripciones.DescripcionCuent");
            // Fk_concepto_solrelor and Descripcion end the constructor list here as well. The FROM
            // ( that follows opens the inner projection that becomes T1.
            builder.Append("aContable], T1.[V_MovimientosN43Descripciones.CodigoCuentaContable], T1.[V_Movim"+
                    "ientosN43Descripciones.Nif_reg23_desde], T1.[V_MovimientosN43Descripciones.Nif_r"+
                    "eg23_hasta], T1.[V_MovimientosN43Descripciones.Busquedas_dias_atras], T1.[V_Movi"+
                    "mientosN43Descripciones.Busquedas_dias_adelante], T1.[V_MovimientosN43Descripcio"+
                    "nes.Fk_concepto_solrelor], T1.[V_MovimientosN43Descripciones.Descripcion])\r\n    "+
                    "FROM (\r\n        SELECT \r\n            T.Codigo AS [V_MovimientosN43Descripciones."+
                    "Codigo], \r\n            T.Entidad AS [V_MovimientosN43Descripciones.Entidad], \r\n "+
                    "           T.Oficina AS [V_MovimientosN43Descripciones.Oficina], \r\n            T"+
                    ".Numero_cuenta AS [V_MovimientosN43Descripciones.Numero_cuenta], \r\n            T"+
                    ".Fk_cuenta_contable AS [V_MovimientosN43Descripciones.Fk_cuenta_contable], \r\n   "+
                    "         T.Fk_contrapartida AS [V_MovimientosN43Descripciones.Fk_contrapartida],");
            // The inner projection over the store extent starts at Clave_oficina_origen. It uses
            // the same interleaved Concepto order as the constructor and ends with the unused
            // _from0 marker.
            builder.Append(" \r\n            T.Clave_oficina_origen AS [V_MovimientosN43Descripciones.Clave_of"+
                    "icina_origen], \r\n            T.Fecha_operacion AS [V_MovimientosN43Descripciones"+
                    ".Fecha_operacion], \r\n            T.Fecha_valor AS [V_MovimientosN43Descripciones"+
                    ".Fecha_valor], \r\n            T.Concepto_comun AS [V_MovimientosN43Descripciones."+
                    "Concepto_comun], \r\n            T.Concepto_propio AS [V_MovimientosN43Descripcion"+
                    "es.Concepto_propio], \r\n            T.Debe_haber AS [V_MovimientosN43Descripcione"+
                    "s.Debe_haber], \r\n            T.Importe AS [V_MovimientosN43Descripciones.Importe"+
                    "], \r\n            T.Num_documento AS [V_MovimientosN43Descripciones.Num_documento"+
                    "], \r\n            T.Referencia1 AS [V_MovimientosN43Descripciones.Referencia1], \r"+
                    "\n            T.Referencia2 AS [V_MovimientosN43Descripciones.Referencia2], \r\n   "+
                    "         T.Concepto1_1 AS [V_MovimientosN43Descripciones.Concepto1_1], \r\n       "+
                    "     T.Concepto2_1 AS [V_MovimientosN43Descripciones.Concepto2_1], \r\n           "+
                    " T.Concepto1_2 AS [V_MovimientosN43Descripciones.Concepto1_2], \r\n            T.C"+
                    "oncepto2_2 AS [V_MovimientosN43Descripciones.Concepto2_2], \r\n            T.Conce"+
                    "pto1_3 AS [V_MovimientosN43Descripciones.Concepto1_3], \r\n            T.Concepto2"+
                    "_3 AS [V_MovimientosN43Descripciones.Concepto2_3], \r\n            T.Concepto1_4 A"+
                    "S [V_MovimientosN43Descripciones.Concepto1_4], \r\n            T.Concepto2_4 AS [V"+
                    "_MovimientosN43Descripciones.Concepto2_4], \r\n            T.Concepto1_5 AS [V_Mov"+
                    "imientosN43Descripciones.Concepto1_5], \r\n            T.Concepto2_5 AS [V_Movimie"+
                    "ntosN43Descripciones.Concepto2_5], \r\n            T.Pendiente_saldar AS [V_Movimi"+
                    "entosN43Descripciones.Pendiente_saldar], \r\n            T.fk_control_importacion "+
                    "AS [V_MovimientosN43Descripciones.fk_control_importacion], \r\n            T.Nuest"+
                    "roConcepto AS [V_MovimientosN43Descripciones.NuestroConcepto], \r\n            T.D"+
                    "escripcionCuentaContable AS [V_MovimientosN43Descripciones.DescripcionCuentaCont"+
                    "able], \r\n            T.CodigoCuentaContable AS [V_MovimientosN43Descripciones.Co"+
                    "digoCuentaContable], \r\n            T.Nif_reg23_desde AS [V_MovimientosN43Descrip"+
                    "ciones.Nif_reg23_desde], \r\n            T.Nif_reg23_hasta AS [V_MovimientosN43Des"+
                    "cripciones.Nif_reg23_hasta], \r\n            T.Busquedas_dias_atras AS [V_Movimien"+
                    "tosN43Descripciones.Busquedas_dias_atras], \r\n            T.Busquedas_dias_adelan"+
                    "te AS [V_MovimientosN43Descripciones.Busquedas_dias_adelante], \r\n            T.F"+
                    "k_concepto_solrelor AS [V_MovimientosN43Descripciones.Fk_concepto_solrelor], \r\n "+
                    "           T.Descripcion AS [V_MovimientosN43Descripciones.Descripcion], \r\n     "+
                    "       True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_MovimientosN43"+
                    "Descripciones AS T\r\n    ) AS T1");
            // The key Entities.V_MovimientosN43Descripciones is the conceptual set this view
            // fills, read from SolrelorModelStoreContainer.V_MovimientosN43Descripciones.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_MovimientosN43Descripciones", builder.ToString());
        }
        
        /// <summary>
        /// Unlike the other methods, this one uses no StringBuilder. The view is literals joined
        /// with +, which form a single constant string, so nothing is appended at run time. It
        /// reads from Entities.V_Municipios and returns the text under the key
        /// SolrelorModelStoreContainer.V_Municipios, the same pattern as GetView904 and GetView906.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView908()
        {
            // The constructor arguments follow the property order of
            // SolrelorModel.Store.V_Municipios, from Id through CodigosPostales, fourteen in all.
            // The inner SELECT aliases each source column under the same dotted name, and the
            // _from0 marker is not read.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Municipios", "\r\n    SELECT VALUE -- Constructing V_Municipios\r\n        [SolrelorModel.Store.V_Municipios](T1.[V" +
                    "_Municipios.Id], T1.[V_Municipios.Descripcion], T1.[V_Municipios.Codigo_provincia" +
                    "], T1.[V_Municipios.Desc_provincia], T1.[V_Municipios.Codigo_pais], T1.[V_Municip" +
                    "ios.Codigo_catastral], T1.[V_Municipios.Desc_pais], T1.[V_Municipios.Latitud], T1." +
                    "[V_Municipios.Longitud], T1.[V_Municipios.Ine], T1.[V_Municipios.Autorizado_siura" +
                    "na], T1.[V_Municipios.Fk_comarca], T1.[V_Municipios.Desc_comarca], T1.[V_Municipi" +
                    "os.CodigosPostales])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Munici" +
                    "pios.Id], \r\n            T.Descripcion AS [V_Municipios.Descripcion], \r\n            " +
                    "T.Codigo_provincia AS [V_Municipios.Codigo_provincia], \r\n            T.Desc_provin" +
                    "cia AS [V_Municipios.Desc_provincia], \r\n            T.Codigo_pais AS [V_Municipios." +
                    "Codigo_pais], \r\n            T.Codigo_catastral AS [V_Municipios.Codigo_catastral], " +
                    "\r\n            T.Desc_pais AS [V_Municipios.Desc_pais], \r\n            T.Latitud AS" +
                    " [V_Municipios.Latitud], \r\n            T.Longitud AS [V_Municipios.Longitud], \r\n     " +
                    "       T.Ine AS [V_Municipios.Ine], \r\n            T.Autorizado_braririx AS [V_Munici" +
                    "pios.Autorizado_braririx], \r\n            T.Fk_comarca AS [V_Municipios.Fk_comarca]," +
                    " \r\n            T.Desc_comarca AS [V_Municipios.Desc_comarca], \r\n            T.Cod" +
                    "igosPostales AS [V_Municipios.CodigosPostales], \r\n            True AS _from0\r\n       " +
                    " FROM Entities.V_Municipios AS T\r\n    ) AS T1");
        }
    }
}
