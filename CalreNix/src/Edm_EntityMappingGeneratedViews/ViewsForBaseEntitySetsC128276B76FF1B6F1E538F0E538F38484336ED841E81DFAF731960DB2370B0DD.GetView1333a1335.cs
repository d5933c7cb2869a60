/*
 * Supplies Entity Framework mapping views as Entity SQL text. Each method returns a pair whose key
 * names an entity set and whose value is the query that defines that set in terms of the other
 * side of the mapping. GetView1333 and GetView1335 define conceptual sets under Entities by
 * reading the matching store sets under AgrocoopModelStoreContainer. GetView1334 runs the other
 * way: it defines the store set V_AutoConsumos from the conceptual set. The methods share no
 * fields, so they can be called in any order, and each call builds its result from literal text.
 * The class is partial, so these methods sit beside the rest of the same view container.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Builds the query view for the conceptual set Entities.V_AlbLiqLinTotal. It reads every
        /// row of the store view AgrocoopModelStoreContainer.V_AlbLiqLinTotal and turns each row
        /// into an AgrocoopModel.V_AlbLiqLinTotal entity. Unlike the other two methods, it
        /// assembles its text in a StringBuilder instead of passing a literal straight to the pair.
        /// The text is a single fixed literal, so every call returns an equal key and an equal
        /// string.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1333() {
            // The 14339 passed here is only the builder's starting capacity. If the appended text
            // is longer, the builder grows, and nothing is cut off. So changing the literal below
            // never needs this number changed for the result to stay correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(14339);
            // The inner SELECT copies each store column under an alias of the form
            // V_AlbLiqLinTotal.Column. The outer SELECT VALUE passes those aliases, in order, to
            // the entity type constructor, and that constructor takes its arguments by position.
            // So adding, removing or reordering a column means changing both lists in step,
            // matching the property order of the type. Dias_diferencia_deposito is the only column
            // converted, cast to Edm.Int32, rather than copied as is. The constant True aliased
            // _from0 is carried in the inner row, but the outer constructor never reads it.
            // Identifiers containing ñ are written in brackets as quoted identifiers.
            builder.Append(@"
    SELECT VALUE -- Constructing V_AlbLiqLinTotal
        [AgrocoopModel.V_AlbLiqLinTotal](T1.[V_AlbLiqLinTotal.Serie], T1.[V_AlbLiqLinTotal.Numero], T1.[V_AlbLiqLinTotal.Fk_seccion], T1.[V_AlbLiqLinTotal.Fk_centro], T1.[V_AlbLiqLinTotal.Desc_centro], T1.[V_AlbLiqLinTotal.Desc_seccion], T1.[V_AlbLiqLinTotal.Fk_campana], T1.[V_AlbLiqLinTotal.Desc_campana], T1.[V_AlbLiqLinTotal.Fecha], T1.[V_AlbLiqLinTotal.Fecha_operacion], T1.[V_AlbLiqLinTotal.Hora_entrada], T1.[V_AlbLiqLinTotal.Hora_salida], T1.[V_AlbLiqLinTotal.Visto_web], T1.[V_AlbLiqLinTotal.Portador_codigo], T1.[V_AlbLiqLinTotal.Portador_nif], T1.[V_AlbLiqLinTotal.Portador_nombre], T1.[V_AlbLiqLinTotal.Fk_transportista], T1.[V_AlbLiqLinTotal.Nombre_transportista], T1.[V_AlbLiqLinTotal.Matricula], T1.[V_AlbLiqLinTotal.Serie_doc_origen], T1.[V_AlbLiqLinTotal.Doc_origen], T1.[V_AlbLiqLinTotal.Observaciones], T1.[V_AlbLiqLinTotal.Tipo_liq], T1.[V_AlbLiqLinTotal.Tarjeta_rvc_no_socios], T1.[V_AlbLiqLinTotal.Municipio_no_socios], T1.[V_AlbLiqLinTotal.Desc_municipio_no_socios], T1.[V_AlbLiqLinTotal.Socio2_codigo], T1.[V_AlbLiqLinTotal.Safata], T1.[V_AlbLiqLinTotal.Vector], T1.[V_AlbLiqLinTotal.Su_referencia], T1.[V_AlbLiqLinTotal.Fecha_validacion], T1.[V_AlbLiqLinTotal.Usuario_validacion], T1.[V_AlbLiqLinTotal.Linea], T1.[V_AlbLiqLinTotal.Articulo], T1.[V_AlbLiqLinTotal.Desc_articulo], T1.[V_AlbLiqLinTotal.Id_alb_liq_lin], T1.[V_AlbLiqLinTotal.Desc_articulo_corta], T1.[V_AlbLiqLinTotal.Tags_articulo], T1.[V_AlbLiqLinTotal.C_postal], T1.[V_AlbLiqLinTotal.Envase], T1.[V_AlbLiqLinTotal.Desc_envase], T1.[V_AlbLiqLinTotal.Bultos], T1.[V_AlbLiqLinTotal.Cantidad_con_tara], T1.[V_AlbLiqLinTotal.Cantidad_tara], T1.[V_AlbLiqLinTotal.Cantidad_bruta], T1.[V_AlbLiqLinTotal.Cantidad_neta], T1.[V_AlbLiqLinTotal.Precio], T1.[V_AlbLiqLinTotal.Finca], T1.[V_AlbLiqLinTotal.Desc_finca], T1.[V_AlbLiqLinTotal.Parcela], T1.[V_AlbLiqLinTotal.Desc_parcela], T1.[V_AlbLiqLinTotal.Almacen], T1.[V_AlbLiqLinTotal.Desc_almacen], T1.[V_AlbLiqLinTotal.Lote], T1.[V_AlbLiqLinTotal.Obs_linea], T1.[V_AlbLiqLinTotal.Destino_uva], T1.[V_AlbLiqLinTotal.Doc_guia], T1.[V_AlbLiqLinTotal.Doc_relacion], T1.[V_AlbLiqLinTotal.Do_1], T1.[V_AlbLiqLinTotal.Desc_Do1], T1.[V_AlbLiqLinTotal.Do_2], T1.[V_AlbLiqLinTotal.Desc_Do2], T1.[V_AlbLiqLinTotal.Do_3], T1.[V_AlbLiqLinTotal.Desc_Do3], T1.[V_AlbLiqLinTotal.Traspasado_rvc], T1.[V_AlbLiqLinTotal.No_traspasar_rvc], T1.[V_AlbLiqLinTotal.Paraje], T1.[V_AlbLiqLinTotal.Persona], T1.[V_AlbLiqLinTotal.Particion], T1.[V_AlbLiqLinTotal.Cantidad_bruta_socio], T1.[V_AlbLiqLinTotal.Cantidad_neta_socio], T1.[V_AlbLiqLinTotal.Liquidado], T1.[V_AlbLiqLinTotal.Control_visual_calidad], T1.[V_AlbLiqLinTotal.Sucio], T1.[V_AlbLiqLinTotal.Tamanyo_pequenyo], T1.[V_AlbLiqLinTotal.Tamanyo_grande], T1.[V_AlbLiqLinTotal.Capas_color], T1.[V_AlbLiqLinTotal.Mezcla], T1.[V_AlbLiqLinTotal.Fallado], T1.[V_AlbLiqLinTotal.Mal_peladas], T1.[V_AlbLiqLinTotal.Materia_grasa], T1.[V_AlbLiqLinTotal.Cascara], T1.[V_AlbLiqLinTotal.Actidez_total_sulfurica], T1.[V_AlbLiqLinTotal.Acidez_volatil], T1.[V_AlbLiqLinTotal.Grado], T1.[V_AlbLiqLinTotal.Densidad], T1.[V_AlbLiqLinTotal.Acidez], T1.[V_AlbLiqLinTotal.Gluconico], T1.[V_AlbLiqLinTotal.Podrido], T1.[V_AlbLiqLinTotal.Humedad], T1.[V_AlbLiqLinTotal.Rendimiento], T1.[V_AlbLiqLinTotal.Rendimiento_industrial], T1.[V_AlbLiqLinTotal.Estimacion_rendimiento_industrial], T1.[V_AlbLiqLinTotal.Aceite_sobre_seco], T1.[V_AlbLiqLinTotal.Nombre_socio], T1.[V_AlbLiqLinTotal.Tags_socio], T1.[V_AlbLiqLinTotal.Cascall], T1.[V_AlbLiqLinTotal.Cascallot], T1.[V_AlbLiqLinTotal.Piedras], T1.[V_AlbLiqLinTotal.Otros], T1.[V_AlbLiqLinTotal.Apolilladas], T1.[V_AlbLiqLinTotal.Engomadas], T1.[V_AlbLiqLinTotal.Rancias], T1.[V_AlbLiqLinTotal.Florecidas], T1.[V_AlbLiqLinTotal.Gemelas], T1.[V_AlbLiqLinTotal.Rascadas], T1.[V_AlbLiqLinTotal.Viejas], T1.[V_AlbLiqLinTotal.Peladas], T1.[V_AlbLiqLinTotal.Migradas], T1.[V_AlbLiqLinTotal.Aflatoxinas], T1.[V_AlbLiqLinTotal.Trozo], T1.[V_AlbLiqLinTotal.Tamaño_bajo_9], T1.[V_AlbLiqLinTotal.Tamaño_9_10], T1.[V_AlbLiqLinTotal.Tamaño_10_11], T1.[V_AlbLiqLinTotal.Tamaño_11_12], T1.[V_AlbLiqLinTotal.Tamaño_12_13], T1.[V_AlbLiqLinTotal.Tamaño_13_14], T1.[V_AlbLiqLinTotal.Tamaño_14_15], T1.[V_AlbLiqLinTotal.Tamaño_15_16], T1.[V_AlbLiqLinTotal.Tamaño_16_17], T1.[V_AlbLiqLinTotal.Tamaño_17_18], T1.[V_AlbLiqLinTotal.Tamaño_sobre_18], T1.[V_AlbLiqLinTotal.Maquina], T1.[V_AlbLiqLinTotal.Rancimat], T1.[V_AlbLiqLinTotal.Piezas_onza], T1.[V_AlbLiqLinTotal.Tipo], T1.[V_AlbLiqLinTotal.Fk_serie_padre], T1.[V_AlbLiqLinTotal.Fk_numero_padre], T1.[V_AlbLiqLinTotal.Libro_tipo_mov], T1.[V_AlbLiqLinTotal.Libro_num_mov], T1.[V_AlbLiqLinTotal.Libro_linea], T1.[V_AlbLiqLinTotal.Libro_Id], T1.[V_AlbLiqLinTotal.Grado_laboratorio], T1.[V_AlbLiqLinTotal.ATS_laboratorio], T1.[V_AlbLiqLinTotal.Gluconico_laboratorio], T1.[V_AlbLiqLinTotal.Gastos_almacenaje], T1.[V_AlbLiqLinTotal.Fk_empresa], T1.[V_AlbLiqLinTotal.Desc_empresa], T1.[V_AlbLiqLinTotal.Id_filtro], T1.[V_AlbLiqLinTotal.Socio_doc_origen], T1.[V_AlbLiqLinTotal.Bonificacion_transporte], T1.[V_AlbLiqLinTotal.Dias_diferencia_deposito])
    FROM (
        SELECT 
            T.Serie AS [V_AlbLiqLinTotal.Serie], 
            T.Numero AS [V_AlbLiqLinTotal.Numero], 
            T.Fk_seccion AS [V_AlbLiqLinTotal.Fk_seccion], 
            T.Fk_centro AS [V_AlbLiqLinTotal.Fk_centro], 
            T.Desc_centro AS [V_AlbLiqLinTotal.Desc_centro], 
            T.Desc_seccion AS [V_AlbLiqLinTotal.Desc_seccion], 
            T.Fk_campana AS [V_AlbLiqLinTotal.Fk_campana], 
            T.Desc_campana AS [V_AlbLiqLinTotal.Desc_campana], 
            T.Fecha AS [V_AlbLiqLinTotal.Fecha], 
            T.Fecha_operacion AS [V_AlbLiqLinTotal.Fecha_operacion], 
            T.Hora_entrada AS [V_AlbLiqLinTotal.Hora_entrada], 
            T.Hora_salida AS [V_AlbLiqLinTotal.Hora_salida], 
            T.Visto_web AS [V_AlbLiqLinTotal.Visto_web], 
            T.Portador_codigo AS [V_AlbLiqLinTotal.Portador_codigo], 
            T.Portador_nif AS [V_AlbLiqLinTotal.Portador_nif], 
            T.Portador_nombre AS [V_AlbLiqLinTotal.Portador_nombre], 
            T.Fk_transportista AS [V_AlbLiqLinTotal.Fk_transportista], 
            T.Nombre_transportista AS [V_AlbLiqLinTotal.Nombre_transportista], 
            T.Matricula AS [V_AlbLiqLinTotal.Matricula], 
            T.Serie_doc_origen AS [V_AlbLiqLinTotal.Serie_doc_origen], 
            T.Doc_origen AS [V_AlbLiqLinTotal.Doc_origen], 
            T.Observaciones AS [V_AlbLiqLinTotal.Observaciones], 
            T.Tipo_liq AS [V_AlbLiqLinTotal.Tipo_liq], 
            T.Tarjeta_rvc_no_socios AS [V_AlbLiqLinTotal.Tarjeta_rvc_no_socios], 
            T.Municipio_no_socios AS [V_AlbLiqLinTotal.Municipio_no_socios], 
            T.Desc_municipio_no_socios AS [V_AlbLiqLinTotal.Desc_municipio_no_socios], 
            T.Socio2_codigo AS [V_AlbLiqLinTotal.Socio2_codigo], 
            T.Safata AS [V_AlbLiqLinTotal.Safata], 
            T.Vector AS [V_AlbLiqLinTotal.Vector], 
            T.Su_referencia AS [V_AlbLiqLinTotal.Su_referencia], 
            T.Fecha_validacion AS [V_AlbLiqLinTotal.Fecha_validacion], 
            T.Usuario_validacion AS [V_AlbLiqLinTotal.Usuario_validacion], 
            T.Linea AS [V_AlbLiqLinTotal.Linea], 
            T.Articulo AS [V_AlbLiqLinTotal.Articulo], 
            T.Desc_articulo AS [V_AlbLiqLinTotal.Desc_articulo], 
            T.Id_alb_liq_lin AS [V_AlbLiqLinTotal.Id_alb_liq_lin], 
            T.Desc_articulo_corta AS [V_AlbLiqLinTotal.Desc_articulo_corta], 
            T.Tags_articulo AS [V_AlbLiqLinTotal.Tags_articulo], 
            T.C_postal AS [V_AlbLiqLinTotal.C_postal], 
            T.Envase AS [V_AlbLiqLinTotal.Envase], 
            T.Desc_envase AS [V_AlbLiqLinTotal.Desc_envase], 
            T.Bultos AS [V_AlbLiqLinTotal.Bultos], 
            T.Cantidad_con_tara AS [V_AlbLiqLinTotal.Cantidad_con_tara], 
            T.Cantidad_tara AS [V_AlbLiqLinTotal.Cantidad_tara], 
            T.Cantidad_bruta AS [V_AlbLiqLinTotal.Cantidad_bruta], 
            T.Cantidad_neta AS [V_AlbLiqLinTotal.Cantidad_neta], 
            T.Precio AS [V_AlbLiqLinTotal.Precio], 
            T.Finca AS [V_AlbLiqLinTotal.Finca], 
            T.Desc_finca AS [V_AlbLiqLinTotal.Desc_finca], 
            T.Parcela AS [V_AlbLiqLinTotal.Parcela], 
            T.Desc_parcela AS [V_AlbLiqLinTotal.Desc_parcela], 
            T.Almacen AS [V_AlbLiqLinTotal.Almacen], 
            T.Desc_almacen AS [V_AlbLiqLinTotal.Desc_almacen], 
            T.Lote AS [V_AlbLiqLinTotal.Lote], 
            T.Obs_linea AS [V_AlbLiqLinTotal.Obs_linea], 
            T.Destino_uva AS [V_AlbLiqLinTotal.Destino_uva], 
            T.Doc_guia AS [V_AlbLiqLinTotal.Doc_guia], 
            T.Doc_relacion AS [V_AlbLiqLinTotal.Doc_relacion], 
            T.Do_1 AS [V_AlbLiqLinTotal.Do_1], 
            T.Desc_Do1 AS [V_AlbLiqLinTotal.Desc_Do1], 
            T.Do_2 AS [V_AlbLiqLinTotal.Do_2], 
            T.Desc_Do2 AS [V_AlbLiqLinTotal.Desc_Do2], 
            T.Do_3 AS [V_AlbLiqLinTotal.Do_3], 
            T.Desc_Do3 AS [V_AlbLiqLinTotal.Desc_Do3], 
            T.Traspasado_rvc AS [V_AlbLiqLinTotal.Traspasado_rvc], 
            T.No_traspasar_rvc AS [V_AlbLiqLinTotal.No_traspasar_rvc], 
            T.Paraje AS [V_AlbLiqLinTotal.Paraje], 
            T.Persona AS [V_AlbLiqLinTotal.Persona], 
            T.Particion AS [V_AlbLiqLinTotal.Particion], 
            T.Cantidad_bruta_socio AS [V_AlbLiqLinTotal.Cantidad_bruta_socio], 
            T.Cantidad_neta_socio AS [V_AlbLiqLinTotal.Cantidad_neta_socio], 
            T.Liquidado AS [V_AlbLiqLinTotal.Liquidado], 
            T.Control_visual_calidad AS [V_AlbLiqLinTotal.Control_visual_calidad], 
            T.Sucio AS [V_AlbLiqLinTotal.Sucio], 
            T.Tamanyo_pequenyo AS [V_AlbLiqLinTotal.Tamanyo_pequenyo], 
            T.Tamanyo_grande AS [V_AlbLiqLinTotal.Tamanyo_grande], 
            T.Capas_color AS [V_AlbLiqLinTotal.Capas_color], 
            T.Mezcla AS [V_AlbLiqLinTotal.Mezcla], 
            T.Fallado AS [V_AlbLiqLinTotal.Fallado], 
            T.Mal_peladas AS [V_AlbLiqLinTotal.Mal_peladas], 
            T.Materia_grasa AS [V_AlbLiqLinTotal.Materia_grasa], 
            T.Cascara AS [V_AlbLiqLinTotal.Cascara], 
            T.Actidez_total_sulfurica AS [V_AlbLiqLinTotal.Actidez_total_sulfurica], 
            T.Acidez_volatil AS [V_AlbLiqLinTotal.Acidez_volatil], 
            T.Grado AS [V_AlbLiqLinTotal.Grado], 
            T.Densidad AS [V_AlbLiqLinTotal.Densidad], 
            T.Acidez AS [V_AlbLiqLinTotal.Acidez], 
            T.Gluconico AS [V_AlbLiqLinTotal.Gluconico], 
            T.Podrido AS [V_AlbLiqLinTotal.Podrido], 
            T.Humedad AS [V_AlbLiqLinTotal.Humedad], 
            T.Rendimiento AS [V_AlbLiqLinTotal.Rendimiento], 
            T.Rendimiento_industrial AS [V_AlbLiqLinTotal.Rendimiento_industrial], 
            T.Estimacion_rendimiento_industrial AS [V_AlbLiqLinTotal.Estimacion_rendimiento_industrial], 
            T.Aceite_sobre_seco AS [V_AlbLiqLinTotal.Aceite_sobre_seco], 
            T.Nombre_socio AS [V_AlbLiqLinTotal.Nombre_socio], 
            T.Tags_socio AS [V_AlbLiqLinTotal.Tags_socio], 
            T.Cascall AS [V_AlbLiqLinTotal.Cascall], 
            T.Cascallot AS [V_AlbLiqLinTotal.Cascallot], 
            T.Piedras AS [V_AlbLiqLinTotal.Piedras], 
            T.Otros AS [V_AlbLiqLinTotal.Otros], 
            T.Apolilladas AS [V_AlbLiqLinTotal.Apolilladas], 
            T.Engomadas AS [V_AlbLiqLinTotal.Engomadas], 
            T.Rancias AS [V_AlbLiqLinTotal.Rancias], 
            T.Florecidas AS [V_AlbLiqLinTotal.Florecidas], 
            T.Gemelas AS [V_AlbLiqLinTotal.Gemelas], 
            T.Rascadas AS [V_AlbLiqLinTotal.Rascadas], 
            T.Viejas AS [V_AlbLiqLinTotal.Viejas], 
            T.Peladas AS [V_AlbLiqLinTotal.Peladas], 
            T.Migradas AS [V_AlbLiqLinTotal.Migradas], 
            T.Aflatoxinas AS [V_AlbLiqLinTotal.Aflatoxinas], 
            T.Trozo AS [V_AlbLiqLinTotal.Trozo], 
            T.[Tamaño_bajo_9] AS [V_AlbLiqLinTotal.Tamaño_bajo_9], 
            T.[Tamaño_9_10] AS [V_AlbLiqLinTotal.Tamaño_9_10], 
            T.[Tamaño_10_11] AS [V_AlbLiqLinTotal.Tamaño_10_11], 
            T.[Tamaño_11_12] AS [V_AlbLiqLinTotal.Tamaño_11_12], 
            T.[Tamaño_12_13] AS [V_AlbLiqLinTotal.Tamaño_12_13], 
            T.[Tamaño_13_14] AS [V_AlbLiqLinTotal.Tamaño_13_14], 
            T.[Tamaño_14_15] AS [V_AlbLiqLinTotal.Tamaño_14_15], 
            T.[Tamaño_15_16] AS [V_AlbLiqLinTotal.Tamaño_15_16], 
            T.[Tamaño_16_17] AS [V_AlbLiqLinTotal.Tamaño_16_17], 
            T.[Tamaño_17_18] AS [V_AlbLiqLinTotal.Tamaño_17_18], 
            T.[Tamaño_sobre_18] AS [V_AlbLiqLinTotal.Tamaño_sobre_18], 
            T.Maquina AS [V_AlbLiqLinTotal.Maquina], 
            T.Rancimat AS [V_AlbLiqLinTotal.Rancimat], 
            T.Piezas_onza AS [V_AlbLiqLinTotal.Piezas_onza], 
            T.Tipo AS [V_AlbLiqLinTotal.Tipo], 
            T.Fk_serie_padre AS [V_AlbLiqLinTotal.Fk_serie_padre], 
            T.Fk_numero_padre AS [V_AlbLiqLinTotal.Fk_numero_padre], 
            T.Libro_tipo_mov AS [V_AlbLiqLinTotal.Libro_tipo_mov], 
            T.Libro_num_mov AS [V_AlbLiqLinTotal.Libro_num_mov], 
            T.Libro_linea AS [V_AlbLiqLinTotal.Libro_linea], 
            T.Libro_Id AS [V_AlbLiqLinTotal.Libro_Id], 
            T.Grado_laboratorio AS [V_AlbLiqLinTotal.Grado_laboratorio], 
            T.ATS_laboratorio AS [V_AlbLiqLinTotal.ATS_laboratorio], 
            T.Gluconico_laboratorio AS [V_AlbLiqLinTotal.Gluconico_laboratorio], 
            T.Gastos_almacenaje AS [V_AlbLiqLinTotal.Gastos_almacenaje], 
            T.Fk_empresa AS [V_AlbLiqLinTotal.Fk_empresa], 
            T.Desc_empresa AS [V_AlbLiqLinTotal.Desc_empresa], 
            T.Id_filtro AS [V_AlbLiqLinTotal.Id_filtro], 
            T.Socio_doc_origen AS [V_AlbLiqLinTotal.Socio_doc_origen], 
            T.Bonificacion_transporte AS [V_AlbLiqLinTotal.Bonificacion_transporte], 
            CAST(T.Dias_diferencia_deposito AS [Edm.Int32]) AS [V_AlbLiqLinTotal.Dias_diferencia_deposito], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_AlbLiqLinTotal AS T
    ) AS T1");
            // The key must be the exact name of the set this view defines,
            // Entities.V_AlbLiqLinTotal, not the store name that appears after FROM. ToString
            // turns the single appended literal into the view text. For example, the first
            // constructor argument T1.[V_AlbLiqLinTotal.Serie] traces back through its alias to
            // the store column T.Serie.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLinTotal", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the store set AgrocoopModelStoreContainer.V_AutoConsumos. The
        /// direction is reversed compared with GetView1335: the query reads the conceptual set
        /// Entities.V_AutoConsumos and constructs store-side values of type
        /// AgrocoopModel.Store.V_AutoConsumos. The text is short enough to be passed as one
        /// verbatim literal, with no builder.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1334() {
            // All twelve columns are copied unchanged, with no casts or filters, so each store row
            // matches one conceptual row field for field. As in GetView1333, the constructor
            // arguments are positional. Fk_persona must stay first and Litros_pendientes last, in
            // the same order as the inner alias list. Desc_campaña is bracketed both as a source
            // column and inside its alias. _from0 is projected here too but is never read by the
            // outer constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_AutoConsumos", @"
    SELECT VALUE -- Constructing V_AutoConsumos
        [AgrocoopModel.Store.V_AutoConsumos](T1.[V_AutoConsumos.Fk_persona], T1.[V_AutoConsumos.NombreCompleto], T1.[V_AutoConsumos.Fk_articulo], T1.[V_AutoConsumos.Desc_articulo], T1.[V_AutoConsumos.Fk_campana], T1.[V_AutoConsumos.Desc_campaña], T1.[V_AutoConsumos.Kilos_entrados], T1.[V_AutoConsumos.Kilos_vendidos_autoconsumo], T1.[V_AutoConsumos.Kilos_pendientes], T1.[V_AutoConsumos.Litros_entrados], T1.[V_AutoConsumos.Litros_vendidos_autoconsumo], T1.[V_AutoConsumos.Litros_pendientes])
    FROM (
        SELECT 
            T.Fk_persona AS [V_AutoConsumos.Fk_persona], 
            T.NombreCompleto AS [V_AutoConsumos.NombreCompleto], 
            T.Fk_articulo AS [V_AutoConsumos.Fk_articulo], 
            T.Desc_articulo AS [V_AutoConsumos.Desc_articulo], 
            T.Fk_campana AS [V_AutoConsumos.Fk_campana], 
            T.[Desc_campaña] AS [V_AutoConsumos.Desc_campaña], 
            T.Kilos_entrados AS [V_AutoConsumos.Kilos_entrados], 
            T.Kilos_vendidos_autoconsumo AS [V_AutoConsumos.Kilos_vendidos_autoconsumo], 
            T.Kilos_pendientes AS [V_AutoConsumos.Kilos_pendientes], 
            T.Litros_entrados AS [V_AutoConsumos.Litros_entrados], 
            T.Litros_vendidos_autoconsumo AS [V_AutoConsumos.Litros_vendidos_autoconsumo], 
            T.Litros_pendientes AS [V_AutoConsumos.Litros_pendientes], 
            True AS _from0
        FROM Entities.V_AutoConsumos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the query view for the conceptual set Entities.V_AutoConsumos. It mirrors
        /// GetView1334: it reads the store set AgrocoopModelStoreContainer.V_AutoConsumos and
        /// constructs AgrocoopModel.V_AutoConsumos entities. The two methods use the same twelve
        /// columns in the same order. A column added to one direction therefore needs the matching
        /// change in the other, or the two views will no longer describe the same rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1335() {
            // The only differences from the text in GetView1334 are the constructed type, which is
            // AgrocoopModel rather than AgrocoopModel.Store, and the source after FROM, which is
            // the store container rather than Entities. Everything else is identical, including
            // the brackets around Desc_campaña and the unused _from0 flag. For example,
            // T.Kilos_pendientes becomes the ninth constructor argument through the alias
            // V_AutoConsumos.Kilos_pendientes.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AutoConsumos", @"
    SELECT VALUE -- Constructing V_AutoConsumos
        [AgrocoopModel.V_AutoConsumos](T1.[V_AutoConsumos.Fk_persona], T1.[V_AutoConsumos.NombreCompleto], T1.[V_AutoConsumos.Fk_articulo], T1.[V_AutoConsumos.Desc_articulo], T1.[V_AutoConsumos.Fk_campana], T1.[V_AutoConsumos.Desc_campaña], T1.[V_AutoConsumos.Kilos_entrados], T1.[V_AutoConsumos.Kilos_vendidos_autoconsumo], T1.[V_AutoConsumos.Kilos_pendientes], T1.[V_AutoConsumos.Litros_entrados], T1.[V_AutoConsumos.Litros_vendidos_autoconsumo], T1.[V_AutoConsumos.Litros_pendientes])
    FROM (
        SELECT 
            T.Fk_persona AS [V_AutoConsumos.Fk_persona], 
            T.NombreCompleto AS [V_AutoConsumos.NombreCompleto], 
            T.Fk_articulo AS [V_AutoConsumos.Fk_articulo], 
            T.Desc_articulo AS [V_AutoConsumos.Desc_articulo], 
            T.Fk_campana AS [V_AutoConsumos.Fk_campana], 
            T.[Desc_campaña] AS [V_AutoConsumos.Desc_campaña], 
            T.Kilos_entrados AS [V_AutoConsumos.Kilos_entrados], 
            T.Kilos_vendidos_autoconsumo AS [V_AutoConsumos.Kilos_vendidos_autoconsumo], 
            T.Kilos_pendientes AS [V_AutoConsumos.Kilos_pendientes], 
            T.Litros_entrados AS [V_AutoConsumos.Litros_entrados], 
            T.Litros_vendidos_autoconsumo AS [V_AutoConsumos.Litros_vendidos_autoconsumo], 
            T.Litros_pendientes AS [V_AutoConsumos.Litros_pendientes], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_AutoConsumos AS T
    ) AS T1");
        }
    }
}
