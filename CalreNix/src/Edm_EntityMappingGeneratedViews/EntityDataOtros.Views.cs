/*
 * Supplies Entity SQL mapping views for the SolrelorModel model: each method builds one view text
 * and returns it paired with the name of the entity set that text defines. GetView1283 and
 * GetView1285 define sets in the Entities container from sets in SolrelorModelStoreContainer,
 * while GetView1284 runs the other way and defines the store set V_AlbaranesVenta from the
 * conceptual one. The three methods share no state and each creates its own StringBuilder, so they
 * can be called in any order, and repeatedly, with the same result. Every view has one shape: an
 * inner SELECT renames columns to bracketed aliases, and an outer SELECT VALUE passes those
 * aliases to a type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    
    /// <summary>
    /// The type representing the mapping views for entity sets and association sets for the conceptual model 'SolrelorModel'.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the pair of extent name and Entity SQL for the conceptual set
        /// Entities.V_ControlFechasRecepcion. The view reads the store set of the same name and
        /// copies its 18 columns one to one, with no filter, join, conversion or computed value. It
        /// wraps each row in a SolrelorModel.V_ControlFechasRecepcion instance. Because the query
        /// uses SELECT VALUE, the result is a collection of entity instances rather than of rows.
        /// An empty store set simply yields an empty collection.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1283()
        {
            // The 2657 is only the builder's initial capacity. If the appended text is longer,
            // StringBuilder enlarges its buffer, so editing the view text can never truncate it;
            // the worst effect is one extra reallocation. The text arrives in a single Append of a
            // concatenation of string literals, so ToString returns exactly that text. The
            // embedded \r\n sequences and leading spaces only lay out the query and carry no
            // meaning for the Entity SQL parser.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2657);
            // Each column is renamed to a bracketed alias of the form
            // "V_ControlFechasRecepcion.Column" in the inner SELECT, and the outer constructor
            // reads the columns back by those aliases. A column renamed in one place must be
            // renamed in both places. The alias names are also positional arguments, so their
            // order must follow the property order of SolrelorModel.V_ControlFechasRecepcion.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ControlFechasRecepcion\r\n" +
                "        [SolrelorModel.V_ControlFechasRecepcion](T1.[V_ControlFechasRecepcion.Id], T1.[V_ControlFechasRecepcion.Codigo_persona], T1.[V_ControlFechasRecepcion.NombreCompleto], T1.[V_ControlFechasRecepcion.Serie_pedido], " +
                "T1.[V_ControlFechasRecepcion.Numero_pedido], T1.[V_ControlFechasRecepcion.Estado_asociado], T1.[V_ControlFechasRecepcion.Serie_albaran], T1.[V_ControlFechasRecepcion.Numero_albaran], T1.[V_ControlFechasRecepcion.Codigo_articulo], T1.[V_ControlFechasRecepcion.Desc_articulo], T1.[V_ControlFechasRecepcion.Fecha_recepcion_Alb], " +
                "T1.[V_ControlFechasRecepcion.Fecha_alb_proveedor], T1.[V_ControlFechasRecepcion.Fecha_prevista_entrega], T1.[V_ControlFechasRecepcion.Fecha_confirm_prov], T1.[V_ControlFechasRecepcion.Fecha_realizacion_pedido], T1.[V_ControlFechasRecepcion.Dias_dif_prevista_confirmada], T1.[V_ControlFechasRecepcion.Dias_dif_recepcion_confirmada], " +
                "T1.[V_ControlFechasRecepcion.Dias_dif_recepcion_alb_proveedor])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [V_ControlFechasRecepcion.Id], \r\n" +
                "            T.Codigo_persona AS [V_ControlFechasRecepcion.Codigo_persona], \r\n" +
                "            T.NombreCompleto AS [V_ControlFechasRecepcion.NombreCompleto], \r\n" +
                "            T.Serie_pedido AS [V_ControlFechasRecepcion.Serie_pedido], \r\n" +
                "            T.Numero_pedido AS [V_ControlFechasRecepcion.Numero_pedido], \r\n" +
                "            T.Estado_asociado AS [V_ControlFechasRecepcion.Estado_asociado], \r\n" +
                "            T.Serie_albaran AS [V_ControlFechasRecepcion.Serie_albaran], \r\n" +
                "            T.Numero_albaran AS [V_ControlFechasRecepcion.Numero_albaran], \r\n" +
                "            T.Codigo_articulo AS [V_ControlFechasRecepcion.Codigo_articulo], \r\n" +
                "            T.Desc_articulo AS [V_ControlFechasRecepcion.Desc_articulo], \r\n" +
                "            T.Fecha_recepcion_Alb AS [V_ControlFechasRecepcion.Fecha_recepcion_Alb], \r\n" +
                "            T.Fecha_alb_proveedor AS [V_ControlFechasRecepcion.Fecha_alb_proveedor], \r\n" +
                "            T.Fecha_prevista_entrega AS [V_ControlFechasRecepcion.Fecha_prevista_entrega], \r\n" +
                "            T.Fecha_confirm_prov AS [V_ControlFechasRecepcion.Fecha_confirm_prov], \r\n" +
                "            T.Fecha_realizacion_pedido AS [V_ControlFechasRecepcion.Fecha_realizacion_pedido], \r\n" +
                "            T.Dias_dif_prevista_confirmada AS [V_ControlFechasRecepcion.Dias_dif_prevista_confirmada], \r\n" +
                "            T.Dias_dif_recepcion_confirmada AS [V_ControlFechasRecepcion.Dias_dif_recepcion_confirmada], \r\n" +
                "            T.Dias_dif_recepcion_alb_proveedor AS [V_ControlFechasRecepcion.Dias_dif_recepcion_alb_proveedor], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.V_ControlFechasRecepcion AS T\r\n" +
                "    ) AS T1");
            // The key is written as container.set and names the extent this view defines; the
            // value is the finished query text. Note the direction: the key is in the Entities
            // container while the FROM clause reads SolrelorModelStoreContainer, so this view
            // turns store rows into conceptual entities. The constant column _from0, always True,
            // is projected by the inner SELECT but never passed to the constructor, so it adds
            // nothing to the built entity's values.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ControlFechasRecepcion", builder.ToString());
        }
        /// <summary>
        /// Builds the view in the direction opposite to GetView1285. Its key is the store extent
        /// SolrelorModelStoreContainer.V_AlbaranesVenta, it reads the conceptual set
        /// Entities.V_AlbaranesVenta, and it produces SolrelorModel.Store.V_AlbaranesVenta
        /// instances. In Entity Framework, a view keyed by a store set expresses store data in
        /// terms of conceptual entities. That is the direction used when changes to
        /// V_AlbaranesVenta entities are translated to the store. Both methods carry the same 44
        /// property names, so a property added to or removed from either type must be changed here
        /// and in GetView1285 together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1284()
        {
            // As in the other methods, this number is only a starting buffer size and has no
            // bearing on the query. Each of the 44 properties is copied straight across: the inner
            // SELECT renames T.X to [V_AlbaranesVenta.X], and the outer constructor reads that
            // same alias. There is no conversion, default or filter. Each row of the conceptual
            // set therefore maps to exactly one store instance, and an empty set gives an empty
            // result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4940);
            // Constructor arguments are positional, so their order must match the property order
            // of the store type SolrelorModel.Store.V_AlbaranesVenta. That order differs from the
            // conceptual type in GetView1285: for example, Fecha_hora comes fifth here but late
            // there. Reordering the list to "match" the other view would assign values to the
            // wrong properties.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbaranesVenta\r\n" +
                "        [SolrelorModel.Store.V_AlbaranesVenta](T1.[V_AlbaranesVenta.Fk_centro], T1.[V_AlbaranesVenta.Serie], T1.[V_AlbaranesVenta.Numero], T1.[V_AlbaranesVenta.Fecha], T1.[V_AlbaranesVenta.Fecha_hora], T1.[V_AlbaranesVenta.Total_factura], T1.[V_AlbaranesVenta.Tpv], " +
                "T1.[V_AlbaranesVenta.Fecha_hora_real], T1.[V_AlbaranesVenta.Fk_doc_transporte], T1.[V_AlbaranesVenta.Fk_empresa], T1.[V_AlbaranesVenta.Codigo_cliente], T1.[V_AlbaranesVenta.EstadoAsociado], T1.[V_AlbaranesVenta.Su_referencia], T1.[V_AlbaranesVenta.Notas_factura], " +
                "T1.[V_AlbaranesVenta.Notas_internas], T1.[V_AlbaranesVenta.Codigo_transportista], T1.[V_AlbaranesVenta.Representante1], T1.[V_AlbaranesVenta.Numero_EMCS], T1.[V_AlbaranesVenta.Representante2], T1.[V_AlbaranesVenta.NombreCompleto], " +
                "T1.[V_AlbaranesVenta.Hoja_carga_serie], T1.[V_AlbaranesVenta.Hoja_carga_numero], T1.[V_AlbaranesVenta.Cantidad_asociada], T1.[V_AlbaranesVenta.Cantidad_anulada], T1.[V_AlbaranesVenta.Id_filtro], T1.[V_AlbaranesVenta.Forma_pago], T1.[V_AlbaranesVenta.Fk_cierre_caja], " +
                "T1.[V_AlbaranesVenta.Terminal], T1.[V_AlbaranesVenta.Usuario], T1.[V_AlbaranesVenta.Codigo_direccion_envio], T1.[V_AlbaranesVenta.Codigo_ropo], T1.[V_AlbaranesVenta.num_carnet_aplicador], T1.[V_AlbaranesVenta.Dni_propietario_carnet_aplicador], " +
                "T1.[V_AlbaranesVenta.Alb_Nombre_cliente], T1.[V_AlbaranesVenta.Alb_Identificacion_cliente], T1.[V_AlbaranesVenta.Alb_Municipio], T1.[V_AlbaranesVenta.Alb_Codigo_postal], T1.[V_AlbaranesVenta.Alb_Provincia], T1.[V_AlbaranesVenta.Alb_Pais], " +
                "T1.[V_AlbaranesVenta.Num_firmas_realizadas], T1.[V_AlbaranesVenta.Num_firmas_necesarias], T1.[V_AlbaranesVenta.Num_firmas_pendientes], T1.[V_AlbaranesVenta.Firma_completa], T1.[V_AlbaranesVenta.Fecha_integracion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Fk_centro AS [V_AlbaranesVenta.Fk_centro], \r\n" +
                "            T.Serie AS [V_AlbaranesVenta.Serie], \r\n" +
                "            T.Numero AS [V_AlbaranesVenta.Numero], \r\n" +
                "            T.Fecha AS [V_AlbaranesVenta.Fecha], \r\n" +
                "            T.Fecha_hora AS [V_AlbaranesVenta.Fecha_hora], \r\n" +
                "            T.Total_factura AS [V_AlbaranesVenta.Total_factura], \r\n" +
                "            T.Tpv AS [V_AlbaranesVenta.Tpv], \r\n" +
                "            T.Fecha_hora_real AS [V_AlbaranesVenta.Fecha_hora_real], \r\n" +
                "            T.Fk_doc_transporte AS [V_AlbaranesVenta.Fk_doc_transporte], \r\n" +
                "            T.Fk_empresa AS [V_AlbaranesVenta.Fk_empresa], \r\n" +
                "            T.Codigo_cliente AS [V_AlbaranesVenta.Codigo_cliente], \r\n" +
                "            T.EstadoAsociado AS [V_AlbaranesVenta.EstadoAsociado], \r\n" +
                "            T.Su_referencia AS [V_AlbaranesVenta.Su_referencia], \r\n" +
                "            T.Notas_factura AS [V_AlbaranesVenta.Notas_factura], \r\n" +
                "            T.Notas_internas AS [V_AlbaranesVenta.Notas_internas], \r\n" +
                "            T.Codigo_transportista AS [V_AlbaranesVenta.Codigo_transportista], \r\n" +
                "            T.Representante1 AS [V_AlbaranesVenta.Representante1], \r\n" +
                "            T.Numero_EMCS AS [V_AlbaranesVenta.Numero_EMCS], \r\n" +
                "            T.Representante2 AS [V_AlbaranesVenta.Representante2], \r\n" +
                "            T.NombreCompleto AS [V_AlbaranesVenta.NombreCompleto], \r\n" +
                "            T.Hoja_carga_serie AS [V_AlbaranesVenta.Hoja_carga_serie], \r\n" +
                "            T.Hoja_carga_numero AS [V_AlbaranesVenta.Hoja_carga_numero], \r\n" +
                "            T.Cantidad_asociada AS [V_AlbaranesVenta.Cantidad_asociada], \r\n" +
                "            T.Cantidad_anulada AS [V_AlbaranesVenta.Cantidad_anulada], \r\n" +
                "            T.Id_filtro AS [V_AlbaranesVenta.Id_filtro], \r\n" +
                "            T.Forma_pago AS [V_AlbaranesVenta.Forma_pago], \r\n" +
                "            T.Fk_cierre_caja AS [V_AlbaranesVenta.Fk_cierre_caja], \r\n" +
                "            T.Terminal AS [V_AlbaranesVenta.Terminal], \r\n" +
                "            T.Usuario AS [V_AlbaranesVenta.Usuario], \r\n" +
                "            T.Codigo_direccion_envio AS [V_AlbaranesVenta.Codigo_direccion_envio], \r\n" +
                "            T.Codigo_ropo AS [V_AlbaranesVenta.Codigo_ropo], \r\n" +
                "            T.num_carnet_aplicador AS [V_AlbaranesVenta.num_carnet_aplicador], \r\n" +
                "            T.Dni_propietario_carnet_aplicador AS [V_AlbaranesVenta.Dni_propietario_carnet_aplicador], \r\n" +
                "            T.Alb_Nombre_cliente AS [V_AlbaranesVenta.Alb_Nombre_cliente], \r\n" +
                "            T.Alb_Identificacion_cliente AS [V_AlbaranesVenta.Alb_Identificacion_cliente], \r\n" +
                "            T.Alb_Municipio AS [V_AlbaranesVenta.Alb_Municipio], \r\n" +
                "            T.Alb_Codigo_postal AS [V_AlbaranesVenta.Alb_Codigo_postal], \r\n" +
                "            T.Alb_Provincia AS [V_AlbaranesVenta.Alb_Provincia], \r\n" +
                "            T.Alb_Pais AS [V_AlbaranesVenta.Alb_Pais], \r\n" +
                "            T.Num_firmas_realizadas AS [V_AlbaranesVenta.Num_firmas_realizadas], \r\n" +
                "            T.Num_firmas_necesarias AS [V_AlbaranesVenta.Num_firmas_necesarias], \r\n" +
                "            T.Num_firmas_pendientes AS [V_AlbaranesVenta.Num_firmas_pendientes], \r\n" +
                "            T.Firma_completa AS [V_AlbaranesVenta.Firma_completa], \r\n" +
                "            T.Fecha_integracion AS [V_AlbaranesVenta.Fecha_integracion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.V_AlbaranesVenta AS T\r\n" +
                "    ) AS T1");
            // A worked example of the ordering rule: Tpv is the seventh constructor argument here
            // but the twentieth in GetView1285, and Fk_doc_transporte is ninth here but
            // twenty-ninth there. Each method's list agrees with its own target type, not with the
            // other method. The key names the store container and set, and that is what marks this
            // as the store-side half of the pair with GetView1285.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbaranesVenta", builder.ToString());
        }
        /// <summary>
        /// Defines the conceptual set Entities.V_AlbaranesVenta over the store set of the same name
        /// and returns SolrelorModel.V_AlbaranesVenta instances. Each instance is a straight
        /// column-for-column copy with no filter, join or computed value. This is the read-side
        /// counterpart of GetView1284, which maps the same 44 properties back. The two lists must
        /// keep naming the same properties, even though each orders them by its own type. An empty
        /// store set yields an empty collection of entities.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1285()
        {
            // The 4953 here and the 4940 in GetView1284 are starting buffer sizes only; a larger
            // or smaller value does not change the text that is built. The inner SELECT projects
            // the columns in the same order as the constructor list, so reading the two side by
            // side is the quickest way to check that an edit kept them in step. The trailing True
            // AS _from0 column is never passed to the constructor.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4953);
            // Here the arguments follow the property order of the conceptual type
            // SolrelorModel.V_AlbaranesVenta. Every name in this list must also appear as an alias
            // in the inner SELECT below, or the Entity SQL will not resolve.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbaranesVenta\r\n" +
                "        [SolrelorModel.V_AlbaranesVenta](T1.[V_AlbaranesVenta.Fk_centro], T1.[V_AlbaranesVenta.Serie], T1.[V_AlbaranesVenta.Numero], T1.[V_AlbaranesVenta.Fecha], T1.[V_AlbaranesVenta.Total_factura], T1.[V_AlbaranesVenta.Fk_empresa], T1.[V_AlbaranesVenta.Codigo_cliente], " +
                "T1.[V_AlbaranesVenta.EstadoAsociado], T1.[V_AlbaranesVenta.Su_referencia], T1.[V_AlbaranesVenta.Notas_factura], T1.[V_AlbaranesVenta.Notas_internas], T1.[V_AlbaranesVenta.Codigo_transportista], T1.[V_AlbaranesVenta.Representante1], T1.[V_AlbaranesVenta.Numero_EMCS], " +
                "T1.[V_AlbaranesVenta.NombreCompleto], T1.[V_AlbaranesVenta.Hoja_carga_serie], T1.[V_AlbaranesVenta.Hoja_carga_numero], T1.[V_AlbaranesVenta.Cantidad_asociada], T1.[V_AlbaranesVenta.Cantidad_anulada], T1.[V_AlbaranesVenta.Tpv], T1.[V_AlbaranesVenta.Id_filtro], " +
                "T1.[V_AlbaranesVenta.Fecha_hora_real], T1.[V_AlbaranesVenta.Forma_pago], T1.[V_AlbaranesVenta.Fk_cierre_caja], T1.[V_AlbaranesVenta.Terminal], T1.[V_AlbaranesVenta.Representante2], T1.[V_AlbaranesVenta.Fecha_hora], T1.[V_AlbaranesVenta.Usuario], " +
                "T1.[V_AlbaranesVenta.Fk_doc_transporte], T1.[V_AlbaranesVenta.Codigo_direccion_envio], T1.[V_AlbaranesVenta.Codigo_ropo], T1.[V_AlbaranesVenta.num_carnet_aplicador], T1.[V_AlbaranesVenta.Dni_propietario_carnet_aplicador], T1.[V_AlbaranesVenta.Alb_Nombre_cliente], " +
                "T1.[V_AlbaranesVenta.Alb_Identificacion_cliente], T1.[V_AlbaranesVenta.Alb_Municipio], T1.[V_AlbaranesVenta.Alb_Codigo_postal], T1.[V_AlbaranesVenta.Alb_Provincia], T1.[V_AlbaranesVenta.Alb_Pais], T1.[V_AlbaranesVenta.Num_firmas_realizadas], " +
                "T1.[V_AlbaranesVenta.Num_firmas_necesarias], T1.[V_AlbaranesVenta.Num_firmas_pendientes], T1.[V_AlbaranesVenta.Firma_completa], T1.[V_AlbaranesVenta.Fecha_integracion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Fk_centro AS [V_AlbaranesVenta.Fk_centro], \r\n" +
                "            T.Serie AS [V_AlbaranesVenta.Serie], \r\n" +
                "            T.Numero AS [V_AlbaranesVenta.Numero], \r\n" +
                "            T.Fecha AS [V_AlbaranesVenta.Fecha], \r\n" +
                "            T.Total_factura AS [V_AlbaranesVenta.Total_factura], \r\n" +
                "            T.Fk_empresa AS [V_AlbaranesVenta.Fk_empresa], \r\n" +
                "            T.Codigo_cliente AS [V_AlbaranesVenta.Codigo_cliente], \r\n" +
                "            T.EstadoAsociado AS [V_AlbaranesVenta.EstadoAsociado], \r\n" +
                "            T.Su_referencia AS [V_AlbaranesVenta.Su_referencia], \r\n" +
                "            T.Notas_factura AS [V_AlbaranesVenta.Notas_factura], \r\n" +
                "            T.Notas_internas AS [V_AlbaranesVenta.Notas_internas], \r\n" +
                "            T.Codigo_transportista AS [V_AlbaranesVenta.Codigo_transportista], \r\n" +
                "            T.Representante1 AS [V_AlbaranesVenta.Representante1], \r\n" +
                "            T.Numero_EMCS AS [V_AlbaranesVenta.Numero_EMCS], \r\n" +
                "            T.NombreCompleto AS [V_AlbaranesVenta.NombreCompleto], \r\n" +
                "            T.Hoja_carga_serie AS [V_AlbaranesVenta.Hoja_carga_serie], \r\n" +
                "            T.Hoja_carga_numero AS [V_AlbaranesVenta.Hoja_carga_numero], \r\n" +
                "            T.Cantidad_asociada AS [V_AlbaranesVenta.Cantidad_asociada], \r\n" +
                "            T.Cantidad_anulada AS [V_AlbaranesVenta.Cantidad_anulada], \r\n" +
                "            T.Tpv AS [V_AlbaranesVenta.Tpv], \r\n" +
                "            T.Id_filtro AS [V_AlbaranesVenta.Id_filtro], \r\n" +
                "            T.Fecha_hora_real AS [V_AlbaranesVenta.Fecha_hora_real], \r\n" +
                "            T.Forma_pago AS [V_AlbaranesVenta.Forma_pago], \r\n" +
                "            T.Fk_cierre_caja AS [V_AlbaranesVenta.Fk_cierre_caja], \r\n" +
                "            T.Terminal AS [V_AlbaranesVenta.Terminal], \r\n" +
                "            T.Representante2 AS [V_AlbaranesVenta.Representante2], \r\n" +
                "            T.Fecha_hora AS [V_AlbaranesVenta.Fecha_hora], \r\n" +
                "            T.Usuario AS [V_AlbaranesVenta.Usuario], \r\n" +
                "            T.Fk_doc_transporte AS [V_AlbaranesVenta.Fk_doc_transporte], \r\n" +
                "            T.Codigo_direccion_envio AS [V_AlbaranesVenta.Codigo_direccion_envio], \r\n" +
                "            T.Codigo_ropo AS [V_AlbaranesVenta.Codigo_ropo], \r\n" +
                "            T.num_carnet_aplicador AS [V_AlbaranesVenta.num_carnet_aplicador], \r\n" +
                "            T.Dni_propietario_carnet_aplicador AS [V_AlbaranesVenta.Dni_propietario_carnet_aplicador], \r\n" +
                "            T.Alb_Nombre_cliente AS [V_AlbaranesVenta.Alb_Nombre_cliente], \r\n" +
                "            T.Alb_Identificacion_cliente AS [V_AlbaranesVenta.Alb_Identificacion_cliente], \r\n" +
                "            T.Alb_Municipio AS [V_AlbaranesVenta.Alb_Municipio], \r\n" +
                "            T.Alb_Codigo_postal AS [V_AlbaranesVenta.Alb_Codigo_postal], \r\n" +
                "            T.Alb_Provincia AS [V_AlbaranesVenta.Alb_Provincia], \r\n" +
                "            T.Alb_Pais AS [V_AlbaranesVenta.Alb_Pais], \r\n" +
                "            T.Num_firmas_realizadas AS [V_AlbaranesVenta.Num_firmas_realizadas], \r\n" +
                "            T.Num_firmas_necesarias AS [V_AlbaranesVenta.Num_firmas_necesarias], \r\n" +
                "            T.Num_firmas_pendientes AS [V_AlbaranesVenta.Num_firmas_pendientes], \r\n" +
                "            T.Firma_completa AS [V_AlbaranesVenta.Firma_completa], \r\n" +
                "            T.Fecha_integracion AS [V_AlbaranesVenta.Fecha_integracion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.V_AlbaranesVenta AS T\r\n" +
                "    ) AS T1");
            // The key is the conceptual extent Entities.V_AlbaranesVenta and the query reads
            // SolrelorModelStoreContainer.V_AlbaranesVenta, so this is the view used when querying
            // sales delivery notes. The key text must match the container and set names exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbaranesVenta", builder.ToString());
        }
    }
}
