/*
 * Holds the two Entity Framework mapping views, written as Entity SQL, for the
 * V_FirmasDigitalesDocs entity set. One view runs in each direction between the conceptual set
 * Entities.V_FirmasDigitalesDocs and the store set
 * SolrelorModelStoreContainer.V_FirmasDigitalesDocs. Each method builds its query text in a
 * StringBuilder and returns a pair. The key of the pair names the set that the query produces, and
 * the value is the query itself. Both views copy the same 24 columns one to one, with no filtering
 * or computation, so any change to a column has to be made in both queries.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    /// <summary>
    /// Mapping views for the V_FirmasDigitalesDocs entity sets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Update view: it builds each row of the store set
        /// SolrelorModelStoreContainer.V_FirmasDigitalesDocs from the conceptual set
        /// Entities.V_FirmasDigitalesDocs, and Entity Framework uses it when saving changes. All 24
        /// columns are copied unchanged.
        /// </summary>
        private KeyValuePair<string, string> GetView1466()
        {
            // The capacity is only a preallocation hint sized to the query text. If the text grows
            // beyond it, the builder expands on its own, so editing the query cannot overflow it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2780);
            // The arguments to the store type constructor are positional and follow the store
            // type's member order. Firma, pdf and Pdf_hash therefore sit between Observaciones and
            // Fecha_invalidacion here. The inner SELECT aliases each column to a dotted name that
            // the outer constructor reads back. The two columns containing ñ are written as
            // bracketed identifiers.
            builder.Append(@"
    SELECT VALUE -- Constructing V_FirmasDigitalesDocs
        [SolrelorModel.Store.V_FirmasDigitalesDocs](T1.[V_FirmasDigitalesDocs.Id], T1.[V_FirmasDigitalesDocs.SerieTipoDoc], T1.[V_FirmasDigitalesDocs.Serie], T1.[V_FirmasDigitalesDocs.Numero], T1.[V_FirmasDigitalesDocs.Identificacion], T1.[V_FirmasDigitalesDocs.Nombre], T1.[V_FirmasDigitalesDocs.Usuario], T1.[V_FirmasDigitalesDocs.Fecha_hora], T1.[V_FirmasDigitalesDocs.Observaciones], T1.[V_FirmasDigitalesDocs.Firma], T1.[V_FirmasDigitalesDocs.pdf], T1.[V_FirmasDigitalesDocs.Pdf_hash], T1.[V_FirmasDigitalesDocs.Fecha_invalidacion], T1.[V_FirmasDigitalesDocs.Usuario_invalidacion], T1.[V_FirmasDigitalesDocs.Fk_doc_firmar], T1.[V_FirmasDigitalesDocs.Fk_persona], T1.[V_FirmasDigitalesDocs.Nombre_Persona], T1.[V_FirmasDigitalesDocs.Desc_doc_firmar], T1.[V_FirmasDigitalesDocs.Fk_seccion], T1.[V_FirmasDigitalesDocs.Desc_seccion], T1.[V_FirmasDigitalesDocs.Fk_campaña], T1.[V_FirmasDigitalesDocs.Desc_campaña], T1.[V_FirmasDigitalesDocs.Fk_articulo], T1.[V_FirmasDigitalesDocs.Desc_articulo])
    FROM (
        SELECT 
            T.Id AS [V_FirmasDigitalesDocs.Id], 
            T.SerieTipoDoc AS [V_FirmasDigitalesDocs.SerieTipoDoc], 
            T.Serie AS [V_FirmasDigitalesDocs.Serie], 
            T.Numero AS [V_FirmasDigitalesDocs.Numero], 
            T.Identificacion AS [V_FirmasDigitalesDocs.Identificacion], 
            T.Nombre AS [V_FirmasDigitalesDocs.Nombre], 
            T.Usuario AS [V_FirmasDigitalesDocs.Usuario], 
            T.Fecha_hora AS [V_FirmasDigitalesDocs.Fecha_hora], 
            T.Observaciones AS [V_FirmasDigitalesDocs.Observaciones], 
            T.Firma AS [V_FirmasDigitalesDocs.Firma], 
            T.pdf AS [V_FirmasDigitalesDocs.pdf], 
            T.Pdf_hash AS [V_FirmasDigitalesDocs.Pdf_hash], 
            T.Fecha_invalidacion AS [V_FirmasDigitalesDocs.Fecha_invalidacion], 
            T.Usuario_invalidacion AS [V_FirmasDigitalesDocs.Usuario_invalidacion], 
            T.Fk_doc_firmar AS [V_FirmasDigitalesDocs.Fk_doc_firmar], 
            T.Fk_persona AS [V_FirmasDigitalesDocs.Fk_persona], 
            T.Nombre_Persona AS [V_FirmasDigitalesDocs.Nombre_Persona], 
            T.Desc_doc_firmar AS [V_FirmasDigitalesDocs.Desc_doc_firmar], 
            T.Fk_seccion AS [V_FirmasDigitalesDocs.Fk_seccion], 
            T.Desc_seccion AS [V_FirmasDigitalesDocs.Desc_seccion], 
            T.[Fk_campaña] AS [V_FirmasDigitalesDocs.Fk_campaña], 
            T.[Desc_campaña] AS [V_FirmasDigitalesDocs.Desc_campaña], 
            T.Fk_articulo AS [V_FirmasDigitalesDocs.Fk_articulo], 
            T.Desc_articulo AS [V_FirmasDigitalesDocs.Desc_articulo], 
            True AS _from0
        FROM Entities.V_FirmasDigitalesDocs AS T
    ) AS T1");

            // The key must name the set that the query constructs, which is the store-side set.
            // Pairing this text with the conceptual set name would attach the view to the wrong
            // end of the mapping.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FirmasDigitalesDocs", builder.ToString());
        }
        
        /// <summary>
        /// This is the query view, the reverse of GetView1466. It reads the store set and
        /// constructs conceptual SolrelorModel.V_FirmasDigitalesDocs entities, and Entity Framework
        /// uses it when querying. The 24 columns are again copied unchanged, with no filtering.
        /// </summary>
        private KeyValuePair<string, string> GetView1467()
        {
            // The capacity is 13 characters larger than in GetView1466 to fit this text. As
            // before, it is only an initial size.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2793);
            // This query differs from the update view only in its source, its target type and the
            // order of its columns. Firma, pdf and Pdf_hash move to the end in both the
            // constructor and the inner SELECT, which matches the conceptual type's member order.
            // Because the arguments are positional, moving a column in one list but not the other
            // would bind values to the wrong properties.
            builder.Append(@"
    SELECT VALUE -- Constructing V_FirmasDigitalesDocs
        [SolrelorModel.V_FirmasDigitalesDocs](T1.[V_FirmasDigitalesDocs.Id], T1.[V_FirmasDigitalesDocs.SerieTipoDoc], T1.[V_FirmasDigitalesDocs.Serie], T1.[V_FirmasDigitalesDocs.Numero], T1.[V_FirmasDigitalesDocs.Identificacion], T1.[V_FirmasDigitalesDocs.Nombre], T1.[V_FirmasDigitalesDocs.Usuario], T1.[V_FirmasDigitalesDocs.Fecha_hora], T1.[V_FirmasDigitalesDocs.Observaciones], T1.[V_FirmasDigitalesDocs.Fecha_invalidacion], T1.[V_FirmasDigitalesDocs.Usuario_invalidacion], T1.[V_FirmasDigitalesDocs.Fk_doc_firmar], T1.[V_FirmasDigitalesDocs.Fk_persona], T1.[V_FirmasDigitalesDocs.Nombre_Persona], T1.[V_FirmasDigitalesDocs.Desc_doc_firmar], T1.[V_FirmasDigitalesDocs.Fk_seccion], T1.[V_FirmasDigitalesDocs.Desc_seccion], T1.[V_FirmasDigitalesDocs.Fk_campaña], T1.[V_FirmasDigitalesDocs.Desc_campaña], T1.[V_FirmasDigitalesDocs.Fk_articulo], T1.[V_FirmasDigitalesDocs.Desc_articulo], T1.[V_FirmasDigitalesDocs.Firma], T1.[V_FirmasDigitalesDocs.pdf], T1.[V_FirmasDigitalesDocs.Pdf_hash])
    FROM (
        SELECT 
            T.Id AS [V_FirmasDigitalesDocs.Id], 
            T.SerieTipoDoc AS [V_FirmasDigitalesDocs.SerieTipoDoc], 
            T.Serie AS [V_FirmasDigitalesDocs.Serie], 
            T.Numero AS [V_FirmasDigitalesDocs.Numero], 
            T.Identificacion AS [V_FirmasDigitalesDocs.Identificacion], 
            T.Nombre AS [V_FirmasDigitalesDocs.Nombre], 
            T.Usuario AS [V_FirmasDigitalesDocs.Usuario], 
            T.Fecha_hora AS [V_FirmasDigitalesDocs.Fecha_hora], 
            T.Observaciones AS [V_FirmasDigitalesDocs.Observaciones], 
            T.Fecha_invalidacion AS [V_FirmasDigitalesDocs.Fecha_invalidacion], 
            T.Usuario_invalidacion AS [V_FirmasDigitalesDocs.Usuario_invalidacion], 
            T.Fk_doc_firmar AS [V_FirmasDigitalesDocs.Fk_doc_firmar], 
            T.Fk_persona AS [V_FirmasDigitalesDocs.Fk_persona], 
            T.Nombre_Persona AS [V_FirmasDigitalesDocs.Nombre_Persona], 
            T.Desc_doc_firmar AS [V_FirmasDigitalesDocs.Desc_doc_firmar], 
            T.Fk_seccion AS [V_FirmasDigitalesDocs.Fk_seccion], 
            T.Desc_seccion AS [V_FirmasDigitalesDocs.Desc_seccion], 
            T.[Fk_campaña] AS [V_FirmasDigitalesDocs.Fk_campaña], 
            T.[Desc_campaña] AS [V_FirmasDigitalesDocs.Desc_campaña], 
            T.Fk_articulo AS [V_FirmasDigitalesDocs.Fk_articulo], 
            T.Desc_articulo AS [V_FirmasDigitalesDocs.Desc_articulo], 
            T.Firma AS [V_FirmasDigitalesDocs.Firma], 
            T.pdf AS [V_FirmasDigitalesDocs.pdf], 
            T.Pdf_hash AS [V_FirmasDigitalesDocs.Pdf_hash], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_FirmasDigitalesDocs AS T
    ) AS T1");

            // The key names the conceptual set, because that is the set this query produces.
            return new KeyValuePair<string, string>("Entities.V_FirmasDigitalesDocs", builder.ToString());
        }
    }
}
