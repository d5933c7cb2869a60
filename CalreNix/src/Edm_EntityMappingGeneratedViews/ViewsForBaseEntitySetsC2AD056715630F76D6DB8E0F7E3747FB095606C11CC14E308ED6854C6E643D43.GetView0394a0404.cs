/*
 * Supplies Entity Framework's mapping layer with prebuilt Entity SQL views through the
 * EntityViewContainer base class. Each method returns a pair. The key names a store entity set
 * inside SolrelorModelStoreContainer, and the value is a query that rebuilds rows of that store
 * set from the matching conceptual set in Entities. Every query has the same two-level shape: an
 * inner SELECT reads each entity property under an alias, and an outer SELECT VALUE passes those
 * aliases, in store property order, to the store type's constructor. The methods read and write no
 * fields, so they can be called in any order and any number of times. Long queries are assembled
 * with a StringBuilder from fixed-width pieces, and short ones are returned as a single literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    #pragma warning disable 1591

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
    	/// <summary>
    	/// Builds the store-side view for Centros. Each row of SolrelorModel.Store.Centros is built
    	/// from one entity in Entities.Centros. The arguments to the type constructor are matched
    	/// by position, not by name. Their order must follow the property order of the store type,
    	/// so adding, removing or reordering a column means changing both the constructor list and
    	/// the inner SELECT.
    	/// </summary>
    	private System.Collections.Generic.KeyValuePair<string, string> GetView394()
    	{
    		// The capacity is only the buffer's starting size. If the appended text is longer, the
    		// builder grows; if it is shorter, room is left over. The number therefore affects
    		// allocation only and never the query text, so editing the query does not require
    		// changing it.
    		System.Text.StringBuilder builder = new System.Text.StringBuilder(5807);
    		// The query opens with a line break and an Entity SQL line comment. The \r\n after
    		// "Constructing Centros" ends that comment. If it were removed, everything up to the
    		// next line break, including the start of the constructor call, would be read as
    		// comment text.
    		builder.Append("\r\n    SELECT VALUE -- Constructing Centros\r\n        [SolrelorModel.Store.Centros");
    		// Pieces are cut at a fixed width, not at token boundaries, so names are split across
    		// calls, as with "Centro" here and "s_Direccion" on the next line. The appends run in
    		// order and rejoin the halves. An edit must keep each split name whole once joined,
    		// and no text may be inserted between two halves.
    		builder.Append("](T1.Centros_Codigo, T1.Centros_Descripcion, T1.[Centros.Via_publica], T1.Centro");
    		// Two alias forms appear: plain ones such as Centros_Direccion, and bracketed dotted
    		// ones such as [Centros.Codigo_municipio]. The brackets make the dot part of a single
    		// name, so T1.[Centros.Codigo_municipio] reads one column of T1 rather than a member
    		// of something called Centros.
    		builder.Append("s_Direccion, T1.Centros_Numero, T1.Centros_Puerta, T1.[Centros.Codigo_municipio]");
    		builder.Append(", T1.Centros_Municipio, T1.[Centros.Codigo_postal], T1.[Centros.Codigo_comarca],");
    		builder.Append(" T1.Centros_Comarca, T1.[Centros.Codigo_provincia], T1.Centros_Provincia, T1.[Ce");
    		builder.Append("ntros.Codigo_pais], T1.Centros_Pais, T1.[Centros.Fk_almacen_habitual], T1.[Centr");
    		builder.Append("os.Fk_serie_fac_venta], T1.[Centros.Fk_serie_pres_venta], T1.[Centros.Fk_serie_p");
    		builder.Append("ed_venta], T1.[Centros.Fk_serie_alb_venta], T1.[Centros.Fk_serie_ped_compra], T1");
    		builder.Append(".[Centros.Fk_serie_alb_compra], T1.[Centros.Fk_serie_fac_compra], T1.[Centros.Fk");
    		builder.Append("_serie_rec_fac_venta], T1.[Centros.Fk_serie_op], T1.[Centros.Telefono_1], T1.[Ce");
    		builder.Append("ntros.Telefono_2], T1.Centros_Movil, T1.Centros_Fax, T1.Centros_Email1, T1.Centr");
    		builder.Append("os_Email2, T1.Centros_Piso, T1.[Centros.Fk_serie_alb_venta_tpv], T1.[Centros.Fk_");
    		builder.Append("serie_hoja_carga], T1.[Centros.Validar_alb_venta_manual], T1.[Centros.gs1_indica");
    		builder.Append("dor_extension], T1.[Centros.gs1_prefijo], T1.[Centros.gs1_codigo_empresa], T1.[C");
    		builder.Append("entros.gs1_contador], T1.[Centros.Tipo_centro], T1.Centros_Cae, T1.[Centros.Letr");
    		builder.Append("a_inicio_lote_automatico], T1.[Centros.Fk_plantilla1], T1.[Centros.Fk_plantilla2");
    		builder.Append("], T1.[Centros.Rvc_punto_descarga], T1.[Centros.Rvc_usuario], T1.[Centros.Rvc_pa");
    		builder.Append("ssword], T1.[Centros.Fk_serie_alb_liq], T1.[Centros.Fk_seccion], T1.[Centros.Env");
    		builder.Append("io_rvc], T1.[Centros.Fk_bascula_habitual], T1.[Centros.Codigo_empresa_safata], T");
    		builder.Append("1.[Centros.habilitar_alta_componentes_op], T1.[Centros.Fk_empresa_habitual], T1.");
    		builder.Append("[Centros.Letra_ref_local_emcs], T1.Centros_Nif, T1.[Centros.Razon_social], T1.[C");
    		builder.Append("entros.Codigo_ropo], T1.[Centros.Fifo_almacen_habitual], T1.[Centros.Dav_aut_com");
    		builder.Append("p_salida], T1.[Centros.Dav_autorizado_por], T1.[Centros.Trasp_consumo_otros_cent");
    		// The closing parenthesis ends the constructor argument list. FROM then opens the
    		// derived table that is named T1 at the end of the query, which is why every argument
    		// above is written as T1 followed by an alias.
    		builder.Append("ros], T1.[Centros.Dav_firma_nombre], T1.[Centros.Codigo_icg])\r\n    FROM (\r\n     ");
    		// Each line of the inner SELECT reads one property of the entity T and gives it the
    		// alias that the outer list reads. Trace: T.Via_publica becomes [Centros.Via_publica],
    		// which is the third constructor argument, so its value fills the third property of
    		// the store type.
    		builder.Append("   SELECT \r\n            T.Codigo AS Centros_Codigo, \r\n            T.Descripcion ");
    		builder.Append("AS Centros_Descripcion, \r\n            T.Via_publica AS [Centros.Via_publica], \r\n");
    		builder.Append("            T.Direccion AS Centros_Direccion, \r\n            T.Numero AS Centros_");
    		builder.Append("Numero, \r\n            T.Puerta AS Centros_Puerta, \r\n            T.Codigo_municip");
    		builder.Append("io AS [Centros.Codigo_municipio], \r\n            T.Municipio AS Centros_Municipio");
    		builder.Append(", \r\n            T.Codigo_postal AS [Centros.Codigo_postal], \r\n            T.Codi");
    		builder.Append("go_comarca AS [Centros.Codigo_comarca], \r\n            T.Comarca AS Centros_Comar");
    		builder.Append("ca, \r\n            T.Codigo_provincia AS [Centros.Codigo_provincia], \r\n          ");
    		builder.Append("  T.Provincia AS Centros_Provincia, \r\n            T.Codigo_pais AS [Centros.Codi");
    		builder.Append("go_pais], \r\n            T.Pais AS Centros_Pais, \r\n            T.Fk_almacen_habit");
    		builder.Append("ual AS [Centros.Fk_almacen_habitual], \r\n            T.Fk_serie_fac_venta AS [Cen");
    		builder.Append("tros.Fk_serie_fac_venta], \r\n            T.Fk_serie_pres_venta AS [Centros.Fk_ser");
    		builder.Append("ie_pres_venta], \r\n            T.Fk_serie_ped_venta AS [Centros.Fk_serie_ped_vent");
    		builder.Append("a], \r\n            T.Fk_serie_alb_venta AS [Centros.Fk_serie_alb_venta], \r\n      ");
    		builder.Append("      T.Fk_serie_ped_compra AS [Centros.Fk_serie_ped_compra], \r\n            T.Fk");
    		builder.Append("_serie_alb_compra AS [Centros.Fk_serie_alb_compra], \r\n            T.Fk_serie_fac");
    		builder.Append("_compra AS [Centros.Fk_serie_fac_compra], \r\n            T.Fk_serie_rec_fac_venta");
    		builder.Append(" AS [Centros.Fk_serie_rec_fac_venta], \r\n            T.Fk_serie_op AS [Centros.Fk");
    		builder.Append("_serie_op], \r\n            T.Telefono_1 AS [Centros.Telefono_1], \r\n            T.");
    		builder.Append("Telefono_2 AS [Centros.Telefono_2], \r\n            T.Movil AS Centros_Movil, \r\n  ");
    		builder.Append("          T.Fax AS Centros_Fax, \r\n            T.Email1 AS Centros_Email1, \r\n    ");
    		builder.Append("        T.Email2 AS Centros_Email2, \r\n            T.Piso AS Centros_Piso, \r\n    ");
    		builder.Append("        T.Fk_serie_alb_venta_tpv AS [Centros.Fk_serie_alb_venta_tpv], \r\n        ");
    		builder.Append("    T.Fk_serie_hoja_carga AS [Centros.Fk_serie_hoja_carga], \r\n            T.Vali");
    		builder.Append("dar_alb_venta_manual AS [Centros.Validar_alb_venta_manual], \r\n            T.gs1_");
    		builder.Append("indicador_extension AS [Centros.gs1_indicador_extension], \r\n            T.gs1_pr");
    		builder.Append("efijo AS [Centros.gs1_prefijo], \r\n            T.gs1_codigo_empresa AS [Centros.g");
    		builder.Append("s1_codigo_empresa], \r\n            T.gs1_contador AS [Centros.gs1_contador], \r\n  ");
    		builder.Append("          T.Tipo_centro AS [Centros.Tipo_centro], \r\n            T.Cae AS Centros");
    		builder.Append("_Cae, \r\n            T.Letra_inicio_lote_automatico AS [Centros.Letra_inicio_lote");
    		builder.Append("_automatico], \r\n            T.Fk_plantilla1 AS [Centros.Fk_plantilla1], \r\n      ");
    		builder.Append("      T.Fk_plantilla2 AS [Centros.Fk_plantilla2], \r\n            T.Rvc_punto_desc");
    		builder.Append("arga AS [Centros.Rvc_punto_descarga], \r\n            T.Rvc_usuario AS [Centros.Rv");
    		builder.Append("c_usuario], \r\n            T.Rvc_password AS [Centros.Rvc_password], \r\n          ");
    		builder.Append("  T.Fk_serie_alb_liq AS [Centros.Fk_serie_alb_liq], \r\n            T.Fk_seccion A");
    		builder.Append("S [Centros.Fk_seccion], \r\n            T.Envio_rvc AS [Centros.Envio_rvc], \r\n    ");
    		builder.Append("        T.Fk_bascula_habitual AS [Centros.Fk_bascula_habitual], \r\n            T.");
    		builder.Append("Codigo_empresa_safata AS [Centros.Codigo_empresa_safata], \r\n            T.habili");
    		builder.Append("tar_alta_componentes_op AS [Centros.habilitar_alta_componentes_op], \r\n          ");
    		builder.Append("  T.Fk_empresa_habitual AS [Centros.Fk_empresa_habitual], \r\n            T.Letra_");
    		builder.Append("ref_local_emcs AS [Centros.Letra_ref_local_emcs], \r\n            T.Nif AS Centros");
    		builder.Append("_Nif, \r\n            T.Razon_social AS [Centros.Razon_social], \r\n            T.Co");
    		builder.Append("digo_ropo AS [Centros.Codigo_ropo], \r\n            T.Fifo_almacen_habitual AS [Ce");
    		builder.Append("ntros.Fifo_almacen_habitual], \r\n            T.Dav_aut_comp_salida AS [Centros.Da");
    		builder.Append("v_aut_comp_salida], \r\n            T.Dav_autorizado_por AS [Centros.Dav_autorizad");
    		builder.Append("o_por], \r\n            T.Trasp_consumo_otros_centros AS [Centros.Trasp_consumo_ot");
    		builder.Append("ros_centros], \r\n            T.Dav_firma_nombre AS [Centros.Dav_firma_nombre], \r\n");
    		builder.Append("            T.Codigo_icg AS [Centros.Codigo_icg], \r\n            True AS _from0\r\n");
    		// Entities.Centros is the conceptual set being read, and T is bound to each entity in
    		// turn. The query has no WHERE clause, so every entity yields one row of T1 and
    		// therefore one store row.
    		builder.Append("        FROM Entities.Centros AS T\r\n    ) AS T1");
    		// The key joins the store container name and the set name. The constructor inside the
    		// query uses the namespace-qualified type SolrelorModel.Store.Centros instead. One
    		// names a set and the other names a type, and each must match its own entry in the
    		// store model.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Centros", builder.ToString());
    	}
    	/// <summary>
    	/// Short views skip the StringBuilder and return one literal. The query has the same shape
    	/// as the Centros view. The set and one property contain ñ, and the code brackets those
    	/// names wherever they are read as a source, used as an alias or named as the set in FROM.
    	/// </summary>
    	private System.Collections.Generic.KeyValuePair<string, string> GetView395()
    	{
    		// Trace: T.[Añada] is aliased [Lotes_añadas.Añada] and passed third, so the third
    		// property of the store row takes the entity's Añada value. Proporcion follows in
    		// fourth and last place.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Lotes_añadas", "\r\n    SELECT VALUE -- Constructing Lotes_añadas\r\n        [SolrelorModel.Store.Lotes_añadas](T1.[Lotes_añadas.Id], T1.[Lotes_añadas.Fk_id_lote], T1.[Lotes_añadas.Añada], T1.[Lotes_añadas.Proporcion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Lotes_añadas.Id], \r\n            T.Fk_id_lote AS [Lotes_añadas.Fk_id_lote], \r\n            T.[Añada] AS [Lotes_añadas.Añada], \r\n            T.Proporcion AS [Lotes_añadas.Proporcion], \r\n            True AS _from0\r\n        FROM Entities.[Lotes_añadas] AS T\r\n    ) AS T1");
    	}
    	/// <summary>
    	/// Maps Op_lotes_cargados with eight properties, passed to the store constructor in the
    	/// order of its own argument list.
    	/// </summary>
    	private System.Collections.Generic.KeyValuePair<string, string> GetView396()
    	{
    		// The outer SELECT reads aliases by name, so the order of lines in the inner SELECT
    		// does not decide anything. Only the order of the constructor list decides which store
    		// property receives which value. For example, SSCC must stay fourth in that list to
    		// land in the fourth store property.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_lotes_cargados", "\r\n    SELECT VALUE -- Constructing Op_lotes_cargados\r\n        [SolrelorModel.Store.Op_lotes_cargados](T1.[Op_lotes_cargados.Id], T1.[Op_lotes_cargados.Fk_op], T1.[Op_lotes_cargados.Fk_articulo_componente], T1.[Op_lotes_cargados.SSCC], T1.[Op_lotes_cargados.Cantidad], T1.[Op_lotes_cargados.Lote], T1.[Op_lotes_cargados.Fecha_hora], T1.[Op_lotes_cargados.Fk_almacen])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_lotes_cargados.Id], \r\n            T.Fk_op AS [Op_lotes_cargados.Fk_op], \r\n            T.Fk_articulo_componente AS [Op_lotes_cargados.Fk_articulo_componente], \r\n            T.SSCC AS [Op_lotes_cargados.SSCC], \r\n            T.Cantidad AS [Op_lotes_cargados.Cantidad], \r\n            T.Lote AS [Op_lotes_cargados.Lote], \r\n            T.Fecha_hora AS [Op_lotes_cargados.Fecha_hora], \r\n            T.Fk_almacen AS [Op_lotes_cargados.Fk_almacen], \r\n            True AS _from0\r\n        FROM Entities.Op_lotes_cargados AS T\r\n    ) AS T1");
    	}
    	/// <summary>
    	/// Maps Fincas_parcelas_operaciones with thirteen properties. The first three are Id_finca,
    	/// Id_parcela and Id_operacion, and each alias uses the bracketed Set.Property form.
    	/// </summary>
    	private System.Collections.Generic.KeyValuePair<string, string> GetView397()
    	{
    		// This method only returns text, so a misspelled alias or property name raises no
    		// error here. The mistake surfaces only when the query text is parsed. Each
    		// T1.[Fincas_parcelas_operaciones.X] reference must spell its alias exactly as the
    		// inner SELECT declares it.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Fincas_parcelas_operaciones", "\r\n    SELECT VALUE -- Constructing Fincas_parcelas_operaciones\r\n        [SolrelorModel.Store.Fincas_parcelas_operaciones](T1.[Fincas_parcelas_operaciones.Id_finca], T1.[Fincas_parcelas_operaciones.Id_parcela], T1.[Fincas_parcelas_operaciones.Id_operacion], T1.[Fincas_parcelas_operaciones.Fecha], T1.[Fincas_parcelas_operaciones.Fk_tarea], T1.[Fincas_parcelas_operaciones.Fk_operario], T1.[Fincas_parcelas_operaciones.Fk_maquina], T1.[Fincas_parcelas_operaciones.Fk_articulo], T1.[Fincas_parcelas_operaciones.Cantidad], T1.[Fincas_parcelas_operaciones.TiempoMinutos], T1.[Fincas_parcelas_operaciones.Notas], T1.[Fincas_parcelas_operaciones.Fk_usuario_creacion], T1.[Fincas_parcelas_operaciones.Fecha_creacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id_finca AS [Fincas_parcelas_operaciones.Id_finca], \r\n            T.Id_parcela AS [Fincas_parcelas_operaciones.Id_parcela], \r\n            T.Id_operacion AS [Fincas_parcelas_operaciones.Id_operacion], \r\n            T.Fecha AS [Fincas_parcelas_operaciones.Fecha], \r\n            T.Fk_tarea AS [Fincas_parcelas_operaciones.Fk_tarea], \r\n            T.Fk_operario AS [Fincas_parcelas_operaciones.Fk_operario], \r\n            T.Fk_maquina AS [Fincas_parcelas_operaciones.Fk_maquina], \r\n            T.Fk_articulo AS [Fincas_parcelas_operaciones.Fk_articulo], \r\n            T.Cantidad AS [Fincas_parcelas_operaciones.Cantidad], \r\n            T.TiempoMinutos AS [Fincas_parcelas_operaciones.TiempoMinutos], \r\n            T.Notas AS [Fincas_parcelas_operaciones.Notas], \r\n            T.Fk_usuario_creacion AS [Fincas_parcelas_operaciones.Fk_usuario_creacion], \r\n            T.Fecha_creacion AS [Fincas_parcelas_operaciones.Fecha_creacion], \r\n            True AS _from0\r\n        FROM Entities.Fincas_parcelas_operaciones AS T\r\n    ) AS T1");
    	}
    	/// <summary>
    	/// Maps Irpf_externos with nineteen properties. The amounts, such as Importe_base,
    	/// Importe_iva, Importe_irpf and Importe_final, are copied as stored, with no arithmetic in
    	/// the view.
    	/// </summary>
    	private System.Collections.Generic.KeyValuePair<string, string> GetView398()
    	{
    		// Trace: Fk_campaña is read as T.[Fk_campaña], aliased [Irpf_externos.Fk_campaña] and
    		// passed fifth, right after Fk_seccion, so the store type receives it as its fifth
    		// property.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Irpf_externos", "\r\n    SELECT VALUE -- Constructing Irpf_externos\r\n        [SolrelorModel.Store.Irpf_externos](T1.[Irpf_externos.Id], T1.[Irpf_externos.Fecha], T1.[Irpf_externos.Fk_persona], T1.[Irpf_externos.Fk_seccion], T1.[Irpf_externos.Fk_campaña], T1.[Irpf_externos.Serie], T1.[Irpf_externos.Importe_base], T1.[Irpf_externos.Iva], T1.[Irpf_externos.Importe_iva], T1.[Irpf_externos.Irpf], T1.[Irpf_externos.Importe_irpf], T1.[Irpf_externos.Retencion_ss], T1.[Irpf_externos.M190_clave], T1.[Irpf_externos.M190_subclave], T1.[Irpf_externos.Observaciones], T1.[Irpf_externos.Numero], T1.[Irpf_externos.Importe_base_irpf], T1.[Irpf_externos.Importe_final], T1.[Irpf_externos.Regimen_ss])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Irpf_externos.Id], \r\n            T.Fecha AS [Irpf_externos.Fecha], \r\n            T.Fk_persona AS [Irpf_externos.Fk_persona], \r\n            T.Fk_seccion AS [Irpf_externos.Fk_seccion], \r\n            T.[Fk_campaña] AS [Irpf_externos.Fk_campaña], \r\n            T.Serie AS [Irpf_externos.Serie], \r\n            T.Importe_base AS [Irpf_externos.Importe_base], \r\n            T.Iva AS [Irpf_externos.Iva], \r\n            T.Importe_iva AS [Irpf_externos.Importe_iva], \r\n            T.Irpf AS [Irpf_externos.Irpf], \r\n            T.Importe_irpf AS [Irpf_externos.Importe_irpf], \r\n            T.Retencion_ss AS [Irpf_externos.Retencion_ss], \r\n            T.M190_clave AS [Irpf_externos.M190_clave], \r\n            T.M190_subclave AS [Irpf_externos.M190_subclave], \r\n            T.Observaciones AS [Irpf_externos.Observaciones], \r\n            T.Numero AS [Irpf_externos.Numero], \r\n            T.Importe_base_irpf AS [Irpf_externos.Importe_base_irpf], \r\n            T.Importe_final AS [Irpf_externos.Importe_final], \r\n            T.Regimen_ss AS [Irpf_externos.Regimen_ss], \r\n            True AS _from0\r\n        FROM Entities.Irpf_externos AS T\r\n    ) AS T1");
    	}
    	/// <summary>
    	/// Maps Conceptos_control_presencia with four properties: Codigo, Descripcion, Por_defecto
    	/// and No_suma_a_horas_laborables.
    	/// </summary>
    	private System.Collections.Generic.KeyValuePair<string, string> GetView399()
    	{
    		// Each value passes straight through. The inner SELECT only renames properties, with
    		// no conversion or expression, so the store row receives the entity's values
    		// unchanged, including nulls.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Conceptos_control_presencia", "\r\n    SELECT VALUE -- Constructing Conceptos_control_presencia\r\n        [SolrelorModel.Store.Conceptos_control_presencia](T1.[Conceptos_control_presencia.Codigo], T1.[Conceptos_control_presencia.Descripcion], T1.[Conceptos_control_presencia.Por_defecto], T1.[Conceptos_control_presencia.No_suma_a_horas_laborables])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Conceptos_control_presencia.Codigo], \r\n            T.Descripcion AS [Conceptos_control_presencia.Descripcion], \r\n            T.Por_defecto AS [Conceptos_control_presencia.Por_defecto], \r\n            T.No_suma_a_horas_laborables AS [Conceptos_control_presencia.No_suma_a_horas_laborables], \r\n            True AS _from0\r\n        FROM Entities.Conceptos_control_presencia AS T\r\n    ) AS T1");
    	}
    	/// <summary>
    	/// Maps Ofertas with nineteen properties. Five of them, Id, Serie, Numero, Estado and
    	/// Notas, use the plain underscore alias form, and the rest use the bracketed dotted form.
    	/// </summary>
    	private System.Collections.Generic.KeyValuePair<string, string> GetView400()
    	{
    		// Because the alias form varies by property, copying a neighboring line can produce
    		// the wrong form. Every T1 reference must match its alias as declared below, for
    		// example T1.Ofertas_Estado but T1.[Ofertas.Fecha_creacion].
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ofertas", "\r\n    SELECT VALUE -- Constructing Ofertas\r\n        [SolrelorModel.Store.Ofertas](T1.Ofertas_Id, T1.Ofertas_Serie, T1.Ofertas_Numero, T1.[Ofertas.Fecha_propuesta], T1.[Ofertas.Fecha_inicio_validez], T1.[Ofertas.Fecha_fin_validez], T1.[Ofertas.Fecha_aprobacion], T1.[Ofertas.Fk_articulo], T1.[Ofertas.Fk_cliente], T1.[Ofertas.Cantidad_por_entrega_minima], T1.[Ofertas.Cantidad_consumo_anual_minimo], T1.Ofertas_Estado, T1.Ofertas_Notas, T1.[Ofertas.Fecha_creacion], T1.[Ofertas.Usuario_Creacion], T1.[Ofertas.Fecha_modificacion], T1.[Ofertas.Usuario_modificacion], T1.[Ofertas.Fk_empresa], T1.[Ofertas.Importe_final])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Ofertas_Id, \r\n            T.Serie AS Ofertas_Serie, \r\n            T.Numero AS Ofertas_Numero, \r\n            T.Fecha_propuesta AS [Ofertas.Fecha_propuesta], \r\n            T.Fecha_inicio_validez AS [Ofertas.Fecha_inicio_validez], \r\n            T.Fecha_fin_validez AS [Ofertas.Fecha_fin_validez], \r\n            T.Fecha_aprobacion AS [Ofertas.Fecha_aprobacion], \r\n            T.Fk_articulo AS [Ofertas.Fk_articulo], \r\n            T.Fk_cliente AS [Ofertas.Fk_cliente], \r\n            T.Cantidad_por_entrega_minima AS [Ofertas.Cantidad_por_entrega_minima], \r\n            T.Cantidad_consumo_anual_minimo AS [Ofertas.Cantidad_consumo_anual_minimo], \r\n            T.Estado AS Ofertas_Estado, \r\n            T.Notas AS Ofertas_Notas, \r\n            T.Fecha_creacion AS [Ofertas.Fecha_creacion], \r\n            T.Usuario_Creacion AS [Ofertas.Usuario_Creacion], \r\n            T.Fecha_modificacion AS [Ofertas.Fecha_modificacion], \r\n            T.Usuario_modificacion AS [Ofertas.Usuario_modificacion], \r\n            T.Fk_empresa AS [Ofertas.Fk_empresa], \r\n            T.Importe_final AS [Ofertas.Importe_final], \r\n            True AS _from0\r\n        FROM Entities.Ofertas AS T\r\n    ) AS T1");
    	}
    	/// <summary>
    	/// Maps Ofertas_lineas with nineteen properties, from Id and Fk_id_cabecera through
    	/// Precio_Base and Observaciones.
    	/// </summary>
    	private System.Collections.Generic.KeyValuePair<string, string> GetView401()
    	{
    		// The view performs no arithmetic. Importe, Pc_incremento and Pc_merma are copied from
    		// the entity as stored and are not computed here from Cantidad or Precio_oferta.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ofertas_lineas", "\r\n    SELECT VALUE -- Constructing Ofertas_lineas\r\n        [SolrelorModel.Store.Ofertas_lineas](T1.[Ofertas_lineas.Id], T1.[Ofertas_lineas.Fk_id_cabecera], T1.[Ofertas_lineas.Orden], T1.[Ofertas_lineas.Grupo], T1.[Ofertas_lineas.Desc_grupo], T1.[Ofertas_lineas.Fk_articulo_linea], T1.[Ofertas_lineas.Articulo_descripcion], T1.[Ofertas_lineas.Desc_unidad], T1.[Ofertas_lineas.Cantidad], T1.[Ofertas_lineas.Fecha_modificacion], T1.[Ofertas_lineas.Usuario_modificacion], T1.[Ofertas_lineas.Pmp], T1.[Ofertas_lineas.Precio_ultima_entrada], T1.[Ofertas_lineas.Precio_oferta], T1.[Ofertas_lineas.Pc_incremento], T1.[Ofertas_lineas.Pc_merma], T1.[Ofertas_lineas.Importe], T1.[Ofertas_lineas.Precio_Base], T1.[Ofertas_lineas.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ofertas_lineas.Id], \r\n            T.Fk_id_cabecera AS [Ofertas_lineas.Fk_id_cabecera], \r\n            T.Orden AS [Ofertas_lineas.Orden], \r\n            T.Grupo AS [Ofertas_lineas.Grupo], \r\n            T.Desc_grupo AS [Ofertas_lineas.Desc_grupo], \r\n            T.Fk_articulo_linea AS [Ofertas_lineas.Fk_articulo_linea], \r\n            T.Articulo_descripcion AS [Ofertas_lineas.Articulo_descripcion], \r\n            T.Desc_unidad AS [Ofertas_lineas.Desc_unidad], \r\n            T.Cantidad AS [Ofertas_lineas.Cantidad], \r\n            T.Fecha_modificacion AS [Ofertas_lineas.Fecha_modificacion], \r\n            T.Usuario_modificacion AS [Ofertas_lineas.Usuario_modificacion], \r\n            T.Pmp AS [Ofertas_lineas.Pmp], \r\n            T.Precio_ultima_entrada AS [Ofertas_lineas.Precio_ultima_entrada], \r\n            T.Precio_oferta AS [Ofertas_lineas.Precio_oferta], \r\n            T.Pc_incremento AS [Ofertas_lineas.Pc_incremento], \r\n            T.Pc_merma AS [Ofertas_lineas.Pc_merma], \r\n            T.Importe AS [Ofertas_lineas.Importe], \r\n            T.Precio_Base AS [Ofertas_lineas.Precio_Base], \r\n            T.Observaciones AS [Ofertas_lineas.Observaciones], \r\n            True AS _from0\r\n        FROM Entities.Ofertas_lineas AS T\r\n    ) AS T1");
    	}
    	private System.Collections.Generic.KeyValuePair<string, string> GetView402()
    	{
    		// As with the Centros view, the capacity only sets the starting buffer size and has no
    		// effect on the text returned.
    		System.Text.StringBuilder builder = new System.Text.StringBuilder(2055);
    		// The split between "Solre" and "lorModel" falls inside the store type name, and the
    		// two appends rejoin it. Both calls must stay adjacent and in this order.
    		builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_compra_lineas_lotes\r\n        [Solre");
    		builder.Append("lorModel.Store.Contratos_compra_lineas_lotes](T1.[Contratos_compra_lineas_lotes.");
    		builder.Append("Id], T1.[Contratos_compra_lineas_lotes.fk_Id_linea], T1.[Contratos_compra_lineas");
    		builder.Append("_lotes.Almacen], T1.[Contratos_compra_lineas_lotes.Lote], T1.[Contratos_compra_l");
    		builder.Append("ineas_lotes.Lote_etiqueta], T1.[Contratos_compra_lineas_lotes.Precio_coste_lote]");
    		builder.Append(", T1.[Contratos_compra_lineas_lotes.Cantidad], T1.[Contratos_compra_lineas_lotes");
    		builder.Append(".Pmp], T1.[Contratos_compra_lineas_lotes.Pmp_lote], T1.[Contratos_compra_lineas_");
    		builder.Append("lotes.Añada], T1.[Contratos_compra_lineas_lotes.Grado], T1.[Contratos_compra_lin");
    		builder.Append("eas_lotes.Fecha_caducidad], T1.[Contratos_compra_lineas_lotes.Fecha_consumo_pref");
    		builder.Append("erente], T1.[Contratos_compra_lineas_lotes.Fecha_lote], T1.[Contratos_compra_lin");
    		// The closing "])" ends the last bracketed argument and the constructor call. The same
    		// piece then opens the inner SELECT, so edits here affect both levels of the query.
    		builder.Append("eas_lotes.Grado_oficial])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Con");
    		builder.Append("tratos_compra_lineas_lotes.Id], \r\n            T.fk_Id_linea AS [Contratos_compra");
    		builder.Append("_lineas_lotes.fk_Id_linea], \r\n            T.Almacen AS [Contratos_compra_lineas_");
    		builder.Append("lotes.Almacen], \r\n            T.Lote AS [Contratos_compra_lineas_lotes.Lote], \r\n");
    		builder.Append("            T.Lote_etiqueta AS [Contratos_compra_lineas_lotes.Lote_etiqueta], \r\n");
    		builder.Append("            T.Precio_coste_lote AS [Contratos_compra_lineas_lotes.Precio_coste_l");
    		builder.Append("ote], \r\n            T.Cantidad AS [Contratos_compra_lineas_lotes.Cantidad], \r\n  ");
    		builder.Append("          T.Pmp AS [Contratos_compra_lineas_lotes.Pmp], \r\n            T.Pmp_lote");
    		// Añada is bracketed when read as T.[Añada], just as in the Lotes_añadas view, and its
    		// alias is passed tenth in the constructor list.
    		builder.Append(" AS [Contratos_compra_lineas_lotes.Pmp_lote], \r\n            T.[Añada] AS [Contra");
    		builder.Append("tos_compra_lineas_lotes.Añada], \r\n            T.Grado AS [Contratos_compra_linea");
    		builder.Append("s_lotes.Grado], \r\n            T.Fecha_caducidad AS [Contratos_compra_lineas_lote");
    		builder.Append("s.Fecha_caducidad], \r\n            T.Fecha_consumo_preferente AS [Contratos_compr");
    		builder.Append("a_lineas_lotes.Fecha_consumo_preferente], \r\n            T.Fecha_lote AS [Contrat");
    		builder.Append("os_compra_lineas_lotes.Fecha_lote], \r\n            T.Grado_oficial AS [Contratos_");
    		// "FROM E" and "ntities" rejoin into the source set reference. The final append then
    		// closes the derived table as T1, which every outer argument refers to.
    		builder.Append("compra_lineas_lotes.Grado_oficial], \r\n            True AS _from0\r\n        FROM E");
    		builder.Append("ntities.Contratos_compra_lineas_lotes AS T\r\n    ) AS T1");
    		// The key names this set in SolrelorModelStoreContainer. The lookup depends on this
    		// string alone.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_lineas_lotes", builder.ToString());
    	}
    	/// <summary>
    	/// Maps Personas_mensajes with eight properties, including the date range Fecha_desde to
    	/// Fecha_hasta and the deactivation fields.
    	/// </summary>
    	private System.Collections.Generic.KeyValuePair<string, string> GetView403()
    	{
    		// Usuario_desativado appears three times: as the source property, as the alias and as
    		// a constructor argument. All three must keep this exact spelling. The source must
    		// match the entity property, and the outer reference must match the alias declared in
    		// the inner SELECT.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_mensajes", "\r\n    SELECT VALUE -- Constructing Personas_mensajes\r\n        [SolrelorModel.Store.Personas_mensajes](T1.[Personas_mensajes.Id], T1.[Personas_mensajes.Fk_persona], T1.[Personas_mensajes.Fk_mensaje], T1.[Personas_mensajes.Fecha_desde], T1.[Personas_mensajes.Fecha_hasta], T1.[Personas_mensajes.Fecha_desactivado], T1.[Personas_mensajes.Usuario_desativado], T1.[Personas_mensajes.Series_tipo_doc])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Personas_mensajes.Id], \r\n            T.Fk_persona AS [Personas_mensajes.Fk_persona], \r\n            T.Fk_mensaje AS [Personas_mensajes.Fk_mensaje], \r\n            T.Fecha_desde AS [Personas_mensajes.Fecha_desde], \r\n            T.Fecha_hasta AS [Personas_mensajes.Fecha_hasta], \r\n            T.Fecha_desactivado AS [Personas_mensajes.Fecha_desactivado], \r\n            T.Usuario_desativado AS [Personas_mensajes.Usuario_desativado], \r\n            T.Series_tipo_doc AS [Personas_mensajes.Series_tipo_doc], \r\n            True AS _from0\r\n        FROM Entities.Personas_mensajes AS T\r\n    ) AS T1");
    	}
    	/// <summary>
    	/// Maps Expedientes_direcciones with thirteen properties, covering the creation and removal
    	/// fields and the address fields.
    	/// </summary>
    	private System.Collections.Generic.KeyValuePair<string, string> GetView404()
    	{
    		// There is no WHERE clause, so rows with Fecha_baja or Usuario_baja set are still
    		// included. Every entity in Entities.Expedientes_direcciones produces one store row,
    		// and null values pass through as they are.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expedientes_direcciones", "\r\n    SELECT VALUE -- Constructing Expedientes_direcciones\r\n        [SolrelorModel.Store.Expedientes_direcciones](T1.[Expedientes_direcciones.Id], T1.[Expedientes_direcciones.Fk_expediente], T1.[Expedientes_direcciones.Fk_direccion], T1.[Expedientes_direcciones.Usuario_alta], T1.[Expedientes_direcciones.Fecha_alta], T1.[Expedientes_direcciones.Usuario_baja], T1.[Expedientes_direcciones.Fecha_baja], T1.[Expedientes_direcciones.Descripcion], T1.[Expedientes_direcciones.Direccion], T1.[Expedientes_direcciones.Municipio], T1.[Expedientes_direcciones.Codigo_postal], T1.[Expedientes_direcciones.Comarca], T1.[Expedientes_direcciones.Provincia])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expedientes_direcciones.Id], \r\n            T.Fk_expediente AS [Expedientes_direcciones.Fk_expediente], \r\n            T.Fk_direccion AS [Expedientes_direcciones.Fk_direccion], \r\n            T.Usuario_alta AS [Expedientes_direcciones.Usuario_alta], \r\n            T.Fecha_alta AS [Expedientes_direcciones.Fecha_alta], \r\n            T.Usuario_baja AS [Expedientes_direcciones.Usuario_baja], \r\n            T.Fecha_baja AS [Expedientes_direcciones.Fecha_baja], \r\n            T.Descripcion AS [Expedientes_direcciones.Descripcion], \r\n            T.Direccion AS [Expedientes_direcciones.Direccion], \r\n            T.Municipio AS [Expedientes_direcciones.Municipio], \r\n            T.Codigo_postal AS [Expedientes_direcciones.Codigo_postal], \r\n            T.Comarca AS [Expedientes_direcciones.Comarca], \r\n            T.Provincia AS [Expedientes_direcciones.Provincia], \r\n            True AS _from0\r\n        FROM Entities.Expedientes_direcciones AS T\r\n    ) AS T1");
    	}
    }
}
