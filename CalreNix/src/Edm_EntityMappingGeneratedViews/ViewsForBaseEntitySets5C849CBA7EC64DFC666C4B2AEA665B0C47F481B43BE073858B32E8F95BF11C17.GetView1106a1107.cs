/*
 * Builds two mirror-image Entity SQL views for one entity set named V_Copages, one for each side
 * of an Entity Framework mapping. GetView1106 describes the store-side set in terms of the
 * conceptual set, and GetView1107 describes the conceptual set in terms of the store set. Each
 * method concatenates a fixed query text and pairs it with the name of the set it defines. Neither
 * method reads or writes shared state, and their call order does not matter. The column list must
 * stay the same in both queries, and in the same order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store-side set SolrelorModelStoreContainer.V_Copages. Its query
        /// reads rows from the conceptual set Entities.V_Copages and builds a
        /// SolrelorModel.Store.V_Copages instance from each row. Each call builds a new string and
        /// caches nothing.
        /// </summary>
        private KeyValuePair<string, string> GetView1106()
        {
            // The capacity is only a starting size for the buffer. If the text ever grows beyond
            // it, StringBuilder enlarges itself at the cost of a reallocation, so a stale number
            // does not break the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3892);
            // The fragments are joined with no separator. A split inside a name, such as "V_Cop"
            // followed by "ages", therefore rebuilds the whole identifier. Any edit must keep the
            // joined text intact rather than each fragment. The "--" starts an Entity SQL line
            // comment, so the \r\n after "Constructing V_Copages" is required; without it the type
            // name and everything after it would be commented out.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Copages\r\n        [SolrelorModel.Store.V_Cop");
            // The constructor arguments are positional. The 39 T1 columns listed here must follow
            // the property order of the constructed type, and a swap of two same-typed columns
            // would load values into the wrong properties without any error.
            builder.Append("ages](T1.[V_Copages.Id], T1.[V_Copages.Fk_serie], T1.[V_Copages.Numero], T1.[V_C");
            builder.Append("opages.Fecha], T1.[V_Copages.Observaciones], T1.[V_Copages.Fk_centro], T1.[V_Cop");
            builder.Append("ages.Usuario_creacion], T1.[V_Copages.Fecha_creacion], T1.[V_Copages.Desc_serie]");
            builder.Append(", T1.[V_Copages.Desc_centro], T1.[V_Copages.Desc_estado], T1.[V_Copages.Estado],");
            builder.Append(" T1.[V_Copages.Fk_calidad], T1.[V_Copages.Fk_maquina], T1.[V_Copages.Desc_maquin");
            builder.Append("a], T1.[V_Copages.Serie_tipo_movimiento], T1.[V_Copages.Desc_serie_tipo_movimien");
            builder.Append("to], T1.[V_Copages.Usuario_propuesta], T1.[V_Copages.Usuario_validacion], T1.[V_");
            builder.Append("Copages.Usuario_finalizacion], T1.[V_Copages.Fecha_propuesta], T1.[V_Copages.Fec");
            builder.Append("ha_validacion], T1.[V_Copages.Fecha_finalizacion], T1.[V_Copages.Fk_persona], T1");
            builder.Append(".[V_Copages.NombreCompleto], T1.[V_Copages.Libro_tipo_mov], T1.[V_Copages.Libro_");
            builder.Append("num_mov], T1.[V_Copages.Numero_doc_certificacion], T1.[V_Copages.Num_firmas_real");
            builder.Append("izadas], T1.[V_Copages.Num_firmas_necesarias], T1.[V_Copages.Num_firmas_pendient");
            builder.Append("es], T1.[V_Copages.Firma_completa], T1.[V_Copages.Fk_articulo_procesar], T1.[V_C");
            builder.Append("opages.Desc_articulo_procesar], T1.[V_Copages.Fk_almacen_procesar], T1.[V_Copage");
            builder.Append("s.Desc_almacen_procesar], T1.[V_Copages.Lote_procesar], T1.[V_Copages.Cantidad_p");
            // The outer query reads from the derived table T1, which the inner SELECT builds. The
            // inner SELECT renames each source column to a bracketed alias such as [V_Copages.Id].
            // The brackets make the dotted text a single identifier rather than a member access on
            // V_Copages.
            builder.Append("rocesar], T1.[V_Copages.Tipo_proceso])\r\n    FROM (\r\n        SELECT \r\n           ");
            // Each alias here must match, letter for letter, the name the outer constructor reads
            // from T1. If one is renamed on only one side, the query no longer resolves.
            builder.Append(" T.Id AS [V_Copages.Id], \r\n            T.Fk_serie AS [V_Copages.Fk_serie], \r\n   ");
            builder.Append("         T.Numero AS [V_Copages.Numero], \r\n            T.Fecha AS [V_Copages.Fec");
            builder.Append("ha], \r\n            T.Observaciones AS [V_Copages.Observaciones], \r\n            T");
            builder.Append(".Fk_centro AS [V_Copages.Fk_centro], \r\n            T.Usuario_creacion AS [V_Copa");
            builder.Append("ges.Usuario_creacion], \r\n            T.Fecha_creacion AS [V_Copages.Fecha_creaci");
            builder.Append("on], \r\n            T.Desc_serie AS [V_Copages.Desc_serie], \r\n            T.Desc_");
            builder.Append("centro AS [V_Copages.Desc_centro], \r\n            T.Desc_estado AS [V_Copages.Des");
            builder.Append("c_estado], \r\n            T.Estado AS [V_Copages.Estado], \r\n            T.Fk_cali");
            builder.Append("dad AS [V_Copages.Fk_calidad], \r\n            T.Fk_maquina AS [V_Copages.Fk_maqui");
            builder.Append("na], \r\n            T.Desc_maquina AS [V_Copages.Desc_maquina], \r\n            T.S");
            builder.Append("erie_tipo_movimiento AS [V_Copages.Serie_tipo_movimiento], \r\n            T.Desc_");
            builder.Append("serie_tipo_movimiento AS [V_Copages.Desc_serie_tipo_movimiento], \r\n            T");
            builder.Append(".Usuario_propuesta AS [V_Copages.Usuario_propuesta], \r\n            T.Usuario_val");
            builder.Append("idacion AS [V_Copages.Usuario_validacion], \r\n            T.Usuario_finalizacion ");
            builder.Append("AS [V_Copages.Usuario_finalizacion], \r\n            T.Fecha_propuesta AS [V_Copag");
            builder.Append("es.Fecha_propuesta], \r\n            T.Fecha_validacion AS [V_Copages.Fecha_valida");
            builder.Append("cion], \r\n            T.Fecha_finalizacion AS [V_Copages.Fecha_finalizacion], \r\n ");
            builder.Append("           T.Fk_persona AS [V_Copages.Fk_persona], \r\n            T.NombreComplet");
            builder.Append("o AS [V_Copages.NombreCompleto], \r\n            T.Libro_tipo_mov AS [V_Copages.Li");
            builder.Append("bro_tipo_mov], \r\n            T.Libro_num_mov AS [V_Copages.Libro_num_mov], \r\n   ");
            builder.Append("         T.Numero_doc_certificacion AS [V_Copages.Numero_doc_certificacion], \r\n ");
            builder.Append("           T.Num_firmas_realizadas AS [V_Copages.Num_firmas_realizadas], \r\n     ");
            builder.Append("       T.Num_firmas_necesarias AS [V_Copages.Num_firmas_necesarias], \r\n         ");
            builder.Append("   T.Num_firmas_pendientes AS [V_Copages.Num_firmas_pendientes], \r\n            T");
            builder.Append(".Firma_completa AS [V_Copages.Firma_completa], \r\n            T.Fk_articulo_proce");
            builder.Append("sar AS [V_Copages.Fk_articulo_procesar], \r\n            T.Desc_articulo_procesar ");
            builder.Append("AS [V_Copages.Desc_articulo_procesar], \r\n            T.Fk_almacen_procesar AS [V");
            builder.Append("_Copages.Fk_almacen_procesar], \r\n            T.Desc_almacen_procesar AS [V_Copag");
            builder.Append("es.Desc_almacen_procesar], \r\n            T.Lote_procesar AS [V_Copages.Lote_proc");
            builder.Append("esar], \r\n            T.Cantidad_procesar AS [V_Copages.Cantidad_procesar], \r\n   ");
            // _from0 is projected by the inner query but not passed to the constructor above, so
            // removing or renaming it does not change the constructed values.
            builder.Append("         T.Tipo_proceso AS [V_Copages.Tipo_proceso], \r\n            True AS _from");
            // The source is the conceptual set Entities.V_Copages, which is the key GetView1107
            // returns. The two methods together map the set in both directions.
            builder.Append("0\r\n        FROM Entities.V_Copages AS T\r\n    ) AS T1");
            // The key names the store-side set this query defines, and the value is the finished
            // query text.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Copages", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for the conceptual set Entities.V_Copages. Its query reads the store
        /// set SolrelorModelStoreContainer.V_Copages and builds a SolrelorModel.V_Copages instance
        /// from each row. It mirrors GetView1106 with the source and target swapped.
        /// </summary>
        private KeyValuePair<string, string> GetView1107()
        {
            // This buffer starts at a different size than the one in GetView1106, because the
            // constructed type name and source set name differ in length. Only the capacity hint
            // depends on this.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3905);
            // This query uses the same "--" line comment as GetView1106, so the following \r\n
            // must also be kept here. Here the constructed type is the conceptual
            // SolrelorModel.V_Copages rather than the SolrelorModel.Store one.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Copages\r\n        [SolrelorModel.V_Copages](");
            // The same 39 columns appear in the same order as in GetView1106. A column added to
            // one view without the other would leave the two directions of the mapping disagreeing
            // on the shape of a V_Copages row.
            builder.Append("T1.[V_Copages.Id], T1.[V_Copages.Fk_serie], T1.[V_Copages.Numero], T1.[V_Copages");
            builder.Append(".Fecha], T1.[V_Copages.Observaciones], T1.[V_Copages.Fk_centro], T1.[V_Copages.U");
            builder.Append("suario_creacion], T1.[V_Copages.Fecha_creacion], T1.[V_Copages.Desc_serie], T1.[");
            builder.Append("V_Copages.Desc_centro], T1.[V_Copages.Desc_estado], T1.[V_Copages.Estado], T1.[V");
            builder.Append("_Copages.Fk_calidad], T1.[V_Copages.Fk_maquina], T1.[V_Copages.Desc_maquina], T1");
            builder.Append(".[V_Copages.Serie_tipo_movimiento], T1.[V_Copages.Desc_serie_tipo_movimiento], T");
            builder.Append("1.[V_Copages.Usuario_propuesta], T1.[V_Copages.Usuario_validacion], T1.[V_Copage");
            builder.Append("s.Usuario_finalizacion], T1.[V_Copages.Fecha_propuesta], T1.[V_Copages.Fecha_val");
            builder.Append("idacion], T1.[V_Copages.Fecha_finalizacion], T1.[V_Copages.Fk_persona], T1.[V_Co");
            builder.Append("pages.NombreCompleto], T1.[V_Copages.Libro_tipo_mov], T1.[V_Copages.Libro_num_mo");
            builder.Append("v], T1.[V_Copages.Numero_doc_certificacion], T1.[V_Copages.Num_firmas_realizadas");
            builder.Append("], T1.[V_Copages.Num_firmas_necesarias], T1.[V_Copages.Num_firmas_pendientes], T");
            builder.Append("1.[V_Copages.Firma_completa], T1.[V_Copages.Fk_articulo_procesar], T1.[V_Copages");
            builder.Append(".Desc_articulo_procesar], T1.[V_Copages.Fk_almacen_procesar], T1.[V_Copages.Desc");
            builder.Append("_almacen_procesar], T1.[V_Copages.Lote_procesar], T1.[V_Copages.Cantidad_procesa");
            // From here the inner SELECT copies each store column under its [V_Copages.*] alias.
            // This is the same projection GetView1106 applies to the conceptual set, so the outer
            // constructor's references resolve identically in both methods.
            builder.Append("r], T1.[V_Copages.Tipo_proceso])\r\n    FROM (\r\n        SELECT \r\n            T.Id ");
            builder.Append("AS [V_Copages.Id], \r\n            T.Fk_serie AS [V_Copages.Fk_serie], \r\n         ");
            builder.Append("   T.Numero AS [V_Copages.Numero], \r\n            T.Fecha AS [V_Copages.Fecha], \r");
            builder.Append("\n            T.Observaciones AS [V_Copages.Observaciones], \r\n            T.Fk_ce");
            builder.Append("ntro AS [V_Copages.Fk_centro], \r\n            T.Usuario_creacion AS [V_Copages.Us");
            builder.Append("uario_creacion], \r\n            T.Fecha_creacion AS [V_Copages.Fecha_creacion], \r");
            builder.Append("\n            T.Desc_serie AS [V_Copages.Desc_serie], \r\n            T.Desc_centro");
            builder.Append(" AS [V_Copages.Desc_centro], \r\n            T.Desc_estado AS [V_Copages.Desc_esta");
            builder.Append("do], \r\n            T.Estado AS [V_Copages.Estado], \r\n            T.Fk_calidad AS");
            builder.Append(" [V_Copages.Fk_calidad], \r\n            T.Fk_maquina AS [V_Copages.Fk_maquina], \r");
            builder.Append("\n            T.Desc_maquina AS [V_Copages.Desc_maquina], \r\n            T.Serie_t");
            builder.Append("ipo_movimiento AS [V_Copages.Serie_tipo_movimiento], \r\n            T.Desc_serie_");
            builder.Append("tipo_movimiento AS [V_Copages.Desc_serie_tipo_movimiento], \r\n            T.Usuar");
            builder.Append("io_propuesta AS [V_Copages.Usuario_propuesta], \r\n            T.Usuario_validacio");
            builder.Append("n AS [V_Copages.Usuario_validacion], \r\n            T.Usuario_finalizacion AS [V_");
            builder.Append("Copages.Usuario_finalizacion], \r\n            T.Fecha_propuesta AS [V_Copages.Fec");
            builder.Append("ha_propuesta], \r\n            T.Fecha_validacion AS [V_Copages.Fecha_validacion],");
            builder.Append(" \r\n            T.Fecha_finalizacion AS [V_Copages.Fecha_finalizacion], \r\n       ");
            builder.Append("     T.Fk_persona AS [V_Copages.Fk_persona], \r\n            T.NombreCompleto AS [");
            builder.Append("V_Copages.NombreCompleto], \r\n            T.Libro_tipo_mov AS [V_Copages.Libro_ti");
            builder.Append("po_mov], \r\n            T.Libro_num_mov AS [V_Copages.Libro_num_mov], \r\n         ");
            builder.Append("   T.Numero_doc_certificacion AS [V_Copages.Numero_doc_certificacion], \r\n       ");
            builder.Append("     T.Num_firmas_realizadas AS [V_Copages.Num_firmas_realizadas], \r\n           ");
            builder.Append(" T.Num_firmas_necesarias AS [V_Copages.Num_firmas_necesarias], \r\n            T.N");
            builder.Append("um_firmas_pendientes AS [V_Copages.Num_firmas_pendientes], \r\n            T.Firma");
            builder.Append("_completa AS [V_Copages.Firma_completa], \r\n            T.Fk_articulo_procesar AS");
            builder.Append(" [V_Copages.Fk_articulo_procesar], \r\n            T.Desc_articulo_procesar AS [V_");
            builder.Append("Copages.Desc_articulo_procesar], \r\n            T.Fk_almacen_procesar AS [V_Copag");
            builder.Append("es.Fk_almacen_procesar], \r\n            T.Desc_almacen_procesar AS [V_Copages.Des");
            builder.Append("c_almacen_procesar], \r\n            T.Lote_procesar AS [V_Copages.Lote_procesar],");
            builder.Append(" \r\n            T.Cantidad_procesar AS [V_Copages.Cantidad_procesar], \r\n         ");
            // As in GetView1106, _from0 is a constant True that the outer constructor does not
            // read. It is carried only in the inner projection.
            builder.Append("   T.Tipo_proceso AS [V_Copages.Tipo_proceso], \r\n            True AS _from0\r\n   ");
            // The source here is the store container's set, which is the key GetView1106 returns.
            // Each method's FROM clause names the other method's key.
            builder.Append("     FROM SolrelorModelStoreContainer.V_Copages AS T\r\n    ) AS T1");
            // The key is the conceptual set name, paired with the query text that defines its rows
            // from the store side.
            return new KeyValuePair<string, string>("Entities.V_Copages", builder.ToString());
        }
    }
}
