/*
 * Links entity sets in the conceptual container Entities to sets in the store container. Each
 * method returns a pair whose key is a fully qualified extent name and whose value is an Entity
 * SQL query that defines that extent from the set of the same name on the other side. Methods
 * keyed on Entities.* read the store container and build conceptual types. Methods keyed on the
 * store container read Entities.* and build types from the Store namespace. Every query first
 * flattens the source columns into a derived table T1 with Type.Property aliases, then passes
 * those aliases in order to the target type's constructor. The methods share no state, each builds
 * a new string, and they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region Entity View Generation
    /// <summary>
    /// Implements entity set view generation for Base EntityContainers that are defined in an Edmx and contain potentially updatable mapped entity sets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the conceptual set Entities.V_V_Op, built from the store set of the
        /// same name. Every store column is copied one to one under a V_Op.* alias, with no WHERE,
        /// join or conversion. Each store row therefore becomes exactly one V_Op entity, and a
        /// store column with no matching argument in the constructor never reaches the entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<System.String,System.String> GetView1295()
        {
            // The capacity is only a sizing hint for the first buffer. If the appended text is
            // longer, StringBuilder grows, so a wrong value changes allocations but never the
            // returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder((int)(9531));
            // The inner SELECT renames each store column, so T.Fecha becomes [V_Op.Fecha]. The
            // brackets keep the dotted alias as one escaped identifier instead of reading it as
            // member access on a V_Op variable. The outer constructor takes its arguments by
            // position, in the declared property order of the conceptual V_Op type. A property
            // added to the type needs its argument at the same position here, and also a matching
            // column in the inner SELECT.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Op
        [AgrocoopModel.V_Op](T1.[V_Op.Id], T1.[V_Op.Fk_serie], T1.[V_Op.Numero], T1.[V_Op.Fk_articulo], T1.[V_Op.Cantidad], T1.[V_Op.Cantidad_real], T1.[V_Op.Fecha], T1.[V_Op.Fecha_entrega], T1.[V_Op.Fk_persona], T1.[V_Op.Fecha_caducidad], T1.[V_Op.Hora_inicio], T1.[V_Op.Hora_fin], T1.[V_Op.Fecha_inicio], T1.[V_Op.Fecha_fin], T1.[V_Op.Estado], T1.[V_Op.Precio], T1.[V_Op.Importe], T1.[V_Op.Observaciones], T1.[V_Op.Bloqueo], T1.[V_Op.Fk_centro], T1.[V_Op.Fk_almacen], T1.[V_Op.Fecha_inicio_real], T1.[V_Op.Fecha_fin_real], T1.[V_Op.Tiempo_invertido], T1.[V_Op.Prioridad], T1.[V_Op.Usuario_propuesta], T1.[V_Op.Usuario_lanzada], T1.[V_Op.Usuario_cerrada], T1.[V_Op.Fecha_propuesta], T1.[V_Op.Fecha_lanzada], T1.[V_Op.Fecha_cerrada], T1.[V_Op.Lote_etiqueta], T1.[V_Op.Fk_ficha_tecnica], T1.[V_Op.Id_auxiliar], T1.[V_Op.Fk_ped_venta_linea], T1.[V_Op.Fk_calidad], T1.[V_Op.Añada], T1.[V_Op.Lote], T1.[V_Op.Fk_maquina], T1.[V_Op.Fecha_consumo_preferente], T1.[V_Op.Tipo_op], T1.[V_Op.Ped_venta_serie], T1.[V_Op.Ped_venta_numero], T1.[V_Op.Ped_venta_linea], T1.[V_Op.Control_materiales], T1.[V_Op.Lote_granel], T1.[V_Op.Codigo_articulo_tipo_palet], T1.[V_Op.Campo_filtro], T1.[V_Op.Ultimo_cierre_parcial], T1.[V_Op.Pdte_supervision], T1.[V_Op.Dato_referencia], T1.[V_Op.Ref_numerica], T1.[V_Op.Grado_enologico], T1.[V_Op.Grado_etiqueta], T1.[V_Op.Desc_serie], T1.[V_Op.ISO_propuesta], T1.[V_Op.ISO_lanzada], T1.[V_Op.ISO_cerrada], T1.[V_Op.Desc_articulo], T1.[V_Op.NombreCompleto], T1.[V_Op.Desc_centro], T1.[V_Op.Lotes], T1.[V_Op.Lotes_etiqueta], T1.[V_Op.HayComponentesLotes], T1.[V_Op.Fk_articulo_agrupacion], T1.[V_Op.Desc_articulo_agrupacion], T1.[V_Op.Fk_do], T1.[V_Op.Desc_do], T1.[V_Op.Capacidad], T1.[V_Op.Desc_maquina], T1.[V_Op.Desc_tipo_op], T1.[V_Op.Tipo_op_codigo], T1.[V_Op.Pedido_relacionado], T1.[V_Op.Cantidad_por_bulto], T1.[V_Op.Cajas_por_palet], T1.[V_Op.Desc_ficha_tecnica], T1.[V_Op.DescTipoPalet], T1.[V_Op.Tipo_seccion], T1.[V_Op.Desc_tipo_seccion], T1.[V_Op.Fk_envase], T1.[V_Op.Desc_envase], T1.[V_Op.Litros], T1.[V_Op.Fecha_inicio_primer_cierre], T1.[V_Op.Fecha_fin_ultimo_cierre], T1.[V_Op.Num_firmas_realizadas], T1.[V_Op.Num_firmas_necesarias], T1.[V_Op.Num_firmas_pendientes], T1.[V_Op.Firma_completa], T1.[V_Op.Cantidad_real_litros], T1.[V_Op.Ref_numerica_litros], T1.[V_Op.Libro_tipo_mov], T1.[V_Op.Libro_num_mov], T1.[V_Op.Libro_Id], T1.[V_Op.EstadoControlPesos], T1.[V_Op.Mes], T1.[V_Op.SemanaNumero], T1.[V_Op.Dia], T1.[V_Op.DiaNombre], T1.[V_Op.MesNombre], T1.[V_Op.Cierre_planificacion], T1.[V_Op.Usuario_cierre_planificacion], T1.[V_Op.Notas_planificacion], T1.[V_Op.Cantidad_proxima_produccion], T1.[V_Op.Orden], T1.[V_Op.Usuario_modificacion], T1.[V_Op.Fecha_modificacion], T1.[V_Op.Situacion_anterior], T1.[V_Op.Fk_operario], T1.[V_Op.Nombre_operario], T1.[V_Op.Departamento_descripcion], T1.[V_Op.Departamento_id], T1.[V_Op.Visible_etiquetas], T1.[V_Op.Km0], T1.[V_Op.Cantidad_kg], T1.[V_Op.Cantidad_real_kg])
    FROM (
        SELECT 
            T.Id AS [V_Op.Id], 
            T.Fk_serie AS [V_Op.Fk_serie], 
            T.Numero AS [V_Op.Numero], 
            T.Fk_articulo AS [V_Op.Fk_articulo], 
            T.Cantidad AS [V_Op.Cantidad], 
            T.Cantidad_real AS [V_Op.Cantidad_real], 
            T.Fecha AS [V_Op.Fecha], 
            T.Fecha_entrega AS [V_Op.Fecha_entrega], 
            T.Fk_persona AS [V_Op.Fk_persona], 
            T.Fecha_caducidad AS [V_Op.Fecha_caducidad], 
            T.Hora_inicio AS [V_Op.Hora_inicio], 
            T.Hora_fin AS [V_Op.Hora_fin], 
            T.Fecha_inicio AS [V_Op.Fecha_inicio], 
            T.Fecha_fin AS [V_Op.Fecha_fin], 
            T.Estado AS [V_Op.Estado], 
            T.Precio AS [V_Op.Precio], 
            T.Importe AS [V_Op.Importe], 
            T.Observaciones AS [V_Op.Observaciones], 
            T.Bloqueo AS [V_Op.Bloqueo], 
            T.Fk_centro AS [V_Op.Fk_centro], 
            T.Fk_almacen AS [V_Op.Fk_almacen], 
            T.Fecha_inicio_real AS [V_Op.Fecha_inicio_real], 
            T.Fecha_fin_real AS [V_Op.Fecha_fin_real], 
            T.Tiempo_invertido AS [V_Op.Tiempo_invertido], 
            T.Prioridad AS [V_Op.Prioridad], 
            T.Usuario_propuesta AS [V_Op.Usuario_propuesta], 
            T.Usuario_lanzada AS [V_Op.Usuario_lanzada], 
            T.Usuario_cerrada AS [V_Op.Usuario_cerrada], 
            T.Fecha_propuesta AS [V_Op.Fecha_propuesta], 
            T.Fecha_lanzada AS [V_Op.Fecha_lanzada], 
            T.Fecha_cerrada AS [V_Op.Fecha_cerrada], 
            T.Lote_etiqueta AS [V_Op.Lote_etiqueta], 
            T.Fk_ficha_tecnica AS [V_Op.Fk_ficha_tecnica], 
            T.Id_auxiliar AS [V_Op.Id_auxiliar], 
            T.Fk_ped_venta_linea AS [V_Op.Fk_ped_venta_linea], 
            T.Fk_calidad AS [V_Op.Fk_calidad], 
            T.[Añada] AS [V_Op.Añada], 
            T.Lote AS [V_Op.Lote], 
            T.Fk_maquina AS [V_Op.Fk_maquina], 
            T.Fecha_consumo_preferente AS [V_Op.Fecha_consumo_preferente], 
            T.Tipo_op AS [V_Op.Tipo_op], 
            T.Ped_venta_serie AS [V_Op.Ped_venta_serie], 
            T.Ped_venta_numero AS [V_Op.Ped_venta_numero], 
            T.Ped_venta_linea AS [V_Op.Ped_venta_linea], 
            T.Control_materiales AS [V_Op.Control_materiales], 
            T.Lote_granel AS [V_Op.Lote_granel], 
            T.Codigo_articulo_tipo_palet AS [V_Op.Codigo_articulo_tipo_palet], 
            T.Campo_filtro AS [V_Op.Campo_filtro], 
            T.Ultimo_cierre_parcial AS [V_Op.Ultimo_cierre_parcial], 
            T.Pdte_supervision AS [V_Op.Pdte_supervision], 
            T.Dato_referencia AS [V_Op.Dato_referencia], 
            T.Ref_numerica AS [V_Op.Ref_numerica], 
            T.Grado_enologico AS [V_Op.Grado_enologico], 
            T.Grado_etiqueta AS [V_Op.Grado_etiqueta], 
            T.Desc_serie AS [V_Op.Desc_serie], 
            T.ISO_propuesta AS [V_Op.ISO_propuesta], 
            T.ISO_lanzada AS [V_Op.ISO_lanzada], 
            T.ISO_cerrada AS [V_Op.ISO_cerrada], 
            T.Desc_articulo AS [V_Op.Desc_articulo], 
            T.NombreCompleto AS [V_Op.NombreCompleto], 
            T.Desc_centro AS [V_Op.Desc_centro], 
            T.Lotes AS [V_Op.Lotes], 
            T.Lotes_etiqueta AS [V_Op.Lotes_etiqueta], 
            T.HayComponentesLotes AS [V_Op.HayComponentesLotes], 
            T.Fk_articulo_agrupacion AS [V_Op.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_Op.Desc_articulo_agrupacion], 
            T.Fk_do AS [V_Op.Fk_do], 
            T.Desc_do AS [V_Op.Desc_do], 
            T.Capacidad AS [V_Op.Capacidad], 
            T.Desc_maquina AS [V_Op.Desc_maquina], 
            T.Desc_tipo_op AS [V_Op.Desc_tipo_op], 
            T.Tipo_op_codigo AS [V_Op.Tipo_op_codigo], 
            T.Pedido_relacionado AS [V_Op.Pedido_relacionado], 
            T.Cantidad_por_bulto AS [V_Op.Cantidad_por_bulto], 
            T.Cajas_por_palet AS [V_Op.Cajas_por_palet], 
            T.Desc_ficha_tecnica AS [V_Op.Desc_ficha_tecnica], 
            T.DescTipoPalet AS [V_Op.DescTipoPalet], 
            T.Tipo_seccion AS [V_Op.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_Op.Desc_tipo_seccion], 
            T.Fk_envase AS [V_Op.Fk_envase], 
            T.Desc_envase AS [V_Op.Desc_envase], 
            T.Litros AS [V_Op.Litros], 
            T.Fecha_inicio_primer_cierre AS [V_Op.Fecha_inicio_primer_cierre], 
            T.Fecha_fin_ultimo_cierre AS [V_Op.Fecha_fin_ultimo_cierre], 
            T.Num_firmas_realizadas AS [V_Op.Num_firmas_realizadas], 
            T.Num_firmas_necesarias AS [V_Op.Num_firmas_necesarias], 
            T.Num_firmas_pendientes AS [V_Op.Num_firmas_pendientes], 
            T.Firma_completa AS [V_Op.Firma_completa], 
            T.Cantidad_real_litros AS [V_Op.Cantidad_real_litros], 
            T.Ref_numerica_litros AS [V_Op.Ref_numerica_litros], 
            T.Libro_tipo_mov AS [V_Op.Libro_tipo_mov], 
            T.Libro_num_mov AS [V_Op.Libro_num_mov], 
            T.Libro_Id AS [V_Op.Libro_Id], 
            T.EstadoControlPesos AS [V_Op.EstadoControlPesos], 
            T.Mes AS [V_Op.Mes], 
            T.SemanaNumero AS [V_Op.SemanaNumero], 
            T.Dia AS [V_Op.Dia], 
            T.DiaNombre AS [V_Op.DiaNombre], 
            T.MesNombre AS [V_Op.MesNombre], 
            T.Cierre_planificacion AS [V_Op.Cierre_planificacion], 
            T.Usuario_cierre_planificacion AS [V_Op.Usuario_cierre_planificacion], 
            T.Notas_planificacion AS [V_Op.Notas_planificacion], 
            T.Cantidad_proxima_produccion AS [V_Op.Cantidad_proxima_produccion], 
            T.Orden AS [V_Op.Orden], 
            T.Usuario_modificacion AS [V_Op.Usuario_modificacion], 
            T.Fecha_modificacion AS [V_Op.Fecha_modificacion], 
            T.Situacion_anterior AS [V_Op.Situacion_anterior], 
            T.Fk_operario AS [V_Op.Fk_operario], 
            T.Nombre_operario AS [V_Op.Nombre_operario], 
            T.Departamento_descripcion AS [V_Op.Departamento_descripcion], 
            T.Departamento_id AS [V_Op.Departamento_id], 
            T.Visible_etiquetas AS [V_Op.Visible_etiquetas], 
            T.Km0 AS [V_Op.Km0], 
            T.Cantidad_kg AS [V_Op.Cantidad_kg], 
            T.Cantidad_real_kg AS [V_Op.Cantidad_real_kg], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Op AS T
    ) AS T1");
            // The key names the extent this query defines, which is its target and not the set it
            // reads in FROM. Swapping the two container prefixes would file the view under the
            // opposite set from the one it constructs.
            return new System.Collections.Generic.KeyValuePair<System.String,System.String>("Entities.V_Op", builder.ToString());
        }

        /// <summary>
        /// This runs in the opposite direction to GetView1297 for the same set. It describes the
        /// store set V_MO30_agrup_campanya in terms of the conceptual Entities set, constructing
        /// the Store-namespace type from each entity's properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<System.String,System.String> GetView1296()
        {
            // This is only an initial buffer size, as in GetView1295. The result does not depend
            // on it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder((int)(2251));
            // Each entity property is projected under a V_MO30_agrup_campanya.* alias and fed, in
            // order, to the Store type's constructor. The argument order must match the member
            // order of the store type, not the conceptual type.
            builder.Append(@"
    SELECT VALUE -- Constructing V_MO30_agrup_campanya
        [AgrocoopModel.Store.V_MO30_agrup_campanya](T1.[V_MO30_agrup_campanya.Id], T1.[V_MO30_agrup_campanya.Campanya], T1.[V_MO30_agrup_campanya.Entidades_adscritas], T1.[V_MO30_agrup_campanya.Total_olives_rebudes], T1.[V_MO30_agrup_campanya.Produccio_total_oli], T1.[V_MO30_agrup_campanya.Produccio_total_oli_certificada], T1.[V_MO30_agrup_campanya.Rendimiento_medio], T1.[V_MO30_agrup_campanya.Sup_total], T1.[V_MO30_agrup_campanya.Productores_declarados], T1.[V_MO30_agrup_campanya.Venut_envasat_500ml], T1.[V_MO30_agrup_campanya.Venut_envasat_750ml], T1.[V_MO30_agrup_campanya.Venut_envasat_750_DOP], T1.[V_MO30_agrup_campanya.Venut_envasat_1l], T1.[V_MO30_agrup_campanya.Venut_envasat_2l], T1.[V_MO30_agrup_campanya.Venut_envasat_5l], T1.[V_MO30_agrup_campanya.Venut_envasat_altres])
    FROM (
        SELECT 
            T.Id AS [V_MO30_agrup_campanya.Id], 
            T.Campanya AS [V_MO30_agrup_campanya.Campanya], 
            T.Entidades_adscritas AS [V_MO30_agrup_campanya.Entidades_adscritas], 
            T.Total_olives_rebudes AS [V_MO30_agrup_campanya.Total_olives_rebudes], 
            T.Produccio_total_oli AS [V_MO30_agrup_campanya.Produccio_total_oli], 
            T.Produccio_total_oli_certificada AS [V_MO30_agrup_campanya.Produccio_total_oli_certificada], 
            T.Rendimiento_medio AS [V_MO30_agrup_campanya.Rendimiento_medio], 
            T.Sup_total AS [V_MO30_agrup_campanya.Sup_total], 
            T.Productores_declarados AS [V_MO30_agrup_campanya.Productores_declarados], 
            T.Venut_envasat_500ml AS [V_MO30_agrup_campanya.Venut_envasat_500ml], 
            T.Venut_envasat_750ml AS [V_MO30_agrup_campanya.Venut_envasat_750ml], 
            T.Venut_envasat_750_DOP AS [V_MO30_agrup_campanya.Venut_envasat_750_DOP], 
            T.Venut_envasat_1l AS [V_MO30_agrup_campanya.Venut_envasat_1l], 
            T.Venut_envasat_2l AS [V_MO30_agrup_campanya.Venut_envasat_2l], 
            T.Venut_envasat_5l AS [V_MO30_agrup_campanya.Venut_envasat_5l], 
            T.Venut_envasat_altres AS [V_MO30_agrup_campanya.Venut_envasat_altres], 
            True AS _from0
        FROM Entities.V_MO30_agrup_campanya AS T
    ) AS T1");
            // The key carries the store container prefix because the constructed type is the
            // store-side V_MO30_agrup_campanya, even though the rows come from Entities.
            return new System.Collections.Generic.KeyValuePair<System.String,System.String>("AgrocoopModelStoreContainer.V_MO30_agrup_campanya", builder.ToString());
        }

        /// <summary>
        /// This is the view for the conceptual set Entities.V_MO30_agrup_campanya. Its column list
        /// and order are the same as in GetView1296. Only the constructed type and the FROM source
        /// are swapped, so a column change to this set must be made in both methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<System.String,System.String> GetView1297()
        {
            // Same role as the other builder capacities: a hint for the first allocation with no
            // effect on the text returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder((int)(2264));
            // Traced for one store row with Id 7: the inner SELECT yields
            // T1.[V_MO30_agrup_campanya.Id] = 7. That is the first constructor argument, so it
            // lands in the first declared property of the conceptual type. The same positional
            // step happens for all the other columns.
            builder.Append(@"
    SELECT VALUE -- Constructing V_MO30_agrup_campanya
        [AgrocoopModel.V_MO30_agrup_campanya](T1.[V_MO30_agrup_campanya.Id], T1.[V_MO30_agrup_campanya.Campanya], T1.[V_MO30_agrup_campanya.Entidades_adscritas], T1.[V_MO30_agrup_campanya.Total_olives_rebudes], T1.[V_MO30_agrup_campanya.Produccio_total_oli], T1.[V_MO30_agrup_campanya.Produccio_total_oli_certificada], T1.[V_MO30_agrup_campanya.Rendimiento_medio], T1.[V_MO30_agrup_campanya.Sup_total], T1.[V_MO30_agrup_campanya.Productores_declarados], T1.[V_MO30_agrup_campanya.Venut_envasat_500ml], T1.[V_MO30_agrup_campanya.Venut_envasat_750ml], T1.[V_MO30_agrup_campanya.Venut_envasat_750_DOP], T1.[V_MO30_agrup_campanya.Venut_envasat_1l], T1.[V_MO30_agrup_campanya.Venut_envasat_2l], T1.[V_MO30_agrup_campanya.Venut_envasat_5l], T1.[V_MO30_agrup_campanya.Venut_envasat_altres])
    FROM (
        SELECT 
            T.Id AS [V_MO30_agrup_campanya.Id], 
            T.Campanya AS [V_MO30_agrup_campanya.Campanya], 
            T.Entidades_adscritas AS [V_MO30_agrup_campanya.Entidades_adscritas], 
            T.Total_olives_rebudes AS [V_MO30_agrup_campanya.Total_olives_rebudes], 
            T.Produccio_total_oli AS [V_MO30_agrup_campanya.Produccio_total_oli], 
            T.Produccio_total_oli_certificada AS [V_MO30_agrup_campanya.Produccio_total_oli_certificada], 
            T.Rendimiento_medio AS [V_MO30_agrup_campanya.Rendimiento_medio], 
            T.Sup_total AS [V_MO30_agrup_campanya.Sup_total], 
            T.Productores_declarados AS [V_MO30_agrup_campanya.Productores_declarados], 
            T.Venut_envasat_500ml AS [V_MO30_agrup_campanya.Venut_envasat_500ml], 
            T.Venut_envasat_750ml AS [V_MO30_agrup_campanya.Venut_envasat_750ml], 
            T.Venut_envasat_750_DOP AS [V_MO30_agrup_campanya.Venut_envasat_750_DOP], 
            T.Venut_envasat_1l AS [V_MO30_agrup_campanya.Venut_envasat_1l], 
            T.Venut_envasat_2l AS [V_MO30_agrup_campanya.Venut_envasat_2l], 
            T.Venut_envasat_5l AS [V_MO30_agrup_campanya.Venut_envasat_5l], 
            T.Venut_envasat_altres AS [V_MO30_agrup_campanya.Venut_envasat_altres], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_MO30_agrup_campanya AS T
    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<System.String,System.String>("Entities.V_MO30_agrup_campanya", builder.ToString());
        }

        /// <summary>
        /// This describes the store set V_MO30_entitat_campanya_pais in terms of
        /// Entities.V_MO30_entitat_campanya_pais. The query text is returned as a literal without a
        /// StringBuilder; the verbatim string, including its leading newline and indentation,
        /// becomes the value exactly as written.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<System.String,System.String> GetView1298()
        {
            // In this store-side constructor Desc_entitat comes first, following the member order
            // of the Store type. The list in GetView1299 puts the same column last, so the two
            // argument lists cannot be copied into each other.
            return new System.Collections.Generic.KeyValuePair<System.String,System.String>("AgrocoopModelStoreContainer.V_MO30_entitat_campanya_pais", @"
    SELECT VALUE -- Constructing V_MO30_entitat_campanya_pais
        [AgrocoopModel.Store.V_MO30_entitat_campanya_pais](T1.[V_MO30_entitat_campanya_pais.Desc_entitat], T1.[V_MO30_entitat_campanya_pais.Entitat], T1.[V_MO30_entitat_campanya_pais.Campanya], T1.[V_MO30_entitat_campanya_pais.Iso_2], T1.[V_MO30_entitat_campanya_pais.Comercializado_total], T1.[V_MO30_entitat_campanya_pais.Comercializado_conv], T1.[V_MO30_entitat_campanya_pais.Comercializado_eco], T1.[V_MO30_entitat_campanya_pais.Precio_conv], T1.[V_MO30_entitat_campanya_pais.Precio_eco], T1.[V_MO30_entitat_campanya_pais.Desc_pais], T1.[V_MO30_entitat_campanya_pais.Id_isonum])
    FROM (
        SELECT 
            T.Desc_entitat AS [V_MO30_entitat_campanya_pais.Desc_entitat], 
            T.Entitat AS [V_MO30_entitat_campanya_pais.Entitat], 
            T.Campanya AS [V_MO30_entitat_campanya_pais.Campanya], 
            T.Iso_2 AS [V_MO30_entitat_campanya_pais.Iso_2], 
            T.Comercializado_total AS [V_MO30_entitat_campanya_pais.Comercializado_total], 
            T.Comercializado_conv AS [V_MO30_entitat_campanya_pais.Comercializado_conv], 
            T.Comercializado_eco AS [V_MO30_entitat_campanya_pais.Comercializado_eco], 
            T.Precio_conv AS [V_MO30_entitat_campanya_pais.Precio_conv], 
            T.Precio_eco AS [V_MO30_entitat_campanya_pais.Precio_eco], 
            T.Desc_pais AS [V_MO30_entitat_campanya_pais.Desc_pais], 
            T.Id_isonum AS [V_MO30_entitat_campanya_pais.Id_isonum], 
            True AS _from0
        FROM Entities.V_MO30_entitat_campanya_pais AS T
    ) AS T1");
        }

        /// <summary>
        /// This is the view for the conceptual set Entities.V_MO30_entitat_campanya_pais, read from
        /// the store set of the same name. It carries the same eleven columns as GetView1298, in a
        /// different order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<System.String,System.String> GetView1299()
        {
            // Desc_entitat is placed last here to follow the conceptual type's member order. If
            // the store-side order from GetView1298 were pasted in, every value would shift by one
            // position. Desc_entitat would fill Entitat, Entitat would fill Campanya, and so on,
            // or the constructor would fail where the property types differ.
            return new System.Collections.Generic.KeyValuePair<System.String,System.String>("Entities.V_MO30_entitat_campanya_pais", @"
    SELECT VALUE -- Constructing V_MO30_entitat_campanya_pais
        [AgrocoopModel.V_MO30_entitat_campanya_pais](T1.[V_MO30_entitat_campanya_pais.Entitat], T1.[V_MO30_entitat_campanya_pais.Campanya], T1.[V_MO30_entitat_campanya_pais.Iso_2], T1.[V_MO30_entitat_campanya_pais.Comercializado_total], T1.[V_MO30_entitat_campanya_pais.Comercializado_conv], T1.[V_MO30_entitat_campanya_pais.Comercializado_eco], T1.[V_MO30_entitat_campanya_pais.Precio_conv], T1.[V_MO30_entitat_campanya_pais.Precio_eco], T1.[V_MO30_entitat_campanya_pais.Desc_pais], T1.[V_MO30_entitat_campanya_pais.Id_isonum], T1.[V_MO30_entitat_campanya_pais.Desc_entitat])
    FROM (
        SELECT 
            T.Entitat AS [V_MO30_entitat_campanya_pais.Entitat], 
            T.Campanya AS [V_MO30_entitat_campanya_pais.Campanya], 
            T.Iso_2 AS [V_MO30_entitat_campanya_pais.Iso_2], 
            T.Comercializado_total AS [V_MO30_entitat_campanya_pais.Comercializado_total], 
            T.Comercializado_conv AS [V_MO30_entitat_campanya_pais.Comercializado_conv], 
            T.Comercializado_eco AS [V_MO30_entitat_campanya_pais.Comercializado_eco], 
            T.Precio_conv AS [V_MO30_entitat_campanya_pais.Precio_conv], 
            T.Precio_eco AS [V_MO30_entitat_campanya_pais.Precio_eco], 
            T.Desc_pais AS [V_MO30_entitat_campanya_pais.Desc_pais], 
            T.Id_isonum AS [V_MO30_entitat_campanya_pais.Id_isonum], 
            T.Desc_entitat AS [V_MO30_entitat_campanya_pais.Desc_entitat], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_MO30_entitat_campanya_pais AS T
    ) AS T1");
        }

        /// <summary>
        /// This describes the store set V_MO30_grupos_paises from the conceptual set
        /// Entities.V_MO30_grupos_paises, with the same flatten-then-construct shape as the other
        /// methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<System.String,System.String> GetView1300()
        {
            // Its seven columns are passed to the Store type's constructor in the same order as
            // the inner SELECT. Any change to that type's members needs the argument list
            // reordered to match it.
            return new System.Collections.Generic.KeyValuePair<System.String,System.String>("AgrocoopModelStoreContainer.V_MO30_grupos_paises", @"
    SELECT VALUE -- Constructing V_MO30_grupos_paises
        [AgrocoopModel.Store.V_MO30_grupos_paises](T1.[V_MO30_grupos_paises.Campanya], T1.[V_MO30_grupos_paises.Desc_grupo], T1.[V_MO30_grupos_paises.Comercializado_total], T1.[V_MO30_grupos_paises.Comercializado_conv], T1.[V_MO30_grupos_paises.Comercializado_eco], T1.[V_MO30_grupos_paises.Precio_conv], T1.[V_MO30_grupos_paises.Precio_eco])
    FROM (
        SELECT 
            T.Campanya AS [V_MO30_grupos_paises.Campanya], 
            T.Desc_grupo AS [V_MO30_grupos_paises.Desc_grupo], 
            T.Comercializado_total AS [V_MO30_grupos_paises.Comercializado_total], 
            T.Comercializado_conv AS [V_MO30_grupos_paises.Comercializado_conv], 
            T.Comercializado_eco AS [V_MO30_grupos_paises.Comercializado_eco], 
            T.Precio_conv AS [V_MO30_grupos_paises.Precio_conv], 
            T.Precio_eco AS [V_MO30_grupos_paises.Precio_eco], 
            True AS _from0
        FROM Entities.V_MO30_grupos_paises AS T
    ) AS T1");
        }
    }
    #endregion
}
