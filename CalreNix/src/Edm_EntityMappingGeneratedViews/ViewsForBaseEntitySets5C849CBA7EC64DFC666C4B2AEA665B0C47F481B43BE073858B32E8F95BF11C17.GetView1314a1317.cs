/*
 * Supplies Entity SQL view text for two sets, V_LimitesDoVariedadParcela and V_EstadoAlmacenes,
 * with one method for each direction of each set. Each method returns a pair whose key names the
 * extent being defined and whose value is the query that builds it from the opposite side.
 * Even-numbered methods build SolrelorModelStoreContainer sets by reading Entities, and
 * odd-numbered ones do the reverse. Every query has the same shape: an inner SELECT aliases each
 * column of T under a dotted name and adds a constant _from0, then the outer SELECT VALUE passes
 * those columns to the target type's constructor. The methods share no state and can be called in
 * any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Update view for the store set: builds SolrelorModel.Store.V_LimitesDoVariedadParcela
        /// rows by reading the conceptual set Entities.V_LimitesDoVariedadParcela, mapping all
        /// sixteen columns one to one with no filter or join.
        /// </summary>
        private KeyValuePair<string, string> GetView1314()
        {
            // The capacity only presizes the buffer to avoid reallocations while appending. It is
            // not a limit, because StringBuilder grows if the text turns out longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2211);
            // The type constructor takes its arguments by position, so this column order must
            // follow the member order of the store type. Reordering the T1 columns would put
            // values into the wrong properties.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LimitesDoVariedadParcela\r\n        [SolrelorMo" +
                    "del.Store.V_LimitesDoVariedadParcela](T1.[V_LimitesDoVariedadParcela.Fk_Campaña],");
            // The inner SELECT gives each column of T a dotted alias, which the outer constructor
            // then reads back from T1. _from0 is selected as a constant True but is never passed
            // to the constructor.
            builder.Append(" T1.[V_LimitesDoVariedadParcela.Desc_campaña], T1.[V_LimitesDoVariedadPa" +
                    "rcela.Persona], T1.[V_LimitesDoVariedadParcela.NombreCompleto], T1.[V_LimitesDoV" +
                    "ariedadParcela.Do], T1.[V_LimitesDoVariedadParcela.Desc_do], T1.[V_LimitesDoVari" +
                    "edadParcela.Do_variedad], T1.[V_LimitesDoVariedadParcela.Desc_do_variedad], T1.[" +
                    "V_LimitesDoVariedadParcela.Parcela_vitivinicola], T1.[V_LimitesDoVariedadParcela" +
                    ".Quilos_entrados], T1.[V_LimitesDoVariedadParcela.Quilos_hectarea], T1.[V_Limites" +
                    "DoVariedadParcela.Grado_minimo], T1.[V_LimitesDoVariedadParcela.Factor_correcion" +
                    "], T1.[V_LimitesDoVariedadParcela.Superficie], T1.[V_LimitesDoVariedadParcela.Qui" +
                    "los_permitidos], T1.[V_LimitesDoVariedadParcela.Quilos_pendientes])\r\n    FROM (\r" +
                    "\n        SELECT \r\n            T.[Fk_Campaña] AS [V_LimitesDoVariedadParcela.Fk_C" +
                    "ampaña], \r\n            T.[Desc_campaña] AS [V_LimitesDoVariedadParcela.Desc_camp" +
                    "aña], \r\n            T.Persona AS [V_LimitesDoVariedadParcela.Persona], \r\n     " +
                    "       T.NombreCompleto AS [V_LimitesDoVariedadParcela.NombreCompleto], \r\n       " +
                    "     T.Do AS [V_LimitesDoVariedadParcela.Do], \r\n            T.Desc_do AS [V_Limit" +
                    "esDoVariedadParcela.Desc_do], \r\n            T.Do_variedad AS [V_LimitesDoVariedad" +
                    "Parcela.Do_variedad], \r\n            T.Desc_do_variedad AS [V_LimitesDoVariedadPar" +
                    "cela.Desc_do_variedad], \r\n            T.Parcela_vitivinicola AS [V_LimitesDoVarieda" +
                    "dParcela.Parcela_vitivinicola], \r\n            T.Quilos_entrados AS [V_LimitesDoVari" +
                    "edadParcela.Quilos_entrados], \r\n            T.Quilos_hectarea AS [V_LimitesDoVarie" +
                    "dadParcela.Quilos_hectarea], \r\n            T.Grado_minimo AS [V_LimitesDoVariedadPa" +
                    "rcela.Grado_minimo], \r\n            T.Factor_correcion AS [V_LimitesDoVariedadParcel" +
                    "a.Factor_correcion], \r\n            T.Superficie AS [V_LimitesDoVariedadParcela.Sup" +
                    "erficie], \r\n            T.Quilos_permitidos AS [V_LimitesDoVariedadParcela.Quil" +
                    "os_permitidos], \r\n            T.Quilos_pendientes AS [V_LimitesDoVariedadParcela." +
                    "Quilos_pendientes], \r\n            True AS _from0\r\n        FROM Entities.V_Limites" +
                    "DoVariedadParcela AS T\r\n    ) AS T1");
            // The key is the store extent this text defines, while the FROM clause inside the
            // value reads Entities. The key and the query therefore name opposite sides of the
            // same mapping.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LimitesDoVariedadParcela", builder.ToString());
        }
        
        /// <summary>
        /// Query view for the conceptual set, the mirror of GetView1314. It materializes
        /// SolrelorModel.V_LimitesDoVariedadParcela entities from rows of the store set, using the
        /// same sixteen columns in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView1315()
        {
            // The capacity is 13 more than in GetView1314 because this text differs only in names.
            // The type name drops ".Store" (minus 6 characters) and the FROM clause names
            // SolrelorModelStoreContainer instead of Entities (27 minus 8, so plus 19), giving
            // 2211 + 13 = 2224.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2224);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LimitesDoVariedadParcela\r\n        [Solrelor" +
                    "Model.V_LimitesDoVariedadParcela](T1.[V_LimitesDoVariedadParcela.Fk_Campaña], T" +
                    "1.[V_LimitesDoVariedadParcela.Desc_campaña], T1.[V_LimitesDoVariedadParcela.Perso" +
                    "na], T1.[V_LimitesDoVariedadParcela.NombreCompleto], T1.[V_LimitesDoVariedadParc" +
                    "ela.Do], T1.[V_LimitesDoVariedadParcela.Desc_do], T1.[V_LimitesDoVariedadParcela" +
                    ".Do_variedad], T1.[V_LimitesDoVariedadParcela.Desc_do_variedad], T1.[V_LimitesDo" +
                    "VariedadParcela.Parcela_vitivinicola], T1.[V_LimitesDoVariedadParcela.Quilos_ent" +
                    "rados], T1.[V_LimitesDoVariedadParcela.Quilos_hectarea], T1.[V_LimitesDoVariedad" +
                    "Parcela.Grado_minimo], T1.[V_LimitesDoVariedadParcela.Factor_correcion], T1.[V_L" +
                    "imitesDoVariedadParcela.Superficie], T1.[V_LimitesDoVariedadParcela.Quilos_permi" +
                    "tidos], T1.[V_LimitesDoVariedadParcela.Quilos_pendientes])\r\n    FROM (\r\n        " +
                    "SELECT \r\n            T.[Fk_Campaña] AS [V_LimitesDoVariedadParcela.Fk_Campaña], " +
                    "\r\n            T.[Desc_campaña] AS [V_LimitesDoVariedadParcela.Desc_campaña], \r\n " +
                    "           T.Persona AS [V_LimitesDoVariedadParcela.Persona], \r\n            T.No" +
                    "mbreCompleto AS [V_LimitesDoVariedadParcela.NombreCompleto], \r\n            T.Do " +
                    "AS [V_LimitesDoVariedadParcela.Do], \r\n            T.Desc_do AS [V_LimitesDoVarie" +
                    "dadParcela.Desc_do], \r\n            T.Do_variedad AS [V_LimitesDoVariedadParcela." +
                    "Do_variedad], \r\n            T.Desc_do_variedad AS [V_LimitesDoVariedadParcela.De" +
                    "sc_do_variedad], \r\n            T.Parcela_vitivinicola AS [V_LimitesDoVariedadPar" +
                    "cela.Parcela_vitivinicola], \r\n            T.Quilos_entrados AS [V_LimitesDoVarie" +
                    "dadParcela.Quilos_entrados], \r\n            T.Quilos_hectarea AS [V_LimitesDoVari" +
                    "edadParcela.Quilos_hectarea], \r\n            T.Grado_minimo AS [V_LimitesDoVaried" +
                    "adParcela.Grado_minimo], \r\n            T.Factor_correcion AS [V_LimitesDoVarieda" +
                    "dParcela.Factor_correcion], \r\n            T.Superficie AS [V_LimitesDoVariedadPa" +
                    "rcela.Superficie], \r\n            T.Quilos_permitidos AS [V_LimitesDoVariedadParc" +
                    "ela.Quilos_permitidos], \r\n            T.Quilos_pendientes AS [V_LimitesDoVarieda" +
                    "dParcela.Quilos_pendientes], \r\n            True AS _from0\r\n        FROM Solrelor" +
                    "ModelStoreContainer.V_LimitesDoVariedadParcela AS T\r\n    ) AS T1");
            // This is the conceptual extent name, the reverse of the key in GetView1314. Here the
            // FROM clause is the one that names the store container.
            return new KeyValuePair<string, string>("Entities.V_LimitesDoVariedadParcela", builder.ToString());
        }
        
        /// <summary>
        /// Update view for the store set V_EstadoAlmacenes: reads Entities.V_EstadoAlmacenes and
        /// builds SolrelorModel.Store.V_EstadoAlmacenes. It has the same shape as GetView1314, but
        /// with seven columns from Almacen through Porcentaje.
        /// </summary>
        private KeyValuePair<string, string> GetView1316()
        {
            // Adjacent string constants joined with + form one constant string, so this method
            // returns the literal directly and needs no StringBuilder. The seven constructor
            // arguments must keep the store type's member order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_EstadoAlmacenes", "\r\n    SELECT VALUE -- Constructing V_EstadoAlmacenes\r\n        [SolrelorModel.Store.V_Esta" +
                    "doAlmacenes](T1.[V_EstadoAlmacenes.Almacen], T1.[V_EstadoAlmacenes.Desc_almacen]," +
                    " T1.[V_EstadoAlmacenes.Fk_centro], T1.[V_EstadoAlmacenes.Desc_centro], T1.[V_Estad" +
                    "oAlmacenes.Cantidad], T1.[V_EstadoAlmacenes.Capacidad], T1.[V_EstadoAlmacenes.Por" +
                    "centaje])\r\n    FROM (\r\n        SELECT \r\n            T.Almacen AS [V_EstadoAlmac" +
                    "enes.Almacen], \r\n            T.Desc_almacen AS [V_EstadoAlmacenes.Desc_almacen], " +
                    "\r\n            T.Fk_centro AS [V_EstadoAlmacenes.Fk_centro], \r\n            T.Desc_ce" +
                    "ntro AS [V_EstadoAlmacenes.Desc_centro], \r\n            T.Cantidad AS [V_EstadoAlmac" +
                    "enes.Cantidad], \r\n            T.Capacidad AS [V_EstadoAlmacenes.Capacidad], \r\n     " +
                    "       T.Porcentaje AS [V_EstadoAlmacenes.Porcentaje], \r\n            True AS _fro" +
                    "m0\r\n        FROM Entities.V_EstadoAlmacenes AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view that mirrors GetView1316: reads the store set
        /// SolrelorModelStoreContainer.V_EstadoAlmacenes and materializes
        /// SolrelorModel.V_EstadoAlmacenes with the same seven columns in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView1317()
        {
            // The key names the conceptual extent Entities.V_EstadoAlmacenes, while the query
            // reads the store container. This is the opposite pairing from GetView1316, in the
            // same way that GetView1315 reverses GetView1314.
            return new KeyValuePair<string, string>("Entities.V_EstadoAlmacenes", "\r\n    SELECT VALUE -- Constructing V_EstadoAlmacenes\r\n        [SolrelorModel.V_EstadoA" +
                    "lmacenes](T1.[V_EstadoAlmacenes.Almacen], T1.[V_EstadoAlmacenes.Desc_almacen], T" +
                    "1.[V_EstadoAlmacenes.Fk_centro], T1.[V_EstadoAlmacenes.Desc_centro], T1.[V_Estado" +
                    "Almacenes.Cantidad], T1.[V_EstadoAlmacenes.Capacidad], T1.[V_EstadoAlmacenes.Porc" +
                    "entaje])\r\n    FROM (\r\n        SELECT \r\n            T.Almacen AS [V_EstadoAlmacene" +
                    "s.Almacen], \r\n            T.Desc_almacen AS [V_EstadoAlmacenes.Desc_almacen], \r\n" +
                    "            T.Fk_centro AS [V_EstadoAlmacenes.Fk_centro], \r\n            T.Desc_cent" +
                    "ro AS [V_EstadoAlmacenes.Desc_centro], \r\n            T.Cantidad AS [V_EstadoAlmace" +
                    "nes.Cantidad], \r\n            T.Capacidad AS [V_EstadoAlmacenes.Capacidad], \r\n     " +
                    "       T.Porcentaje AS [V_EstadoAlmacenes.Porcentaje], \r\n            True AS _from0" +
                    "\r\n        FROM SolrelorModelStoreContainer.V_EstadoAlmacenes AS T\r\n    ) AS T1");
        }
    }
}
