/*
 * Supplies Entity Framework mapping views that describe store tables of SolrelorModel.Store in
 * terms of the conceptual entity sets of the Entities container, one table per method. Each
 * private, parameterless method returns a pair whose key is the store extent name under
 * SolrelorModelStoreContainer and whose value is an Entity SQL query text. Every query has the
 * same shape: an inner SELECT reads Entities.X and renames each property to an alias, then an
 * outer SELECT VALUE passes those aliases by position to the store type's constructor. The methods
 * share no state and can be called in any order, and because they are private they are reached
 * only from within this partial class, which derives from EntityViewContainer.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Centros table. Unlike most methods here it appends the query to
        /// a StringBuilder before returning, but the result is the same kind of pair: the key
        /// SolrelorModelStoreContainer.Centros and the full Entity SQL text as the value. There is
        /// no WHERE clause, so every entity in Entities.Centros yields one store row, with its
        /// properties copied column for column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView394()
        {
            // The capacity is only the buffer's starting size. If the appended text is longer,
            // StringBuilder grows on its own, so a stale number after editing the query costs an
            // extra reallocation and never truncates the text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5730);
            // The constructor arguments in the SELECT VALUE line are matched by position to the
            // properties of SolrelorModel.Store.Centros. Adding, removing or reordering a column
            // means changing both this argument list and the inner SELECT together, in the same
            // order.
            builder.Append(
@"
    SELECT VALUE -- Constructing Centros
        [SolrelorModel.Store.Centros](T1.Centros_Codigo, T1.Centros_Descripcion, T1.[Centros.Via_publica], T1.Centros_Direccion, T1.Centros_Numero, T1.Centros_Puerta, T1.[Centros.Codigo_municipio], T1.Centros_Municipio, T1.[Centros.Codigo_postal], T1.[Centros.Codigo_comarca], T1.Centros_Comarca, T1.[Centros.Codigo_provincia], T1.Centros_Provincia, T1.[Centros.Codigo_pais], T1.Centros_Pais, T1.[Centros.Fk_almacen_habitual], T1.[Centros.Fk_serie_fac_venta], T1.[Centros.Fk_serie_pres_venta], T1.[Centros.Fk_serie_ped_venta], T1.[Centros.Fk_serie_alb_venta], T1.[Centros.Fk_serie_ped_compra], T1.[Centros.Fk_serie_alb_compra], T1.[Centros.Fk_serie_fac_compra], T1.[Centros.Fk_serie_rec_fac_venta], T1.[Centros.Fk_serie_op], T1.[Centros.Telefono_1], T1.[Centros.Telefono_2], T1.Centros_Movil, T1.Centros_Fax, T1.Centros_Email1, T1.Centros_Email2, T1.Centros_Piso, T1.[Centros.Fk_serie_alb_venta_tpv], T1.[Centros.Fk_serie_hoja_carga], T1.[Centros.Validar_alb_venta_manual], T1.[Centros.gs1_indicador_extension], T1.[Centros.gs1_prefijo], T1.[Centros.gs1_codigo_empresa], T1.[Centros.gs1_contador], T1.[Centros.Tipo_centro], T1.Centros_Cae, T1.[Centros.Letra_inicio_lote_automatico], T1.[Centros.Fk_plantilla1], T1.[Centros.Fk_plantilla2], T1.[Centros.Rvc_punto_descarga], T1.[Centros.Rvc_usuario], T1.[Centros.Rvc_password], T1.[Centros.Fk_serie_alb_liq], T1.[Centros.Fk_seccion], T1.[Centros.Envio_rvc], T1.[Centros.Fk_bascula_habitual], T1.[Centros.Codigo_empresa_safata], T1.[Centros.habilitar_alta_componentes_op], T1.[Centros.Fk_empresa_habitual], T1.[Centros.Letra_ref_local_emcs], T1.Centros_Nif, T1.[Centros.Razon_social], T1.[Centros.Codigo_ropo], T1.[Centros.Fifo_almacen_habitual], T1.[Centros.Dav_aut_comp_salida], T1.[Centros.Dav_autorizado_por], T1.[Centros.Trasp_consumo_otros_centros], T1.[Centros.Dav_firma_nombre])
    FROM (
        SELECT 
            T.Codigo AS Centros_Codigo, 
            T.Descripcion AS Centros_Descripcion, 
            T.Via_publica AS [Centros.Via_publica], 
            T.Direccion AS Centros_Direccion, 
            T.Numero AS Centros_Numero, 
            T.Puerta AS Centros_Puerta, 
            T.Codigo_municipio AS [Centros.Codigo_municipio], 
            T.Municipio AS Centros_Municipio, 
            T.Codigo_postal AS [Centros.Codigo_postal], 
            T.Codigo_comarca AS [Centros.Codigo_comarca], 
            T.Comarca AS Centros_Comarca, 
            T.Codigo_provincia AS [Centros.Codigo_provincia], 
            T.Provincia AS Centros_Provincia, 
            T.Codigo_pais AS [Centros.Codigo_pais], 
            T.Pais AS Centros_Pais, 
            T.Fk_almacen_habitual AS [Centros.Fk_almacen_habitual], 
            T.Fk_serie_fac_venta AS [Centros.Fk_serie_fac_venta], 
            T.Fk_serie_pres_venta AS [Centros.Fk_serie_pres_venta], 
            T.Fk_serie_ped_venta AS [Centros.Fk_serie_ped_venta], 
            T.Fk_serie_alb_venta AS [Centros.Fk_serie_alb_venta], 
            T.Fk_serie_ped_compra AS [Centros.Fk_serie_ped_compra], 
            T.Fk_serie_alb_compra AS [Centros.Fk_serie_alb_compra], 
            T.Fk_serie_fac_compra AS [Centros.Fk_serie_fac_compra], 
            T.Fk_serie_rec_fac_venta AS [Centros.Fk_serie_rec_fac_venta], 
            T.Fk_serie_op AS [Centros.Fk_serie_op], 
            T.Telefono_1 AS [Centros.Telefono_1], 
            T.Telefono_2 AS [Centros.Telefono_2], 
            T.Movil AS Centros_Movil, 
            T.Fax AS Centros_Fax, 
            T.Email1 AS Centros_Email1, 
            T.Email2 AS Centros_Email2, 
            T.Piso AS Centros_Piso, 
            T.Fk_serie_alb_venta_tpv AS [Centros.Fk_serie_alb_venta_tpv], 
            T.Fk_serie_hoja_carga AS [Centros.Fk_serie_hoja_carga], 
            T.Validar_alb_venta_manual AS [Centros.Validar_alb_venta_manual], 
            T.gs1_indicador_extension AS [Centros.gs1_indicador_extension], 
            T.gs1_prefijo AS [Centros.gs1_prefijo], 
            T.gs1_codigo_empresa AS [Centros.gs1_codigo_empresa], 
            T.gs1_contador AS [Centros.gs1_contador], 
            T.Tipo_centro AS [Centros.Tipo_centro], 
            T.Cae AS Centros_Cae, 
            T.Letra_inicio_lote_automatico AS [Centros.Letra_inicio_lote_automatico], 
            T.Fk_plantilla1 AS [Centros.Fk_plantilla1], 
            T.Fk_plantilla2 AS [Centros.Fk_plantilla2], 
            T.Rvc_punto_descarga AS [Centros.Rvc_punto_descarga], 
            T.Rvc_usuario AS [Centros.Rvc_usuario], 
            T.Rvc_password AS [Centros.Rvc_password], 
            T.Fk_serie_alb_liq AS [Centros.Fk_serie_alb_liq], 
            T.Fk_seccion AS [Centros.Fk_seccion], 
            T.Envio_rvc AS [Centros.Envio_rvc], 
            T.Fk_bascula_habitual AS [Centros.Fk_bascula_habitual], 
            T.Codigo_empresa_safata AS [Centros.Codigo_empresa_safata], 
            T.habilitar_alta_componentes_op AS [Centros.habilitar_alta_componentes_op], 
            T.Fk_empresa_habitual AS [Centros.Fk_empresa_habitual], 
            T.Letra_ref_local_emcs AS [Centros.Letra_ref_local_emcs], 
            T.Nif AS Centros_Nif, 
            T.Razon_social AS [Centros.Razon_social], 
            T.Codigo_ropo AS [Centros.Codigo_ropo], 
            T.Fifo_almacen_habitual AS [Centros.Fifo_almacen_habitual], 
            T.Dav_aut_comp_salida AS [Centros.Dav_aut_comp_salida], 
            T.Dav_autorizado_por AS [Centros.Dav_autorizado_por], 
            T.Trasp_consumo_otros_centros AS [Centros.Trasp_consumo_otros_centros], 
            T.Dav_firma_nombre AS [Centros.Dav_firma_nombre], 
            True AS _from0
        FROM Entities.Centros AS T
    ) AS T1");

            // The key names the store extent this query fills. It has to agree with the type built
            // in the query, SolrelorModel.Store.Centros, and with the set read, Entities.Centros,
            // or the view is attached to the wrong table. ToString is called once, after the
            // single Append, so the returned text is exactly the verbatim literal above.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Centros", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Lotes_añadas, a four-column table. Traced through: T.Id is aliased
        /// to [Lotes_añadas.Id] in the inner SELECT, and T1.[Lotes_añadas.Id] is then the first
        /// constructor argument, so it fills the first property of
        /// SolrelorModel.Store.Lotes_añadas. Fk_id_lote, Añada and Proporcion follow the same path,
        /// in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView395()
        {
            // Here the verbatim literal goes straight to the pair constructor, with no builder.
            // Dotted aliases must stay in square brackets, because a bare dot would be read as
            // member access. The names containing ñ, both the set Entities.[Lotes_añadas] and the
            // column T.[Añada], are bracketed as well.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Lotes_añadas", 
@"
    SELECT VALUE -- Constructing Lotes_añadas
        [SolrelorModel.Store.Lotes_añadas](T1.[Lotes_añadas.Id], T1.[Lotes_añadas.Fk_id_lote], T1.[Lotes_añadas.Añada], T1.[Lotes_añadas.Proporcion])
    FROM (
        SELECT 
            T.Id AS [Lotes_añadas.Id], 
            T.Fk_id_lote AS [Lotes_añadas.Fk_id_lote], 
            T.[Añada] AS [Lotes_añadas.Añada], 
            T.Proporcion AS [Lotes_añadas.Proporcion], 
            True AS _from0
        FROM Entities.[Lotes_añadas] AS T
    ) AS T1");

        }
        /// <summary>
        /// Returns the view for Op_lotes_cargados. It copies eight properties of
        /// Entities.Op_lotes_cargados one to one into the store type, with Id first and Fk_almacen
        /// last.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView396()
        {
            // Each alias is the table name, a dot, then the property name, and the outer list
            // reads the aliases back through T1 in the same order. Renaming a property means
            // changing the source column, its alias and the matching T1 reference together, since
            // an alias that no T1 reference spells the same way cannot be resolved.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_lotes_cargados", 
@"
    SELECT VALUE -- Constructing Op_lotes_cargados
        [SolrelorModel.Store.Op_lotes_cargados](T1.[Op_lotes_cargados.Id], T1.[Op_lotes_cargados.Fk_op], T1.[Op_lotes_cargados.Fk_articulo_componente], T1.[Op_lotes_cargados.SSCC], T1.[Op_lotes_cargados.Cantidad], T1.[Op_lotes_cargados.Lote], T1.[Op_lotes_cargados.Fecha_hora], T1.[Op_lotes_cargados.Fk_almacen])
    FROM (
        SELECT 
            T.Id AS [Op_lotes_cargados.Id], 
            T.Fk_op AS [Op_lotes_cargados.Fk_op], 
            T.Fk_articulo_componente AS [Op_lotes_cargados.Fk_articulo_componente], 
            T.SSCC AS [Op_lotes_cargados.SSCC], 
            T.Cantidad AS [Op_lotes_cargados.Cantidad], 
            T.Lote AS [Op_lotes_cargados.Lote], 
            T.Fecha_hora AS [Op_lotes_cargados.Fecha_hora], 
            T.Fk_almacen AS [Op_lotes_cargados.Fk_almacen], 
            True AS _from0
        FROM Entities.Op_lotes_cargados AS T
    ) AS T1");

        }
        /// <summary>
        /// Returns the view for Fincas_parcelas_operaciones. Its first three constructor arguments
        /// are Id_finca, Id_parcela and Id_operacion rather than a single Id, and they keep those
        /// leading positions in both SELECT lists.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView397()
        {
            // No filter or join is applied, because the query reads only
            // Entities.Fincas_parcelas_operaciones, so each conceptual entity produces exactly one
            // store row. TiempoMinutos, Cantidad and the other properties pass through unchanged,
            // and no conversion or computed column appears in this text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Fincas_parcelas_operaciones", 
@"
    SELECT VALUE -- Constructing Fincas_parcelas_operaciones
        [SolrelorModel.Store.Fincas_parcelas_operaciones](T1.[Fincas_parcelas_operaciones.Id_finca], T1.[Fincas_parcelas_operaciones.Id_parcela], T1.[Fincas_parcelas_operaciones.Id_operacion], T1.[Fincas_parcelas_operaciones.Fecha], T1.[Fincas_parcelas_operaciones.Fk_tarea], T1.[Fincas_parcelas_operaciones.Fk_operario], T1.[Fincas_parcelas_operaciones.Fk_maquina], T1.[Fincas_parcelas_operaciones.Fk_articulo], T1.[Fincas_parcelas_operaciones.Cantidad], T1.[Fincas_parcelas_operaciones.TiempoMinutos], T1.[Fincas_parcelas_operaciones.Notas], T1.[Fincas_parcelas_operaciones.Fk_usuario_creacion], T1.[Fincas_parcelas_operaciones.Fecha_creacion])
    FROM (
        SELECT 
            T.Id_finca AS [Fincas_parcelas_operaciones.Id_finca], 
            T.Id_parcela AS [Fincas_parcelas_operaciones.Id_parcela], 
            T.Id_operacion AS [Fincas_parcelas_operaciones.Id_operacion], 
            T.Fecha AS [Fincas_parcelas_operaciones.Fecha], 
            T.Fk_tarea AS [Fincas_parcelas_operaciones.Fk_tarea], 
            T.Fk_operario AS [Fincas_parcelas_operaciones.Fk_operario], 
            T.Fk_maquina AS [Fincas_parcelas_operaciones.Fk_maquina], 
            T.Fk_articulo AS [Fincas_parcelas_operaciones.Fk_articulo], 
            T.Cantidad AS [Fincas_parcelas_operaciones.Cantidad], 
            T.TiempoMinutos AS [Fincas_parcelas_operaciones.TiempoMinutos], 
            T.Notas AS [Fincas_parcelas_operaciones.Notas], 
            T.Fk_usuario_creacion AS [Fincas_parcelas_operaciones.Fk_usuario_creacion], 
            T.Fecha_creacion AS [Fincas_parcelas_operaciones.Fecha_creacion], 
            True AS _from0
        FROM Entities.Fincas_parcelas_operaciones AS T
    ) AS T1");

        }
        /// <summary>
        /// Returns the view for Irpf_externos. It copies nineteen columns, in order, from
        /// Entities.Irpf_externos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView398()
        {
            // Amount columns such as Importe_base, Importe_iva, Importe_irpf and Importe_final are
            // copied as stored values. The query derives none of them from the others, so the view
            // imposes no relation between them. The source column Fk_campaña is bracketed like the
            // other ñ names in this class.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Irpf_externos", 
@"
    SELECT VALUE -- Constructing Irpf_externos
        [SolrelorModel.Store.Irpf_externos](T1.[Irpf_externos.Id], T1.[Irpf_externos.Fecha], T1.[Irpf_externos.Fk_persona], T1.[Irpf_externos.Fk_seccion], T1.[Irpf_externos.Fk_campaña], T1.[Irpf_externos.Serie], T1.[Irpf_externos.Importe_base], T1.[Irpf_externos.Iva], T1.[Irpf_externos.Importe_iva], T1.[Irpf_externos.Irpf], T1.[Irpf_externos.Importe_irpf], T1.[Irpf_externos.Retencion_ss], T1.[Irpf_externos.M190_clave], T1.[Irpf_externos.M190_subclave], T1.[Irpf_externos.Observaciones], T1.[Irpf_externos.Numero], T1.[Irpf_externos.Importe_base_irpf], T1.[Irpf_externos.Importe_final], T1.[Irpf_externos.Regimen_ss])
    FROM (
        SELECT 
            T.Id AS [Irpf_externos.Id], 
            T.Fecha AS [Irpf_externos.Fecha], 
            T.Fk_persona AS [Irpf_externos.Fk_persona], 
            T.Fk_seccion AS [Irpf_externos.Fk_seccion], 
            T.[Fk_campaña] AS [Irpf_externos.Fk_campaña], 
            T.Serie AS [Irpf_externos.Serie], 
            T.Importe_base AS [Irpf_externos.Importe_base], 
            T.Iva AS [Irpf_externos.Iva], 
            T.Importe_iva AS [Irpf_externos.Importe_iva], 
            T.Irpf AS [Irpf_externos.Irpf], 
            T.Importe_irpf AS [Irpf_externos.Importe_irpf], 
            T.Retencion_ss AS [Irpf_externos.Retencion_ss], 
            T.M190_clave AS [Irpf_externos.M190_clave], 
            T.M190_subclave AS [Irpf_externos.M190_subclave], 
            T.Observaciones AS [Irpf_externos.Observaciones], 
            T.Numero AS [Irpf_externos.Numero], 
            T.Importe_base_irpf AS [Irpf_externos.Importe_base_irpf], 
            T.Importe_final AS [Irpf_externos.Importe_final], 
            T.Regimen_ss AS [Irpf_externos.Regimen_ss], 
            True AS _from0
        FROM Entities.Irpf_externos AS T
    ) AS T1");

        }
        /// <summary>
        /// Returns the view for Conceptos_control_presencia, a four-column table whose first
        /// constructor argument is Codigo rather than Id.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView399()
        {
            // Por_defecto and No_suma_a_horas_laborables are passed through as they are. The view
            // neither supplies defaults nor validates them, so a null in the entity reaches the
            // store row as null.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Conceptos_control_presencia", 
@"
    SELECT VALUE -- Constructing Conceptos_control_presencia
        [SolrelorModel.Store.Conceptos_control_presencia](T1.[Conceptos_control_presencia.Codigo], T1.[Conceptos_control_presencia.Descripcion], T1.[Conceptos_control_presencia.Por_defecto], T1.[Conceptos_control_presencia.No_suma_a_horas_laborables])
    FROM (
        SELECT 
            T.Codigo AS [Conceptos_control_presencia.Codigo], 
            T.Descripcion AS [Conceptos_control_presencia.Descripcion], 
            T.Por_defecto AS [Conceptos_control_presencia.Por_defecto], 
            T.No_suma_a_horas_laborables AS [Conceptos_control_presencia.No_suma_a_horas_laborables], 
            True AS _from0
        FROM Entities.Conceptos_control_presencia AS T
    ) AS T1");

        }
        /// <summary>
        /// Returns the view for Ofertas, copying nineteen properties of Entities.Ofertas into
        /// SolrelorModel.Store.Ofertas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView400()
        {
            // Aliases come in two forms here: plain ones such as Ofertas_Id and Ofertas_Estado,
            // and bracketed dotted ones such as [Ofertas.Fecha_propuesta]. Either form works as
            // long as the outer list spells it exactly as the inner SELECT does. For example,
            // T1.Ofertas_Numero must come third, after T1.Ofertas_Serie, because Numero is the
            // third column selected.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ofertas", 
@"
    SELECT VALUE -- Constructing Ofertas
        [SolrelorModel.Store.Ofertas](T1.Ofertas_Id, T1.Ofertas_Serie, T1.Ofertas_Numero, T1.[Ofertas.Fecha_propuesta], T1.[Ofertas.Fecha_inicio_validez], T1.[Ofertas.Fecha_fin_validez], T1.[Ofertas.Fecha_aprobacion], T1.[Ofertas.Fk_articulo], T1.[Ofertas.Fk_cliente], T1.[Ofertas.Cantidad_por_entrega_minima], T1.[Ofertas.Cantidad_consumo_anual_minimo], T1.Ofertas_Estado, T1.Ofertas_Notas, T1.[Ofertas.Fecha_creacion], T1.[Ofertas.Usuario_Creacion], T1.[Ofertas.Fecha_modificacion], T1.[Ofertas.Usuario_modificacion], T1.[Ofertas.Fk_empresa], T1.[Ofertas.Importe_final])
    FROM (
        SELECT 
            T.Id AS Ofertas_Id, 
            T.Serie AS Ofertas_Serie, 
            T.Numero AS Ofertas_Numero, 
            T.Fecha_propuesta AS [Ofertas.Fecha_propuesta], 
            T.Fecha_inicio_validez AS [Ofertas.Fecha_inicio_validez], 
            T.Fecha_fin_validez AS [Ofertas.Fecha_fin_validez], 
            T.Fecha_aprobacion AS [Ofertas.Fecha_aprobacion], 
            T.Fk_articulo AS [Ofertas.Fk_articulo], 
            T.Fk_cliente AS [Ofertas.Fk_cliente], 
            T.Cantidad_por_entrega_minima AS [Ofertas.Cantidad_por_entrega_minima], 
            T.Cantidad_consumo_anual_minimo AS [Ofertas.Cantidad_consumo_anual_minimo], 
            T.Estado AS Ofertas_Estado, 
            T.Notas AS Ofertas_Notas, 
            T.Fecha_creacion AS [Ofertas.Fecha_creacion], 
            T.Usuario_Creacion AS [Ofertas.Usuario_Creacion], 
            T.Fecha_modificacion AS [Ofertas.Fecha_modificacion], 
            T.Usuario_modificacion AS [Ofertas.Usuario_modificacion], 
            T.Fk_empresa AS [Ofertas.Fk_empresa], 
            T.Importe_final AS [Ofertas.Importe_final], 
            True AS _from0
        FROM Entities.Ofertas AS T
    ) AS T1");

        }
        /// <summary>
        /// Returns the view for Ofertas_lineas, the nineteen-column table read from
        /// Entities.Ofertas_lineas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView401()
        {
            // Importe, Precio_oferta, Pc_incremento and Pc_merma are separate stored columns, and
            // nothing in this query computes Importe from price and quantity. Orden is copied as a
            // value without sorting anything, since a SELECT VALUE with no ORDER BY yields an
            // unordered set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ofertas_lineas", 
@"
    SELECT VALUE -- Constructing Ofertas_lineas
        [SolrelorModel.Store.Ofertas_lineas](T1.[Ofertas_lineas.Id], T1.[Ofertas_lineas.Fk_id_cabecera], T1.[Ofertas_lineas.Orden], T1.[Ofertas_lineas.Grupo], T1.[Ofertas_lineas.Desc_grupo], T1.[Ofertas_lineas.Fk_articulo_linea], T1.[Ofertas_lineas.Articulo_descripcion], T1.[Ofertas_lineas.Desc_unidad], T1.[Ofertas_lineas.Cantidad], T1.[Ofertas_lineas.Fecha_modificacion], T1.[Ofertas_lineas.Usuario_modificacion], T1.[Ofertas_lineas.Pmp], T1.[Ofertas_lineas.Precio_ultima_entrada], T1.[Ofertas_lineas.Precio_oferta], T1.[Ofertas_lineas.Pc_incremento], T1.[Ofertas_lineas.Pc_merma], T1.[Ofertas_lineas.Importe], T1.[Ofertas_lineas.Precio_Base], T1.[Ofertas_lineas.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Ofertas_lineas.Id], 
            T.Fk_id_cabecera AS [Ofertas_lineas.Fk_id_cabecera], 
            T.Orden AS [Ofertas_lineas.Orden], 
            T.Grupo AS [Ofertas_lineas.Grupo], 
            T.Desc_grupo AS [Ofertas_lineas.Desc_grupo], 
            T.Fk_articulo_linea AS [Ofertas_lineas.Fk_articulo_linea], 
            T.Articulo_descripcion AS [Ofertas_lineas.Articulo_descripcion], 
            T.Desc_unidad AS [Ofertas_lineas.Desc_unidad], 
            T.Cantidad AS [Ofertas_lineas.Cantidad], 
            T.Fecha_modificacion AS [Ofertas_lineas.Fecha_modificacion], 
            T.Usuario_modificacion AS [Ofertas_lineas.Usuario_modificacion], 
            T.Pmp AS [Ofertas_lineas.Pmp], 
            T.Precio_ultima_entrada AS [Ofertas_lineas.Precio_ultima_entrada], 
            T.Precio_oferta AS [Ofertas_lineas.Precio_oferta], 
            T.Pc_incremento AS [Ofertas_lineas.Pc_incremento], 
            T.Pc_merma AS [Ofertas_lineas.Pc_merma], 
            T.Importe AS [Ofertas_lineas.Importe], 
            T.Precio_Base AS [Ofertas_lineas.Precio_Base], 
            T.Observaciones AS [Ofertas_lineas.Observaciones], 
            True AS _from0
        FROM Entities.Ofertas_lineas AS T
    ) AS T1");

        }
        /// <summary>
        /// Returns the view for Contratos_compra_lineas_lotes. Like the Centros view, it goes
        /// through a StringBuilder with a single Append followed by ToString, so the text returned
        /// is the literal unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView402()
        {
            // 2055 is only the builder's starting buffer size, and a longer query simply makes the
            // builder grow.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2055);
            // Pmp and Pmp_lote, and likewise Grado and Grado_oficial, are distinct columns copied
            // side by side. Because arguments are matched by position, swapping a pair in only one
            // of the two lists would put each value into the other property. Añada is bracketed in
            // the source reference, as in the other lot tables.
            builder.Append(
@"
    SELECT VALUE -- Constructing Contratos_compra_lineas_lotes
        [SolrelorModel.Store.Contratos_compra_lineas_lotes](T1.[Contratos_compra_lineas_lotes.Id], T1.[Contratos_compra_lineas_lotes.fk_Id_linea], T1.[Contratos_compra_lineas_lotes.Almacen], T1.[Contratos_compra_lineas_lotes.Lote], T1.[Contratos_compra_lineas_lotes.Lote_etiqueta], T1.[Contratos_compra_lineas_lotes.Precio_coste_lote], T1.[Contratos_compra_lineas_lotes.Cantidad], T1.[Contratos_compra_lineas_lotes.Pmp], T1.[Contratos_compra_lineas_lotes.Pmp_lote], T1.[Contratos_compra_lineas_lotes.Añada], T1.[Contratos_compra_lineas_lotes.Grado], T1.[Contratos_compra_lineas_lotes.Fecha_caducidad], T1.[Contratos_compra_lineas_lotes.Fecha_consumo_preferente], T1.[Contratos_compra_lineas_lotes.Fecha_lote], T1.[Contratos_compra_lineas_lotes.Grado_oficial])
    FROM (
        SELECT 
            T.Id AS [Contratos_compra_lineas_lotes.Id], 
            T.fk_Id_linea AS [Contratos_compra_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Contratos_compra_lineas_lotes.Almacen], 
            T.Lote AS [Contratos_compra_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Contratos_compra_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Contratos_compra_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Contratos_compra_lineas_lotes.Cantidad], 
            T.Pmp AS [Contratos_compra_lineas_lotes.Pmp], 
            T.Pmp_lote AS [Contratos_compra_lineas_lotes.Pmp_lote], 
            T.[Añada] AS [Contratos_compra_lineas_lotes.Añada], 
            T.Grado AS [Contratos_compra_lineas_lotes.Grado], 
            T.Fecha_caducidad AS [Contratos_compra_lineas_lotes.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [Contratos_compra_lineas_lotes.Fecha_consumo_preferente], 
            T.Fecha_lote AS [Contratos_compra_lineas_lotes.Fecha_lote], 
            T.Grado_oficial AS [Contratos_compra_lineas_lotes.Grado_oficial], 
            True AS _from0
        FROM Entities.Contratos_compra_lineas_lotes AS T
    ) AS T1");

            // The key must name the same table the query constructs:
            // SolrelorModel.Store.Contratos_compra_lineas_lotes, under
            // SolrelorModelStoreContainer.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_lineas_lotes", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Personas_mensajes, with eight columns copied in order from
        /// Entities.Personas_mensajes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView403()
        {
            // Usuario_desativado appears in exactly that form in the source column, the alias and
            // the constructor reference, and all three must stay identical for the names to
            // resolve. Fecha_desde and Fecha_hasta are copied with no range check, so the view
            // maps a row even when its end date precedes its start.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_mensajes", 
@"
    SELECT VALUE -- Constructing Personas_mensajes
        [SolrelorModel.Store.Personas_mensajes](T1.[Personas_mensajes.Id], T1.[Personas_mensajes.Fk_persona], T1.[Personas_mensajes.Fk_mensaje], T1.[Personas_mensajes.Fecha_desde], T1.[Personas_mensajes.Fecha_hasta], T1.[Personas_mensajes.Fecha_desactivado], T1.[Personas_mensajes.Usuario_desativado], T1.[Personas_mensajes.Series_tipo_doc])
    FROM (
        SELECT 
            T.Id AS [Personas_mensajes.Id], 
            T.Fk_persona AS [Personas_mensajes.Fk_persona], 
            T.Fk_mensaje AS [Personas_mensajes.Fk_mensaje], 
            T.Fecha_desde AS [Personas_mensajes.Fecha_desde], 
            T.Fecha_hasta AS [Personas_mensajes.Fecha_hasta], 
            T.Fecha_desactivado AS [Personas_mensajes.Fecha_desactivado], 
            T.Usuario_desativado AS [Personas_mensajes.Usuario_desativado], 
            T.Series_tipo_doc AS [Personas_mensajes.Series_tipo_doc], 
            True AS _from0
        FROM Entities.Personas_mensajes AS T
    ) AS T1");

        }
        /// <summary>
        /// Returns the view for Expedientes_direcciones, with seven columns from
        /// Entities.Expedientes_direcciones.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView404()
        {
            // Usuario_baja and Fecha_baja are copied like every other column. The view does not
            // filter on them, so rows with a Fecha_baja value are mapped along with all the rest.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expedientes_direcciones", 
@"
    SELECT VALUE -- Constructing Expedientes_direcciones
        [SolrelorModel.Store.Expedientes_direcciones](T1.[Expedientes_direcciones.Id], T1.[Expedientes_direcciones.Fk_expediente], T1.[Expedientes_direcciones.Fk_direccion], T1.[Expedientes_direcciones.Usuario_alta], T1.[Expedientes_direcciones.Fecha_alta], T1.[Expedientes_direcciones.Usuario_baja], T1.[Expedientes_direcciones.Fecha_baja])
    FROM (
        SELECT 
            T.Id AS [Expedientes_direcciones.Id], 
            T.Fk_expediente AS [Expedientes_direcciones.Fk_expediente], 
            T.Fk_direccion AS [Expedientes_direcciones.Fk_direccion], 
            T.Usuario_alta AS [Expedientes_direcciones.Usuario_alta], 
            T.Fecha_alta AS [Expedientes_direcciones.Fecha_alta], 
            T.Usuario_baja AS [Expedientes_direcciones.Usuario_baja], 
            T.Fecha_baja AS [Expedientes_direcciones.Fecha_baja], 
            True AS _from0
        FROM Entities.Expedientes_direcciones AS T
    ) AS T1");

        }
        /// <summary>
        /// Returns the view for Do_cualificacion, a six-column table and the last one in this class
        /// file.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView405()
        {
            // Fk_do is second and Añada fourth in both lists, and Añada is bracketed in the source
            // reference like the other ñ names. Cantidad_hecto is passed through as stored, with
            // no scaling in the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Do_cualificacion", 
@"
    SELECT VALUE -- Constructing Do_cualificacion
        [SolrelorModel.Store.Do_cualificacion](T1.[Do_cualificacion.Id], T1.[Do_cualificacion.Fk_do], T1.[Do_cualificacion.Fecha_solicitud], T1.[Do_cualificacion.Añada], T1.[Do_cualificacion.Cantidad_hecto], T1.[Do_cualificacion.Notas])
    FROM (
        SELECT 
            T.Id AS [Do_cualificacion.Id], 
            T.Fk_do AS [Do_cualificacion.Fk_do], 
            T.Fecha_solicitud AS [Do_cualificacion.Fecha_solicitud], 
            T.[Añada] AS [Do_cualificacion.Añada], 
            T.Cantidad_hecto AS [Do_cualificacion.Cantidad_hecto], 
            T.Notas AS [Do_cualificacion.Notas], 
            True AS _from0
        FROM Entities.Do_cualificacion AS T
    ) AS T1");

        }
    }
}
