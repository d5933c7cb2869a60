/*
 * Supplies Entity Framework mapping views as Entity SQL text through private methods on a sealed
 * partial EntityViewContainer. Each method returns a pair. The key names an entity set qualified
 * by its container, and the value is a query that rebuilds that set's type from a set in the other
 * container. The views come in mirrored pairs: a store-side set such as
 * AgrocoopModelStoreContainer.Mensajes_edi is rebuilt from Entities.Mensajes_edi, and the Entities
 * set is rebuilt from the store set with the same columns. The methods read no fields, so they can
 * be called in any order and always return the same text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for AgrocoopModelStoreContainer.V_CampPerVariedad_AlbLiqDefLiqTrans. It
        /// reads every row of Entities.V_CampPerVariedad_AlbLiqDefLiqTrans and renames each of its
        /// 26 columns to an alias prefixed with the type name. It then passes those aliases to the
        /// AgrocoopModel.Store type constructor. There is no WHERE clause, so the view yields one
        /// store value for each conceptual row.
        /// </summary>
        private KeyValuePair<string, string> GetView1382()
        {
            // The capacity of 4105 is only the starting buffer size, and StringBuilder grows past
            // it when the appended text is longer. Editing the query therefore never needs this
            // number changed for the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4105);
            // SELECT VALUE yields one constructed typed value per row instead of a row record. The
            // constructor takes its arguments by position, so this list must follow the member
            // order of AgrocoopModel.Store.V_CampPerVariedad_AlbLiqDefLiqTrans. The aliases
            // contain a dot, so they are bracketed to stay single identifiers instead of being
            // read as member access.
            builder.Append(@"
    SELECT VALUE -- Constructing V_CampPerVariedad_AlbLiqDefLiqTrans
        [AgrocoopModel.Store.V_CampPerVariedad_AlbLiqDefLiqTrans](T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_campaña], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_campaña], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Tipo_liq], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_tipo_liq], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_persona], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.NombreCompleto], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Nif], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Pais_iso2], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_articulo], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_articulo], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_liq], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_liq])
    FROM (
        SELECT 
            T.[Fk_campaña] AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_campaña], 
            T.[Desc_campaña] AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_campaña], 
            T.Tipo_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Tipo_liq], 
            T.Desc_tipo_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_tipo_liq], 
            T.Fk_persona AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_persona], 
            T.NombreCompleto AS [V_CampPerVariedad_AlbLiqDefLiqTrans.NombreCompleto], 
            T.Nif AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Nif], 
            T.Pais_iso2 AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Pais_iso2], 
            T.Fk_articulo AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_articulo], 
            T.Desc_articulo AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_articulo], 
            T.C_bruta_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_alb], 
            T.C_neta_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_alb], 
            T.C_bruta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_def], 
            T.C_neta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_def], 
            T.Precio_c_bruta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_def], 
            T.Precio_c_neta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_def], 
            T.C_bruta_pend_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_def], 
            T.C_bruta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_trans], 
            T.C_neta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_trans], 
            T.Precio_c_bruta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_trans], 
            T.Precio_c_neta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_trans], 
            T.C_bruta_pend_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_trans], 
            T.Importe_bruto_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_alb], 
            T.Importe_neto_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_alb], 
            T.Importe_bruto_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_liq], 
            T.Importe_neto_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_liq], 
            True AS _from0
        FROM Entities.V_CampPerVariedad_AlbLiqDefLiqTrans AS T
    ) AS T1");
            // The key, not the type named inside the query, ties this view to its set. Here the
            // key names the store container, while the query reads from the Entities container.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.V_CampPerVariedad_AlbLiqDefLiqTrans", builder.ToString());
        }
        /// <summary>
        /// Mirror of GetView1382: builds Entities.V_CampPerVariedad_AlbLiqDefLiqTrans from the
        /// store set, using the same 26 columns. The conceptual AgrocoopModel type takes Nif and
        /// Pais_iso2 as its 21st and 22nd arguments, after C_bruta_pend_liq_trans. The store type
        /// takes them 7th and 8th, right after NombreCompleto. Copying one constructor list into
        /// the other method would therefore shift values into the wrong members.
        /// </summary>
        private KeyValuePair<string, string> GetView1383()
        {
            // The same sizing rule applies as in GetView1382. The difference between 4118 and 4105
            // affects only the initial allocation, never the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4118);
            // The outer constructor refers to the inner columns by alias name, not by position.
            // The inner SELECT order therefore does not matter, but the constructor argument order
            // does. The inner list is kept in the same order here so the two lists can be compared
            // line by line.
            builder.Append(@"
    SELECT VALUE -- Constructing V_CampPerVariedad_AlbLiqDefLiqTrans
        [AgrocoopModel.V_CampPerVariedad_AlbLiqDefLiqTrans](T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_campaña], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_campaña], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Tipo_liq], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_tipo_liq], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_persona], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.NombreCompleto], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_articulo], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_articulo], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Nif], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Pais_iso2], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_liq], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_liq])
    FROM (
        SELECT 
            T.[Fk_campaña] AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_campaña], 
            T.[Desc_campaña] AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_campaña], 
            T.Tipo_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Tipo_liq], 
            T.Desc_tipo_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_tipo_liq], 
            T.Fk_persona AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_persona], 
            T.NombreCompleto AS [V_CampPerVariedad_AlbLiqDefLiqTrans.NombreCompleto], 
            T.Fk_articulo AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_articulo], 
            T.Desc_articulo AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_articulo], 
            T.C_bruta_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_alb], 
            T.C_neta_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_alb], 
            T.C_bruta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_def], 
            T.C_neta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_def], 
            T.Precio_c_bruta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_def], 
            T.Precio_c_neta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_def], 
            T.C_bruta_pend_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_def], 
            T.C_bruta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_trans], 
            T.C_neta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_trans], 
            T.Precio_c_bruta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_trans], 
            T.Precio_c_neta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_trans], 
            T.C_bruta_pend_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_trans], 
            T.Nif AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Nif], 
            T.Pais_iso2 AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Pais_iso2], 
            T.Importe_bruto_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_alb], 
            T.Importe_neto_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_alb], 
            T.Importe_bruto_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_liq], 
            T.Importe_neto_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_liq], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_CampPerVariedad_AlbLiqDefLiqTrans AS T
    ) AS T1");
            // The key is the conceptual set, so this view feeds
            // Entities.V_CampPerVariedad_AlbLiqDefLiqTrans from AgrocoopModelStoreContainer, the
            // reverse direction of the pair returned by GetView1382.
            return new KeyValuePair<string, string>(@"Entities.V_CampPerVariedad_AlbLiqDefLiqTrans", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view for Mensajes_edi from Entities.Mensajes_edi, with 12 columns
        /// passed in the same order in the inner select and the constructor. It passes no filter
        /// and no computed values, only renamed copies.
        /// </summary>
        private KeyValuePair<string, string> GetView1384()
        {
            // The query is returned as a verbatim string literal without a StringBuilder, which
            // yields the same kind of pair as the builder-based methods. The verbatim form keeps
            // the line breaks, so the -- comment inside the query ends at its own line and does
            // not swallow the query text that follows.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Mensajes_edi", @"
    SELECT VALUE -- Constructing Mensajes_edi
        [AgrocoopModel.Store.Mensajes_edi](T1.[Mensajes_edi.Id], T1.[Mensajes_edi.Fecha], T1.[Mensajes_edi.Tipo], T1.[Mensajes_edi.SerieTipoDoc], T1.[Mensajes_edi.Numero_doc], T1.[Mensajes_edi.Fecha_doc], T1.[Mensajes_edi.Mensaje], T1.[Mensajes_edi.Fecha_presentacion], T1.[Mensajes_edi.Estado], T1.[Mensajes_edi.Serie_doc], T1.[Mensajes_edi.Id_mensaje], T1.[Mensajes_edi.Usuario_envio])
    FROM (
        SELECT 
            T.Id AS [Mensajes_edi.Id], 
            T.Fecha AS [Mensajes_edi.Fecha], 
            T.Tipo AS [Mensajes_edi.Tipo], 
            T.SerieTipoDoc AS [Mensajes_edi.SerieTipoDoc], 
            T.Numero_doc AS [Mensajes_edi.Numero_doc], 
            T.Fecha_doc AS [Mensajes_edi.Fecha_doc], 
            T.Mensaje AS [Mensajes_edi.Mensaje], 
            T.Fecha_presentacion AS [Mensajes_edi.Fecha_presentacion], 
            T.Estado AS [Mensajes_edi.Estado], 
            T.Serie_doc AS [Mensajes_edi.Serie_doc], 
            T.Id_mensaje AS [Mensajes_edi.Id_mensaje], 
            T.Usuario_envio AS [Mensajes_edi.Usuario_envio], 
            True AS _from0
        FROM Entities.Mensajes_edi AS T
    ) AS T1");
        }
        /// <summary>
        /// Reverse of GetView1384: rebuilds Entities.Mensajes_edi from
        /// AgrocoopModelStoreContainer.Mensajes_edi. Both types take their 12 members in the same
        /// order. Unlike the V_CampPerVariedad_AlbLiqDefLiqTrans pair, the two texts differ only in
        /// the constructed type, the source set and the key.
        /// </summary>
        private KeyValuePair<string, string> GetView1385()
        {
            // The constructor targets AgrocoopModel.Mensajes_edi, without the Store segment, which
            // is how this view differs from the store-side one in GetView1384.
            return new KeyValuePair<string, string>(@"Entities.Mensajes_edi", @"
    SELECT VALUE -- Constructing Mensajes_edi
        [AgrocoopModel.Mensajes_edi](T1.[Mensajes_edi.Id], T1.[Mensajes_edi.Fecha], T1.[Mensajes_edi.Tipo], T1.[Mensajes_edi.SerieTipoDoc], T1.[Mensajes_edi.Numero_doc], T1.[Mensajes_edi.Fecha_doc], T1.[Mensajes_edi.Mensaje], T1.[Mensajes_edi.Fecha_presentacion], T1.[Mensajes_edi.Estado], T1.[Mensajes_edi.Serie_doc], T1.[Mensajes_edi.Id_mensaje], T1.[Mensajes_edi.Usuario_envio])
    FROM (
        SELECT 
            T.Id AS [Mensajes_edi.Id], 
            T.Fecha AS [Mensajes_edi.Fecha], 
            T.Tipo AS [Mensajes_edi.Tipo], 
            T.SerieTipoDoc AS [Mensajes_edi.SerieTipoDoc], 
            T.Numero_doc AS [Mensajes_edi.Numero_doc], 
            T.Fecha_doc AS [Mensajes_edi.Fecha_doc], 
            T.Mensaje AS [Mensajes_edi.Mensaje], 
            T.Fecha_presentacion AS [Mensajes_edi.Fecha_presentacion], 
            T.Estado AS [Mensajes_edi.Estado], 
            T.Serie_doc AS [Mensajes_edi.Serie_doc], 
            T.Id_mensaje AS [Mensajes_edi.Id_mensaje], 
            T.Usuario_envio AS [Mensajes_edi.Usuario_envio], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Mensajes_edi AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store-side view for V_AlbLiqFirmas from Entities.V_AlbLiqFirmas. It carries
        /// 37 columns unchanged and applies no filter, so every conceptual row becomes one store
        /// value of AgrocoopModel.Store.V_AlbLiqFirmas.
        /// </summary>
        private KeyValuePair<string, string> GetView1386()
        {
            // As in the other builder-based methods, 3636 only presizes the buffer. Adding or
            // removing columns from the query text still produces the full string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3636);
            // Fk_campaña and Desc_campaña are bracketed both as source columns and inside their
            // aliases, and edits should keep those brackets. The constructor's 37 arguments must
            // stay in the member order of AgrocoopModel.Store.V_AlbLiqFirmas. For example, Id is
            // 17th, between Tipo_seccion and Desc_articulo.
            builder.Append(@"
    SELECT VALUE -- Constructing V_AlbLiqFirmas
        [AgrocoopModel.Store.V_AlbLiqFirmas](T1.[V_AlbLiqFirmas.Bascula], T1.[V_AlbLiqFirmas.Serie], T1.[V_AlbLiqFirmas.Numero], T1.[V_AlbLiqFirmas.Fk_seccion], T1.[V_AlbLiqFirmas.Desc_seccion], T1.[V_AlbLiqFirmas.Fk_campaña], T1.[V_AlbLiqFirmas.Desc_campaña], T1.[V_AlbLiqFirmas.Fecha], T1.[V_AlbLiqFirmas.Fecha_operacion], T1.[V_AlbLiqFirmas.Fk_empresa], T1.[V_AlbLiqFirmas.Desc_empresa], T1.[V_AlbLiqFirmas.Tipo_liq], T1.[V_AlbLiqFirmas.Fk_centro], T1.[V_AlbLiqFirmas.Desc_centro], T1.[V_AlbLiqFirmas.Articulo], T1.[V_AlbLiqFirmas.Tipo_seccion], T1.[V_AlbLiqFirmas.Id], T1.[V_AlbLiqFirmas.Desc_articulo], T1.[V_AlbLiqFirmas.Codigos_persona], T1.[V_AlbLiqFirmas.Nombres_persona], T1.[V_AlbLiqFirmas.Particiones], T1.[V_AlbLiqFirmas.Fecha_cerrado], T1.[V_AlbLiqFirmas.Linea], T1.[V_AlbLiqFirmas.Tipo], T1.[V_AlbLiqFirmas.Descripcion], T1.[V_AlbLiqFirmas.IdFirma], T1.[V_AlbLiqFirmas.NombreFirma], T1.[V_AlbLiqFirmas.UsFirma], T1.[V_AlbLiqFirmas.FechaFirma], T1.[V_AlbLiqFirmas.IdFirmaINV], T1.[V_AlbLiqFirmas.NombreFirmaINV], T1.[V_AlbLiqFirmas.UsFirmaINV], T1.[V_AlbLiqFirmas.FechaFirmaINV], T1.[V_AlbLiqFirmas.Fecha_invalidacionINV], T1.[V_AlbLiqFirmas.Usuario_invalidacionINV], T1.[V_AlbLiqFirmas.Corredor_socio], T1.[V_AlbLiqFirmas.Contrato])
    FROM (
        SELECT 
            T.Bascula AS [V_AlbLiqFirmas.Bascula], 
            T.Serie AS [V_AlbLiqFirmas.Serie], 
            T.Numero AS [V_AlbLiqFirmas.Numero], 
            T.Fk_seccion AS [V_AlbLiqFirmas.Fk_seccion], 
            T.Desc_seccion AS [V_AlbLiqFirmas.Desc_seccion], 
            T.[Fk_campaña] AS [V_AlbLiqFirmas.Fk_campaña], 
            T.[Desc_campaña] AS [V_AlbLiqFirmas.Desc_campaña], 
            T.Fecha AS [V_AlbLiqFirmas.Fecha], 
            T.Fecha_operacion AS [V_AlbLiqFirmas.Fecha_operacion], 
            T.Fk_empresa AS [V_AlbLiqFirmas.Fk_empresa], 
            T.Desc_empresa AS [V_AlbLiqFirmas.Desc_empresa], 
            T.Tipo_liq AS [V_AlbLiqFirmas.Tipo_liq], 
            T.Fk_centro AS [V_AlbLiqFirmas.Fk_centro], 
            T.Desc_centro AS [V_AlbLiqFirmas.Desc_centro], 
            T.Articulo AS [V_AlbLiqFirmas.Articulo], 
            T.Tipo_seccion AS [V_AlbLiqFirmas.Tipo_seccion], 
            T.Id AS [V_AlbLiqFirmas.Id], 
            T.Desc_articulo AS [V_AlbLiqFirmas.Desc_articulo], 
            T.Codigos_persona AS [V_AlbLiqFirmas.Codigos_persona], 
            T.Nombres_persona AS [V_AlbLiqFirmas.Nombres_persona], 
            T.Particiones AS [V_AlbLiqFirmas.Particiones], 
            T.Fecha_cerrado AS [V_AlbLiqFirmas.Fecha_cerrado], 
            T.Linea AS [V_AlbLiqFirmas.Linea], 
            T.Tipo AS [V_AlbLiqFirmas.Tipo], 
            T.Descripcion AS [V_AlbLiqFirmas.Descripcion], 
            T.IdFirma AS [V_AlbLiqFirmas.IdFirma], 
            T.NombreFirma AS [V_AlbLiqFirmas.NombreFirma], 
            T.UsFirma AS [V_AlbLiqFirmas.UsFirma], 
            T.FechaFirma AS [V_AlbLiqFirmas.FechaFirma], 
            T.IdFirmaINV AS [V_AlbLiqFirmas.IdFirmaINV], 
            T.NombreFirmaINV AS [V_AlbLiqFirmas.NombreFirmaINV], 
            T.UsFirmaINV AS [V_AlbLiqFirmas.UsFirmaINV], 
            T.FechaFirmaINV AS [V_AlbLiqFirmas.FechaFirmaINV], 
            T.Fecha_invalidacionINV AS [V_AlbLiqFirmas.Fecha_invalidacionINV], 
            T.Usuario_invalidacionINV AS [V_AlbLiqFirmas.Usuario_invalidacionINV], 
            T.Corredor_socio AS [V_AlbLiqFirmas.Corredor_socio], 
            T.Contrato AS [V_AlbLiqFirmas.Contrato], 
            True AS _from0
        FROM Entities.V_AlbLiqFirmas AS T
    ) AS T1");
            // The key names the store container's V_AlbLiqFirmas set, matching the
            // AgrocoopModel.Store type built by the query. Like the other store-side views, it is
            // keyed by the set it populates rather than the set it reads.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.V_AlbLiqFirmas", builder.ToString());
        }
    }
}
