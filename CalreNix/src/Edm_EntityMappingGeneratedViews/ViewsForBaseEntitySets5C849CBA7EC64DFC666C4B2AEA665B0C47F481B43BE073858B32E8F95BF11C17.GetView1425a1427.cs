/*
 * Supplies Entity SQL mapping views for two sets, V_Fichajes and V_AlbLiqLinMin, through a sealed
 * partial class that derives from the Entity Framework type EntityViewContainer. Each of the three
 * private methods builds one query string in a StringBuilder. It returns that string paired with
 * the container-qualified name of the set the query defines. GetView1425 and GetView1427 turn rows
 * of the store container SolrelorModelStoreContainer into conceptual values of the Entities
 * container, while GetView1426 maps Entities.V_AlbLiqLinMin back onto store rows. The methods
 * touch only their own locals, so they share no state, can be called in any order, and build a
 * fresh string on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// View corresponding to EntitySetBase V_Fichajes
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1425()
        {
            // The constructor argument is only an initial capacity: a longer query makes the
            // builder grow and a shorter one leaves spare room, and the returned text is the same
            // either way. The query nests two SELECTs. The inner one renames each column of
            // SolrelorModelStoreContainer.V_Fichajes under a prefixed alias. The outer SELECT
            // VALUE passes those aliases by position to the SolrelorModel.V_Fichajes constructor,
            // so it yields the constructed values themselves rather than rows holding them, with
            // no filter, join or computed column.
            System.Text.StringBuilder resultBuilder1 = new System.Text.StringBuilder(5306);
            // Every alias in the subquery is bracketed because it contains a dot, which Entity SQL
            // would otherwise read as member access. The outer constructor reads those aliases
            // back in the property order of SolrelorModel.V_Fichajes. Adding, removing or
            // reordering a model property therefore needs the same change in both the inner SELECT
            // and the argument list.
            resultBuilder1.Append(@"
    SELECT VALUE -- Constructing V_Fichajes
        [SolrelorModel.V_Fichajes](T1.[V_Fichajes.id], T1.[V_Fichajes.FechaFiltro], T1.[V_Fichajes.Fk_operario], T1.[V_Fichajes.Año], T1.[V_Fichajes.Mes], T1.[V_Fichajes.Dia], T1.[V_Fichajes.DiaNombre], T1.[V_Fichajes.MesNombre], T1.[V_Fichajes.SemanaNumero], T1.[V_Fichajes.Fecha_hora_entrada], T1.[V_Fichajes.Fecha_hora_salida], T1.[V_Fichajes.Fecha_hora_entrada_ofi], T1.[V_Fichajes.Fecha_hora_salida_ofi], T1.[V_Fichajes.Salida_obligada], T1.[V_Fichajes.Fk_centro], T1.[V_Fichajes.Observaciones], T1.[V_Fichajes.Incidencia], T1.[V_Fichajes.Tipo_incidencia], T1.[V_Fichajes.Origen_huella], T1.[V_Fichajes.Fk_concepto], T1.[V_Fichajes.Nombre], T1.[V_Fichajes.Desc_concepto], T1.[V_Fichajes.Desc_centro], T1.[V_Fichajes.Fecha_entrada], T1.[V_Fichajes.Hora_entrada], T1.[V_Fichajes.Fecha_salida], T1.[V_Fichajes.Hora_salida], T1.[V_Fichajes.Minutos], T1.[V_Fichajes.Horas], T1.[V_Fichajes.Minutos_ofi], T1.[V_Fichajes.Horas_ofi], T1.[V_Fichajes.Minutos_efectivos], T1.[V_Fichajes.Horas_efectivas], T1.[V_Fichajes.Minutos_ofi_efectivos], T1.[V_Fichajes.Horas_ofi_efectivas], T1.[V_Fichajes.Fecha_entrada_ofi], T1.[V_Fichajes.Hora_entrada_ofi], T1.[V_Fichajes.Fecha_salida_ofi], T1.[V_Fichajes.Hora_salida_ofi], T1.[V_Fichajes.Supervisado], T1.[V_Fichajes.Identificacion_operario], T1.[V_Fichajes.Incidencia_historica], T1.[V_Fichajes.Usuario_creacion], T1.[V_Fichajes.Fecha_creacion], T1.[V_Fichajes.Usuario_modificacion], T1.[V_Fichajes.Fecha_modificacion], T1.[V_Fichajes.Fk_perfil_calculo], T1.[V_Fichajes.Cerrado], T1.[V_Fichajes.Origen], T1.[V_Fichajes.Metodo_fichaje], T1.[V_Fichajes.Origen_s], T1.[V_Fichajes.Metodo_fichaje_s], T1.[V_Fichajes.Maquina_e], T1.[V_Fichajes.Maquina_s], T1.[V_Fichajes.Horas_txt], T1.[V_Fichajes.Horas_efectivas_txt])
    FROM (
        SELECT 
            T.id AS [V_Fichajes.id], 
            T.FechaFiltro AS [V_Fichajes.FechaFiltro], 
            T.Fk_operario AS [V_Fichajes.Fk_operario], 
            T.[Año] AS [V_Fichajes.Año], 
            T.Mes AS [V_Fichajes.Mes], 
            T.Dia AS [V_Fichajes.Dia], 
            T.DiaNombre AS [V_Fichajes.DiaNombre], 
            T.MesNombre AS [V_Fichajes.MesNombre], 
            T.SemanaNumero AS [V_Fichajes.SemanaNumero], 
            T.Fecha_hora_entrada AS [V_Fichajes.Fecha_hora_entrada], 
            T.Fecha_hora_salida AS [V_Fichajes.Fecha_hora_salida], 
            T.Fecha_hora_entrada_ofi AS [V_Fichajes.Fecha_hora_entrada_ofi], 
            T.Fecha_hora_salida_ofi AS [V_Fichajes.Fecha_hora_salida_ofi], 
            T.Salida_obligada AS [V_Fichajes.Salida_obligada], 
            T.Fk_centro AS [V_Fichajes.Fk_centro], 
            T.Observaciones AS [V_Fichajes.Observaciones], 
            T.Incidencia AS [V_Fichajes.Incidencia], 
            T.Tipo_incidencia AS [V_Fichajes.Tipo_incidencia], 
            T.Origen_huella AS [V_Fichajes.Origen_huella], 
            T.Fk_concepto AS [V_Fichajes.Fk_concepto], 
            T.Nombre AS [V_Fichajes.Nombre], 
            T.Desc_concepto AS [V_Fichajes.Desc_concepto], 
            T.Desc_centro AS [V_Fichajes.Desc_centro], 
            T.Fecha_entrada AS [V_Fichajes.Fecha_entrada], 
            T.Hora_entrada AS [V_Fichajes.Hora_entrada], 
            T.Fecha_salida AS [V_Fichajes.Fecha_salida], 
            T.Hora_salida AS [V_Fichajes.Hora_salida], 
            T.Minutos AS [V_Fichajes.Minutos], 
            T.Horas AS [V_Fichajes.Horas], 
            T.Minutos_ofi AS [V_Fichajes.Minutos_ofi], 
            T.Horas_ofi AS [V_Fichajes.Horas_ofi], 
            T.Minutos_efectivos AS [V_Fichajes.Minutos_efectivos], 
            T.Horas_efectivas AS [V_Fichajes.Horas_efectivas], 
            T.Minutos_ofi_efectivos AS [V_Fichajes.Minutos_ofi_efectivos], 
            T.Horas_ofi_efectivas AS [V_Fichajes.Horas_ofi_efectivas], 
            T.Fecha_entrada_ofi AS [V_Fichajes.Fecha_entrada_ofi], 
            T.Hora_entrada_ofi AS [V_Fichajes.Hora_entrada_ofi], 
            T.Fecha_salida_ofi AS [V_Fichajes.Fecha_salida_ofi], 
            T.Hora_salida_ofi AS [V_Fichajes.Hora_salida_ofi], 
            T.Supervisado AS [V_Fichajes.Supervisado], 
            T.Identificacion_operario AS [V_Fichajes.Identificacion_operario], 
            T.Incidencia_historica AS [V_Fichajes.Incidencia_historica], 
            T.Usuario_creacion AS [V_Fichajes.Usuario_creacion], 
            T.Fecha_creacion AS [V_Fichajes.Fecha_creacion], 
            T.Usuario_modificacion AS [V_Fichajes.Usuario_modificacion], 
            T.Fecha_modificacion AS [V_Fichajes.Fecha_modificacion], 
            T.Fk_perfil_calculo AS [V_Fichajes.Fk_perfil_calculo], 
            T.Cerrado AS [V_Fichajes.Cerrado], 
            T.Origen AS [V_Fichajes.Origen], 
            T.Metodo_fichaje AS [V_Fichajes.Metodo_fichaje], 
            T.Origen_s AS [V_Fichajes.Origen_s], 
            T.Metodo_fichaje_s AS [V_Fichajes.Metodo_fichaje_s], 
            T.Maquina_e AS [V_Fichajes.Maquina_e], 
            T.Maquina_s AS [V_Fichajes.Maquina_s], 
            T.Horas_txt AS [V_Fichajes.Horas_txt], 
            T.Horas_efectivas_txt AS [V_Fichajes.Horas_efectivas_txt], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Fichajes AS T
    ) AS T1");
            // The key is the container-qualified name of the set whose values the query yields,
            // Entities.V_Fichajes, and it matches the SolrelorModel.V_Fichajes type built above;
            // the value is the finished query text. Because the query has no WHERE clause, the set
            // gets one value per store row. For a store row whose id is 7, the result is one
            // entity whose id is 7 and whose every other property copies the store column of the
            // same name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Fichajes", resultBuilder1.ToString());
        }
        
        /// <summary>
        /// View corresponding to EntitySetBase V_AlbLiqLinMin
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1426()
        {
            // The query reads Entities.V_AlbLiqLinMin in its FROM clause and builds values of a
            // type in the Store namespace. The inner aliases keep the same V_AlbLiqLinMin. prefix
            // used by GetView1427, so the alias text alone does not tell the two directions apart;
            // only the source set, the constructed type and the argument order do. Here the
            // argument list follows the store type, and Estimacion_rendimiento_industrial is the
            // 28th of 39 arguments.
            System.Text.StringBuilder resultBuilder2 = new System.Text.StringBuilder(4151);
            // This view runs the opposite way to the other two. It reads the conceptual set
            // Entities.V_AlbLiqLinMin and builds rows of the store type
            // SolrelorModel.Store.V_AlbLiqLinMin, describing how entity values map back onto the
            // database view's columns.
            resultBuilder2.Append(@"
    SELECT VALUE -- Constructing V_AlbLiqLinMin
        [SolrelorModel.Store.V_AlbLiqLinMin](T1.[V_AlbLiqLinMin.Fk_centro], T1.[V_AlbLiqLinMin.Desc_centro], T1.[V_AlbLiqLinMin.Serie], T1.[V_AlbLiqLinMin.Desc_serie], T1.[V_AlbLiqLinMin.Numero], T1.[V_AlbLiqLinMin.Linea], T1.[V_AlbLiqLinMin.Fecha], T1.[V_AlbLiqLinMin.Fk_seccion], T1.[V_AlbLiqLinMin.Desc_seccion], T1.[V_AlbLiqLinMin.Fk_campaña], T1.[V_AlbLiqLinMin.Desc_campaña], T1.[V_AlbLiqLinMin.Fecha_validacion], T1.[V_AlbLiqLinMin.Usuario_validacion], T1.[V_AlbLiqLinMin.Cantidad_bruta], T1.[V_AlbLiqLinMin.Cantidad_neta], T1.[V_AlbLiqLinMin.Serie_doc_origen], T1.[V_AlbLiqLinMin.Doc_origen], T1.[V_AlbLiqLinMin.Socio_doc_origen], T1.[V_AlbLiqLinMin.Replica_serie], T1.[V_AlbLiqLinMin.Replica_numero], T1.[V_AlbLiqLinMin.Replicado_desglosado], T1.[V_AlbLiqLinMin.Fk_serie_padre], T1.[V_AlbLiqLinMin.Fk_numero_padre], T1.[V_AlbLiqLinMin.CodigosPersona], T1.[V_AlbLiqLinMin.NombresPersona], T1.[V_AlbLiqLinMin.Rendimiento], T1.[V_AlbLiqLinMin.Humedad], T1.[V_AlbLiqLinMin.Estimacion_rendimiento_industrial], T1.[V_AlbLiqLinMin.Articulo], T1.[V_AlbLiqLinMin.Desc_articulo], T1.[V_AlbLiqLinMin.Lote], T1.[V_AlbLiqLinMin.CuentaAlbsHijos], T1.[V_AlbLiqLinMin.Rendimiento_anterior], T1.[V_AlbLiqLinMin.Fecha_cambio_rendimiento], T1.[V_AlbLiqLinMin.Pa_serie_copage], T1.[V_AlbLiqLinMin.Pa_numero_copage], T1.[V_AlbLiqLinMin.Pa_rend_copage], T1.[V_AlbLiqLinMin.Pa_rend_salidas_copage], T1.[V_AlbLiqLinMin.Pa_estimacion_ri])
    FROM (
        SELECT 
            T.Fk_centro AS [V_AlbLiqLinMin.Fk_centro], 
            T.Desc_centro AS [V_AlbLiqLinMin.Desc_centro], 
            T.Serie AS [V_AlbLiqLinMin.Serie], 
            T.Desc_serie AS [V_AlbLiqLinMin.Desc_serie], 
            T.Numero AS [V_AlbLiqLinMin.Numero], 
            T.Linea AS [V_AlbLiqLinMin.Linea], 
            T.Fecha AS [V_AlbLiqLinMin.Fecha], 
            T.Fk_seccion AS [V_AlbLiqLinMin.Fk_seccion], 
            T.Desc_seccion AS [V_AlbLiqLinMin.Desc_seccion], 
            T.[Fk_campaña] AS [V_AlbLiqLinMin.Fk_campaña], 
            T.[Desc_campaña] AS [V_AlbLiqLinMin.Desc_campaña], 
            T.Fecha_validacion AS [V_AlbLiqLinMin.Fecha_validacion], 
            T.Usuario_validacion AS [V_AlbLiqLinMin.Usuario_validacion], 
            T.Cantidad_bruta AS [V_AlbLiqLinMin.Cantidad_bruta], 
            T.Cantidad_neta AS [V_AlbLiqLinMin.Cantidad_neta], 
            T.Serie_doc_origen AS [V_AlbLiqLinMin.Serie_doc_origen], 
            T.Doc_origen AS [V_AlbLiqLinMin.Doc_origen], 
            T.Socio_doc_origen AS [V_AlbLiqLinMin.Socio_doc_origen], 
            T.Replica_serie AS [V_AlbLiqLinMin.Replica_serie], 
            T.Replica_numero AS [V_AlbLiqLinMin.Replica_numero], 
            T.Replicado_desglosado AS [V_AlbLiqLinMin.Replicado_desglosado], 
            T.Fk_serie_padre AS [V_AlbLiqLinMin.Fk_serie_padre], 
            T.Fk_numero_padre AS [V_AlbLiqLinMin.Fk_numero_padre], 
            T.CodigosPersona AS [V_AlbLiqLinMin.CodigosPersona], 
            T.NombresPersona AS [V_AlbLiqLinMin.NombresPersona], 
            T.Rendimiento AS [V_AlbLiqLinMin.Rendimiento], 
            T.Humedad AS [V_AlbLiqLinMin.Humedad], 
            T.Estimacion_rendimiento_industrial AS [V_AlbLiqLinMin.Estimacion_rendimiento_industrial], 
            T.Articulo AS [V_AlbLiqLinMin.Articulo], 
            T.Desc_articulo AS [V_AlbLiqLinMin.Desc_articulo], 
            T.Lote AS [V_AlbLiqLinMin.Lote], 
            T.CuentaAlbsHijos AS [V_AlbLiqLinMin.CuentaAlbsHijos], 
            T.Rendimiento_anterior AS [V_AlbLiqLinMin.Rendimiento_anterior], 
            T.Fecha_cambio_rendimiento AS [V_AlbLiqLinMin.Fecha_cambio_rendimiento], 
            T.Pa_serie_copage AS [V_AlbLiqLinMin.Pa_serie_copage], 
            T.Pa_numero_copage AS [V_AlbLiqLinMin.Pa_numero_copage], 
            T.Pa_rend_copage AS [V_AlbLiqLinMin.Pa_rend_copage], 
            T.Pa_rend_salidas_copage AS [V_AlbLiqLinMin.Pa_rend_salidas_copage], 
            T.Pa_estimacion_ri AS [V_AlbLiqLinMin.Pa_estimacion_ri], 
            True AS _from0
        FROM Entities.V_AlbLiqLinMin AS T
    ) AS T1");
            // The key names the store set SolrelorModelStoreContainer.V_AlbLiqLinMin, not an
            // Entities name, because the query produces store-typed values. GetView1427 returns a
            // query of the same shape under Entities.V_AlbLiqLinMin, so the two keys differ only
            // in their container. Swapping them would attach each view to a set whose type does
            // not match the values it constructs. An entity with Serie A and Numero 10 becomes one
            // store row with the same Serie and Numero, with every other column copied from the
            // property of the same name.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbLiqLinMin", resultBuilder2.ToString());
        }
        
        /// <summary>
        /// View corresponding to EntitySetBase V_AlbLiqLinMin
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1427()
        {
            // This is the reading direction for V_AlbLiqLinMin. Its inner SELECT also lists
            // Estimacion_rendimiento_industrial last, so aliases and constructor arguments share
            // one order. Position 28 here is Articulo, where the GetView1426 argument list has
            // Estimacion_rendimiento_industrial. As in the other methods, the builder's capacity
            // only sizes the first buffer and does not limit the query.
            System.Text.StringBuilder resultBuilder3 = new System.Text.StringBuilder(4164);
            // The constructor arguments are positional and follow the property order of the
            // conceptual type SolrelorModel.V_AlbLiqLinMin, which ends with
            // Estimacion_rendimiento_industrial. The store-side view in GetView1426 places that
            // column right after Humedad instead. Each argument list has to match its own type, so
            // copying a list from one direction to the other would bind values to the wrong
            // properties.
            resultBuilder3.Append(@"
    SELECT VALUE -- Constructing V_AlbLiqLinMin
        [SolrelorModel.V_AlbLiqLinMin](T1.[V_AlbLiqLinMin.Fk_centro], T1.[V_AlbLiqLinMin.Desc_centro], T1.[V_AlbLiqLinMin.Serie], T1.[V_AlbLiqLinMin.Desc_serie], T1.[V_AlbLiqLinMin.Numero], T1.[V_AlbLiqLinMin.Linea], T1.[V_AlbLiqLinMin.Fecha], T1.[V_AlbLiqLinMin.Fk_seccion], T1.[V_AlbLiqLinMin.Desc_seccion], T1.[V_AlbLiqLinMin.Fk_campaña], T1.[V_AlbLiqLinMin.Desc_campaña], T1.[V_AlbLiqLinMin.Fecha_validacion], T1.[V_AlbLiqLinMin.Usuario_validacion], T1.[V_AlbLiqLinMin.Cantidad_bruta], T1.[V_AlbLiqLinMin.Cantidad_neta], T1.[V_AlbLiqLinMin.Serie_doc_origen], T1.[V_AlbLiqLinMin.Doc_origen], T1.[V_AlbLiqLinMin.Socio_doc_origen], T1.[V_AlbLiqLinMin.Replica_serie], T1.[V_AlbLiqLinMin.Replica_numero], T1.[V_AlbLiqLinMin.Replicado_desglosado], T1.[V_AlbLiqLinMin.Fk_serie_padre], T1.[V_AlbLiqLinMin.Fk_numero_padre], T1.[V_AlbLiqLinMin.CodigosPersona], T1.[V_AlbLiqLinMin.NombresPersona], T1.[V_AlbLiqLinMin.Rendimiento], T1.[V_AlbLiqLinMin.Humedad], T1.[V_AlbLiqLinMin.Articulo], T1.[V_AlbLiqLinMin.Desc_articulo], T1.[V_AlbLiqLinMin.Lote], T1.[V_AlbLiqLinMin.CuentaAlbsHijos], T1.[V_AlbLiqLinMin.Rendimiento_anterior], T1.[V_AlbLiqLinMin.Fecha_cambio_rendimiento], T1.[V_AlbLiqLinMin.Pa_serie_copage], T1.[V_AlbLiqLinMin.Pa_numero_copage], T1.[V_AlbLiqLinMin.Pa_rend_copage], T1.[V_AlbLiqLinMin.Pa_rend_salidas_copage], T1.[V_AlbLiqLinMin.Pa_estimacion_ri], T1.[V_AlbLiqLinMin.Estimacion_rendimiento_industrial])
    FROM (
        SELECT 
            T.Fk_centro AS [V_AlbLiqLinMin.Fk_centro], 
            T.Desc_centro AS [V_AlbLiqLinMin.Desc_centro], 
            T.Serie AS [V_AlbLiqLinMin.Serie], 
            T.Desc_serie AS [V_AlbLiqLinMin.Desc_serie], 
            T.Numero AS [V_AlbLiqLinMin.Numero], 
            T.Linea AS [V_AlbLiqLinMin.Linea], 
            T.Fecha AS [V_AlbLiqLinMin.Fecha], 
            T.Fk_seccion AS [V_AlbLiqLinMin.Fk_seccion], 
            T.Desc_seccion AS [V_AlbLiqLinMin.Desc_seccion], 
            T.[Fk_campaña] AS [V_AlbLiqLinMin.Fk_campaña], 
            T.[Desc_campaña] AS [V_AlbLiqLinMin.Desc_campaña], 
            T.Fecha_validacion AS [V_AlbLiqLinMin.Fecha_validacion], 
            T.Usuario_validacion AS [V_AlbLiqLinMin.Usuario_validacion], 
            T.Cantidad_bruta AS [V_AlbLiqLinMin.Cantidad_bruta], 
            T.Cantidad_neta AS [V_AlbLiqLinMin.Cantidad_neta], 
            T.Serie_doc_origen AS [V_AlbLiqLinMin.Serie_doc_origen], 
            T.Doc_origen AS [V_AlbLiqLinMin.Doc_origen], 
            T.Socio_doc_origen AS [V_AlbLiqLinMin.Socio_doc_origen], 
            T.Replica_serie AS [V_AlbLiqLinMin.Replica_serie], 
            T.Replica_numero AS [V_AlbLiqLinMin.Replica_numero], 
            T.Replicado_desglosado AS [V_AlbLiqLinMin.Replicado_desglosado], 
            T.Fk_serie_padre AS [V_AlbLiqLinMin.Fk_serie_padre], 
            T.Fk_numero_padre AS [V_AlbLiqLinMin.Fk_numero_padre], 
            T.CodigosPersona AS [V_AlbLiqLinMin.CodigosPersona], 
            T.NombresPersona AS [V_AlbLiqLinMin.NombresPersona], 
            T.Rendimiento AS [V_AlbLiqLinMin.Rendimiento], 
            T.Humedad AS [V_AlbLiqLinMin.Humedad], 
            T.Articulo AS [V_AlbLiqLinMin.Articulo], 
            T.Desc_articulo AS [V_AlbLiqLinMin.Desc_articulo], 
            T.Lote AS [V_AlbLiqLinMin.Lote], 
            T.CuentaAlbsHijos AS [V_AlbLiqLinMin.CuentaAlbsHijos], 
            T.Rendimiento_anterior AS [V_AlbLiqLinMin.Rendimiento_anterior], 
            T.Fecha_cambio_rendimiento AS [V_AlbLiqLinMin.Fecha_cambio_rendimiento], 
            T.Pa_serie_copage AS [V_AlbLiqLinMin.Pa_serie_copage], 
            T.Pa_numero_copage AS [V_AlbLiqLinMin.Pa_numero_copage], 
            T.Pa_rend_copage AS [V_AlbLiqLinMin.Pa_rend_copage], 
            T.Pa_rend_salidas_copage AS [V_AlbLiqLinMin.Pa_rend_salidas_copage], 
            T.Pa_estimacion_ri AS [V_AlbLiqLinMin.Pa_estimacion_ri], 
            T.Estimacion_rendimiento_industrial AS [V_AlbLiqLinMin.Estimacion_rendimiento_industrial], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbLiqLinMin AS T
    ) AS T1");
            // The key Entities.V_AlbLiqLinMin names the conceptual set that this query fills from
            // the store set read in its FROM clause. Argument and property positions agree, so a
            // store row with Humedad 12 and Estimacion_rendimiento_industrial 0.8 yields an entity
            // with Humedad 12 and 0.8 as its last property. With no WHERE clause, the set holds
            // exactly as many values as the store set has rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLinMin", resultBuilder3.ToString());
        }
        
    }
}
