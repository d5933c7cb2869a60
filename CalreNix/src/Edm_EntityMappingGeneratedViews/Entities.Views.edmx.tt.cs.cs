/*
 * Supplies Entity Framework mapping views as Entity SQL text, each paired with the
 * container-qualified name of the entity set it defines. Every method returns a KeyValuePair whose
 * value is a SELECT VALUE query that builds the rows of the keyed set from the set of the same
 * name in the other container. A key starting with Entities means conceptual entities are built
 * from store rows (a query view). A key starting with SolrelorModelStoreContainer means store rows
 * are rebuilt from conceptual entities (an update view). The methods share no fields and need no
 * call order; each returns a new pair over its literal text whenever it is called.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    #region Entity Views

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Query view for the conceptual set Entities.V_OP_control_pesos_cabecera. It reads the
        /// store set SolrelorModelStoreContainer.V_OP_control_pesos_cabecera and turns each row
        /// into a SolrelorModel.V_OP_control_pesos_cabecera. There is no WHERE clause and no type
        /// test, so every store row becomes exactly one entity. Each property is filled from the
        /// store column of the same name, with no conversion or computed value in between.
        /// </summary>
        private KeyValuePair<string, string> GetView1249()
        {
            // The text runs in two stages. The inner SELECT copies each store column under a
            // bracketed alias of the form V_OP_control_pesos_cabecera.Property; the brackets are
            // required because the alias contains a dot. The outer SELECT VALUE hands those
            // aliases to the type constructor by position, from Id first to Terminal_creacion
            // last. A property added to or removed from the model therefore has to change both the
            // inner projection and the constructor list, or the view no longer fits the type.
            string view = @"
    SELECT VALUE -- Constructing V_OP_control_pesos_cabecera
        [SolrelorModel.V_OP_control_pesos_cabecera](T1.[V_OP_control_pesos_cabecera.Id], T1.[V_OP_control_pesos_cabecera.OP], T1.[V_OP_control_pesos_cabecera.Fk_articulo], T1.[V_OP_control_pesos_cabecera.Fecha], T1.[V_OP_control_pesos_cabecera.DescripcionArticulo], T1.[V_OP_control_pesos_cabecera.Tipo_control], T1.[V_OP_control_pesos_cabecera.Fk_serie], T1.[V_OP_control_pesos_cabecera.Numero], T1.[V_OP_control_pesos_cabecera.Fecha_OP], T1.[V_OP_control_pesos_cabecera.Cerrada], T1.[V_OP_control_pesos_cabecera.Codigo], T1.[V_OP_control_pesos_cabecera.Num_certificado_verif_periodica], T1.[V_OP_control_pesos_cabecera.Num_certificado_ENAC], T1.[V_OP_control_pesos_cabecera.Comentarios], T1.[V_OP_control_pesos_cabecera.Fecha_cierre], T1.[V_OP_control_pesos_cabecera.Peso_teorico], T1.[V_OP_control_pesos_cabecera.Cantidad], T1.[V_OP_control_pesos_cabecera.Descripcion], T1.[V_OP_control_pesos_cabecera.Correcta], T1.[V_OP_control_pesos_cabecera.Usuario_creacion], T1.[V_OP_control_pesos_cabecera.Fecha_creacion], T1.[V_OP_control_pesos_cabecera.Bruto_Medio], T1.[V_OP_control_pesos_cabecera.Bruto_sd], T1.[V_OP_control_pesos_cabecera.Bruto_Max], T1.[V_OP_control_pesos_cabecera.Bruto_Min], T1.[V_OP_control_pesos_cabecera.Neto_Medio], T1.[V_OP_control_pesos_cabecera.Neto_sd], T1.[V_OP_control_pesos_cabecera.Neto_Max], T1.[V_OP_control_pesos_cabecera.Neto_Min], T1.[V_OP_control_pesos_cabecera.Pesadas], T1.[V_OP_control_pesos_cabecera.Codigo_maquina_envasadora], T1.[V_OP_control_pesos_cabecera.Desc_maquina_envasadora], T1.[V_OP_control_pesos_cabecera.Tara_media_directo], T1.[V_OP_control_pesos_cabecera.Limite_inferior], T1.[V_OP_control_pesos_cabecera.Limite_superior], T1.[V_OP_control_pesos_cabecera.Tara_media], T1.[V_OP_control_pesos_cabecera.OpsAsociadas], T1.[V_OP_control_pesos_cabecera.Terminal_creacion])
    FROM (
        SELECT 
            T.Id AS [V_OP_control_pesos_cabecera.Id], 
            T.OP AS [V_OP_control_pesos_cabecera.OP], 
            T.Fk_articulo AS [V_OP_control_pesos_cabecera.Fk_articulo], 
            T.Fecha AS [V_OP_control_pesos_cabecera.Fecha], 
            T.DescripcionArticulo AS [V_OP_control_pesos_cabecera.DescripcionArticulo], 
            T.Tipo_control AS [V_OP_control_pesos_cabecera.Tipo_control], 
            T.Fk_serie AS [V_OP_control_pesos_cabecera.Fk_serie], 
            T.Numero AS [V_OP_control_pesos_cabecera.Numero], 
            T.Fecha_OP AS [V_OP_control_pesos_cabecera.Fecha_OP], 
            T.Cerrada AS [V_OP_control_pesos_cabecera.Cerrada], 
            T.Codigo AS [V_OP_control_pesos_cabecera.Codigo], 
            T.Num_certificado_verif_periodica AS [V_OP_control_pesos_cabecera.Num_certificado_verif_periodica], 
            T.Num_certificado_ENAC AS [V_OP_control_pesos_cabecera.Num_certificado_ENAC], 
            T.Comentarios AS [V_OP_control_pesos_cabecera.Comentarios], 
            T.Fecha_cierre AS [V_OP_control_pesos_cabecera.Fecha_cierre], 
            T.Peso_teorico AS [V_OP_control_pesos_cabecera.Peso_teorico], 
            T.Cantidad AS [V_OP_control_pesos_cabecera.Cantidad], 
            T.Descripcion AS [V_OP_control_pesos_cabecera.Descripcion], 
            T.Correcta AS [V_OP_control_pesos_cabecera.Correcta], 
            T.Usuario_creacion AS [V_OP_control_pesos_cabecera.Usuario_creacion], 
            T.Fecha_creacion AS [V_OP_control_pesos_cabecera.Fecha_creacion], 
            T.Bruto_Medio AS [V_OP_control_pesos_cabecera.Bruto_Medio], 
            T.Bruto_sd AS [V_OP_control_pesos_cabecera.Bruto_sd], 
            T.Bruto_Max AS [V_OP_control_pesos_cabecera.Bruto_Max], 
            T.Bruto_Min AS [V_OP_control_pesos_cabecera.Bruto_Min], 
            T.Neto_Medio AS [V_OP_control_pesos_cabecera.Neto_Medio], 
            T.Neto_sd AS [V_OP_control_pesos_cabecera.Neto_sd], 
            T.Neto_Max AS [V_OP_control_pesos_cabecera.Neto_Max], 
            T.Neto_Min AS [V_OP_control_pesos_cabecera.Neto_Min], 
            T.Pesadas AS [V_OP_control_pesos_cabecera.Pesadas], 
            T.Codigo_maquina_envasadora AS [V_OP_control_pesos_cabecera.Codigo_maquina_envasadora], 
            T.Desc_maquina_envasadora AS [V_OP_control_pesos_cabecera.Desc_maquina_envasadora], 
            T.Tara_media_directo AS [V_OP_control_pesos_cabecera.Tara_media_directo], 
            T.Limite_inferior AS [V_OP_control_pesos_cabecera.Limite_inferior], 
            T.Limite_superior AS [V_OP_control_pesos_cabecera.Limite_superior], 
            T.Tara_media AS [V_OP_control_pesos_cabecera.Tara_media], 
            T.OpsAsociadas AS [V_OP_control_pesos_cabecera.OpsAsociadas], 
            T.Terminal_creacion AS [V_OP_control_pesos_cabecera.Terminal_creacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_OP_control_pesos_cabecera AS T
    ) AS T1";
            // The key is the set this view fills, Entities.V_OP_control_pesos_cabecera, not the
            // set named in the FROM clause. Swapping the two container prefixes would label a
            // query view as an update view for the store set.
            return new KeyValuePair<string, string>("Entities.V_OP_control_pesos_cabecera", view);
        }
        /// <summary>
        /// Update view for the store set
        /// SolrelorModelStoreContainer.V_PedidosVentaEstadoProduccion. It is the reverse of
        /// GetView1251: it reads the conceptual set Entities.V_PedidosVentaEstadoProduccion and
        /// builds SolrelorModel.Store.V_PedidosVentaEstadoProduccion rows from it. Both methods
        /// carry the same 23 columns, so the data can travel either way without losing a field. A
        /// column added on one side needs matching entries in both methods to keep the two
        /// directions in step.
        /// </summary>
        private KeyValuePair<string, string> GetView1250()
        {
            // The constructor arguments follow the store type's own order, which starts with Id,
            // Fk_centro, Desc_centro. The conceptual type in GetView1251 starts with Fk_centro and
            // places Id 22nd of its 23 arguments. Values still land correctly because the inner
            // SELECT matches columns by name (T.Id becomes the Id alias in both methods); only the
            // outer constructor is positional. For example, Codigo_cliente is the 7th argument
            // here and the 20th in GetView1251, yet both read T.Codigo_cliente.
            string view = @"
    SELECT VALUE -- Constructing V_PedidosVentaEstadoProduccion
        [SolrelorModel.Store.V_PedidosVentaEstadoProduccion](T1.[V_PedidosVentaEstadoProduccion.Id], T1.[V_PedidosVentaEstadoProduccion.Fk_centro], T1.[V_PedidosVentaEstadoProduccion.Desc_centro], T1.[V_PedidosVentaEstadoProduccion.Serie], T1.[V_PedidosVentaEstadoProduccion.Numero], T1.[V_PedidosVentaEstadoProduccion.Fecha], T1.[V_PedidosVentaEstadoProduccion.Codigo_cliente], T1.[V_PedidosVentaEstadoProduccion.NombreCompleto], T1.[V_PedidosVentaEstadoProduccion.Fk_articulo], T1.[V_PedidosVentaEstadoProduccion.Articulo_descripcion], T1.[V_PedidosVentaEstadoProduccion.Fecha_prevista_entrega], T1.[V_PedidosVentaEstadoProduccion.Cantidad_pedido], T1.[V_PedidosVentaEstadoProduccion.Cantidad_servida], T1.[V_PedidosVentaEstadoProduccion.Cantidad_anulada], T1.[V_PedidosVentaEstadoProduccion.Cantidad_pendiente], T1.[V_PedidosVentaEstadoProduccion.Op_relacionada], T1.[V_PedidosVentaEstadoProduccion.Num_ops], T1.[V_PedidosVentaEstadoProduccion.Cantidad_op_propuesta], T1.[V_PedidosVentaEstadoProduccion.Cantidad_producida], T1.[V_PedidosVentaEstadoProduccion.Representante1], T1.[V_PedidosVentaEstadoProduccion.Cantidad_pendiente_op], T1.[V_PedidosVentaEstadoProduccion.Fecha_inicio_op], T1.[V_PedidosVentaEstadoProduccion.Fecha_fin_op])
    FROM (
        SELECT 
            T.Id AS [V_PedidosVentaEstadoProduccion.Id], 
            T.Fk_centro AS [V_PedidosVentaEstadoProduccion.Fk_centro], 
            T.Desc_centro AS [V_PedidosVentaEstadoProduccion.Desc_centro], 
            T.Serie AS [V_PedidosVentaEstadoProduccion.Serie], 
            T.Numero AS [V_PedidosVentaEstadoProduccion.Numero], 
            T.Fecha AS [V_PedidosVentaEstadoProduccion.Fecha], 
            T.Codigo_cliente AS [V_PedidosVentaEstadoProduccion.Codigo_cliente], 
            T.NombreCompleto AS [V_PedidosVentaEstadoProduccion.NombreCompleto], 
            T.Fk_articulo AS [V_PedidosVentaEstadoProduccion.Fk_articulo], 
            T.Articulo_descripcion AS [V_PedidosVentaEstadoProduccion.Articulo_descripcion], 
            T.Fecha_prevista_entrega AS [V_PedidosVentaEstadoProduccion.Fecha_prevista_entrega], 
            T.Cantidad_pedido AS [V_PedidosVentaEstadoProduccion.Cantidad_pedido], 
            T.Cantidad_servida AS [V_PedidosVentaEstadoProduccion.Cantidad_servida], 
            T.Cantidad_anulada AS [V_PedidosVentaEstadoProduccion.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_PedidosVentaEstadoProduccion.Cantidad_pendiente], 
            T.Op_relacionada AS [V_PedidosVentaEstadoProduccion.Op_relacionada], 
            T.Num_ops AS [V_PedidosVentaEstadoProduccion.Num_ops], 
            T.Cantidad_op_propuesta AS [V_PedidosVentaEstadoProduccion.Cantidad_op_propuesta], 
            T.Cantidad_producida AS [V_PedidosVentaEstadoProduccion.Cantidad_producida], 
            T.Representante1 AS [V_PedidosVentaEstadoProduccion.Representante1], 
            T.Cantidad_pendiente_op AS [V_PedidosVentaEstadoProduccion.Cantidad_pendiente_op], 
            T.Fecha_inicio_op AS [V_PedidosVentaEstadoProduccion.Fecha_inicio_op], 
            T.Fecha_fin_op AS [V_PedidosVentaEstadoProduccion.Fecha_fin_op], 
            True AS _from0
        FROM Entities.V_PedidosVentaEstadoProduccion AS T
    ) AS T1";
            // The key is the container-qualified store set being defined. It is the mirror image
            // of the key returned by GetView1251 for the same view name, so the two methods
            // together cover both directions for V_PedidosVentaEstadoProduccion.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PedidosVentaEstadoProduccion", view);
        }
        /// <summary>
        /// Query view for the conceptual set Entities.V_PedidosVentaEstadoProduccion. It reads
        /// every row of the store set SolrelorModelStoreContainer.V_PedidosVentaEstadoProduccion
        /// and builds one SolrelorModel.V_PedidosVentaEstadoProduccion entity per row. There is no
        /// filter, and every property is copied from the column of the same name. It is the
        /// counterpart of GetView1250, which carries the same columns back from entities to the
        /// store set.
        /// </summary>
        private KeyValuePair<string, string> GetView1251()
        {
            // The conceptual type constructor takes its values by position, in the order the
            // properties are declared on SolrelorModel.V_PedidosVentaEstadoProduccion. Here that
            // order runs from Fk_centro to Representante1, with Id third from last. Reordering
            // these arguments without matching that declaration would put values into the wrong
            // properties, or fail where the types differ.
            string view = @"
    SELECT VALUE -- Constructing V_PedidosVentaEstadoProduccion
        [SolrelorModel.V_PedidosVentaEstadoProduccion](T1.[V_PedidosVentaEstadoProduccion.Fk_centro], T1.[V_PedidosVentaEstadoProduccion.Desc_centro], T1.[V_PedidosVentaEstadoProduccion.Serie], T1.[V_PedidosVentaEstadoProduccion.Numero], T1.[V_PedidosVentaEstadoProduccion.Fecha], T1.[V_PedidosVentaEstadoProduccion.Fk_articulo], T1.[V_PedidosVentaEstadoProduccion.Articulo_descripcion], T1.[V_PedidosVentaEstadoProduccion.Fecha_prevista_entrega], T1.[V_PedidosVentaEstadoProduccion.Cantidad_pedido], T1.[V_PedidosVentaEstadoProduccion.Cantidad_servida], T1.[V_PedidosVentaEstadoProduccion.Cantidad_anulada], T1.[V_PedidosVentaEstadoProduccion.Cantidad_pendiente], T1.[V_PedidosVentaEstadoProduccion.Op_relacionada], T1.[V_PedidosVentaEstadoProduccion.Num_ops], T1.[V_PedidosVentaEstadoProduccion.Cantidad_op_propuesta], T1.[V_PedidosVentaEstadoProduccion.Cantidad_producida], T1.[V_PedidosVentaEstadoProduccion.Cantidad_pendiente_op], T1.[V_PedidosVentaEstadoProduccion.Fecha_inicio_op], T1.[V_PedidosVentaEstadoProduccion.Fecha_fin_op], T1.[V_PedidosVentaEstadoProduccion.Codigo_cliente], T1.[V_PedidosVentaEstadoProduccion.NombreCompleto], T1.[V_PedidosVentaEstadoProduccion.Id], T1.[V_PedidosVentaEstadoProduccion.Representante1])
    FROM (
        SELECT 
            T.Fk_centro AS [V_PedidosVentaEstadoProduccion.Fk_centro], 
            T.Desc_centro AS [V_PedidosVentaEstadoProduccion.Desc_centro], 
            T.Serie AS [V_PedidosVentaEstadoProduccion.Serie], 
            T.Numero AS [V_PedidosVentaEstadoProduccion.Numero], 
            T.Fecha AS [V_PedidosVentaEstadoProduccion.Fecha], 
            T.Fk_articulo AS [V_PedidosVentaEstadoProduccion.Fk_articulo], 
            T.Articulo_descripcion AS [V_PedidosVentaEstadoProduccion.Articulo_descripcion], 
            T.Fecha_prevista_entrega AS [V_PedidosVentaEstadoProduccion.Fecha_prevista_entrega], 
            T.Cantidad_pedido AS [V_PedidosVentaEstadoProduccion.Cantidad_pedido], 
            T.Cantidad_servida AS [V_PedidosVentaEstadoProduccion.Cantidad_servida], 
            T.Cantidad_anulada AS [V_PedidosVentaEstadoProduccion.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_PedidosVentaEstadoProduccion.Cantidad_pendiente], 
            T.Op_relacionada AS [V_PedidosVentaEstadoProduccion.Op_relacionada], 
            T.Num_ops AS [V_PedidosVentaEstadoProduccion.Num_ops], 
            T.Cantidad_op_propuesta AS [V_PedidosVentaEstadoProduccion.Cantidad_op_propuesta], 
            T.Cantidad_producida AS [V_PedidosVentaEstadoProduccion.Cantidad_producida], 
            T.Cantidad_pendiente_op AS [V_PedidosVentaEstadoProduccion.Cantidad_pendiente_op], 
            T.Fecha_inicio_op AS [V_PedidosVentaEstadoProduccion.Fecha_inicio_op], 
            T.Fecha_fin_op AS [V_PedidosVentaEstadoProduccion.Fecha_fin_op], 
            T.Codigo_cliente AS [V_PedidosVentaEstadoProduccion.Codigo_cliente], 
            T.NombreCompleto AS [V_PedidosVentaEstadoProduccion.NombreCompleto], 
            T.Id AS [V_PedidosVentaEstadoProduccion.Id], 
            T.Representante1 AS [V_PedidosVentaEstadoProduccion.Representante1], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PedidosVentaEstadoProduccion AS T
    ) AS T1";
            // The key names the conceptual set being defined,
            // Entities.V_PedidosVentaEstadoProduccion. It must be paired with this text, whose
            // FROM clause reads the store container rather than the conceptual one.
            return new KeyValuePair<string, string>("Entities.V_PedidosVentaEstadoProduccion", view);
        }
        /// <summary>
        /// Update view for the store set SolrelorModelStoreContainer.V_Activos. It reads every
        /// entity in Entities.V_Activos and builds one SolrelorModel.Store.V_Activos row from each,
        /// with no filter and no computed columns. Unlike the other views here there is no Id
        /// column: the argument list begins with Codigo and ends with the creation and modification
        /// user and date columns. Only this store-side direction of V_Activos is defined in this
        /// method.
        /// </summary>
        private KeyValuePair<string, string> GetView1252()
        {
            // The same two-stage form is used as in the other views. The inner SELECT copies each
            // property of the conceptual entity under a dotted, bracketed alias, and the outer
            // SELECT VALUE passes the aliases positionally to the store type's constructor. The
            // argument count and order must match the properties declared on
            // SolrelorModel.Store.V_Activos. A shorter list, or one with two neighbouring columns
            // of different types swapped, makes the constructor call invalid. Two swapped columns
            // of the same type would instead silently store each value under the other's name.
            string view = @"
    SELECT VALUE -- Constructing V_Activos
        [SolrelorModel.Store.V_Activos](T1.[V_Activos.Codigo], T1.[V_Activos.Descripcion], T1.[V_Activos.Tipo_activo], T1.[V_Activos.Fk_familia], T1.[V_Activos.Desc_familia], T1.[V_Activos.Serie_doc], T1.[V_Activos.Num_doc], T1.[V_Activos.Fecha_doc], T1.[V_Activos.Fecha_compra], T1.[V_Activos.Fecha_alta], T1.[V_Activos.Fecha_baja], T1.[V_Activos.Valor_compra], T1.[V_Activos.Valor_regularizado], T1.[V_Activos.Tipo_amortizacion], T1.[V_Activos.Cuenta_activo], T1.[V_Activos.Cuenta_amort_acumulada], T1.[V_Activos.Cuenta_dotacion_amort], T1.[V_Activos.Cuenta_beneficio_amort], T1.[V_Activos.Vida_util], T1.[V_Activos.Horas_turno], T1.[V_Activos.Turnos], T1.[V_Activos.Tasa_minima], T1.[V_Activos.Tasa_maxima], T1.[V_Activos.Tasa_actual], T1.[V_Activos.En_curso], T1.[V_Activos.Observaciones], T1.[V_Activos.Tags], T1.[V_Activos.Bloqueo], T1.[V_Activos.Tipo_activo_mobiliario], T1.[V_Activos.Tipo_activo_inmobiliario], T1.[V_Activos.Codigo_isin], T1.[V_Activos.Periodo_liquidacion_intereses], T1.[V_Activos.Fecha_vencimiento], T1.[V_Activos.Tipo_calculo], T1.[V_Activos.Fk_divisa_origen], T1.[V_Activos.Precio_compra], T1.[V_Activos.Precio_nominal], T1.[V_Activos.Cantidad], T1.[V_Activos.Valor_nominal], T1.[V_Activos.Importe_amortizado], T1.[V_Activos.Importe_pendiente], T1.[V_Activos.F_ultima_amortizacion], T1.[V_Activos.F_primera_amortizacion], T1.[V_Activos.Fk_persona], T1.[V_Activos.Numero_vencimientos], T1.[V_Activos.Fk_centro], T1.[V_Activos.Fk_empresa], T1.[V_Activos.Fk_serie_libro], T1.[V_Activos.Fk_numero_libro], T1.[V_Activos.NombreCompleto], T1.[V_Activos.Desc_cc_activo], T1.[V_Activos.Desc_cc_amort_acumulada], T1.[V_Activos.Desc_cc_dotacion_amort], T1.[V_Activos.Desc_cc_beneficio_amort], T1.[V_Activos.Desc_tipo_activo], T1.[V_Activos.Desc_divisa], T1.[V_Activos.Desc_empresa], T1.[V_Activos.Desc_centro], T1.[V_Activos.Desc_tipo_activo_mobiliario], T1.[V_Activos.Desc_tipo_activo_inmobiliario], T1.[V_Activos.Desc_tipo_calculo], T1.[V_Activos.Fk_activo_relacionado], T1.[V_Activos.Importe_maximo_subvencionable], T1.[V_Activos.porcentaje_subvencion], T1.[V_Activos.Id_activo_destino_subvencion], T1.[V_Activos.DescActivoDestinoSubvencion], T1.[V_Activos.Entidad_ordenante_subvencion], T1.[V_Activos.DescEntidadOrdenanteSubvencion], T1.[V_Activos.Usuario_creacion], T1.[V_Activos.Usuario_modificacion], T1.[V_Activos.Fecha_creacion], T1.[V_Activos.Fecha_modificacion])
    FROM (
        SELECT 
            T.Codigo AS [V_Activos.Codigo], 
            T.Descripcion AS [V_Activos.Descripcion], 
            T.Tipo_activo AS [V_Activos.Tipo_activo], 
            T.Fk_familia AS [V_Activos.Fk_familia], 
            T.Desc_familia AS [V_Activos.Desc_familia], 
            T.Serie_doc AS [V_Activos.Serie_doc], 
            T.Num_doc AS [V_Activos.Num_doc], 
            T.Fecha_doc AS [V_Activos.Fecha_doc], 
            T.Fecha_compra AS [V_Activos.Fecha_compra], 
            T.Fecha_alta AS [V_Activos.Fecha_alta], 
            T.Fecha_baja AS [V_Activos.Fecha_baja], 
            T.Valor_compra AS [V_Activos.Valor_compra], 
            T.Valor_regularizado AS [V_Activos.Valor_regularizado], 
            T.Tipo_amortizacion AS [V_Activos.Tipo_amortizacion], 
            T.Cuenta_activo AS [V_Activos.Cuenta_activo], 
            T.Cuenta_amort_acumulada AS [V_Activos.Cuenta_amort_acumulada], 
            T.Cuenta_dotacion_amort AS [V_Activos.Cuenta_dotacion_amort], 
            T.Cuenta_beneficio_amort AS [V_Activos.Cuenta_beneficio_amort], 
            T.Vida_util AS [V_Activos.Vida_util], 
            T.Horas_turno AS [V_Activos.Horas_turno], 
            T.Turnos AS [V_Activos.Turnos], 
            T.Tasa_minima AS [V_Activos.Tasa_minima], 
            T.Tasa_maxima AS [V_Activos.Tasa_maxima], 
            T.Tasa_actual AS [V_Activos.Tasa_actual], 
            T.En_curso AS [V_Activos.En_curso], 
            T.Observaciones AS [V_Activos.Observaciones], 
            T.Tags AS [V_Activos.Tags], 
            T.Bloqueo AS [V_Activos.Bloqueo], 
            T.Tipo_activo_mobiliario AS [V_Activos.Tipo_activo_mobiliario], 
            T.Tipo_activo_inmobiliario AS [V_Activos.Tipo_activo_inmobiliario], 
            T.Codigo_isin AS [V_Activos.Codigo_isin], 
            T.Periodo_liquidacion_intereses AS [V_Activos.Periodo_liquidacion_intereses], 
            T.Fecha_vencimiento AS [V_Activos.Fecha_vencimiento], 
            T.Tipo_calculo AS [V_Activos.Tipo_calculo], 
            T.Fk_divisa_origen AS [V_Activos.Fk_divisa_origen], 
            T.Precio_compra AS [V_Activos.Precio_compra], 
            T.Precio_nominal AS [V_Activos.Precio_nominal], 
            T.Cantidad AS [V_Activos.Cantidad], 
            T.Valor_nominal AS [V_Activos.Valor_nominal], 
            T.Importe_amortizado AS [V_Activos.Importe_amortizado], 
            T.Importe_pendiente AS [V_Activos.Importe_pendiente], 
            T.F_ultima_amortizacion AS [V_Activos.F_ultima_amortizacion], 
            T.F_primera_amortizacion AS [V_Activos.F_primera_amortizacion], 
            T.Fk_persona AS [V_Activos.Fk_persona], 
            T.Numero_vencimientos AS [V_Activos.Numero_vencimientos], 
            T.Fk_centro AS [V_Activos.Fk_centro], 
            T.Fk_empresa AS [V_Activos.Fk_empresa], 
            T.Fk_serie_libro AS [V_Activos.Fk_serie_libro], 
            T.Fk_numero_libro AS [V_Activos.Fk_numero_libro], 
            T.NombreCompleto AS [V_Activos.NombreCompleto], 
            T.Desc_cc_activo AS [V_Activos.Desc_cc_activo], 
            T.Desc_cc_amort_acumulada AS [V_Activos.Desc_cc_amort_acumulada], 
            T.Desc_cc_dotacion_amort AS [V_Activos.Desc_cc_dotacion_amort], 
            T.Desc_cc_beneficio_amort AS [V_Activos.Desc_cc_beneficio_amort], 
            T.Desc_tipo_activo AS [V_Activos.Desc_tipo_activo], 
            T.Desc_divisa AS [V_Activos.Desc_divisa], 
            T.Desc_empresa AS [V_Activos.Desc_empresa], 
            T.Desc_centro AS [V_Activos.Desc_centro], 
            T.Desc_tipo_activo_mobiliario AS [V_Activos.Desc_tipo_activo_mobiliario], 
            T.Desc_tipo_activo_inmobiliario AS [V_Activos.Desc_tipo_activo_inmobiliario], 
            T.Desc_tipo_calculo AS [V_Activos.Desc_tipo_calculo], 
            T.Fk_activo_relacionado AS [V_Activos.Fk_activo_relacionado], 
            T.Importe_maximo_subvencionable AS [V_Activos.Importe_maximo_subvencionable], 
            T.porcentaje_subvencion AS [V_Activos.porcentaje_subvencion], 
            T.Id_activo_destino_subvencion AS [V_Activos.Id_activo_destino_subvencion], 
            T.DescActivoDestinoSubvencion AS [V_Activos.DescActivoDestinoSubvencion], 
            T.Entidad_ordenante_subvencion AS [V_Activos.Entidad_ordenante_subvencion], 
            T.DescEntidadOrdenanteSubvencion AS [V_Activos.DescEntidadOrdenanteSubvencion], 
            T.Usuario_creacion AS [V_Activos.Usuario_creacion], 
            T.Usuario_modificacion AS [V_Activos.Usuario_modificacion], 
            T.Fecha_creacion AS [V_Activos.Fecha_creacion], 
            T.Fecha_modificacion AS [V_Activos.Fecha_modificacion], 
            True AS _from0
        FROM Entities.V_Activos AS T
    ) AS T1";
            // The key is the store set this view defines, SolrelorModelStoreContainer.V_Activos,
            // while the FROM clause reads Entities.V_Activos. This confirms that the view runs
            // from the conceptual model toward the store and not the other way.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Activos", view);
        }
    }
    #endregion
    
}
