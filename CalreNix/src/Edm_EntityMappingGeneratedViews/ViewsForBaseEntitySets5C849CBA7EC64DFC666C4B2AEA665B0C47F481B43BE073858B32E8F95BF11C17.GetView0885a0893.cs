/*
 * Supplies Entity SQL mapping views as name-and-query pairs inside a partial class derived from
 * EntityViewContainer, the Entity Framework base type for supplying mapping views as text. Each
 * method takes no input, touches no shared state and returns a pair whose key is a
 * container-qualified entity set name and whose value is a query that builds that set's rows from
 * the matching set on the other side of the mapping. Keys under AgrocoopModelStoreContainer get
 * queries that read from Entities and construct AgrocoopModel.Store types, while keys under
 * Entities get queries that read from AgrocoopModelStoreContainer and construct AgrocoopModel
 * types. From V_Municipios through V_Productores the views come in adjacent pairs, one per
 * direction, and because no method depends on another they can be called in any order. Every query
 * has one shape: an inner SELECT renames each column to a dotted alias, and an outer SELECT VALUE
 * passes those aliases to a type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Gets the name-to-query mapping.
        /// </summary>
        /// <returns>The mapping between entity set and type names and Entity-SQL queries.</returns>
        private KeyValuePair<string, string> GetView885()
        {
            // The capacity only presizes the buffer. The single Append below writes the whole
            // query, and if the text ran longer than this number the builder would grow rather
            // than cut it short, so editing the query never requires editing the capacity. The
            // string returned is the same one a plain literal would give, which is how GetView886
            // returns its query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5151);
            // The inner SELECT reads all 37 columns of the store set and aliases each one as
            // [V_MovimientosN43Descripciones.Name]. The brackets are required because the alias
            // contains a dot. SELECT VALUE then yields the constructed
            // AgrocoopModel.V_MovimientosN43Descripciones instances themselves rather than rows
            // that wrap them. Entity SQL fills constructor arguments by position, so adding a
            // column means adding both an alias line and a constructor argument at the matching
            // member position.
            builder.Append(@"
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
            // The key names the conceptual set that the query produces, while the query reads from
            // the store container. GetView887, GetView889, GetView891 and GetView893 return pairs
            // in this same direction.
            return new KeyValuePair<string, string>("Entities.V_MovimientosN43Descripciones", builder.ToString());
        }

        /// <summary>
        /// Gets the name-to-query mapping.
        /// </summary>
        /// <returns>The mapping between entity set and type names and Entity-SQL queries.</returns>
        private KeyValuePair<string, string> GetView886()
        {
            // Builds AgrocoopModel.Store.V_Municipios from the conceptual set
            // Entities.V_Municipios, the reverse of GetView887. Both queries carry the same 14
            // columns, but the constructor order differs: here Codigo_catastral is 6th and
            // CodigosPostales is 14th, while in GetView887 they are 11th and 9th. Since arguments
            // are positional, copying one list into the other method would, for example, pass
            // Codigo_catastral into the 6th member, which is Desc_pais on the conceptual type.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Municipios", @"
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
        /// Gets the name-to-query mapping.
        /// </summary>
        /// <returns>The mapping between entity set and type names and Entity-SQL queries.</returns>
        private KeyValuePair<string, string> GetView887()
        {
            // Builds AgrocoopModel.V_Municipios from the store set, mirroring GetView886. A column
            // added to or removed from V_Municipios has to be reflected in both methods, each in
            // its own type's member order. Otherwise one direction's constructor no longer matches
            // its type.
            return new KeyValuePair<string, string>("Entities.V_Municipios", @"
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
        /// Gets the name-to-query mapping.
        /// </summary>
        /// <returns>The mapping between entity set and type names and Entity-SQL queries.</returns>
        private KeyValuePair<string, string> GetView888()
        {
            // Presizes the buffer for the single Append that follows. As in GetView885, this
            // affects only allocation and never the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2707);
            // Reads the 25 columns of Entities.V_Ped_venta_previo and constructs the store type
            // AgrocoopModel.Store.V_Ped_venta_previo. Its constructor begins with Empresa_desc, Id
            // and Fk_empresa. In GetView889 those same members sit at positions 16, 1 and 17. Each
            // list must keep to its own type's order for values to reach the right members.
            builder.Append(@"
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
            // Keyed under the store container because this query produces the store-side set from
            // the conceptual one. The reverse pair is returned by GetView889.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Ped_venta_previo", builder.ToString());
        }

        /// <summary>
        /// Gets the name-to-query mapping.
        /// </summary>
        /// <returns>The mapping between entity set and type names and Entity-SQL queries.</returns>
        private KeyValuePair<string, string> GetView889()
        {
            // Presizes the buffer for the conceptual-side query below. The builder grows on its
            // own if the text is longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2720);
            // Reads the 25 columns of AgrocoopModelStoreContainer.V_Ped_venta_previo and
            // constructs AgrocoopModel.V_Ped_venta_previo. The two directions differ in order only
            // up to position 18. From Tipo_documento at 19 through Lote at 25, both constructor
            // lists line up, so a column added at the end would go last in both.
            builder.Append(@"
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
            // The key is the conceptual set, so this pair completes the two-way mapping for
            // V_Ped_venta_previo together with GetView888.
            return new KeyValuePair<string, string>("Entities.V_Ped_venta_previo", builder.ToString());
        }

        /// <summary>
        /// Gets the name-to-query mapping.
        /// </summary>
        /// <returns>The mapping between entity set and type names and Entity-SQL queries.</returns>
        private KeyValuePair<string, string> GetView890()
        {
            // Builds AgrocoopModel.Store.V_Ped_venta_previo_lineas from
            // Entities.V_Ped_venta_previo_lineas over 13 columns. Id is first and Num_linea is
            // last in both directions. In between the order shifts: Dto_adic1, Dto_adic2 and
            // Promocion are at positions 2 to 4 here, but at 11, 12 and 10 in GetView891.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Ped_venta_previo_lineas", @"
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
        /// Gets the name-to-query mapping.
        /// </summary>
        /// <returns>The mapping between entity set and type names and Entity-SQL queries.</returns>
        private KeyValuePair<string, string> GetView891()
        {
            // The conceptual-side counterpart of GetView890, reading the store set. Its inner
            // SELECT lists the columns in the same order as its constructor, which keeps each
            // alias next to the argument that consumes it.
            return new KeyValuePair<string, string>("Entities.V_Ped_venta_previo_lineas", @"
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
        /// Gets the name-to-query mapping.
        /// </summary>
        /// <returns>The mapping between entity set and type names and Entity-SQL queries.</returns>
        private KeyValuePair<string, string> GetView892()
        {
            // Builds AgrocoopModel.Store.V_Productores from Entities.V_Productores over 15
            // columns. Here both directions use the same member order. As a result this query
            // differs from GetView893 only in the constructed type name and the source set, while
            // the key swaps container.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Productores", @"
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
        /// Gets the name-to-query mapping.
        /// </summary>
        /// <returns>The mapping between entity set and type names and Entity-SQL queries.</returns>
        private KeyValuePair<string, string> GetView893()
        {
            // Builds AgrocoopModel.V_Productores from AgrocoopModelStoreContainer.V_Productores,
            // mirroring GetView892 column for column. A change to the V_Productores columns
            // therefore needs the same edit, in the same position, in both methods.
            return new KeyValuePair<string, string>("Entities.V_Productores", @"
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
}
