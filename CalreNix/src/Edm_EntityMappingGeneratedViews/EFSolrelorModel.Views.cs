/*
 * Supplies Entity Framework with precompiled mapping views written as Entity SQL text. Each
 * private method returns a pair whose key names one extent, qualified by its container, and whose
 * value is a query that builds that extent's contents from the other side of the mapping. Keys
 * under SolrelorModelStoreContainer hold store-side views that turn Entities sets into
 * SolrelorModel.Store rows, and keys under Entities hold views that turn store sets into
 * SolrelorModel entities. Every view has the same shape: an inner SELECT that gives each column a
 * dotted alias, and an outer SELECT VALUE that passes those aliases to the type constructor. The
 * methods share no state and need no call order, since each builds a new pair from constant text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Class containing the mapping view for Set(s).
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the entity-side view for Entities.V_AlbCompraPrevio. It reads sixteen columns,
        /// from Codigo to Estado_descripcion, out of the store set of the same name and constructs
        /// one SolrelorModel.V_AlbCompraPrevio for each row. The query has no WHERE clause, so
        /// every store row becomes exactly one entity. The aliases sit in square brackets because
        /// they contain a dot. Without the brackets, Entity SQL would read V_AlbCompraPrevio.Codigo
        /// as member access instead of as a single column name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1163()
        {
            // The key has to equal the container-qualified set name, because the view is found by
            // that name. The constructor takes its arguments by position, so the outer list must
            // follow the property order declared on SolrelorModel.V_AlbCompraPrevio. The inner
            // aliases only name the columns. _from0 is a constant True that is selected but never
            // passed to the constructor, so the outer list has one column fewer than the inner
            // SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbCompraPrevio", @"
    SELECT VALUE -- Constructing V_AlbCompraPrevio
        [SolrelorModel.V_AlbCompraPrevio](T1.[V_AlbCompraPrevio.Codigo], T1.[V_AlbCompraPrevio.NombreCompleto], T1.[V_AlbCompraPrevio.Descripcion], T1.[V_AlbCompraPrevio.Nombre_proveedor], T1.[V_AlbCompraPrevio.Id], T1.[V_AlbCompraPrevio.Fecha_hora], T1.[V_AlbCompraPrevio.Fk_proveedor], T1.[V_AlbCompraPrevio.Fk_persona], T1.[V_AlbCompraPrevio.Observaciones], T1.[V_AlbCompraPrevio.Estado], T1.[V_AlbCompraPrevio.Tramitar], T1.[V_AlbCompraPrevio.Pedido_proveedor], T1.[V_AlbCompraPrevio.Fk_empresa], T1.[V_AlbCompraPrevio.Serie_pedido], T1.[V_AlbCompraPrevio.Numero_pedido], T1.[V_AlbCompraPrevio.Estado_descripcion])
    FROM (
        SELECT 
            T.Codigo AS [V_AlbCompraPrevio.Codigo], 
            T.NombreCompleto AS [V_AlbCompraPrevio.NombreCompleto], 
            T.Descripcion AS [V_AlbCompraPrevio.Descripcion], 
            T.Nombre_proveedor AS [V_AlbCompraPrevio.Nombre_proveedor], 
            T.Id AS [V_AlbCompraPrevio.Id], 
            T.Fecha_hora AS [V_AlbCompraPrevio.Fecha_hora], 
            T.Fk_proveedor AS [V_AlbCompraPrevio.Fk_proveedor], 
            T.Fk_persona AS [V_AlbCompraPrevio.Fk_persona], 
            T.Observaciones AS [V_AlbCompraPrevio.Observaciones], 
            T.Estado AS [V_AlbCompraPrevio.Estado], 
            T.Tramitar AS [V_AlbCompraPrevio.Tramitar], 
            T.Pedido_proveedor AS [V_AlbCompraPrevio.Pedido_proveedor], 
            T.Fk_empresa AS [V_AlbCompraPrevio.Fk_empresa], 
            T.Serie_pedido AS [V_AlbCompraPrevio.Serie_pedido], 
            T.Numero_pedido AS [V_AlbCompraPrevio.Numero_pedido], 
            T.Estado_descripcion AS [V_AlbCompraPrevio.Estado_descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbCompraPrevio AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the store-side view for V_AlbCompraPrevioLineas. It reads the entity set
        /// Entities.V_AlbCompraPrevioLineas and rewrites each entity as a store row with twelve
        /// arguments, in the order Id, Dto_adic1, Dto_adic2 and on through Cajas. GetView1165 maps
        /// the same twelve columns in the other direction. Both argument lists therefore need the
        /// same edit whenever a property is added, removed or reordered, so that a value going out
        /// through one view comes back through the other in the same position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1164()
        {
            // The target is the store type in SolrelorModel.Store, not the conceptual one. Each
            // value is copied one to one, so a null in the entity reaches the store column as
            // null. No default or conversion is applied here.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbCompraPrevioLineas", @"
    SELECT VALUE -- Constructing V_AlbCompraPrevioLineas
        [SolrelorModel.Store.V_AlbCompraPrevioLineas](T1.[V_AlbCompraPrevioLineas.Id], T1.[V_AlbCompraPrevioLineas.Dto_adic1], T1.[V_AlbCompraPrevioLineas.Dto_adic2], T1.[V_AlbCompraPrevioLineas.Promocion], T1.[V_AlbCompraPrevioLineas.Fk_ped_venta_previo], T1.[V_AlbCompraPrevioLineas.Fk_articulo], T1.[V_AlbCompraPrevioLineas.Desc_articulo], T1.[V_AlbCompraPrevioLineas.Cantidad], T1.[V_AlbCompraPrevioLineas.Dto], T1.[V_AlbCompraPrevioLineas.Observaciones], T1.[V_AlbCompraPrevioLineas.Precio], T1.[V_AlbCompraPrevioLineas.Cajas])
    FROM (
        SELECT 
            T.Id AS [V_AlbCompraPrevioLineas.Id], 
            T.Dto_adic1 AS [V_AlbCompraPrevioLineas.Dto_adic1], 
            T.Dto_adic2 AS [V_AlbCompraPrevioLineas.Dto_adic2], 
            T.Promocion AS [V_AlbCompraPrevioLineas.Promocion], 
            T.Fk_ped_venta_previo AS [V_AlbCompraPrevioLineas.Fk_ped_venta_previo], 
            T.Fk_articulo AS [V_AlbCompraPrevioLineas.Fk_articulo], 
            T.Desc_articulo AS [V_AlbCompraPrevioLineas.Desc_articulo], 
            T.Cantidad AS [V_AlbCompraPrevioLineas.Cantidad], 
            T.Dto AS [V_AlbCompraPrevioLineas.Dto], 
            T.Observaciones AS [V_AlbCompraPrevioLineas.Observaciones], 
            T.Precio AS [V_AlbCompraPrevioLineas.Precio], 
            T.Cajas AS [V_AlbCompraPrevioLineas.Cajas], 
            True AS _from0
        FROM Entities.V_AlbCompraPrevioLineas AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the entity-side view for V_AlbCompraPrevioLineas, which reads the store set and
        /// constructs SolrelorModel.V_AlbCompraPrevioLineas instances. It mirrors GetView1164
        /// column for column. Only the key, the target type and the FROM container are swapped.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1165()
        {
            // The key Entities.V_AlbCompraPrevioLineas names the entity set this view fills, and
            // FROM reads SolrelorModelStoreContainer.V_AlbCompraPrevioLineas. A traced case of the
            // positional rule: Cantidad is the eighth value in the inner SELECT and the eighth
            // constructor argument, so it fills the eighth declared property. If it moved to a
            // different place in only one of the two lists, it would fill a different property.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbCompraPrevioLineas", @"
    SELECT VALUE -- Constructing V_AlbCompraPrevioLineas
        [SolrelorModel.V_AlbCompraPrevioLineas](T1.[V_AlbCompraPrevioLineas.Id], T1.[V_AlbCompraPrevioLineas.Dto_adic1], T1.[V_AlbCompraPrevioLineas.Dto_adic2], T1.[V_AlbCompraPrevioLineas.Promocion], T1.[V_AlbCompraPrevioLineas.Fk_ped_venta_previo], T1.[V_AlbCompraPrevioLineas.Fk_articulo], T1.[V_AlbCompraPrevioLineas.Desc_articulo], T1.[V_AlbCompraPrevioLineas.Cantidad], T1.[V_AlbCompraPrevioLineas.Dto], T1.[V_AlbCompraPrevioLineas.Observaciones], T1.[V_AlbCompraPrevioLineas.Precio], T1.[V_AlbCompraPrevioLineas.Cajas])
    FROM (
        SELECT 
            T.Id AS [V_AlbCompraPrevioLineas.Id], 
            T.Dto_adic1 AS [V_AlbCompraPrevioLineas.Dto_adic1], 
            T.Dto_adic2 AS [V_AlbCompraPrevioLineas.Dto_adic2], 
            T.Promocion AS [V_AlbCompraPrevioLineas.Promocion], 
            T.Fk_ped_venta_previo AS [V_AlbCompraPrevioLineas.Fk_ped_venta_previo], 
            T.Fk_articulo AS [V_AlbCompraPrevioLineas.Fk_articulo], 
            T.Desc_articulo AS [V_AlbCompraPrevioLineas.Desc_articulo], 
            T.Cantidad AS [V_AlbCompraPrevioLineas.Cantidad], 
            T.Dto AS [V_AlbCompraPrevioLineas.Dto], 
            T.Observaciones AS [V_AlbCompraPrevioLineas.Observaciones], 
            T.Precio AS [V_AlbCompraPrevioLineas.Precio], 
            T.Cajas AS [V_AlbCompraPrevioLineas.Cajas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbCompraPrevioLineas AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the store-side view for V_LiqPlantillasLineas. This is the widest mapping in the
        /// class, with thirty-six constructor arguments from Id to Param_texto. With so many
        /// columns, a single misplaced alias shifts every later value by one position. For example,
        /// if Valor were dropped from the outer list, Tipo_aplicacion would fill the nineteenth
        /// argument where Valor belongs.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1166()
        {
            // SELECT VALUE makes the result a collection of the constructed
            // SolrelorModel.Store.V_LiqPlantillasLineas instances themselves, not of one-field
            // rows wrapping them. Fk_campaña and Desc_campaña are the only source columns written
            // in square brackets. Brackets make Entity SQL read the enclosed text as one
            // identifier whatever characters it holds, so the quoting should be kept if these two
            // columns are edited.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LiqPlantillasLineas", @"
    SELECT VALUE -- Constructing V_LiqPlantillasLineas
        [SolrelorModel.Store.V_LiqPlantillasLineas](T1.[V_LiqPlantillasLineas.Id], T1.[V_LiqPlantillasLineas.Fk_seccion], T1.[V_LiqPlantillasLineas.Desc_seccion], T1.[V_LiqPlantillasLineas.Fk_campaña], T1.[V_LiqPlantillasLineas.Desc_campaña], T1.[V_LiqPlantillasLineas.Desc_plantilla], T1.[V_LiqPlantillasLineas.Tipo_seccion], T1.[V_LiqPlantillasLineas.Id_liq_plantillas_lineas], T1.[V_LiqPlantillasLineas.Fk_articulo], T1.[V_LiqPlantillasLineas.Desc_articulo], T1.[V_LiqPlantillasLineas.Fk_parametro], T1.[V_LiqPlantillasLineas.Desc_liq_plantillas_lineas], T1.[V_LiqPlantillasLineas.Desc_parametro], T1.[V_LiqPlantillasLineas.Fecha_alb_desde], T1.[V_LiqPlantillasLineas.Fecha_alb_hasta], T1.[V_LiqPlantillasLineas.Penal_bonif], T1.[V_LiqPlantillasLineas.Quilos_importe], T1.[V_LiqPlantillasLineas.Tipo_valor], T1.[V_LiqPlantillasLineas.Valor], T1.[V_LiqPlantillasLineas.Tipo_aplicacion], T1.[V_LiqPlantillasLineas.Param_desde], T1.[V_LiqPlantillasLineas.Param_hasta], T1.[V_LiqPlantillasLineas.Linea], T1.[V_LiqPlantillasLineas.Fk_param_cond_no_aplicar], T1.[V_LiqPlantillasLineas.Param_condicion_operador], T1.[V_LiqPlantillasLineas.Param_condicion_valor], T1.[V_LiqPlantillasLineas.Limite], T1.[V_LiqPlantillasLineas.Coef_corrector], T1.[V_LiqPlantillasLineas.Fk_articulo_transformacion], T1.[V_LiqPlantillasLineas.Desc_articulo_transformacion], T1.[V_LiqPlantillasLineas.No_bonificar_si_transforma], T1.[V_LiqPlantillasLineas.Orden], T1.[V_LiqPlantillasLineas.Desc_do], T1.[V_LiqPlantillasLineas.Desc_color], T1.[V_LiqPlantillasLineas.Fk_color], T1.[V_LiqPlantillasLineas.Param_texto])
    FROM (
        SELECT 
            T.Id AS [V_LiqPlantillasLineas.Id], 
            T.Fk_seccion AS [V_LiqPlantillasLineas.Fk_seccion], 
            T.Desc_seccion AS [V_LiqPlantillasLineas.Desc_seccion], 
            T.[Fk_campaña] AS [V_LiqPlantillasLineas.Fk_campaña], 
            T.[Desc_campaña] AS [V_LiqPlantillasLineas.Desc_campaña], 
            T.Desc_plantilla AS [V_LiqPlantillasLineas.Desc_plantilla], 
            T.Tipo_seccion AS [V_LiqPlantillasLineas.Tipo_seccion], 
            T.Id_liq_plantillas_lineas AS [V_LiqPlantillasLineas.Id_liq_plantillas_lineas], 
            T.Fk_articulo AS [V_LiqPlantillasLineas.Fk_articulo], 
            T.Desc_articulo AS [V_LiqPlantillasLineas.Desc_articulo], 
            T.Fk_parametro AS [V_LiqPlantillasLineas.Fk_parametro], 
            T.Desc_liq_plantillas_lineas AS [V_LiqPlantillasLineas.Desc_liq_plantillas_lineas], 
            T.Desc_parametro AS [V_LiqPlantillasLineas.Desc_parametro], 
            T.Fecha_alb_desde AS [V_LiqPlantillasLineas.Fecha_alb_desde], 
            T.Fecha_alb_hasta AS [V_LiqPlantillasLineas.Fecha_alb_hasta], 
            T.Penal_bonif AS [V_LiqPlantillasLineas.Penal_bonif], 
            T.Quilos_importe AS [V_LiqPlantillasLineas.Quilos_importe], 
            T.Tipo_valor AS [V_LiqPlantillasLineas.Tipo_valor], 
            T.Valor AS [V_LiqPlantillasLineas.Valor], 
            T.Tipo_aplicacion AS [V_LiqPlantillasLineas.Tipo_aplicacion], 
            T.Param_desde AS [V_LiqPlantillasLineas.Param_desde], 
            T.Param_hasta AS [V_LiqPlantillasLineas.Param_hasta], 
            T.Linea AS [V_LiqPlantillasLineas.Linea], 
            T.Fk_param_cond_no_aplicar AS [V_LiqPlantillasLineas.Fk_param_cond_no_aplicar], 
            T.Param_condicion_operador AS [V_LiqPlantillasLineas.Param_condicion_operador], 
            T.Param_condicion_valor AS [V_LiqPlantillasLineas.Param_condicion_valor], 
            T.Limite AS [V_LiqPlantillasLineas.Limite], 
            T.Coef_corrector AS [V_LiqPlantillasLineas.Coef_corrector], 
            T.Fk_articulo_transformacion AS [V_LiqPlantillasLineas.Fk_articulo_transformacion], 
            T.Desc_articulo_transformacion AS [V_LiqPlantillasLineas.Desc_articulo_transformacion], 
            T.No_bonificar_si_transforma AS [V_LiqPlantillasLineas.No_bonificar_si_transforma], 
            T.Orden AS [V_LiqPlantillasLineas.Orden], 
            T.Desc_do AS [V_LiqPlantillasLineas.Desc_do], 
            T.Desc_color AS [V_LiqPlantillasLineas.Desc_color], 
            T.Fk_color AS [V_LiqPlantillasLineas.Fk_color], 
            T.Param_texto AS [V_LiqPlantillasLineas.Param_texto], 
            True AS _from0
        FROM Entities.V_LiqPlantillasLineas AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the entity-side view for V_LiqPlantillasLineas from the store set. It carries the
        /// same thirty-six columns, in the same order, as the store-side view in GetView1166, so a
        /// change to either list has to be made in both.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1167()
        {
            // The key matches the entity set Entities.V_LiqPlantillasLineas, and the target type
            // is SolrelorModel.V_LiqPlantillasLineas, not the Store type. A traced case of the
            // order rule: Desc_do is the thirty-third argument, between Orden and Desc_color, and
            // it fills the thirty-third declared property of the entity. The bracketed Fk_campaña
            // and Desc_campaña columns are read from the store with the same quoting as in
            // GetView1166.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LiqPlantillasLineas", @"
    SELECT VALUE -- Constructing V_LiqPlantillasLineas
        [SolrelorModel.V_LiqPlantillasLineas](T1.[V_LiqPlantillasLineas.Id], T1.[V_LiqPlantillasLineas.Fk_seccion], T1.[V_LiqPlantillasLineas.Desc_seccion], T1.[V_LiqPlantillasLineas.Fk_campaña], T1.[V_LiqPlantillasLineas.Desc_campaña], T1.[V_LiqPlantillasLineas.Desc_plantilla], T1.[V_LiqPlantillasLineas.Tipo_seccion], T1.[V_LiqPlantillasLineas.Id_liq_plantillas_lineas], T1.[V_LiqPlantillasLineas.Fk_articulo], T1.[V_LiqPlantillasLineas.Desc_articulo], T1.[V_LiqPlantillasLineas.Fk_parametro], T1.[V_LiqPlantillasLineas.Desc_liq_plantillas_lineas], T1.[V_LiqPlantillasLineas.Desc_parametro], T1.[V_LiqPlantillasLineas.Fecha_alb_desde], T1.[V_LiqPlantillasLineas.Fecha_alb_hasta], T1.[V_LiqPlantillasLineas.Penal_bonif], T1.[V_LiqPlantillasLineas.Quilos_importe], T1.[V_LiqPlantillasLineas.Tipo_valor], T1.[V_LiqPlantillasLineas.Valor], T1.[V_LiqPlantillasLineas.Tipo_aplicacion], T1.[V_LiqPlantillasLineas.Param_desde], T1.[V_LiqPlantillasLineas.Param_hasta], T1.[V_LiqPlantillasLineas.Linea], T1.[V_LiqPlantillasLineas.Fk_param_cond_no_aplicar], T1.[V_LiqPlantillasLineas.Param_condicion_operador], T1.[V_LiqPlantillasLineas.Param_condicion_valor], T1.[V_LiqPlantillasLineas.Limite], T1.[V_LiqPlantillasLineas.Coef_corrector], T1.[V_LiqPlantillasLineas.Fk_articulo_transformacion], T1.[V_LiqPlantillasLineas.Desc_articulo_transformacion], T1.[V_LiqPlantillasLineas.No_bonificar_si_transforma], T1.[V_LiqPlantillasLineas.Orden], T1.[V_LiqPlantillasLineas.Desc_do], T1.[V_LiqPlantillasLineas.Desc_color], T1.[V_LiqPlantillasLineas.Fk_color], T1.[V_LiqPlantillasLineas.Param_texto])
    FROM (
        SELECT 
            T.Id AS [V_LiqPlantillasLineas.Id], 
            T.Fk_seccion AS [V_LiqPlantillasLineas.Fk_seccion], 
            T.Desc_seccion AS [V_LiqPlantillasLineas.Desc_seccion], 
            T.[Fk_campaña] AS [V_LiqPlantillasLineas.Fk_campaña], 
            T.[Desc_campaña] AS [V_LiqPlantillasLineas.Desc_campaña], 
            T.Desc_plantilla AS [V_LiqPlantillasLineas.Desc_plantilla], 
            T.Tipo_seccion AS [V_LiqPlantillasLineas.Tipo_seccion], 
            T.Id_liq_plantillas_lineas AS [V_LiqPlantillasLineas.Id_liq_plantillas_lineas], 
            T.Fk_articulo AS [V_LiqPlantillasLineas.Fk_articulo], 
            T.Desc_articulo AS [V_LiqPlantillasLineas.Desc_articulo], 
            T.Fk_parametro AS [V_LiqPlantillasLineas.Fk_parametro], 
            T.Desc_liq_plantillas_lineas AS [V_LiqPlantillasLineas.Desc_liq_plantillas_lineas], 
            T.Desc_parametro AS [V_LiqPlantillasLineas.Desc_parametro], 
            T.Fecha_alb_desde AS [V_LiqPlantillasLineas.Fecha_alb_desde], 
            T.Fecha_alb_hasta AS [V_LiqPlantillasLineas.Fecha_alb_hasta], 
            T.Penal_bonif AS [V_LiqPlantillasLineas.Penal_bonif], 
            T.Quilos_importe AS [V_LiqPlantillasLineas.Quilos_importe], 
            T.Tipo_valor AS [V_LiqPlantillasLineas.Tipo_valor], 
            T.Valor AS [V_LiqPlantillasLineas.Valor], 
            T.Tipo_aplicacion AS [V_LiqPlantillasLineas.Tipo_aplicacion], 
            T.Param_desde AS [V_LiqPlantillasLineas.Param_desde], 
            T.Param_hasta AS [V_LiqPlantillasLineas.Param_hasta], 
            T.Linea AS [V_LiqPlantillasLineas.Linea], 
            T.Fk_param_cond_no_aplicar AS [V_LiqPlantillasLineas.Fk_param_cond_no_aplicar], 
            T.Param_condicion_operador AS [V_LiqPlantillasLineas.Param_condicion_operador], 
            T.Param_condicion_valor AS [V_LiqPlantillasLineas.Param_condicion_valor], 
            T.Limite AS [V_LiqPlantillasLineas.Limite], 
            T.Coef_corrector AS [V_LiqPlantillasLineas.Coef_corrector], 
            T.Fk_articulo_transformacion AS [V_LiqPlantillasLineas.Fk_articulo_transformacion], 
            T.Desc_articulo_transformacion AS [V_LiqPlantillasLineas.Desc_articulo_transformacion], 
            T.No_bonificar_si_transforma AS [V_LiqPlantillasLineas.No_bonificar_si_transforma], 
            T.Orden AS [V_LiqPlantillasLineas.Orden], 
            T.Desc_do AS [V_LiqPlantillasLineas.Desc_do], 
            T.Desc_color AS [V_LiqPlantillasLineas.Desc_color], 
            T.Fk_color AS [V_LiqPlantillasLineas.Fk_color], 
            T.Param_texto AS [V_LiqPlantillasLineas.Param_texto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_LiqPlantillasLineas AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the store-side view for V_PlantillasCalidad. It reads
        /// Entities.V_PlantillasCalidad and writes twelve columns per row, from Codigo to
        /// Imprimir_junto_a_docs, as SolrelorModel.Store.V_PlantillasCalidad. GetView1169 holds the
        /// same list in the reverse direction.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1168()
        {
            // The view text is a verbatim string, so its line breaks and indentation become part
            // of the query. The -- Constructing remark is an Entity SQL comment and does not
            // change the result. As in the other views, no filter is applied, so each entity
            // becomes exactly one store row.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PlantillasCalidad", @"
    SELECT VALUE -- Constructing V_PlantillasCalidad
        [SolrelorModel.Store.V_PlantillasCalidad](T1.[V_PlantillasCalidad.Codigo], T1.[V_PlantillasCalidad.Descripcion], T1.[V_PlantillasCalidad.Fk_articulo], T1.[V_PlantillasCalidad.DescArticulo], T1.[V_PlantillasCalidad.Fk_persona], T1.[V_PlantillasCalidad.DescPersona], T1.[V_PlantillasCalidad.Serie_tipo_doc], T1.[V_PlantillasCalidad.Fk_almacen], T1.[V_PlantillasCalidad.DescAlmacen], T1.[V_PlantillasCalidad.Tipo_plantilla], T1.[V_PlantillasCalidad.Serie], T1.[V_PlantillasCalidad.Imprimir_junto_a_docs])
    FROM (
        SELECT 
            T.Codigo AS [V_PlantillasCalidad.Codigo], 
            T.Descripcion AS [V_PlantillasCalidad.Descripcion], 
            T.Fk_articulo AS [V_PlantillasCalidad.Fk_articulo], 
            T.DescArticulo AS [V_PlantillasCalidad.DescArticulo], 
            T.Fk_persona AS [V_PlantillasCalidad.Fk_persona], 
            T.DescPersona AS [V_PlantillasCalidad.DescPersona], 
            T.Serie_tipo_doc AS [V_PlantillasCalidad.Serie_tipo_doc], 
            T.Fk_almacen AS [V_PlantillasCalidad.Fk_almacen], 
            T.DescAlmacen AS [V_PlantillasCalidad.DescAlmacen], 
            T.Tipo_plantilla AS [V_PlantillasCalidad.Tipo_plantilla], 
            T.Serie AS [V_PlantillasCalidad.Serie], 
            T.Imprimir_junto_a_docs AS [V_PlantillasCalidad.Imprimir_junto_a_docs], 
            True AS _from0
        FROM Entities.V_PlantillasCalidad AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the entity-side view for V_PlantillasCalidad, which reads
        /// SolrelorModelStoreContainer.V_PlantillasCalidad and constructs
        /// SolrelorModel.V_PlantillasCalidad instances. Its key, Entities.V_PlantillasCalidad, is
        /// the name the view is found by. Its column list is the same, position for position, as
        /// the one in GetView1168.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1169()
        {
            // The outer list must keep the property order of SolrelorModel.V_PlantillasCalidad. For
            // example, Serie_tipo_doc is the seventh argument and Serie the eleventh. Moving
            // either means changing the type and this list together.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PlantillasCalidad", @"
    SELECT VALUE -- Constructing V_PlantillasCalidad
        [SolrelorModel.V_PlantillasCalidad](T1.[V_PlantillasCalidad.Codigo], T1.[V_PlantillasCalidad.Descripcion], T1.[V_PlantillasCalidad.Fk_articulo], T1.[V_PlantillasCalidad.DescArticulo], T1.[V_PlantillasCalidad.Fk_persona], T1.[V_PlantillasCalidad.DescPersona], T1.[V_PlantillasCalidad.Serie_tipo_doc], T1.[V_PlantillasCalidad.Fk_almacen], T1.[V_PlantillasCalidad.DescAlmacen], T1.[V_PlantillasCalidad.Tipo_plantilla], T1.[V_PlantillasCalidad.Serie], T1.[V_PlantillasCalidad.Imprimir_junto_a_docs])
    FROM (
        SELECT 
            T.Codigo AS [V_PlantillasCalidad.Codigo], 
            T.Descripcion AS [V_PlantillasCalidad.Descripcion], 
            T.Fk_articulo AS [V_PlantillasCalidad.Fk_articulo], 
            T.DescArticulo AS [V_PlantillasCalidad.DescArticulo], 
            T.Fk_persona AS [V_PlantillasCalidad.Fk_persona], 
            T.DescPersona AS [V_PlantillasCalidad.DescPersona], 
            T.Serie_tipo_doc AS [V_PlantillasCalidad.Serie_tipo_doc], 
            T.Fk_almacen AS [V_PlantillasCalidad.Fk_almacen], 
            T.DescAlmacen AS [V_PlantillasCalidad.DescAlmacen], 
            T.Tipo_plantilla AS [V_PlantillasCalidad.Tipo_plantilla], 
            T.Serie AS [V_PlantillasCalidad.Serie], 
            T.Imprimir_junto_a_docs AS [V_PlantillasCalidad.Imprimir_junto_a_docs], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PlantillasCalidad AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the store-side view for V_ReservasLotesPorDocumento. It reads the entity set and
        /// writes eleven columns per row, in the order SerieTipoDoc, Serie, Numero, Fecha, Centro,
        /// Articulo, Almacen, Lote, Cantidad_reservada, Desc_articulo and Desc_centro. This is the
        /// only view in the class whose first argument is not Id or Codigo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1170()
        {
            // The key names the store set SolrelorModelStoreContainer.V_ReservasLotesPorDocumento,
            // and the FROM clause names the entity set, which is the reverse of GetView1171.
            // Because every value passes straight through, Cantidad_reservada keeps whatever
            // number the entity holds, with no rounding or conversion in this view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ReservasLotesPorDocumento", @"
    SELECT VALUE -- Constructing V_ReservasLotesPorDocumento
        [SolrelorModel.Store.V_ReservasLotesPorDocumento](T1.[V_ReservasLotesPorDocumento.SerieTipoDoc], T1.[V_ReservasLotesPorDocumento.Serie], T1.[V_ReservasLotesPorDocumento.Numero], T1.[V_ReservasLotesPorDocumento.Fecha], T1.[V_ReservasLotesPorDocumento.Centro], T1.[V_ReservasLotesPorDocumento.Articulo], T1.[V_ReservasLotesPorDocumento.Almacen], T1.[V_ReservasLotesPorDocumento.Lote], T1.[V_ReservasLotesPorDocumento.Cantidad_reservada], T1.[V_ReservasLotesPorDocumento.Desc_articulo], T1.[V_ReservasLotesPorDocumento.Desc_centro])
    FROM (
        SELECT 
            T.SerieTipoDoc AS [V_ReservasLotesPorDocumento.SerieTipoDoc], 
            T.Serie AS [V_ReservasLotesPorDocumento.Serie], 
            T.Numero AS [V_ReservasLotesPorDocumento.Numero], 
            T.Fecha AS [V_ReservasLotesPorDocumento.Fecha], 
            T.Centro AS [V_ReservasLotesPorDocumento.Centro], 
            T.Articulo AS [V_ReservasLotesPorDocumento.Articulo], 
            T.Almacen AS [V_ReservasLotesPorDocumento.Almacen], 
            T.Lote AS [V_ReservasLotesPorDocumento.Lote], 
            T.Cantidad_reservada AS [V_ReservasLotesPorDocumento.Cantidad_reservada], 
            T.Desc_articulo AS [V_ReservasLotesPorDocumento.Desc_articulo], 
            T.Desc_centro AS [V_ReservasLotesPorDocumento.Desc_centro], 
            True AS _from0
        FROM Entities.V_ReservasLotesPorDocumento AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the entity-side view for V_ReservasLotesPorDocumento, the last pair in the class.
        /// It reads the store set and constructs SolrelorModel.V_ReservasLotesPorDocumento
        /// instances from the same eleven columns as GetView1170.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1171()
        {
            // The constructor arguments follow the entity's declared property order. A traced
            // case: Lote is the eighth argument and Cantidad_reservada the ninth, so swapping them
            // in this list alone would put each value into the other's property. Serie and
            // SerieTipoDoc are separate columns, read as the second and first values.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ReservasLotesPorDocumento", @"
    SELECT VALUE -- Constructing V_ReservasLotesPorDocumento
        [SolrelorModel.V_ReservasLotesPorDocumento](T1.[V_ReservasLotesPorDocumento.SerieTipoDoc], T1.[V_ReservasLotesPorDocumento.Serie], T1.[V_ReservasLotesPorDocumento.Numero], T1.[V_ReservasLotesPorDocumento.Fecha], T1.[V_ReservasLotesPorDocumento.Centro], T1.[V_ReservasLotesPorDocumento.Articulo], T1.[V_ReservasLotesPorDocumento.Almacen], T1.[V_ReservasLotesPorDocumento.Lote], T1.[V_ReservasLotesPorDocumento.Cantidad_reservada], T1.[V_ReservasLotesPorDocumento.Desc_articulo], T1.[V_ReservasLotesPorDocumento.Desc_centro])
    FROM (
        SELECT 
            T.SerieTipoDoc AS [V_ReservasLotesPorDocumento.SerieTipoDoc], 
            T.Serie AS [V_ReservasLotesPorDocumento.Serie], 
            T.Numero AS [V_ReservasLotesPorDocumento.Numero], 
            T.Fecha AS [V_ReservasLotesPorDocumento.Fecha], 
            T.Centro AS [V_ReservasLotesPorDocumento.Centro], 
            T.Articulo AS [V_ReservasLotesPorDocumento.Articulo], 
            T.Almacen AS [V_ReservasLotesPorDocumento.Almacen], 
            T.Lote AS [V_ReservasLotesPorDocumento.Lote], 
            T.Cantidad_reservada AS [V_ReservasLotesPorDocumento.Cantidad_reservada], 
            T.Desc_articulo AS [V_ReservasLotesPorDocumento.Desc_articulo], 
            T.Desc_centro AS [V_ReservasLotesPorDocumento.Desc_centro], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ReservasLotesPorDocumento AS T
    ) AS T1");
        }
    }
}
