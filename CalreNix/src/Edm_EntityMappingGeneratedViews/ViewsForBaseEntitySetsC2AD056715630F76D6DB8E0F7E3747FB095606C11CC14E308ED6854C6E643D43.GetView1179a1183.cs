#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    #region Generated Views

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 
        : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the conceptual set Entities.V_LibrosMovimientosEntradasPendientes.
        /// The value is an Entity SQL query over the store set of the same name that builds
        /// AgrocoopModel.V_LibrosMovimientosEntradasPendientes instances. Nothing is computed at
        /// run time, so every call returns a pair with equal content.
        /// </summary>
        KeyValuePair<string, string> GetView1179()
        {
            // The verbatim string keeps its leading newline and indentation, which Entity SQL
            // ignores, and it treats the text after -- as a comment. Aliases such as
            // [V_LibrosMovimientosEntradasPendientes.Fecha] need brackets because an unbracketed
            // dot would read as member access, and the outer query reads exactly those aliases
            // back through T1. The constructor takes its arguments by position, so their order has
            // to follow the property order of the conceptual type. Swapping two columns of
            // compatible type would put each value in the other's property without any error.
            // Fk_campaña is read as T.[Fk_campaña], the bracketed Entity SQL identifier form,
            // while its alias keeps the same spelling.
            const string eSQL =
                @"
    SELECT VALUE -- Constructing V_LibrosMovimientosEntradasPendientes
        [AgrocoopModel.V_LibrosMovimientosEntradasPendientes](T1.[V_LibrosMovimientosEntradasPendientes.Id], T1.[V_LibrosMovimientosEntradasPendientes.Fk_movimiento], T1.[V_LibrosMovimientosEntradasPendientes.Fk_libro], T1.[V_LibrosMovimientosEntradasPendientes.Orden], T1.[V_LibrosMovimientosEntradasPendientes.Fecha], T1.[V_LibrosMovimientosEntradasPendientes.Fk_clase_doc_acomp], T1.[V_LibrosMovimientosEntradasPendientes.Fecha_doc_acomp], T1.[V_LibrosMovimientosEntradasPendientes.Numero_doc_acomp], T1.[V_LibrosMovimientosEntradasPendientes.Numero_control_validacion], T1.[V_LibrosMovimientosEntradasPendientes.Fk_persona], T1.[V_LibrosMovimientosEntradasPendientes.Fk_municipio], T1.[V_LibrosMovimientosEntradasPendientes.Municipio_descripcion], T1.[V_LibrosMovimientosEntradasPendientes.Fk_denom_origen], T1.[V_LibrosMovimientosEntradasPendientes.Fk_color], T1.[V_LibrosMovimientosEntradasPendientes.Fk_variedad], T1.[V_LibrosMovimientosEntradasPendientes.Anyada], T1.[V_LibrosMovimientosEntradasPendientes.Grado_adquirido], T1.[V_LibrosMovimientosEntradasPendientes.Grado_total], T1.[V_LibrosMovimientosEntradasPendientes.Fk_zona_vinicola], T1.[V_LibrosMovimientosEntradasPendientes.Cantidad_entrada], T1.[V_LibrosMovimientosEntradasPendientes.Fk_almacen], T1.[V_LibrosMovimientosEntradasPendientes.Acidez_total], T1.[V_LibrosMovimientosEntradasPendientes.Hierro_calcio], T1.[V_LibrosMovimientosEntradasPendientes.Dosis], T1.[V_LibrosMovimientosEntradasPendientes.Cantidad_mermas], T1.[V_LibrosMovimientosEntradasPendientes.Cantidad_final], T1.[V_LibrosMovimientosEntradasPendientes.Cantidad_Posos], T1.[V_LibrosMovimientosEntradasPendientes.Otros], T1.[V_LibrosMovimientosEntradasPendientes.Numero_registro], T1.[V_LibrosMovimientosEntradasPendientes.Lote], T1.[V_LibrosMovimientosEntradasPendientes.Capacidad_unitaria], T1.[V_LibrosMovimientosEntradasPendientes.Numero_botellas], T1.[V_LibrosMovimientosEntradasPendientes.Fecha_cualificacion], T1.[V_LibrosMovimientosEntradasPendientes.Numero_doc_certificacion], T1.[V_LibrosMovimientosEntradasPendientes.Tipo_prod_azucar_resifual], T1.[V_LibrosMovimientosEntradasPendientes.Fk_tipo_practica], T1.[V_LibrosMovimientosEntradasPendientes.Fk_id_origen], T1.[V_LibrosMovimientosEntradasPendientes.E_S], T1.[V_LibrosMovimientosEntradasPendientes.Linea], T1.[V_LibrosMovimientosEntradasPendientes.Fk_categoria], T1.[V_LibrosMovimientosEntradasPendientes.Fk_manipulacion], T1.[V_LibrosMovimientosEntradasPendientes.Fk_formato], T1.[V_LibrosMovimientosEntradasPendientes.Fk_tipo_producto], T1.[V_LibrosMovimientosEntradasPendientes.Fk_campaña], T1.[V_LibrosMovimientosEntradasPendientes.Descualificado], T1.[V_LibrosMovimientosEntradasPendientes.Fk_centro], T1.[V_LibrosMovimientosEntradasPendientes.Serie_doc_asociado], T1.[V_LibrosMovimientosEntradasPendientes.Numero_doc_asociado], T1.[V_LibrosMovimientosEntradasPendientes.SerieTipoDoc_asociado], T1.[V_LibrosMovimientosEntradasPendientes.Linea_doc_asociado], T1.[V_LibrosMovimientosEntradasPendientes.Fk_almacen2], T1.[V_LibrosMovimientosEntradasPendientes.Cantidad_pendiente], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_diferencia_menos], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_tipo_movimiento], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_tipo_operacion], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_tipo_justificante], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_tipo_asiento], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_tipo_envase], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_regimen_fiscal], T1.[V_LibrosMovimientosEntradasPendientes.Fk_art_agrocoop], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_num_operacion], T1.[V_LibrosMovimientosEntradasPendientes.Id_doc_asociado])
    FROM (
        SELECT 
            T.Id AS [V_LibrosMovimientosEntradasPendientes.Id], 
            T.Fk_movimiento AS [V_LibrosMovimientosEntradasPendientes.Fk_movimiento], 
            T.Fk_libro AS [V_LibrosMovimientosEntradasPendientes.Fk_libro], 
            T.Orden AS [V_LibrosMovimientosEntradasPendientes.Orden], 
            T.Fecha AS [V_LibrosMovimientosEntradasPendientes.Fecha], 
            T.Fk_clase_doc_acomp AS [V_LibrosMovimientosEntradasPendientes.Fk_clase_doc_acomp], 
            T.Fecha_doc_acomp AS [V_LibrosMovimientosEntradasPendientes.Fecha_doc_acomp], 
            T.Numero_doc_acomp AS [V_LibrosMovimientosEntradasPendientes.Numero_doc_acomp], 
            T.Numero_control_validacion AS [V_LibrosMovimientosEntradasPendientes.Numero_control_validacion], 
            T.Fk_persona AS [V_LibrosMovimientosEntradasPendientes.Fk_persona], 
            T.Fk_municipio AS [V_LibrosMovimientosEntradasPendientes.Fk_municipio], 
            T.Municipio_descripcion AS [V_LibrosMovimientosEntradasPendientes.Municipio_descripcion], 
            T.Fk_denom_origen AS [V_LibrosMovimientosEntradasPendientes.Fk_denom_origen], 
            T.Fk_color AS [V_LibrosMovimientosEntradasPendientes.Fk_color], 
            T.Fk_variedad AS [V_LibrosMovimientosEntradasPendientes.Fk_variedad], 
            T.Anyada AS [V_LibrosMovimientosEntradasPendientes.Anyada], 
            T.Grado_adquirido AS [V_LibrosMovimientosEntradasPendientes.Grado_adquirido], 
            T.Grado_total AS [V_LibrosMovimientosEntradasPendientes.Grado_total], 
            T.Fk_zona_vinicola AS [V_LibrosMovimientosEntradasPendientes.Fk_zona_vinicola], 
            T.Cantidad_entrada AS [V_LibrosMovimientosEntradasPendientes.Cantidad_entrada], 
            T.Fk_almacen AS [V_LibrosMovimientosEntradasPendientes.Fk_almacen], 
            T.Acidez_total AS [V_LibrosMovimientosEntradasPendientes.Acidez_total], 
            T.Hierro_calcio AS [V_LibrosMovimientosEntradasPendientes.Hierro_calcio], 
            T.Dosis AS [V_LibrosMovimientosEntradasPendientes.Dosis], 
            T.Cantidad_mermas AS [V_LibrosMovimientosEntradasPendientes.Cantidad_mermas], 
            T.Cantidad_final AS [V_LibrosMovimientosEntradasPendientes.Cantidad_final], 
            T.Cantidad_Posos AS [V_LibrosMovimientosEntradasPendientes.Cantidad_Posos], 
            T.Otros AS [V_LibrosMovimientosEntradasPendientes.Otros], 
            T.Numero_registro AS [V_LibrosMovimientosEntradasPendientes.Numero_registro], 
            T.Lote AS [V_LibrosMovimientosEntradasPendientes.Lote], 
            T.Capacidad_unitaria AS [V_LibrosMovimientosEntradasPendientes.Capacidad_unitaria], 
            T.Numero_botellas AS [V_LibrosMovimientosEntradasPendientes.Numero_botellas], 
            T.Fecha_cualificacion AS [V_LibrosMovimientosEntradasPendientes.Fecha_cualificacion], 
            T.Numero_doc_certificacion AS [V_LibrosMovimientosEntradasPendientes.Numero_doc_certificacion], 
            T.Tipo_prod_azucar_resifual AS [V_LibrosMovimientosEntradasPendientes.Tipo_prod_azucar_resifual], 
            T.Fk_tipo_practica AS [V_LibrosMovimientosEntradasPendientes.Fk_tipo_practica], 
            T.Fk_id_origen AS [V_LibrosMovimientosEntradasPendientes.Fk_id_origen], 
            T.E_S AS [V_LibrosMovimientosEntradasPendientes.E_S], 
            T.Linea AS [V_LibrosMovimientosEntradasPendientes.Linea], 
            T.Fk_categoria AS [V_LibrosMovimientosEntradasPendientes.Fk_categoria], 
            T.Fk_manipulacion AS [V_LibrosMovimientosEntradasPendientes.Fk_manipulacion], 
            T.Fk_formato AS [V_LibrosMovimientosEntradasPendientes.Fk_formato], 
            T.Fk_tipo_producto AS [V_LibrosMovimientosEntradasPendientes.Fk_tipo_producto], 
            T.[Fk_campaña] AS [V_LibrosMovimientosEntradasPendientes.Fk_campaña], 
            T.Descualificado AS [V_LibrosMovimientosEntradasPendientes.Descualificado], 
            T.Fk_centro AS [V_LibrosMovimientosEntradasPendientes.Fk_centro], 
            T.Serie_doc_asociado AS [V_LibrosMovimientosEntradasPendientes.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_LibrosMovimientosEntradasPendientes.Numero_doc_asociado], 
            T.SerieTipoDoc_asociado AS [V_LibrosMovimientosEntradasPendientes.SerieTipoDoc_asociado], 
            T.Linea_doc_asociado AS [V_LibrosMovimientosEntradasPendientes.Linea_doc_asociado], 
            T.Fk_almacen2 AS [V_LibrosMovimientosEntradasPendientes.Fk_almacen2], 
            T.Cantidad_pendiente AS [V_LibrosMovimientosEntradasPendientes.Cantidad_pendiente], 
            T.Silicie_diferencia_menos AS [V_LibrosMovimientosEntradasPendientes.Silicie_diferencia_menos], 
            T.Silicie_tipo_movimiento AS [V_LibrosMovimientosEntradasPendientes.Silicie_tipo_movimiento], 
            T.Silicie_tipo_operacion AS [V_LibrosMovimientosEntradasPendientes.Silicie_tipo_operacion], 
            T.Silicie_tipo_justificante AS [V_LibrosMovimientosEntradasPendientes.Silicie_tipo_justificante], 
            T.Silicie_tipo_asiento AS [V_LibrosMovimientosEntradasPendientes.Silicie_tipo_asiento], 
            T.Silicie_tipo_envase AS [V_LibrosMovimientosEntradasPendientes.Silicie_tipo_envase], 
            T.Silicie_regimen_fiscal AS [V_LibrosMovimientosEntradasPendientes.Silicie_regimen_fiscal], 
            T.Fk_art_agrocoop AS [V_LibrosMovimientosEntradasPendientes.Fk_art_agrocoop], 
            T.Silicie_num_operacion AS [V_LibrosMovimientosEntradasPendientes.Silicie_num_operacion], 
            T.Id_doc_asociado AS [V_LibrosMovimientosEntradasPendientes.Id_doc_asociado], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_LibrosMovimientosEntradasPendientes AS T
    ) AS T1";

            // The key must spell the target extent exactly as Container.Set. If the container or
            // set is renamed in the model without a matching change here, the query stays keyed to
            // a name that matches no extent.
            return new KeyValuePair<string, string>("Entities.V_LibrosMovimientosEntradasPendientes", eSQL);
        }
        /// <summary>
        /// Store-direction view for V_AlbCompraPrevio. It reads the conceptual set
        /// Entities.V_AlbCompraPrevio and constructs rows of the store type
        /// AgrocoopModel.Store.V_AlbCompraPrevio, so the key names the store extent. GetView1181 is
        /// its mirror: the source and target containers are swapped, and the same sixteen columns
        /// appear in the same order.
        /// </summary>
        KeyValuePair<string, string> GetView1180()
        {
            // Here the FROM clause names the conceptual container, and the constructed type
            // carries the .Store namespace segment. Both are the opposite of the container that
            // the key names. Id is the fifth argument, after four descriptive columns. Because
            // matching is by position, any change to the store type's property order must be
            // followed by moving the matching argument.
            const string eSQL =
                @"
    SELECT VALUE -- Constructing V_AlbCompraPrevio
        [AgrocoopModel.Store.V_AlbCompraPrevio](T1.[V_AlbCompraPrevio.Codigo], T1.[V_AlbCompraPrevio.NombreCompleto], T1.[V_AlbCompraPrevio.Descripcion], T1.[V_AlbCompraPrevio.Nombre_proveedor], T1.[V_AlbCompraPrevio.Id], T1.[V_AlbCompraPrevio.Fecha_hora], T1.[V_AlbCompraPrevio.Fk_proveedor], T1.[V_AlbCompraPrevio.Fk_persona], T1.[V_AlbCompraPrevio.Observaciones], T1.[V_AlbCompraPrevio.Estado], T1.[V_AlbCompraPrevio.Tramitar], T1.[V_AlbCompraPrevio.Pedido_proveedor], T1.[V_AlbCompraPrevio.Fk_empresa], T1.[V_AlbCompraPrevio.Serie_pedido], T1.[V_AlbCompraPrevio.Numero_pedido], T1.[V_AlbCompraPrevio.Estado_descripcion])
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
        FROM Entities.V_AlbCompraPrevio AS T
    ) AS T1";

            // Keyed with the store container prefix, because the rows this query yields are
            // store-side V_AlbCompraPrevio values built from the conceptual set.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_AlbCompraPrevio", eSQL);
        }
        /// <summary>
        /// Conceptual-direction view for V_AlbCompraPrevio, mirroring GetView1180. It reads
        /// AgrocoopModelStoreContainer.V_AlbCompraPrevio and builds AgrocoopModel.V_AlbCompraPrevio
        /// entities keyed under Entities. Both methods list the sixteen columns in the same order.
        /// A column added on one side and not the other would leave the two directions mapping
        /// different shapes of the same set.
        /// </summary>
        KeyValuePair<string, string> GetView1181()
        {
            // The outer constructor uses the conceptual type name without .Store, and the inner
            // FROM reads the store container. Each column passes through a round trip of names:
            // for example, T.Estado is aliased as [V_AlbCompraPrevio.Estado], and the outer list
            // reads it back as T1.[V_AlbCompraPrevio.Estado] in tenth position.
            const string eSQL =
                @"
    SELECT VALUE -- Constructing V_AlbCompraPrevio
        [AgrocoopModel.V_AlbCompraPrevio](T1.[V_AlbCompraPrevio.Codigo], T1.[V_AlbCompraPrevio.NombreCompleto], T1.[V_AlbCompraPrevio.Descripcion], T1.[V_AlbCompraPrevio.Nombre_proveedor], T1.[V_AlbCompraPrevio.Id], T1.[V_AlbCompraPrevio.Fecha_hora], T1.[V_AlbCompraPrevio.Fk_proveedor], T1.[V_AlbCompraPrevio.Fk_persona], T1.[V_AlbCompraPrevio.Observaciones], T1.[V_AlbCompraPrevio.Estado], T1.[V_AlbCompraPrevio.Tramitar], T1.[V_AlbCompraPrevio.Pedido_proveedor], T1.[V_AlbCompraPrevio.Fk_empresa], T1.[V_AlbCompraPrevio.Serie_pedido], T1.[V_AlbCompraPrevio.Numero_pedido], T1.[V_AlbCompraPrevio.Estado_descripcion])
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
        FROM AgrocoopModelStoreContainer.V_AlbCompraPrevio AS T
    ) AS T1";

            // Entities prefix, because the constructed rows are conceptual entities. In all five
            // views here, the key and the FROM clause name opposite containers.
            return new KeyValuePair<string, string>("Entities.V_AlbCompraPrevio", eSQL);
        }
        /// <summary>
        /// Store-direction view for V_AlbCompraPrevioLineas. Twelve columns are read from the
        /// conceptual set and passed in order to the store type
        /// AgrocoopModel.Store.V_AlbCompraPrevioLineas. GetView1183 is its conceptual-direction
        /// mirror.
        /// </summary>
        KeyValuePair<string, string> GetView1182()
        {
            // The outer constructor reads the twelve aliases in the order the inner SELECT lists
            // them, starting with Id and ending with Cajas. There is no WHERE clause, join or
            // computed expression, so each source row yields exactly one target row, and every
            // value, Fk_ped_venta_previo included, passes through unchanged.
            const string eSQL =
                @"
    SELECT VALUE -- Constructing V_AlbCompraPrevioLineas
        [AgrocoopModel.Store.V_AlbCompraPrevioLineas](T1.[V_AlbCompraPrevioLineas.Id], T1.[V_AlbCompraPrevioLineas.Dto_adic1], T1.[V_AlbCompraPrevioLineas.Dto_adic2], T1.[V_AlbCompraPrevioLineas.Promocion], T1.[V_AlbCompraPrevioLineas.Fk_ped_venta_previo], T1.[V_AlbCompraPrevioLineas.Fk_articulo], T1.[V_AlbCompraPrevioLineas.Desc_articulo], T1.[V_AlbCompraPrevioLineas.Cantidad], T1.[V_AlbCompraPrevioLineas.Dto], T1.[V_AlbCompraPrevioLineas.Observaciones], T1.[V_AlbCompraPrevioLineas.Precio], T1.[V_AlbCompraPrevioLineas.Cajas])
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
    ) AS T1";

            // The key names the store extent, matching the store type that this query constructs.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_AlbCompraPrevioLineas", eSQL);
        }
        /// <summary>
        /// Conceptual-direction view for V_AlbCompraPrevioLineas. It reads the store set
        /// AgrocoopModelStoreContainer.V_AlbCompraPrevioLineas and builds
        /// AgrocoopModel.V_AlbCompraPrevioLineas entities, with the same twelve columns in the same
        /// order as GetView1182.
        /// </summary>
        KeyValuePair<string, string> GetView1183()
        {
            // Identical in shape to the query in GetView1182, except that the constructed type
            // drops the .Store segment and the FROM clause reads the store container. The
            // positional argument list must follow the conceptual type's property order; for
            // example, Cantidad is the eighth argument here.
            const string eSQL =
                @"
    SELECT VALUE -- Constructing V_AlbCompraPrevioLineas
        [AgrocoopModel.V_AlbCompraPrevioLineas](T1.[V_AlbCompraPrevioLineas.Id], T1.[V_AlbCompraPrevioLineas.Dto_adic1], T1.[V_AlbCompraPrevioLineas.Dto_adic2], T1.[V_AlbCompraPrevioLineas.Promocion], T1.[V_AlbCompraPrevioLineas.Fk_ped_venta_previo], T1.[V_AlbCompraPrevioLineas.Fk_articulo], T1.[V_AlbCompraPrevioLineas.Desc_articulo], T1.[V_AlbCompraPrevioLineas.Cantidad], T1.[V_AlbCompraPrevioLineas.Dto], T1.[V_AlbCompraPrevioLineas.Observaciones], T1.[V_AlbCompraPrevioLineas.Precio], T1.[V_AlbCompraPrevioLineas.Cajas])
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
        FROM AgrocoopModelStoreContainer.V_AlbCompraPrevioLineas AS T
    ) AS T1";

            // The key names the conceptual extent under the Entities container, opposite to the
            // store container read in the FROM clause above.
            return new KeyValuePair<string, string>("Entities.V_AlbCompraPrevioLineas", eSQL);
        }
    }
    #endregion
}
