/*
 * Supplies Entity Framework with ready-made query views. Each private GetView method returns a
 * pair: the key names an entity set in the Entities container, and the value is an Entity SQL
 * query that builds that set's entities from one table in SolrelorModelStoreContainer. Every query
 * has two layers. An inner SELECT reads the whole store table, with no WHERE, and renames each
 * column to an alias. The outer SELECT VALUE then passes those aliases positionally to the
 * constructor of a SolrelorModel entity type. The methods hold no fields and can be called in any
 * order. Renaming a column or property means changing the store reference, the alias and the
 * constructor argument together.
 */
namespace Edm_EntityMappingGeneratedViews {
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Builds the view for the Centros set, whose entities are of type SolrelorModel.Centro.
        /// The text is assembled by several Append calls on one StringBuilder. The returned query
        /// is those pieces joined in call order, so reordering or dropping an Append call scrambles
        /// the query.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView826() {
            // The capacity argument is only the starting buffer size. If the appended text is
            // longer, the builder grows on its own; if it is shorter, the spare room goes unused.
            // Changing this number alters allocations but never the view text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5691);
            // The text after "--" is an Entity SQL line comment that runs to the next line break.
            // The "\r\n" that starts the next piece ends it. Without that break, the constructor
            // call that follows would fall inside the comment and the query would lose its
            // projection.
            builder.Append("\r\n    SELECT VALUE -- Constructing Centros");
            // The constructor arguments are positional. Their order must match the property order
            // of SolrelorModel.Centro in the conceptual model, or values land in the wrong
            // properties. A type mismatch there fails when the view is compiled.
            builder.Append("\r\n        [SolrelorModel.Centro](T1.Centro_Codigo, T1.Centro_Descr" +
                    "ipcion, T1.[Centro.Via_publica], T1.Centro_Direccion, T1.Centro_Numero, T1.Centro" +
                    "_Puerta, T1.[Centro.Codigo_municipio], T1.Centro_Municipio, T1.[Centro.Codigo_pos" +
                    "tal], T1.[Centro.Codigo_comarca], T1.Centro_Comarca, T1.[Centro.Codigo_provincia]" +
                    ", T1.Centro_Provincia, T1.[Centro.Codigo_pais], T1.Centro_Pais, T1.[Centro.Fk_alm" +
                    "acen_habitual], T1.[Centro.Fk_serie_fac_venta], T1.[Centro.Fk_serie_pres_venta],");
            // Pieces are cut at arbitrary points, not at token boundaries, so no separator may be
            // added between Append calls. Here the previous piece ends with the comma after
            // T1.[Centro.Fk_serie_pres_venta], and this one starts with a space, giving ",
            // T1.[Centro.Fk_serie_ped_venta]" once joined.
            builder.Append(" T1.[Centro.Fk_serie_ped_venta], T1.[Centro.Fk_serie_alb_venta], T1.[Centro." +
                    "Fk_serie_ped_compra], T1.[Centro.Fk_serie_alb_compra], T1.[Centro.Fk_serie_fac_co" +
                    "mpra], T1.[Centro.Fk_serie_rec_fac_venta], T1.[Centro.Fk_serie_op], T1.[Centro.Te" +
                    "lefono_1], T1.[Centro.Telefono_2], T1.Centro_Movil, T1.Centro_Fax, T1.Centro_Emai" +
                    "l1, T1.Centro_Email2, T1.Centro_Piso, T1.[Centro.Fk_serie_alb_venta_tpv], T1.[Cen" +
                    "tro.Fk_serie_hoja_carga], T1.[Centro.Validar_alb_venta_manual], T1.[Centro.gs1_in" +
                    "dicador_extension], T1.[Centro.gs1_prefijo], T1.[Centro.gs1_codigo_empresa], T1.[" +
                    "Centro.gs1_contador], T1.[Centro.Tipo_centro], T1.Centro_Cae, T1.[Centro.Letra_in" +
                    "icio_lote_automatico], T1.[Centro.Fk_plantilla1], T1.[Centro.Fk_plantilla2], T1.[" +
                    "Centro.Rvc_punto_descarga], T1.[Centro.Rvc_usuario], T1.[Centro.Rvc_password], T1");
            // A token is split here: the previous piece ends with "T1" and this one starts with
            // ".[Centro.Fk_serie_alb_liq]", so the joined text reads T1.[Centro.Fk_serie_alb_liq].
            // Aliases containing a dot, such as [Centro.Via_publica], are bracketed so the dot is
            // not read as member access. Underscore aliases such as Centro_Codigo are written
            // bare. Whichever form is used, the outer reference must spell the alias exactly as
            // the inner SELECT does.
            builder.Append(".[Centro.Fk_serie_alb_liq], T1.[Centro.Fk_seccion], T1.[Centro.Envio_rvc], T1" +
                    ".[Centro.Fk_bascula_habitual], T1.[Centro.Codigo_empresa_safata], T1.[Centro.habil" +
                    "itar_alta_componentes_op], T1.[Centro.Fk_empresa_habitual], T1.[Centro.Letra_ref_" +
                    "local_emcs], T1.Centro_Nif, T1.[Centro.Razon_social], T1.[Centro.Codigo_ropo], T1." +
                    "[Centro.Fifo_almacen_habitual], T1.[Centro.Dav_aut_comp_salida], T1.[Centro.Dav_au" +
                    "torizado_por], T1.[Centro.Trasp_consumo_otros_centros], T1.[Centro.Dav_firma_nombr" +
                    "e], T1.[Centro.Codigo_icg])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo " +
                    "AS Centro_Codigo, \r\n            T.Descripcion AS Centro_Descripcion, \r\n            " +
                    "T.Via_publica AS [Centro.Via_publica], \r\n            T.Direccion AS Centro_Direccio" +
                    "n, \r\n            T.Numero AS Centro_Numero, \r\n            T.Puerta AS Centro_Puerta, " +
                    "\r\n            T.Codigo_municipio AS [Centro.Codigo_municipio], \r\n            T.Munici" +
                    "pio AS Centro_Municipio, \r\n            T.Codigo_postal AS [Centro.Codigo_postal], \r\n     " +
                    "       T.Codigo_comarca AS [Centro.Codigo_comarca], \r\n            T.Comarca AS Cent" +
                    "ro_Comarca, \r\n            T.Codigo_provincia AS [Centro.Codigo_provincia], \r\n       " +
                    "     T.Provincia AS Centro_Provincia, \r\n            T.Codigo_pais AS [Centro.Codigo" +
                    "_pais], \r\n            T.Pais AS Centro_Pais, \r\n            T.Fk_almacen_habitual AS" +
                    " [Centro.Fk_almacen_habitual], \r\n            T.Fk_serie_fac_venta AS [Centro.Fk_serie" +
                    "_fac_venta], \r\n            T.Fk_serie_pres_venta AS [Centro.Fk_serie_pres_venta], \r\n         " +
                    "   T.Fk_serie_ped_venta AS [Centro.Fk_serie_ped_venta], \r\n            T.Fk_serie_alb_v" +
                    "enta AS [Centro.Fk_serie_alb_venta], \r\n            T.Fk_serie_ped_compra AS [Centro.Fk_" +
                    "serie_ped_compra], \r\n            T.Fk_serie_alb_compra AS [Centro.Fk_serie_alb_compra" +
                    "], \r\n            T.Fk_serie_fac_compra AS [Centro.Fk_serie_fac_compra], \r\n            T." +
                    "Fk_serie_rec_fac_venta AS [Centro.Fk_serie_rec_fac_venta], \r\n            T.Fk_serie_op " +
                    "AS [Centro.Fk_serie_op], \r\n            T.Telefono_1 AS [Centro.Telefono_1], \r\n            " +
                    "T.Telefono_2 AS [Centro.Telefono_2], \r\n            T.Movil AS Centro_Movil, \r\n          " +
                    "  T.Fax AS Centro_Fax, \r\n            T.Email1 AS Centro_Email1, \r\n            T.Email2 AS" +
                    " Centro_Email2, \r\n            T.Piso AS Centro_Piso, \r\n            T.Fk_serie_alb_venta_" +
                    "tpv AS [Centro.Fk_serie_alb_venta_tpv], \r\n            T.Fk_serie_hoja_carga AS [Centro" +
                    ".Fk_serie_hoja_carga], \r\n            T.Validar_alb_venta_manual AS [Centro.Validar_alb_" +
                    "venta_manual], \r\n            T.gs1_indicador_extension AS [Centro.gs1_indicador_exten" +
                    "sion], \r\n            T.gs1_prefijo AS [Centro.gs1_prefijo], \r\n            T.gs1_codig" +
                    "o_empresa AS [Centro.gs1_codigo_empresa], \r\n            T.gs1_contador AS [Centro.gs1_" +
                    "contador], \r\n            T.Tipo_centro AS [Centro.Tipo_centro], \r\n            T.Cae AS " +
                    "Centro_Cae, \r\n            T.Letra_inicio_lote_automatico AS [Centro.Letra_inicio_lote_" +
                    "automatico], \r\n            T.Fk_plantilla1 AS [Centro.Fk_plantilla1], \r\n            T.Fk" +
                    "_plantilla2 AS [Centro.Fk_plantilla2], \r\n            T.Rvc_punto_descarga AS [Centro." +
                    "Rvc_punto_descarga], \r\n            T.Rvc_usuario AS [Centro.Rvc_usuario], \r\n            T" +
                    ".Rvc_password AS [Centro.Rvc_password], \r\n            T.Fk_serie_alb_liq AS [Centro.Fk" +
                    "_serie_alb_liq], \r\n            T.Fk_seccion AS [Centro.Fk_seccion], \r\n            T.Envio_" +
                    "rvc AS [Centro.Envio_rvc], \r\n            T.Fk_bascula_habitual AS [Centro.Fk_bascula_hab" +
                    "itual], \r\n            T.Codigo_empresa_safata AS [Centro.Codigo_empresa_safata], \r\n   " +
                    "         T.habilitar_alta_componentes_op AS [Centro.habilitar_alta_componentes_op], \r\n" +
                    "            T.Fk_empresa_habitual AS [Centro.Fk_empresa_habitual], \r\n            T.Letra" +
                    "_ref_local_emcs AS [Centro.Letra_ref_local_emcs], \r\n            T.Nif AS Centro_Nif, \r\n" +
                    "            T.Razon_social AS [Centro.Razon_social], \r\n            T.Codigo_ropo AS [Ce" +
                    "ntro.Codigo_ropo], \r\n            T.Fifo_almacen_habitual AS [Centro.Fifo_almacen_habi" +
                    "tual], \r\n            T.Dav_aut_comp_salida AS [Centro.Dav_aut_comp_salida], \r\n      " +
                    "      T.Dav_autorizado_por AS [Centro.Dav_autorizado_por], \r\n            T.Trasp_consu" +
                    "mo_otros_centros AS [Centro.Trasp_consumo_otros_centros], \r\n            T.Dav_firma_no" +
                    "mbre AS [Centro.Dav_firma_nombre], \r\n            T.Codigo_icg AS [Centro.Codigo_icg], " +
                    "\r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Centros AS T" +
                    "\r\n    ) AS T1");
            // The key joins the container name Entities with the set name Centros, not the type
            // name Centro; the value is the finished query string. Since the inner SELECT has no
            // WHERE, every row of the Centros store table yields one Centro entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Centros", builder.ToString());
        }
        
        /// <summary>
        /// Lotes_añadas view with four properties: Id, Fk_id_lote, Proporcion and Añada, read
        /// one-to-one from the store table of the same name. Every identifier containing ñ in the
        /// query text is bracketed, as in [SolrelorModel.Lotes_añadas], T.[Añada] and the table
        /// [Lotes_añadas]. Keep the brackets when editing these names.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView827() {
            // The view is one expression of concatenated string literals, which C# joins into a
            // single constant. The line splits, such as "Lotes_" followed by "añadas", therefore
            // have no effect on the text. The "\r\n" after the "-- Constructing" comment is still
            // what ends that comment line.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Lotes_añadas", "\r\n    SELECT VALUE -- Constructing Lotes_" +
                    "añadas\r\n        [SolrelorModel.Lotes_añadas](T1.[Lotes_añadas.Id], T1.[Lotes_aña" +
                    "das.Fk_id_lote], T1.[Lotes_añadas.Proporcion], T1.[Lotes_añadas.Añada])\r\n    FROM " +
                    "(\r\n        SELECT \r\n            T.Id AS [Lotes_añadas.Id], \r\n            T.Fk_id_lote" +
                    " AS [Lotes_añadas.Fk_id_lote], \r\n            T.Proporcion AS [Lotes_añadas.Proporcio" +
                    "n], \r\n            T.[Añada] AS [Lotes_añadas.Añada], \r\n            True AS _from0\r\n " +
                    "       FROM SolrelorModelStoreContainer.[Lotes_añadas] AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Op_lotes_cargados view. Each row of the store table Op_lotes_cargados becomes one
        /// entity. Columns such as SSCC, Lote and Fecha_hora pass through unchanged under aliases
        /// prefixed with the type name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView828() {
            // The eight constructor arguments follow the property order of
            // SolrelorModel.Op_lotes_cargados. Adding a property to the entity means adding its
            // column both here and in the inner SELECT, in matching position.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_lotes_cargados", "\r\n    SELECT VALUE -- Constructing Op_lotes" +
                    "_cargados\r\n        [SolrelorModel.Op_lotes_cargados](T1.[Op_lotes_cargados.Id], T" +
                    "1.[Op_lotes_cargados.Fk_op], T1.[Op_lotes_cargados.Fk_articulo_componente], T1.[Op_" +
                    "lotes_cargados.SSCC], T1.[Op_lotes_cargados.Cantidad], T1.[Op_lotes_cargados.Lote], " +
                    "T1.[Op_lotes_cargados.Fecha_hora], T1.[Op_lotes_cargados.Fk_almacen])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.Id AS [Op_lotes_cargados.Id], \r\n            T.Fk_op AS [Op_lot" +
                    "es_cargados.Fk_op], \r\n            T.Fk_articulo_componente AS [Op_lotes_cargados.Fk_ar" +
                    "ticulo_componente], \r\n            T.SSCC AS [Op_lotes_cargados.SSCC], \r\n            T.Ca" +
                    "ntidad AS [Op_lotes_cargados.Cantidad], \r\n            T.Lote AS [Op_lotes_cargados.Lot" +
                    "e], \r\n            T.Fecha_hora AS [Op_lotes_cargados.Fecha_hora], \r\n            T.Fk_alm" +
                    "acen AS [Op_lotes_cargados.Fk_almacen], \r\n            True AS _from0\r\n        FROM " +
                    "SolrelorModelStoreContainer.Op_lotes_cargados AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Fincas_parcelas_operaciones view with thirteen properties. Id_finca, Id_parcela and
        /// Id_operacion come first, in that order. Then follow Fecha, the four Fk_ columns,
        /// Cantidad, TiempoMinutos, Notas and the two creation columns. Swapping two arguments of
        /// the same type would still compile as a valid query and would silently move values
        /// between properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView829() {
            // The outer constructor refers to inner columns only by alias, so each
            // [Fincas_parcelas_operaciones.X] alias must match character for character between the
            // two layers. The store column name on the left of each AS is the part that has to
            // match the table.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fincas_parcelas_operaciones", "\r\n    SELECT VALUE -- Construc" +
                    "ting Fincas_parcelas_operaciones\r\n        [SolrelorModel.Fincas_parcelas_operac" +
                    "iones](T1.[Fincas_parcelas_operaciones.Id_finca], T1.[Fincas_parcelas_operaciones.I" +
                    "d_parcela], T1.[Fincas_parcelas_operaciones.Id_operacion], T1.[Fincas_parcelas_oper" +
                    "aciones.Fecha], T1.[Fincas_parcelas_operaciones.Fk_tarea], T1.[Fincas_parcelas_opera" +
                    "ciones.Fk_operario], T1.[Fincas_parcelas_operaciones.Fk_maquina], T1.[Fincas_parcela" +
                    "s_operaciones.Fk_articulo], T1.[Fincas_parcelas_operaciones.Cantidad], T1.[Fincas_pa" +
                    "rcelas_operaciones.TiempoMinutos], T1.[Fincas_parcelas_operaciones.Notas], T1.[Finca" +
                    "s_parcelas_operaciones.Fk_usuario_creacion], T1.[Fincas_parcelas_operaciones.Fecha_cr" +
                    "eacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id_finca AS [Fincas_parcelas_op" +
                    "eraciones.Id_finca], \r\n            T.Id_parcela AS [Fincas_parcelas_operaciones.Id_pa" +
                    "rcela], \r\n            T.Id_operacion AS [Fincas_parcelas_operaciones.Id_operacion], \r\n " +
                    "           T.Fecha AS [Fincas_parcelas_operaciones.Fecha], \r\n            T.Fk_tarea AS [" +
                    "Fincas_parcelas_operaciones.Fk_tarea], \r\n            T.Fk_operario AS [Fincas_parcelas_o" +
                    "peraciones.Fk_operario], \r\n            T.Fk_maquina AS [Fincas_parcelas_operaciones.Fk" +
                    "_maquina], \r\n            T.Fk_articulo AS [Fincas_parcelas_operaciones.Fk_articulo], \r\n" +
                    "            T.Cantidad AS [Fincas_parcelas_operaciones.Cantidad], \r\n            T.TiempoMi" +
                    "nutos AS [Fincas_parcelas_operaciones.TiempoMinutos], \r\n            T.Notas AS [Fincas_p" +
                    "arcelas_operaciones.Notas], \r\n            T.Fk_usuario_creacion AS [Fincas_parcelas_oper" +
                    "aciones.Fk_usuario_creacion], \r\n            T.Fecha_creacion AS [Fincas_parcelas_operacio" +
                    "nes.Fecha_creacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContai" +
                    "ner.Fincas_parcelas_operaciones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Irpf_externos view with nineteen properties. The constructor order is the entity's
        /// property order, not a grouping of related columns. For example, Numero comes after
        /// Observaciones rather than beside Serie, and Importe_base_irpf comes near the end, apart
        /// from Importe_base.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView830() {
            // T.[Fk_campaña] is written in brackets on the store side, like every ñ identifier in
            // these queries. Its alias [Irpf_externos.Fk_campaña] would be bracketed anyway
            // because of its dot.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Irpf_externos", "\r\n    SELECT VALUE -- Constructing Irpf_e" +
                    "xternos\r\n        [SolrelorModel.Irpf_externos](T1.[Irpf_externos.Id], T1.[Irpf_e" +
                    "xternos.Fecha], T1.[Irpf_externos.Fk_persona], T1.[Irpf_externos.Fk_seccion], T1.[I" +
                    "rpf_externos.Fk_campaña], T1.[Irpf_externos.Serie], T1.[Irpf_externos.Importe_base]" +
                    ", T1.[Irpf_externos.Iva], T1.[Irpf_externos.Importe_iva], T1.[Irpf_externos.Irpf], " +
                    "T1.[Irpf_externos.Importe_irpf], T1.[Irpf_externos.Retencion_ss], T1.[Irpf_externos.M" +
                    "190_clave], T1.[Irpf_externos.M190_subclave], T1.[Irpf_externos.Observaciones], T1.[" +
                    "Irpf_externos.Numero], T1.[Irpf_externos.Importe_base_irpf], T1.[Irpf_externos.Import" +
                    "e_final], T1.[Irpf_externos.Regimen_ss])\r\n    FROM (\r\n        SELECT \r\n            T." +
                    "Id AS [Irpf_externos.Id], \r\n            T.Fecha AS [Irpf_externos.Fecha], \r\n            T" +
                    ".Fk_persona AS [Irpf_externos.Fk_persona], \r\n            T.Fk_seccion AS [Irpf_externo" +
                    "s.Fk_seccion], \r\n            T.[Fk_campaña] AS [Irpf_externos.Fk_campaña], \r\n           " +
                    " T.Serie AS [Irpf_externos.Serie], \r\n            T.Importe_base AS [Irpf_externos.Imp" +
                    "orte_base], \r\n            T.Iva AS [Irpf_externos.Iva], \r\n            T.Importe_iva AS" +
                    " [Irpf_externos.Importe_iva], \r\n            T.Irpf AS [Irpf_externos.Irpf], \r\n            T" +
                    ".Importe_irpf AS [Irpf_externos.Importe_irpf], \r\n            T.Retencion_ss AS [Irpf_ex" +
                    "ternos.Retencion_ss], \r\n            T.M190_clave AS [Irpf_externos.M190_clave], \r\n       " +
                    "     T.M190_subclave AS [Irpf_externos.M190_subclave], \r\n            T.Observaciones AS " +
                    "[Irpf_externos.Observaciones], \r\n            T.Numero AS [Irpf_externos.Numero], \r\n       " +
                    "     T.Importe_base_irpf AS [Irpf_externos.Importe_base_irpf], \r\n            T.Importe_f" +
                    "inal AS [Irpf_externos.Importe_final], \r\n            T.Regimen_ss AS [Irpf_externos.Reg" +
                    "imen_ss], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Irpf_ex" +
                    "ternos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Conceptos_control_presencia view. All rows of the store table become entities.
        /// Por_defecto and No_suma_a_horas_laborables are read as plain columns, and the view makes
        /// no distinction based on their values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView831() {
            // The property order must match SolrelorModel.Conceptos_control_presencia: Codigo,
            // Descripcion, Por_defecto, No_suma_a_horas_laborables.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Conceptos_control_presencia", "\r\n    SELECT VALUE -- Construct" +
                    "ing Conceptos_control_presencia\r\n        [SolrelorModel.Conceptos_control_presencia" +
                    "](T1.[Conceptos_control_presencia.Codigo], T1.[Conceptos_control_presencia.Descripcion]" +
                    ", T1.[Conceptos_control_presencia.Por_defecto], T1.[Conceptos_control_presencia.No_suma" +
                    "_a_horas_laborables])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Conceptos_" +
                    "control_presencia.Codigo], \r\n            T.Descripcion AS [Conceptos_control_presencia.Desc" +
                    "ripcion], \r\n            T.Por_defecto AS [Conceptos_control_presencia.Por_defecto], \r\n " +
                    "           T.No_suma_a_horas_laborables AS [Conceptos_control_presencia.No_suma_a_horas_" +
                    "laborables], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Conc" +
                    "eptos_control_presencia AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the Ofertas set. The set is plural but the entity type is
        /// SolrelorModel.Oferta, so the set name and the type name are not interchangeable.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView832() {
            // Ofertas mixes both alias forms. Id, Serie, Numero, Estado and Notas use Oferta_X,
            // and the rest use the bracketed [Oferta.X]. The outer constructor repeats the same
            // form for each one, so changing a column's alias style means editing both references
            // together. The nineteen arguments end with Fk_empresa and Importe_final.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ofertas", "\r\n    SELECT VALUE -- Constructing Ofertas\r\n  " +
                    "      [SolrelorModel.Oferta](T1.Oferta_Id, T1.Oferta_Serie, T1.Oferta_Numero, T1.[Of" +
                    "erta.Fecha_propuesta], T1.[Oferta.Fecha_inicio_validez], T1.[Oferta.Fecha_fin_valide" +
                    "z], T1.[Oferta.Fecha_aprobacion], T1.[Oferta.Fk_articulo], T1.[Oferta.Fk_cliente], T" +
                    "1.[Oferta.Cantidad_por_entrega_minima], T1.[Oferta.Cantidad_consumo_anual_minimo], T" +
                    "1.Oferta_Estado, T1.Oferta_Notas, T1.[Oferta.Fecha_creacion], T1.[Oferta.Usuario_Crea" +
                    "cion], T1.[Oferta.Fecha_modificacion], T1.[Oferta.Usuario_modificacion], T1.[Oferta.Fk_" +
                    "empresa], T1.[Oferta.Importe_final])\r\n    FROM (\r\n        SELECT \r\n            T.Id " +
                    "AS Oferta_Id, \r\n            T.Serie AS Oferta_Serie, \r\n            T.Numero AS Oferta_" +
                    "Numero, \r\n            T.Fecha_propuesta AS [Oferta.Fecha_propuesta], \r\n            T.Fec" +
                    "ha_inicio_validez AS [Oferta.Fecha_inicio_validez], \r\n            T.Fecha_fin_validez AS" +
                    " [Oferta.Fecha_fin_validez], \r\n            T.Fecha_aprobacion AS [Oferta.Fecha_aprobacio" +
                    "n], \r\n            T.Fk_articulo AS [Oferta.Fk_articulo], \r\n            T.Fk_cliente AS [O" +
                    "ferta.Fk_cliente], \r\n            T.Cantidad_por_entrega_minima AS [Oferta.Cantidad_por_" +
                    "entrega_minima], \r\n            T.Cantidad_consumo_anual_minimo AS [Oferta.Cantidad_consumo" +
                    "_anual_minimo], \r\n            T.Estado AS Oferta_Estado, \r\n            T.Notas AS Oferta_N" +
                    "otas, \r\n            T.Fecha_creacion AS [Oferta.Fecha_creacion], \r\n            T.Usuar" +
                    "io_Creacion AS [Oferta.Usuario_Creacion], \r\n            T.Fecha_modificacion AS [Oferta.F" +
                    "echa_modificacion], \r\n            T.Usuario_modificacion AS [Oferta.Usuario_modificacio" +
                    "n], \r\n            T.Fk_empresa AS [Oferta.Fk_empresa], \r\n            T.Importe_final " +
                    "AS [Oferta.Importe_final], \r\n            True AS _from0\r\n        FROM SolrelorModelSt" +
                    "oreContainer.Ofertas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Ofertas_lineas view with nineteen properties, read from the store table of the same
        /// name. Fk_id_cabecera is passed through like any other column. The query does not join to
        /// Ofertas, so the link between a line and its header is not resolved here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView833() {
            // In this view the two layers happen to list columns in the same order, for example
            // Pc_incremento and Pc_merma between Precio_oferta and Importe. Only the constructor
            // order is bound to the entity type; the inner SELECT is matched by alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ofertas_lineas", "\r\n    SELECT VALUE -- Constructing Ofertas" +
                    "_lineas\r\n        [SolrelorModel.Ofertas_lineas](T1.[Ofertas_lineas.Id], T1.[Ofert" +
                    "as_lineas.Fk_id_cabecera], T1.[Ofertas_lineas.Orden], T1.[Ofertas_lineas.Grupo], T1." +
                    "[Ofertas_lineas.Desc_grupo], T1.[Ofertas_lineas.Fk_articulo_linea], T1.[Ofertas_line" +
                    "as.Articulo_descripcion], T1.[Ofertas_lineas.Desc_unidad], T1.[Ofertas_lineas.Cantid" +
                    "ad], T1.[Ofertas_lineas.Fecha_modificacion], T1.[Ofertas_lineas.Usuario_modificacion" +
                    "], T1.[Ofertas_lineas.Pmp], T1.[Ofertas_lineas.Precio_ultima_entrada], T1.[Ofertas_li" +
                    "neas.Precio_oferta], T1.[Ofertas_lineas.Pc_incremento], T1.[Ofertas_lineas.Pc_merma]" +
                    ", T1.[Ofertas_lineas.Importe], T1.[Ofertas_lineas.Precio_Base], T1.[Ofertas_lineas.Ob" +
                    "servaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ofertas_lineas.Id" +
                    "], \r\n            T.Fk_id_cabecera AS [Ofertas_lineas.Fk_id_cabecera], \r\n            T.Ord" +
                    "en AS [Ofertas_lineas.Orden], \r\n            T.Grupo AS [Ofertas_lineas.Grupo], \r\n       " +
                    "     T.Desc_grupo AS [Ofertas_lineas.Desc_grupo], \r\n            T.Fk_articulo_linea AS" +
                    " [Ofertas_lineas.Fk_articulo_linea], \r\n            T.Articulo_descripcion AS [Ofertas_l" +
                    "ineas.Articulo_descripcion], \r\n            T.Desc_unidad AS [Ofertas_lineas.Desc_unidad" +
                    "], \r\n            T.Cantidad AS [Ofertas_lineas.Cantidad], \r\n            T.Fecha_modific" +
                    "acion AS [Ofertas_lineas.Fecha_modificacion], \r\n            T.Usuario_modificacion AS" +
                    " [Ofertas_lineas.Usuario_modificacion], \r\n            T.Pmp AS [Ofertas_lineas.Pmp], \r\n    " +
                    "        T.Precio_ultima_entrada AS [Ofertas_lineas.Precio_ultima_entrada], \r\n          " +
                    "  T.Precio_oferta AS [Ofertas_lineas.Precio_oferta], \r\n            T.Pc_incremento AS [" +
                    "Ofertas_lineas.Pc_incremento], \r\n            T.Pc_merma AS [Ofertas_lineas.Pc_merma], \r\n    " +
                    "        T.Importe AS [Ofertas_lineas.Importe], \r\n            T.Precio_Base AS [Ofertas" +
                    "_lineas.Precio_Base], \r\n            T.Observaciones AS [Ofertas_lineas.Observaciones]," +
                    " \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ofertas_lineas " +
                    "AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Contratos_compra_lineas_lotes view with fifteen properties. It uses a StringBuilder as
        /// Centros does, but with a single Append, so the result equals the one literal passed to
        /// that call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView834() {
            // As with the Centros builder, 2068 only sizes the initial buffer. The resulting text
            // is the same whatever capacity is given.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2068);
            // Añada is bracketed on the store side as T.[Añada]. The foreign-key column is spelled
            // fk_Id_linea, with a lowercase prefix, and that same spelling appears in the store
            // reference, the alias and the constructor argument.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_compra_lineas_lotes" +
                    "\r\n        [SolrelorModel.Contratos_compra_lineas_lotes](T1.[Contratos_compr" +
                    "a_lineas_lotes.Id], T1.[Contratos_compra_lineas_lotes.fk_Id_linea], T1.[Contratos_c" +
                    "ompra_lineas_lotes.Almacen], T1.[Contratos_compra_lineas_lotes.Lote], T1.[Contratos" +
                    "_compra_lineas_lotes.Lote_etiqueta], T1.[Contratos_compra_lineas_lotes.Precio_coste_" +
                    "lote], T1.[Contratos_compra_lineas_lotes.Cantidad], T1.[Contratos_compra_lineas_lotes" +
                    ".Pmp], T1.[Contratos_compra_lineas_lotes.Pmp_lote], T1.[Contratos_compra_lineas_lotes" +
                    ".Añada], T1.[Contratos_compra_lineas_lotes.Grado], T1.[Contratos_compra_lineas_lotes." +
                    "Fecha_caducidad], T1.[Contratos_compra_lineas_lotes.Fecha_consumo_preferente], T1.[Co" +
                    "ntratos_compra_lineas_lotes.Fecha_lote], T1.[Contratos_compra_lineas_lotes.Grado_ofic" +
                    "ial])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contratos_compra_lineas_l" +
                    "otes.Id], \r\n            T.fk_Id_linea AS [Contratos_compra_lineas_lotes.fk_Id_linea]," +
                    " \r\n            T.Almacen AS [Contratos_compra_lineas_lotes.Almacen], \r\n            T.Lot" +
                    "e AS [Contratos_compra_lineas_lotes.Lote], \r\n            T.Lote_etiqueta AS [Contratos_" +
                    "compra_lineas_lotes.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [Contratos_c" +
                    "ompra_lineas_lotes.Precio_coste_lote], \r\n            T.Cantidad AS [Contratos_compra_li" +
                    "neas_lotes.Cantidad], \r\n            T.Pmp AS [Contratos_compra_lineas_lotes.Pmp], \r\n   " +
                    "         T.Pmp_lote AS [Contratos_compra_lineas_lotes.Pmp_lote], \r\n            T.[Añada]" +
                    " AS [Contratos_compra_lineas_lotes.Añada], \r\n            T.Grado AS [Contratos_compra_l" +
                    "ineas_lotes.Grado], \r\n            T.Fecha_caducidad AS [Contratos_compra_lineas_lotes.Fe" +
                    "cha_caducidad], \r\n            T.Fecha_consumo_preferente AS [Contratos_compra_lineas_l" +
                    "otes.Fecha_consumo_preferente], \r\n            T.Fecha_lote AS [Contratos_compra_lineas" +
                    "_lotes.Fecha_lote], \r\n            T.Grado_oficial AS [Contratos_compra_lineas_lotes.Grad" +
                    "o_oficial], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Cont" +
                    "ratos_compra_lineas_lotes AS T\r\n    ) AS T1");
            // The key names the set Contratos_compra_lineas_lotes in Entities. ToString runs once,
            // after the single Append, and produces the whole view.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_compra_lineas_lotes", builder.ToString());
        }
        
        /// <summary>
        /// Personas_mensajes view with eight properties, including Fecha_desde, Fecha_hasta and the
        /// deactivation columns. The query makes no date test, so rows are returned whatever those
        /// dates hold.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView835() {
            // The "\r\n" breaks and leading spaces only lay out the query text, and Entity SQL
            // ignores them as whitespace. The exception is the break that closes the "--
            // Constructing" comment.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_mensajes", "\r\n    SELECT VALUE -- Constructing Personas" +
                    "_mensajes\r\n        [SolrelorModel.Personas_mensajes](T1.[Personas_mensajes.Id], T" +
                    "1.[Personas_mensajes.Fk_persona], T1.[Personas_mensajes.Fk_mensaje], T1.[Personas_men" +
                    "sajes.Fecha_desde], T1.[Personas_mensajes.Fecha_hasta], T1.[Personas_mensajes.Fecha_d" +
                    "esactivado], T1.[Personas_mensajes.Usuario_desativado], T1.[Personas_mensajes.Series_" +
                    "tipo_doc])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Personas_mensajes.Id], " +
                    "\r\n            T.Fk_persona AS [Personas_mensajes.Fk_persona], \r\n            T.Fk_mensaj" +
                    "e AS [Personas_mensajes.Fk_mensaje], \r\n            T.Fecha_desde AS [Personas_mensajes.F" +
                    "echa_desde], \r\n            T.Fecha_hasta AS [Personas_mensajes.Fecha_hasta], \r\n        " +
                    "    T.Fecha_desactivado AS [Personas_mensajes.Fecha_desactivado], \r\n            T.Usuari" +
                    "o_desativado AS [Personas_mensajes.Usuario_desativado], \r\n            T.Series_tipo_doc" +
                    " AS [Personas_mensajes.Series_tipo_doc], \r\n            True AS _from0\r\n        FROM " +
                    "SolrelorModelStoreContainer.Personas_mensajes AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Expedientes_direcciones view with thirteen properties. Fk_direccion sits beside
        /// Direccion, Municipio, Codigo_postal, Comarca and Provincia. These are all read from the
        /// Expedientes_direcciones table itself, with no join, so each entity carries whatever
        /// values are stored on its own row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView836() {
            // Rows with Fecha_baja or Usuario_baja set are still returned, because the inner
            // SELECT has no filter. The key Entities.Expedientes_direcciones ties this query to
            // that set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expedientes_direcciones", "\r\n    SELECT VALUE -- Constructi" +
                    "ng Expedientes_direcciones\r\n        [SolrelorModel.Expedientes_direcciones](T1" +
                    ".[Expedientes_direcciones.Id], T1.[Expedientes_direcciones.Fk_expediente], T1.[Expedi" +
                    "entes_direcciones.Fk_direccion], T1.[Expedientes_direcciones.Usuario_alta], T1.[Expe" +
                    "dientes_direcciones.Fecha_alta], T1.[Expedientes_direcciones.Usuario_baja], T1.[Expe" +
                    "dientes_direcciones.Fecha_baja], T1.[Expedientes_direcciones.Descripcion], T1.[Expedi" +
                    "entes_direcciones.Direccion], T1.[Expedientes_direcciones.Municipio], T1.[Expedientes" +
                    "_direcciones.Codigo_postal], T1.[Expedientes_direcciones.Comarca], T1.[Expedientes_di" +
                    "recciones.Provincia])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expedientes" +
                    "_direcciones.Id], \r\n            T.Fk_expediente AS [Expedientes_direcciones.Fk_expedi" +
                    "ente], \r\n            T.Fk_direccion AS [Expedientes_direcciones.Fk_direccion], \r\n       " +
                    "     T.Usuario_alta AS [Expedientes_direcciones.Usuario_alta], \r\n            T.Fecha_alta AS" +
                    " [Expedientes_direcciones.Fecha_alta], \r\n            T.Usuario_baja AS [Expedientes_dir" +
                    "ecciones.Usuario_baja], \r\n            T.Fecha_baja AS [Expedientes_direcciones.Fecha_baja], " +
                    "\r\n            T.Descripcion AS [Expedientes_direcciones.Descripcion], \r\n            T.Direc" +
                    "cion AS [Expedientes_direcciones.Direccion], \r\n            T.Municipio AS [Expedientes_" +
                    "direcciones.Municipio], \r\n            T.Codigo_postal AS [Expedientes_direcciones.Cod" +
                    "igo_postal], \r\n            T.Comarca AS [Expedientes_direcciones.Comarca], \r\n            T." +
                    "Provincia AS [Expedientes_direcciones.Provincia], \r\n            True AS _from0\r\n        F" +
                    "ROM SolrelorModelStoreContainer.Expedientes_direcciones AS T\r\n    ) AS T1");
        }
    }
}
