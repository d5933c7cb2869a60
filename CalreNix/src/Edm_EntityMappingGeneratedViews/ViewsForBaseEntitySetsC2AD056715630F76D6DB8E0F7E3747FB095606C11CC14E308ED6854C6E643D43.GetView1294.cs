/*
 * Supplies Entity Framework with an Entity SQL view for the store-side entity set V_Op in
 * AgrocoopModelStoreContainer, returned as a name and query pair. The single method builds the
 * query text in a StringBuilder and pairs it with the qualified set name. No state is shared, and
 * nothing runs until the method is called. The query reads every row of Entities.V_Op with no
 * filter, renames each property into a [V_Op.Name] column, and passes those columns by position to
 * the store type's constructor. Because the mapping is one to one, adding, removing or renaming a
 * property on either side means editing both lists in the query.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for one extent: the Key is the container-qualified set name and the
        /// Value is the Entity SQL text. It takes no input and reads no fields, so every call
        /// builds a new pair with the same contents. Nothing is cached between calls.
        /// </summary>
        KeyValuePair<string, string> GetView1294()
        {
            // 9518 is only the builder's starting capacity. If the query text is longer, the
            // builder grows; if it is shorter, the spare space is never filled. Either way the
            // returned string is the same, so the figure need not change when the query text
            // changes.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(9518);
            // The outer SELECT VALUE builds one AgrocoopModel.Store.V_Op for each inner row.
            // Entity SQL binds constructor arguments by position, so the argument list must follow
            // the store type's member order exactly; swapping Mes and SemanaNumero, for example,
            // would put each value into the other property. The inner query copies each column of
            // T under a [V_Op.Name] alias that the outer list refers to, so each alias and its
            // reference must be spelled identically. Añada is written in brackets as a quoted
            // identifier. The line starting with -- is an Entity SQL comment that the parser
            // skips. If Entities.V_Op has no rows, the view yields an empty set.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_Op
        [AgrocoopModel.Store.V_Op](T1.[V_Op.Mes], T1.[V_Op.SemanaNumero], T1.[V_Op.Dia], T1.[V_Op.DiaNombre], T1.[V_Op.MesNombre], T1.[V_Op.Id], T1.[V_Op.Fk_serie], T1.[V_Op.Numero], T1.[V_Op.Fk_articulo], T1.[V_Op.Cantidad], T1.[V_Op.Cantidad_real], T1.[V_Op.Fecha], T1.[V_Op.Fecha_entrega], T1.[V_Op.Fk_persona], T1.[V_Op.Fecha_caducidad], T1.[V_Op.Hora_inicio], T1.[V_Op.Hora_fin], T1.[V_Op.Fecha_inicio], T1.[V_Op.Fecha_fin], T1.[V_Op.Estado], T1.[V_Op.Precio], T1.[V_Op.Importe], T1.[V_Op.Observaciones], T1.[V_Op.Bloqueo], T1.[V_Op.Fk_centro], T1.[V_Op.Fk_almacen], T1.[V_Op.Fecha_inicio_real], T1.[V_Op.Fecha_fin_real], T1.[V_Op.Tiempo_invertido], T1.[V_Op.Prioridad], T1.[V_Op.Usuario_propuesta], T1.[V_Op.Usuario_lanzada], T1.[V_Op.Usuario_cerrada], T1.[V_Op.Fecha_propuesta], T1.[V_Op.Fecha_lanzada], T1.[V_Op.Fecha_cerrada], T1.[V_Op.Lote_etiqueta], T1.[V_Op.Fk_ficha_tecnica], T1.[V_Op.Id_auxiliar], T1.[V_Op.Fk_ped_venta_linea], T1.[V_Op.Fk_calidad], T1.[V_Op.Añada], T1.[V_Op.Lote], T1.[V_Op.Fk_maquina], T1.[V_Op.Fecha_consumo_preferente], T1.[V_Op.Tipo_op], T1.[V_Op.Ped_venta_serie], T1.[V_Op.Ped_venta_numero], T1.[V_Op.Ped_venta_linea], T1.[V_Op.Control_materiales], T1.[V_Op.Lote_granel], T1.[V_Op.Codigo_articulo_tipo_palet], T1.[V_Op.Campo_filtro], T1.[V_Op.Ultimo_cierre_parcial], T1.[V_Op.Pdte_supervision], T1.[V_Op.Dato_referencia], T1.[V_Op.Ref_numerica], T1.[V_Op.Grado_enologico], T1.[V_Op.Grado_etiqueta], T1.[V_Op.Cierre_planificacion], T1.[V_Op.Usuario_cierre_planificacion], T1.[V_Op.Notas_planificacion], T1.[V_Op.Cantidad_proxima_produccion], T1.[V_Op.Orden], T1.[V_Op.Usuario_modificacion], T1.[V_Op.Fecha_modificacion], T1.[V_Op.Situacion_anterior], T1.[V_Op.Fk_operario], T1.[V_Op.Visible_etiquetas], T1.[V_Op.Km0], T1.[V_Op.Desc_serie], T1.[V_Op.ISO_propuesta], T1.[V_Op.ISO_lanzada], T1.[V_Op.ISO_cerrada], T1.[V_Op.Desc_articulo], T1.[V_Op.NombreCompleto], T1.[V_Op.Desc_centro], T1.[V_Op.Lotes], T1.[V_Op.Lotes_etiqueta], T1.[V_Op.HayComponentesLotes], T1.[V_Op.Fk_articulo_agrupacion], T1.[V_Op.Desc_articulo_agrupacion], T1.[V_Op.Fk_do], T1.[V_Op.Desc_do], T1.[V_Op.Capacidad], T1.[V_Op.Desc_maquina], T1.[V_Op.Desc_tipo_op], T1.[V_Op.Tipo_op_codigo], T1.[V_Op.Pedido_relacionado], T1.[V_Op.Cantidad_por_bulto], T1.[V_Op.Cajas_por_palet], T1.[V_Op.Desc_ficha_tecnica], T1.[V_Op.DescTipoPalet], T1.[V_Op.Tipo_seccion], T1.[V_Op.Desc_tipo_seccion], T1.[V_Op.Fk_envase], T1.[V_Op.Desc_envase], T1.[V_Op.Litros], T1.[V_Op.Cantidad_kg], T1.[V_Op.Fecha_inicio_primer_cierre], T1.[V_Op.Fecha_fin_ultimo_cierre], T1.[V_Op.Num_firmas_realizadas], T1.[V_Op.Num_firmas_necesarias], T1.[V_Op.Num_firmas_pendientes], T1.[V_Op.Firma_completa], T1.[V_Op.Cantidad_real_litros], T1.[V_Op.Cantidad_real_kg], T1.[V_Op.Ref_numerica_litros], T1.[V_Op.Libro_tipo_mov], T1.[V_Op.Libro_num_mov], T1.[V_Op.Libro_Id], T1.[V_Op.EstadoControlPesos], T1.[V_Op.Nombre_operario], T1.[V_Op.Departamento_descripcion], T1.[V_Op.Departamento_id])
    FROM (
        SELECT 
            T.Mes AS [V_Op.Mes], 
            T.SemanaNumero AS [V_Op.SemanaNumero], 
            T.Dia AS [V_Op.Dia], 
            T.DiaNombre AS [V_Op.DiaNombre], 
            T.MesNombre AS [V_Op.MesNombre], 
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
            T.Cierre_planificacion AS [V_Op.Cierre_planificacion], 
            T.Usuario_cierre_planificacion AS [V_Op.Usuario_cierre_planificacion], 
            T.Notas_planificacion AS [V_Op.Notas_planificacion], 
            T.Cantidad_proxima_produccion AS [V_Op.Cantidad_proxima_produccion], 
            T.Orden AS [V_Op.Orden], 
            T.Usuario_modificacion AS [V_Op.Usuario_modificacion], 
            T.Fecha_modificacion AS [V_Op.Fecha_modificacion], 
            T.Situacion_anterior AS [V_Op.Situacion_anterior], 
            T.Fk_operario AS [V_Op.Fk_operario], 
            T.Visible_etiquetas AS [V_Op.Visible_etiquetas], 
            T.Km0 AS [V_Op.Km0], 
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
            T.Cantidad_kg AS [V_Op.Cantidad_kg], 
            T.Fecha_inicio_primer_cierre AS [V_Op.Fecha_inicio_primer_cierre], 
            T.Fecha_fin_ultimo_cierre AS [V_Op.Fecha_fin_ultimo_cierre], 
            T.Num_firmas_realizadas AS [V_Op.Num_firmas_realizadas], 
            T.Num_firmas_necesarias AS [V_Op.Num_firmas_necesarias], 
            T.Num_firmas_pendientes AS [V_Op.Num_firmas_pendientes], 
            T.Firma_completa AS [V_Op.Firma_completa], 
            T.Cantidad_real_litros AS [V_Op.Cantidad_real_litros], 
            T.Cantidad_real_kg AS [V_Op.Cantidad_real_kg], 
            T.Ref_numerica_litros AS [V_Op.Ref_numerica_litros], 
            T.Libro_tipo_mov AS [V_Op.Libro_tipo_mov], 
            T.Libro_num_mov AS [V_Op.Libro_num_mov], 
            T.Libro_Id AS [V_Op.Libro_Id], 
            T.EstadoControlPesos AS [V_Op.EstadoControlPesos], 
            T.Nombre_operario AS [V_Op.Nombre_operario], 
            T.Departamento_descripcion AS [V_Op.Departamento_descripcion], 
            T.Departamento_id AS [V_Op.Departamento_id], 
            True AS _from0
        FROM Entities.V_Op AS T
    ) AS T1");
            // The key names the extent this query defines in Container.Set form, so it must spell
            // the store container and entity set exactly as the store model declares them.
            // ToString copies out the finished text, so the pair holds a plain string rather than
            // the builder, and the builder is not used again after this point.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Op", builder1.ToString());
        }
    }
}
