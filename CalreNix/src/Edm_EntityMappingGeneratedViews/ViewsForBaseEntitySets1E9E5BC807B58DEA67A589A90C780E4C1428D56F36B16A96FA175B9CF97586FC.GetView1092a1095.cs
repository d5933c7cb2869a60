/*
 * Supplies Entity Framework with ready-made mapping views written as Entity SQL text. Each method
 * returns a pair whose key names one entity set and whose value is a query that produces that
 * set's rows from the matching set on the other side of the mapping. The methods come in pairs for
 * each entity. GetView1092 and GetView1094 fill the store sets SolrelorModelStoreContainer.* from
 * the conceptual Entities.* sets, while GetView1093 and GetView1095 fill the conceptual sets from
 * the store. Both halves of a pair list the same columns in the same order, so a column change in
 * the model has to be made in both strings.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Common.EntitySql;
    using System.Data.Entity.Core.Mapping;
    using System.Data.Entity.Core.Metadata.Edm;

    public sealed partial class ViewsForBaseEntitySets1E9E5BC807B58DEA67A589A90C780E4C1428D56F36B16A96FA175B9CF97586FC : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view of V_ArticulosOtrosImpuestos. Each conceptual entity in
        /// Entities.V_ArticulosOtrosImpuestos becomes one store row, with no filter, join or type
        /// conversion, so the two extents hold the same rows one for one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1092()
        {
            // The key must equal the store extent's full container-qualified name. The inner
            // SELECT renames each source column to a "Type.Property" alias, and the outer
            // constructor reads that alias back by name. The eleven constructor arguments are
            // positional. For example, the fifth, T1.[V_ArticulosOtrosImpuestos.Codigo_articulo],
            // fills the fifth property declared on SolrelorModel.Store.V_ArticulosOtrosImpuestos,
            // so reordering the arguments would put values in the wrong fields.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ArticulosOtrosImpuestos", @"
    SELECT VALUE -- Constructing V_ArticulosOtrosImpuestos
        [SolrelorModel.Store.V_ArticulosOtrosImpuestos](T1.[V_ArticulosOtrosImpuestos.Codigo_impuesto], T1.[V_ArticulosOtrosImpuestos.Desc_impuesto], T1.[V_ArticulosOtrosImpuestos.Tipo_impuesto], T1.[V_ArticulosOtrosImpuestos.Desc_tipo_impuesto], T1.[V_ArticulosOtrosImpuestos.Codigo_articulo], T1.[V_ArticulosOtrosImpuestos.Desc_articulo], T1.[V_ArticulosOtrosImpuestos.Unidades], T1.[V_ArticulosOtrosImpuestos.Valor_impuesto], T1.[V_ArticulosOtrosImpuestos.Repercutir_total_documento], T1.[V_ArticulosOtrosImpuestos.Id_ecoembes], T1.[V_ArticulosOtrosImpuestos.No_imprimir_en_documentos])
    FROM (
        SELECT 
            T.Codigo_impuesto AS [V_ArticulosOtrosImpuestos.Codigo_impuesto], 
            T.Desc_impuesto AS [V_ArticulosOtrosImpuestos.Desc_impuesto], 
            T.Tipo_impuesto AS [V_ArticulosOtrosImpuestos.Tipo_impuesto], 
            T.Desc_tipo_impuesto AS [V_ArticulosOtrosImpuestos.Desc_tipo_impuesto], 
            T.Codigo_articulo AS [V_ArticulosOtrosImpuestos.Codigo_articulo], 
            T.Desc_articulo AS [V_ArticulosOtrosImpuestos.Desc_articulo], 
            T.Unidades AS [V_ArticulosOtrosImpuestos.Unidades], 
            T.Valor_impuesto AS [V_ArticulosOtrosImpuestos.Valor_impuesto], 
            T.Repercutir_total_documento AS [V_ArticulosOtrosImpuestos.Repercutir_total_documento], 
            T.Id_ecoembes AS [V_ArticulosOtrosImpuestos.Id_ecoembes], 
            T.No_imprimir_en_documentos AS [V_ArticulosOtrosImpuestos.No_imprimir_en_documentos], 
            True AS _from0
        FROM Entities.V_ArticulosOtrosImpuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Reads from the store extent named in the FROM clause and yields conceptual entities
        /// keyed by "Entities.V_ArticulosOtrosImpuestos". Apart from the key, the constructed type
        /// and the source extent, the query text is the same as in GetView1092, so the two should
        /// be edited together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1093()
        {
            // This is the reverse direction of GetView1092, building conceptual
            // V_ArticulosOtrosImpuestos objects from the store extent. The constructor arguments
            // are positional, so their order has to match the property order of the SolrelorModel
            // type, not the order the columns are selected in.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ArticulosOtrosImpuestos", @"
    SELECT VALUE -- Constructing V_ArticulosOtrosImpuestos
        [SolrelorModel.V_ArticulosOtrosImpuestos](T1.[V_ArticulosOtrosImpuestos.Codigo_impuesto], T1.[V_ArticulosOtrosImpuestos.Desc_impuesto], T1.[V_ArticulosOtrosImpuestos.Tipo_impuesto], T1.[V_ArticulosOtrosImpuestos.Desc_tipo_impuesto], T1.[V_ArticulosOtrosImpuestos.Codigo_articulo], T1.[V_ArticulosOtrosImpuestos.Desc_articulo], T1.[V_ArticulosOtrosImpuestos.Unidades], T1.[V_ArticulosOtrosImpuestos.Valor_impuesto], T1.[V_ArticulosOtrosImpuestos.Repercutir_total_documento], T1.[V_ArticulosOtrosImpuestos.Id_ecoembes], T1.[V_ArticulosOtrosImpuestos.No_imprimir_en_documentos])
    FROM (
        SELECT 
            T.Codigo_impuesto AS [V_ArticulosOtrosImpuestos.Codigo_impuesto], 
            T.Desc_impuesto AS [V_ArticulosOtrosImpuestos.Desc_impuesto], 
            T.Tipo_impuesto AS [V_ArticulosOtrosImpuestos.Tipo_impuesto], 
            T.Desc_tipo_impuesto AS [V_ArticulosOtrosImpuestos.Desc_tipo_impuesto], 
            T.Codigo_articulo AS [V_ArticulosOtrosImpuestos.Codigo_articulo], 
            T.Desc_articulo AS [V_ArticulosOtrosImpuestos.Desc_articulo], 
            T.Unidades AS [V_ArticulosOtrosImpuestos.Unidades], 
            T.Valor_impuesto AS [V_ArticulosOtrosImpuestos.Valor_impuesto], 
            T.Repercutir_total_documento AS [V_ArticulosOtrosImpuestos.Repercutir_total_documento], 
            T.Id_ecoembes AS [V_ArticulosOtrosImpuestos.Id_ecoembes], 
            T.No_imprimir_en_documentos AS [V_ArticulosOtrosImpuestos.No_imprimir_en_documentos], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ArticulosOtrosImpuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store-side view of Registro_SII by copying each conceptual Registro_SII
        /// entity into one store row, column for column, with nothing filtered or converted.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1094()
        {
            // Fourteen values pass through here, from Id to Respuesta. Each alias in the inner
            // SELECT has to match the name the outer constructor asks for exactly, including the
            // "Registro_SII." prefix; otherwise the outer reference names a column that does not
            // exist. As a trace for one row, its Usuario value becomes T1.[Registro_SII.Usuario]
            // and, as the second argument, goes to the second property of
            // SolrelorModel.Store.Registro_SII.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Registro_SII", @"
    SELECT VALUE -- Constructing Registro_SII
        [SolrelorModel.Store.Registro_SII](T1.[Registro_SII.Id], T1.[Registro_SII.Usuario], T1.[Registro_SII.FechaSII], T1.[Registro_SII.Tipo_Factura], T1.[Registro_SII.Serie], T1.[Registro_SII.Numero], T1.[Registro_SII.Tipo_SII], T1.[Registro_SII.Respuesta_SII], T1.[Registro_SII.CSV_SII], T1.[Registro_SII.Observaciones], T1.[Registro_SII.CSV_envio], T1.[Registro_SII.Tipo_registro], T1.[Registro_SII.Codigo_error], T1.[Registro_SII.Respuesta])
    FROM (
        SELECT 
            T.Id AS [Registro_SII.Id], 
            T.Usuario AS [Registro_SII.Usuario], 
            T.FechaSII AS [Registro_SII.FechaSII], 
            T.Tipo_Factura AS [Registro_SII.Tipo_Factura], 
            T.Serie AS [Registro_SII.Serie], 
            T.Numero AS [Registro_SII.Numero], 
            T.Tipo_SII AS [Registro_SII.Tipo_SII], 
            T.Respuesta_SII AS [Registro_SII.Respuesta_SII], 
            T.CSV_SII AS [Registro_SII.CSV_SII], 
            T.Observaciones AS [Registro_SII.Observaciones], 
            T.CSV_envio AS [Registro_SII.CSV_envio], 
            T.Tipo_registro AS [Registro_SII.Tipo_registro], 
            T.Codigo_error AS [Registro_SII.Codigo_error], 
            T.Respuesta AS [Registro_SII.Respuesta], 
            True AS _from0
        FROM Entities.Registro_SII AS T
    ) AS T1");
        }
        /// <summary>
        /// This builds conceptual Registro_SII entities from the store table. The fourteen
        /// arguments in the constructor call must stay in the same order as the properties declared
        /// on SolrelorModel.Registro_SII.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1095()
        {
            // The key names the conceptual set, while the FROM clause reads
            // SolrelorModelStoreContainer.Registro_SII, the same set that GetView1094 produces.
            // Both views copy every column straight across, so mapping a row one way and back
            // leaves its fourteen values unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Registro_SII", @"
    SELECT VALUE -- Constructing Registro_SII
        [SolrelorModel.Registro_SII](T1.[Registro_SII.Id], T1.[Registro_SII.Usuario], T1.[Registro_SII.FechaSII], T1.[Registro_SII.Tipo_Factura], T1.[Registro_SII.Serie], T1.[Registro_SII.Numero], T1.[Registro_SII.Tipo_SII], T1.[Registro_SII.Respuesta_SII], T1.[Registro_SII.CSV_SII], T1.[Registro_SII.Observaciones], T1.[Registro_SII.CSV_envio], T1.[Registro_SII.Tipo_registro], T1.[Registro_SII.Codigo_error], T1.[Registro_SII.Respuesta])
    FROM (
        SELECT 
            T.Id AS [Registro_SII.Id], 
            T.Usuario AS [Registro_SII.Usuario], 
            T.FechaSII AS [Registro_SII.FechaSII], 
            T.Tipo_Factura AS [Registro_SII.Tipo_Factura], 
            T.Serie AS [Registro_SII.Serie], 
            T.Numero AS [Registro_SII.Numero], 
            T.Tipo_SII AS [Registro_SII.Tipo_SII], 
            T.Respuesta_SII AS [Registro_SII.Respuesta_SII], 
            T.CSV_SII AS [Registro_SII.CSV_SII], 
            T.Observaciones AS [Registro_SII.Observaciones], 
            T.CSV_envio AS [Registro_SII.CSV_envio], 
            T.Tipo_registro AS [Registro_SII.Tipo_registro], 
            T.Codigo_error AS [Registro_SII.Codigo_error], 
            T.Respuesta AS [Registro_SII.Respuesta], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Registro_SII AS T
    ) AS T1");
        }
    }
}
