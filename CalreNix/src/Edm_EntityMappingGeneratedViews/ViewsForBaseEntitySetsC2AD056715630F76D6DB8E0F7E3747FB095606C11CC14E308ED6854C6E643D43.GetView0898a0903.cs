/*
 * Supplies precomputed Entity Framework mapping views as Entity SQL text, one private method per
 * view, each returning a pair of an extent name and the query that builds that extent. Views come
 * in pairs per entity set: the even-numbered method keys the store extent
 * AgrocoopModelStoreContainer.X and builds AgrocoopModel.Store.X rows from the conceptual set
 * Entities.X, and the next odd-numbered method keys Entities.X and builds AgrocoopModel.X rows
 * from the store extent. Each query is a plain column-for-column projection with no filter, join
 * or conversion, so the two views of a pair undo each other. The larger texts are assembled with
 * StringBuilder instead of one literal, and the methods share no state, so call order does not
 * matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store-side extent of V_IvasPersonasArticulos, expressed over
        /// the conceptual set Entities.V_IvasPersonasArticulos, so it describes how conceptual rows
        /// map back onto the store extent. It is private, so it is reached only through other
        /// members of this partial class.
        /// </summary>
        private KeyValuePair<string, string> GetView898()
        {
            // The key must name the extent exactly as container.set, here the store container,
            // because the pair's key, not the method name, tells which extent the query belongs
            // to. The query text is a verbatim literal, so its line breaks and leading spaces come
            // from this source file; they are whitespace to Entity SQL and do not change the
            // result.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_IvasPersonasArticulos", @"
    SELECT VALUE -- Constructing V_IvasPersonasArticulos
        [AgrocoopModel.Store.V_IvasPersonasArticulos](T1.[V_IvasPersonasArticulos.Grupo_persona], T1.[V_IvasPersonasArticulos.Grupo_articulo], T1.[V_IvasPersonasArticulos.Codigo_iva], T1.[V_IvasPersonasArticulos.Desc_iva], T1.[V_IvasPersonasArticulos.Desc_grupo_persona], T1.[V_IvasPersonasArticulos.Desc_grupo_articulo], T1.[V_IvasPersonasArticulos.Pc_iva], T1.[V_IvasPersonasArticulos.Pc_re], T1.[V_IvasPersonasArticulos.Pc_irpf])
    FROM (
        SELECT 
            T.Grupo_persona AS [V_IvasPersonasArticulos.Grupo_persona], 
            T.Grupo_articulo AS [V_IvasPersonasArticulos.Grupo_articulo], 
            T.Codigo_iva AS [V_IvasPersonasArticulos.Codigo_iva], 
            T.Desc_iva AS [V_IvasPersonasArticulos.Desc_iva], 
            T.Desc_grupo_persona AS [V_IvasPersonasArticulos.Desc_grupo_persona], 
            T.Desc_grupo_articulo AS [V_IvasPersonasArticulos.Desc_grupo_articulo], 
            T.Pc_iva AS [V_IvasPersonasArticulos.Pc_iva], 
            T.Pc_re AS [V_IvasPersonasArticulos.Pc_re], 
            T.Pc_irpf AS [V_IvasPersonasArticulos.Pc_irpf], 
            True AS _from0
        FROM Entities.V_IvasPersonasArticulos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Mirror of GetView898: returns the view for the conceptual set
        /// Entities.V_IvasPersonasArticulos, built by reading the store extent, which is the
        /// direction used when querying. Both views list the same nine columns in the same order,
        /// so each value passes straight through unchanged in either direction.
        /// </summary>
        private KeyValuePair<string, string> GetView899()
        {
            // The constructor here is the conceptual type AgrocoopModel.V_IvasPersonasArticulos
            // rather than the Store type, and the FROM clause reads the store container; changing
            // one side of a pair without the other leaves the mapping inconsistent. Constructor
            // arguments are positional, so their order must follow the declared property order of
            // the constructed type; for this set both types happen to share one order.
            return new KeyValuePair<string, string>("Entities.V_IvasPersonasArticulos", @"
    SELECT VALUE -- Constructing V_IvasPersonasArticulos
        [AgrocoopModel.V_IvasPersonasArticulos](T1.[V_IvasPersonasArticulos.Grupo_persona], T1.[V_IvasPersonasArticulos.Grupo_articulo], T1.[V_IvasPersonasArticulos.Codigo_iva], T1.[V_IvasPersonasArticulos.Desc_iva], T1.[V_IvasPersonasArticulos.Desc_grupo_persona], T1.[V_IvasPersonasArticulos.Desc_grupo_articulo], T1.[V_IvasPersonasArticulos.Pc_iva], T1.[V_IvasPersonasArticulos.Pc_re], T1.[V_IvasPersonasArticulos.Pc_irpf])
    FROM (
        SELECT 
            T.Grupo_persona AS [V_IvasPersonasArticulos.Grupo_persona], 
            T.Grupo_articulo AS [V_IvasPersonasArticulos.Grupo_articulo], 
            T.Codigo_iva AS [V_IvasPersonasArticulos.Codigo_iva], 
            T.Desc_iva AS [V_IvasPersonasArticulos.Desc_iva], 
            T.Desc_grupo_persona AS [V_IvasPersonasArticulos.Desc_grupo_persona], 
            T.Desc_grupo_articulo AS [V_IvasPersonasArticulos.Desc_grupo_articulo], 
            T.Pc_iva AS [V_IvasPersonasArticulos.Pc_iva], 
            T.Pc_re AS [V_IvasPersonasArticulos.Pc_re], 
            T.Pc_irpf AS [V_IvasPersonasArticulos.Pc_irpf], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_IvasPersonasArticulos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the store-side view for V_Mov_albaranes_compra, reading from
        /// Entities.V_Mov_albaranes_compra and constructing
        /// AgrocoopModel.Store.V_Mov_albaranes_compra with thirty columns passed through one to
        /// one.
        /// </summary>
        private KeyValuePair<string, string> GetView900()
        {
            // The capacity only presizes the buffer; if the text grows past it, StringBuilder
            // enlarges itself, so a stale number costs an extra allocation, not a wrong result.
            // Compare GetView901: its capacity 3885 is 13 more, which matches its text dropping
            // the six characters of "Store." and replacing the eight-character Entities with the
            // 27-character AgrocoopModelStoreContainer (27 - 8 - 6 = 13).
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3872);
            // The text is cut into fixed-size chunks that split identifiers mid-word, such as
            // AgrocoopMode here continued by l.Store on the next line, so any edit must keep the
            // concatenated result intact; searching for a whole column name in the source will
            // often miss it.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Mov_albaranes_compra\r\n        [AgrocoopMode");
            builder.Append("l.Store.V_Mov_albaranes_compra](T1.[V_Mov_albaranes_compra.Id], T1.[V_Mov_albara");
            builder.Append("nes_compra.SerieTipoDoc], T1.[V_Mov_albaranes_compra.Serie], T1.[V_Mov_albaranes");
            builder.Append("_compra.Numero], T1.[V_Mov_albaranes_compra.Linea], T1.[V_Mov_albaranes_compra.F");
            builder.Append("k_articulo], T1.[V_Mov_albaranes_compra.Articulo_descripcion], T1.[V_Mov_albaran");
            builder.Append("es_compra.Precio_coste_articulo], T1.[V_Mov_albaranes_compra.Precio_bruto], T1.[");
            builder.Append("V_Mov_albaranes_compra.Precio_neto], T1.[V_Mov_albaranes_compra.Almacen], T1.[V_");
            builder.Append("Mov_albaranes_compra.Lote], T1.[V_Mov_albaranes_compra.Lote_etiqueta], T1.[V_Mov");
            builder.Append("_albaranes_compra.Precio_coste_lote], T1.[V_Mov_albaranes_compra.Cantidad], T1.[");
            builder.Append("V_Mov_albaranes_compra.Importe_base], T1.[V_Mov_albaranes_compra.Fecha_hora], T1");
            builder.Append(".[V_Mov_albaranes_compra.Fecha_hora_real], T1.[V_Mov_albaranes_compra.No_inventa");
            builder.Append("riable], T1.[V_Mov_albaranes_compra.Tipo_doc_asociado], T1.[V_Mov_albaranes_comp");
            builder.Append("ra.Serie_doc_asociado], T1.[V_Mov_albaranes_compra.Numero_doc_asociado], T1.[V_M");
            builder.Append("ov_albaranes_compra.Pmp], T1.[V_Mov_albaranes_compra.Pmp_lote], T1.[V_Mov_albara");
            builder.Append("nes_compra.Codigo_persona], T1.[V_Mov_albaranes_compra.fk_centro], T1.[V_Mov_alb");
            builder.Append("aranes_compra.Fecha_consolidacion_inventario], T1.[V_Mov_albaranes_compra.Fecha_");
            builder.Append("cierre_inv], T1.[V_Mov_albaranes_compra.Num_eti_desde], T1.[V_Mov_albaranes_comp");
            builder.Append("ra.Num_eti_hasta], T1.[V_Mov_albaranes_compra.Fk_pais], T1.[V_Mov_albaranes_comp");
            // This chunk closes the constructor argument list after Fecha_modificacion and opens
            // the inner SELECT. Each inner column is aliased as [V_Mov_albaranes_compra.Name]; the
            // brackets make the dotted alias a single identifier, which the outer level reads back
            // as T1.[...].
            builder.Append("ra.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Mov");
            builder.Append("_albaranes_compra.Id], \r\n            T.SerieTipoDoc AS [V_Mov_albaranes_compra.S");
            builder.Append("erieTipoDoc], \r\n            T.Serie AS [V_Mov_albaranes_compra.Serie], \r\n       ");
            builder.Append("     T.Numero AS [V_Mov_albaranes_compra.Numero], \r\n            T.Linea AS [V_Mo");
            builder.Append("v_albaranes_compra.Linea], \r\n            T.Fk_articulo AS [V_Mov_albaranes_compr");
            builder.Append("a.Fk_articulo], \r\n            T.Articulo_descripcion AS [V_Mov_albaranes_compra.");
            builder.Append("Articulo_descripcion], \r\n            T.Precio_coste_articulo AS [V_Mov_albaranes");
            builder.Append("_compra.Precio_coste_articulo], \r\n            T.Precio_bruto AS [V_Mov_albaranes");
            builder.Append("_compra.Precio_bruto], \r\n            T.Precio_neto AS [V_Mov_albaranes_compra.Pr");
            builder.Append("ecio_neto], \r\n            T.Almacen AS [V_Mov_albaranes_compra.Almacen], \r\n     ");
            builder.Append("       T.Lote AS [V_Mov_albaranes_compra.Lote], \r\n            T.Lote_etiqueta AS");
            builder.Append(" [V_Mov_albaranes_compra.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [V");
            builder.Append("_Mov_albaranes_compra.Precio_coste_lote], \r\n            T.Cantidad AS [V_Mov_alb");
            builder.Append("aranes_compra.Cantidad], \r\n            T.Importe_base AS [V_Mov_albaranes_compra");
            builder.Append(".Importe_base], \r\n            T.Fecha_hora AS [V_Mov_albaranes_compra.Fecha_hora");
            builder.Append("], \r\n            T.Fecha_hora_real AS [V_Mov_albaranes_compra.Fecha_hora_real], ");
            builder.Append("\r\n            T.No_inventariable AS [V_Mov_albaranes_compra.No_inventariable], \r");
            builder.Append("\n            T.Tipo_doc_asociado AS [V_Mov_albaranes_compra.Tipo_doc_asociado], ");
            builder.Append("\r\n            T.Serie_doc_asociado AS [V_Mov_albaranes_compra.Serie_doc_asociado");
            builder.Append("], \r\n            T.Numero_doc_asociado AS [V_Mov_albaranes_compra.Numero_doc_aso");
            builder.Append("ciado], \r\n            T.Pmp AS [V_Mov_albaranes_compra.Pmp], \r\n            T.Pmp");
            builder.Append("_lote AS [V_Mov_albaranes_compra.Pmp_lote], \r\n            T.Codigo_persona AS [V");
            builder.Append("_Mov_albaranes_compra.Codigo_persona], \r\n            T.fk_centro AS [V_Mov_albar");
            builder.Append("anes_compra.fk_centro], \r\n            T.Fecha_consolidacion_inventario AS [V_Mov");
            builder.Append("_albaranes_compra.Fecha_consolidacion_inventario], \r\n            T.Fecha_cierre_");
            builder.Append("inv AS [V_Mov_albaranes_compra.Fecha_cierre_inv], \r\n            T.Num_eti_desde ");
            builder.Append("AS [V_Mov_albaranes_compra.Num_eti_desde], \r\n            T.Num_eti_hasta AS [V_M");
            builder.Append("ov_albaranes_compra.Num_eti_hasta], \r\n            T.Fk_pais AS [V_Mov_albaranes_");
            builder.Append("compra.Fk_pais], \r\n            T.Fecha_modificacion AS [V_Mov_albaranes_compra.F");
            // The constant True AS _from0 column is produced by the inner query but not passed to
            // the constructor, so the outer projection never reads it; removing or renaming it has
            // no effect on the constructed rows.
            builder.Append("echa_modificacion], \r\n            True AS _from0\r\n        FROM Entities.V_Mov_al");
            builder.Append("baranes_compra AS T\r\n    ) AS T1");
            // The key names the store extent, even though the FROM clause just appended reads from
            // the conceptual Entities container; the key says which extent the view produces, the
            // FROM says where its data comes from.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Mov_albaranes_compra", builder.ToString());
        }
        
        /// <summary>
        /// Returns the conceptual-side view for V_Mov_albaranes_compra, reading the store extent
        /// and constructing AgrocoopModel.V_Mov_albaranes_compra; it is the inverse of GetView900
        /// and maps the same thirty columns by name.
        /// </summary>
        private KeyValuePair<string, string> GetView901()
        {
            // The capacity is 13 above GetView900's 3872 because this text swaps the short
            // Entities container name for AgrocoopModelStoreContainer and omits the Store. type
            // prefix; see the worked difference there.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3885);
            // Unlike GetView900 the type name carries no Store. segment, so this constructs the
            // conceptual entity type; the FROM clause at the end of the text reads the store
            // container.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Mov_albaranes_compra\r\n        [AgrocoopMode");
            builder.Append("l.V_Mov_albaranes_compra](T1.[V_Mov_albaranes_compra.Id], T1.[V_Mov_albaranes_co");
            builder.Append("mpra.SerieTipoDoc], T1.[V_Mov_albaranes_compra.Serie], T1.[V_Mov_albaranes_compr");
            builder.Append("a.Numero], T1.[V_Mov_albaranes_compra.Linea], T1.[V_Mov_albaranes_compra.Fk_arti");
            builder.Append("culo], T1.[V_Mov_albaranes_compra.Articulo_descripcion], T1.[V_Mov_albaranes_com");
            builder.Append("pra.Precio_coste_articulo], T1.[V_Mov_albaranes_compra.Precio_bruto], T1.[V_Mov_");
            builder.Append("albaranes_compra.Precio_neto], T1.[V_Mov_albaranes_compra.Almacen], T1.[V_Mov_al");
            builder.Append("baranes_compra.Lote], T1.[V_Mov_albaranes_compra.Lote_etiqueta], T1.[V_Mov_albar");
            builder.Append("anes_compra.Precio_coste_lote], T1.[V_Mov_albaranes_compra.Cantidad], T1.[V_Mov_");
            builder.Append("albaranes_compra.Importe_base], T1.[V_Mov_albaranes_compra.Fecha_hora], T1.[V_Mo");
            builder.Append("v_albaranes_compra.Fecha_hora_real], T1.[V_Mov_albaranes_compra.No_inventariable");
            builder.Append("], T1.[V_Mov_albaranes_compra.Tipo_doc_asociado], T1.[V_Mov_albaranes_compra.Ser");
            builder.Append("ie_doc_asociado], T1.[V_Mov_albaranes_compra.Numero_doc_asociado], T1.[V_Mov_alb");
            builder.Append("aranes_compra.Pmp], T1.[V_Mov_albaranes_compra.Codigo_persona], T1.[V_Mov_albara");
            builder.Append("nes_compra.fk_centro], T1.[V_Mov_albaranes_compra.Fecha_cierre_inv], T1.[V_Mov_a");
            builder.Append("lbaranes_compra.Num_eti_desde], T1.[V_Mov_albaranes_compra.Num_eti_hasta], T1.[V");
            // The argument order differs from GetView900: after Pmp come Codigo_persona,
            // fk_centro, Fecha_cierre_inv, Num_eti_desde and Num_eti_hasta, and only then Pmp_lote
            // and Fecha_consolidacion_inventario. Because type constructors bind arguments by
            // position, this order follows the conceptual type's property order; copying
            // GetView900's order here would put values into the wrong properties.
            builder.Append("_Mov_albaranes_compra.Pmp_lote], T1.[V_Mov_albaranes_compra.Fecha_consolidacion_");
            builder.Append("inventario], T1.[V_Mov_albaranes_compra.Fk_pais], T1.[V_Mov_albaranes_compra.Fec");
            builder.Append("ha_modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Mov_albar");
            builder.Append("anes_compra.Id], \r\n            T.SerieTipoDoc AS [V_Mov_albaranes_compra.SerieTi");
            builder.Append("poDoc], \r\n            T.Serie AS [V_Mov_albaranes_compra.Serie], \r\n            T");
            builder.Append(".Numero AS [V_Mov_albaranes_compra.Numero], \r\n            T.Linea AS [V_Mov_alba");
            builder.Append("ranes_compra.Linea], \r\n            T.Fk_articulo AS [V_Mov_albaranes_compra.Fk_a");
            builder.Append("rticulo], \r\n            T.Articulo_descripcion AS [V_Mov_albaranes_compra.Articu");
            builder.Append("lo_descripcion], \r\n            T.Precio_coste_articulo AS [V_Mov_albaranes_compr");
            builder.Append("a.Precio_coste_articulo], \r\n            T.Precio_bruto AS [V_Mov_albaranes_compr");
            builder.Append("a.Precio_bruto], \r\n            T.Precio_neto AS [V_Mov_albaranes_compra.Precio_n");
            builder.Append("eto], \r\n            T.Almacen AS [V_Mov_albaranes_compra.Almacen], \r\n           ");
            builder.Append(" T.Lote AS [V_Mov_albaranes_compra.Lote], \r\n            T.Lote_etiqueta AS [V_Mo");
            builder.Append("v_albaranes_compra.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [V_Mov_a");
            builder.Append("lbaranes_compra.Precio_coste_lote], \r\n            T.Cantidad AS [V_Mov_albaranes");
            builder.Append("_compra.Cantidad], \r\n            T.Importe_base AS [V_Mov_albaranes_compra.Impor");
            builder.Append("te_base], \r\n            T.Fecha_hora AS [V_Mov_albaranes_compra.Fecha_hora], \r\n ");
            builder.Append("           T.Fecha_hora_real AS [V_Mov_albaranes_compra.Fecha_hora_real], \r\n    ");
            builder.Append("        T.No_inventariable AS [V_Mov_albaranes_compra.No_inventariable], \r\n     ");
            builder.Append("       T.Tipo_doc_asociado AS [V_Mov_albaranes_compra.Tipo_doc_asociado], \r\n    ");
            builder.Append("        T.Serie_doc_asociado AS [V_Mov_albaranes_compra.Serie_doc_asociado], \r\n ");
            builder.Append("           T.Numero_doc_asociado AS [V_Mov_albaranes_compra.Numero_doc_asociado]");
            builder.Append(", \r\n            T.Pmp AS [V_Mov_albaranes_compra.Pmp], \r\n            T.Codigo_pe");
            builder.Append("rsona AS [V_Mov_albaranes_compra.Codigo_persona], \r\n            T.fk_centro AS [");
            builder.Append("V_Mov_albaranes_compra.fk_centro], \r\n            T.Fecha_cierre_inv AS [V_Mov_al");
            builder.Append("baranes_compra.Fecha_cierre_inv], \r\n            T.Num_eti_desde AS [V_Mov_albara");
            builder.Append("nes_compra.Num_eti_desde], \r\n            T.Num_eti_hasta AS [V_Mov_albaranes_com");
            builder.Append("pra.Num_eti_hasta], \r\n            T.Pmp_lote AS [V_Mov_albaranes_compra.Pmp_lote");
            builder.Append("], \r\n            T.Fecha_consolidacion_inventario AS [V_Mov_albaranes_compra.Fec");
            builder.Append("ha_consolidacion_inventario], \r\n            T.Fk_pais AS [V_Mov_albaranes_compra");
            builder.Append(".Fk_pais], \r\n            T.Fecha_modificacion AS [V_Mov_albaranes_compra.Fecha_m");
            // The inner SELECT lists columns in the same order as the constructor arguments,
            // though matching is by alias, not position, so only the constructor order is binding.
            // The constant _from0 column is again produced and ignored.
            builder.Append("odificacion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreConta");
            builder.Append("iner.V_Mov_albaranes_compra AS T\r\n    ) AS T1");
            // Keyed by the conceptual set Entities.V_Mov_albaranes_compra, while the data comes
            // from AgrocoopModelStoreContainer.V_Mov_albaranes_compra.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Mov_albaranes_compra", builder.ToString());
        }
        
        /// <summary>
        /// Returns the store-side view for V_Mov_facturas_compra, reading from
        /// Entities.V_Mov_facturas_compra and constructing
        /// AgrocoopModel.Store.V_Mov_facturas_compra. Its columns overlap those of
        /// V_Mov_albaranes_compra but end with FechaMaxId and have no Num_eti_desde, Num_eti_hasta,
        /// Fk_pais or Fecha_modificacion; here the center column is spelled Fk_centro with a
        /// capital F.
        /// </summary>
        private KeyValuePair<string, string> GetView902()
        {
            // Presizes the buffer as in GetView900; GetView903 uses 3470, again 13 more, for the
            // same container and Store. differences in its text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3457);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Mov_facturas_compra\r\n        [AgrocoopModel");
            builder.Append(".Store.V_Mov_facturas_compra](T1.[V_Mov_facturas_compra.Id], T1.[V_Mov_facturas_");
            builder.Append("compra.SerieTipoDoc], T1.[V_Mov_facturas_compra.Serie], T1.[V_Mov_facturas_compr");
            builder.Append("a.Numero], T1.[V_Mov_facturas_compra.Linea], T1.[V_Mov_facturas_compra.Fk_articu");
            builder.Append("lo], T1.[V_Mov_facturas_compra.Articulo_descripcion], T1.[V_Mov_facturas_compra.");
            builder.Append("Precio_coste_articulo], T1.[V_Mov_facturas_compra.Precio_bruto], T1.[V_Mov_factu");
            builder.Append("ras_compra.Precio_neto], T1.[V_Mov_facturas_compra.Almacen], T1.[V_Mov_facturas_");
            builder.Append("compra.Lote], T1.[V_Mov_facturas_compra.Lote_etiqueta], T1.[V_Mov_facturas_compr");
            builder.Append("a.Precio_coste_lote], T1.[V_Mov_facturas_compra.Cantidad], T1.[V_Mov_facturas_co");
            builder.Append("mpra.Importe_base], T1.[V_Mov_facturas_compra.Fecha_hora], T1.[V_Mov_facturas_co");
            builder.Append("mpra.Fecha_hora_real], T1.[V_Mov_facturas_compra.No_inventariable], T1.[V_Mov_fa");
            builder.Append("cturas_compra.Tipo_doc_asociado], T1.[V_Mov_facturas_compra.Serie_doc_asociado],");
            builder.Append(" T1.[V_Mov_facturas_compra.Numero_doc_asociado], T1.[V_Mov_facturas_compra.Pmp],");
            builder.Append(" T1.[V_Mov_facturas_compra.Pmp_lote], T1.[V_Mov_facturas_compra.Codigo_persona],");
            builder.Append(" T1.[V_Mov_facturas_compra.Fk_centro], T1.[V_Mov_facturas_compra.Fecha_consolida");
            builder.Append("cion_inventario], T1.[V_Mov_facturas_compra.Fecha_cierre_inv], T1.[V_Mov_factura");
            // FechaMaxId is the last constructor argument and the last inner column, giving
            // twenty-six pass-through columns; the inner SELECT starts right after the closing
            // parenthesis in this chunk.
            builder.Append("s_compra.FechaMaxId])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Mov_f");
            builder.Append("acturas_compra.Id], \r\n            T.SerieTipoDoc AS [V_Mov_facturas_compra.Serie");
            builder.Append("TipoDoc], \r\n            T.Serie AS [V_Mov_facturas_compra.Serie], \r\n            ");
            builder.Append("T.Numero AS [V_Mov_facturas_compra.Numero], \r\n            T.Linea AS [V_Mov_fact");
            builder.Append("uras_compra.Linea], \r\n            T.Fk_articulo AS [V_Mov_facturas_compra.Fk_art");
            builder.Append("iculo], \r\n            T.Articulo_descripcion AS [V_Mov_facturas_compra.Articulo_");
            builder.Append("descripcion], \r\n            T.Precio_coste_articulo AS [V_Mov_facturas_compra.Pr");
            builder.Append("ecio_coste_articulo], \r\n            T.Precio_bruto AS [V_Mov_facturas_compra.Pre");
            builder.Append("cio_bruto], \r\n            T.Precio_neto AS [V_Mov_facturas_compra.Precio_neto], ");
            builder.Append("\r\n            T.Almacen AS [V_Mov_facturas_compra.Almacen], \r\n            T.Lote");
            builder.Append(" AS [V_Mov_facturas_compra.Lote], \r\n            T.Lote_etiqueta AS [V_Mov_factur");
            builder.Append("as_compra.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [V_Mov_facturas_c");
            builder.Append("ompra.Precio_coste_lote], \r\n            T.Cantidad AS [V_Mov_facturas_compra.Can");
            builder.Append("tidad], \r\n            T.Importe_base AS [V_Mov_facturas_compra.Importe_base], \r\n");
            builder.Append("            T.Fecha_hora AS [V_Mov_facturas_compra.Fecha_hora], \r\n            T.");
            builder.Append("Fecha_hora_real AS [V_Mov_facturas_compra.Fecha_hora_real], \r\n            T.No_i");
            builder.Append("nventariable AS [V_Mov_facturas_compra.No_inventariable], \r\n            T.Tipo_d");
            builder.Append("oc_asociado AS [V_Mov_facturas_compra.Tipo_doc_asociado], \r\n            T.Serie_");
            builder.Append("doc_asociado AS [V_Mov_facturas_compra.Serie_doc_asociado], \r\n            T.Nume");
            builder.Append("ro_doc_asociado AS [V_Mov_facturas_compra.Numero_doc_asociado], \r\n            T.");
            builder.Append("Pmp AS [V_Mov_facturas_compra.Pmp], \r\n            T.Pmp_lote AS [V_Mov_facturas_");
            builder.Append("compra.Pmp_lote], \r\n            T.Codigo_persona AS [V_Mov_facturas_compra.Codig");
            builder.Append("o_persona], \r\n            T.Fk_centro AS [V_Mov_facturas_compra.Fk_centro], \r\n  ");
            builder.Append("          T.Fecha_consolidacion_inventario AS [V_Mov_facturas_compra.Fecha_conso");
            builder.Append("lidacion_inventario], \r\n            T.Fecha_cierre_inv AS [V_Mov_facturas_compra");
            // FechaMaxId is mapped unchanged like every other column; nothing in this view
            // computes or aggregates it.
            builder.Append(".Fecha_cierre_inv], \r\n            T.FechaMaxId AS [V_Mov_facturas_compra.FechaMa");
            builder.Append("xId], \r\n            True AS _from0\r\n        FROM Entities.V_Mov_facturas_compra ");
            builder.Append("AS T\r\n    ) AS T1");
            // Keyed by the store extent AgrocoopModelStoreContainer.V_Mov_facturas_compra; the
            // data comes from the conceptual set named in the FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Mov_facturas_compra", builder.ToString());
        }
        
        /// <summary>
        /// Returns the conceptual-side view for V_Mov_facturas_compra, reading the store extent and
        /// constructing AgrocoopModel.V_Mov_facturas_compra; it is the inverse of GetView902.
        /// </summary>
        private KeyValuePair<string, string> GetView903()
        {
            // The capacity is 13 more than GetView902's 3457 for the same reason as in GetView901:
            // AgrocoopModelStoreContainer is 19 characters longer than Entities, and the type name
            // lacks the six-character Store. prefix.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3470);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Mov_facturas_compra\r\n        [AgrocoopModel");
            builder.Append(".V_Mov_facturas_compra](T1.[V_Mov_facturas_compra.Id], T1.[V_Mov_facturas_compra");
            builder.Append(".SerieTipoDoc], T1.[V_Mov_facturas_compra.Serie], T1.[V_Mov_facturas_compra.Nume");
            builder.Append("ro], T1.[V_Mov_facturas_compra.Linea], T1.[V_Mov_facturas_compra.Fk_articulo], T");
            builder.Append("1.[V_Mov_facturas_compra.Articulo_descripcion], T1.[V_Mov_facturas_compra.Precio");
            builder.Append("_coste_articulo], T1.[V_Mov_facturas_compra.Precio_bruto], T1.[V_Mov_facturas_co");
            builder.Append("mpra.Precio_neto], T1.[V_Mov_facturas_compra.Almacen], T1.[V_Mov_facturas_compra");
            builder.Append(".Lote], T1.[V_Mov_facturas_compra.Lote_etiqueta], T1.[V_Mov_facturas_compra.Prec");
            builder.Append("io_coste_lote], T1.[V_Mov_facturas_compra.Cantidad], T1.[V_Mov_facturas_compra.I");
            builder.Append("mporte_base], T1.[V_Mov_facturas_compra.Fecha_hora], T1.[V_Mov_facturas_compra.F");
            builder.Append("echa_hora_real], T1.[V_Mov_facturas_compra.No_inventariable], T1.[V_Mov_facturas");
            builder.Append("_compra.Tipo_doc_asociado], T1.[V_Mov_facturas_compra.Serie_doc_asociado], T1.[V");
            builder.Append("_Mov_facturas_compra.Numero_doc_asociado], T1.[V_Mov_facturas_compra.Pmp], T1.[V");
            builder.Append("_Mov_facturas_compra.Codigo_persona], T1.[V_Mov_facturas_compra.Fk_centro], T1.[");
            // As with the albaranes pair, the conceptual order moves Pmp_lote and
            // Fecha_consolidacion_inventario after Fecha_cierre_inv, so this argument list differs
            // from GetView902's; keep the positional order tied to the conceptual type's
            // properties when editing.
            builder.Append("V_Mov_facturas_compra.Fecha_cierre_inv], T1.[V_Mov_facturas_compra.Pmp_lote], T1");
            builder.Append(".[V_Mov_facturas_compra.Fecha_consolidacion_inventario], T1.[V_Mov_facturas_comp");
            builder.Append("ra.FechaMaxId])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Mov_factura");
            builder.Append("s_compra.Id], \r\n            T.SerieTipoDoc AS [V_Mov_facturas_compra.SerieTipoDo");
            builder.Append("c], \r\n            T.Serie AS [V_Mov_facturas_compra.Serie], \r\n            T.Nume");
            builder.Append("ro AS [V_Mov_facturas_compra.Numero], \r\n            T.Linea AS [V_Mov_facturas_c");
            builder.Append("ompra.Linea], \r\n            T.Fk_articulo AS [V_Mov_facturas_compra.Fk_articulo]");
            builder.Append(", \r\n            T.Articulo_descripcion AS [V_Mov_facturas_compra.Articulo_descri");
            builder.Append("pcion], \r\n            T.Precio_coste_articulo AS [V_Mov_facturas_compra.Precio_c");
            builder.Append("oste_articulo], \r\n            T.Precio_bruto AS [V_Mov_facturas_compra.Precio_br");
            builder.Append("uto], \r\n            T.Precio_neto AS [V_Mov_facturas_compra.Precio_neto], \r\n    ");
            builder.Append("        T.Almacen AS [V_Mov_facturas_compra.Almacen], \r\n            T.Lote AS [V");
            builder.Append("_Mov_facturas_compra.Lote], \r\n            T.Lote_etiqueta AS [V_Mov_facturas_com");
            builder.Append("pra.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [V_Mov_facturas_compra.");
            builder.Append("Precio_coste_lote], \r\n            T.Cantidad AS [V_Mov_facturas_compra.Cantidad]");
            builder.Append(", \r\n            T.Importe_base AS [V_Mov_facturas_compra.Importe_base], \r\n      ");
            builder.Append("      T.Fecha_hora AS [V_Mov_facturas_compra.Fecha_hora], \r\n            T.Fecha_");
            builder.Append("hora_real AS [V_Mov_facturas_compra.Fecha_hora_real], \r\n            T.No_inventa");
            builder.Append("riable AS [V_Mov_facturas_compra.No_inventariable], \r\n            T.Tipo_doc_aso");
            builder.Append("ciado AS [V_Mov_facturas_compra.Tipo_doc_asociado], \r\n            T.Serie_doc_as");
            builder.Append("ociado AS [V_Mov_facturas_compra.Serie_doc_asociado], \r\n            T.Numero_doc");
            builder.Append("_asociado AS [V_Mov_facturas_compra.Numero_doc_asociado], \r\n            T.Pmp AS");
            builder.Append(" [V_Mov_facturas_compra.Pmp], \r\n            T.Codigo_persona AS [V_Mov_facturas_");
            builder.Append("compra.Codigo_persona], \r\n            T.Fk_centro AS [V_Mov_facturas_compra.Fk_c");
            builder.Append("entro], \r\n            T.Fecha_cierre_inv AS [V_Mov_facturas_compra.Fecha_cierre_");
            builder.Append("inv], \r\n            T.Pmp_lote AS [V_Mov_facturas_compra.Pmp_lote], \r\n          ");
            builder.Append("  T.Fecha_consolidacion_inventario AS [V_Mov_facturas_compra.Fecha_consolidacion");
            builder.Append("_inventario], \r\n            T.FechaMaxId AS [V_Mov_facturas_compra.FechaMaxId], ");
            // The constant _from0 column closes the inner projection as in the other views, and
            // the FROM clause reads the store container, split across this chunk and the next.
            builder.Append("\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_Mov_fac");
            builder.Append("turas_compra AS T\r\n    ) AS T1");
            // Keyed by the conceptual set Entities.V_Mov_facturas_compra, completing the pair with
            // GetView902.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Mov_facturas_compra", builder.ToString());
        }
    }
}
