/*
 * Supplies Entity Framework mapping views as pairs of an extent name and an Entity SQL query that
 * builds that extent's rows from the other side of the mapping. The methods come in pairs for
 * V_PedCompraPrevio, V_PedCompraPrevioLineas, V_Proyectos and V_ProyectosPersonas. The
 * even-numbered method of each pair builds a store-container set (AgrocoopModelStoreContainer)
 * from the matching conceptual set (Entities). The odd-numbered method builds the conceptual set
 * back from the store set. The methods share no state and can be called in any order, since each
 * returns a new pair holding only constant text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store extent of V_PedCompraPrevio, read from the conceptual
        /// Entities.V_PedCompraPrevio set. GetView1207 is its mirror, so a property added to,
        /// removed from or renamed in one of the two queries needs the same change in the other.
        /// Otherwise the store shape and the conceptual shape no longer map one to one.
        /// </summary>
        private KeyValuePair<string, string> GetView1206()
        {
            // The key must name the extent exactly as the query builds it, with its container
            // prefix. The value is a verbatim string, so its line breaks reach Entity SQL as
            // whitespace and the "--" text runs only to the end of its line as a query comment.
            // SELECT VALUE yields constructed V_PedCompraPrevio instances rather than rows. The
            // constructor takes its 14 arguments by position, so their order must follow the store
            // type's property order, not the alias order alone. There is no WHERE clause, so every
            // source row yields exactly one target row.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_PedCompraPrevio", @"
    SELECT VALUE -- Constructing V_PedCompraPrevio
        [AgrocoopModel.Store.V_PedCompraPrevio](T1.[V_PedCompraPrevio.Empresa_desc], T1.[V_PedCompraPrevio.Id], T1.[V_PedCompraPrevio.Fk_empresa], T1.[V_PedCompraPrevio.Pedido_proveedor], T1.[V_PedCompraPrevio.Fecha_hora], T1.[V_PedCompraPrevio.Fecha], T1.[V_PedCompraPrevio.Hora], T1.[V_PedCompraPrevio.Fk_persona], T1.[V_PedCompraPrevio.Nombre_persona], T1.[V_PedCompraPrevio.Observaciones], T1.[V_PedCompraPrevio.Estado], T1.[V_PedCompraPrevio.Estado_descripcion], T1.[V_PedCompraPrevio.Tramitar], T1.[V_PedCompraPrevio.PedidoCompraAsociado])
    FROM (
        SELECT 
            T.Empresa_desc AS [V_PedCompraPrevio.Empresa_desc], 
            T.Id AS [V_PedCompraPrevio.Id], 
            T.Fk_empresa AS [V_PedCompraPrevio.Fk_empresa], 
            T.Pedido_proveedor AS [V_PedCompraPrevio.Pedido_proveedor], 
            T.Fecha_hora AS [V_PedCompraPrevio.Fecha_hora], 
            T.Fecha AS [V_PedCompraPrevio.Fecha], 
            T.Hora AS [V_PedCompraPrevio.Hora], 
            T.Fk_persona AS [V_PedCompraPrevio.Fk_persona], 
            T.Nombre_persona AS [V_PedCompraPrevio.Nombre_persona], 
            T.Observaciones AS [V_PedCompraPrevio.Observaciones], 
            T.Estado AS [V_PedCompraPrevio.Estado], 
            T.Estado_descripcion AS [V_PedCompraPrevio.Estado_descripcion], 
            T.Tramitar AS [V_PedCompraPrevio.Tramitar], 
            T.PedidoCompraAsociado AS [V_PedCompraPrevio.PedidoCompraAsociado], 
            True AS _from0
        FROM Entities.V_PedCompraPrevio AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the conceptual Entities.V_PedCompraPrevio set from the store extent that
        /// GetView1206 fills, using the same 14 property names in the same order. Because no name
        /// is changed, each property reads the store column of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView1207()
        {
            // The inner SELECT renames each column to a dotted alias such as
            // [V_PedCompraPrevio.Id]. The square brackets are required because the alias contains
            // a dot, and the outer constructor reads the columns back through T1 by those
            // bracketed names. The constant True AS _from0 travels with each row, but only the
            // fourteen named columns are passed to the constructor.
            return new KeyValuePair<string, string>("Entities.V_PedCompraPrevio", @"
    SELECT VALUE -- Constructing V_PedCompraPrevio
        [AgrocoopModel.V_PedCompraPrevio](T1.[V_PedCompraPrevio.Empresa_desc], T1.[V_PedCompraPrevio.Id], T1.[V_PedCompraPrevio.Fk_empresa], T1.[V_PedCompraPrevio.Pedido_proveedor], T1.[V_PedCompraPrevio.Fecha_hora], T1.[V_PedCompraPrevio.Fecha], T1.[V_PedCompraPrevio.Hora], T1.[V_PedCompraPrevio.Fk_persona], T1.[V_PedCompraPrevio.Nombre_persona], T1.[V_PedCompraPrevio.Observaciones], T1.[V_PedCompraPrevio.Estado], T1.[V_PedCompraPrevio.Estado_descripcion], T1.[V_PedCompraPrevio.Tramitar], T1.[V_PedCompraPrevio.PedidoCompraAsociado])
    FROM (
        SELECT 
            T.Empresa_desc AS [V_PedCompraPrevio.Empresa_desc], 
            T.Id AS [V_PedCompraPrevio.Id], 
            T.Fk_empresa AS [V_PedCompraPrevio.Fk_empresa], 
            T.Pedido_proveedor AS [V_PedCompraPrevio.Pedido_proveedor], 
            T.Fecha_hora AS [V_PedCompraPrevio.Fecha_hora], 
            T.Fecha AS [V_PedCompraPrevio.Fecha], 
            T.Hora AS [V_PedCompraPrevio.Hora], 
            T.Fk_persona AS [V_PedCompraPrevio.Fk_persona], 
            T.Nombre_persona AS [V_PedCompraPrevio.Nombre_persona], 
            T.Observaciones AS [V_PedCompraPrevio.Observaciones], 
            T.Estado AS [V_PedCompraPrevio.Estado], 
            T.Estado_descripcion AS [V_PedCompraPrevio.Estado_descripcion], 
            T.Tramitar AS [V_PedCompraPrevio.Tramitar], 
            T.PedidoCompraAsociado AS [V_PedCompraPrevio.PedidoCompraAsociado], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_PedCompraPrevio AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the store extent of V_PedCompraPrevioLineas from the conceptual Entities set. It
        /// pairs with GetView1209 in the same way GetView1206 pairs with GetView1207, so a change
        /// to the line columns has to be made in both.
        /// </summary>
        private KeyValuePair<string, string> GetView1208()
        {
            // Passes 13 arguments positionally to the store type
            // AgrocoopModel.Store.V_PedCompraPrevioLineas. For example, Dto_adic1 is second and
            // Fk_ped_compra_previo is fifth, and both sit at the same positions as in the inner
            // alias list. Swapping two entries in the constructor list without swapping the type's
            // properties would silently put each value into the other property if their types are
            // compatible.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_PedCompraPrevioLineas", @"
    SELECT VALUE -- Constructing V_PedCompraPrevioLineas
        [AgrocoopModel.Store.V_PedCompraPrevioLineas](T1.[V_PedCompraPrevioLineas.Id], T1.[V_PedCompraPrevioLineas.Dto_adic1], T1.[V_PedCompraPrevioLineas.Dto_adic2], T1.[V_PedCompraPrevioLineas.Promocion], T1.[V_PedCompraPrevioLineas.Fk_ped_compra_previo], T1.[V_PedCompraPrevioLineas.Fk_articulo], T1.[V_PedCompraPrevioLineas.Desc_articulo], T1.[V_PedCompraPrevioLineas.Cantidad], T1.[V_PedCompraPrevioLineas.Dto], T1.[V_PedCompraPrevioLineas.Observaciones], T1.[V_PedCompraPrevioLineas.Precio], T1.[V_PedCompraPrevioLineas.Cajas], T1.[V_PedCompraPrevioLineas.Num_linea])
    FROM (
        SELECT 
            T.Id AS [V_PedCompraPrevioLineas.Id], 
            T.Dto_adic1 AS [V_PedCompraPrevioLineas.Dto_adic1], 
            T.Dto_adic2 AS [V_PedCompraPrevioLineas.Dto_adic2], 
            T.Promocion AS [V_PedCompraPrevioLineas.Promocion], 
            T.Fk_ped_compra_previo AS [V_PedCompraPrevioLineas.Fk_ped_compra_previo], 
            T.Fk_articulo AS [V_PedCompraPrevioLineas.Fk_articulo], 
            T.Desc_articulo AS [V_PedCompraPrevioLineas.Desc_articulo], 
            T.Cantidad AS [V_PedCompraPrevioLineas.Cantidad], 
            T.Dto AS [V_PedCompraPrevioLineas.Dto], 
            T.Observaciones AS [V_PedCompraPrevioLineas.Observaciones], 
            T.Precio AS [V_PedCompraPrevioLineas.Precio], 
            T.Cajas AS [V_PedCompraPrevioLineas.Cajas], 
            T.Num_linea AS [V_PedCompraPrevioLineas.Num_linea], 
            True AS _from0
        FROM Entities.V_PedCompraPrevioLineas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Reverse of GetView1208: it rebuilds the conceptual V_PedCompraPrevioLineas entities from
        /// AgrocoopModelStoreContainer.V_PedCompraPrevioLineas.
        /// </summary>
        private KeyValuePair<string, string> GetView1209()
        {
            // The property list and its order are identical to the store-side view, so the line
            // columns map by name one to one with no computed value. Only the type constructor
            // ([AgrocoopModel.V_PedCompraPrevioLineas] here, [AgrocoopModel.Store...] there) and
            // the FROM source differ between the two queries.
            return new KeyValuePair<string, string>("Entities.V_PedCompraPrevioLineas", @"
    SELECT VALUE -- Constructing V_PedCompraPrevioLineas
        [AgrocoopModel.V_PedCompraPrevioLineas](T1.[V_PedCompraPrevioLineas.Id], T1.[V_PedCompraPrevioLineas.Dto_adic1], T1.[V_PedCompraPrevioLineas.Dto_adic2], T1.[V_PedCompraPrevioLineas.Promocion], T1.[V_PedCompraPrevioLineas.Fk_ped_compra_previo], T1.[V_PedCompraPrevioLineas.Fk_articulo], T1.[V_PedCompraPrevioLineas.Desc_articulo], T1.[V_PedCompraPrevioLineas.Cantidad], T1.[V_PedCompraPrevioLineas.Dto], T1.[V_PedCompraPrevioLineas.Observaciones], T1.[V_PedCompraPrevioLineas.Precio], T1.[V_PedCompraPrevioLineas.Cajas], T1.[V_PedCompraPrevioLineas.Num_linea])
    FROM (
        SELECT 
            T.Id AS [V_PedCompraPrevioLineas.Id], 
            T.Dto_adic1 AS [V_PedCompraPrevioLineas.Dto_adic1], 
            T.Dto_adic2 AS [V_PedCompraPrevioLineas.Dto_adic2], 
            T.Promocion AS [V_PedCompraPrevioLineas.Promocion], 
            T.Fk_ped_compra_previo AS [V_PedCompraPrevioLineas.Fk_ped_compra_previo], 
            T.Fk_articulo AS [V_PedCompraPrevioLineas.Fk_articulo], 
            T.Desc_articulo AS [V_PedCompraPrevioLineas.Desc_articulo], 
            T.Cantidad AS [V_PedCompraPrevioLineas.Cantidad], 
            T.Dto AS [V_PedCompraPrevioLineas.Dto], 
            T.Observaciones AS [V_PedCompraPrevioLineas.Observaciones], 
            T.Precio AS [V_PedCompraPrevioLineas.Precio], 
            T.Cajas AS [V_PedCompraPrevioLineas.Cajas], 
            T.Num_linea AS [V_PedCompraPrevioLineas.Num_linea], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_PedCompraPrevioLineas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the store extent of V_Proyectos from the conceptual Entities.V_Proyectos set. It
        /// is the widest pair in this class, with 30 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView1210()
        {
            // All 30 columns are copied straight across: the paired keys and descriptions (Fk_pais
            // with Desc_pais, Fk_municipio with Desc_municipio, and so on) are projected as
            // separate columns, and no join is done here. The constructor argument count must
            // equal the store type's property count. Dropping one entry from the inner SELECT
            // while leaving it in the constructor would make the T1 reference fail to resolve.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Proyectos", @"
    SELECT VALUE -- Constructing V_Proyectos
        [AgrocoopModel.Store.V_Proyectos](T1.[V_Proyectos.Codigo], T1.[V_Proyectos.Descripcion], T1.[V_Proyectos.Fecha_inicio], T1.[V_Proyectos.Fecha_fin], T1.[V_Proyectos.Cerrado], T1.[V_Proyectos.Fk_estado], T1.[V_Proyectos.Desc_estado], T1.[V_Proyectos.Fk_cargo_habitual], T1.[V_Proyectos.Desc_cargo], T1.[V_Proyectos.Notas], T1.[V_Proyectos.Importe], T1.[V_Proyectos.Fk_pais], T1.[V_Proyectos.Desc_pais], T1.[V_Proyectos.Id_iso2], T1.[V_Proyectos.Fk_provincia], T1.[V_Proyectos.Desc_provincia], T1.[V_Proyectos.Fk_municipio], T1.[V_Proyectos.Desc_municipio], T1.[V_Proyectos.Direccion], T1.[V_Proyectos.Fk_responsable], T1.[V_Proyectos.NombreResponsable], T1.[V_Proyectos.Fk_grupo_persona], T1.[V_Proyectos.Desc_grupo_persona], T1.[V_Proyectos.Fk_resultado], T1.[V_Proyectos.Desc_resultado], T1.[V_Proyectos.Codigo_postal], T1.[V_Proyectos.Valoracion_importe], T1.[V_Proyectos.Valoracion_horas], T1.[V_Proyectos.Fk_cliente], T1.[V_Proyectos.NombreCliente])
    FROM (
        SELECT 
            T.Codigo AS [V_Proyectos.Codigo], 
            T.Descripcion AS [V_Proyectos.Descripcion], 
            T.Fecha_inicio AS [V_Proyectos.Fecha_inicio], 
            T.Fecha_fin AS [V_Proyectos.Fecha_fin], 
            T.Cerrado AS [V_Proyectos.Cerrado], 
            T.Fk_estado AS [V_Proyectos.Fk_estado], 
            T.Desc_estado AS [V_Proyectos.Desc_estado], 
            T.Fk_cargo_habitual AS [V_Proyectos.Fk_cargo_habitual], 
            T.Desc_cargo AS [V_Proyectos.Desc_cargo], 
            T.Notas AS [V_Proyectos.Notas], 
            T.Importe AS [V_Proyectos.Importe], 
            T.Fk_pais AS [V_Proyectos.Fk_pais], 
            T.Desc_pais AS [V_Proyectos.Desc_pais], 
            T.Id_iso2 AS [V_Proyectos.Id_iso2], 
            T.Fk_provincia AS [V_Proyectos.Fk_provincia], 
            T.Desc_provincia AS [V_Proyectos.Desc_provincia], 
            T.Fk_municipio AS [V_Proyectos.Fk_municipio], 
            T.Desc_municipio AS [V_Proyectos.Desc_municipio], 
            T.Direccion AS [V_Proyectos.Direccion], 
            T.Fk_responsable AS [V_Proyectos.Fk_responsable], 
            T.NombreResponsable AS [V_Proyectos.NombreResponsable], 
            T.Fk_grupo_persona AS [V_Proyectos.Fk_grupo_persona], 
            T.Desc_grupo_persona AS [V_Proyectos.Desc_grupo_persona], 
            T.Fk_resultado AS [V_Proyectos.Fk_resultado], 
            T.Desc_resultado AS [V_Proyectos.Desc_resultado], 
            T.Codigo_postal AS [V_Proyectos.Codigo_postal], 
            T.Valoracion_importe AS [V_Proyectos.Valoracion_importe], 
            T.Valoracion_horas AS [V_Proyectos.Valoracion_horas], 
            T.Fk_cliente AS [V_Proyectos.Fk_cliente], 
            T.NombreCliente AS [V_Proyectos.NombreCliente], 
            True AS _from0
        FROM Entities.V_Proyectos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Rebuilds the conceptual V_Proyectos entities from
        /// AgrocoopModelStoreContainer.V_Proyectos. It mirrors GetView1210 property for property.
        /// </summary>
        private KeyValuePair<string, string> GetView1211()
        {
            // The 30 constructor arguments appear in the same order as in GetView1210, from Codigo
            // through NombreCliente. This means the conceptual type and the store type list these
            // properties in the same sequence.
            return new KeyValuePair<string, string>("Entities.V_Proyectos", @"
    SELECT VALUE -- Constructing V_Proyectos
        [AgrocoopModel.V_Proyectos](T1.[V_Proyectos.Codigo], T1.[V_Proyectos.Descripcion], T1.[V_Proyectos.Fecha_inicio], T1.[V_Proyectos.Fecha_fin], T1.[V_Proyectos.Cerrado], T1.[V_Proyectos.Fk_estado], T1.[V_Proyectos.Desc_estado], T1.[V_Proyectos.Fk_cargo_habitual], T1.[V_Proyectos.Desc_cargo], T1.[V_Proyectos.Notas], T1.[V_Proyectos.Importe], T1.[V_Proyectos.Fk_pais], T1.[V_Proyectos.Desc_pais], T1.[V_Proyectos.Id_iso2], T1.[V_Proyectos.Fk_provincia], T1.[V_Proyectos.Desc_provincia], T1.[V_Proyectos.Fk_municipio], T1.[V_Proyectos.Desc_municipio], T1.[V_Proyectos.Direccion], T1.[V_Proyectos.Fk_responsable], T1.[V_Proyectos.NombreResponsable], T1.[V_Proyectos.Fk_grupo_persona], T1.[V_Proyectos.Desc_grupo_persona], T1.[V_Proyectos.Fk_resultado], T1.[V_Proyectos.Desc_resultado], T1.[V_Proyectos.Codigo_postal], T1.[V_Proyectos.Valoracion_importe], T1.[V_Proyectos.Valoracion_horas], T1.[V_Proyectos.Fk_cliente], T1.[V_Proyectos.NombreCliente])
    FROM (
        SELECT 
            T.Codigo AS [V_Proyectos.Codigo], 
            T.Descripcion AS [V_Proyectos.Descripcion], 
            T.Fecha_inicio AS [V_Proyectos.Fecha_inicio], 
            T.Fecha_fin AS [V_Proyectos.Fecha_fin], 
            T.Cerrado AS [V_Proyectos.Cerrado], 
            T.Fk_estado AS [V_Proyectos.Fk_estado], 
            T.Desc_estado AS [V_Proyectos.Desc_estado], 
            T.Fk_cargo_habitual AS [V_Proyectos.Fk_cargo_habitual], 
            T.Desc_cargo AS [V_Proyectos.Desc_cargo], 
            T.Notas AS [V_Proyectos.Notas], 
            T.Importe AS [V_Proyectos.Importe], 
            T.Fk_pais AS [V_Proyectos.Fk_pais], 
            T.Desc_pais AS [V_Proyectos.Desc_pais], 
            T.Id_iso2 AS [V_Proyectos.Id_iso2], 
            T.Fk_provincia AS [V_Proyectos.Fk_provincia], 
            T.Desc_provincia AS [V_Proyectos.Desc_provincia], 
            T.Fk_municipio AS [V_Proyectos.Fk_municipio], 
            T.Desc_municipio AS [V_Proyectos.Desc_municipio], 
            T.Direccion AS [V_Proyectos.Direccion], 
            T.Fk_responsable AS [V_Proyectos.Fk_responsable], 
            T.NombreResponsable AS [V_Proyectos.NombreResponsable], 
            T.Fk_grupo_persona AS [V_Proyectos.Fk_grupo_persona], 
            T.Desc_grupo_persona AS [V_Proyectos.Desc_grupo_persona], 
            T.Fk_resultado AS [V_Proyectos.Fk_resultado], 
            T.Desc_resultado AS [V_Proyectos.Desc_resultado], 
            T.Codigo_postal AS [V_Proyectos.Codigo_postal], 
            T.Valoracion_importe AS [V_Proyectos.Valoracion_importe], 
            T.Valoracion_horas AS [V_Proyectos.Valoracion_horas], 
            T.Fk_cliente AS [V_Proyectos.Fk_cliente], 
            T.NombreCliente AS [V_Proyectos.NombreCliente], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Proyectos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the store extent of V_ProyectosPersonas from the conceptual
        /// Entities.V_ProyectosPersonas set. Unlike the other pairs, this one does not use the same
        /// argument order on both sides, as GetView1213 shows.
        /// </summary>
        private KeyValuePair<string, string> GetView1212()
        {
            // In this store-side constructor, Fecha is the 13th of the 25 arguments, placed right
            // after Fk_persona, because the arguments follow the store type's property order.
            // Flags such as Socio, Cliente and Proveedor pass through unchanged, one column each.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_ProyectosPersonas", @"
    SELECT VALUE -- Constructing V_ProyectosPersonas
        [AgrocoopModel.Store.V_ProyectosPersonas](T1.[V_ProyectosPersonas.Codigo], T1.[V_ProyectosPersonas.Descripcion], T1.[V_ProyectosPersonas.Fecha_inicio], T1.[V_ProyectosPersonas.Fecha_fin], T1.[V_ProyectosPersonas.Cerrado], T1.[V_ProyectosPersonas.Fk_estado], T1.[V_ProyectosPersonas.Desc_estado], T1.[V_ProyectosPersonas.Fk_cargo_habitual], T1.[V_ProyectosPersonas.Desc_cargo_proyecto], T1.[V_ProyectosPersonas.Notas], T1.[V_ProyectosPersonas.Importe], T1.[V_ProyectosPersonas.Fk_persona], T1.[V_ProyectosPersonas.Fecha], T1.[V_ProyectosPersonas.Notas_persona_proyecto], T1.[V_ProyectosPersonas.NombreCompleto], T1.[V_ProyectosPersonas.Socio], T1.[V_ProyectosPersonas.Tercero], T1.[V_ProyectosPersonas.Cliente], T1.[V_ProyectosPersonas.Proveedor], T1.[V_ProyectosPersonas.Es_acreedor], T1.[V_ProyectosPersonas.Transportista], T1.[V_ProyectosPersonas.Representante], T1.[V_ProyectosPersonas.Identificacion], T1.[V_ProyectosPersonas.NombresGruposPersona], T1.[V_ProyectosPersonas.GruposPersona])
    FROM (
        SELECT 
            T.Codigo AS [V_ProyectosPersonas.Codigo], 
            T.Descripcion AS [V_ProyectosPersonas.Descripcion], 
            T.Fecha_inicio AS [V_ProyectosPersonas.Fecha_inicio], 
            T.Fecha_fin AS [V_ProyectosPersonas.Fecha_fin], 
            T.Cerrado AS [V_ProyectosPersonas.Cerrado], 
            T.Fk_estado AS [V_ProyectosPersonas.Fk_estado], 
            T.Desc_estado AS [V_ProyectosPersonas.Desc_estado], 
            T.Fk_cargo_habitual AS [V_ProyectosPersonas.Fk_cargo_habitual], 
            T.Desc_cargo_proyecto AS [V_ProyectosPersonas.Desc_cargo_proyecto], 
            T.Notas AS [V_ProyectosPersonas.Notas], 
            T.Importe AS [V_ProyectosPersonas.Importe], 
            T.Fk_persona AS [V_ProyectosPersonas.Fk_persona], 
            T.Fecha AS [V_ProyectosPersonas.Fecha], 
            T.Notas_persona_proyecto AS [V_ProyectosPersonas.Notas_persona_proyecto], 
            T.NombreCompleto AS [V_ProyectosPersonas.NombreCompleto], 
            T.Socio AS [V_ProyectosPersonas.Socio], 
            T.Tercero AS [V_ProyectosPersonas.Tercero], 
            T.Cliente AS [V_ProyectosPersonas.Cliente], 
            T.Proveedor AS [V_ProyectosPersonas.Proveedor], 
            T.Es_acreedor AS [V_ProyectosPersonas.Es_acreedor], 
            T.Transportista AS [V_ProyectosPersonas.Transportista], 
            T.Representante AS [V_ProyectosPersonas.Representante], 
            T.Identificacion AS [V_ProyectosPersonas.Identificacion], 
            T.NombresGruposPersona AS [V_ProyectosPersonas.NombresGruposPersona], 
            T.GruposPersona AS [V_ProyectosPersonas.GruposPersona], 
            True AS _from0
        FROM Entities.V_ProyectosPersonas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Rebuilds the conceptual V_ProyectosPersonas entities from
        /// AgrocoopModelStoreContainer.V_ProyectosPersonas. It maps the same 25 columns as
        /// GetView1212, but in the conceptual type's property order.
        /// </summary>
        private KeyValuePair<string, string> GetView1213()
        {
            // Here Fecha comes last, 25th, both in the constructor arguments and in the inner
            // SELECT. That differs from its 13th position in GetView1212, because each constructor
            // must follow its own type's property order. For example, Notas_persona_proyecto is
            // 14th there but 13th here. Matching the two lists by position instead of by name
            // would pair the wrong columns, so edits to this pair must be checked name by name.
            return new KeyValuePair<string, string>("Entities.V_ProyectosPersonas", @"
    SELECT VALUE -- Constructing V_ProyectosPersonas
        [AgrocoopModel.V_ProyectosPersonas](T1.[V_ProyectosPersonas.Codigo], T1.[V_ProyectosPersonas.Descripcion], T1.[V_ProyectosPersonas.Fecha_inicio], T1.[V_ProyectosPersonas.Fecha_fin], T1.[V_ProyectosPersonas.Cerrado], T1.[V_ProyectosPersonas.Fk_estado], T1.[V_ProyectosPersonas.Desc_estado], T1.[V_ProyectosPersonas.Fk_cargo_habitual], T1.[V_ProyectosPersonas.Desc_cargo_proyecto], T1.[V_ProyectosPersonas.Notas], T1.[V_ProyectosPersonas.Importe], T1.[V_ProyectosPersonas.Fk_persona], T1.[V_ProyectosPersonas.Notas_persona_proyecto], T1.[V_ProyectosPersonas.NombreCompleto], T1.[V_ProyectosPersonas.Socio], T1.[V_ProyectosPersonas.Tercero], T1.[V_ProyectosPersonas.Cliente], T1.[V_ProyectosPersonas.Proveedor], T1.[V_ProyectosPersonas.Es_acreedor], T1.[V_ProyectosPersonas.Transportista], T1.[V_ProyectosPersonas.Representante], T1.[V_ProyectosPersonas.Identificacion], T1.[V_ProyectosPersonas.NombresGruposPersona], T1.[V_ProyectosPersonas.GruposPersona], T1.[V_ProyectosPersonas.Fecha])
    FROM (
        SELECT 
            T.Codigo AS [V_ProyectosPersonas.Codigo], 
            T.Descripcion AS [V_ProyectosPersonas.Descripcion], 
            T.Fecha_inicio AS [V_ProyectosPersonas.Fecha_inicio], 
            T.Fecha_fin AS [V_ProyectosPersonas.Fecha_fin], 
            T.Cerrado AS [V_ProyectosPersonas.Cerrado], 
            T.Fk_estado AS [V_ProyectosPersonas.Fk_estado], 
            T.Desc_estado AS [V_ProyectosPersonas.Desc_estado], 
            T.Fk_cargo_habitual AS [V_ProyectosPersonas.Fk_cargo_habitual], 
            T.Desc_cargo_proyecto AS [V_ProyectosPersonas.Desc_cargo_proyecto], 
            T.Notas AS [V_ProyectosPersonas.Notas], 
            T.Importe AS [V_ProyectosPersonas.Importe], 
            T.Fk_persona AS [V_ProyectosPersonas.Fk_persona], 
            T.Notas_persona_proyecto AS [V_ProyectosPersonas.Notas_persona_proyecto], 
            T.NombreCompleto AS [V_ProyectosPersonas.NombreCompleto], 
            T.Socio AS [V_ProyectosPersonas.Socio], 
            T.Tercero AS [V_ProyectosPersonas.Tercero], 
            T.Cliente AS [V_ProyectosPersonas.Cliente], 
            T.Proveedor AS [V_ProyectosPersonas.Proveedor], 
            T.Es_acreedor AS [V_ProyectosPersonas.Es_acreedor], 
            T.Transportista AS [V_ProyectosPersonas.Transportista], 
            T.Representante AS [V_ProyectosPersonas.Representante], 
            T.Identificacion AS [V_ProyectosPersonas.Identificacion], 
            T.NombresGruposPersona AS [V_ProyectosPersonas.NombresGruposPersona], 
            T.GruposPersona AS [V_ProyectosPersonas.GruposPersona], 
            T.Fecha AS [V_ProyectosPersonas.Fecha], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_ProyectosPersonas AS T
    ) AS T1");
        }
    }
}
