/*
 * Supplies Entity SQL mapping views for a group of database views, each as a pair of an extent
 * name and a query string, inside a partial class derived from Entity Framework's
 * System.Data.Mapping.EntityViewContainer. Each GetView method returns a KeyValuePair. The key is
 * a fully qualified extent in either the Entities container or AgrocoopModelStoreContainer. The
 * value is a SELECT VALUE query that builds instances of that extent's type from the same-named
 * extent in the other container. Most entities here appear twice, once per direction, so each pair
 * of methods must stay consistent with the other. The methods share no state and have no required
 * call order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region Contexts
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the conceptual extent Entities.V_MovimientosN43Descripciones from
        /// the store view of the same name in AgrocoopModelStoreContainer. The inner SELECT renames
        /// each store column to a dotted alias of the form V_MovimientosN43Descripciones.Column.
        /// The outer SELECT VALUE then passes those aliases as positional arguments to the
        /// AgrocoopModel.V_MovimientosN43Descripciones constructor. The argument list must
        /// therefore follow that type's property order. All 37 columns pass through unchanged, with
        /// no filter, join or computed value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView887()
        {
            // The capacity only pre-sizes the buffer. StringBuilder grows when the appended text
            // is longer, so a capacity that no longer matches the text changes allocation only,
            // never the query string that is returned.
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder(5151);
            // The query is appended as one verbatim literal. Every alias declared in the inner
            // SELECT must match, character for character, the T1 reference used in the outer
            // constructor call. Renaming a column on one side only leaves a reference that the
            // Entity SQL cannot resolve when the view is parsed.
            queryStringBuilder.Append(@"
    SELECT VALUE -- Constructing V_MovimientosN43Descripciones
        [AgrocoopModel.V_MovimientosN43Descripciones](T1.[V_MovimientosN43Descripciones.Codigo], T1.[V_MovimientosN43Descripciones.Entidad], T1.[V_MovimientosN43Descripciones.Oficina], T1.[V_MovimientosN43Descripciones.Numero_cuenta], T1.[V_MovimientosN43Descripciones.Fk_cuenta_contable], T1.[V_MovimientosN43Descripciones.Fk_contrapartida], T1.[V_MovimientosN43Descripciones.Clave_oficina_origen], T1.[V_MovimientosN43Descripciones.Fecha_operacion], T1.[V_MovimientosN43Descripciones.Fecha_valor], T1.[V_MovimientosN43Descripciones.Concepto_comun], T1.[V_MovimientosN43Descripciones.Concepto_propio], T1.[V_MovimientosN43Descripciones.Debe_haber], T1.[V_MovimientosN43Descripciones.Importe], T1.[V_MovimientosN43Descripciones.Num_documento], T1.[V_MovimientosN43Descripciones.Referencia1], T1.[V_MovimientosN43Descripciones.Referencia2], T1.[V_MovimientosN43Descripciones.Concepto1_1], T1.[V_MovimientosN43Descripciones.Concepto2_1], T1.[V_MovimientosN43Descripciones.Concepto1_2], T1.[V_MovimientosN43Descripciones.Concepto2_2], T1.[V_MovimientosN43Descripciones.Concepto1_3], T1.[V_MovimientosN43Descripciones.Concepto2_3], T1.[V_MovimientosN43Descripciones.Concepto1_4], T1.[V_MovimientosN43Descripciones.Concepto2_4], T1.[V_MovimientosN43Descripciones.Concepto1_5], T1.[V_MovimientosN43Descripciones.Concepto2_5], T1.[V_MovimientosN43Descripciones.Pendiente_saldar], T1.[V_MovimientosN43Descripciones.fk_control_importacion], T1.[V_MovimientosN43Descripciones.NuestroConcepto], T1.[V_MovimientosN43Descripciones.DescripcionCuentaContable], T1.[V_MovimientosN43Descripciones.CodigoCuentaContable], T1.[V_MovimientosN43Descripciones.Nif_reg23_desde], T1.[V_MovimientosN43Descripciones.Nif_reg23_hasta], T1.[V_MovimientosN43Descripciones.Busquedas_dias_atras], T1.[V_MovimientosN43Descripciones.Busquedas_dias_adelante], T1.[V_MovimientosN43Descripciones.Fk_concepto_agrocoop], T1.[V_MovimientosN43Descripciones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [V_MovimientosN43Descripciones.Codigo], 
            T.Entidad AS [V_MovimientosN43Descripciones.Entidad], 
            T.Oficina AS [V_MovimientosN43Descripciones.Oficina], 
            T.Numero_cuenta AS [V_MovimientosN43Descripciones.Numero_cuenta], 
            T.Fk_cuenta_contable AS [V_MovimientosN43Descripciones.Fk_cuenta_contable], 
            T.Fk_contrapartida AS [V_MovimientosN43Descripciones.Fk_contrapartida], 
            T.Clave_oficina_origen AS [V_MovimientosN43Descripciones.Clave_oficina_origen], 
            T.Fecha_operacion AS [V_MovimientosN43Descripciones.Fecha_operacion], 
            T.Fecha_valor AS [V_MovimientosN43Descripciones.Fecha_valor], 
            T.Concepto_comun AS [V_MovimientosN43Descripciones.Concepto_comun], 
            T.Concepto_propio AS [V_MovimientosN43Descripciones.Concepto_propio], 
            T.Debe_haber AS [V_MovimientosN43Descripciones.Debe_haber], 
            T.Importe AS [V_MovimientosN43Descripciones.Importe], 
            T.Num_documento AS [V_MovimientosN43Descripciones.Num_documento], 
            T.Referencia1 AS [V_MovimientosN43Descripciones.Referencia1], 
            T.Referencia2 AS [V_MovimientosN43Descripciones.Referencia2], 
            T.Concepto1_1 AS [V_MovimientosN43Descripciones.Concepto1_1], 
            T.Concepto2_1 AS [V_MovimientosN43Descripciones.Concepto2_1], 
            T.Concepto1_2 AS [V_MovimientosN43Descripciones.Concepto1_2], 
            T.Concepto2_2 AS [V_MovimientosN43Descripciones.Concepto2_2], 
            T.Concepto1_3 AS [V_MovimientosN43Descripciones.Concepto1_3], 
            T.Concepto2_3 AS [V_MovimientosN43Descripciones.Concepto2_3], 
            T.Concepto1_4 AS [V_MovimientosN43Descripciones.Concepto1_4], 
            T.Concepto2_4 AS [V_MovimientosN43Descripciones.Concepto2_4], 
            T.Concepto1_5 AS [V_MovimientosN43Descripciones.Concepto1_5], 
            T.Concepto2_5 AS [V_MovimientosN43Descripciones.Concepto2_5], 
            T.Pendiente_saldar AS [V_MovimientosN43Descripciones.Pendiente_saldar], 
            T.fk_control_importacion AS [V_MovimientosN43Descripciones.fk_control_importacion], 
            T.NuestroConcepto AS [V_MovimientosN43Descripciones.NuestroConcepto], 
            T.DescripcionCuentaContable AS [V_MovimientosN43Descripciones.DescripcionCuentaContable], 
            T.CodigoCuentaContable AS [V_MovimientosN43Descripciones.CodigoCuentaContable], 
            T.Nif_reg23_desde AS [V_MovimientosN43Descripciones.Nif_reg23_desde], 
            T.Nif_reg23_hasta AS [V_MovimientosN43Descripciones.Nif_reg23_hasta], 
            T.Busquedas_dias_atras AS [V_MovimientosN43Descripciones.Busquedas_dias_atras], 
            T.Busquedas_dias_adelante AS [V_MovimientosN43Descripciones.Busquedas_dias_adelante], 
            T.Fk_concepto_agrocoop AS [V_MovimientosN43Descripciones.Fk_concepto_agrocoop], 
            T.Descripcion AS [V_MovimientosN43Descripciones.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_MovimientosN43Descripciones AS T
    ) AS T1");
            // The key names the extent that the query constructs, not the one it reads. Here the
            // store extent is the source and the conceptual extent
            // Entities.V_MovimientosN43Descripciones is the target.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_MovimientosN43Descripciones", queryStringBuilder.ToString());
        }
        /// <summary>
        /// Works in the store direction: builds AgrocoopModel.Store.V_Municipios values for the
        /// extent AgrocoopModelStoreContainer.V_Municipios by reading the conceptual set
        /// Entities.V_Municipios. This is the reverse of GetView889, and both must list the same 14
        /// columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView888()
        {
            // The store type's constructor takes Codigo_catastral sixth, right after Codigo_pais,
            // and CodigosPostales last. In GetView889 the conceptual type takes them eleventh and
            // ninth. Each list follows its own type's property order, so copying one column list
            // into the other would feed values into the wrong positions.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Municipios", @"
    SELECT VALUE -- Constructing V_Municipios
        [AgrocoopModel.Store.V_Municipios](T1.[V_Municipios.Id], T1.[V_Municipios.Descripcion], T1.[V_Municipios.Codigo_provincia], T1.[V_Municipios.Desc_provincia], T1.[V_Municipios.Codigo_pais], T1.[V_Municipios.Codigo_catastral], T1.[V_Municipios.Desc_pais], T1.[V_Municipios.Latitud], T1.[V_Municipios.Longitud], T1.[V_Municipios.Ine], T1.[V_Municipios.Autorizado_braririx], T1.[V_Municipios.Fk_comarca], T1.[V_Municipios.Desc_comarca], T1.[V_Municipios.CodigosPostales])
    FROM (
        SELECT 
            T.Id AS [V_Municipios.Id], 
            T.Descripcion AS [V_Municipios.Descripcion], 
            T.Codigo_provincia AS [V_Municipios.Codigo_provincia], 
            T.Desc_provincia AS [V_Municipios.Desc_provincia], 
            T.Codigo_pais AS [V_Municipios.Codigo_pais], 
            T.Codigo_catastral AS [V_Municipios.Codigo_catastral], 
            T.Desc_pais AS [V_Municipios.Desc_pais], 
            T.Latitud AS [V_Municipios.Latitud], 
            T.Longitud AS [V_Municipios.Longitud], 
            T.Ine AS [V_Municipios.Ine], 
            T.Autorizado_braririx AS [V_Municipios.Autorizado_braririx], 
            T.Fk_comarca AS [V_Municipios.Fk_comarca], 
            T.Desc_comarca AS [V_Municipios.Desc_comarca], 
            T.CodigosPostales AS [V_Municipios.CodigosPostales], 
            True AS _from0
        FROM Entities.V_Municipios AS T
    ) AS T1");
        }
        /// <summary>
        /// Works in the conceptual direction: builds AgrocoopModel.V_Municipios values for
        /// Entities.V_Municipios by reading the store view
        /// AgrocoopModelStoreContainer.V_Municipios. It carries the same 14 columns as GetView888,
        /// with each one copied directly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView889()
        {
            // The query is returned as a verbatim literal with no StringBuilder; the resulting
            // pair has the same shape either way. The argument order here puts Desc_pais sixth and
            // Codigo_catastral eleventh, matching the inner SELECT order so that alias and
            // position line up.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Municipios", @"
    SELECT VALUE -- Constructing V_Municipios
        [AgrocoopModel.V_Municipios](T1.[V_Municipios.Id], T1.[V_Municipios.Descripcion], T1.[V_Municipios.Codigo_provincia], T1.[V_Municipios.Desc_provincia], T1.[V_Municipios.Codigo_pais], T1.[V_Municipios.Desc_pais], T1.[V_Municipios.Latitud], T1.[V_Municipios.Longitud], T1.[V_Municipios.CodigosPostales], T1.[V_Municipios.Ine], T1.[V_Municipios.Codigo_catastral], T1.[V_Municipios.Autorizado_braririx], T1.[V_Municipios.Fk_comarca], T1.[V_Municipios.Desc_comarca])
    FROM (
        SELECT 
            T.Id AS [V_Municipios.Id], 
            T.Descripcion AS [V_Municipios.Descripcion], 
            T.Codigo_provincia AS [V_Municipios.Codigo_provincia], 
            T.Desc_provincia AS [V_Municipios.Desc_provincia], 
            T.Codigo_pais AS [V_Municipios.Codigo_pais], 
            T.Desc_pais AS [V_Municipios.Desc_pais], 
            T.Latitud AS [V_Municipios.Latitud], 
            T.Longitud AS [V_Municipios.Longitud], 
            T.CodigosPostales AS [V_Municipios.CodigosPostales], 
            T.Ine AS [V_Municipios.Ine], 
            T.Codigo_catastral AS [V_Municipios.Codigo_catastral], 
            T.Autorizado_braririx AS [V_Municipios.Autorizado_braririx], 
            T.Fk_comarca AS [V_Municipios.Fk_comarca], 
            T.Desc_comarca AS [V_Municipios.Desc_comarca], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Municipios AS T
    ) AS T1");
        }
        /// <summary>
        /// Works in the store direction for V_Ped_venta_previo: builds
        /// AgrocoopModel.Store.V_Ped_venta_previo values for the store extent by reading
        /// Entities.V_Ped_venta_previo. GetView891 is the reverse mapping, and both cover the same
        /// 25 columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView890()
        {
            // This buffer's capacity only pre-sizes it, as in GetView887, and it has no effect on
            // the resulting text.
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder(2707);
            // The store constructor takes Empresa_desc first and Id second. In GetView891, by
            // contrast, the conceptual constructor starts with Id and takes Empresa_desc
            // sixteenth. Any column added to the view must go into both the inner alias list and
            // this argument list at the position the store type expects.
            queryStringBuilder.Append(@"
    SELECT VALUE -- Constructing V_Ped_venta_previo
        [AgrocoopModel.Store.V_Ped_venta_previo](T1.[V_Ped_venta_previo.Empresa_desc], T1.[V_Ped_venta_previo.Id], T1.[V_Ped_venta_previo.Fk_empresa], T1.[V_Ped_venta_previo.Dias_entrega], T1.[V_Ped_venta_previo.Pedido_cliente], T1.[V_Ped_venta_previo.Fecha_entrega], T1.[V_Ped_venta_previo.Fecha_hora], T1.[V_Ped_venta_previo.Fecha], T1.[V_Ped_venta_previo.Hora], T1.[V_Ped_venta_previo.Fk_persona], T1.[V_Ped_venta_previo.Nombre_persona], T1.[V_Ped_venta_previo.Fk_representante], T1.[V_Ped_venta_previo.Nombre_representante], T1.[V_Ped_venta_previo.Observaciones], T1.[V_Ped_venta_previo.Estado], T1.[V_Ped_venta_previo.Estado_descripcion], T1.[V_Ped_venta_previo.Tramitar], T1.[V_Ped_venta_previo.PedidoVentaAsociado], T1.[V_Ped_venta_previo.Tipo_documento], T1.[V_Ped_venta_previo.Envase], T1.[V_Ped_venta_previo.Etiqueta], T1.[V_Ped_venta_previo.Capsula], T1.[V_Ped_venta_previo.Tap], T1.[V_Ped_venta_previo.Anyada], T1.[V_Ped_venta_previo.Lote])
    FROM (
        SELECT 
            T.Empresa_desc AS [V_Ped_venta_previo.Empresa_desc], 
            T.Id AS [V_Ped_venta_previo.Id], 
            T.Fk_empresa AS [V_Ped_venta_previo.Fk_empresa], 
            T.Dias_entrega AS [V_Ped_venta_previo.Dias_entrega], 
            T.Pedido_cliente AS [V_Ped_venta_previo.Pedido_cliente], 
            T.Fecha_entrega AS [V_Ped_venta_previo.Fecha_entrega], 
            T.Fecha_hora AS [V_Ped_venta_previo.Fecha_hora], 
            T.Fecha AS [V_Ped_venta_previo.Fecha], 
            T.Hora AS [V_Ped_venta_previo.Hora], 
            T.Fk_persona AS [V_Ped_venta_previo.Fk_persona], 
            T.Nombre_persona AS [V_Ped_venta_previo.Nombre_persona], 
            T.Fk_representante AS [V_Ped_venta_previo.Fk_representante], 
            T.Nombre_representante AS [V_Ped_venta_previo.Nombre_representante], 
            T.Observaciones AS [V_Ped_venta_previo.Observaciones], 
            T.Estado AS [V_Ped_venta_previo.Estado], 
            T.Estado_descripcion AS [V_Ped_venta_previo.Estado_descripcion], 
            T.Tramitar AS [V_Ped_venta_previo.Tramitar], 
            T.PedidoVentaAsociado AS [V_Ped_venta_previo.PedidoVentaAsociado], 
            T.Tipo_documento AS [V_Ped_venta_previo.Tipo_documento], 
            T.Envase AS [V_Ped_venta_previo.Envase], 
            T.Etiqueta AS [V_Ped_venta_previo.Etiqueta], 
            T.Capsula AS [V_Ped_venta_previo.Capsula], 
            T.Tap AS [V_Ped_venta_previo.Tap], 
            T.Anyada AS [V_Ped_venta_previo.Anyada], 
            T.Lote AS [V_Ped_venta_previo.Lote], 
            True AS _from0
        FROM Entities.V_Ped_venta_previo AS T
    ) AS T1");
            // The key is the store extent, because this query produces store-side rows from
            // conceptual data.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Ped_venta_previo", queryStringBuilder.ToString());
        }
        /// <summary>
        /// Works in the conceptual direction for V_Ped_venta_previo: builds
        /// AgrocoopModel.V_Ped_venta_previo values for Entities.V_Ped_venta_previo from the store
        /// view in AgrocoopModelStoreContainer. Each of the 25 columns maps one to one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView891()
        {
            // This buffer's capacity only pre-sizes it and leaves the returned query text
            // unchanged.
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder(2720);
            // The argument order follows the conceptual type: Id, Fecha_hora, Fk_persona and so
            // on, with Fecha and Hora ninth and tenth, then Empresa_desc, Fk_empresa and
            // Dias_entrega sixteenth to eighteenth. Reordering the inner SELECT alone does not
            // change the result, because the outer call refers to columns by alias. Reordering the
            // outer argument list does change which property each value lands in.
            queryStringBuilder.Append(@"
    SELECT VALUE -- Constructing V_Ped_venta_previo
        [AgrocoopModel.V_Ped_venta_previo](T1.[V_Ped_venta_previo.Id], T1.[V_Ped_venta_previo.Fecha_hora], T1.[V_Ped_venta_previo.Fk_persona], T1.[V_Ped_venta_previo.Nombre_persona], T1.[V_Ped_venta_previo.Fk_representante], T1.[V_Ped_venta_previo.Nombre_representante], T1.[V_Ped_venta_previo.Observaciones], T1.[V_Ped_venta_previo.Estado], T1.[V_Ped_venta_previo.Fecha], T1.[V_Ped_venta_previo.Hora], T1.[V_Ped_venta_previo.Estado_descripcion], T1.[V_Ped_venta_previo.Tramitar], T1.[V_Ped_venta_previo.PedidoVentaAsociado], T1.[V_Ped_venta_previo.Pedido_cliente], T1.[V_Ped_venta_previo.Fecha_entrega], T1.[V_Ped_venta_previo.Empresa_desc], T1.[V_Ped_venta_previo.Fk_empresa], T1.[V_Ped_venta_previo.Dias_entrega], T1.[V_Ped_venta_previo.Tipo_documento], T1.[V_Ped_venta_previo.Envase], T1.[V_Ped_venta_previo.Etiqueta], T1.[V_Ped_venta_previo.Capsula], T1.[V_Ped_venta_previo.Tap], T1.[V_Ped_venta_previo.Anyada], T1.[V_Ped_venta_previo.Lote])
    FROM (
        SELECT 
            T.Id AS [V_Ped_venta_previo.Id], 
            T.Fecha_hora AS [V_Ped_venta_previo.Fecha_hora], 
            T.Fk_persona AS [V_Ped_venta_previo.Fk_persona], 
            T.Nombre_persona AS [V_Ped_venta_previo.Nombre_persona], 
            T.Fk_representante AS [V_Ped_venta_previo.Fk_representante], 
            T.Nombre_representante AS [V_Ped_venta_previo.Nombre_representante], 
            T.Observaciones AS [V_Ped_venta_previo.Observaciones], 
            T.Estado AS [V_Ped_venta_previo.Estado], 
            T.Fecha AS [V_Ped_venta_previo.Fecha], 
            T.Hora AS [V_Ped_venta_previo.Hora], 
            T.Estado_descripcion AS [V_Ped_venta_previo.Estado_descripcion], 
            T.Tramitar AS [V_Ped_venta_previo.Tramitar], 
            T.PedidoVentaAsociado AS [V_Ped_venta_previo.PedidoVentaAsociado], 
            T.Pedido_cliente AS [V_Ped_venta_previo.Pedido_cliente], 
            T.Fecha_entrega AS [V_Ped_venta_previo.Fecha_entrega], 
            T.Empresa_desc AS [V_Ped_venta_previo.Empresa_desc], 
            T.Fk_empresa AS [V_Ped_venta_previo.Fk_empresa], 
            T.Dias_entrega AS [V_Ped_venta_previo.Dias_entrega], 
            T.Tipo_documento AS [V_Ped_venta_previo.Tipo_documento], 
            T.Envase AS [V_Ped_venta_previo.Envase], 
            T.Etiqueta AS [V_Ped_venta_previo.Etiqueta], 
            T.Capsula AS [V_Ped_venta_previo.Capsula], 
            T.Tap AS [V_Ped_venta_previo.Tap], 
            T.Anyada AS [V_Ped_venta_previo.Anyada], 
            T.Lote AS [V_Ped_venta_previo.Lote], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Ped_venta_previo AS T
    ) AS T1");
            // The key is the conceptual extent Entities.V_Ped_venta_previo, the target of this
            // query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Ped_venta_previo", queryStringBuilder.ToString());
        }
        /// <summary>
        /// Works in the store direction for V_Ped_venta_previo_lineas: builds
        /// AgrocoopModel.Store.V_Ped_venta_previo_lineas values for the store extent by reading
        /// Entities.V_Ped_venta_previo_lineas. GetView893 is its reverse, and both carry the same
        /// 13 columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView892()
        {
            // The store constructor takes Dto_adic1, Dto_adic2 and Promocion second to fourth, so
            // Fk_ped_venta_previo is fifth. In GetView893 the conceptual constructor takes
            // Fk_ped_venta_previo second and those three tenth to twelfth. Num_linea is last,
            // thirteenth, in both.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Ped_venta_previo_lineas", @"
    SELECT VALUE -- Constructing V_Ped_venta_previo_lineas
        [AgrocoopModel.Store.V_Ped_venta_previo_lineas](T1.[V_Ped_venta_previo_lineas.Id], T1.[V_Ped_venta_previo_lineas.Dto_adic1], T1.[V_Ped_venta_previo_lineas.Dto_adic2], T1.[V_Ped_venta_previo_lineas.Promocion], T1.[V_Ped_venta_previo_lineas.Fk_ped_venta_previo], T1.[V_Ped_venta_previo_lineas.Fk_articulo], T1.[V_Ped_venta_previo_lineas.Desc_articulo], T1.[V_Ped_venta_previo_lineas.Cantidad], T1.[V_Ped_venta_previo_lineas.Dto], T1.[V_Ped_venta_previo_lineas.Observaciones], T1.[V_Ped_venta_previo_lineas.Precio], T1.[V_Ped_venta_previo_lineas.Cajas], T1.[V_Ped_venta_previo_lineas.Num_linea])
    FROM (
        SELECT 
            T.Id AS [V_Ped_venta_previo_lineas.Id], 
            T.Dto_adic1 AS [V_Ped_venta_previo_lineas.Dto_adic1], 
            T.Dto_adic2 AS [V_Ped_venta_previo_lineas.Dto_adic2], 
            T.Promocion AS [V_Ped_venta_previo_lineas.Promocion], 
            T.Fk_ped_venta_previo AS [V_Ped_venta_previo_lineas.Fk_ped_venta_previo], 
            T.Fk_articulo AS [V_Ped_venta_previo_lineas.Fk_articulo], 
            T.Desc_articulo AS [V_Ped_venta_previo_lineas.Desc_articulo], 
            T.Cantidad AS [V_Ped_venta_previo_lineas.Cantidad], 
            T.Dto AS [V_Ped_venta_previo_lineas.Dto], 
            T.Observaciones AS [V_Ped_venta_previo_lineas.Observaciones], 
            T.Precio AS [V_Ped_venta_previo_lineas.Precio], 
            T.Cajas AS [V_Ped_venta_previo_lineas.Cajas], 
            T.Num_linea AS [V_Ped_venta_previo_lineas.Num_linea], 
            True AS _from0
        FROM Entities.V_Ped_venta_previo_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Works in the conceptual direction for V_Ped_venta_previo_lineas: builds
        /// AgrocoopModel.V_Ped_venta_previo_lineas values for Entities.V_Ped_venta_previo_lineas
        /// from the store view of the same name. Each column is copied without conversion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView893()
        {
            // The inner SELECT lists columns in the same order as the constructor arguments, Id
            // first and Num_linea last. Keeping the two in step makes it easier to check that
            // every alias is passed exactly once.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Ped_venta_previo_lineas", @"
    SELECT VALUE -- Constructing V_Ped_venta_previo_lineas
        [AgrocoopModel.V_Ped_venta_previo_lineas](T1.[V_Ped_venta_previo_lineas.Id], T1.[V_Ped_venta_previo_lineas.Fk_ped_venta_previo], T1.[V_Ped_venta_previo_lineas.Fk_articulo], T1.[V_Ped_venta_previo_lineas.Desc_articulo], T1.[V_Ped_venta_previo_lineas.Cantidad], T1.[V_Ped_venta_previo_lineas.Dto], T1.[V_Ped_venta_previo_lineas.Observaciones], T1.[V_Ped_venta_previo_lineas.Precio], T1.[V_Ped_venta_previo_lineas.Cajas], T1.[V_Ped_venta_previo_lineas.Promocion], T1.[V_Ped_venta_previo_lineas.Dto_adic1], T1.[V_Ped_venta_previo_lineas.Dto_adic2], T1.[V_Ped_venta_previo_lineas.Num_linea])
    FROM (
        SELECT 
            T.Id AS [V_Ped_venta_previo_lineas.Id], 
            T.Fk_ped_venta_previo AS [V_Ped_venta_previo_lineas.Fk_ped_venta_previo], 
            T.Fk_articulo AS [V_Ped_venta_previo_lineas.Fk_articulo], 
            T.Desc_articulo AS [V_Ped_venta_previo_lineas.Desc_articulo], 
            T.Cantidad AS [V_Ped_venta_previo_lineas.Cantidad], 
            T.Dto AS [V_Ped_venta_previo_lineas.Dto], 
            T.Observaciones AS [V_Ped_venta_previo_lineas.Observaciones], 
            T.Precio AS [V_Ped_venta_previo_lineas.Precio], 
            T.Cajas AS [V_Ped_venta_previo_lineas.Cajas], 
            T.Promocion AS [V_Ped_venta_previo_lineas.Promocion], 
            T.Dto_adic1 AS [V_Ped_venta_previo_lineas.Dto_adic1], 
            T.Dto_adic2 AS [V_Ped_venta_previo_lineas.Dto_adic2], 
            T.Num_linea AS [V_Ped_venta_previo_lineas.Num_linea], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Ped_venta_previo_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Works in the store direction for V_Productores: builds AgrocoopModel.Store.V_Productores
        /// values for AgrocoopModelStoreContainer.V_Productores by reading the conceptual set
        /// Entities.V_Productores. It is the reverse of GetView895.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView894()
        {
            // Unlike the other pairs, the store and conceptual types here take their 15 arguments
            // in the same order, from Tipo_seccion first to Estado fifteenth. As a result, the
            // query text of this method and GetView895 differs only in the constructed type and
            // the source extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Productores", @"
    SELECT VALUE -- Constructing V_Productores
        [AgrocoopModel.Store.V_Productores](T1.[V_Productores.Tipo_seccion], T1.[V_Productores.Desc_tipo_seccion], T1.[V_Productores.Fk_persona], T1.[V_Productores.NombreCompleto], T1.[V_Productores.Identificacion], T1.[V_Productores.Id_finca], T1.[V_Productores.Codigo], T1.[V_Productores.Descripcion], T1.[V_Productores.Paraje], T1.[V_Productores.Fecha_baja], T1.[V_Productores.Codigo_postal], T1.[V_Productores.DescMunicipio], T1.[V_Productores.Poligono], T1.[V_Productores.Parcela], T1.[V_Productores.Estado])
    FROM (
        SELECT 
            T.Tipo_seccion AS [V_Productores.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_Productores.Desc_tipo_seccion], 
            T.Fk_persona AS [V_Productores.Fk_persona], 
            T.NombreCompleto AS [V_Productores.NombreCompleto], 
            T.Identificacion AS [V_Productores.Identificacion], 
            T.Id_finca AS [V_Productores.Id_finca], 
            T.Codigo AS [V_Productores.Codigo], 
            T.Descripcion AS [V_Productores.Descripcion], 
            T.Paraje AS [V_Productores.Paraje], 
            T.Fecha_baja AS [V_Productores.Fecha_baja], 
            T.Codigo_postal AS [V_Productores.Codigo_postal], 
            T.DescMunicipio AS [V_Productores.DescMunicipio], 
            T.Poligono AS [V_Productores.Poligono], 
            T.Parcela AS [V_Productores.Parcela], 
            T.Estado AS [V_Productores.Estado], 
            True AS _from0
        FROM Entities.V_Productores AS T
    ) AS T1");
        }
        /// <summary>
        /// Works in the conceptual direction for V_Productores: builds AgrocoopModel.V_Productores
        /// values for Entities.V_Productores from the store view
        /// AgrocoopModelStoreContainer.V_Productores. The mapping is one to one for all 15 columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView895()
        {
            // A column added to V_Productores must be added here and in GetView894 in the same
            // position. Because both types currently share one argument order, adding it in only
            // one of them would make the two directions diverge.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Productores", @"
    SELECT VALUE -- Constructing V_Productores
        [AgrocoopModel.V_Productores](T1.[V_Productores.Tipo_seccion], T1.[V_Productores.Desc_tipo_seccion], T1.[V_Productores.Fk_persona], T1.[V_Productores.NombreCompleto], T1.[V_Productores.Identificacion], T1.[V_Productores.Id_finca], T1.[V_Productores.Codigo], T1.[V_Productores.Descripcion], T1.[V_Productores.Paraje], T1.[V_Productores.Fecha_baja], T1.[V_Productores.Codigo_postal], T1.[V_Productores.DescMunicipio], T1.[V_Productores.Poligono], T1.[V_Productores.Parcela], T1.[V_Productores.Estado])
    FROM (
        SELECT 
            T.Tipo_seccion AS [V_Productores.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_Productores.Desc_tipo_seccion], 
            T.Fk_persona AS [V_Productores.Fk_persona], 
            T.NombreCompleto AS [V_Productores.NombreCompleto], 
            T.Identificacion AS [V_Productores.Identificacion], 
            T.Id_finca AS [V_Productores.Id_finca], 
            T.Codigo AS [V_Productores.Codigo], 
            T.Descripcion AS [V_Productores.Descripcion], 
            T.Paraje AS [V_Productores.Paraje], 
            T.Fecha_baja AS [V_Productores.Fecha_baja], 
            T.Codigo_postal AS [V_Productores.Codigo_postal], 
            T.DescMunicipio AS [V_Productores.DescMunicipio], 
            T.Poligono AS [V_Productores.Poligono], 
            T.Parcela AS [V_Productores.Parcela], 
            T.Estado AS [V_Productores.Estado], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Productores AS T
    ) AS T1");
        }
    }
    #endregion
}
