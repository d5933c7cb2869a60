/*
 * Supplies fixed Entity SQL view text for 16 store-side extents, one private method per extent,
 * each returning a pair of extent name and query text. The key is SolrelorModelStoreContainer plus
 * the table name. The value reads the matching set in Entities, renames each column to an alias in
 * an inner SELECT, then rebuilds a SolrelorModel.Store row through SELECT VALUE and that type's
 * constructor. The methods share no fields and have no dependence on call order, and each call
 * returns a newly built pair. The class extends EntityViewContainer and is declared partial.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : global::System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Builds the view for Tarifas_articulo_persona, a 14-column table. Each inner column T.X
        /// is renamed to [Tarifas_articulo_persona.X] and read back by that exact alias in the
        /// outer constructor call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView101()
        {
            // Type constructor arguments in Entity SQL are positional, so the 14 values must stay
            // in the store type's property order, Id first and Q_mayor_igual last. A new column
            // needs both a new inner alias and a new argument at the matching position. The text
            // after -- is an Entity SQL line comment and does not affect the query.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Tarifas_articulo_persona", @"
    SELECT VALUE -- Constructing Tarifas_articulo_persona
        [SolrelorModel.Store.Tarifas_articulo_persona](T1.[Tarifas_articulo_persona.Id], T1.[Tarifas_articulo_persona.Fk_articulo], T1.[Tarifas_articulo_persona.Fk_persona], T1.[Tarifas_articulo_persona.Fk_representante], T1.[Tarifas_articulo_persona.Fecha_desde], T1.[Tarifas_articulo_persona.Fecha_hasta], T1.[Tarifas_articulo_persona.Precio], T1.[Tarifas_articulo_persona.Tipo_tarifa], T1.[Tarifas_articulo_persona.Tarifa_iva_incluido], T1.[Tarifas_articulo_persona.Usuario], T1.[Tarifas_articulo_persona.Fecha_actualizacion], T1.[Tarifas_articulo_persona.Num_actualizacion], T1.[Tarifas_articulo_persona.Gtin], T1.[Tarifas_articulo_persona.Q_mayor_igual])
    FROM (
        SELECT 
            T.Id AS [Tarifas_articulo_persona.Id], 
            T.Fk_articulo AS [Tarifas_articulo_persona.Fk_articulo], 
            T.Fk_persona AS [Tarifas_articulo_persona.Fk_persona], 
            T.Fk_representante AS [Tarifas_articulo_persona.Fk_representante], 
            T.Fecha_desde AS [Tarifas_articulo_persona.Fecha_desde], 
            T.Fecha_hasta AS [Tarifas_articulo_persona.Fecha_hasta], 
            T.Precio AS [Tarifas_articulo_persona.Precio], 
            T.Tipo_tarifa AS [Tarifas_articulo_persona.Tipo_tarifa], 
            T.Tarifa_iva_incluido AS [Tarifas_articulo_persona.Tarifa_iva_incluido], 
            T.Usuario AS [Tarifas_articulo_persona.Usuario], 
            T.Fecha_actualizacion AS [Tarifas_articulo_persona.Fecha_actualizacion], 
            T.Num_actualizacion AS [Tarifas_articulo_persona.Num_actualizacion], 
            T.Gtin AS [Tarifas_articulo_persona.Gtin], 
            T.Q_mayor_igual AS [Tarifas_articulo_persona.Q_mayor_igual], 
            True AS _from0
        FROM Entities.Tarifas_articulo_persona AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Three-column view for Tipos_secciones, built with the same inner-alias and
        /// outer-constructor pattern as the other views here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView102()
        {
            // Trace for one row: T.Codigo becomes [Tipos_secciones.Codigo], which is the first
            // constructor argument, so Codigo, Descripcion and Densidad arrive as arguments one,
            // two and three. The brackets are needed because each alias contains a dot, which
            // Entity SQL would otherwise read as member access on T1.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipos_secciones", @"
    SELECT VALUE -- Constructing Tipos_secciones
        [SolrelorModel.Store.Tipos_secciones](T1.[Tipos_secciones.Codigo], T1.[Tipos_secciones.Descripcion], T1.[Tipos_secciones.Densidad])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_secciones.Codigo], 
            T.Descripcion AS [Tipos_secciones.Descripcion], 
            T.Densidad AS [Tipos_secciones.Densidad], 
            True AS _from0
        FROM Entities.Tipos_secciones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// View for Unidades, where the first two columns take underscore aliases and the other
        /// four take dotted, bracketed aliases.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView103()
        {
            // Underscore aliases such as Unidades_Codigo are plain identifiers and appear
            // unbracketed in the outer list, while dotted ones must be bracketed. Whichever form
            // an inner alias takes, the outer reference has to spell it identically, or the column
            // cannot be resolved when the query is parsed.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Unidades", @"
    SELECT VALUE -- Constructing Unidades
        [SolrelorModel.Store.Unidades](T1.Unidades_Codigo, T1.Unidades_Descripcion, T1.[Unidades.Descripcion_breve], T1.[Unidades.Aux_codigo], T1.[Unidades.Codigo_silicie], T1.[Unidades.Codigo_unidad_reto])
    FROM (
        SELECT 
            T.Codigo AS Unidades_Codigo, 
            T.Descripcion AS Unidades_Descripcion, 
            T.Descripcion_breve AS [Unidades.Descripcion_breve], 
            T.Aux_codigo AS [Unidades.Aux_codigo], 
            T.Codigo_silicie AS [Unidades.Codigo_silicie], 
            T.Codigo_unidad_reto AS [Unidades.Codigo_unidad_reto], 
            True AS _from0
        FROM Entities.Unidades AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Users view from six columns. Email is both the last inner column and the last
        /// constructor argument, so a seventh column added after it would go after Users_Email in
        /// both lists to keep positions aligned.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView104()
        {
            // Users follows the same mixed alias form as Unidades: Codigo, Username and Email take
            // underscore aliases. The constructor takes six values, in the order Codigo, Username,
            // Usuario_beldedex, Fk_persona, Fk_operario, Email.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Users", @"
    SELECT VALUE -- Constructing Users
        [SolrelorModel.Store.Users](T1.Users_Codigo, T1.Users_Username, T1.[Users.Usuario_beldedex], T1.[Users.Fk_persona], T1.[Users.Fk_operario], T1.Users_Email)
    FROM (
        SELECT 
            T.Codigo AS Users_Codigo, 
            T.Username AS Users_Username, 
            T.Usuario_beldedex AS [Users.Usuario_beldedex], 
            T.Fk_persona AS [Users.Fk_persona], 
            T.Fk_operario AS [Users.Fk_operario], 
            T.Email AS Users_Email, 
            True AS _from0
        FROM Entities.Users AS T
    ) AS T1");
        }
        
        /// <summary>
        /// View for Usuario_incidencia, made of just the two columns Fk_usuario and
        /// Fk_tipo_incidencia, with no Id column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView105()
        {
            // [Usuario_incidencia.Fk_usuario] is the first argument and
            // [Usuario_incidencia.Fk_tipo_incidencia] the second. Swapping them in the outer list
            // would put each value into the other property, and if the two share a type nothing
            // would report the mistake.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Usuario_incidencia", @"
    SELECT VALUE -- Constructing Usuario_incidencia
        [SolrelorModel.Store.Usuario_incidencia](T1.[Usuario_incidencia.Fk_usuario], T1.[Usuario_incidencia.Fk_tipo_incidencia])
    FROM (
        SELECT 
            T.Fk_usuario AS [Usuario_incidencia.Fk_usuario], 
            T.Fk_tipo_incidencia AS [Usuario_incidencia.Fk_tipo_incidencia], 
            True AS _from0
        FROM Entities.Usuario_incidencia AS T
    ) AS T1");
        }
        
        /// <summary>
        /// View for Usuario_persona, a second two-column table laid out the same way as
        /// Usuario_incidencia, with Fk_usuario first and Fk_persona second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView106()
        {
            // The name Usuario_persona appears in the key, the store type name, every alias and
            // the FROM clause. Renaming the table means editing all four together, because the key
            // carries the SolrelorModelStoreContainer prefix while the query reads from Entities.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Usuario_persona", @"
    SELECT VALUE -- Constructing Usuario_persona
        [SolrelorModel.Store.Usuario_persona](T1.[Usuario_persona.Fk_usuario], T1.[Usuario_persona.Fk_persona])
    FROM (
        SELECT 
            T.Fk_usuario AS [Usuario_persona.Fk_usuario], 
            T.Fk_persona AS [Usuario_persona.Fk_persona], 
            True AS _from0
        FROM Entities.Usuario_persona AS T
    ) AS T1");
        }
        
        /// <summary>
        /// View for vias_publicas. The lower-case name is written the same way in the key, the
        /// store type, the aliases and the FROM clause.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView107()
        {
            // Codigo, Descripcion and the third column reach the constructor as arguments one to
            // three, in the same order as the inner SELECT lists them.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.vias_publicas", @"
    SELECT VALUE -- Constructing vias_publicas
        [SolrelorModel.Store.vias_publicas](T1.[vias_publicas.Codigo], T1.[vias_publicas.Descripcion], T1.[vias_publicas.Codigo_sage])
    FROM (
        SELECT 
            T.Codigo AS [vias_publicas.Codigo], 
            T.Descripcion AS [vias_publicas.Descripcion], 
            T.Codigo_sage AS [vias_publicas.Codigo_sage], 
            True AS _from0
        FROM Entities.vias_publicas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// View for Campañas. Because the name contains ñ, the FROM clause writes the set as
        /// Entities.[Campañas] in brackets.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView108()
        {
            // Unlike Unidades and Users, this view brackets even its underscore aliases,
            // [Campañas_Codigo] and [Campañas_Descripcion], and the outer references keep those
            // brackets. The other five columns use the dotted form, giving seven arguments from
            // Codigo to Mostrar_web.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Campañas", @"
    SELECT VALUE -- Constructing Campañas
        [SolrelorModel.Store.Campañas](T1.[Campañas_Codigo], T1.[Campañas_Descripcion], T1.[Campañas.Fecha_inicio], T1.[Campañas.Fecha_fin], T1.[Campañas.Fecha_cierre], T1.[Campañas.Fk_codigo_reparto], T1.[Campañas.Mostrar_web])
    FROM (
        SELECT 
            T.Codigo AS [Campañas_Codigo], 
            T.Descripcion AS [Campañas_Descripcion], 
            T.Fecha_inicio AS [Campañas.Fecha_inicio], 
            T.Fecha_fin AS [Campañas.Fecha_fin], 
            T.Fecha_cierre AS [Campañas.Fecha_cierre], 
            T.Fk_codigo_reparto AS [Campañas.Fk_codigo_reparto], 
            T.Mostrar_web AS [Campañas.Mostrar_web], 
            True AS _from0
        FROM Entities.[Campañas] AS T
    ) AS T1");
        }
        
        /// <summary>
        /// View for Plantilla_precios_liquidacion: seven columns, from Codigo through Descripcion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView109()
        {
            // The column here is spelled Fk_campana without ñ, while the Campañas view spells its
            // set with ñ. T.Fk_campana must match the Entities property name exactly, so the two
            // spellings cannot be swapped for each other.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantilla_precios_liquidacion", @"
    SELECT VALUE -- Constructing Plantilla_precios_liquidacion
        [SolrelorModel.Store.Plantilla_precios_liquidacion](T1.[Plantilla_precios_liquidacion.Codigo], T1.[Plantilla_precios_liquidacion.Fk_campana], T1.[Plantilla_precios_liquidacion.Fk_seccion], T1.[Plantilla_precios_liquidacion.Fk_articulo], T1.[Plantilla_precios_liquidacion.Fk_parametro], T1.[Plantilla_precios_liquidacion.Valor_porcentaje], T1.[Plantilla_precios_liquidacion.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_precios_liquidacion.Codigo], 
            T.Fk_campana AS [Plantilla_precios_liquidacion.Fk_campana], 
            T.Fk_seccion AS [Plantilla_precios_liquidacion.Fk_seccion], 
            T.Fk_articulo AS [Plantilla_precios_liquidacion.Fk_articulo], 
            T.Fk_parametro AS [Plantilla_precios_liquidacion.Fk_parametro], 
            T.Valor_porcentaje AS [Plantilla_precios_liquidacion.Valor_porcentaje], 
            T.Descripcion AS [Plantilla_precios_liquidacion.Descripcion], 
            True AS _from0
        FROM Entities.Plantilla_precios_liquidacion AS T
    ) AS T1");
        }
        
        /// <summary>
        /// View for Series_facturas_venta_simpl with nine columns, Serie first. The table name is
        /// used unchanged in the key, the store type name, the aliases and the FROM clause.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView110()
        {
            // The view only copies columns. No value such as Ultimo_numero is computed, and there
            // is no WHERE clause, so every row of the conceptual set appears once in the store
            // view with its nine values in constructor order.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_facturas_venta_simpl", @"
    SELECT VALUE -- Constructing Series_facturas_venta_simpl
        [SolrelorModel.Store.Series_facturas_venta_simpl](T1.[Series_facturas_venta_simpl.Serie], T1.[Series_facturas_venta_simpl.Descripcion], T1.[Series_facturas_venta_simpl.Ultimo_numero], T1.[Series_facturas_venta_simpl.Serie_rectificativa], T1.[Series_facturas_venta_simpl.Cerrada], T1.[Series_facturas_venta_simpl.Autoconsumo], T1.[Series_facturas_venta_simpl.Report_habitual], T1.[Series_facturas_venta_simpl.Sin_factura_resumen], T1.[Series_facturas_venta_simpl.Serie_icg])
    FROM (
        SELECT 
            T.Serie AS [Series_facturas_venta_simpl.Serie], 
            T.Descripcion AS [Series_facturas_venta_simpl.Descripcion], 
            T.Ultimo_numero AS [Series_facturas_venta_simpl.Ultimo_numero], 
            T.Serie_rectificativa AS [Series_facturas_venta_simpl.Serie_rectificativa], 
            T.Cerrada AS [Series_facturas_venta_simpl.Cerrada], 
            T.Autoconsumo AS [Series_facturas_venta_simpl.Autoconsumo], 
            T.Report_habitual AS [Series_facturas_venta_simpl.Report_habitual], 
            T.Sin_factura_resumen AS [Series_facturas_venta_simpl.Sin_factura_resumen], 
            T.Serie_icg AS [Series_facturas_venta_simpl.Serie_icg], 
            True AS _from0
        FROM Entities.Series_facturas_venta_simpl AS T
    ) AS T1");
        }
        
        /// <summary>
        /// View for Almacenes_graficos with five columns: Id, Fk_centro, Codigo, Descripcion and
        /// Grafico.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView111()
        {
            // Grafico is passed through like any other column. The view does no conversion, so the
            // type of the Entities property must already fit the store property in the fifth
            // constructor position.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Almacenes_graficos", @"
    SELECT VALUE -- Constructing Almacenes_graficos
        [SolrelorModel.Store.Almacenes_graficos](T1.[Almacenes_graficos.Id], T1.[Almacenes_graficos.Fk_centro], T1.[Almacenes_graficos.Codigo], T1.[Almacenes_graficos.Descripcion], T1.[Almacenes_graficos.Grafico])
    FROM (
        SELECT 
            T.Id AS [Almacenes_graficos.Id], 
            T.Fk_centro AS [Almacenes_graficos.Fk_centro], 
            T.Codigo AS [Almacenes_graficos.Codigo], 
            T.Descripcion AS [Almacenes_graficos.Descripcion], 
            T.Grafico AS [Almacenes_graficos.Grafico], 
            True AS _from0
        FROM Entities.Almacenes_graficos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// View for Patron_impuestos with 13 columns: Id, Fk_patron, Serie and Numero, then
        /// Codigo_impuesto and paired Valor_ and Importe_ columns, ending with Importe_total.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView112()
        {
            // This table spells its columns Valor_recargo and Importe_recargo, while Patron_ivas
            // and the Patron_lineas views use Valor_recar and Importe_recar. Each view must use
            // its own table's spelling, so a column line copied between views has to be renamed to
            // match.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Patron_impuestos", @"
    SELECT VALUE -- Constructing Patron_impuestos
        [SolrelorModel.Store.Patron_impuestos](T1.[Patron_impuestos.Id], T1.[Patron_impuestos.Fk_patron], T1.[Patron_impuestos.Serie], T1.[Patron_impuestos.Numero], T1.[Patron_impuestos.Codigo_impuesto], T1.[Patron_impuestos.Importe_base], T1.[Patron_impuestos.Valor_iva], T1.[Patron_impuestos.Importe_iva], T1.[Patron_impuestos.Valor_recargo], T1.[Patron_impuestos.Importe_recargo], T1.[Patron_impuestos.Valor_irpf], T1.[Patron_impuestos.Importe_irpf], T1.[Patron_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Patron_impuestos.Id], 
            T.Fk_patron AS [Patron_impuestos.Fk_patron], 
            T.Serie AS [Patron_impuestos.Serie], 
            T.Numero AS [Patron_impuestos.Numero], 
            T.Codigo_impuesto AS [Patron_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Patron_impuestos.Importe_base], 
            T.Valor_iva AS [Patron_impuestos.Valor_iva], 
            T.Importe_iva AS [Patron_impuestos.Importe_iva], 
            T.Valor_recargo AS [Patron_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Patron_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Patron_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Patron_impuestos.Importe_irpf], 
            T.Importe_total AS [Patron_impuestos.Importe_total], 
            True AS _from0
        FROM Entities.Patron_impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// View for Patron_ivas with 16 columns, from Id through Importe_total, including the
        /// discount amounts Imp_dto_pp and Imp_dto_esp.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView113()
        {
            // Trace of the position rule: Codigo_iva is the fifth inner column and the fifth
            // constructor argument, and Importe_base is the ninth in both lists. Inserting a
            // column in only one list would shift every later value into the next property or make
            // the argument count wrong.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Patron_ivas", @"
    SELECT VALUE -- Constructing Patron_ivas
        [SolrelorModel.Store.Patron_ivas](T1.[Patron_ivas.Id], T1.[Patron_ivas.Fk_patron], T1.[Patron_ivas.Serie], T1.[Patron_ivas.Numero], T1.[Patron_ivas.Codigo_iva], T1.[Patron_ivas.Importe_bruto], T1.[Patron_ivas.Imp_dto_pp], T1.[Patron_ivas.Imp_dto_esp], T1.[Patron_ivas.Importe_base], T1.[Patron_ivas.Valor_iva], T1.[Patron_ivas.Importe_iva], T1.[Patron_ivas.Valor_recar], T1.[Patron_ivas.Importe_recar], T1.[Patron_ivas.Valor_irpf], T1.[Patron_ivas.Importe_irpf], T1.[Patron_ivas.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Patron_ivas.Id], 
            T.Fk_patron AS [Patron_ivas.Fk_patron], 
            T.Serie AS [Patron_ivas.Serie], 
            T.Numero AS [Patron_ivas.Numero], 
            T.Codigo_iva AS [Patron_ivas.Codigo_iva], 
            T.Importe_bruto AS [Patron_ivas.Importe_bruto], 
            T.Imp_dto_pp AS [Patron_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Patron_ivas.Imp_dto_esp], 
            T.Importe_base AS [Patron_ivas.Importe_base], 
            T.Valor_iva AS [Patron_ivas.Valor_iva], 
            T.Importe_iva AS [Patron_ivas.Importe_iva], 
            T.Valor_recar AS [Patron_ivas.Valor_recar], 
            T.Importe_recar AS [Patron_ivas.Importe_recar], 
            T.Valor_irpf AS [Patron_ivas.Valor_irpf], 
            T.Importe_irpf AS [Patron_ivas.Importe_irpf], 
            T.Importe_total AS [Patron_ivas.Importe_total], 
            True AS _from0
        FROM Entities.Patron_ivas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// View for Patron_lineas, the widest here at 52 columns. Unlike the other methods, it
        /// builds the query text in a StringBuilder and creates the pair afterwards.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView114()
        {
			// 5310 is only the builder's starting capacity. If the text is longer, the builder
			// grows, so this number affects allocation and never the query itself.
			global::System.Text.StringBuilder sqlBuilder = new global::System.Text.StringBuilder(5310);
            // A single Append holds the whole query, so the final string equals this literal.
            // Columns run from Id to Orden in the same order in the constructor list and in the
            // inner SELECT, 52 in each.
            sqlBuilder.Append(@"
    SELECT VALUE -- Constructing Patron_lineas
        [SolrelorModel.Store.Patron_lineas](T1.[Patron_lineas.Id], T1.[Patron_lineas.Fk_patron], T1.[Patron_lineas.Serie], T1.[Patron_lineas.Numero], T1.[Patron_lineas.Linea], T1.[Patron_lineas.Articulo], T1.[Patron_lineas.Articulo_descripcion], T1.[Patron_lineas.No_inventariable], T1.[Patron_lineas.Articulo_kit], T1.[Patron_lineas.Linea_kit], T1.[Patron_lineas.Precio_coste_articulo], T1.[Patron_lineas.Precio_bruto], T1.[Patron_lineas.Precio_neto], T1.[Patron_lineas.Bultos], T1.[Patron_lineas.Cantidad], T1.[Patron_lineas.Importe_bruto], T1.[Patron_lineas.Imp_dto_pp], T1.[Patron_lineas.Imp_dto_esp], T1.[Patron_lineas.Tipo_calculo_dto1], T1.[Patron_lineas.Valor_dto1], T1.[Patron_lineas.Importe_dto1], T1.[Patron_lineas.Tipo_calculo_dto2], T1.[Patron_lineas.Aplicacion_dto2], T1.[Patron_lineas.Valor_dto2], T1.[Patron_lineas.Importe_dto2], T1.[Patron_lineas.Tipo_calculo_comisiones], T1.[Patron_lineas.Valor_comision1], T1.[Patron_lineas.Importe_comision1], T1.[Patron_lineas.Valor_comision2], T1.[Patron_lineas.Importe_comision2], T1.[Patron_lineas.Importe_base], T1.[Patron_lineas.Valor_iva], T1.[Patron_lineas.Importe_iva], T1.[Patron_lineas.Valor_recar], T1.[Patron_lineas.Importe_recar], T1.[Patron_lineas.Valor_irpf], T1.[Patron_lineas.Importe_irpf], T1.[Patron_lineas.Importe_otros_impuestos], T1.[Patron_lineas.Importe_total_linea], T1.[Patron_lineas.Centro_analitico1], T1.[Patron_lineas.Centro_analitico2], T1.[Patron_lineas.Codigo_iva], T1.[Patron_lineas.Aplicacion_irpf], T1.[Patron_lineas.Tipo_doc_asociado], T1.[Patron_lineas.Serie_doc_asociado], T1.[Patron_lineas.Numero_doc_asociado], T1.[Patron_lineas.Id_doc_asociado], T1.[Patron_lineas.Cantidad_anulada], T1.[Patron_lineas.Anular_restante], T1.[Patron_lineas.Observaciones], T1.[Patron_lineas.Fk_cuenta_contable], T1.[Patron_lineas.Orden])
    FROM (
        SELECT 
            T.Id AS [Patron_lineas.Id], 
            T.Fk_patron AS [Patron_lineas.Fk_patron], 
            T.Serie AS [Patron_lineas.Serie], 
            T.Numero AS [Patron_lineas.Numero], 
            T.Linea AS [Patron_lineas.Linea], 
            T.Articulo AS [Patron_lineas.Articulo], 
            T.Articulo_descripcion AS [Patron_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Patron_lineas.No_inventariable], 
            T.Articulo_kit AS [Patron_lineas.Articulo_kit], 
            T.Linea_kit AS [Patron_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Patron_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Patron_lineas.Precio_bruto], 
            T.Precio_neto AS [Patron_lineas.Precio_neto], 
            T.Bultos AS [Patron_lineas.Bultos], 
            T.Cantidad AS [Patron_lineas.Cantidad], 
            T.Importe_bruto AS [Patron_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Patron_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Patron_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Patron_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Patron_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Patron_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Patron_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Patron_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Patron_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Patron_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Patron_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Patron_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Patron_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Patron_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Patron_lineas.Importe_comision2], 
            T.Importe_base AS [Patron_lineas.Importe_base], 
            T.Valor_iva AS [Patron_lineas.Valor_iva], 
            T.Importe_iva AS [Patron_lineas.Importe_iva], 
            T.Valor_recar AS [Patron_lineas.Valor_recar], 
            T.Importe_recar AS [Patron_lineas.Importe_recar], 
            T.Valor_irpf AS [Patron_lineas.Valor_irpf], 
            T.Importe_irpf AS [Patron_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Patron_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Patron_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Patron_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Patron_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Patron_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Patron_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Patron_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Patron_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Patron_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Patron_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Patron_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Patron_lineas.Anular_restante], 
            T.Observaciones AS [Patron_lineas.Observaciones], 
            T.Fk_cuenta_contable AS [Patron_lineas.Fk_cuenta_contable], 
            T.Orden AS [Patron_lineas.Orden], 
            True AS _from0
        FROM Entities.Patron_lineas AS T
    ) AS T1");
        // The pair is built only after the Append, through ToString. Its key has the same
        // SolrelorModelStoreContainer.Patron_lineas form used by the other methods for their
        // tables.
        return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Patron_lineas", sqlBuilder.ToString());
        }
        
        /// <summary>
        /// View for Patron_lineas_impuestos with 16 columns. Its link column is spelled
        /// fk_Id_linea, with a lower-case fk.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView115()
        {
            // fk_Id_linea keeps its lower-case prefix in the inner column, the alias and the outer
            // reference. The other columns follow the dotted alias form, from Id as argument one
            // to Importe_total as argument sixteen.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Patron_lineas_impuestos", @"
    SELECT VALUE -- Constructing Patron_lineas_impuestos
        [SolrelorModel.Store.Patron_lineas_impuestos](T1.[Patron_lineas_impuestos.Id], T1.[Patron_lineas_impuestos.fk_Id_linea], T1.[Patron_lineas_impuestos.Codigo_impuesto], T1.[Patron_lineas_impuestos.Cantidad], T1.[Patron_lineas_impuestos.Tipo_valor], T1.[Patron_lineas_impuestos.Valor_impuesto], T1.[Patron_lineas_impuestos.Importe_base], T1.[Patron_lineas_impuestos.Codigo_iva], T1.[Patron_lineas_impuestos.Valor_iva], T1.[Patron_lineas_impuestos.Importe_iva], T1.[Patron_lineas_impuestos.Valor_recar], T1.[Patron_lineas_impuestos.Importe_recar], T1.[Patron_lineas_impuestos.Valor_irpf], T1.[Patron_lineas_impuestos.Importe_irpf], T1.[Patron_lineas_impuestos.Aplicacion_irpf], T1.[Patron_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Patron_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Patron_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Patron_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Patron_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Patron_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Patron_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Patron_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Patron_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Patron_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Patron_lineas_impuestos.Importe_iva], 
            T.Valor_recar AS [Patron_lineas_impuestos.Valor_recar], 
            T.Importe_recar AS [Patron_lineas_impuestos.Importe_recar], 
            T.Valor_irpf AS [Patron_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Patron_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Patron_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Patron_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM Entities.Patron_lineas_impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// View for Patron_lineas_lotes, eight columns, sharing the fk_Id_linea column name with
        /// Patron_lineas_impuestos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView116()
        {
            // Arguments run Id, fk_Id_linea, Almacen, Lote, Lote_etiqueta, Precio_coste_lote,
            // Cantidad and Pmp. Since nothing filters the inner SELECT, each row of
            // Entities.Patron_lineas_lotes yields exactly one store row.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Patron_lineas_lotes", @"
    SELECT VALUE -- Constructing Patron_lineas_lotes
        [SolrelorModel.Store.Patron_lineas_lotes](T1.[Patron_lineas_lotes.Id], T1.[Patron_lineas_lotes.fk_Id_linea], T1.[Patron_lineas_lotes.Almacen], T1.[Patron_lineas_lotes.Lote], T1.[Patron_lineas_lotes.Lote_etiqueta], T1.[Patron_lineas_lotes.Precio_coste_lote], T1.[Patron_lineas_lotes.Cantidad], T1.[Patron_lineas_lotes.Pmp])
    FROM (
        SELECT 
            T.Id AS [Patron_lineas_lotes.Id], 
            T.fk_Id_linea AS [Patron_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Patron_lineas_lotes.Almacen], 
            T.Lote AS [Patron_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Patron_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Patron_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Patron_lineas_lotes.Cantidad], 
            T.Pmp AS [Patron_lineas_lotes.Pmp], 
            True AS _from0
        FROM Entities.Patron_lineas_lotes AS T
    ) AS T1");
        }
    }
}
