/*
 * Supplies Entity SQL view definitions for twelve store-side entity sets of the AgrocoopModel
 * storage container, inside a partial class that derives from the Entity Framework's
 * EntityViewContainer. Each private GetView method returns a key/value pair. The key is the store
 * entity set name. The value is a query that reads the matching conceptual set under Entities,
 * renames each selected column in an inner SELECT, and builds an AgrocoopModel.Store instance from
 * those aliases in an outer SELECT VALUE. The methods share no state, can be called in any order,
 * and build a fresh string on each call; GetView127 assembles its longer text with a StringBuilder
 * instead of one literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps the conceptual set Entities.Patron_repartos column for column onto the store set of
        /// the same name: id, fk_Codigo_reparto, importe, fk_linea and Porcentaje pass through
        /// unchanged under dotted aliases.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView117()
        {
            // The store type constructor in SELECT VALUE takes its arguments by position, so
            // T1.[Patron_repartos.id] must stay first, T1.[Patron_repartos.fk_Codigo_reparto]
            // second, and so on. The dotted aliases sit in square brackets because an unbracketed
            // dot would be read as member access rather than as part of the name.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Patron_repartos", @"
    SELECT VALUE -- Constructing Patron_repartos
        [AgrocoopModel.Store.Patron_repartos](T1.[Patron_repartos.id], T1.[Patron_repartos.fk_Codigo_reparto], T1.[Patron_repartos.importe], T1.[Patron_repartos.fk_linea], T1.[Patron_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Patron_repartos.id], 
            T.fk_Codigo_reparto AS [Patron_repartos.fk_Codigo_reparto], 
            T.importe AS [Patron_repartos.importe], 
            T.fk_linea AS [Patron_repartos.fk_linea], 
            T.Porcentaje AS [Patron_repartos.Porcentaje], 
            True AS _from0
        FROM Entities.Patron_repartos AS T
    ) AS T1");
        }
        /// <summary>
        /// Copies the five Personas_articulos columns from Entities.Personas_articulos into the
        /// store type. The inner aliases and the constructor arguments list Fk_persona,
        /// Fk_articulo, Codigo_externo, Descripcion and Cantidad_facturar in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView118()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_articulos", @"
    SELECT VALUE -- Constructing Personas_articulos
        [AgrocoopModel.Store.Personas_articulos](T1.[Personas_articulos.Fk_persona], T1.[Personas_articulos.Fk_articulo], T1.[Personas_articulos.Codigo_externo], T1.[Personas_articulos.Descripcion], T1.[Personas_articulos.Cantidad_facturar])
    FROM (
        SELECT 
            T.Fk_persona AS [Personas_articulos.Fk_persona], 
            T.Fk_articulo AS [Personas_articulos.Fk_articulo], 
            T.Codigo_externo AS [Personas_articulos.Codigo_externo], 
            T.Descripcion AS [Personas_articulos.Descripcion], 
            T.Cantidad_facturar AS [Personas_articulos.Cantidad_facturar], 
            True AS _from0
        FROM Entities.Personas_articulos AS T
    ) AS T1");
        }
        /// <summary>
        /// Smallest view here: a pair of Fk_persona and Fk_contacto per row, read from
        /// Entities.Personas_contactos and passed to the store constructor in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView119()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_contactos", @"
    SELECT VALUE -- Constructing Personas_contactos
        [AgrocoopModel.Store.Personas_contactos](T1.[Personas_contactos.Fk_persona], T1.[Personas_contactos.Fk_contacto])
    FROM (
        SELECT 
            T.Fk_persona AS [Personas_contactos.Fk_persona], 
            T.Fk_contacto AS [Personas_contactos.Fk_contacto], 
            True AS _from0
        FROM Entities.Personas_contactos AS T
    ) AS T1");
        }
        /// <summary>
        /// The conceptual set is named Cargoes while the store set and type are named Cargo, so the
        /// key and constructor use Cargo but the FROM clause reads Entities.Cargoes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView120()
        {
            // Alias styles are mixed here. T.Codigo becomes Cargo_Codigo and T.Descripcion becomes
            // Cargo_Descripcion, with no brackets, while T.Desc_corta becomes the bracketed
            // [Cargo.Desc_corta]. Each outer reference must spell its alias exactly as the inner
            // SELECT does, in the order Codigo, Desc_corta, Descripcion.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Cargo", @"
    SELECT VALUE -- Constructing Cargo
        [AgrocoopModel.Store.Cargo](T1.Cargo_Codigo, T1.[Cargo.Desc_corta], T1.Cargo_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Cargo_Codigo, 
            T.Desc_corta AS [Cargo.Desc_corta], 
            T.Descripcion AS Cargo_Descripcion, 
            True AS _from0
        FROM Entities.Cargoes AS T
    ) AS T1");
        }
        /// <summary>
        /// Eleven-column view for Op_Componentes, from Id through Fuera_escandallo. Adding a column
        /// means adding both an inner alias and a constructor argument at the matching position;
        /// adding only one would shift every later argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView121()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Op_Componentes", @"
    SELECT VALUE -- Constructing Op_Componentes
        [AgrocoopModel.Store.Op_Componentes](T1.[Op_Componentes.Id], T1.[Op_Componentes.Fk_op], T1.[Op_Componentes.Fk_articulo_componente], T1.[Op_Componentes.Precio], T1.[Op_Componentes.Cantidad_unitaria], T1.[Op_Componentes.Cantidad], T1.[Op_Componentes.Cantidad_real], T1.[Op_Componentes.Importe], T1.[Op_Componentes.Tipo_producto], T1.[Op_Componentes.Orden], T1.[Op_Componentes.Fuera_escandallo])
    FROM (
        SELECT 
            T.Id AS [Op_Componentes.Id], 
            T.Fk_op AS [Op_Componentes.Fk_op], 
            T.Fk_articulo_componente AS [Op_Componentes.Fk_articulo_componente], 
            T.Precio AS [Op_Componentes.Precio], 
            T.Cantidad_unitaria AS [Op_Componentes.Cantidad_unitaria], 
            T.Cantidad AS [Op_Componentes.Cantidad], 
            T.Cantidad_real AS [Op_Componentes.Cantidad_real], 
            T.Importe AS [Op_Componentes.Importe], 
            T.Tipo_producto AS [Op_Componentes.Tipo_producto], 
            T.Orden AS [Op_Componentes.Orden], 
            T.Fuera_escandallo AS [Op_Componentes.Fuera_escandallo], 
            True AS _from0
        FROM Entities.Op_Componentes AS T
    ) AS T1");
        }
        /// <summary>
        /// Calibres uses underscore aliases, Calibres_Codigo and Calibres_Descripcion, in place of
        /// the dotted bracketed form used by Calibres_grupos below.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView122()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Calibres", @"
    SELECT VALUE -- Constructing Calibres
        [AgrocoopModel.Store.Calibres](T1.Calibres_Codigo, T1.Calibres_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Calibres_Codigo, 
            T.Descripcion AS Calibres_Descripcion, 
            True AS _from0
        FROM Entities.Calibres AS T
    ) AS T1");
        }
        /// <summary>
        /// Same two columns as Calibres, Codigo and Descripcion, but aliased in the bracketed
        /// dotted style [Calibres_grupos.Codigo].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView123()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Calibres_grupos", @"
    SELECT VALUE -- Constructing Calibres_grupos
        [AgrocoopModel.Store.Calibres_grupos](T1.[Calibres_grupos.Codigo], T1.[Calibres_grupos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Calibres_grupos.Codigo], 
            T.Descripcion AS [Calibres_grupos.Descripcion], 
            True AS _from0
        FROM Entities.Calibres_grupos AS T
    ) AS T1");
        }
        /// <summary>
        /// The campaign price header. Both the source set Entities.[Precios_campañas] and the
        /// column T.[Fk_campaña] are bracketed, like the dotted aliases. The eleven constructor
        /// arguments run from Id to Codigo_plantilla_precios_persona in the same order as the inner
        /// SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView124()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Precios_campañas", @"
    SELECT VALUE -- Constructing Precios_campañas
        [AgrocoopModel.Store.Precios_campañas](T1.[Precios_campañas.Id], T1.[Precios_campañas.Fk_seccion], T1.[Precios_campañas.Fk_campaña], T1.[Precios_campañas.Fecha_desde], T1.[Precios_campañas.Fecha_hasta], T1.[Precios_campañas.Tipo_liq], T1.[Precios_campañas.Descripcion], T1.[Precios_campañas.Tipo_prov_def], T1.[Precios_campañas.Id_auxiliar], T1.[Precios_campañas.Desactivado], T1.[Precios_campañas.Codigo_plantilla_precios_persona])
    FROM (
        SELECT 
            T.Id AS [Precios_campañas.Id], 
            T.Fk_seccion AS [Precios_campañas.Fk_seccion], 
            T.[Fk_campaña] AS [Precios_campañas.Fk_campaña], 
            T.Fecha_desde AS [Precios_campañas.Fecha_desde], 
            T.Fecha_hasta AS [Precios_campañas.Fecha_hasta], 
            T.Tipo_liq AS [Precios_campañas.Tipo_liq], 
            T.Descripcion AS [Precios_campañas.Descripcion], 
            T.Tipo_prov_def AS [Precios_campañas.Tipo_prov_def], 
            T.Id_auxiliar AS [Precios_campañas.Id_auxiliar], 
            T.Desactivado AS [Precios_campañas.Desactivado], 
            T.Codigo_plantilla_precios_persona AS [Precios_campañas.Codigo_plantilla_precios_persona], 
            True AS _from0
        FROM Entities.[Precios_campañas] AS T
    ) AS T1");
        }
        /// <summary>
        /// Price lines for a campaign: seven columns, Id, Fk_Id, Fk_articulo, Fk_calibre, Precio,
        /// Precio_autoconsumo and Rendimiento_medio, copied one to one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView125()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Precios_campañas_lineas", @"
    SELECT VALUE -- Constructing Precios_campañas_lineas
        [AgrocoopModel.Store.Precios_campañas_lineas](T1.[Precios_campañas_lineas.Id], T1.[Precios_campañas_lineas.Fk_Id], T1.[Precios_campañas_lineas.Fk_articulo], T1.[Precios_campañas_lineas.Fk_calibre], T1.[Precios_campañas_lineas.Precio], T1.[Precios_campañas_lineas.Precio_autoconsumo], T1.[Precios_campañas_lineas.Rendimiento_medio])
    FROM (
        SELECT 
            T.Id AS [Precios_campañas_lineas.Id], 
            T.Fk_Id AS [Precios_campañas_lineas.Fk_Id], 
            T.Fk_articulo AS [Precios_campañas_lineas.Fk_articulo], 
            T.Fk_calibre AS [Precios_campañas_lineas.Fk_calibre], 
            T.Precio AS [Precios_campañas_lineas.Precio], 
            T.Precio_autoconsumo AS [Precios_campañas_lineas.Precio_autoconsumo], 
            T.Rendimiento_medio AS [Precios_campañas_lineas.Rendimiento_medio], 
            True AS _from0
        FROM Entities.[Precios_campañas_lineas] AS T
    ) AS T1");
        }
        /// <summary>
        /// Five Liq_plantillas columns. T.[Fk_campaña] is bracketed, while the set name
        /// Entities.Liq_plantillas contains no such character and is left bare.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView126()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Liq_plantillas", @"
    SELECT VALUE -- Constructing Liq_plantillas
        [AgrocoopModel.Store.Liq_plantillas](T1.[Liq_plantillas.Id], T1.[Liq_plantillas.Fk_seccion], T1.[Liq_plantillas.Fk_campaña], T1.[Liq_plantillas.Descripcion], T1.[Liq_plantillas.Codigo_plantilla_precios_persona])
    FROM (
        SELECT 
            T.Id AS [Liq_plantillas.Id], 
            T.Fk_seccion AS [Liq_plantillas.Fk_seccion], 
            T.[Fk_campaña] AS [Liq_plantillas.Fk_campaña], 
            T.Descripcion AS [Liq_plantillas.Descripcion], 
            T.Codigo_plantilla_precios_persona AS [Liq_plantillas.Codigo_plantilla_precios_persona], 
            True AS _from0
        FROM Entities.Liq_plantillas AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Liq_plantillas_lineas view, which maps 24 columns, by appending fragments to
        /// one StringBuilder rather than returning a single literal. The result has the same shape
        /// as the other views: an outer SELECT VALUE constructor over an inner aliased SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView127()
        {
            // 2959 is only the initial capacity. If edited text grows past it, the builder
            // enlarges itself, so the number need not be kept in step with the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2959);
            // Only this first fragment is a verbatim literal, so its line break comes from the
            // source file itself. Every later fragment writes its line breaks as explicit \r\n
            // escapes.
            builder.Append(@"
    SELECT VALUE -- Constructing Liq_plantillas_lineas
        [AgrocoopModel");
            // Fragment boundaries fall mid-identifier, so pieces only make sense joined in
            // sequence. For example, "T1.[Liq_plantillas_" here and "lineas.Fk_id]" on the next
            // Append form T1.[Liq_plantillas_lineas.Fk_id]. Reordering or dropping an Append
            // corrupts the names.
            builder.Append(".Store.Liq_plantillas_lineas](T1.[Liq_plantillas_lineas.Id], T1.[Liq_plantillas_");
            builder.Append("lineas.Fk_id], T1.[Liq_plantillas_lineas.Fk_articulo], T1.[Liq_plantillas_lineas");
            builder.Append(".Fk_parametro], T1.[Liq_plantillas_lineas.Descripcion], T1.[Liq_plantillas_linea");
            builder.Append("s.Fecha_alb_desde], T1.[Liq_plantillas_lineas.Fecha_alb_hasta], T1.[Liq_plantill");
            builder.Append("as_lineas.Penal_bonif], T1.[Liq_plantillas_lineas.Quilos_importe], T1.[Liq_plant");
            builder.Append("illas_lineas.Tipo_valor], T1.[Liq_plantillas_lineas.Valor], T1.[Liq_plantillas_l");
            builder.Append("ineas.Tipo_aplicacion], T1.[Liq_plantillas_lineas.Param_desde], T1.[Liq_plantill");
            builder.Append("as_lineas.Param_hasta], T1.[Liq_plantillas_lineas.Linea], T1.[Liq_plantillas_lin");
            builder.Append("eas.Fk_param_cond_no_aplicar], T1.[Liq_plantillas_lineas.Param_condicion_operado");
            builder.Append("r], T1.[Liq_plantillas_lineas.Param_condicion_valor], T1.[Liq_plantillas_lineas.");
            builder.Append("Limite], T1.[Liq_plantillas_lineas.Coef_corrector], T1.[Liq_plantillas_lineas.Fk");
            builder.Append("_articulo_transformacion], T1.[Liq_plantillas_lineas.No_bonificar_si_transforma]");
            // The closing parenthesis after T1.[Liq_plantillas_lineas.Param_texto] ends the
            // constructor's list of 24 arguments, Id first and Param_texto last.
            builder.Append(", T1.[Liq_plantillas_lineas.Orden], T1.[Liq_plantillas_lineas.Param_texto])\r\n   ");
            // From here the inner SELECT repeats the same 24 columns, Id through Param_texto, in
            // the constructor's order, each renamed to its [Liq_plantillas_lineas.X] alias.
            builder.Append(" FROM (\r\n        SELECT \r\n            T.Id AS [Liq_plantillas_lineas.Id], \r\n    ");
            builder.Append("        T.Fk_id AS [Liq_plantillas_lineas.Fk_id], \r\n            T.Fk_articulo AS");
            builder.Append(" [Liq_plantillas_lineas.Fk_articulo], \r\n            T.Fk_parametro AS [Liq_plant");
            builder.Append("illas_lineas.Fk_parametro], \r\n            T.Descripcion AS [Liq_plantillas_linea");
            builder.Append("s.Descripcion], \r\n            T.Fecha_alb_desde AS [Liq_plantillas_lineas.Fecha_");
            builder.Append("alb_desde], \r\n            T.Fecha_alb_hasta AS [Liq_plantillas_lineas.Fecha_alb_");
            builder.Append("hasta], \r\n            T.Penal_bonif AS [Liq_plantillas_lineas.Penal_bonif], \r\n  ");
            builder.Append("          T.Quilos_importe AS [Liq_plantillas_lineas.Quilos_importe], \r\n        ");
            builder.Append("    T.Tipo_valor AS [Liq_plantillas_lineas.Tipo_valor], \r\n            T.Valor AS");
            builder.Append(" [Liq_plantillas_lineas.Valor], \r\n            T.Tipo_aplicacion AS [Liq_plantill");
            builder.Append("as_lineas.Tipo_aplicacion], \r\n            T.Param_desde AS [Liq_plantillas_linea");
            builder.Append("s.Param_desde], \r\n            T.Param_hasta AS [Liq_plantillas_lineas.Param_hast");
            builder.Append("a], \r\n            T.Linea AS [Liq_plantillas_lineas.Linea], \r\n            T.Fk_p");
            builder.Append("aram_cond_no_aplicar AS [Liq_plantillas_lineas.Fk_param_cond_no_aplicar], \r\n    ");
            builder.Append("        T.Param_condicion_operador AS [Liq_plantillas_lineas.Param_condicion_ope");
            builder.Append("rador], \r\n            T.Param_condicion_valor AS [Liq_plantillas_lineas.Param_co");
            builder.Append("ndicion_valor], \r\n            T.Limite AS [Liq_plantillas_lineas.Limite], \r\n    ");
            builder.Append("        T.Coef_corrector AS [Liq_plantillas_lineas.Coef_corrector], \r\n          ");
            builder.Append("  T.Fk_articulo_transformacion AS [Liq_plantillas_lineas.Fk_articulo_transformac");
            builder.Append("ion], \r\n            T.No_bonificar_si_transforma AS [Liq_plantillas_lineas.No_bo");
            builder.Append("nificar_si_transforma], \r\n            T.Orden AS [Liq_plantillas_lineas.Orden], ");
            builder.Append("\r\n            T.Param_texto AS [Liq_plantillas_lineas.Param_texto], \r\n          ");
            // Closes the inner SELECT over Entities.Liq_plantillas_lineas and names it T1, the
            // source every constructor argument refers to.
            builder.Append("  True AS _from0\r\n        FROM Entities.Liq_plantillas_lineas AS T\r\n    ) AS T1");
            // The text is joined with ToString only once all fragments are in, and is paired with
            // the store set key as in the literal-based methods.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Liq_plantillas_lineas", builder.ToString());
        }
        /// <summary>
        /// Retenciones has fifteen columns with mixed alias styles. Id, Descripcion, Valor,
        /// AuxCodigo and Unidades use underscore aliases such as Retenciones_Id, while the rest use
        /// bracketed dotted aliases. T.[Fk_campaña] is bracketed as in the price views. Argument
        /// order must match the inner SELECT exactly, from Id first to Codigo_retencion last.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView128()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Retenciones", @"
    SELECT VALUE -- Constructing Retenciones
        [AgrocoopModel.Store.Retenciones](T1.Retenciones_Id, T1.[Retenciones.Fk_seccion], T1.[Retenciones.Tipo_liq], T1.[Retenciones.Fk_persona], T1.Retenciones_Descripcion, T1.[Retenciones.Tipo_valor], T1.Retenciones_Valor, T1.[Retenciones.Tipo_aplicacion], T1.[Retenciones.Capital_social], T1.[Retenciones.Fk_cuenta_contable], T1.[Retenciones.Pc_despues_pago_cuenta], T1.Retenciones_AuxCodigo, T1.Retenciones_Unidades, T1.[Retenciones.Fk_campaña], T1.[Retenciones.Codigo_retencion])
    FROM (
        SELECT 
            T.Id AS Retenciones_Id, 
            T.Fk_seccion AS [Retenciones.Fk_seccion], 
            T.Tipo_liq AS [Retenciones.Tipo_liq], 
            T.Fk_persona AS [Retenciones.Fk_persona], 
            T.Descripcion AS Retenciones_Descripcion, 
            T.Tipo_valor AS [Retenciones.Tipo_valor], 
            T.Valor AS Retenciones_Valor, 
            T.Tipo_aplicacion AS [Retenciones.Tipo_aplicacion], 
            T.Capital_social AS [Retenciones.Capital_social], 
            T.Fk_cuenta_contable AS [Retenciones.Fk_cuenta_contable], 
            T.Pc_despues_pago_cuenta AS [Retenciones.Pc_despues_pago_cuenta], 
            T.AuxCodigo AS Retenciones_AuxCodigo, 
            T.Unidades AS Retenciones_Unidades, 
            T.[Fk_campaña] AS [Retenciones.Fk_campaña], 
            T.Codigo_retencion AS [Retenciones.Codigo_retencion], 
            True AS _from0
        FROM Entities.Retenciones AS T
    ) AS T1");
        }
    }
}
