/*
 * Supplies Entity SQL view definitions for entity-set mappings of an Entity Framework model, as
 * methods of a sealed partial class that derives from EntityViewContainer. Each method fills a
 * StringBuilder with one SELECT VALUE query and returns it paired with the name of the extent that
 * the query defines. The key, the type named in the query, and the source extent in its FROM
 * clause must all agree with the model's mapping. Views keyed by an Entities set build conceptual
 * rows from the AgrocoopModelStoreContainer tables, and the view keyed by a store set builds store
 * rows from the conceptual set. The methods share no state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view that produces AgrocoopModel.V_ActivosRepartos entities from the store
        /// extent of the same name. Every row of the store extent becomes one entity, because the
        /// query has no WHERE or join. The only change to the data is renaming each column into the
        /// dotted alias that the outer constructor reads. Adding, removing or reordering a property
        /// of the entity type means editing both the inner alias list and the constructor argument
        /// list in step.
        /// </summary>
        private KeyValuePair<string, string> GetView1379()
        {
            // The constructor argument is only the builder's starting capacity. If the appended
            // text is longer, the builder grows, and if it is shorter, the extra space goes
            // unused, so this number never changes the text that is returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9082);
            // The inner SELECT copies each column of T under an alias of the form
            // [V_ActivosRepartos.column]. The brackets are needed because the alias contains a dot
            // and, for the campaña columns, a non-ASCII letter. The same bracketing is why
            // T.[Fk_campaña] and T.[Desc_campaña] are quoted on the source side. The outer SELECT
            // VALUE passes those aliases to the entity type's constructor, and Entity SQL matches
            // these arguments by position rather than by name. For example, T.Porcentaje is
            // aliased [V_ActivosRepartos.Porcentaje] and is the fourth argument, so it must stay
            // the entity's fourth declared property.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ActivosRepartos
        [AgrocoopModel.V_ActivosRepartos](T1.[V_ActivosRepartos.id], T1.[V_ActivosRepartos.fk_codigo_reparto], T1.[V_ActivosRepartos.fk_activo], T1.[V_ActivosRepartos.Porcentaje], T1.[V_ActivosRepartos.importe], T1.[V_ActivosRepartos.Desc_reparto], T1.[V_ActivosRepartos.fk_tipo_reparto], T1.[V_ActivosRepartos.Desc_tipo_reparto], T1.[V_ActivosRepartos.Fk_seccion], T1.[V_ActivosRepartos.Desc_seccion], T1.[V_ActivosRepartos.Fk_campaña], T1.[V_ActivosRepartos.Desc_campaña], T1.[V_ActivosRepartos.Codigo_alralia], T1.[V_ActivosRepartos.Codigo], T1.[V_ActivosRepartos.Descripcion], T1.[V_ActivosRepartos.Tipo_activo], T1.[V_ActivosRepartos.Fk_familia], T1.[V_ActivosRepartos.Desc_familia], T1.[V_ActivosRepartos.Serie_doc], T1.[V_ActivosRepartos.Num_doc], T1.[V_ActivosRepartos.Fecha_doc], T1.[V_ActivosRepartos.Fecha_compra], T1.[V_ActivosRepartos.Fecha_alta], T1.[V_ActivosRepartos.Fecha_baja], T1.[V_ActivosRepartos.Valor_compra], T1.[V_ActivosRepartos.Valor_regularizado], T1.[V_ActivosRepartos.Tipo_amortizacion], T1.[V_ActivosRepartos.Cuenta_activo], T1.[V_ActivosRepartos.Cuenta_amort_acumulada], T1.[V_ActivosRepartos.Cuenta_dotacion_amort], T1.[V_ActivosRepartos.Cuenta_beneficio_amort], T1.[V_ActivosRepartos.Vida_util], T1.[V_ActivosRepartos.Horas_turno], T1.[V_ActivosRepartos.Turnos], T1.[V_ActivosRepartos.Tasa_minima], T1.[V_ActivosRepartos.Tasa_maxima], T1.[V_ActivosRepartos.Tasa_actual], T1.[V_ActivosRepartos.En_curso], T1.[V_ActivosRepartos.Observaciones], T1.[V_ActivosRepartos.Tipo_activo_mobiliario], T1.[V_ActivosRepartos.Tipo_activo_inmobiliario], T1.[V_ActivosRepartos.Codigo_isin], T1.[V_ActivosRepartos.Periodo_liquidacion_intereses], T1.[V_ActivosRepartos.Fecha_vencimiento], T1.[V_ActivosRepartos.Tipo_calculo], T1.[V_ActivosRepartos.Fk_divisa_origen], T1.[V_ActivosRepartos.Precio_compra], T1.[V_ActivosRepartos.Precio_nominal], T1.[V_ActivosRepartos.Cantidad], T1.[V_ActivosRepartos.Valor_nominal], T1.[V_ActivosRepartos.Fk_persona], T1.[V_ActivosRepartos.Numero_vencimientos], T1.[V_ActivosRepartos.Fk_centro], T1.[V_ActivosRepartos.Fk_empresa], T1.[V_ActivosRepartos.Fk_serie_libro], T1.[V_ActivosRepartos.Fk_numero_libro], T1.[V_ActivosRepartos.NombreCompleto], T1.[V_ActivosRepartos.Desc_cc_activo], T1.[V_ActivosRepartos.Desc_cc_amort_acumulada], T1.[V_ActivosRepartos.Desc_cc_dotacion_amort], T1.[V_ActivosRepartos.Desc_cc_beneficio_amort], T1.[V_ActivosRepartos.Desc_tipo_activo], T1.[V_ActivosRepartos.Desc_divisa], T1.[V_ActivosRepartos.Desc_empresa], T1.[V_ActivosRepartos.Desc_centro], T1.[V_ActivosRepartos.Desc_tipo_activo_mobiliario], T1.[V_ActivosRepartos.Desc_tipo_activo_inmobiliario], T1.[V_ActivosRepartos.Desc_tipo_calculo], T1.[V_ActivosRepartos.Fk_activo_relacionado], T1.[V_ActivosRepartos.Importe_maximo_subvencionable], T1.[V_ActivosRepartos.porcentaje_subvencion], T1.[V_ActivosRepartos.Id_activo_destino_subvencion], T1.[V_ActivosRepartos.DescActivoDestinoSubvencion], T1.[V_ActivosRepartos.Entidad_ordenante_subvencion], T1.[V_ActivosRepartos.DescEntidadOrdenanteSubvencion], T1.[V_ActivosRepartos.Usuario_creacion], T1.[V_ActivosRepartos.Usuario_modificacion], T1.[V_ActivosRepartos.Fecha_creacion], T1.[V_ActivosRepartos.Fecha_modificacion])
    FROM (
        SELECT 
            T.id AS [V_ActivosRepartos.id], 
            T.fk_codigo_reparto AS [V_ActivosRepartos.fk_codigo_reparto], 
            T.fk_activo AS [V_ActivosRepartos.fk_activo], 
            T.Porcentaje AS [V_ActivosRepartos.Porcentaje], 
            T.importe AS [V_ActivosRepartos.importe], 
            T.Desc_reparto AS [V_ActivosRepartos.Desc_reparto], 
            T.fk_tipo_reparto AS [V_ActivosRepartos.fk_tipo_reparto], 
            T.Desc_tipo_reparto AS [V_ActivosRepartos.Desc_tipo_reparto], 
            T.Fk_seccion AS [V_ActivosRepartos.Fk_seccion], 
            T.Desc_seccion AS [V_ActivosRepartos.Desc_seccion], 
            T.[Fk_campaña] AS [V_ActivosRepartos.Fk_campaña], 
            T.[Desc_campaña] AS [V_ActivosRepartos.Desc_campaña], 
            T.Codigo_alralia AS [V_ActivosRepartos.Codigo_alralia], 
            T.Codigo AS [V_ActivosRepartos.Codigo], 
            T.Descripcion AS [V_ActivosRepartos.Descripcion], 
            T.Tipo_activo AS [V_ActivosRepartos.Tipo_activo], 
            T.Fk_familia AS [V_ActivosRepartos.Fk_familia], 
            T.Desc_familia AS [V_ActivosRepartos.Desc_familia], 
            T.Serie_doc AS [V_ActivosRepartos.Serie_doc], 
            T.Num_doc AS [V_ActivosRepartos.Num_doc], 
            T.Fecha_doc AS [V_ActivosRepartos.Fecha_doc], 
            T.Fecha_compra AS [V_ActivosRepartos.Fecha_compra], 
            T.Fecha_alta AS [V_ActivosRepartos.Fecha_alta], 
            T.Fecha_baja AS [V_ActivosRepartos.Fecha_baja], 
            T.Valor_compra AS [V_ActivosRepartos.Valor_compra], 
            T.Valor_regularizado AS [V_ActivosRepartos.Valor_regularizado], 
            T.Tipo_amortizacion AS [V_ActivosRepartos.Tipo_amortizacion], 
            T.Cuenta_activo AS [V_ActivosRepartos.Cuenta_activo], 
            T.Cuenta_amort_acumulada AS [V_ActivosRepartos.Cuenta_amort_acumulada], 
            T.Cuenta_dotacion_amort AS [V_ActivosRepartos.Cuenta_dotacion_amort], 
            T.Cuenta_beneficio_amort AS [V_ActivosRepartos.Cuenta_beneficio_amort], 
            T.Vida_util AS [V_ActivosRepartos.Vida_util], 
            T.Horas_turno AS [V_ActivosRepartos.Horas_turno], 
            T.Turnos AS [V_ActivosRepartos.Turnos], 
            T.Tasa_minima AS [V_ActivosRepartos.Tasa_minima], 
            T.Tasa_maxima AS [V_ActivosRepartos.Tasa_maxima], 
            T.Tasa_actual AS [V_ActivosRepartos.Tasa_actual], 
            T.En_curso AS [V_ActivosRepartos.En_curso], 
            T.Observaciones AS [V_ActivosRepartos.Observaciones], 
            T.Tipo_activo_mobiliario AS [V_ActivosRepartos.Tipo_activo_mobiliario], 
            T.Tipo_activo_inmobiliario AS [V_ActivosRepartos.Tipo_activo_inmobiliario], 
            T.Codigo_isin AS [V_ActivosRepartos.Codigo_isin], 
            T.Periodo_liquidacion_intereses AS [V_ActivosRepartos.Periodo_liquidacion_intereses], 
            T.Fecha_vencimiento AS [V_ActivosRepartos.Fecha_vencimiento], 
            T.Tipo_calculo AS [V_ActivosRepartos.Tipo_calculo], 
            T.Fk_divisa_origen AS [V_ActivosRepartos.Fk_divisa_origen], 
            T.Precio_compra AS [V_ActivosRepartos.Precio_compra], 
            T.Precio_nominal AS [V_ActivosRepartos.Precio_nominal], 
            T.Cantidad AS [V_ActivosRepartos.Cantidad], 
            T.Valor_nominal AS [V_ActivosRepartos.Valor_nominal], 
            T.Fk_persona AS [V_ActivosRepartos.Fk_persona], 
            T.Numero_vencimientos AS [V_ActivosRepartos.Numero_vencimientos], 
            T.Fk_centro AS [V_ActivosRepartos.Fk_centro], 
            T.Fk_empresa AS [V_ActivosRepartos.Fk_empresa], 
            T.Fk_serie_libro AS [V_ActivosRepartos.Fk_serie_libro], 
            T.Fk_numero_libro AS [V_ActivosRepartos.Fk_numero_libro], 
            T.NombreCompleto AS [V_ActivosRepartos.NombreCompleto], 
            T.Desc_cc_activo AS [V_ActivosRepartos.Desc_cc_activo], 
            T.Desc_cc_amort_acumulada AS [V_ActivosRepartos.Desc_cc_amort_acumulada], 
            T.Desc_cc_dotacion_amort AS [V_ActivosRepartos.Desc_cc_dotacion_amort], 
            T.Desc_cc_beneficio_amort AS [V_ActivosRepartos.Desc_cc_beneficio_amort], 
            T.Desc_tipo_activo AS [V_ActivosRepartos.Desc_tipo_activo], 
            T.Desc_divisa AS [V_ActivosRepartos.Desc_divisa], 
            T.Desc_empresa AS [V_ActivosRepartos.Desc_empresa], 
            T.Desc_centro AS [V_ActivosRepartos.Desc_centro], 
            T.Desc_tipo_activo_mobiliario AS [V_ActivosRepartos.Desc_tipo_activo_mobiliario], 
            T.Desc_tipo_activo_inmobiliario AS [V_ActivosRepartos.Desc_tipo_activo_inmobiliario], 
            T.Desc_tipo_calculo AS [V_ActivosRepartos.Desc_tipo_calculo], 
            T.Fk_activo_relacionado AS [V_ActivosRepartos.Fk_activo_relacionado], 
            T.Importe_maximo_subvencionable AS [V_ActivosRepartos.Importe_maximo_subvencionable], 
            T.porcentaje_subvencion AS [V_ActivosRepartos.porcentaje_subvencion], 
            T.Id_activo_destino_subvencion AS [V_ActivosRepartos.Id_activo_destino_subvencion], 
            T.DescActivoDestinoSubvencion AS [V_ActivosRepartos.DescActivoDestinoSubvencion], 
            T.Entidad_ordenante_subvencion AS [V_ActivosRepartos.Entidad_ordenante_subvencion], 
            T.DescEntidadOrdenanteSubvencion AS [V_ActivosRepartos.DescEntidadOrdenanteSubvencion], 
            T.Usuario_creacion AS [V_ActivosRepartos.Usuario_creacion], 
            T.Usuario_modificacion AS [V_ActivosRepartos.Usuario_modificacion], 
            T.Fecha_creacion AS [V_ActivosRepartos.Fecha_creacion], 
            T.Fecha_modificacion AS [V_ActivosRepartos.Fecha_modificacion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_ActivosRepartos AS T
    ) AS T1");
            // The key names the conceptual entity set Entities.V_ActivosRepartos, so this text is
            // registered as the definition of that set in terms of store data. A key that does not
            // match an extent in the model, or that pairs with text for a different extent, would
            // leave the set undefined or wrongly defined.
            return new KeyValuePair<string, string>(@"Entities.V_ActivosRepartos", builder.ToString());
        }
        /// <summary>
        /// Builds the view in the opposite direction for V_LotesCentroAlmacen. It reads the
        /// conceptual set Entities.V_LotesCentroAlmacen and constructs
        /// AgrocoopModel.Store.V_LotesCentroAlmacen rows. It therefore describes how store rows
        /// follow from entity values. Apart from its source extent, target type and key, its text
        /// matches that of GetView1381 column for column.
        /// </summary>
        private KeyValuePair<string, string> GetView1380()
        {
            // This is a starting capacity only, as in GetView1379. A value that is smaller or
            // larger than the final text length affects allocation, not the content of the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3999);
            // The inner SELECT aliases each of the 35 entity properties as
            // [V_LotesCentroAlmacen.property]. The outer constructor then passes those 35 aliases
            // in the same order to the store type. For example, T.Estoc is the twelfth aliased
            // column and the twelfth constructor argument, so it lands in the store type's twelfth
            // column. If the store type's column order or count changes, this list must change to
            // match, or the constructor call no longer fits the type.
            builder.Append(@"
    SELECT VALUE -- Constructing V_LotesCentroAlmacen
        [AgrocoopModel.Store.V_LotesCentroAlmacen](T1.[V_LotesCentroAlmacen.IdLoteCentroAlmacen], T1.[V_LotesCentroAlmacen.Centro], T1.[V_LotesCentroAlmacen.Almacen], T1.[V_LotesCentroAlmacen.Fk_articulo], T1.[V_LotesCentroAlmacen.Fecha_lote], T1.[V_LotesCentroAlmacen.Lote_etiqueta], T1.[V_LotesCentroAlmacen.Anada], T1.[V_LotesCentroAlmacen.Fecha_caducidad], T1.[V_LotesCentroAlmacen.Grado], T1.[V_LotesCentroAlmacen.Grado_oficial], T1.[V_LotesCentroAlmacen.Fecha_consumo_preferente], T1.[V_LotesCentroAlmacen.Estoc], T1.[V_LotesCentroAlmacen.Lote], T1.[V_LotesCentroAlmacen.Id], T1.[V_LotesCentroAlmacen.Desc_articulo], T1.[V_LotesCentroAlmacen.Pmp], T1.[V_LotesCentroAlmacen.Pmp_lote], T1.[V_LotesCentroAlmacen.Fecha_ultimo_mov], T1.[V_LotesCentroAlmacen.Lote_granel], T1.[V_LotesCentroAlmacen.Tipo_lote], T1.[V_LotesCentroAlmacen.Fk_persona], T1.[V_LotesCentroAlmacen.NombreCompleto], T1.[V_LotesCentroAlmacen.Fk_ficha_tecnica], T1.[V_LotesCentroAlmacen.Desc_ficha_tecnica], T1.[V_LotesCentroAlmacen.Observaciones], T1.[V_LotesCentroAlmacen.KgBruto], T1.[V_LotesCentroAlmacen.KgNeto], T1.[V_LotesCentroAlmacen.Litros], T1.[V_LotesCentroAlmacen.formato_almacen], T1.[V_LotesCentroAlmacen.DescFormatoAlmacen], T1.[V_LotesCentroAlmacen.Capacidad], T1.[V_LotesCentroAlmacen.Porcentaje], T1.[V_LotesCentroAlmacen.Fk_articulo_agrupacion], T1.[V_LotesCentroAlmacen.Desc_articulo_agrupacion], T1.[V_LotesCentroAlmacen.Fk_almacen_habitual])
    FROM (
        SELECT 
            T.IdLoteCentroAlmacen AS [V_LotesCentroAlmacen.IdLoteCentroAlmacen], 
            T.Centro AS [V_LotesCentroAlmacen.Centro], 
            T.Almacen AS [V_LotesCentroAlmacen.Almacen], 
            T.Fk_articulo AS [V_LotesCentroAlmacen.Fk_articulo], 
            T.Fecha_lote AS [V_LotesCentroAlmacen.Fecha_lote], 
            T.Lote_etiqueta AS [V_LotesCentroAlmacen.Lote_etiqueta], 
            T.Anada AS [V_LotesCentroAlmacen.Anada], 
            T.Fecha_caducidad AS [V_LotesCentroAlmacen.Fecha_caducidad], 
            T.Grado AS [V_LotesCentroAlmacen.Grado], 
            T.Grado_oficial AS [V_LotesCentroAlmacen.Grado_oficial], 
            T.Fecha_consumo_preferente AS [V_LotesCentroAlmacen.Fecha_consumo_preferente], 
            T.Estoc AS [V_LotesCentroAlmacen.Estoc], 
            T.Lote AS [V_LotesCentroAlmacen.Lote], 
            T.Id AS [V_LotesCentroAlmacen.Id], 
            T.Desc_articulo AS [V_LotesCentroAlmacen.Desc_articulo], 
            T.Pmp AS [V_LotesCentroAlmacen.Pmp], 
            T.Pmp_lote AS [V_LotesCentroAlmacen.Pmp_lote], 
            T.Fecha_ultimo_mov AS [V_LotesCentroAlmacen.Fecha_ultimo_mov], 
            T.Lote_granel AS [V_LotesCentroAlmacen.Lote_granel], 
            T.Tipo_lote AS [V_LotesCentroAlmacen.Tipo_lote], 
            T.Fk_persona AS [V_LotesCentroAlmacen.Fk_persona], 
            T.NombreCompleto AS [V_LotesCentroAlmacen.NombreCompleto], 
            T.Fk_ficha_tecnica AS [V_LotesCentroAlmacen.Fk_ficha_tecnica], 
            T.Desc_ficha_tecnica AS [V_LotesCentroAlmacen.Desc_ficha_tecnica], 
            T.Observaciones AS [V_LotesCentroAlmacen.Observaciones], 
            T.KgBruto AS [V_LotesCentroAlmacen.KgBruto], 
            T.KgNeto AS [V_LotesCentroAlmacen.KgNeto], 
            T.Litros AS [V_LotesCentroAlmacen.Litros], 
            T.formato_almacen AS [V_LotesCentroAlmacen.formato_almacen], 
            T.DescFormatoAlmacen AS [V_LotesCentroAlmacen.DescFormatoAlmacen], 
            T.Capacidad AS [V_LotesCentroAlmacen.Capacidad], 
            T.Porcentaje AS [V_LotesCentroAlmacen.Porcentaje], 
            T.Fk_articulo_agrupacion AS [V_LotesCentroAlmacen.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_LotesCentroAlmacen.Desc_articulo_agrupacion], 
            T.Fk_almacen_habitual AS [V_LotesCentroAlmacen.Fk_almacen_habitual], 
            True AS _from0
        FROM Entities.V_LotesCentroAlmacen AS T
    ) AS T1");
            // The key here is the store extent AgrocoopModelStoreContainer.V_LotesCentroAlmacen,
            // not an Entities set. This pairing is what marks the text as the store-side
            // definition. Swapping this key with the one in GetView1381 would attach each query to
            // the extent that it reads from instead of the one that it builds.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.V_LotesCentroAlmacen", builder.ToString());
        }
        /// <summary>
        /// Builds the view that produces AgrocoopModel.V_LotesCentroAlmacen entities from the store
        /// extent AgrocoopModelStoreContainer.V_LotesCentroAlmacen. It is the counterpart of
        /// GetView1380, and the two carry the same 35 columns in the same order. A property change
        /// to V_LotesCentroAlmacen has to be made in both methods, or the two directions of the
        /// mapping stop describing the same data.
        /// </summary>
        private KeyValuePair<string, string> GetView1381()
        {
            // This is a starting capacity only, as in the other methods. The returned string is
            // whatever the literal holds, regardless of this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4012);
            // This query repeats the alias pattern of GetView1380, but reads T from the store
            // container and constructs the conceptual type AgrocoopModel.V_LotesCentroAlmacen. The
            // FROM clause has no filter or join, so every store row produces one entity. Each
            // entity property takes the store column of the same name through its dotted alias.
            // For example, Fk_almacen_habitual is the last, or 35th, alias and the last
            // constructor argument.
            builder.Append(@"
    SELECT VALUE -- Constructing V_LotesCentroAlmacen
        [AgrocoopModel.V_LotesCentroAlmacen](T1.[V_LotesCentroAlmacen.IdLoteCentroAlmacen], T1.[V_LotesCentroAlmacen.Centro], T1.[V_LotesCentroAlmacen.Almacen], T1.[V_LotesCentroAlmacen.Fk_articulo], T1.[V_LotesCentroAlmacen.Fecha_lote], T1.[V_LotesCentroAlmacen.Lote_etiqueta], T1.[V_LotesCentroAlmacen.Anada], T1.[V_LotesCentroAlmacen.Fecha_caducidad], T1.[V_LotesCentroAlmacen.Grado], T1.[V_LotesCentroAlmacen.Grado_oficial], T1.[V_LotesCentroAlmacen.Fecha_consumo_preferente], T1.[V_LotesCentroAlmacen.Estoc], T1.[V_LotesCentroAlmacen.Lote], T1.[V_LotesCentroAlmacen.Id], T1.[V_LotesCentroAlmacen.Desc_articulo], T1.[V_LotesCentroAlmacen.Pmp], T1.[V_LotesCentroAlmacen.Pmp_lote], T1.[V_LotesCentroAlmacen.Fecha_ultimo_mov], T1.[V_LotesCentroAlmacen.Lote_granel], T1.[V_LotesCentroAlmacen.Tipo_lote], T1.[V_LotesCentroAlmacen.Fk_persona], T1.[V_LotesCentroAlmacen.NombreCompleto], T1.[V_LotesCentroAlmacen.Fk_ficha_tecnica], T1.[V_LotesCentroAlmacen.Desc_ficha_tecnica], T1.[V_LotesCentroAlmacen.Observaciones], T1.[V_LotesCentroAlmacen.KgBruto], T1.[V_LotesCentroAlmacen.KgNeto], T1.[V_LotesCentroAlmacen.Litros], T1.[V_LotesCentroAlmacen.formato_almacen], T1.[V_LotesCentroAlmacen.DescFormatoAlmacen], T1.[V_LotesCentroAlmacen.Capacidad], T1.[V_LotesCentroAlmacen.Porcentaje], T1.[V_LotesCentroAlmacen.Fk_articulo_agrupacion], T1.[V_LotesCentroAlmacen.Desc_articulo_agrupacion], T1.[V_LotesCentroAlmacen.Fk_almacen_habitual])
    FROM (
        SELECT 
            T.IdLoteCentroAlmacen AS [V_LotesCentroAlmacen.IdLoteCentroAlmacen], 
            T.Centro AS [V_LotesCentroAlmacen.Centro], 
            T.Almacen AS [V_LotesCentroAlmacen.Almacen], 
            T.Fk_articulo AS [V_LotesCentroAlmacen.Fk_articulo], 
            T.Fecha_lote AS [V_LotesCentroAlmacen.Fecha_lote], 
            T.Lote_etiqueta AS [V_LotesCentroAlmacen.Lote_etiqueta], 
            T.Anada AS [V_LotesCentroAlmacen.Anada], 
            T.Fecha_caducidad AS [V_LotesCentroAlmacen.Fecha_caducidad], 
            T.Grado AS [V_LotesCentroAlmacen.Grado], 
            T.Grado_oficial AS [V_LotesCentroAlmacen.Grado_oficial], 
            T.Fecha_consumo_preferente AS [V_LotesCentroAlmacen.Fecha_consumo_preferente], 
            T.Estoc AS [V_LotesCentroAlmacen.Estoc], 
            T.Lote AS [V_LotesCentroAlmacen.Lote], 
            T.Id AS [V_LotesCentroAlmacen.Id], 
            T.Desc_articulo AS [V_LotesCentroAlmacen.Desc_articulo], 
            T.Pmp AS [V_LotesCentroAlmacen.Pmp], 
            T.Pmp_lote AS [V_LotesCentroAlmacen.Pmp_lote], 
            T.Fecha_ultimo_mov AS [V_LotesCentroAlmacen.Fecha_ultimo_mov], 
            T.Lote_granel AS [V_LotesCentroAlmacen.Lote_granel], 
            T.Tipo_lote AS [V_LotesCentroAlmacen.Tipo_lote], 
            T.Fk_persona AS [V_LotesCentroAlmacen.Fk_persona], 
            T.NombreCompleto AS [V_LotesCentroAlmacen.NombreCompleto], 
            T.Fk_ficha_tecnica AS [V_LotesCentroAlmacen.Fk_ficha_tecnica], 
            T.Desc_ficha_tecnica AS [V_LotesCentroAlmacen.Desc_ficha_tecnica], 
            T.Observaciones AS [V_LotesCentroAlmacen.Observaciones], 
            T.KgBruto AS [V_LotesCentroAlmacen.KgBruto], 
            T.KgNeto AS [V_LotesCentroAlmacen.KgNeto], 
            T.Litros AS [V_LotesCentroAlmacen.Litros], 
            T.formato_almacen AS [V_LotesCentroAlmacen.formato_almacen], 
            T.DescFormatoAlmacen AS [V_LotesCentroAlmacen.DescFormatoAlmacen], 
            T.Capacidad AS [V_LotesCentroAlmacen.Capacidad], 
            T.Porcentaje AS [V_LotesCentroAlmacen.Porcentaje], 
            T.Fk_articulo_agrupacion AS [V_LotesCentroAlmacen.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_LotesCentroAlmacen.Desc_articulo_agrupacion], 
            T.Fk_almacen_habitual AS [V_LotesCentroAlmacen.Fk_almacen_habitual], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_LotesCentroAlmacen AS T
    ) AS T1");
            // The key is the conceptual set Entities.V_LotesCentroAlmacen. This is the extent
            // defined by the text above, the one that reads from the store container. The key must
            // name the same set that GetView1380 reads from, so that both views refer to one pair
            // of extents.
            return new KeyValuePair<string, string>(@"Entities.V_LotesCentroAlmacen", builder.ToString());
        }
    }
}
