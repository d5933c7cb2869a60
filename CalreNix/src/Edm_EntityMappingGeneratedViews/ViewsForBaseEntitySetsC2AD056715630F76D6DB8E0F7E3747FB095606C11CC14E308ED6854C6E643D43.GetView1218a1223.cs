/*
 * Supplies precompiled Entity Framework mapping views as Entity SQL text for three extents. Each
 * extent appears in both the conceptual container Entities and the store container
 * SolrelorModelStoreContainer. The methods come in pairs: the first of a pair builds the store
 * extent from the conceptual entity set, and the second builds the conceptual set back from the
 * store extent. Each method returns the name of the extent it defines as the key and the query
 * text as the value. Every view is a plain column-for-column projection with no filter, join or
 * computed value, so the two views of a pair must mirror each other exactly. The methods share no
 * state.
 */
using System.Data.Mapping;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view that defines the store extent SolrelorModelStoreContainer.V_OpCierres
        /// in terms of the conceptual set Entities.V_OpCierres. This is the direction Entity
        /// Framework uses when entity changes are written to the store. All 55 columns pass through
        /// unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1218()
        {
            // The number is only the builder's starting capacity. If the text is longer, the
            // builder grows, so the returned string never depends on this value and editing the
            // query needs no change here.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5122);
            // Arguments follow the declaration order of SolrelorModel.Store.V_OpCierres, so
            // Fk_maquina comes right after Fk_persona and Ref_numerica right after Tipo_op. Every
            // column is copied one to one with no filter, so each entity row yields exactly one
            // store row. _from0 is a constant true and is not passed to the constructor.
            builder.Append(@"
    SELECT VALUE -- Constructing V_OpCierres
        [SolrelorModel.Store.V_OpCierres](T1.[V_OpCierres.Id], T1.[V_OpCierres.Fk_serie], T1.[V_OpCierres.Desc_serie], T1.[V_OpCierres.Numero], T1.[V_OpCierres.Fk_articulo], T1.[V_OpCierres.Cantidad], T1.[V_OpCierres.Cantidad_real], T1.[V_OpCierres.Fecha], T1.[V_OpCierres.Fecha_entrega], T1.[V_OpCierres.Fk_persona], T1.[V_OpCierres.Fk_maquina], T1.[V_OpCierres.NombreCompleto], T1.[V_OpCierres.Fecha_caducidad], T1.[V_OpCierres.Hora_inicio], T1.[V_OpCierres.Hora_fin], T1.[V_OpCierres.Fecha_inicio], T1.[V_OpCierres.Fecha_fin], T1.[V_OpCierres.Fecha_inicio_real], T1.[V_OpCierres.Fecha_fin_real], T1.[V_OpCierres.Campo_filtro], T1.[V_OpCierres.Tipo_op], T1.[V_OpCierres.Ref_numerica], T1.[V_OpCierres.Prioridad], T1.[V_OpCierres.Estado], T1.[V_OpCierres.Observaciones], T1.[V_OpCierres.Fk_centro], T1.[V_OpCierres.Desc_centro], T1.[V_OpCierres.Fk_almacen], T1.[V_OpCierres.Desc_almacen], T1.[V_OpCierres.Fecha_cierre], T1.[V_OpCierres.Cantidad_cierre], T1.[V_OpCierres.Lote], T1.[V_OpCierres.Lote_etiqueta], T1.[V_OpCierres.Añada], T1.[V_OpCierres.Id_cierre], T1.[V_OpCierres.Desc_articulo], T1.[V_OpCierres.Fk_do], T1.[V_OpCierres.Observaciones_op], T1.[V_OpCierres.Fecha_inicio_cierre], T1.[V_OpCierres.Numero_personas], T1.[V_OpCierres.Hora_inicio_cierre], T1.[V_OpCierres.Id_auxiliar], T1.[V_OpCierres.Hora_fin_cierre], T1.[V_OpCierres.Desc_marca], T1.[V_OpCierres.Marca_titular], T1.[V_OpCierres.Tiempo_calculado_decimal], T1.[V_OpCierres.Tipo_seccion], T1.[V_OpCierres.Desc_tipo_seccion], T1.[V_OpCierres.Fk_envase], T1.[V_OpCierres.Desc_envase], T1.[V_OpCierres.Litros], T1.[V_OpCierres.Tiempo], T1.[V_OpCierres.GruposArticulo], T1.[V_OpCierres.NombresGruposArticulos], T1.[V_OpCierres.Num_sellos_utilizados])
    FROM (
        SELECT 
            T.Id AS [V_OpCierres.Id], 
            T.Fk_serie AS [V_OpCierres.Fk_serie], 
            T.Desc_serie AS [V_OpCierres.Desc_serie], 
            T.Numero AS [V_OpCierres.Numero], 
            T.Fk_articulo AS [V_OpCierres.Fk_articulo], 
            T.Cantidad AS [V_OpCierres.Cantidad], 
            T.Cantidad_real AS [V_OpCierres.Cantidad_real], 
            T.Fecha AS [V_OpCierres.Fecha], 
            T.Fecha_entrega AS [V_OpCierres.Fecha_entrega], 
            T.Fk_persona AS [V_OpCierres.Fk_persona], 
            T.Fk_maquina AS [V_OpCierres.Fk_maquina], 
            T.NombreCompleto AS [V_OpCierres.NombreCompleto], 
            T.Fecha_caducidad AS [V_OpCierres.Fecha_caducidad], 
            T.Hora_inicio AS [V_OpCierres.Hora_inicio], 
            T.Hora_fin AS [V_OpCierres.Hora_fin], 
            T.Fecha_inicio AS [V_OpCierres.Fecha_inicio], 
            T.Fecha_fin AS [V_OpCierres.Fecha_fin], 
            T.Fecha_inicio_real AS [V_OpCierres.Fecha_inicio_real], 
            T.Fecha_fin_real AS [V_OpCierres.Fecha_fin_real], 
            T.Campo_filtro AS [V_OpCierres.Campo_filtro], 
            T.Tipo_op AS [V_OpCierres.Tipo_op], 
            T.Ref_numerica AS [V_OpCierres.Ref_numerica], 
            T.Prioridad AS [V_OpCierres.Prioridad], 
            T.Estado AS [V_OpCierres.Estado], 
            T.Observaciones AS [V_OpCierres.Observaciones], 
            T.Fk_centro AS [V_OpCierres.Fk_centro], 
            T.Desc_centro AS [V_OpCierres.Desc_centro], 
            T.Fk_almacen AS [V_OpCierres.Fk_almacen], 
            T.Desc_almacen AS [V_OpCierres.Desc_almacen], 
            T.Fecha_cierre AS [V_OpCierres.Fecha_cierre], 
            T.Cantidad_cierre AS [V_OpCierres.Cantidad_cierre], 
            T.Lote AS [V_OpCierres.Lote], 
            T.Lote_etiqueta AS [V_OpCierres.Lote_etiqueta], 
            T.[Añada] AS [V_OpCierres.Añada], 
            T.Id_cierre AS [V_OpCierres.Id_cierre], 
            T.Desc_articulo AS [V_OpCierres.Desc_articulo], 
            T.Fk_do AS [V_OpCierres.Fk_do], 
            T.Observaciones_op AS [V_OpCierres.Observaciones_op], 
            T.Fecha_inicio_cierre AS [V_OpCierres.Fecha_inicio_cierre], 
            T.Numero_personas AS [V_OpCierres.Numero_personas], 
            T.Hora_inicio_cierre AS [V_OpCierres.Hora_inicio_cierre], 
            T.Id_auxiliar AS [V_OpCierres.Id_auxiliar], 
            T.Hora_fin_cierre AS [V_OpCierres.Hora_fin_cierre], 
            T.Desc_marca AS [V_OpCierres.Desc_marca], 
            T.Marca_titular AS [V_OpCierres.Marca_titular], 
            T.Tiempo_calculado_decimal AS [V_OpCierres.Tiempo_calculado_decimal], 
            T.Tipo_seccion AS [V_OpCierres.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_OpCierres.Desc_tipo_seccion], 
            T.Fk_envase AS [V_OpCierres.Fk_envase], 
            T.Desc_envase AS [V_OpCierres.Desc_envase], 
            T.Litros AS [V_OpCierres.Litros], 
            T.Tiempo AS [V_OpCierres.Tiempo], 
            T.GruposArticulo AS [V_OpCierres.GruposArticulo], 
            T.NombresGruposArticulos AS [V_OpCierres.NombresGruposArticulos], 
            T.Num_sellos_utilizados AS [V_OpCierres.Num_sellos_utilizados], 
            True AS _from0
        FROM Entities.V_OpCierres AS T
    ) AS T1");
            // The key must be the exact qualified extent name, container then set, because it says
            // which extent the query text defines. Note that the key names the store container,
            // while the query's FROM clause reads from the conceptual one.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_OpCierres", builder.ToString());
        }
        /// <summary>
        /// Mirror of GetView1218: rebuilds each SolrelorModel.V_OpCierres entity from exactly one
        /// row of the store extent. This is the direction used when queries over
        /// Entities.V_OpCierres are translated to the store. Both views must carry the same 55
        /// columns, or a value would be dropped on one of the two trips.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1219()
        {
            // Starting capacity only, as in GetView1218; the builder grows past it when needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5135);
            // Constructor arguments bind by position to the properties of SolrelorModel.V_OpCierres
            // in that type's declaration order. That order differs from the store type:
            // Numero_personas, Id_auxiliar, Ref_numerica, Fk_maquina and Tiempo_calculado_decimal
            // come last here. Copying the argument list from GetView1218 would put values into the
            // wrong properties or fail on mismatched types.
            builder.Append(@"
    SELECT VALUE -- Constructing V_OpCierres
        [SolrelorModel.V_OpCierres](T1.[V_OpCierres.Id], T1.[V_OpCierres.Fk_serie], T1.[V_OpCierres.Desc_serie], T1.[V_OpCierres.Numero], T1.[V_OpCierres.Fk_articulo], T1.[V_OpCierres.Cantidad], T1.[V_OpCierres.Cantidad_real], T1.[V_OpCierres.Fecha], T1.[V_OpCierres.Fecha_entrega], T1.[V_OpCierres.Fk_persona], T1.[V_OpCierres.NombreCompleto], T1.[V_OpCierres.Fecha_caducidad], T1.[V_OpCierres.Hora_inicio], T1.[V_OpCierres.Hora_fin], T1.[V_OpCierres.Fecha_inicio], T1.[V_OpCierres.Fecha_fin], T1.[V_OpCierres.Fecha_inicio_real], T1.[V_OpCierres.Fecha_fin_real], T1.[V_OpCierres.Campo_filtro], T1.[V_OpCierres.Tipo_op], T1.[V_OpCierres.Prioridad], T1.[V_OpCierres.Estado], T1.[V_OpCierres.Observaciones], T1.[V_OpCierres.Fk_centro], T1.[V_OpCierres.Desc_centro], T1.[V_OpCierres.Fk_almacen], T1.[V_OpCierres.Desc_almacen], T1.[V_OpCierres.Fecha_cierre], T1.[V_OpCierres.Cantidad_cierre], T1.[V_OpCierres.Lote], T1.[V_OpCierres.Lote_etiqueta], T1.[V_OpCierres.Añada], T1.[V_OpCierres.Id_cierre], T1.[V_OpCierres.Desc_articulo], T1.[V_OpCierres.Fk_do], T1.[V_OpCierres.Observaciones_op], T1.[V_OpCierres.Fecha_inicio_cierre], T1.[V_OpCierres.Hora_inicio_cierre], T1.[V_OpCierres.Hora_fin_cierre], T1.[V_OpCierres.Desc_marca], T1.[V_OpCierres.Marca_titular], T1.[V_OpCierres.Tipo_seccion], T1.[V_OpCierres.Desc_tipo_seccion], T1.[V_OpCierres.Fk_envase], T1.[V_OpCierres.Desc_envase], T1.[V_OpCierres.Litros], T1.[V_OpCierres.Tiempo], T1.[V_OpCierres.GruposArticulo], T1.[V_OpCierres.NombresGruposArticulos], T1.[V_OpCierres.Num_sellos_utilizados], T1.[V_OpCierres.Numero_personas], T1.[V_OpCierres.Id_auxiliar], T1.[V_OpCierres.Ref_numerica], T1.[V_OpCierres.Fk_maquina], T1.[V_OpCierres.Tiempo_calculado_decimal])
    FROM (
        SELECT 
            T.Id AS [V_OpCierres.Id], 
            T.Fk_serie AS [V_OpCierres.Fk_serie], 
            T.Desc_serie AS [V_OpCierres.Desc_serie], 
            T.Numero AS [V_OpCierres.Numero], 
            T.Fk_articulo AS [V_OpCierres.Fk_articulo], 
            T.Cantidad AS [V_OpCierres.Cantidad], 
            T.Cantidad_real AS [V_OpCierres.Cantidad_real], 
            T.Fecha AS [V_OpCierres.Fecha], 
            T.Fecha_entrega AS [V_OpCierres.Fecha_entrega], 
            T.Fk_persona AS [V_OpCierres.Fk_persona], 
            T.NombreCompleto AS [V_OpCierres.NombreCompleto], 
            T.Fecha_caducidad AS [V_OpCierres.Fecha_caducidad], 
            T.Hora_inicio AS [V_OpCierres.Hora_inicio], 
            T.Hora_fin AS [V_OpCierres.Hora_fin], 
            T.Fecha_inicio AS [V_OpCierres.Fecha_inicio], 
            T.Fecha_fin AS [V_OpCierres.Fecha_fin], 
            T.Fecha_inicio_real AS [V_OpCierres.Fecha_inicio_real], 
            T.Fecha_fin_real AS [V_OpCierres.Fecha_fin_real], 
            T.Campo_filtro AS [V_OpCierres.Campo_filtro], 
            T.Tipo_op AS [V_OpCierres.Tipo_op], 
            T.Prioridad AS [V_OpCierres.Prioridad], 
            T.Estado AS [V_OpCierres.Estado], 
            T.Observaciones AS [V_OpCierres.Observaciones], 
            T.Fk_centro AS [V_OpCierres.Fk_centro], 
            T.Desc_centro AS [V_OpCierres.Desc_centro], 
            T.Fk_almacen AS [V_OpCierres.Fk_almacen], 
            T.Desc_almacen AS [V_OpCierres.Desc_almacen], 
            T.Fecha_cierre AS [V_OpCierres.Fecha_cierre], 
            T.Cantidad_cierre AS [V_OpCierres.Cantidad_cierre], 
            T.Lote AS [V_OpCierres.Lote], 
            T.Lote_etiqueta AS [V_OpCierres.Lote_etiqueta], 
            T.[Añada] AS [V_OpCierres.Añada], 
            T.Id_cierre AS [V_OpCierres.Id_cierre], 
            T.Desc_articulo AS [V_OpCierres.Desc_articulo], 
            T.Fk_do AS [V_OpCierres.Fk_do], 
            T.Observaciones_op AS [V_OpCierres.Observaciones_op], 
            T.Fecha_inicio_cierre AS [V_OpCierres.Fecha_inicio_cierre], 
            T.Hora_inicio_cierre AS [V_OpCierres.Hora_inicio_cierre], 
            T.Hora_fin_cierre AS [V_OpCierres.Hora_fin_cierre], 
            T.Desc_marca AS [V_OpCierres.Desc_marca], 
            T.Marca_titular AS [V_OpCierres.Marca_titular], 
            T.Tipo_seccion AS [V_OpCierres.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_OpCierres.Desc_tipo_seccion], 
            T.Fk_envase AS [V_OpCierres.Fk_envase], 
            T.Desc_envase AS [V_OpCierres.Desc_envase], 
            T.Litros AS [V_OpCierres.Litros], 
            T.Tiempo AS [V_OpCierres.Tiempo], 
            T.GruposArticulo AS [V_OpCierres.GruposArticulo], 
            T.NombresGruposArticulos AS [V_OpCierres.NombresGruposArticulos], 
            T.Num_sellos_utilizados AS [V_OpCierres.Num_sellos_utilizados], 
            T.Numero_personas AS [V_OpCierres.Numero_personas], 
            T.Id_auxiliar AS [V_OpCierres.Id_auxiliar], 
            T.Ref_numerica AS [V_OpCierres.Ref_numerica], 
            T.Fk_maquina AS [V_OpCierres.Fk_maquina], 
            T.Tiempo_calculado_decimal AS [V_OpCierres.Tiempo_calculado_decimal], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_OpCierres AS T
    ) AS T1");
            // Worked case: Fk_maquina is argument 11 of the store constructor in GetView1218 but
            // argument 54 here. The outer T1.[...] references resolve by alias, so the order of
            // the inner SELECT does not matter. Only the constructor argument list decides which
            // property receives each value.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_OpCierres", builder.ToString());
        }
        /// <summary>
        /// Store-side view for Poligonos_excluidos: each entity in Entities.Poligonos_excluidos
        /// becomes one store row with Id, Id_municipio and Poligono in that order. For example, an
        /// entity with Id 7, Id_municipio 3 and Poligono 12 yields the store row (7, 3, 12).
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1220()
        {
            // The whole query is a single verbatim literal, so no builder is needed. The qualified
            // aliases such as [Poligonos_excluidos.Id] must stay bracketed because they contain a
            // dot; without the brackets they would parse as member access.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Poligonos_excluidos", @"
    SELECT VALUE -- Constructing Poligonos_excluidos
        [SolrelorModel.Store.Poligonos_excluidos](T1.[Poligonos_excluidos.Id], T1.[Poligonos_excluidos.Id_municipio], T1.[Poligonos_excluidos.Poligono])
    FROM (
        SELECT 
            T.Id AS [Poligonos_excluidos.Id], 
            T.Id_municipio AS [Poligonos_excluidos.Id_municipio], 
            T.Poligono AS [Poligonos_excluidos.Poligono], 
            True AS _from0
        FROM Entities.Poligonos_excluidos AS T
    ) AS T1");
        }
        /// <summary>
        /// Inverse of GetView1220: reads SolrelorModelStoreContainer.Poligonos_excluidos and
        /// constructs SolrelorModel.Poligonos_excluidos. Here both types take their three
        /// properties in the same order, so the argument list is identical to the store-side one,
        /// unlike the V_OpCierres pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1221()
        {
            // Adding a column to this mapping means changing both the constructor arguments and
            // the inner SELECT, here and in GetView1220. Each alias must be spelled identically in
            // all four places.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Poligonos_excluidos", @"
    SELECT VALUE -- Constructing Poligonos_excluidos
        [SolrelorModel.Poligonos_excluidos](T1.[Poligonos_excluidos.Id], T1.[Poligonos_excluidos.Id_municipio], T1.[Poligonos_excluidos.Poligono])
    FROM (
        SELECT 
            T.Id AS [Poligonos_excluidos.Id], 
            T.Id_municipio AS [Poligonos_excluidos.Id_municipio], 
            T.Poligono AS [Poligonos_excluidos.Poligono], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Poligonos_excluidos AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_PoligonosExcluidos with four columns. It has the same unfiltered
        /// shape as GetView1220, so the store extent holds exactly one row per entity and
        /// Codigo_catastral is copied unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1222()
        {
            // The constructor receives the columns in the order Id, Poligono, Descripcion,
            // Codigo_catastral, which must match SolrelorModel.Store.V_PoligonosExcluidos position
            // for position.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_PoligonosExcluidos", @"
    SELECT VALUE -- Constructing V_PoligonosExcluidos
        [SolrelorModel.Store.V_PoligonosExcluidos](T1.[V_PoligonosExcluidos.Id], T1.[V_PoligonosExcluidos.Poligono], T1.[V_PoligonosExcluidos.Descripcion], T1.[V_PoligonosExcluidos.Codigo_catastral])
    FROM (
        SELECT 
            T.Id AS [V_PoligonosExcluidos.Id], 
            T.Poligono AS [V_PoligonosExcluidos.Poligono], 
            T.Descripcion AS [V_PoligonosExcluidos.Descripcion], 
            T.Codigo_catastral AS [V_PoligonosExcluidos.Codigo_catastral], 
            True AS _from0
        FROM Entities.V_PoligonosExcluidos AS T
    ) AS T1");
        }
        /// <summary>
        /// Inverse of GetView1222. Because both argument lists match position for position, a store
        /// row (Id, Poligono, Descripcion, Codigo_catastral) becomes an entity holding those same
        /// values in the properties of the same names.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1223()
        {
            // The key Entities.V_PoligonosExcluidos names the conceptual set this query populates,
            // while FROM names the store set. Swapping the keys with GetView1222 would attach each
            // query to the wrong extent.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_PoligonosExcluidos", @"
    SELECT VALUE -- Constructing V_PoligonosExcluidos
        [SolrelorModel.V_PoligonosExcluidos](T1.[V_PoligonosExcluidos.Id], T1.[V_PoligonosExcluidos.Poligono], T1.[V_PoligonosExcluidos.Descripcion], T1.[V_PoligonosExcluidos.Codigo_catastral])
    FROM (
        SELECT 
            T.Id AS [V_PoligonosExcluidos.Id], 
            T.Poligono AS [V_PoligonosExcluidos.Poligono], 
            T.Descripcion AS [V_PoligonosExcluidos.Descripcion], 
            T.Codigo_catastral AS [V_PoligonosExcluidos.Codigo_catastral], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PoligonosExcluidos AS T
    ) AS T1");
        }
    }
}
