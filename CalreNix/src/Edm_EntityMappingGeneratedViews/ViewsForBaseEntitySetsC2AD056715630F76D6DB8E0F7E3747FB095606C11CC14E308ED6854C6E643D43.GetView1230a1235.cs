/*
 * Supplies Entity Framework mapping views as Entity SQL text, and each method returns a pair of an
 * entity set name and the query that fills that set. A key under Entities names a conceptual set;
 * its query reads the matching SolrelorModelStoreContainer set and constructs SolrelorModel
 * entities. A key under SolrelorModelStoreContainer goes the other way: it reads the Entities set
 * to construct SolrelorModel.Store rows. Every query has two layers: an inner SELECT renames each
 * column of T to a dotted alias such as [V_OpCostes.Id], and an outer SELECT VALUE passes those
 * aliases to the type constructor. V_OpCostes and V_LibrosEstocActualNCert get both directions
 * here, while the two Precios_autoconsumo sets get only their conceptual views. The methods hold
 * no state and build a new pair on each call, so they can be called in any order.
 */
using System.Collections.Generic;

namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the conceptual view of Entities.Precios_autoconsumo, where each store row becomes
        /// one SolrelorModel.Precios_autoconsumo. For example, the store column Descripcion is
        /// aliased [Precios_autoconsumo.Descripcion] in the inner SELECT and read back as
        /// T1.[Precios_autoconsumo.Descripcion], the third constructor argument.
        /// </summary>
        private KeyValuePair<string, string> GetView1230()
        {
            // The store column is referenced as T.[Fk_campaña], in brackets, unlike the plain T.Id
            // and T.Descripcion. The V_OpCostes views write T.[Añada] the same way, so keep that
            // form when editing either name.
            return new KeyValuePair<string, string>("Entities.Precios_autoconsumo", @"
    SELECT VALUE -- Constructing Precios_autoconsumo
        [SolrelorModel.Precios_autoconsumo](T1.[Precios_autoconsumo.Id], T1.[Precios_autoconsumo.Fk_campaña], T1.[Precios_autoconsumo.Descripcion])
    FROM (
        SELECT 
            T.Id AS [Precios_autoconsumo.Id], 
            T.[Fk_campaña] AS [Precios_autoconsumo.Fk_campaña], 
            T.Descripcion AS [Precios_autoconsumo.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Precios_autoconsumo AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the conceptual view of Entities.Precios_autoconsumo_lineas from the store set of
        /// the same name. It carries five columns across unchanged and has no filter, so every
        /// store row yields exactly one entity.
        /// </summary>
        private KeyValuePair<string, string> GetView1231()
        {
            // The constructor takes its five arguments by position, so Id, Fk_Id, Fk_articulo,
            // Precio1 and Precio2 must stay in the property order of
            // SolrelorModel.Precios_autoconsumo_lineas. The inner SELECT's column order binds
            // nothing, because the outer query reads each value by its alias.
            return new KeyValuePair<string, string>("Entities.Precios_autoconsumo_lineas", @"
    SELECT VALUE -- Constructing Precios_autoconsumo_lineas
        [SolrelorModel.Precios_autoconsumo_lineas](T1.[Precios_autoconsumo_lineas.Id], T1.[Precios_autoconsumo_lineas.Fk_Id], T1.[Precios_autoconsumo_lineas.Fk_articulo], T1.[Precios_autoconsumo_lineas.Precio1], T1.[Precios_autoconsumo_lineas.Precio2])
    FROM (
        SELECT 
            T.Id AS [Precios_autoconsumo_lineas.Id], 
            T.Fk_Id AS [Precios_autoconsumo_lineas.Fk_Id], 
            T.Fk_articulo AS [Precios_autoconsumo_lineas.Fk_articulo], 
            T.Precio1 AS [Precios_autoconsumo_lineas.Precio1], 
            T.Precio2 AS [Precios_autoconsumo_lineas.Precio2], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Precios_autoconsumo_lineas AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the update view for the store set SolrelorModelStoreContainer.V_OpCostes. It
        /// reads the conceptual set Entities.V_OpCostes and constructs one
        /// SolrelorModel.Store.V_OpCostes row per entity, so it describes store rows in terms of
        /// entities rather than the reverse.
        /// </summary>
        private KeyValuePair<string, string> GetView1232()
        {
            // All 44 columns are copied by name with no computation. The argument order follows
            // the store type, which puts DO 8th and Añada 38th; the query view in GetView1233 puts
            // Lote 8th, DO 39th and Añada 40th. Adding or removing a column means changing this
            // view, GetView1233 and both inner SELECTs together, so that both directions keep the
            // same set of properties.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpCostes", @"
    SELECT VALUE -- Constructing V_OpCostes
        [SolrelorModel.Store.V_OpCostes](T1.[V_OpCostes.Id], T1.[V_OpCostes.Fk_serie], T1.[V_OpCostes.Numero], T1.[V_OpCostes.Fk_centro], T1.[V_OpCostes.DescCentro], T1.[V_OpCostes.Fk_articulo], T1.[V_OpCostes.DescArticulo], T1.[V_OpCostes.DO], T1.[V_OpCostes.Lote], T1.[V_OpCostes.Lote_etiqueta], T1.[V_OpCostes.Fecha_fin_real], T1.[V_OpCostes.Cantidad_real], T1.[V_OpCostes.Fecha_cierre], T1.[V_OpCostes.Cantidad_cierre], T1.[V_OpCostes.Observaciones_cierre], T1.[V_OpCostes.Fecha_inicio_cierre], T1.[V_OpCostes.Hora_inicio_cierre], T1.[V_OpCostes.Hora_fin_cierre], T1.[V_OpCostes.Horas], T1.[V_OpCostes.PPH], T1.[V_OpCostes.Horas_teoricas], T1.[V_OpCostes.Dif_horas], T1.[V_OpCostes.Numero_personas], T1.[V_OpCostes.Personas_teoricas], T1.[V_OpCostes.Prod_hora_persona], T1.[V_OpCostes.Prod_hora], T1.[V_OpCostes.Coste_Material], T1.[V_OpCostes.Coste_Produccion], T1.[V_OpCostes.Coste_Comercial], T1.[V_OpCostes.Coste_Otros], T1.[V_OpCostes.Coste_Total], T1.[V_OpCostes.Precio_unidad], T1.[V_OpCostes.Maquina], T1.[V_OpCostes.DescMaquina], T1.[V_OpCostes.DiaNombre], T1.[V_OpCostes.MesNombre], T1.[V_OpCostes.SemanaNumero], T1.[V_OpCostes.Añada], T1.[V_OpCostes.Pc_desv_PPH], T1.[V_OpCostes.Desv_unidades], T1.[V_OpCostes.Coste_minimo], T1.[V_OpCostes.Coste_maximo], T1.[V_OpCostes.Dif_limites_coste], T1.[V_OpCostes.Pc_dif_limites_coste])
    FROM (
        SELECT 
            T.Id AS [V_OpCostes.Id], 
            T.Fk_serie AS [V_OpCostes.Fk_serie], 
            T.Numero AS [V_OpCostes.Numero], 
            T.Fk_centro AS [V_OpCostes.Fk_centro], 
            T.DescCentro AS [V_OpCostes.DescCentro], 
            T.Fk_articulo AS [V_OpCostes.Fk_articulo], 
            T.DescArticulo AS [V_OpCostes.DescArticulo], 
            T.DO AS [V_OpCostes.DO], 
            T.Lote AS [V_OpCostes.Lote], 
            T.Lote_etiqueta AS [V_OpCostes.Lote_etiqueta], 
            T.Fecha_fin_real AS [V_OpCostes.Fecha_fin_real], 
            T.Cantidad_real AS [V_OpCostes.Cantidad_real], 
            T.Fecha_cierre AS [V_OpCostes.Fecha_cierre], 
            T.Cantidad_cierre AS [V_OpCostes.Cantidad_cierre], 
            T.Observaciones_cierre AS [V_OpCostes.Observaciones_cierre], 
            T.Fecha_inicio_cierre AS [V_OpCostes.Fecha_inicio_cierre], 
            T.Hora_inicio_cierre AS [V_OpCostes.Hora_inicio_cierre], 
            T.Hora_fin_cierre AS [V_OpCostes.Hora_fin_cierre], 
            T.Horas AS [V_OpCostes.Horas], 
            T.PPH AS [V_OpCostes.PPH], 
            T.Horas_teoricas AS [V_OpCostes.Horas_teoricas], 
            T.Dif_horas AS [V_OpCostes.Dif_horas], 
            T.Numero_personas AS [V_OpCostes.Numero_personas], 
            T.Personas_teoricas AS [V_OpCostes.Personas_teoricas], 
            T.Prod_hora_persona AS [V_OpCostes.Prod_hora_persona], 
            T.Prod_hora AS [V_OpCostes.Prod_hora], 
            T.Coste_Material AS [V_OpCostes.Coste_Material], 
            T.Coste_Produccion AS [V_OpCostes.Coste_Produccion], 
            T.Coste_Comercial AS [V_OpCostes.Coste_Comercial], 
            T.Coste_Otros AS [V_OpCostes.Coste_Otros], 
            T.Coste_Total AS [V_OpCostes.Coste_Total], 
            T.Precio_unidad AS [V_OpCostes.Precio_unidad], 
            T.Maquina AS [V_OpCostes.Maquina], 
            T.DescMaquina AS [V_OpCostes.DescMaquina], 
            T.DiaNombre AS [V_OpCostes.DiaNombre], 
            T.MesNombre AS [V_OpCostes.MesNombre], 
            T.SemanaNumero AS [V_OpCostes.SemanaNumero], 
            T.[Añada] AS [V_OpCostes.Añada], 
            T.Pc_desv_PPH AS [V_OpCostes.Pc_desv_PPH], 
            T.Desv_unidades AS [V_OpCostes.Desv_unidades], 
            T.Coste_minimo AS [V_OpCostes.Coste_minimo], 
            T.Coste_maximo AS [V_OpCostes.Coste_maximo], 
            T.Dif_limites_coste AS [V_OpCostes.Dif_limites_coste], 
            T.Pc_dif_limites_coste AS [V_OpCostes.Pc_dif_limites_coste], 
            True AS _from0
        FROM Entities.V_OpCostes AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the query view for Entities.V_OpCostes, which pairs with GetView1232: each of the
        /// two reads from the set whose rows the other constructs. Its inner SELECT lists the
        /// columns in the same order as its constructor. That keeps the two lists easy to compare
        /// line by line, though binding comes from the aliases alone.
        /// </summary>
        private KeyValuePair<string, string> GetView1233()
        {
            // This is the query view for Entities.V_OpCostes, read from
            // SolrelorModelStoreContainer.V_OpCostes. Its argument list follows the conceptual
            // type's property order, which puts DO and Añada near the end. Copying the store-side
            // order from GetView1232 would bind values to the wrong properties. Where two swapped
            // properties share a type, that mistake would raise no error.
            return new KeyValuePair<string, string>("Entities.V_OpCostes", @"
    SELECT VALUE -- Constructing V_OpCostes
        [SolrelorModel.V_OpCostes](T1.[V_OpCostes.Id], T1.[V_OpCostes.Fk_serie], T1.[V_OpCostes.Numero], T1.[V_OpCostes.Fk_centro], T1.[V_OpCostes.DescCentro], T1.[V_OpCostes.Fk_articulo], T1.[V_OpCostes.DescArticulo], T1.[V_OpCostes.Lote], T1.[V_OpCostes.Lote_etiqueta], T1.[V_OpCostes.Fecha_fin_real], T1.[V_OpCostes.Cantidad_real], T1.[V_OpCostes.Fecha_cierre], T1.[V_OpCostes.Cantidad_cierre], T1.[V_OpCostes.Observaciones_cierre], T1.[V_OpCostes.Fecha_inicio_cierre], T1.[V_OpCostes.Hora_inicio_cierre], T1.[V_OpCostes.Hora_fin_cierre], T1.[V_OpCostes.Horas], T1.[V_OpCostes.Numero_personas], T1.[V_OpCostes.Prod_hora_persona], T1.[V_OpCostes.Coste_Material], T1.[V_OpCostes.Coste_Produccion], T1.[V_OpCostes.Coste_Comercial], T1.[V_OpCostes.Coste_Otros], T1.[V_OpCostes.Coste_Total], T1.[V_OpCostes.Precio_unidad], T1.[V_OpCostes.Horas_teoricas], T1.[V_OpCostes.Dif_horas], T1.[V_OpCostes.Personas_teoricas], T1.[V_OpCostes.Prod_hora], T1.[V_OpCostes.Maquina], T1.[V_OpCostes.DescMaquina], T1.[V_OpCostes.DiaNombre], T1.[V_OpCostes.MesNombre], T1.[V_OpCostes.SemanaNumero], T1.[V_OpCostes.PPH], T1.[V_OpCostes.Pc_desv_PPH], T1.[V_OpCostes.Desv_unidades], T1.[V_OpCostes.DO], T1.[V_OpCostes.Añada], T1.[V_OpCostes.Coste_minimo], T1.[V_OpCostes.Coste_maximo], T1.[V_OpCostes.Dif_limites_coste], T1.[V_OpCostes.Pc_dif_limites_coste])
    FROM (
        SELECT 
            T.Id AS [V_OpCostes.Id], 
            T.Fk_serie AS [V_OpCostes.Fk_serie], 
            T.Numero AS [V_OpCostes.Numero], 
            T.Fk_centro AS [V_OpCostes.Fk_centro], 
            T.DescCentro AS [V_OpCostes.DescCentro], 
            T.Fk_articulo AS [V_OpCostes.Fk_articulo], 
            T.DescArticulo AS [V_OpCostes.DescArticulo], 
            T.Lote AS [V_OpCostes.Lote], 
            T.Lote_etiqueta AS [V_OpCostes.Lote_etiqueta], 
            T.Fecha_fin_real AS [V_OpCostes.Fecha_fin_real], 
            T.Cantidad_real AS [V_OpCostes.Cantidad_real], 
            T.Fecha_cierre AS [V_OpCostes.Fecha_cierre], 
            T.Cantidad_cierre AS [V_OpCostes.Cantidad_cierre], 
            T.Observaciones_cierre AS [V_OpCostes.Observaciones_cierre], 
            T.Fecha_inicio_cierre AS [V_OpCostes.Fecha_inicio_cierre], 
            T.Hora_inicio_cierre AS [V_OpCostes.Hora_inicio_cierre], 
            T.Hora_fin_cierre AS [V_OpCostes.Hora_fin_cierre], 
            T.Horas AS [V_OpCostes.Horas], 
            T.Numero_personas AS [V_OpCostes.Numero_personas], 
            T.Prod_hora_persona AS [V_OpCostes.Prod_hora_persona], 
            T.Coste_Material AS [V_OpCostes.Coste_Material], 
            T.Coste_Produccion AS [V_OpCostes.Coste_Produccion], 
            T.Coste_Comercial AS [V_OpCostes.Coste_Comercial], 
            T.Coste_Otros AS [V_OpCostes.Coste_Otros], 
            T.Coste_Total AS [V_OpCostes.Coste_Total], 
            T.Precio_unidad AS [V_OpCostes.Precio_unidad], 
            T.Horas_teoricas AS [V_OpCostes.Horas_teoricas], 
            T.Dif_horas AS [V_OpCostes.Dif_horas], 
            T.Personas_teoricas AS [V_OpCostes.Personas_teoricas], 
            T.Prod_hora AS [V_OpCostes.Prod_hora], 
            T.Maquina AS [V_OpCostes.Maquina], 
            T.DescMaquina AS [V_OpCostes.DescMaquina], 
            T.DiaNombre AS [V_OpCostes.DiaNombre], 
            T.MesNombre AS [V_OpCostes.MesNombre], 
            T.SemanaNumero AS [V_OpCostes.SemanaNumero], 
            T.PPH AS [V_OpCostes.PPH], 
            T.Pc_desv_PPH AS [V_OpCostes.Pc_desv_PPH], 
            T.Desv_unidades AS [V_OpCostes.Desv_unidades], 
            T.DO AS [V_OpCostes.DO], 
            T.[Añada] AS [V_OpCostes.Añada], 
            T.Coste_minimo AS [V_OpCostes.Coste_minimo], 
            T.Coste_maximo AS [V_OpCostes.Coste_maximo], 
            T.Dif_limites_coste AS [V_OpCostes.Dif_limites_coste], 
            T.Pc_dif_limites_coste AS [V_OpCostes.Pc_dif_limites_coste], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_OpCostes AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the update view for SolrelorModelStoreContainer.V_LibrosEstocActualNCert from the
        /// conceptual set Entities.V_LibrosEstocActualNCert. It produces one SolrelorModel.Store
        /// row per entity and copies all 18 columns by name.
        /// </summary>
        private KeyValuePair<string, string> GetView1234()
        {
            // Unlike the V_OpCostes pair, the store and conceptual types here list their 18
            // properties in the same order, so this argument list is identical to the one in
            // GetView1235. That match comes from the two types, not from any rule. If either
            // type's property order changes, only the view that constructs that type must follow
            // it.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LibrosEstocActualNCert", @"
    SELECT VALUE -- Constructing V_LibrosEstocActualNCert
        [SolrelorModel.Store.V_LibrosEstocActualNCert](T1.[V_LibrosEstocActualNCert.Id], T1.[V_LibrosEstocActualNCert.Fk_centro], T1.[V_LibrosEstocActualNCert.Desc_centro], T1.[V_LibrosEstocActualNCert.Fk_libro], T1.[V_LibrosEstocActualNCert.Desc_libro], T1.[V_LibrosEstocActualNCert.Fk_denom_origen], T1.[V_LibrosEstocActualNCert.Desc_denom_origen], T1.[V_LibrosEstocActualNCert.Fk_color], T1.[V_LibrosEstocActualNCert.Desc_color], T1.[V_LibrosEstocActualNCert.Anyada], T1.[V_LibrosEstocActualNCert.Fk_variedad], T1.[V_LibrosEstocActualNCert.Desc_variedad], T1.[V_LibrosEstocActualNCert.Fk_tipo_producto], T1.[V_LibrosEstocActualNCert.Desc_tipo_producto], T1.[V_LibrosEstocActualNCert.Fk_almacen], T1.[V_LibrosEstocActualNCert.Desc_almacen], T1.[V_LibrosEstocActualNCert.Numero_doc_certificacion], T1.[V_LibrosEstocActualNCert.Cantidad_estoc])
    FROM (
        SELECT 
            T.Id AS [V_LibrosEstocActualNCert.Id], 
            T.Fk_centro AS [V_LibrosEstocActualNCert.Fk_centro], 
            T.Desc_centro AS [V_LibrosEstocActualNCert.Desc_centro], 
            T.Fk_libro AS [V_LibrosEstocActualNCert.Fk_libro], 
            T.Desc_libro AS [V_LibrosEstocActualNCert.Desc_libro], 
            T.Fk_denom_origen AS [V_LibrosEstocActualNCert.Fk_denom_origen], 
            T.Desc_denom_origen AS [V_LibrosEstocActualNCert.Desc_denom_origen], 
            T.Fk_color AS [V_LibrosEstocActualNCert.Fk_color], 
            T.Desc_color AS [V_LibrosEstocActualNCert.Desc_color], 
            T.Anyada AS [V_LibrosEstocActualNCert.Anyada], 
            T.Fk_variedad AS [V_LibrosEstocActualNCert.Fk_variedad], 
            T.Desc_variedad AS [V_LibrosEstocActualNCert.Desc_variedad], 
            T.Fk_tipo_producto AS [V_LibrosEstocActualNCert.Fk_tipo_producto], 
            T.Desc_tipo_producto AS [V_LibrosEstocActualNCert.Desc_tipo_producto], 
            T.Fk_almacen AS [V_LibrosEstocActualNCert.Fk_almacen], 
            T.Desc_almacen AS [V_LibrosEstocActualNCert.Desc_almacen], 
            T.Numero_doc_certificacion AS [V_LibrosEstocActualNCert.Numero_doc_certificacion], 
            T.Cantidad_estoc AS [V_LibrosEstocActualNCert.Cantidad_estoc], 
            True AS _from0
        FROM Entities.V_LibrosEstocActualNCert AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the query view for Entities.V_LibrosEstocActualNCert. It reads the store set and
        /// constructs SolrelorModel.V_LibrosEstocActualNCert entities, with Anyada tenth and
        /// Cantidad_estoc last among the 18 arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView1235()
        {
            // There is no WHERE clause, so each store row maps to exactly one entity and an empty
            // store set gives an empty entity set. Id comes first in the argument list here, as it
            // does in every view in this class.
            return new KeyValuePair<string, string>("Entities.V_LibrosEstocActualNCert", @"
    SELECT VALUE -- Constructing V_LibrosEstocActualNCert
        [SolrelorModel.V_LibrosEstocActualNCert](T1.[V_LibrosEstocActualNCert.Id], T1.[V_LibrosEstocActualNCert.Fk_centro], T1.[V_LibrosEstocActualNCert.Desc_centro], T1.[V_LibrosEstocActualNCert.Fk_libro], T1.[V_LibrosEstocActualNCert.Desc_libro], T1.[V_LibrosEstocActualNCert.Fk_denom_origen], T1.[V_LibrosEstocActualNCert.Desc_denom_origen], T1.[V_LibrosEstocActualNCert.Fk_color], T1.[V_LibrosEstocActualNCert.Desc_color], T1.[V_LibrosEstocActualNCert.Anyada], T1.[V_LibrosEstocActualNCert.Fk_variedad], T1.[V_LibrosEstocActualNCert.Desc_variedad], T1.[V_LibrosEstocActualNCert.Fk_tipo_producto], T1.[V_LibrosEstocActualNCert.Desc_tipo_producto], T1.[V_LibrosEstocActualNCert.Fk_almacen], T1.[V_LibrosEstocActualNCert.Desc_almacen], T1.[V_LibrosEstocActualNCert.Numero_doc_certificacion], T1.[V_LibrosEstocActualNCert.Cantidad_estoc])
    FROM (
        SELECT 
            T.Id AS [V_LibrosEstocActualNCert.Id], 
            T.Fk_centro AS [V_LibrosEstocActualNCert.Fk_centro], 
            T.Desc_centro AS [V_LibrosEstocActualNCert.Desc_centro], 
            T.Fk_libro AS [V_LibrosEstocActualNCert.Fk_libro], 
            T.Desc_libro AS [V_LibrosEstocActualNCert.Desc_libro], 
            T.Fk_denom_origen AS [V_LibrosEstocActualNCert.Fk_denom_origen], 
            T.Desc_denom_origen AS [V_LibrosEstocActualNCert.Desc_denom_origen], 
            T.Fk_color AS [V_LibrosEstocActualNCert.Fk_color], 
            T.Desc_color AS [V_LibrosEstocActualNCert.Desc_color], 
            T.Anyada AS [V_LibrosEstocActualNCert.Anyada], 
            T.Fk_variedad AS [V_LibrosEstocActualNCert.Fk_variedad], 
            T.Desc_variedad AS [V_LibrosEstocActualNCert.Desc_variedad], 
            T.Fk_tipo_producto AS [V_LibrosEstocActualNCert.Fk_tipo_producto], 
            T.Desc_tipo_producto AS [V_LibrosEstocActualNCert.Desc_tipo_producto], 
            T.Fk_almacen AS [V_LibrosEstocActualNCert.Fk_almacen], 
            T.Desc_almacen AS [V_LibrosEstocActualNCert.Desc_almacen], 
            T.Numero_doc_certificacion AS [V_LibrosEstocActualNCert.Numero_doc_certificacion], 
            T.Cantidad_estoc AS [V_LibrosEstocActualNCert.Cantidad_estoc], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_LibrosEstocActualNCert AS T
    ) AS T1");
        }
    }
}
