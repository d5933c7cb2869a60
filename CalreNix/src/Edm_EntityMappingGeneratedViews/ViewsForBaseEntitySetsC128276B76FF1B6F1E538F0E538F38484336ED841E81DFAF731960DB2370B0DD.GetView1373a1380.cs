/*
 * Supplies fixed Entity SQL view definitions for an Entity Framework mapping. Each method returns
 * a pair: the name of an extent and the query text that produces that extent's rows. Extents in
 * the Entities container are built by reading the set of the same name in
 * SolrelorModelStoreContainer, and store-container extents are built the other way, by reading the
 * Entities set. V_AlbLiqFirmas, V_ExpedientesAccion and V_ExpedientesAccionRespuesta each get both
 * directions here. Every query is a one-to-one projection: an inner SELECT renames each column to
 * a Type.Column alias, and an outer SELECT VALUE passes those aliases by position to the type
 * constructor. No method keeps state or calls another, so they can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds each Mensajes_edi entity from one row of the store set of the same name. There is
        /// no WHERE clause or join, so every store row yields exactly one entity. The twelve
        /// constructor arguments bind by position, not by name: the value in the store column Id
        /// becomes the alias [Mensajes_edi.Id] in T1, then the first argument, then the entity's
        /// first property. Fecha travels the same way into the second property, and so on through
        /// Usuario_envio in the twelfth.
        /// </summary>
        private KeyValuePair<string,string> GetView1373()
        {
            // The key is the container-qualified name of the extent this query defines, and the
            // value is the Entity SQL text. The newline and indentation inside the verbatim string
            // are only whitespace to the query parser. The text after -- is an Entity SQL comment
            // inside the string, not a C# comment.
            return new KeyValuePair<string, string>(
            @"Entities.Mensajes_edi", @"
    SELECT VALUE -- Constructing Mensajes_edi
        [SolrelorModel.Mensajes_edi](T1.[Mensajes_edi.Id], T1.[Mensajes_edi.Fecha], T1.[Mensajes_edi.Tipo], T1.[Mensajes_edi.SerieTipoDoc], T1.[Mensajes_edi.Numero_doc], T1.[Mensajes_edi.Fecha_doc], T1.[Mensajes_edi.Mensaje], T1.[Mensajes_edi.Fecha_presentacion], T1.[Mensajes_edi.Estado], T1.[Mensajes_edi.Serie_doc], T1.[Mensajes_edi.Id_mensaje], T1.[Mensajes_edi.Usuario_envio])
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
        FROM SolrelorModelStoreContainer.Mensajes_edi AS T
    ) AS T1");
        }

        /// <summary>
        /// Defines the store-side V_AlbLiqFirmas extent from the Entities set, the reverse
        /// direction of GetView1375, and constructs SolrelorModel.Store.V_AlbLiqFirmas rather than
        /// the conceptual type. Its column list and order match GetView1375 item for item. A column
        /// added to one direction and not the other leaves the two sides of the mapping describing
        /// different shapes.
        /// </summary>
        private KeyValuePair<string,string> GetView1374()
        {
            // Fk_campaña and Desc_campaña are the only source columns written in square brackets.
            // Keep both the brackets and the exact ñ spelling, because the alias, the constructor
            // reference and the model property are matched by that name. A change to any one of
            // the three spellings stops the query from binding.
            return new KeyValuePair<string, string>(
            @"SolrelorModelStoreContainer.V_AlbLiqFirmas", @"
    SELECT VALUE -- Constructing V_AlbLiqFirmas
        [SolrelorModel.Store.V_AlbLiqFirmas](T1.[V_AlbLiqFirmas.Bascula], T1.[V_AlbLiqFirmas.Serie], T1.[V_AlbLiqFirmas.Numero], T1.[V_AlbLiqFirmas.Fk_seccion], T1.[V_AlbLiqFirmas.Desc_seccion], T1.[V_AlbLiqFirmas.Fk_campaña], T1.[V_AlbLiqFirmas.Desc_campaña], T1.[V_AlbLiqFirmas.Fecha], T1.[V_AlbLiqFirmas.Fecha_operacion], T1.[V_AlbLiqFirmas.Fk_empresa], T1.[V_AlbLiqFirmas.Desc_empresa], T1.[V_AlbLiqFirmas.Tipo_liq], T1.[V_AlbLiqFirmas.Fk_centro], T1.[V_AlbLiqFirmas.Desc_centro], T1.[V_AlbLiqFirmas.Articulo], T1.[V_AlbLiqFirmas.Tipo_seccion], T1.[V_AlbLiqFirmas.Id], T1.[V_AlbLiqFirmas.Desc_articulo], T1.[V_AlbLiqFirmas.Codigos_persona], T1.[V_AlbLiqFirmas.Nombres_persona], T1.[V_AlbLiqFirmas.Particiones], T1.[V_AlbLiqFirmas.Fecha_cerrado], T1.[V_AlbLiqFirmas.Linea], T1.[V_AlbLiqFirmas.Tipo], T1.[V_AlbLiqFirmas.Descripcion], T1.[V_AlbLiqFirmas.IdFirma], T1.[V_AlbLiqFirmas.NombreFirma], T1.[V_AlbLiqFirmas.UsFirma], T1.[V_AlbLiqFirmas.FechaFirma], T1.[V_AlbLiqFirmas.IdFirmaINV], T1.[V_AlbLiqFirmas.NombreFirmaINV], T1.[V_AlbLiqFirmas.UsFirmaINV], T1.[V_AlbLiqFirmas.FechaFirmaINV], T1.[V_AlbLiqFirmas.Fecha_invalidacionINV], T1.[V_AlbLiqFirmas.Usuario_invalidacionINV], T1.[V_AlbLiqFirmas.Corredor_socio], T1.[V_AlbLiqFirmas.Contrato])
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
        }

        /// <summary>
        /// Builds conceptual V_AlbLiqFirmas entities from the store set, one entity per store row,
        /// with nothing filtered or combined. The inner query exposes every store column under an
        /// alias prefixed with V_AlbLiqFirmas, and the outer constructor reads those aliases.
        /// Renaming an alias therefore needs the same change in both places. An alias referenced by
        /// the constructor but absent from the inner SELECT makes the query fail to resolve.
        /// </summary>
        private KeyValuePair<string,string> GetView1375()
        {
            // The 37 arguments follow the property order of SolrelorModel.V_AlbLiqFirmas. The
            // INV-suffixed signature columns sit between FechaFirma and Corredor_socio. A new
            // column in the store view only appears on the entity once it is added at the same
            // position in both this list and the inner SELECT.
            return new KeyValuePair<string, string>(
            @"Entities.V_AlbLiqFirmas", @"
    SELECT VALUE -- Constructing V_AlbLiqFirmas
        [SolrelorModel.V_AlbLiqFirmas](T1.[V_AlbLiqFirmas.Bascula], T1.[V_AlbLiqFirmas.Serie], T1.[V_AlbLiqFirmas.Numero], T1.[V_AlbLiqFirmas.Fk_seccion], T1.[V_AlbLiqFirmas.Desc_seccion], T1.[V_AlbLiqFirmas.Fk_campaña], T1.[V_AlbLiqFirmas.Desc_campaña], T1.[V_AlbLiqFirmas.Fecha], T1.[V_AlbLiqFirmas.Fecha_operacion], T1.[V_AlbLiqFirmas.Fk_empresa], T1.[V_AlbLiqFirmas.Desc_empresa], T1.[V_AlbLiqFirmas.Tipo_liq], T1.[V_AlbLiqFirmas.Fk_centro], T1.[V_AlbLiqFirmas.Desc_centro], T1.[V_AlbLiqFirmas.Articulo], T1.[V_AlbLiqFirmas.Tipo_seccion], T1.[V_AlbLiqFirmas.Id], T1.[V_AlbLiqFirmas.Desc_articulo], T1.[V_AlbLiqFirmas.Codigos_persona], T1.[V_AlbLiqFirmas.Nombres_persona], T1.[V_AlbLiqFirmas.Particiones], T1.[V_AlbLiqFirmas.Fecha_cerrado], T1.[V_AlbLiqFirmas.Linea], T1.[V_AlbLiqFirmas.Tipo], T1.[V_AlbLiqFirmas.Descripcion], T1.[V_AlbLiqFirmas.IdFirma], T1.[V_AlbLiqFirmas.NombreFirma], T1.[V_AlbLiqFirmas.UsFirma], T1.[V_AlbLiqFirmas.FechaFirma], T1.[V_AlbLiqFirmas.IdFirmaINV], T1.[V_AlbLiqFirmas.NombreFirmaINV], T1.[V_AlbLiqFirmas.UsFirmaINV], T1.[V_AlbLiqFirmas.FechaFirmaINV], T1.[V_AlbLiqFirmas.Fecha_invalidacionINV], T1.[V_AlbLiqFirmas.Usuario_invalidacionINV], T1.[V_AlbLiqFirmas.Corredor_socio], T1.[V_AlbLiqFirmas.Contrato])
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
        FROM SolrelorModelStoreContainer.V_AlbLiqFirmas AS T
    ) AS T1");
        }

        /// <summary>
        /// Defines the store extent V_ExpedientesAccion from the conceptual set of the same name
        /// and constructs SolrelorModel.Store.V_ExpedientesAccion from ten columns. It mirrors
        /// GetView1377 field for field, and GetView1377 reads in the opposite direction. An edit to
        /// the column list here has to be repeated there to keep the two directions in step.
        /// </summary>
        private KeyValuePair<string,string> GetView1376()
        {
            // With no WHERE clause or join, the result has exactly as many rows as
            // Entities.V_ExpedientesAccion. IdAccion leads the argument list, followed by the
            // descriptive action fields and then the section and task fields. That order is the
            // one the store type's constructor expects.
            return new KeyValuePair<string, string>(
            @"SolrelorModelStoreContainer.V_ExpedientesAccion", @"
    SELECT VALUE -- Constructing V_ExpedientesAccion
        [SolrelorModel.Store.V_ExpedientesAccion](T1.[V_ExpedientesAccion.IdAccion], T1.[V_ExpedientesAccion.DescripcionAccion], T1.[V_ExpedientesAccion.Formato_datos_accion], T1.[V_ExpedientesAccion.Desc_cortaAccion], T1.[V_ExpedientesAccion.OrdenAccion], T1.[V_ExpedientesAccion.Fk_expediente_seccion_habitual], T1.[V_ExpedientesAccion.DescripcionSeccion], T1.[V_ExpedientesAccion.OrdenSeccion], T1.[V_ExpedientesAccion.DescripcionTarea], T1.[V_ExpedientesAccion.IdTarea])
    FROM (
        SELECT 
            T.IdAccion AS [V_ExpedientesAccion.IdAccion], 
            T.DescripcionAccion AS [V_ExpedientesAccion.DescripcionAccion], 
            T.Formato_datos_accion AS [V_ExpedientesAccion.Formato_datos_accion], 
            T.Desc_cortaAccion AS [V_ExpedientesAccion.Desc_cortaAccion], 
            T.OrdenAccion AS [V_ExpedientesAccion.OrdenAccion], 
            T.Fk_expediente_seccion_habitual AS [V_ExpedientesAccion.Fk_expediente_seccion_habitual], 
            T.DescripcionSeccion AS [V_ExpedientesAccion.DescripcionSeccion], 
            T.OrdenSeccion AS [V_ExpedientesAccion.OrdenSeccion], 
            T.DescripcionTarea AS [V_ExpedientesAccion.DescripcionTarea], 
            T.IdTarea AS [V_ExpedientesAccion.IdTarea], 
            True AS _from0
        FROM Entities.V_ExpedientesAccion AS T
    ) AS T1");
        }

        /// <summary>
        /// Produces V_ExpedientesAccion entities by reading
        /// SolrelorModelStoreContainer.V_ExpedientesAccion. The ten arguments follow the same order
        /// as the store-side view in GetView1376, from IdAccion through IdTarea.
        /// </summary>
        private KeyValuePair<string,string> GetView1377()
        {
            // As a trace of one value: the store column OrdenSeccion becomes the alias
            // [V_ExpedientesAccion.OrdenSeccion] in T1. That alias is the eighth constructor
            // argument, so the value fills the eighth property of
            // SolrelorModel.V_ExpedientesAccion. Moving it to another slot in the constructor list
            // would hand it to a different property, even though the inner SELECT stays unchanged.
            return new KeyValuePair<string, string>(
            @"Entities.V_ExpedientesAccion", @"
    SELECT VALUE -- Constructing V_ExpedientesAccion
        [SolrelorModel.V_ExpedientesAccion](T1.[V_ExpedientesAccion.IdAccion], T1.[V_ExpedientesAccion.DescripcionAccion], T1.[V_ExpedientesAccion.Formato_datos_accion], T1.[V_ExpedientesAccion.Desc_cortaAccion], T1.[V_ExpedientesAccion.OrdenAccion], T1.[V_ExpedientesAccion.Fk_expediente_seccion_habitual], T1.[V_ExpedientesAccion.DescripcionSeccion], T1.[V_ExpedientesAccion.OrdenSeccion], T1.[V_ExpedientesAccion.DescripcionTarea], T1.[V_ExpedientesAccion.IdTarea])
    FROM (
        SELECT 
            T.IdAccion AS [V_ExpedientesAccion.IdAccion], 
            T.DescripcionAccion AS [V_ExpedientesAccion.DescripcionAccion], 
            T.Formato_datos_accion AS [V_ExpedientesAccion.Formato_datos_accion], 
            T.Desc_cortaAccion AS [V_ExpedientesAccion.Desc_cortaAccion], 
            T.OrdenAccion AS [V_ExpedientesAccion.OrdenAccion], 
            T.Fk_expediente_seccion_habitual AS [V_ExpedientesAccion.Fk_expediente_seccion_habitual], 
            T.DescripcionSeccion AS [V_ExpedientesAccion.DescripcionSeccion], 
            T.OrdenSeccion AS [V_ExpedientesAccion.OrdenSeccion], 
            T.DescripcionTarea AS [V_ExpedientesAccion.DescripcionTarea], 
            T.IdTarea AS [V_ExpedientesAccion.IdTarea], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ExpedientesAccion AS T
    ) AS T1");
        }

        /// <summary>
        /// Defines the store-side V_ExpedientesAccionRespuesta extent from the Entities set of the
        /// same name, with eighteen columns in all. Positions eleven to eighteen, Fk_expediente
        /// through Tipo_no_conformidad, carry the columns that V_ExpedientesAccion lacks. Every row
        /// of the entity set produces one store instance, with no filter.
        /// </summary>
        private KeyValuePair<string,string> GetView1378()
        {
            // Argument order here follows the store type
            // SolrelorModel.Store.V_ExpedientesAccionRespuesta. The first ten positions mirror the
            // action view. If the two types drift apart in the model, only the affected view needs
            // changing, but its pair must follow.
            return new KeyValuePair<string, string>(
            @"SolrelorModelStoreContainer.V_ExpedientesAccionRespuesta", @"
    SELECT VALUE -- Constructing V_ExpedientesAccionRespuesta
        [SolrelorModel.Store.V_ExpedientesAccionRespuesta](T1.[V_ExpedientesAccionRespuesta.IdAccion], T1.[V_ExpedientesAccionRespuesta.DescripcionAccion], T1.[V_ExpedientesAccionRespuesta.Formato_datos_accion], T1.[V_ExpedientesAccionRespuesta.Desc_cortaAccion], T1.[V_ExpedientesAccionRespuesta.OrdenAccion], T1.[V_ExpedientesAccionRespuesta.Fk_expediente_seccion_habitual], T1.[V_ExpedientesAccionRespuesta.DescripcionSeccion], T1.[V_ExpedientesAccionRespuesta.OrdenSeccion], T1.[V_ExpedientesAccionRespuesta.DescripcionTarea], T1.[V_ExpedientesAccionRespuesta.IdTarea], T1.[V_ExpedientesAccionRespuesta.Fk_expediente], T1.[V_ExpedientesAccionRespuesta.Valor], T1.[V_ExpedientesAccionRespuesta.Evidencia], T1.[V_ExpedientesAccionRespuesta.Notas_auditor], T1.[V_ExpedientesAccionRespuesta.Fk_accion_opciones], T1.[V_ExpedientesAccionRespuesta.Fk_persona], T1.[V_ExpedientesAccionRespuesta.FechaGuardado], T1.[V_ExpedientesAccionRespuesta.Tipo_no_conformidad])
    FROM (
        SELECT 
            T.IdAccion AS [V_ExpedientesAccionRespuesta.IdAccion], 
            T.DescripcionAccion AS [V_ExpedientesAccionRespuesta.DescripcionAccion], 
            T.Formato_datos_accion AS [V_ExpedientesAccionRespuesta.Formato_datos_accion], 
            T.Desc_cortaAccion AS [V_ExpedientesAccionRespuesta.Desc_cortaAccion], 
            T.OrdenAccion AS [V_ExpedientesAccionRespuesta.OrdenAccion], 
            T.Fk_expediente_seccion_habitual AS [V_ExpedientesAccionRespuesta.Fk_expediente_seccion_habitual], 
            T.DescripcionSeccion AS [V_ExpedientesAccionRespuesta.DescripcionSeccion], 
            T.OrdenSeccion AS [V_ExpedientesAccionRespuesta.OrdenSeccion], 
            T.DescripcionTarea AS [V_ExpedientesAccionRespuesta.DescripcionTarea], 
            T.IdTarea AS [V_ExpedientesAccionRespuesta.IdTarea], 
            T.Fk_expediente AS [V_ExpedientesAccionRespuesta.Fk_expediente], 
            T.Valor AS [V_ExpedientesAccionRespuesta.Valor], 
            T.Evidencia AS [V_ExpedientesAccionRespuesta.Evidencia], 
            T.Notas_auditor AS [V_ExpedientesAccionRespuesta.Notas_auditor], 
            T.Fk_accion_opciones AS [V_ExpedientesAccionRespuesta.Fk_accion_opciones], 
            T.Fk_persona AS [V_ExpedientesAccionRespuesta.Fk_persona], 
            T.FechaGuardado AS [V_ExpedientesAccionRespuesta.FechaGuardado], 
            T.Tipo_no_conformidad AS [V_ExpedientesAccionRespuesta.Tipo_no_conformidad], 
            True AS _from0
        FROM Entities.V_ExpedientesAccionRespuesta AS T
    ) AS T1");
        }

        /// <summary>
        /// Reads SolrelorModelStoreContainer.V_ExpedientesAccionRespuesta and constructs one
        /// conceptual entity per row, using the same eighteen-column order as GetView1378. Keeping
        /// both lists aligned lets the two directions describe the same shape, so add, remove or
        /// reorder columns in both methods together.
        /// </summary>
        private KeyValuePair<string,string> GetView1379()
        {
            // Each store column passes through unchanged apart from its alias. Nothing here
            // converts types, computes values or supplies defaults. A null in a store column such
            // as Notas_auditor or FechaGuardado therefore reaches the entity as null. Whether the
            // constructor accepts it then depends on how the model declares that property.
            return new KeyValuePair<string, string>(
            @"Entities.V_ExpedientesAccionRespuesta", @"
    SELECT VALUE -- Constructing V_ExpedientesAccionRespuesta
        [SolrelorModel.V_ExpedientesAccionRespuesta](T1.[V_ExpedientesAccionRespuesta.IdAccion], T1.[V_ExpedientesAccionRespuesta.DescripcionAccion], T1.[V_ExpedientesAccionRespuesta.Formato_datos_accion], T1.[V_ExpedientesAccionRespuesta.Desc_cortaAccion], T1.[V_ExpedientesAccionRespuesta.OrdenAccion], T1.[V_ExpedientesAccionRespuesta.Fk_expediente_seccion_habitual], T1.[V_ExpedientesAccionRespuesta.DescripcionSeccion], T1.[V_ExpedientesAccionRespuesta.OrdenSeccion], T1.[V_ExpedientesAccionRespuesta.DescripcionTarea], T1.[V_ExpedientesAccionRespuesta.IdTarea], T1.[V_ExpedientesAccionRespuesta.Fk_expediente], T1.[V_ExpedientesAccionRespuesta.Valor], T1.[V_ExpedientesAccionRespuesta.Evidencia], T1.[V_ExpedientesAccionRespuesta.Notas_auditor], T1.[V_ExpedientesAccionRespuesta.Fk_accion_opciones], T1.[V_ExpedientesAccionRespuesta.Fk_persona], T1.[V_ExpedientesAccionRespuesta.FechaGuardado], T1.[V_ExpedientesAccionRespuesta.Tipo_no_conformidad])
    FROM (
        SELECT 
            T.IdAccion AS [V_ExpedientesAccionRespuesta.IdAccion], 
            T.DescripcionAccion AS [V_ExpedientesAccionRespuesta.DescripcionAccion], 
            T.Formato_datos_accion AS [V_ExpedientesAccionRespuesta.Formato_datos_accion], 
            T.Desc_cortaAccion AS [V_ExpedientesAccionRespuesta.Desc_cortaAccion], 
            T.OrdenAccion AS [V_ExpedientesAccionRespuesta.OrdenAccion], 
            T.Fk_expediente_seccion_habitual AS [V_ExpedientesAccionRespuesta.Fk_expediente_seccion_habitual], 
            T.DescripcionSeccion AS [V_ExpedientesAccionRespuesta.DescripcionSeccion], 
            T.OrdenSeccion AS [V_ExpedientesAccionRespuesta.OrdenSeccion], 
            T.DescripcionTarea AS [V_ExpedientesAccionRespuesta.DescripcionTarea], 
            T.IdTarea AS [V_ExpedientesAccionRespuesta.IdTarea], 
            T.Fk_expediente AS [V_ExpedientesAccionRespuesta.Fk_expediente], 
            T.Valor AS [V_ExpedientesAccionRespuesta.Valor], 
            T.Evidencia AS [V_ExpedientesAccionRespuesta.Evidencia], 
            T.Notas_auditor AS [V_ExpedientesAccionRespuesta.Notas_auditor], 
            T.Fk_accion_opciones AS [V_ExpedientesAccionRespuesta.Fk_accion_opciones], 
            T.Fk_persona AS [V_ExpedientesAccionRespuesta.Fk_persona], 
            T.FechaGuardado AS [V_ExpedientesAccionRespuesta.FechaGuardado], 
            T.Tipo_no_conformidad AS [V_ExpedientesAccionRespuesta.Tipo_no_conformidad], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ExpedientesAccionRespuesta AS T
    ) AS T1");
        }

        /// <summary>
        /// Defines the store-side V_Fincas_parcelas_operaciones extent by projecting thirteen
        /// columns from Entities.V_Fincas_parcelas_operaciones. Each entity yields one store
        /// instance, with no filter, join or grouping.
        /// </summary>
        private KeyValuePair<string,string> GetView1380()
        {
            // The thirteen aliases run from Codigo to DescripcionParcela in the same order as the
            // constructor arguments. NumeroOperaciones is copied as a plain column and not
            // computed here, so whatever count it holds comes from the entity set unchanged.
            // Superficie is passed through the same way, with no rounding or unit conversion in
            // this query.
            return new KeyValuePair<string, string>(
            @"SolrelorModelStoreContainer.V_Fincas_parcelas_operaciones", @"
    SELECT VALUE -- Constructing V_Fincas_parcelas_operaciones
        [SolrelorModel.Store.V_Fincas_parcelas_operaciones](T1.[V_Fincas_parcelas_operaciones.Codigo], T1.[V_Fincas_parcelas_operaciones.Id_finca], T1.[V_Fincas_parcelas_operaciones.Id_parcela], T1.[V_Fincas_parcelas_operaciones.Descripcion], T1.[V_Fincas_parcelas_operaciones.Poligono], T1.[V_Fincas_parcelas_operaciones.Paraje], T1.[V_Fincas_parcelas_operaciones.Fk_persona], T1.[V_Fincas_parcelas_operaciones.Particion], T1.[V_Fincas_parcelas_operaciones.DescripcionMunicipio], T1.[V_Fincas_parcelas_operaciones.Superficie], T1.[V_Fincas_parcelas_operaciones.NumeroOperaciones], T1.[V_Fincas_parcelas_operaciones.DescripcionTipoSeccion], T1.[V_Fincas_parcelas_operaciones.DescripcionParcela])
    FROM (
        SELECT 
            T.Codigo AS [V_Fincas_parcelas_operaciones.Codigo], 
            T.Id_finca AS [V_Fincas_parcelas_operaciones.Id_finca], 
            T.Id_parcela AS [V_Fincas_parcelas_operaciones.Id_parcela], 
            T.Descripcion AS [V_Fincas_parcelas_operaciones.Descripcion], 
            T.Poligono AS [V_Fincas_parcelas_operaciones.Poligono], 
            T.Paraje AS [V_Fincas_parcelas_operaciones.Paraje], 
            T.Fk_persona AS [V_Fincas_parcelas_operaciones.Fk_persona], 
            T.Particion AS [V_Fincas_parcelas_operaciones.Particion], 
            T.DescripcionMunicipio AS [V_Fincas_parcelas_operaciones.DescripcionMunicipio], 
            T.Superficie AS [V_Fincas_parcelas_operaciones.Superficie], 
            T.NumeroOperaciones AS [V_Fincas_parcelas_operaciones.NumeroOperaciones], 
            T.DescripcionTipoSeccion AS [V_Fincas_parcelas_operaciones.DescripcionTipoSeccion], 
            T.DescripcionParcela AS [V_Fincas_parcelas_operaciones.DescripcionParcela], 
            True AS _from0
        FROM Entities.V_Fincas_parcelas_operaciones AS T
    ) AS T1");
        }
    }
}
