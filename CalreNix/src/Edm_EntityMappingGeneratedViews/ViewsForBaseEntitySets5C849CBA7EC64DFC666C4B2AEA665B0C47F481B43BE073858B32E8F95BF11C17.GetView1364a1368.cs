/*
 * Supplies ready-made Entity SQL mapping views as part of a partial class derived from
 * System.Data.Mapping.EntityViewContainer. Each method returns a key-value pair. The key names an
 * entity set, and the value is an Entity SQL query that builds that set's rows from the same-named
 * set on the other side of the mapping. Store sets in SolrelorModelStoreContainer are built from
 * the model container Entities, and model sets in Entities are built from the store container. The
 * queries copy columns one to one, with no filter, join or computed value. The methods read no
 * fields, so they may be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the store-side view of V_Centros. Each row of the model set Entities.V_Centros
        /// is rebuilt as the store type SolrelorModel.Store.V_Centros. Entity Framework uses this
        /// direction to turn model entities into store rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1364()
        {
            // The capacity only sizes the starting buffer. One Append below writes the whole
            // literal, and ToString in the return gives back exactly that text. A capacity that is
            // too small costs a reallocation but never changes the view string, so edits to the
            // query text stay correct even if this number is left as it is.
            System.Text.StringBuilder result = new System.Text.StringBuilder(5425);
            // Entity SQL fills these constructor arguments by position, not by the alias names.
            // They must follow the member order of SolrelorModel.Store.V_Centros. If two columns of
            // the same type are swapped, each value lands in the other's member and no error is
            // raised. The inner query copies every column unchanged under an alias prefixed with
            // the set name. It has no WHERE, so each source row gives exactly one result. The
            // constant _from0 column is selected but never passed to the constructor.
            result.Append(@"
    SELECT VALUE -- Constructing V_Centros
        [SolrelorModel.Store.V_Centros](T1.[V_Centros.Codigo], T1.[V_Centros.Descripcion], T1.[V_Centros.Via_publica], T1.[V_Centros.Direccion], T1.[V_Centros.Numero], T1.[V_Centros.Puerta], T1.[V_Centros.Codigo_municipio], T1.[V_Centros.Municipio], T1.[V_Centros.Codigo_postal], T1.[V_Centros.Codigo_comarca], T1.[V_Centros.Comarca], T1.[V_Centros.Codigo_provincia], T1.[V_Centros.Provincia], T1.[V_Centros.Codigo_pais], T1.[V_Centros.Pais], T1.[V_Centros.Fk_almacen_habitual], T1.[V_Centros.Fk_serie_fac_venta], T1.[V_Centros.Fk_serie_pres_venta], T1.[V_Centros.Fk_serie_ped_venta], T1.[V_Centros.Fk_serie_alb_venta], T1.[V_Centros.Fk_serie_ped_compra], T1.[V_Centros.Fk_serie_alb_compra], T1.[V_Centros.Fk_serie_fac_compra], T1.[V_Centros.Fk_serie_rec_fac_venta], T1.[V_Centros.Fk_serie_op], T1.[V_Centros.Telefono_1], T1.[V_Centros.Telefono_2], T1.[V_Centros.Movil], T1.[V_Centros.Fax], T1.[V_Centros.Email1], T1.[V_Centros.Email2], T1.[V_Centros.Piso], T1.[V_Centros.Fk_serie_alb_venta_tpv], T1.[V_Centros.Fk_serie_hoja_carga], T1.[V_Centros.Validar_alb_venta_manual], T1.[V_Centros.gs1_indicador_extension], T1.[V_Centros.gs1_prefijo], T1.[V_Centros.gs1_codigo_empresa], T1.[V_Centros.gs1_contador], T1.[V_Centros.Tipo_centro], T1.[V_Centros.Cae], T1.[V_Centros.Letra_inicio_lote_automatico], T1.[V_Centros.Fk_plantilla1], T1.[V_Centros.Fk_plantilla2], T1.[V_Centros.Rvc_punto_descarga], T1.[V_Centros.Rvc_usuario], T1.[V_Centros.Rvc_password], T1.[V_Centros.Fk_serie_alb_liq], T1.[V_Centros.Fk_seccion], T1.[V_Centros.Envio_rvc], T1.[V_Centros.Fk_bascula_habitual], T1.[V_Centros.Codigo_empresa_safata], T1.[V_Centros.habilitar_alta_componentes_op], T1.[V_Centros.Fk_empresa_habitual], T1.[V_Centros.Com_autonoma], T1.[V_Centros.Desc_com_autonoma], T1.[V_Centros.Codigo_ropo])
    FROM (
        SELECT 
            T.Codigo AS [V_Centros.Codigo], 
            T.Descripcion AS [V_Centros.Descripcion], 
            T.Via_publica AS [V_Centros.Via_publica], 
            T.Direccion AS [V_Centros.Direccion], 
            T.Numero AS [V_Centros.Numero], 
            T.Puerta AS [V_Centros.Puerta], 
            T.Codigo_municipio AS [V_Centros.Codigo_municipio], 
            T.Municipio AS [V_Centros.Municipio], 
            T.Codigo_postal AS [V_Centros.Codigo_postal], 
            T.Codigo_comarca AS [V_Centros.Codigo_comarca], 
            T.Comarca AS [V_Centros.Comarca], 
            T.Codigo_provincia AS [V_Centros.Codigo_provincia], 
            T.Provincia AS [V_Centros.Provincia], 
            T.Codigo_pais AS [V_Centros.Codigo_pais], 
            T.Pais AS [V_Centros.Pais], 
            T.Fk_almacen_habitual AS [V_Centros.Fk_almacen_habitual], 
            T.Fk_serie_fac_venta AS [V_Centros.Fk_serie_fac_venta], 
            T.Fk_serie_pres_venta AS [V_Centros.Fk_serie_pres_venta], 
            T.Fk_serie_ped_venta AS [V_Centros.Fk_serie_ped_venta], 
            T.Fk_serie_alb_venta AS [V_Centros.Fk_serie_alb_venta], 
            T.Fk_serie_ped_compra AS [V_Centros.Fk_serie_ped_compra], 
            T.Fk_serie_alb_compra AS [V_Centros.Fk_serie_alb_compra], 
            T.Fk_serie_fac_compra AS [V_Centros.Fk_serie_fac_compra], 
            T.Fk_serie_rec_fac_venta AS [V_Centros.Fk_serie_rec_fac_venta], 
            T.Fk_serie_op AS [V_Centros.Fk_serie_op], 
            T.Telefono_1 AS [V_Centros.Telefono_1], 
            T.Telefono_2 AS [V_Centros.Telefono_2], 
            T.Movil AS [V_Centros.Movil], 
            T.Fax AS [V_Centros.Fax], 
            T.Email1 AS [V_Centros.Email1], 
            T.Email2 AS [V_Centros.Email2], 
            T.Piso AS [V_Centros.Piso], 
            T.Fk_serie_alb_venta_tpv AS [V_Centros.Fk_serie_alb_venta_tpv], 
            T.Fk_serie_hoja_carga AS [V_Centros.Fk_serie_hoja_carga], 
            T.Validar_alb_venta_manual AS [V_Centros.Validar_alb_venta_manual], 
            T.gs1_indicador_extension AS [V_Centros.gs1_indicador_extension], 
            T.gs1_prefijo AS [V_Centros.gs1_prefijo], 
            T.gs1_codigo_empresa AS [V_Centros.gs1_codigo_empresa], 
            T.gs1_contador AS [V_Centros.gs1_contador], 
            T.Tipo_centro AS [V_Centros.Tipo_centro], 
            T.Cae AS [V_Centros.Cae], 
            T.Letra_inicio_lote_automatico AS [V_Centros.Letra_inicio_lote_automatico], 
            T.Fk_plantilla1 AS [V_Centros.Fk_plantilla1], 
            T.Fk_plantilla2 AS [V_Centros.Fk_plantilla2], 
            T.Rvc_punto_descarga AS [V_Centros.Rvc_punto_descarga], 
            T.Rvc_usuario AS [V_Centros.Rvc_usuario], 
            T.Rvc_password AS [V_Centros.Rvc_password], 
            T.Fk_serie_alb_liq AS [V_Centros.Fk_serie_alb_liq], 
            T.Fk_seccion AS [V_Centros.Fk_seccion], 
            T.Envio_rvc AS [V_Centros.Envio_rvc], 
            T.Fk_bascula_habitual AS [V_Centros.Fk_bascula_habitual], 
            T.Codigo_empresa_safata AS [V_Centros.Codigo_empresa_safata], 
            T.habilitar_alta_componentes_op AS [V_Centros.habilitar_alta_componentes_op], 
            T.Fk_empresa_habitual AS [V_Centros.Fk_empresa_habitual], 
            T.Com_autonoma AS [V_Centros.Com_autonoma], 
            T.Desc_com_autonoma AS [V_Centros.Desc_com_autonoma], 
            T.Codigo_ropo AS [V_Centros.Codigo_ropo], 
            True AS _from0
        FROM Entities.V_Centros AS T
    ) AS T1");
            // The key is what ties this text to an extent, here the store set
            // SolrelorModelStoreContainer.V_Centros, which the 57-argument constructor above
            // builds. The query body reads the model set Entities.V_Centros. A key naming a
            // different extent would attach this projection to the wrong set. The value is the
            // full query, the same text the builder received in its one Append.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_Centros", result.ToString());
        }
    
        /// <summary>
        /// Mirror of GetView1364. It builds model entities SolrelorModel.V_Centros from the store
        /// set, which is the direction used for queries. Both views must list the same columns in
        /// the same order. A column added to only one of them would be carried in one direction and
        /// dropped in the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1365()
        {
            // This capacity is 13 larger than the one in GetView1364, which equals the net length
            // difference of the two texts. SolrelorModelStoreContainer has 27 characters against 8
            // for Entities, a gain of 19. SolrelorModel.V_Centros drops the 6 characters of .Store
            // from the type name. 19 minus 6 gives 13. As there, the number only sizes the buffer
            // and does not affect the returned text.
            System.Text.StringBuilder result = new System.Text.StringBuilder(5438);
            // The arguments are matched by position to the members of SolrelorModel.V_Centros, so
            // their order must follow that type's definition.
            result.Append(@"
    SELECT VALUE -- Constructing V_Centros
        [SolrelorModel.V_Centros](T1.[V_Centros.Codigo], T1.[V_Centros.Descripcion], T1.[V_Centros.Via_publica], T1.[V_Centros.Direccion], T1.[V_Centros.Numero], T1.[V_Centros.Puerta], T1.[V_Centros.Codigo_municipio], T1.[V_Centros.Municipio], T1.[V_Centros.Codigo_postal], T1.[V_Centros.Codigo_comarca], T1.[V_Centros.Comarca], T1.[V_Centros.Codigo_provincia], T1.[V_Centros.Provincia], T1.[V_Centros.Codigo_pais], T1.[V_Centros.Pais], T1.[V_Centros.Fk_almacen_habitual], T1.[V_Centros.Fk_serie_fac_venta], T1.[V_Centros.Fk_serie_pres_venta], T1.[V_Centros.Fk_serie_ped_venta], T1.[V_Centros.Fk_serie_alb_venta], T1.[V_Centros.Fk_serie_ped_compra], T1.[V_Centros.Fk_serie_alb_compra], T1.[V_Centros.Fk_serie_fac_compra], T1.[V_Centros.Fk_serie_rec_fac_venta], T1.[V_Centros.Fk_serie_op], T1.[V_Centros.Telefono_1], T1.[V_Centros.Telefono_2], T1.[V_Centros.Movil], T1.[V_Centros.Fax], T1.[V_Centros.Email1], T1.[V_Centros.Email2], T1.[V_Centros.Piso], T1.[V_Centros.Fk_serie_alb_venta_tpv], T1.[V_Centros.Fk_serie_hoja_carga], T1.[V_Centros.Validar_alb_venta_manual], T1.[V_Centros.gs1_indicador_extension], T1.[V_Centros.gs1_prefijo], T1.[V_Centros.gs1_codigo_empresa], T1.[V_Centros.gs1_contador], T1.[V_Centros.Tipo_centro], T1.[V_Centros.Cae], T1.[V_Centros.Letra_inicio_lote_automatico], T1.[V_Centros.Fk_plantilla1], T1.[V_Centros.Fk_plantilla2], T1.[V_Centros.Rvc_punto_descarga], T1.[V_Centros.Rvc_usuario], T1.[V_Centros.Rvc_password], T1.[V_Centros.Fk_serie_alb_liq], T1.[V_Centros.Fk_seccion], T1.[V_Centros.Envio_rvc], T1.[V_Centros.Fk_bascula_habitual], T1.[V_Centros.Codigo_empresa_safata], T1.[V_Centros.habilitar_alta_componentes_op], T1.[V_Centros.Fk_empresa_habitual], T1.[V_Centros.Com_autonoma], T1.[V_Centros.Desc_com_autonoma], T1.[V_Centros.Codigo_ropo])
    FROM (
        SELECT 
            T.Codigo AS [V_Centros.Codigo], 
            T.Descripcion AS [V_Centros.Descripcion], 
            T.Via_publica AS [V_Centros.Via_publica], 
            T.Direccion AS [V_Centros.Direccion], 
            T.Numero AS [V_Centros.Numero], 
            T.Puerta AS [V_Centros.Puerta], 
            T.Codigo_municipio AS [V_Centros.Codigo_municipio], 
            T.Municipio AS [V_Centros.Municipio], 
            T.Codigo_postal AS [V_Centros.Codigo_postal], 
            T.Codigo_comarca AS [V_Centros.Codigo_comarca], 
            T.Comarca AS [V_Centros.Comarca], 
            T.Codigo_provincia AS [V_Centros.Codigo_provincia], 
            T.Provincia AS [V_Centros.Provincia], 
            T.Codigo_pais AS [V_Centros.Codigo_pais], 
            T.Pais AS [V_Centros.Pais], 
            T.Fk_almacen_habitual AS [V_Centros.Fk_almacen_habitual], 
            T.Fk_serie_fac_venta AS [V_Centros.Fk_serie_fac_venta], 
            T.Fk_serie_pres_venta AS [V_Centros.Fk_serie_pres_venta], 
            T.Fk_serie_ped_venta AS [V_Centros.Fk_serie_ped_venta], 
            T.Fk_serie_alb_venta AS [V_Centros.Fk_serie_alb_venta], 
            T.Fk_serie_ped_compra AS [V_Centros.Fk_serie_ped_compra], 
            T.Fk_serie_alb_compra AS [V_Centros.Fk_serie_alb_compra], 
            T.Fk_serie_fac_compra AS [V_Centros.Fk_serie_fac_compra], 
            T.Fk_serie_rec_fac_venta AS [V_Centros.Fk_serie_rec_fac_venta], 
            T.Fk_serie_op AS [V_Centros.Fk_serie_op], 
            T.Telefono_1 AS [V_Centros.Telefono_1], 
            T.Telefono_2 AS [V_Centros.Telefono_2], 
            T.Movil AS [V_Centros.Movil], 
            T.Fax AS [V_Centros.Fax], 
            T.Email1 AS [V_Centros.Email1], 
            T.Email2 AS [V_Centros.Email2], 
            T.Piso AS [V_Centros.Piso], 
            T.Fk_serie_alb_venta_tpv AS [V_Centros.Fk_serie_alb_venta_tpv], 
            T.Fk_serie_hoja_carga AS [V_Centros.Fk_serie_hoja_carga], 
            T.Validar_alb_venta_manual AS [V_Centros.Validar_alb_venta_manual], 
            T.gs1_indicador_extension AS [V_Centros.gs1_indicador_extension], 
            T.gs1_prefijo AS [V_Centros.gs1_prefijo], 
            T.gs1_codigo_empresa AS [V_Centros.gs1_codigo_empresa], 
            T.gs1_contador AS [V_Centros.gs1_contador], 
            T.Tipo_centro AS [V_Centros.Tipo_centro], 
            T.Cae AS [V_Centros.Cae], 
            T.Letra_inicio_lote_automatico AS [V_Centros.Letra_inicio_lote_automatico], 
            T.Fk_plantilla1 AS [V_Centros.Fk_plantilla1], 
            T.Fk_plantilla2 AS [V_Centros.Fk_plantilla2], 
            T.Rvc_punto_descarga AS [V_Centros.Rvc_punto_descarga], 
            T.Rvc_usuario AS [V_Centros.Rvc_usuario], 
            T.Rvc_password AS [V_Centros.Rvc_password], 
            T.Fk_serie_alb_liq AS [V_Centros.Fk_serie_alb_liq], 
            T.Fk_seccion AS [V_Centros.Fk_seccion], 
            T.Envio_rvc AS [V_Centros.Envio_rvc], 
            T.Fk_bascula_habitual AS [V_Centros.Fk_bascula_habitual], 
            T.Codigo_empresa_safata AS [V_Centros.Codigo_empresa_safata], 
            T.habilitar_alta_componentes_op AS [V_Centros.habilitar_alta_componentes_op], 
            T.Fk_empresa_habitual AS [V_Centros.Fk_empresa_habitual], 
            T.Com_autonoma AS [V_Centros.Com_autonoma], 
            T.Desc_com_autonoma AS [V_Centros.Desc_com_autonoma], 
            T.Codigo_ropo AS [V_Centros.Codigo_ropo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Centros AS T
    ) AS T1");
            // The key names the model extent Entities.V_Centros. The FROM clause reads the store
            // container SolrelorModelStoreContainer, the reverse of GetView1364.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_Centros", result.ToString());
        }
    
        /// <summary>
        /// Returns the store-side view of V_DocTransporte, built from the model set
        /// Entities.V_DocTransporte. Unlike GetView1364, it hands back the verbatim literal
        /// directly with no StringBuilder, yet the caller receives the same kind of pair. The @
        /// string keeps its line breaks and leading spaces, which Entity SQL reads as whitespace.
        /// The text after -- on the SELECT VALUE line is an Entity SQL comment, so neither of these
        /// changes the query.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1366()
        {
            // The nine arguments are positional and must follow the member order of
            // SolrelorModel.Store.V_DocTransporte. The paired view in GetView1367 must keep the
            // same nine columns in the same order.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_DocTransporte", @"
    SELECT VALUE -- Constructing V_DocTransporte
        [SolrelorModel.Store.V_DocTransporte](T1.[V_DocTransporte.Numero], T1.[V_DocTransporte.Doc_transporte], T1.[V_DocTransporte.Fecha], T1.[V_DocTransporte.Usuario_creacion], T1.[V_DocTransporte.Fecha_creacion], T1.[V_DocTransporte.Fk_empresa], T1.[V_DocTransporte.Desc_empresa], T1.[V_DocTransporte.Peso_bruto], T1.[V_DocTransporte.Peso_neto])
    FROM (
        SELECT 
            T.Numero AS [V_DocTransporte.Numero], 
            T.Doc_transporte AS [V_DocTransporte.Doc_transporte], 
            T.Fecha AS [V_DocTransporte.Fecha], 
            T.Usuario_creacion AS [V_DocTransporte.Usuario_creacion], 
            T.Fecha_creacion AS [V_DocTransporte.Fecha_creacion], 
            T.Fk_empresa AS [V_DocTransporte.Fk_empresa], 
            T.Desc_empresa AS [V_DocTransporte.Desc_empresa], 
            T.Peso_bruto AS [V_DocTransporte.Peso_bruto], 
            T.Peso_neto AS [V_DocTransporte.Peso_neto], 
            True AS _from0
        FROM Entities.V_DocTransporte AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Model-side counterpart of GetView1366, used to build SolrelorModel.V_DocTransporte
        /// entities for queries. Its nine aliases match those of GetView1366 one for one. The two
        /// texts differ only in the constructed type, the FROM source and the key. For a store row,
        /// Numero becomes the first constructor argument and Doc_transporte the second, and so on
        /// through Peso_neto as the ninth. No value is converted or computed on the way.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1367()
        {
            // Arguments are matched by position to SolrelorModel.V_DocTransporte. The key names the
            // model extent, while the FROM clause reads
            // SolrelorModelStoreContainer.V_DocTransporte.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_DocTransporte", @"
    SELECT VALUE -- Constructing V_DocTransporte
        [SolrelorModel.V_DocTransporte](T1.[V_DocTransporte.Numero], T1.[V_DocTransporte.Doc_transporte], T1.[V_DocTransporte.Fecha], T1.[V_DocTransporte.Usuario_creacion], T1.[V_DocTransporte.Fecha_creacion], T1.[V_DocTransporte.Fk_empresa], T1.[V_DocTransporte.Desc_empresa], T1.[V_DocTransporte.Peso_bruto], T1.[V_DocTransporte.Peso_neto])
    FROM (
        SELECT 
            T.Numero AS [V_DocTransporte.Numero], 
            T.Doc_transporte AS [V_DocTransporte.Doc_transporte], 
            T.Fecha AS [V_DocTransporte.Fecha], 
            T.Usuario_creacion AS [V_DocTransporte.Usuario_creacion], 
            T.Fecha_creacion AS [V_DocTransporte.Fecha_creacion], 
            T.Fk_empresa AS [V_DocTransporte.Fk_empresa], 
            T.Desc_empresa AS [V_DocTransporte.Desc_empresa], 
            T.Peso_bruto AS [V_DocTransporte.Peso_bruto], 
            T.Peso_neto AS [V_DocTransporte.Peso_neto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_DocTransporte AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Store-side view of V_AlbaranesVentaLineasPrecio, built from the model set of the same
        /// name, and like GetView1364 it assembles its text with a StringBuilder. It passes 51
        /// columns, listed in the same order in the constructor call and in the inner SELECT. The
        /// inner SELECT adds only the constant _from0. Each column is copied under its own name
        /// with no expression applied, so a store row receives exactly the values the model entity
        /// held.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1368()
        {
            // As in GetView1364, this capacity is a sizing hint for a single Append. The view text
            // returned is whatever the literal below holds, whatever this number is set to.
            System.Text.StringBuilder result = new System.Text.StringBuilder(6655);
            // The constructor arguments are positional and must follow the member order of
            // SolrelorModel.Store.V_AlbaranesVentaLineasPrecio. Several neighbouring columns
            // probably share a type, such as the quantity group Cantidad, Cantidad_anulada,
            // Cantidad_asociada and Cantidad_pendiente, or the amount group Importe_bruto through
            // Importe_impuestos_incluidos. A swap within such a group would raise no error and
            // would only show up as wrong figures. With no WHERE clause, each source row maps to
            // one line.
            result.Append(@"
    SELECT VALUE -- Constructing V_AlbaranesVentaLineasPrecio
        [SolrelorModel.Store.V_AlbaranesVentaLineasPrecio](T1.[V_AlbaranesVentaLineasPrecio.Id], T1.[V_AlbaranesVentaLineasPrecio.SerieFactura], T1.[V_AlbaranesVentaLineasPrecio.Fk_centro], T1.[V_AlbaranesVentaLineasPrecio.Desc_centro], T1.[V_AlbaranesVentaLineasPrecio.Fk_empresa], T1.[V_AlbaranesVentaLineasPrecio.Desc_empresa], T1.[V_AlbaranesVentaLineasPrecio.Su_referencia], T1.[V_AlbaranesVentaLineasPrecio.Fecha], T1.[V_AlbaranesVentaLineasPrecio.Serie], T1.[V_AlbaranesVentaLineasPrecio.Numero], T1.[V_AlbaranesVentaLineasPrecio.Linea], T1.[V_AlbaranesVentaLineasPrecio.Codigo_cliente], T1.[V_AlbaranesVentaLineasPrecio.NombreCompleto], T1.[V_AlbaranesVentaLineasPrecio.Telefono_particular], T1.[V_AlbaranesVentaLineasPrecio.Email1], T1.[V_AlbaranesVentaLineasPrecio.Fk_articulo], T1.[V_AlbaranesVentaLineasPrecio.Desc_articulo], T1.[V_AlbaranesVentaLineasPrecio.Bultos], T1.[V_AlbaranesVentaLineasPrecio.Cantidad], T1.[V_AlbaranesVentaLineasPrecio.Cantidad_anulada], T1.[V_AlbaranesVentaLineasPrecio.Cantidad_asociada], T1.[V_AlbaranesVentaLineasPrecio.Cantidad_pendiente], T1.[V_AlbaranesVentaLineasPrecio.EstadoAsociado], T1.[V_AlbaranesVentaLineasPrecio.Precio_bruto], T1.[V_AlbaranesVentaLineasPrecio.Id_filtro], T1.[V_AlbaranesVentaLineasPrecio.PVP], T1.[V_AlbaranesVentaLineasPrecio.Tarifa_iva_incluido], T1.[V_AlbaranesVentaLineasPrecio.Observaciones], T1.[V_AlbaranesVentaLineasPrecio.Observaciones_internas], T1.[V_AlbaranesVentaLineasPrecio.Importe_bruto], T1.[V_AlbaranesVentaLineasPrecio.Importe_dto1], T1.[V_AlbaranesVentaLineasPrecio.Importe_dto2], T1.[V_AlbaranesVentaLineasPrecio.Importe_base], T1.[V_AlbaranesVentaLineasPrecio.Importe_iva], T1.[V_AlbaranesVentaLineasPrecio.Importe_impuestos_incluidos], T1.[V_AlbaranesVentaLineasPrecio.Promocion], T1.[V_AlbaranesVentaLineasPrecio.Representante1], T1.[V_AlbaranesVentaLineasPrecio.Codigo_iva], T1.[V_AlbaranesVentaLineasPrecio.DescIVA], T1.[V_AlbaranesVentaLineasPrecio.Forma_pago], T1.[V_AlbaranesVentaLineasPrecio.DescFormaPago], T1.[V_AlbaranesVentaLineasPrecio.Forma_envio], T1.[V_AlbaranesVentaLineasPrecio.DescFormaEnvio], T1.[V_AlbaranesVentaLineasPrecio.Tipo_calculo_dto1], T1.[V_AlbaranesVentaLineasPrecio.Valor_dto1], T1.[V_AlbaranesVentaLineasPrecio.Tipo_calculo_dto2], T1.[V_AlbaranesVentaLineasPrecio.Aplicacion_dto2], T1.[V_AlbaranesVentaLineasPrecio.Valor_dto2], T1.[V_AlbaranesVentaLineasPrecio.Descripcion_dto1], T1.[V_AlbaranesVentaLineasPrecio.Descripcion_dto2], T1.[V_AlbaranesVentaLineasPrecio.Codigo_direccion_envio])
    FROM (
        SELECT 
            T.Id AS [V_AlbaranesVentaLineasPrecio.Id], 
            T.SerieFactura AS [V_AlbaranesVentaLineasPrecio.SerieFactura], 
            T.Fk_centro AS [V_AlbaranesVentaLineasPrecio.Fk_centro], 
            T.Desc_centro AS [V_AlbaranesVentaLineasPrecio.Desc_centro], 
            T.Fk_empresa AS [V_AlbaranesVentaLineasPrecio.Fk_empresa], 
            T.Desc_empresa AS [V_AlbaranesVentaLineasPrecio.Desc_empresa], 
            T.Su_referencia AS [V_AlbaranesVentaLineasPrecio.Su_referencia], 
            T.Fecha AS [V_AlbaranesVentaLineasPrecio.Fecha], 
            T.Serie AS [V_AlbaranesVentaLineasPrecio.Serie], 
            T.Numero AS [V_AlbaranesVentaLineasPrecio.Numero], 
            T.Linea AS [V_AlbaranesVentaLineasPrecio.Linea], 
            T.Codigo_cliente AS [V_AlbaranesVentaLineasPrecio.Codigo_cliente], 
            T.NombreCompleto AS [V_AlbaranesVentaLineasPrecio.NombreCompleto], 
            T.Telefono_particular AS [V_AlbaranesVentaLineasPrecio.Telefono_particular], 
            T.Email1 AS [V_AlbaranesVentaLineasPrecio.Email1], 
            T.Fk_articulo AS [V_AlbaranesVentaLineasPrecio.Fk_articulo], 
            T.Desc_articulo AS [V_AlbaranesVentaLineasPrecio.Desc_articulo], 
            T.Bultos AS [V_AlbaranesVentaLineasPrecio.Bultos], 
            T.Cantidad AS [V_AlbaranesVentaLineasPrecio.Cantidad], 
            T.Cantidad_anulada AS [V_AlbaranesVentaLineasPrecio.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_AlbaranesVentaLineasPrecio.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_AlbaranesVentaLineasPrecio.Cantidad_pendiente], 
            T.EstadoAsociado AS [V_AlbaranesVentaLineasPrecio.EstadoAsociado], 
            T.Precio_bruto AS [V_AlbaranesVentaLineasPrecio.Precio_bruto], 
            T.Id_filtro AS [V_AlbaranesVentaLineasPrecio.Id_filtro], 
            T.PVP AS [V_AlbaranesVentaLineasPrecio.PVP], 
            T.Tarifa_iva_incluido AS [V_AlbaranesVentaLineasPrecio.Tarifa_iva_incluido], 
            T.Observaciones AS [V_AlbaranesVentaLineasPrecio.Observaciones], 
            T.Observaciones_internas AS [V_AlbaranesVentaLineasPrecio.Observaciones_internas], 
            T.Importe_bruto AS [V_AlbaranesVentaLineasPrecio.Importe_bruto], 
            T.Importe_dto1 AS [V_AlbaranesVentaLineasPrecio.Importe_dto1], 
            T.Importe_dto2 AS [V_AlbaranesVentaLineasPrecio.Importe_dto2], 
            T.Importe_base AS [V_AlbaranesVentaLineasPrecio.Importe_base], 
            T.Importe_iva AS [V_AlbaranesVentaLineasPrecio.Importe_iva], 
            T.Importe_impuestos_incluidos AS [V_AlbaranesVentaLineasPrecio.Importe_impuestos_incluidos], 
            T.Promocion AS [V_AlbaranesVentaLineasPrecio.Promocion], 
            T.Representante1 AS [V_AlbaranesVentaLineasPrecio.Representante1], 
            T.Codigo_iva AS [V_AlbaranesVentaLineasPrecio.Codigo_iva], 
            T.DescIVA AS [V_AlbaranesVentaLineasPrecio.DescIVA], 
            T.Forma_pago AS [V_AlbaranesVentaLineasPrecio.Forma_pago], 
            T.DescFormaPago AS [V_AlbaranesVentaLineasPrecio.DescFormaPago], 
            T.Forma_envio AS [V_AlbaranesVentaLineasPrecio.Forma_envio], 
            T.DescFormaEnvio AS [V_AlbaranesVentaLineasPrecio.DescFormaEnvio], 
            T.Tipo_calculo_dto1 AS [V_AlbaranesVentaLineasPrecio.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [V_AlbaranesVentaLineasPrecio.Valor_dto1], 
            T.Tipo_calculo_dto2 AS [V_AlbaranesVentaLineasPrecio.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [V_AlbaranesVentaLineasPrecio.Aplicacion_dto2], 
            T.Valor_dto2 AS [V_AlbaranesVentaLineasPrecio.Valor_dto2], 
            T.Descripcion_dto1 AS [V_AlbaranesVentaLineasPrecio.Descripcion_dto1], 
            T.Descripcion_dto2 AS [V_AlbaranesVentaLineasPrecio.Descripcion_dto2], 
            T.Codigo_direccion_envio AS [V_AlbaranesVentaLineasPrecio.Codigo_direccion_envio], 
            True AS _from0
        FROM Entities.V_AlbaranesVentaLineasPrecio AS T
    ) AS T1");
            // The key must match the store extent name in SolrelorModelStoreContainer exactly,
            // while the body reads from the model container Entities.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_AlbaranesVentaLineasPrecio", result.ToString());
        }
    }
}
