/*
 * Supplies the Entity SQL mapping views for three sets, V_Centros, V_DocTransporte and
 * V_AlbaranesVentaLineasPrecio, as part of a System.Data.Mapping.EntityViewContainer. Each method
 * returns a pair: the key names the extent the view defines, and the value is the Entity SQL text
 * that defines it. Views keyed by SolrelorModelStoreContainer read the conceptual Entities
 * container and construct SolrelorModel.Store types. Views keyed by Entities read the store
 * container and construct SolrelorModel types. In every view, an inner SELECT renames each column
 * of the source alias T to a bracketed dotted alias, and an outer SELECT VALUE passes those
 * aliases by position to the target type's constructor. The methods keep no fields and build their
 * text afresh on each call, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Store-side view for V_Centros. The key SolrelorModelStoreContainer.V_Centros names the
        /// store extent this text defines, and the text builds SolrelorModel.Store.V_Centros values
        /// from rows of the conceptual Entities.V_Centros set. GetView1357 covers the opposite
        /// direction over the same 57 columns, so a column added to or removed from one method must
        /// be mirrored in the other, in both the inner alias list and the outer argument list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1356()
        {
            // The capacity only pre-sizes the buffer. If the appended text grows past 5425
            // characters, the StringBuilder expands on its own, so a stale number changes how
            // often the buffer grows but never the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5425);
            // The text is cut into fixed-width chunks with no regard for identifiers. For example,
            // this chunk ends in "[SolrelorModel.Store.V_Cen" and the next begins with "tros]",
            // and only the joined text "V_Centros" means anything. When editing, change the
            // assembled text and make sure no character is lost or doubled at a chunk boundary.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Centros\r\n        [SolrelorModel.Store.V_Cen");
            builder.Append("tros](T1.[V_Centros.Codigo], T1.[V_Centros.Descripcion], T1.[V_Centros.Via_publi");
            builder.Append("ca], T1.[V_Centros.Direccion], T1.[V_Centros.Numero], T1.[V_Centros.Puerta], T1.");
            // The constructor arguments are positional. T1.[V_Centros.Codigo] fills the first
            // property of SolrelorModel.Store.V_Centros, T1.[V_Centros.Descripcion] the second,
            // and so on up to T1.[V_Centros.Codigo_ropo] as the 57th. If this list is reordered
            // without matching the type's property order, values bind to the wrong properties.
            builder.Append("[V_Centros.Codigo_municipio], T1.[V_Centros.Municipio], T1.[V_Centros.Codigo_pos");
            builder.Append("tal], T1.[V_Centros.Codigo_comarca], T1.[V_Centros.Comarca], T1.[V_Centros.Codig");
            builder.Append("o_provincia], T1.[V_Centros.Provincia], T1.[V_Centros.Codigo_pais], T1.[V_Centro");
            builder.Append("s.Pais], T1.[V_Centros.Fk_almacen_habitual], T1.[V_Centros.Fk_serie_fac_venta], ");
            builder.Append("T1.[V_Centros.Fk_serie_pres_venta], T1.[V_Centros.Fk_serie_ped_venta], T1.[V_Cen");
            builder.Append("tros.Fk_serie_alb_venta], T1.[V_Centros.Fk_serie_ped_compra], T1.[V_Centros.Fk_s");
            builder.Append("erie_alb_compra], T1.[V_Centros.Fk_serie_fac_compra], T1.[V_Centros.Fk_serie_rec");
            builder.Append("_fac_venta], T1.[V_Centros.Fk_serie_op], T1.[V_Centros.Telefono_1], T1.[V_Centro");
            // Only the bracketed alias names matter to the parser. The line breaks and indentation
            // in these chunks are whitespace inside the query text and do not affect what the view
            // returns.
            builder.Append("s.Telefono_2], T1.[V_Centros.Movil], T1.[V_Centros.Fax], T1.[V_Centros.Email1], ");
            builder.Append("T1.[V_Centros.Email2], T1.[V_Centros.Piso], T1.[V_Centros.Fk_serie_alb_venta_tpv");
            builder.Append("], T1.[V_Centros.Fk_serie_hoja_carga], T1.[V_Centros.Validar_alb_venta_manual], ");
            builder.Append("T1.[V_Centros.gs1_indicador_extension], T1.[V_Centros.gs1_prefijo], T1.[V_Centro");
            builder.Append("s.gs1_codigo_empresa], T1.[V_Centros.gs1_contador], T1.[V_Centros.Tipo_centro], ");
            builder.Append("T1.[V_Centros.Cae], T1.[V_Centros.Letra_inicio_lote_automatico], T1.[V_Centros.F");
            builder.Append("k_plantilla1], T1.[V_Centros.Fk_plantilla2], T1.[V_Centros.Rvc_punto_descarga], ");
            builder.Append("T1.[V_Centros.Rvc_usuario], T1.[V_Centros.Rvc_password], T1.[V_Centros.Fk_serie_");
            builder.Append("alb_liq], T1.[V_Centros.Fk_seccion], T1.[V_Centros.Envio_rvc], T1.[V_Centros.Fk_");
            builder.Append("bascula_habitual], T1.[V_Centros.Codigo_empresa_safata], T1.[V_Centros.habilitar");
            builder.Append("_alta_componentes_op], T1.[V_Centros.Fk_empresa_habitual], T1.[V_Centros.Com_aut");
            // The closing parenthesis after Codigo_ropo ends the constructor call. The derived
            // table that follows, aliased T1, is the only source the outer SELECT VALUE reads
            // from.
            builder.Append("onoma], T1.[V_Centros.Desc_com_autonoma], T1.[V_Centros.Codigo_ropo])\r\n    FROM ");
            // Each inner column gets a bracketed alias such as [V_Centros.Codigo]. The dot is part
            // of the alias name, not a member access. That is why the brackets are needed, and why
            // the outer list must repeat exactly the same bracketed text to find the column.
            builder.Append("(\r\n        SELECT \r\n            T.Codigo AS [V_Centros.Codigo], \r\n            T.");
            builder.Append("Descripcion AS [V_Centros.Descripcion], \r\n            T.Via_publica AS [V_Centro");
            builder.Append("s.Via_publica], \r\n            T.Direccion AS [V_Centros.Direccion], \r\n          ");
            builder.Append("  T.Numero AS [V_Centros.Numero], \r\n            T.Puerta AS [V_Centros.Puerta], ");
            builder.Append("\r\n            T.Codigo_municipio AS [V_Centros.Codigo_municipio], \r\n            ");
            builder.Append("T.Municipio AS [V_Centros.Municipio], \r\n            T.Codigo_postal AS [V_Centro");
            builder.Append("s.Codigo_postal], \r\n            T.Codigo_comarca AS [V_Centros.Codigo_comarca], ");
            builder.Append("\r\n            T.Comarca AS [V_Centros.Comarca], \r\n            T.Codigo_provincia");
            builder.Append(" AS [V_Centros.Codigo_provincia], \r\n            T.Provincia AS [V_Centros.Provin");
            builder.Append("cia], \r\n            T.Codigo_pais AS [V_Centros.Codigo_pais], \r\n            T.Pa");
            builder.Append("is AS [V_Centros.Pais], \r\n            T.Fk_almacen_habitual AS [V_Centros.Fk_alm");
            builder.Append("acen_habitual], \r\n            T.Fk_serie_fac_venta AS [V_Centros.Fk_serie_fac_ve");
            builder.Append("nta], \r\n            T.Fk_serie_pres_venta AS [V_Centros.Fk_serie_pres_venta], \r\n");
            // The outer list finds inner columns by alias name, so the inner order alone does not
            // decide binding. Keeping it in the same order as the outer list still makes a missing
            // or misspelled alias easy to spot by comparing the two lists line by line.
            builder.Append("            T.Fk_serie_ped_venta AS [V_Centros.Fk_serie_ped_venta], \r\n          ");
            builder.Append("  T.Fk_serie_alb_venta AS [V_Centros.Fk_serie_alb_venta], \r\n            T.Fk_ser");
            builder.Append("ie_ped_compra AS [V_Centros.Fk_serie_ped_compra], \r\n            T.Fk_serie_alb_c");
            builder.Append("ompra AS [V_Centros.Fk_serie_alb_compra], \r\n            T.Fk_serie_fac_compra AS");
            builder.Append(" [V_Centros.Fk_serie_fac_compra], \r\n            T.Fk_serie_rec_fac_venta AS [V_C");
            builder.Append("entros.Fk_serie_rec_fac_venta], \r\n            T.Fk_serie_op AS [V_Centros.Fk_ser");
            builder.Append("ie_op], \r\n            T.Telefono_1 AS [V_Centros.Telefono_1], \r\n            T.Te");
            builder.Append("lefono_2 AS [V_Centros.Telefono_2], \r\n            T.Movil AS [V_Centros.Movil], ");
            builder.Append("\r\n            T.Fax AS [V_Centros.Fax], \r\n            T.Email1 AS [V_Centros.Ema");
            builder.Append("il1], \r\n            T.Email2 AS [V_Centros.Email2], \r\n            T.Piso AS [V_C");
            builder.Append("entros.Piso], \r\n            T.Fk_serie_alb_venta_tpv AS [V_Centros.Fk_serie_alb_");
            builder.Append("venta_tpv], \r\n            T.Fk_serie_hoja_carga AS [V_Centros.Fk_serie_hoja_carg");
            builder.Append("a], \r\n            T.Validar_alb_venta_manual AS [V_Centros.Validar_alb_venta_man");
            builder.Append("ual], \r\n            T.gs1_indicador_extension AS [V_Centros.gs1_indicador_extens");
            builder.Append("ion], \r\n            T.gs1_prefijo AS [V_Centros.gs1_prefijo], \r\n            T.gs");
            builder.Append("1_codigo_empresa AS [V_Centros.gs1_codigo_empresa], \r\n            T.gs1_contador");
            builder.Append(" AS [V_Centros.gs1_contador], \r\n            T.Tipo_centro AS [V_Centros.Tipo_cen");
            // Short aliases such as [V_Centros.Cae] follow the same pattern as the long ones. Any
            // property name changed in the model must be changed here, in the matching outer
            // argument, and in GetView1357's copy of both.
            builder.Append("tro], \r\n            T.Cae AS [V_Centros.Cae], \r\n            T.Letra_inicio_lote_");
            builder.Append("automatico AS [V_Centros.Letra_inicio_lote_automatico], \r\n            T.Fk_plant");
            builder.Append("illa1 AS [V_Centros.Fk_plantilla1], \r\n            T.Fk_plantilla2 AS [V_Centros.");
            builder.Append("Fk_plantilla2], \r\n            T.Rvc_punto_descarga AS [V_Centros.Rvc_punto_desca");
            builder.Append("rga], \r\n            T.Rvc_usuario AS [V_Centros.Rvc_usuario], \r\n            T.Rv");
            builder.Append("c_password AS [V_Centros.Rvc_password], \r\n            T.Fk_serie_alb_liq AS [V_C");
            builder.Append("entros.Fk_serie_alb_liq], \r\n            T.Fk_seccion AS [V_Centros.Fk_seccion], ");
            builder.Append("\r\n            T.Envio_rvc AS [V_Centros.Envio_rvc], \r\n            T.Fk_bascula_h");
            builder.Append("abitual AS [V_Centros.Fk_bascula_habitual], \r\n            T.Codigo_empresa_safat");
            builder.Append("a AS [V_Centros.Codigo_empresa_safata], \r\n            T.habilitar_alta_component");
            builder.Append("es_op AS [V_Centros.habilitar_alta_componentes_op], \r\n            T.Fk_empresa_h");
            builder.Append("abitual AS [V_Centros.Fk_empresa_habitual], \r\n            T.Com_autonoma AS [V_C");
            builder.Append("entros.Com_autonoma], \r\n            T.Desc_com_autonoma AS [V_Centros.Desc_com_a");
            builder.Append("utonoma], \r\n            T.Codigo_ropo AS [V_Centros.Codigo_ropo], \r\n            ");
            // The FROM Entities.V_Centros AS T clause is what makes this a view over the
            // conceptual set. T qualifies every inner column and T1 qualifies every outer
            // argument, so renaming either alias means editing every reference to it in this
            // string.
            builder.Append("True AS _from0\r\n        FROM Entities.V_Centros AS T\r\n    ) AS T1");
            // The key decides which extent the text is registered for. Swapping it with
            // GetView1357's key would attach each view to the opposite direction. ToString joins
            // the chunks in the order they were appended.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Centros", builder.ToString());
        }
        /// <summary>
        /// Query view for the conceptual set. It reads store rows from
        /// SolrelorModelStoreContainer.V_Centros and builds SolrelorModel.V_Centros entities. This is
        /// the view that ordinary LINQ and Entity SQL queries against Entities.V_Centros are
        /// expanded into.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1357()
        {
            // The capacity is 13 more than GetView1356's 5425. That gap matches the text: the
            // source name SolrelorModelStoreContainer.V_Centros is 19 characters longer than
            // Entities.V_Centros, and the constructor drops ".Store", which is 6 characters. 19
            // minus 6 gives 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5438);
            // This chunk ends exactly at the opening parenthesis of the constructor call. The
            // first argument, T1.[V_Centros.Codigo], begins in the next chunk.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Centros\r\n        [SolrelorModel.V_Centros](");
            builder.Append("T1.[V_Centros.Codigo], T1.[V_Centros.Descripcion], T1.[V_Centros.Via_publica], T");
            builder.Append("1.[V_Centros.Direccion], T1.[V_Centros.Numero], T1.[V_Centros.Puerta], T1.[V_Cen");
            builder.Append("tros.Codigo_municipio], T1.[V_Centros.Municipio], T1.[V_Centros.Codigo_postal], ");
            builder.Append("T1.[V_Centros.Codigo_comarca], T1.[V_Centros.Comarca], T1.[V_Centros.Codigo_prov");
            builder.Append("incia], T1.[V_Centros.Provincia], T1.[V_Centros.Codigo_pais], T1.[V_Centros.Pais");
            builder.Append("], T1.[V_Centros.Fk_almacen_habitual], T1.[V_Centros.Fk_serie_fac_venta], T1.[V_");
            builder.Append("Centros.Fk_serie_pres_venta], T1.[V_Centros.Fk_serie_ped_venta], T1.[V_Centros.F");
            builder.Append("k_serie_alb_venta], T1.[V_Centros.Fk_serie_ped_compra], T1.[V_Centros.Fk_serie_a");
            builder.Append("lb_compra], T1.[V_Centros.Fk_serie_fac_compra], T1.[V_Centros.Fk_serie_rec_fac_v");
            builder.Append("enta], T1.[V_Centros.Fk_serie_op], T1.[V_Centros.Telefono_1], T1.[V_Centros.Tele");
            builder.Append("fono_2], T1.[V_Centros.Movil], T1.[V_Centros.Fax], T1.[V_Centros.Email1], T1.[V_");
            builder.Append("Centros.Email2], T1.[V_Centros.Piso], T1.[V_Centros.Fk_serie_alb_venta_tpv], T1.");
            builder.Append("[V_Centros.Fk_serie_hoja_carga], T1.[V_Centros.Validar_alb_venta_manual], T1.[V_");
            builder.Append("Centros.gs1_indicador_extension], T1.[V_Centros.gs1_prefijo], T1.[V_Centros.gs1_");
            builder.Append("codigo_empresa], T1.[V_Centros.gs1_contador], T1.[V_Centros.Tipo_centro], T1.[V_");
            builder.Append("Centros.Cae], T1.[V_Centros.Letra_inicio_lote_automatico], T1.[V_Centros.Fk_plan");
            builder.Append("tilla1], T1.[V_Centros.Fk_plantilla2], T1.[V_Centros.Rvc_punto_descarga], T1.[V_");
            builder.Append("Centros.Rvc_usuario], T1.[V_Centros.Rvc_password], T1.[V_Centros.Fk_serie_alb_li");
            builder.Append("q], T1.[V_Centros.Fk_seccion], T1.[V_Centros.Envio_rvc], T1.[V_Centros.Fk_bascul");
            builder.Append("a_habitual], T1.[V_Centros.Codigo_empresa_safata], T1.[V_Centros.habilitar_alta_");
            builder.Append("componentes_op], T1.[V_Centros.Fk_empresa_habitual], T1.[V_Centros.Com_autonoma]");
            // The outer list ends and FROM ( starts in the middle of this chunk. Because the text
            // before it is a different length than in GetView1356, the chunk boundaries of the two
            // methods do not line up. Compare the two views only as assembled text, never chunk by
            // chunk.
            builder.Append(", T1.[V_Centros.Desc_com_autonoma], T1.[V_Centros.Codigo_ropo])\r\n    FROM (\r\n   ");
            builder.Append("     SELECT \r\n            T.Codigo AS [V_Centros.Codigo], \r\n            T.Descri");
            builder.Append("pcion AS [V_Centros.Descripcion], \r\n            T.Via_publica AS [V_Centros.Via_");
            builder.Append("publica], \r\n            T.Direccion AS [V_Centros.Direccion], \r\n            T.Nu");
            builder.Append("mero AS [V_Centros.Numero], \r\n            T.Puerta AS [V_Centros.Puerta], \r\n    ");
            builder.Append("        T.Codigo_municipio AS [V_Centros.Codigo_municipio], \r\n            T.Muni");
            builder.Append("cipio AS [V_Centros.Municipio], \r\n            T.Codigo_postal AS [V_Centros.Codi");
            builder.Append("go_postal], \r\n            T.Codigo_comarca AS [V_Centros.Codigo_comarca], \r\n    ");
            builder.Append("        T.Comarca AS [V_Centros.Comarca], \r\n            T.Codigo_provincia AS [V");
            builder.Append("_Centros.Codigo_provincia], \r\n            T.Provincia AS [V_Centros.Provincia], ");
            builder.Append("\r\n            T.Codigo_pais AS [V_Centros.Codigo_pais], \r\n            T.Pais AS ");
            builder.Append("[V_Centros.Pais], \r\n            T.Fk_almacen_habitual AS [V_Centros.Fk_almacen_h");
            builder.Append("abitual], \r\n            T.Fk_serie_fac_venta AS [V_Centros.Fk_serie_fac_venta], ");
            builder.Append("\r\n            T.Fk_serie_pres_venta AS [V_Centros.Fk_serie_pres_venta], \r\n      ");
            builder.Append("      T.Fk_serie_ped_venta AS [V_Centros.Fk_serie_ped_venta], \r\n            T.Fk");
            builder.Append("_serie_alb_venta AS [V_Centros.Fk_serie_alb_venta], \r\n            T.Fk_serie_ped");
            builder.Append("_compra AS [V_Centros.Fk_serie_ped_compra], \r\n            T.Fk_serie_alb_compra ");
            builder.Append("AS [V_Centros.Fk_serie_alb_compra], \r\n            T.Fk_serie_fac_compra AS [V_Ce");
            builder.Append("ntros.Fk_serie_fac_compra], \r\n            T.Fk_serie_rec_fac_venta AS [V_Centros");
            builder.Append(".Fk_serie_rec_fac_venta], \r\n            T.Fk_serie_op AS [V_Centros.Fk_serie_op]");
            builder.Append(", \r\n            T.Telefono_1 AS [V_Centros.Telefono_1], \r\n            T.Telefono");
            builder.Append("_2 AS [V_Centros.Telefono_2], \r\n            T.Movil AS [V_Centros.Movil], \r\n    ");
            // The inner aliases here are identical to those in GetView1356, character for
            // character. Only the source container and the constructed type differ between the two
            // views.
            builder.Append("        T.Fax AS [V_Centros.Fax], \r\n            T.Email1 AS [V_Centros.Email1], ");
            builder.Append("\r\n            T.Email2 AS [V_Centros.Email2], \r\n            T.Piso AS [V_Centros");
            builder.Append(".Piso], \r\n            T.Fk_serie_alb_venta_tpv AS [V_Centros.Fk_serie_alb_venta_");
            builder.Append("tpv], \r\n            T.Fk_serie_hoja_carga AS [V_Centros.Fk_serie_hoja_carga], \r\n");
            builder.Append("            T.Validar_alb_venta_manual AS [V_Centros.Validar_alb_venta_manual], ");
            builder.Append("\r\n            T.gs1_indicador_extension AS [V_Centros.gs1_indicador_extension], ");
            builder.Append("\r\n            T.gs1_prefijo AS [V_Centros.gs1_prefijo], \r\n            T.gs1_codi");
            builder.Append("go_empresa AS [V_Centros.gs1_codigo_empresa], \r\n            T.gs1_contador AS [V");
            builder.Append("_Centros.gs1_contador], \r\n            T.Tipo_centro AS [V_Centros.Tipo_centro], ");
            builder.Append("\r\n            T.Cae AS [V_Centros.Cae], \r\n            T.Letra_inicio_lote_automa");
            builder.Append("tico AS [V_Centros.Letra_inicio_lote_automatico], \r\n            T.Fk_plantilla1 ");
            builder.Append("AS [V_Centros.Fk_plantilla1], \r\n            T.Fk_plantilla2 AS [V_Centros.Fk_pla");
            builder.Append("ntilla2], \r\n            T.Rvc_punto_descarga AS [V_Centros.Rvc_punto_descarga], ");
            builder.Append("\r\n            T.Rvc_usuario AS [V_Centros.Rvc_usuario], \r\n            T.Rvc_pass");
            builder.Append("word AS [V_Centros.Rvc_password], \r\n            T.Fk_serie_alb_liq AS [V_Centros");
            builder.Append(".Fk_serie_alb_liq], \r\n            T.Fk_seccion AS [V_Centros.Fk_seccion], \r\n    ");
            builder.Append("        T.Envio_rvc AS [V_Centros.Envio_rvc], \r\n            T.Fk_bascula_habitua");
            builder.Append("l AS [V_Centros.Fk_bascula_habitual], \r\n            T.Codigo_empresa_safata AS [");
            builder.Append("V_Centros.Codigo_empresa_safata], \r\n            T.habilitar_alta_componentes_op ");
            builder.Append("AS [V_Centros.habilitar_alta_componentes_op], \r\n            T.Fk_empresa_habitua");
            builder.Append("l AS [V_Centros.Fk_empresa_habitual], \r\n            T.Com_autonoma AS [V_Centros");
            builder.Append(".Com_autonoma], \r\n            T.Desc_com_autonoma AS [V_Centros.Desc_com_autonom");
            builder.Append("a], \r\n            T.Codigo_ropo AS [V_Centros.Codigo_ropo], \r\n            True A");
            // This last chunk closes the derived table as T1. That alias has to match the T1
            // prefix on each of the 57 outer arguments.
            builder.Append("S _from0\r\n        FROM SolrelorModelStoreContainer.V_Centros AS T\r\n    ) AS T1");
            // Entities.V_Centros is the conceptual extent whose queries this text answers. It is
            // the key that pairs this method with GetView1356, whose key is the store extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Centros", builder.ToString());
        }
        /// <summary>
        /// Store-side view for V_DocTransporte. Its text is returned as one literal rather than
        /// assembled with a StringBuilder, but the resulting pair has the same shape as
        /// GetView1356's: the store extent as key and the view text as value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1358()
        {
            // Nine columns, from Numero to Peso_neto, in the property order of
            // SolrelorModel.Store.V_DocTransporte. As with V_Centros, the outer list is matched by
            // position and the inner aliases by name.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocTransporte", "\r\n    SELECT VALUE -- Constructing V_DocTransporte\r\n        [SolrelorModel.Store.V_DocTransporte](T1.[V_DocTransporte.Numero], T1.[V_DocTransporte.Doc_transporte], T1.[V_DocTransporte.Fecha], T1.[V_DocTransporte.Usuario_creacion], T1.[V_DocTransporte.Fecha_creacion], T1.[V_DocTransporte.Fk_empresa], T1.[V_DocTransporte.Desc_empresa], T1.[V_DocTransporte.Peso_bruto], T1.[V_DocTransporte.Peso_neto])\r\n    FROM (\r\n        SELECT \r\n            T.Numero AS [V_DocTransporte.Numero], \r\n            T.Doc_transporte AS [V_DocTransporte.Doc_transporte], \r\n            T.Fecha AS [V_DocTransporte.Fecha], \r\n            T.Usuario_creacion AS [V_DocTransporte.Usuario_creacion], \r\n            T.Fecha_creacion AS [V_DocTransporte.Fecha_creacion], \r\n            T.Fk_empresa AS [V_DocTransporte.Fk_empresa], \r\n            T.Desc_empresa AS [V_DocTransporte.Desc_empresa], \r\n            T.Peso_bruto AS [V_DocTransporte.Peso_bruto], \r\n            T.Peso_neto AS [V_DocTransporte.Peso_neto], \r\n            True AS _from0\r\n        FROM Entities.V_DocTransporte AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Query-side partner of GetView1358. It keeps the same nine columns in the same order, but
        /// reads from the store container and constructs SolrelorModel.V_DocTransporte.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1359()
        {
            // The nine-column list is written out twice in this literal and twice more in
            // GetView1358. A change to one V_DocTransporte column therefore touches four places,
            // and the outer lists must keep the property order of their constructed types.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocTransporte", "\r\n    SELECT VALUE -- Constructing V_DocTransporte\r\n        [SolrelorModel.V_DocTransporte](T1.[V_DocTransporte.Numero], T1.[V_DocTransporte.Doc_transporte], T1.[V_DocTransporte.Fecha], T1.[V_DocTransporte.Usuario_creacion], T1.[V_DocTransporte.Fecha_creacion], T1.[V_DocTransporte.Fk_empresa], T1.[V_DocTransporte.Desc_empresa], T1.[V_DocTransporte.Peso_bruto], T1.[V_DocTransporte.Peso_neto])\r\n    FROM (\r\n        SELECT \r\n            T.Numero AS [V_DocTransporte.Numero], \r\n            T.Doc_transporte AS [V_DocTransporte.Doc_transporte], \r\n            T.Fecha AS [V_DocTransporte.Fecha], \r\n            T.Usuario_creacion AS [V_DocTransporte.Usuario_creacion], \r\n            T.Fecha_creacion AS [V_DocTransporte.Fecha_creacion], \r\n            T.Fk_empresa AS [V_DocTransporte.Fk_empresa], \r\n            T.Desc_empresa AS [V_DocTransporte.Desc_empresa], \r\n            T.Peso_bruto AS [V_DocTransporte.Peso_bruto], \r\n            T.Peso_neto AS [V_DocTransporte.Peso_neto], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_DocTransporte AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_AlbaranesVentaLineasPrecio over 51 columns, from Id to
        /// Codigo_direccion_envio. It is built the same way as GetView1356: chunked appends, an
        /// inner SELECT with dotted aliases over Entities.V_AlbaranesVentaLineasPrecio, and an
        /// outer positional constructor call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1360()
        {
            // As in the other views, 6655 only pre-sizes the buffer. Text longer than that still
            // comes out whole, because the StringBuilder grows as needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6655);
            // The constructed type here is qualified with the same store namespace as the
            // other store-side views in this class. The names in the view text must resolve against the
            // loaded metadata, so any rename of a model namespace has to be carried into this
            // string too.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbaranesVentaLineasPrecio\r\n        [Solrel");
            // This chunk continues a type name split at the boundary. The previous chunk ends in
            // "[Solrel" and this one supplies "orModel.Store.V_AlbaranesVentaLineasPrecio]",
            // giving the full store type name.
            builder.Append("orModel.Store.V_AlbaranesVentaLineasPrecio](T1.[V_AlbaranesVentaLineasPrecio.Id]");
            builder.Append(", T1.[V_AlbaranesVentaLineasPrecio.SerieFactura], T1.[V_AlbaranesVentaLineasPrec");
            builder.Append("io.Fk_centro], T1.[V_AlbaranesVentaLineasPrecio.Desc_centro], T1.[V_AlbaranesVen");
            builder.Append("taLineasPrecio.Fk_empresa], T1.[V_AlbaranesVentaLineasPrecio.Desc_empresa], T1.[");
            builder.Append("V_AlbaranesVentaLineasPrecio.Su_referencia], T1.[V_AlbaranesVentaLineasPrecio.Fe");
            builder.Append("cha], T1.[V_AlbaranesVentaLineasPrecio.Serie], T1.[V_AlbaranesVentaLineasPrecio.");
            builder.Append("Numero], T1.[V_AlbaranesVentaLineasPrecio.Linea], T1.[V_AlbaranesVentaLineasPrec");
            builder.Append("io.Codigo_cliente], T1.[V_AlbaranesVentaLineasPrecio.NombreCompleto], T1.[V_Alba");
            builder.Append("ranesVentaLineasPrecio.Telefono_particular], T1.[V_AlbaranesVentaLineasPrecio.Em");
            builder.Append("ail1], T1.[V_AlbaranesVentaLineasPrecio.Fk_articulo], T1.[V_AlbaranesVentaLineas");
            builder.Append("Precio.Desc_articulo], T1.[V_AlbaranesVentaLineasPrecio.Bultos], T1.[V_Albaranes");
            // A separator can be split across chunks as well. This chunk ends with the comma after
            // Cantidad_anulada, and the next starts with the space before T1. Dropping either one
            // breaks the argument list.
            builder.Append("VentaLineasPrecio.Cantidad], T1.[V_AlbaranesVentaLineasPrecio.Cantidad_anulada],");
            builder.Append(" T1.[V_AlbaranesVentaLineasPrecio.Cantidad_asociada], T1.[V_AlbaranesVentaLineas");
            builder.Append("Precio.Cantidad_pendiente], T1.[V_AlbaranesVentaLineasPrecio.EstadoAsociado], T1");
            builder.Append(".[V_AlbaranesVentaLineasPrecio.Precio_bruto], T1.[V_AlbaranesVentaLineasPrecio.I");
            builder.Append("d_filtro], T1.[V_AlbaranesVentaLineasPrecio.PVP], T1.[V_AlbaranesVentaLineasPrec");
            builder.Append("io.Tarifa_iva_incluido], T1.[V_AlbaranesVentaLineasPrecio.Observaciones], T1.[V_");
            builder.Append("AlbaranesVentaLineasPrecio.Observaciones_internas], T1.[V_AlbaranesVentaLineasPr");
            builder.Append("ecio.Importe_bruto], T1.[V_AlbaranesVentaLineasPrecio.Importe_dto1], T1.[V_Albar");
            builder.Append("anesVentaLineasPrecio.Importe_dto2], T1.[V_AlbaranesVentaLineasPrecio.Importe_ba");
            builder.Append("se], T1.[V_AlbaranesVentaLineasPrecio.Importe_iva], T1.[V_AlbaranesVentaLineasPr");
            builder.Append("ecio.Importe_impuestos_incluidos], T1.[V_AlbaranesVentaLineasPrecio.Promocion], ");
            builder.Append("T1.[V_AlbaranesVentaLineasPrecio.Representante1], T1.[V_AlbaranesVentaLineasPrec");
            builder.Append("io.Codigo_iva], T1.[V_AlbaranesVentaLineasPrecio.DescIVA], T1.[V_AlbaranesVentaL");
            builder.Append("ineasPrecio.Forma_pago], T1.[V_AlbaranesVentaLineasPrecio.DescFormaPago], T1.[V_");
            builder.Append("AlbaranesVentaLineasPrecio.Forma_envio], T1.[V_AlbaranesVentaLineasPrecio.DescFo");
            builder.Append("rmaEnvio], T1.[V_AlbaranesVentaLineasPrecio.Tipo_calculo_dto1], T1.[V_AlbaranesV");
            builder.Append("entaLineasPrecio.Valor_dto1], T1.[V_AlbaranesVentaLineasPrecio.Tipo_calculo_dto2");
            builder.Append("], T1.[V_AlbaranesVentaLineasPrecio.Aplicacion_dto2], T1.[V_AlbaranesVentaLineas");
            builder.Append("Precio.Valor_dto2], T1.[V_AlbaranesVentaLineasPrecio.Descripcion_dto1], T1.[V_Al");
            builder.Append("baranesVentaLineasPrecio.Descripcion_dto2], T1.[V_AlbaranesVentaLineasPrecio.Cod");
            // Codigo_direccion_envio is the 51st and last constructor argument, and the closing
            // parenthesis after it ends the call. The derived table opens in the same chunk.
            builder.Append("igo_direccion_envio])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Albar");
            builder.Append("anesVentaLineasPrecio.Id], \r\n            T.SerieFactura AS [V_AlbaranesVentaLine");
            builder.Append("asPrecio.SerieFactura], \r\n            T.Fk_centro AS [V_AlbaranesVentaLineasPrec");
            builder.Append("io.Fk_centro], \r\n            T.Desc_centro AS [V_AlbaranesVentaLineasPrecio.Desc");
            builder.Append("_centro], \r\n            T.Fk_empresa AS [V_AlbaranesVentaLineasPrecio.Fk_empresa");
            builder.Append("], \r\n            T.Desc_empresa AS [V_AlbaranesVentaLineasPrecio.Desc_empresa], ");
            // This chunk ends with the escape \r and the next starts with \n. Each literal is
            // complete on its own, and joined they give a single CR LF line break in the view
            // text.
            builder.Append("\r\n            T.Su_referencia AS [V_AlbaranesVentaLineasPrecio.Su_referencia], \r");
            builder.Append("\n            T.Fecha AS [V_AlbaranesVentaLineasPrecio.Fecha], \r\n            T.Se");
            builder.Append("rie AS [V_AlbaranesVentaLineasPrecio.Serie], \r\n            T.Numero AS [V_Albara");
            builder.Append("nesVentaLineasPrecio.Numero], \r\n            T.Linea AS [V_AlbaranesVentaLineasPr");
            builder.Append("ecio.Linea], \r\n            T.Codigo_cliente AS [V_AlbaranesVentaLineasPrecio.Cod");
            builder.Append("igo_cliente], \r\n            T.NombreCompleto AS [V_AlbaranesVentaLineasPrecio.No");
            builder.Append("mbreCompleto], \r\n            T.Telefono_particular AS [V_AlbaranesVentaLineasPre");
            builder.Append("cio.Telefono_particular], \r\n            T.Email1 AS [V_AlbaranesVentaLineasPreci");
            builder.Append("o.Email1], \r\n            T.Fk_articulo AS [V_AlbaranesVentaLineasPrecio.Fk_artic");
            builder.Append("ulo], \r\n            T.Desc_articulo AS [V_AlbaranesVentaLineasPrecio.Desc_articu");
            builder.Append("lo], \r\n            T.Bultos AS [V_AlbaranesVentaLineasPrecio.Bultos], \r\n        ");
            builder.Append("    T.Cantidad AS [V_AlbaranesVentaLineasPrecio.Cantidad], \r\n            T.Canti");
            builder.Append("dad_anulada AS [V_AlbaranesVentaLineasPrecio.Cantidad_anulada], \r\n            T.");
            builder.Append("Cantidad_asociada AS [V_AlbaranesVentaLineasPrecio.Cantidad_asociada], \r\n       ");
            builder.Append("     T.Cantidad_pendiente AS [V_AlbaranesVentaLineasPrecio.Cantidad_pendiente], ");
            // EstadoAsociado sits between Cantidad_pendiente and Precio_bruto here and in the
            // outer list. Keeping both lists in the same order keeps them easy to check against
            // each other.
            builder.Append("\r\n            T.EstadoAsociado AS [V_AlbaranesVentaLineasPrecio.EstadoAsociado],");
            builder.Append(" \r\n            T.Precio_bruto AS [V_AlbaranesVentaLineasPrecio.Precio_bruto], \r\n");
            builder.Append("            T.Id_filtro AS [V_AlbaranesVentaLineasPrecio.Id_filtro], \r\n         ");
            builder.Append("   T.PVP AS [V_AlbaranesVentaLineasPrecio.PVP], \r\n            T.Tarifa_iva_inclu");
            builder.Append("ido AS [V_AlbaranesVentaLineasPrecio.Tarifa_iva_incluido], \r\n            T.Obser");
            builder.Append("vaciones AS [V_AlbaranesVentaLineasPrecio.Observaciones], \r\n            T.Observ");
            builder.Append("aciones_internas AS [V_AlbaranesVentaLineasPrecio.Observaciones_internas], \r\n   ");
            builder.Append("         T.Importe_bruto AS [V_AlbaranesVentaLineasPrecio.Importe_bruto], \r\n    ");
            builder.Append("        T.Importe_dto1 AS [V_AlbaranesVentaLineasPrecio.Importe_dto1], \r\n       ");
            builder.Append("     T.Importe_dto2 AS [V_AlbaranesVentaLineasPrecio.Importe_dto2], \r\n          ");
            builder.Append("  T.Importe_base AS [V_AlbaranesVentaLineasPrecio.Importe_base], \r\n            T");
            builder.Append(".Importe_iva AS [V_AlbaranesVentaLineasPrecio.Importe_iva], \r\n            T.Impo");
            builder.Append("rte_impuestos_incluidos AS [V_AlbaranesVentaLineasPrecio.Importe_impuestos_inclu");
            builder.Append("idos], \r\n            T.Promocion AS [V_AlbaranesVentaLineasPrecio.Promocion], \r\n");
            builder.Append("            T.Representante1 AS [V_AlbaranesVentaLineasPrecio.Representante1], \r");
            builder.Append("\n            T.Codigo_iva AS [V_AlbaranesVentaLineasPrecio.Codigo_iva], \r\n      ");
            builder.Append("      T.DescIVA AS [V_AlbaranesVentaLineasPrecio.DescIVA], \r\n            T.Forma");
            builder.Append("_pago AS [V_AlbaranesVentaLineasPrecio.Forma_pago], \r\n            T.DescFormaPag");
            builder.Append("o AS [V_AlbaranesVentaLineasPrecio.DescFormaPago], \r\n            T.Forma_envio A");
            builder.Append("S [V_AlbaranesVentaLineasPrecio.Forma_envio], \r\n            T.DescFormaEnvio AS ");
            builder.Append("[V_AlbaranesVentaLineasPrecio.DescFormaEnvio], \r\n            T.Tipo_calculo_dto1");
            builder.Append(" AS [V_AlbaranesVentaLineasPrecio.Tipo_calculo_dto1], \r\n            T.Valor_dto1");
            builder.Append(" AS [V_AlbaranesVentaLineasPrecio.Valor_dto1], \r\n            T.Tipo_calculo_dto2");
            builder.Append(" AS [V_AlbaranesVentaLineasPrecio.Tipo_calculo_dto2], \r\n            T.Aplicacion");
            builder.Append("_dto2 AS [V_AlbaranesVentaLineasPrecio.Aplicacion_dto2], \r\n            T.Valor_d");
            builder.Append("to2 AS [V_AlbaranesVentaLineasPrecio.Valor_dto2], \r\n            T.Descripcion_dt");
            builder.Append("o1 AS [V_AlbaranesVentaLineasPrecio.Descripcion_dto1], \r\n            T.Descripci");
            builder.Append("on_dto2 AS [V_AlbaranesVentaLineasPrecio.Descripcion_dto2], \r\n            T.Codi");
            builder.Append("go_direccion_envio AS [V_AlbaranesVentaLineasPrecio.Codigo_direccion_envio], \r\n ");
            // The source is the conceptual set, which makes this a store-side view like
            // GetView1356. The keyword AS is followed in the next chunk by " T", and without that
            // leading space the text would read "AST".
            builder.Append("           True AS _from0\r\n        FROM Entities.V_AlbaranesVentaLineasPrecio AS");
            builder.Append(" T\r\n    ) AS T1");
            // The key is the store extent name
            // SolrelorModelStoreContainer.V_AlbaranesVentaLineasPrecio. The text is defined over
            // the conceptual set, following the same pattern as GetView1356 and GetView1358.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbaranesVentaLineasPrecio", builder.ToString());
        }
    }
}
