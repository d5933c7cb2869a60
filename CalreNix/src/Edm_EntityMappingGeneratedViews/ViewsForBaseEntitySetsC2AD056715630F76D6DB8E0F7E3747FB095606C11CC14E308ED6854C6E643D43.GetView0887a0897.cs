/*
 * Supplies prebuilt Entity SQL mapping views, each returned as a pair of an entity set name and
 * the query text that builds that set. Most sets appear twice. The method keyed by an
 * AgrocoopModelStoreContainer set builds store-typed rows from the matching conceptual Entities
 * set, and the method keyed by the Entities set builds conceptual entities from the store set.
 * Every method only returns text, shares no state with the others and can be called in any order.
 * Within each string, the column aliases and the order of constructor arguments must agree with
 * the model type named in that string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Implements a strongly-typed entity view container for the EDM container 'AgrocoopModelStoreContainer'.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Implements view generation for the requested entity set and entity type.
        /// </summary>
            
        private System.Collections.Generic.KeyValuePair<string, string> GetView887()
        {
            // Returns a fixed pair. The key is the conceptual set
            // Entities.PresupuestosVentaImpuestos, and the value reads every row of the store set
            // of the same name. The inner SELECT copies each store column under an alias, and the
            // outer SELECT VALUE passes those aliases by position to the
            // AgrocoopModel.PresupuestosVentaImpuesto constructor, whose name is singular while
            // the set name is plural. In Entity SQL, "--" comments out only the rest of its line,
            // so the constructor must stay on a new line after the "Constructing" note; joining
            // those lines would comment the constructor out.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PresupuestosVentaImpuestos", @"
    SELECT VALUE -- Constructing PresupuestosVentaImpuestos
        [AgrocoopModel.PresupuestosVentaImpuesto](T1.PresupuestosVentaImpuesto_Id, T1.PresupuestosVentaImpuesto_Serie, T1.PresupuestosVentaImpuesto_Numero, T1.[PresupuestosVentaImpuesto.Codigo_impuesto], T1.[PresupuestosVentaImpuesto.Importe_base], T1.[PresupuestosVentaImpuesto.Valor_iva], T1.[PresupuestosVentaImpuesto.Importe_iva], T1.[PresupuestosVentaImpuesto.Valor_recargo], T1.[PresupuestosVentaImpuesto.Importe_recargo], T1.[PresupuestosVentaImpuesto.Valor_irpf], T1.[PresupuestosVentaImpuesto.Importe_irpf], T1.[PresupuestosVentaImpuesto.Importe_total], T1.[PresupuestosVentaImpuesto.Desc_impuesto], T1.[PresupuestosVentaImpuesto.Tipo_impuesto], T1.[PresupuestosVentaImpuesto.Desc_tipo_impuesto])
    FROM (
        SELECT 
            T.Id AS PresupuestosVentaImpuesto_Id, 
            T.Serie AS PresupuestosVentaImpuesto_Serie, 
            T.Numero AS PresupuestosVentaImpuesto_Numero, 
            T.Codigo_impuesto AS [PresupuestosVentaImpuesto.Codigo_impuesto], 
            T.Importe_base AS [PresupuestosVentaImpuesto.Importe_base], 
            T.Valor_iva AS [PresupuestosVentaImpuesto.Valor_iva], 
            T.Importe_iva AS [PresupuestosVentaImpuesto.Importe_iva], 
            T.Valor_recargo AS [PresupuestosVentaImpuesto.Valor_recargo], 
            T.Importe_recargo AS [PresupuestosVentaImpuesto.Importe_recargo], 
            T.Valor_irpf AS [PresupuestosVentaImpuesto.Valor_irpf], 
            T.Importe_irpf AS [PresupuestosVentaImpuesto.Importe_irpf], 
            T.Importe_total AS [PresupuestosVentaImpuesto.Importe_total], 
            T.Desc_impuesto AS [PresupuestosVentaImpuesto.Desc_impuesto], 
            T.Tipo_impuesto AS [PresupuestosVentaImpuesto.Tipo_impuesto], 
            T.Desc_tipo_impuesto AS [PresupuestosVentaImpuesto.Desc_tipo_impuesto], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.PresupuestosVentaImpuestos AS T
    ) AS T1");
        }
       
        /// <summary>
        /// Implements view generation for the requested entity set and entity type.
        /// </summary>
            
        private System.Collections.Generic.KeyValuePair<string, string> GetView888()
        {
            // Works in the opposite direction to the view below. The key is the store set, and the
            // text reads the conceptual Entities.PresupuestosVentaIvas set to build
            // AgrocoopModel.Store.PresupuestosVentaIvas rows, where the store type name is plural.
            // The constructor takes 17 arguments by position, in the store type's member order:
            // Id, Serie, Numero, Codigo_iva, then Importe_neto fifth. The first three aliases use
            // underscores without brackets, and the rest are bracketed dotted names. The brackets
            // keep a dot inside an alias from being read as member access.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.PresupuestosVentaIvas", @"
    SELECT VALUE -- Constructing PresupuestosVentaIvas
        [AgrocoopModel.Store.PresupuestosVentaIvas](T1.PresupuestosVentaIvas_Id, T1.PresupuestosVentaIvas_Serie, T1.PresupuestosVentaIvas_Numero, T1.[PresupuestosVentaIvas.Codigo_iva], T1.[PresupuestosVentaIvas.Importe_neto], T1.[PresupuestosVentaIvas.Imp_dto_pp], T1.[PresupuestosVentaIvas.Imp_dto_esp], T1.[PresupuestosVentaIvas.Importe_base], T1.[PresupuestosVentaIvas.Valor_iva], T1.[PresupuestosVentaIvas.Importe_iva], T1.[PresupuestosVentaIvas.Valor_recargo], T1.[PresupuestosVentaIvas.Importe_recargo], T1.[PresupuestosVentaIvas.Valor_irpf], T1.[PresupuestosVentaIvas.Importe_irpf], T1.[PresupuestosVentaIvas.Importe_total], T1.[PresupuestosVentaIvas.Importe_base_irpf], T1.[PresupuestosVentaIvas.Desc_iva])
    FROM (
        SELECT 
            T.Id AS PresupuestosVentaIvas_Id, 
            T.Serie AS PresupuestosVentaIvas_Serie, 
            T.Numero AS PresupuestosVentaIvas_Numero, 
            T.Codigo_iva AS [PresupuestosVentaIvas.Codigo_iva], 
            T.Importe_neto AS [PresupuestosVentaIvas.Importe_neto], 
            T.Imp_dto_pp AS [PresupuestosVentaIvas.Imp_dto_pp], 
            T.Imp_dto_esp AS [PresupuestosVentaIvas.Imp_dto_esp], 
            T.Importe_base AS [PresupuestosVentaIvas.Importe_base], 
            T.Valor_iva AS [PresupuestosVentaIvas.Valor_iva], 
            T.Importe_iva AS [PresupuestosVentaIvas.Importe_iva], 
            T.Valor_recargo AS [PresupuestosVentaIvas.Valor_recargo], 
            T.Importe_recargo AS [PresupuestosVentaIvas.Importe_recargo], 
            T.Valor_irpf AS [PresupuestosVentaIvas.Valor_irpf], 
            T.Importe_irpf AS [PresupuestosVentaIvas.Importe_irpf], 
            T.Importe_total AS [PresupuestosVentaIvas.Importe_total], 
            T.Importe_base_irpf AS [PresupuestosVentaIvas.Importe_base_irpf], 
            T.Desc_iva AS [PresupuestosVentaIvas.Desc_iva], 
            True AS _from0
        FROM Entities.PresupuestosVentaIvas AS T
    ) AS T1");
        }
       
        /// <summary>
        /// Implements view generation for the requested entity set and entity type.
        /// </summary>
            
        private System.Collections.Generic.KeyValuePair<string, string> GetView889()
        {
            // Builds conceptual AgrocoopModel.PresupuestosVentaIva entities from the store set of
            // the same name. The constructor also takes 17 arguments, but in the conceptual type's
            // own order. The fifth argument is Imp_dto_pp here, while it is Importe_neto in the
            // store view above. Importe_neto and Importe_base_irpf move to the 16th and 17th
            // places. Copying the argument list from the other direction would therefore feed
            // values into the wrong properties. Any property added to either type has to be placed
            // at its declared position in that type's constructor list and also aliased in the
            // inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PresupuestosVentaIvas", @"
    SELECT VALUE -- Constructing PresupuestosVentaIvas
        [AgrocoopModel.PresupuestosVentaIva](T1.PresupuestosVentaIva_Id, T1.PresupuestosVentaIva_Serie, T1.PresupuestosVentaIva_Numero, T1.[PresupuestosVentaIva.Codigo_iva], T1.[PresupuestosVentaIva.Imp_dto_pp], T1.[PresupuestosVentaIva.Imp_dto_esp], T1.[PresupuestosVentaIva.Importe_base], T1.[PresupuestosVentaIva.Valor_iva], T1.[PresupuestosVentaIva.Importe_iva], T1.[PresupuestosVentaIva.Valor_recargo], T1.[PresupuestosVentaIva.Importe_recargo], T1.[PresupuestosVentaIva.Valor_irpf], T1.[PresupuestosVentaIva.Importe_irpf], T1.[PresupuestosVentaIva.Importe_total], T1.[PresupuestosVentaIva.Desc_iva], T1.[PresupuestosVentaIva.Importe_neto], T1.[PresupuestosVentaIva.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS PresupuestosVentaIva_Id, 
            T.Serie AS PresupuestosVentaIva_Serie, 
            T.Numero AS PresupuestosVentaIva_Numero, 
            T.Codigo_iva AS [PresupuestosVentaIva.Codigo_iva], 
            T.Imp_dto_pp AS [PresupuestosVentaIva.Imp_dto_pp], 
            T.Imp_dto_esp AS [PresupuestosVentaIva.Imp_dto_esp], 
            T.Importe_base AS [PresupuestosVentaIva.Importe_base], 
            T.Valor_iva AS [PresupuestosVentaIva.Valor_iva], 
            T.Importe_iva AS [PresupuestosVentaIva.Importe_iva], 
            T.Valor_recargo AS [PresupuestosVentaIva.Valor_recargo], 
            T.Importe_recargo AS [PresupuestosVentaIva.Importe_recargo], 
            T.Valor_irpf AS [PresupuestosVentaIva.Valor_irpf], 
            T.Importe_irpf AS [PresupuestosVentaIva.Importe_irpf], 
            T.Importe_total AS [PresupuestosVentaIva.Importe_total], 
            T.Desc_iva AS [PresupuestosVentaIva.Desc_iva], 
            T.Importe_neto AS [PresupuestosVentaIva.Importe_neto], 
            T.Importe_base_irpf AS [PresupuestosVentaIva.Importe_base_irpf], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.PresupuestosVentaIvas AS T
    ) AS T1");
        }
       
        /// <summary>
        /// Implements view generation for the requested entity set and entity type.
        /// </summary>
            
        private System.Collections.Generic.KeyValuePair<string, string> GetView890()
        {
            // Builds AgrocoopModel.Store.V_AlbLiqLinParam rows from the conceptual
            // Entities.V_AlbLiqLinParam set, keyed by the store set. All 13 aliases, including
            // Serie, Numero and Linea, use the bracketed dotted form, so every constructor
            // argument names its alias in brackets. The inner SELECT lists the columns in the same
            // order as the constructor, which makes it easy to check each argument against its
            // alias by position.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_AlbLiqLinParam", @"
    SELECT VALUE -- Constructing V_AlbLiqLinParam
        [AgrocoopModel.Store.V_AlbLiqLinParam](T1.[V_AlbLiqLinParam.Serie], T1.[V_AlbLiqLinParam.Numero], T1.[V_AlbLiqLinParam.Linea], T1.[V_AlbLiqLinParam.Parametro], T1.[V_AlbLiqLinParam.Valor], T1.[V_AlbLiqLinParam.Desc_parametro], T1.[V_AlbLiqLinParam.Tipo_valor], T1.[V_AlbLiqLinParam.Desc_unidad], T1.[V_AlbLiqLinParam.Desc_unidad_breve], T1.[V_AlbLiqLinParam.ValorFormateado], T1.[V_AlbLiqLinParam.No_imp_variedad_pri], T1.[V_AlbLiqLinParam.Variedad_pri], T1.[V_AlbLiqLinParam.No_imprimir_en_albaran])
    FROM (
        SELECT 
            T.Serie AS [V_AlbLiqLinParam.Serie], 
            T.Numero AS [V_AlbLiqLinParam.Numero], 
            T.Linea AS [V_AlbLiqLinParam.Linea], 
            T.Parametro AS [V_AlbLiqLinParam.Parametro], 
            T.Valor AS [V_AlbLiqLinParam.Valor], 
            T.Desc_parametro AS [V_AlbLiqLinParam.Desc_parametro], 
            T.Tipo_valor AS [V_AlbLiqLinParam.Tipo_valor], 
            T.Desc_unidad AS [V_AlbLiqLinParam.Desc_unidad], 
            T.Desc_unidad_breve AS [V_AlbLiqLinParam.Desc_unidad_breve], 
            T.ValorFormateado AS [V_AlbLiqLinParam.ValorFormateado], 
            T.No_imp_variedad_pri AS [V_AlbLiqLinParam.No_imp_variedad_pri], 
            T.Variedad_pri AS [V_AlbLiqLinParam.Variedad_pri], 
            T.No_imprimir_en_albaran AS [V_AlbLiqLinParam.No_imprimir_en_albaran], 
            True AS _from0
        FROM Entities.V_AlbLiqLinParam AS T
    ) AS T1");
        }
       
        /// <summary>
        /// Implements view generation for the requested entity set and entity type.
        /// </summary>
            
        private System.Collections.Generic.KeyValuePair<string, string> GetView891()
        {
            // Builds AgrocoopModel.V_AlbLiqLinParam entities from the store set. The 13 columns
            // appear in the same order as in the store view above. The two strings differ only in
            // the source set, the namespace of the constructed type and the key. Because both
            // directions map column to column by name, a column renamed in one string but not in
            // the other would leave the two views inconsistent.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLinParam", @"
    SELECT VALUE -- Constructing V_AlbLiqLinParam
        [AgrocoopModel.V_AlbLiqLinParam](T1.[V_AlbLiqLinParam.Serie], T1.[V_AlbLiqLinParam.Numero], T1.[V_AlbLiqLinParam.Linea], T1.[V_AlbLiqLinParam.Parametro], T1.[V_AlbLiqLinParam.Valor], T1.[V_AlbLiqLinParam.Desc_parametro], T1.[V_AlbLiqLinParam.Tipo_valor], T1.[V_AlbLiqLinParam.Desc_unidad], T1.[V_AlbLiqLinParam.Desc_unidad_breve], T1.[V_AlbLiqLinParam.ValorFormateado], T1.[V_AlbLiqLinParam.No_imp_variedad_pri], T1.[V_AlbLiqLinParam.Variedad_pri], T1.[V_AlbLiqLinParam.No_imprimir_en_albaran])
    FROM (
        SELECT 
            T.Serie AS [V_AlbLiqLinParam.Serie], 
            T.Numero AS [V_AlbLiqLinParam.Numero], 
            T.Linea AS [V_AlbLiqLinParam.Linea], 
            T.Parametro AS [V_AlbLiqLinParam.Parametro], 
            T.Valor AS [V_AlbLiqLinParam.Valor], 
            T.Desc_parametro AS [V_AlbLiqLinParam.Desc_parametro], 
            T.Tipo_valor AS [V_AlbLiqLinParam.Tipo_valor], 
            T.Desc_unidad AS [V_AlbLiqLinParam.Desc_unidad], 
            T.Desc_unidad_breve AS [V_AlbLiqLinParam.Desc_unidad_breve], 
            T.ValorFormateado AS [V_AlbLiqLinParam.ValorFormateado], 
            T.No_imp_variedad_pri AS [V_AlbLiqLinParam.No_imp_variedad_pri], 
            T.Variedad_pri AS [V_AlbLiqLinParam.Variedad_pri], 
            T.No_imprimir_en_albaran AS [V_AlbLiqLinParam.No_imprimir_en_albaran], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_AlbLiqLinParam AS T
    ) AS T1");
        }
       
        /// <summary>
        /// Implements view generation for the requested entity set and entity type.
        /// </summary>
            
        private System.Collections.Generic.KeyValuePair<string, string> GetView892()
        {
            // Keyed by the store set AgrocoopModelStoreContainer.V_Denom_origen_sellos. Reads the
            // conceptual Entities.V_Denom_origen_sellos set and builds
            // AgrocoopModel.Store.V_Denom_origen_sellos rows from 12 columns, passed by position
            // from Id through Codigo_rvc. Each alias is written once in the inner SELECT and read
            // once in the constructor. The two spellings must match exactly, because the outer
            // query looks up T1 columns by name.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Denom_origen_sellos", @"
    SELECT VALUE -- Constructing V_Denom_origen_sellos
        [AgrocoopModel.Store.V_Denom_origen_sellos](T1.[V_Denom_origen_sellos.Id], T1.[V_Denom_origen_sellos.Fk_Do], T1.[V_Denom_origen_sellos.Desc_do], T1.[V_Denom_origen_sellos.Serie], T1.[V_Denom_origen_sellos.Descripcion], T1.[V_Denom_origen_sellos.Fecha], T1.[V_Denom_origen_sellos.Numero_desde], T1.[V_Denom_origen_sellos.Numero_hasta], T1.[V_Denom_origen_sellos.Ultimo_numero], T1.[V_Denom_origen_sellos.Tipo_seccion], T1.[V_Denom_origen_sellos.Desc_tipo_seccion], T1.[V_Denom_origen_sellos.Codigo_rvc])
    FROM (
        SELECT 
            T.Id AS [V_Denom_origen_sellos.Id], 
            T.Fk_Do AS [V_Denom_origen_sellos.Fk_Do], 
            T.Desc_do AS [V_Denom_origen_sellos.Desc_do], 
            T.Serie AS [V_Denom_origen_sellos.Serie], 
            T.Descripcion AS [V_Denom_origen_sellos.Descripcion], 
            T.Fecha AS [V_Denom_origen_sellos.Fecha], 
            T.Numero_desde AS [V_Denom_origen_sellos.Numero_desde], 
            T.Numero_hasta AS [V_Denom_origen_sellos.Numero_hasta], 
            T.Ultimo_numero AS [V_Denom_origen_sellos.Ultimo_numero], 
            T.Tipo_seccion AS [V_Denom_origen_sellos.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_Denom_origen_sellos.Desc_tipo_seccion], 
            T.Codigo_rvc AS [V_Denom_origen_sellos.Codigo_rvc], 
            True AS _from0
        FROM Entities.V_Denom_origen_sellos AS T
    ) AS T1");
        }
       
        /// <summary>
        /// Implements view generation for the requested entity set and entity type.
        /// </summary>
            
        private System.Collections.Generic.KeyValuePair<string, string> GetView893()
        {
            // Builds AgrocoopModel.V_Denom_origen_sellos entities from the store set. It uses the
            // same 12 columns in the same order as the view above, so only the source set, the
            // type namespace and the key differ. The FROM clause names the store container here,
            // which is what makes this the direction that reads stored data into the conceptual
            // model.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Denom_origen_sellos", @"
    SELECT VALUE -- Constructing V_Denom_origen_sellos
        [AgrocoopModel.V_Denom_origen_sellos](T1.[V_Denom_origen_sellos.Id], T1.[V_Denom_origen_sellos.Fk_Do], T1.[V_Denom_origen_sellos.Desc_do], T1.[V_Denom_origen_sellos.Serie], T1.[V_Denom_origen_sellos.Descripcion], T1.[V_Denom_origen_sellos.Fecha], T1.[V_Denom_origen_sellos.Numero_desde], T1.[V_Denom_origen_sellos.Numero_hasta], T1.[V_Denom_origen_sellos.Ultimo_numero], T1.[V_Denom_origen_sellos.Tipo_seccion], T1.[V_Denom_origen_sellos.Desc_tipo_seccion], T1.[V_Denom_origen_sellos.Codigo_rvc])
    FROM (
        SELECT 
            T.Id AS [V_Denom_origen_sellos.Id], 
            T.Fk_Do AS [V_Denom_origen_sellos.Fk_Do], 
            T.Desc_do AS [V_Denom_origen_sellos.Desc_do], 
            T.Serie AS [V_Denom_origen_sellos.Serie], 
            T.Descripcion AS [V_Denom_origen_sellos.Descripcion], 
            T.Fecha AS [V_Denom_origen_sellos.Fecha], 
            T.Numero_desde AS [V_Denom_origen_sellos.Numero_desde], 
            T.Numero_hasta AS [V_Denom_origen_sellos.Numero_hasta], 
            T.Ultimo_numero AS [V_Denom_origen_sellos.Ultimo_numero], 
            T.Tipo_seccion AS [V_Denom_origen_sellos.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_Denom_origen_sellos.Desc_tipo_seccion], 
            T.Codigo_rvc AS [V_Denom_origen_sellos.Codigo_rvc], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Denom_origen_sellos AS T
    ) AS T1");
        }
       
        /// <summary>
        /// Implements view generation for the requested entity set and entity type.
        /// </summary>
            
        private System.Collections.Generic.KeyValuePair<string, string> GetView894()
        {
            // Keyed by the store set AgrocoopModelStoreContainer.V_Dtos_articulo_persona. Reads
            // the conceptual Entities.V_Dtos_articulo_persona set and builds store rows from 14
            // columns, from Id through Descripcion_dto2. The constructor arguments follow the
            // inner aliases one for one. For example, the ninth argument is
            // T1.[V_Dtos_articulo_persona.Valor_dto1], which the inner SELECT fills from
            // T.Valor_dto1.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Dtos_articulo_persona", @"
    SELECT VALUE -- Constructing V_Dtos_articulo_persona
        [AgrocoopModel.Store.V_Dtos_articulo_persona](T1.[V_Dtos_articulo_persona.Id], T1.[V_Dtos_articulo_persona.Fk_persona], T1.[V_Dtos_articulo_persona.Fk_articulo], T1.[V_Dtos_articulo_persona.Desc_persona], T1.[V_Dtos_articulo_persona.Desc_articulo], T1.[V_Dtos_articulo_persona.Fecha_desde], T1.[V_Dtos_articulo_persona.Fecha_hasta], T1.[V_Dtos_articulo_persona.Tipo_dto1], T1.[V_Dtos_articulo_persona.Valor_dto1], T1.[V_Dtos_articulo_persona.Aplicacion_dto2], T1.[V_Dtos_articulo_persona.Tipo_dto2], T1.[V_Dtos_articulo_persona.Valor_dto2], T1.[V_Dtos_articulo_persona.Descripcion_dto1], T1.[V_Dtos_articulo_persona.Descripcion_dto2])
    FROM (
        SELECT 
            T.Id AS [V_Dtos_articulo_persona.Id], 
            T.Fk_persona AS [V_Dtos_articulo_persona.Fk_persona], 
            T.Fk_articulo AS [V_Dtos_articulo_persona.Fk_articulo], 
            T.Desc_persona AS [V_Dtos_articulo_persona.Desc_persona], 
            T.Desc_articulo AS [V_Dtos_articulo_persona.Desc_articulo], 
            T.Fecha_desde AS [V_Dtos_articulo_persona.Fecha_desde], 
            T.Fecha_hasta AS [V_Dtos_articulo_persona.Fecha_hasta], 
            T.Tipo_dto1 AS [V_Dtos_articulo_persona.Tipo_dto1], 
            T.Valor_dto1 AS [V_Dtos_articulo_persona.Valor_dto1], 
            T.Aplicacion_dto2 AS [V_Dtos_articulo_persona.Aplicacion_dto2], 
            T.Tipo_dto2 AS [V_Dtos_articulo_persona.Tipo_dto2], 
            T.Valor_dto2 AS [V_Dtos_articulo_persona.Valor_dto2], 
            T.Descripcion_dto1 AS [V_Dtos_articulo_persona.Descripcion_dto1], 
            T.Descripcion_dto2 AS [V_Dtos_articulo_persona.Descripcion_dto2], 
            True AS _from0
        FROM Entities.V_Dtos_articulo_persona AS T
    ) AS T1");
        }
       
        /// <summary>
        /// Implements view generation for the requested entity set and entity type.
        /// </summary>
            
        private System.Collections.Generic.KeyValuePair<string, string> GetView895()
        {
            // Builds AgrocoopModel.V_Dtos_articulo_persona entities from the store set. It uses
            // the same 14 columns in the same order as the store view above. A column added to the
            // type needs an entry both in the inner SELECT and at the matching position of the
            // constructor list, or the constructor call no longer matches the type.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Dtos_articulo_persona", @"
    SELECT VALUE -- Constructing V_Dtos_articulo_persona
        [AgrocoopModel.V_Dtos_articulo_persona](T1.[V_Dtos_articulo_persona.Id], T1.[V_Dtos_articulo_persona.Fk_persona], T1.[V_Dtos_articulo_persona.Fk_articulo], T1.[V_Dtos_articulo_persona.Desc_persona], T1.[V_Dtos_articulo_persona.Desc_articulo], T1.[V_Dtos_articulo_persona.Fecha_desde], T1.[V_Dtos_articulo_persona.Fecha_hasta], T1.[V_Dtos_articulo_persona.Tipo_dto1], T1.[V_Dtos_articulo_persona.Valor_dto1], T1.[V_Dtos_articulo_persona.Aplicacion_dto2], T1.[V_Dtos_articulo_persona.Tipo_dto2], T1.[V_Dtos_articulo_persona.Valor_dto2], T1.[V_Dtos_articulo_persona.Descripcion_dto1], T1.[V_Dtos_articulo_persona.Descripcion_dto2])
    FROM (
        SELECT 
            T.Id AS [V_Dtos_articulo_persona.Id], 
            T.Fk_persona AS [V_Dtos_articulo_persona.Fk_persona], 
            T.Fk_articulo AS [V_Dtos_articulo_persona.Fk_articulo], 
            T.Desc_persona AS [V_Dtos_articulo_persona.Desc_persona], 
            T.Desc_articulo AS [V_Dtos_articulo_persona.Desc_articulo], 
            T.Fecha_desde AS [V_Dtos_articulo_persona.Fecha_desde], 
            T.Fecha_hasta AS [V_Dtos_articulo_persona.Fecha_hasta], 
            T.Tipo_dto1 AS [V_Dtos_articulo_persona.Tipo_dto1], 
            T.Valor_dto1 AS [V_Dtos_articulo_persona.Valor_dto1], 
            T.Aplicacion_dto2 AS [V_Dtos_articulo_persona.Aplicacion_dto2], 
            T.Tipo_dto2 AS [V_Dtos_articulo_persona.Tipo_dto2], 
            T.Valor_dto2 AS [V_Dtos_articulo_persona.Valor_dto2], 
            T.Descripcion_dto1 AS [V_Dtos_articulo_persona.Descripcion_dto1], 
            T.Descripcion_dto2 AS [V_Dtos_articulo_persona.Descripcion_dto2], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Dtos_articulo_persona AS T
    ) AS T1");
        }
       
        /// <summary>
        /// Implements view generation for the requested entity set and entity type.
        /// </summary>
            
        private System.Collections.Generic.KeyValuePair<string, string> GetView896()
        {
            // The value 2345 only sets the builder's starting buffer size. If the appended text is
            // longer, the builder grows, so this number affects allocation and not the text
            // returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2345);
            // Appends the whole view in one verbatim literal. The literal keeps its line breaks
            // and leading spaces, which Entity SQL treats as whitespace. The line break after the
            // "Constructing" note ends that comment, so the constructor below it stays active.
            builder.Append(@"
    SELECT VALUE -- Constructing V_FincasProductoresDescripciones
        [AgrocoopModel.Store.V_FincasProductoresDescripciones](T1.[V_FincasProductoresDescripciones.Id_auto], T1.[V_FincasProductoresDescripciones.Codigo], T1.[V_FincasProductoresDescripciones.Id_finca], T1.[V_FincasProductoresDescripciones.Descripcion], T1.[V_FincasProductoresDescripciones.Paraje], T1.[V_FincasProductoresDescripciones.Fecha_baja], T1.[V_FincasProductoresDescripciones.Codigo_postal], T1.[V_FincasProductoresDescripciones.DescMunicipio], T1.[V_FincasProductoresDescripciones.Tipo_seccion], T1.[V_FincasProductoresDescripciones.Desc_tipo_seccion], T1.[V_FincasProductoresDescripciones.Poligono], T1.[V_FincasProductoresDescripciones.Parcela], T1.[V_FincasProductoresDescripciones.Estado], T1.[V_FincasProductoresDescripciones.Codigos_persona], T1.[V_FincasProductoresDescripciones.Nombres_persona], T1.[V_FincasProductoresDescripciones.Identificadores_persona])
    FROM (
        SELECT 
            T.Id_auto AS [V_FincasProductoresDescripciones.Id_auto], 
            T.Codigo AS [V_FincasProductoresDescripciones.Codigo], 
            T.Id_finca AS [V_FincasProductoresDescripciones.Id_finca], 
            T.Descripcion AS [V_FincasProductoresDescripciones.Descripcion], 
            T.Paraje AS [V_FincasProductoresDescripciones.Paraje], 
            T.Fecha_baja AS [V_FincasProductoresDescripciones.Fecha_baja], 
            T.Codigo_postal AS [V_FincasProductoresDescripciones.Codigo_postal], 
            T.DescMunicipio AS [V_FincasProductoresDescripciones.DescMunicipio], 
            T.Tipo_seccion AS [V_FincasProductoresDescripciones.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_FincasProductoresDescripciones.Desc_tipo_seccion], 
            T.Poligono AS [V_FincasProductoresDescripciones.Poligono], 
            T.Parcela AS [V_FincasProductoresDescripciones.Parcela], 
            T.Estado AS [V_FincasProductoresDescripciones.Estado], 
            T.Codigos_persona AS [V_FincasProductoresDescripciones.Codigos_persona], 
            T.Nombres_persona AS [V_FincasProductoresDescripciones.Nombres_persona], 
            T.Identificadores_persona AS [V_FincasProductoresDescripciones.Identificadores_persona], 
            True AS _from0
        FROM Entities.V_FincasProductoresDescripciones AS T
    ) AS T1");
            // The key is added only after the text is built. ToString returns exactly the one
            // appended literal. The constructed store type takes 16 arguments in this order:
            // Id_auto, then Codigo, Id_finca and the rest, ending with Poligono, Parcela, Estado
            // and the three persona columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_FincasProductoresDescripciones", builder.ToString());
        }
       
        /// <summary>
        /// Implements view generation for the requested entity set and entity type.
        /// </summary>
            
        private System.Collections.Generic.KeyValuePair<string, string> GetView897()
        {
            // As in the method above, 2358 is only an initial capacity hint for the single append
            // that follows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2358);
            // The conceptual type's constructor takes the same 16 values in a different order.
            // Codigo comes first, and Id_auto moves to 13th place, after Identificadores_persona,
            // followed by Poligono, Parcela and Estado. Passing the arguments in the store view's
            // order would assign, for example, Id_auto's value to Codigo. The inner SELECT here
            // lists the columns in this conceptual order.
            builder.Append(@"
    SELECT VALUE -- Constructing V_FincasProductoresDescripciones
        [AgrocoopModel.V_FincasProductoresDescripciones](T1.[V_FincasProductoresDescripciones.Codigo], T1.[V_FincasProductoresDescripciones.Id_finca], T1.[V_FincasProductoresDescripciones.Descripcion], T1.[V_FincasProductoresDescripciones.Paraje], T1.[V_FincasProductoresDescripciones.Fecha_baja], T1.[V_FincasProductoresDescripciones.Codigo_postal], T1.[V_FincasProductoresDescripciones.DescMunicipio], T1.[V_FincasProductoresDescripciones.Tipo_seccion], T1.[V_FincasProductoresDescripciones.Desc_tipo_seccion], T1.[V_FincasProductoresDescripciones.Codigos_persona], T1.[V_FincasProductoresDescripciones.Nombres_persona], T1.[V_FincasProductoresDescripciones.Identificadores_persona], T1.[V_FincasProductoresDescripciones.Id_auto], T1.[V_FincasProductoresDescripciones.Poligono], T1.[V_FincasProductoresDescripciones.Parcela], T1.[V_FincasProductoresDescripciones.Estado])
    FROM (
        SELECT 
            T.Codigo AS [V_FincasProductoresDescripciones.Codigo], 
            T.Id_finca AS [V_FincasProductoresDescripciones.Id_finca], 
            T.Descripcion AS [V_FincasProductoresDescripciones.Descripcion], 
            T.Paraje AS [V_FincasProductoresDescripciones.Paraje], 
            T.Fecha_baja AS [V_FincasProductoresDescripciones.Fecha_baja], 
            T.Codigo_postal AS [V_FincasProductoresDescripciones.Codigo_postal], 
            T.DescMunicipio AS [V_FincasProductoresDescripciones.DescMunicipio], 
            T.Tipo_seccion AS [V_FincasProductoresDescripciones.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_FincasProductoresDescripciones.Desc_tipo_seccion], 
            T.Codigos_persona AS [V_FincasProductoresDescripciones.Codigos_persona], 
            T.Nombres_persona AS [V_FincasProductoresDescripciones.Nombres_persona], 
            T.Identificadores_persona AS [V_FincasProductoresDescripciones.Identificadores_persona], 
            T.Id_auto AS [V_FincasProductoresDescripciones.Id_auto], 
            T.Poligono AS [V_FincasProductoresDescripciones.Poligono], 
            T.Parcela AS [V_FincasProductoresDescripciones.Parcela], 
            T.Estado AS [V_FincasProductoresDescripciones.Estado], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_FincasProductoresDescripciones AS T
    ) AS T1");
            // Pairs the conceptual set Entities.V_FincasProductoresDescripciones with the built
            // text. That text reads the store container's set of the same name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FincasProductoresDescripciones", builder.ToString());
        }
    }
}
