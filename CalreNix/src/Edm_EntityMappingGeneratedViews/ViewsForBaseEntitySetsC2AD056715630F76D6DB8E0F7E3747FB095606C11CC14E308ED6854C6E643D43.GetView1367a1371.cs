/*
 * Supplies pre-built Entity SQL mapping views for an Entity Framework EntityViewContainer. Each
 * method returns a new pair whose key names an entity set and whose value is a query that rebuilds
 * that set's rows from the other side of the mapping. Sets of the conceptual container Entities
 * are read from AgrocoopModelStoreContainer; these are query views. Sets of the store container
 * are expressed over the matching Entities sets; these are update views. The pairs 1368 and 1369,
 * and 1370 and 1371, carry the same columns in opposite directions. The methods share no state,
 * take no input and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
  public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
  {
      /// <summary>
      /// Builds the query view for Entities.V_OperariosHistorico from the store set of the same
      /// name. The query is a plain projection of seven columns, with no filter, join or computed
      /// value, so each store row yields exactly one entity.
      /// </summary>
      private System.Collections.Generic.KeyValuePair<string, string> GetView1367()
      {
          // The inner SELECT renames each store column to a "Set.Property" alias, and the outer
          // SELECT VALUE passes those aliases to the entity type's constructor. Entity SQL type
          // constructors are positional, so the arguments must follow the type's declared property
          // order: Id first, Observaciones seventh. The _from0 column is always True and is never
          // passed to the constructor, so it has no effect on the result. Renaming a property
          // means changing both its alias in the inner list and its argument in the constructor.
          return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OperariosHistorico", @"
    SELECT VALUE -- Constructing V_OperariosHistorico
        [AgrocoopModel.V_OperariosHistorico](T1.[V_OperariosHistorico.Id], T1.[V_OperariosHistorico.Fk_operario], T1.[V_OperariosHistorico.Nombre], T1.[V_OperariosHistorico.Identificacion], T1.[V_OperariosHistorico.Fecha_alta], T1.[V_OperariosHistorico.Fecha_baja], T1.[V_OperariosHistorico.Observaciones])
    FROM (
        SELECT 
            T.Id AS [V_OperariosHistorico.Id], 
            T.Fk_operario AS [V_OperariosHistorico.Fk_operario], 
            T.Nombre AS [V_OperariosHistorico.Nombre], 
            T.Identificacion AS [V_OperariosHistorico.Identificacion], 
            T.Fecha_alta AS [V_OperariosHistorico.Fecha_alta], 
            T.Fecha_baja AS [V_OperariosHistorico.Fecha_baja], 
            T.Observaciones AS [V_OperariosHistorico.Observaciones], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_OperariosHistorico AS T
    ) AS T1");
      }
      
      /// <summary>
      /// Builds the update view for the store set V_Centros, expressed over the conceptual set
      /// Entities.V_Centros. It constructs the Store-namespace type rather than the conceptual one,
      /// so the result describes rows as the store side holds them.
      /// </summary>
      private System.Collections.Generic.KeyValuePair<string, string> GetView1368()
      {
          // All 58 columns are copied one-to-one, from Codigo in position 1 to Codigo_icg in
          // position 58, in the same order in the inner SELECT and in the constructor. A property
          // added to the model must be inserted at the same position in both lists, or later
          // arguments shift onto the wrong properties. No value is transformed here, so every
          // field, including Rvc_password, moves unchanged between the two sides.
          return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Centros", @"
    SELECT VALUE -- Constructing V_Centros
        [AgrocoopModel.Store.V_Centros](T1.[V_Centros.Codigo], T1.[V_Centros.Descripcion], T1.[V_Centros.Via_publica], T1.[V_Centros.Direccion], T1.[V_Centros.Numero], T1.[V_Centros.Puerta], T1.[V_Centros.Codigo_municipio], T1.[V_Centros.Municipio], T1.[V_Centros.Codigo_postal], T1.[V_Centros.Codigo_comarca], T1.[V_Centros.Comarca], T1.[V_Centros.Codigo_provincia], T1.[V_Centros.Provincia], T1.[V_Centros.Codigo_pais], T1.[V_Centros.Pais], T1.[V_Centros.Fk_almacen_habitual], T1.[V_Centros.Fk_serie_fac_venta], T1.[V_Centros.Fk_serie_pres_venta], T1.[V_Centros.Fk_serie_ped_venta], T1.[V_Centros.Fk_serie_alb_venta], T1.[V_Centros.Fk_serie_ped_compra], T1.[V_Centros.Fk_serie_alb_compra], T1.[V_Centros.Fk_serie_fac_compra], T1.[V_Centros.Fk_serie_rec_fac_venta], T1.[V_Centros.Fk_serie_op], T1.[V_Centros.Telefono_1], T1.[V_Centros.Telefono_2], T1.[V_Centros.Movil], T1.[V_Centros.Fax], T1.[V_Centros.Email1], T1.[V_Centros.Email2], T1.[V_Centros.Piso], T1.[V_Centros.Fk_serie_alb_venta_tpv], T1.[V_Centros.Fk_serie_hoja_carga], T1.[V_Centros.Validar_alb_venta_manual], T1.[V_Centros.gs1_indicador_extension], T1.[V_Centros.gs1_prefijo], T1.[V_Centros.gs1_codigo_empresa], T1.[V_Centros.gs1_contador], T1.[V_Centros.Tipo_centro], T1.[V_Centros.Cae], T1.[V_Centros.Letra_inicio_lote_automatico], T1.[V_Centros.Fk_plantilla1], T1.[V_Centros.Fk_plantilla2], T1.[V_Centros.Rvc_punto_descarga], T1.[V_Centros.Rvc_usuario], T1.[V_Centros.Rvc_password], T1.[V_Centros.Fk_serie_alb_liq], T1.[V_Centros.Fk_seccion], T1.[V_Centros.Envio_rvc], T1.[V_Centros.Fk_bascula_habitual], T1.[V_Centros.Codigo_empresa_safata], T1.[V_Centros.habilitar_alta_componentes_op], T1.[V_Centros.Fk_empresa_habitual], T1.[V_Centros.Com_autonoma], T1.[V_Centros.Desc_com_autonoma], T1.[V_Centros.Codigo_ropo], T1.[V_Centros.Codigo_icg])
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
            T.Codigo_icg AS [V_Centros.Codigo_icg], 
            True AS _from0
        FROM Entities.V_Centros AS T
    ) AS T1");
      }
      
      /// <summary>
      /// Builds the query view for Entities.V_Centros, the mirror of GetView1368. It reads the
      /// store container's V_Centros and constructs the conceptual type with the same 58 arguments.
      /// </summary>
      private System.Collections.Generic.KeyValuePair<string, string> GetView1369()
      {
          // This string differs from GetView1368's in only three places: the key, the constructed
          // type and the FROM source. The column lists must stay identical in both strings. If a
          // column is dropped from only one of them, values written through the update view would
          // not come back through this query view, or would come back in shifted positions.
          return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Centros", @"
    SELECT VALUE -- Constructing V_Centros
        [AgrocoopModel.V_Centros](T1.[V_Centros.Codigo], T1.[V_Centros.Descripcion], T1.[V_Centros.Via_publica], T1.[V_Centros.Direccion], T1.[V_Centros.Numero], T1.[V_Centros.Puerta], T1.[V_Centros.Codigo_municipio], T1.[V_Centros.Municipio], T1.[V_Centros.Codigo_postal], T1.[V_Centros.Codigo_comarca], T1.[V_Centros.Comarca], T1.[V_Centros.Codigo_provincia], T1.[V_Centros.Provincia], T1.[V_Centros.Codigo_pais], T1.[V_Centros.Pais], T1.[V_Centros.Fk_almacen_habitual], T1.[V_Centros.Fk_serie_fac_venta], T1.[V_Centros.Fk_serie_pres_venta], T1.[V_Centros.Fk_serie_ped_venta], T1.[V_Centros.Fk_serie_alb_venta], T1.[V_Centros.Fk_serie_ped_compra], T1.[V_Centros.Fk_serie_alb_compra], T1.[V_Centros.Fk_serie_fac_compra], T1.[V_Centros.Fk_serie_rec_fac_venta], T1.[V_Centros.Fk_serie_op], T1.[V_Centros.Telefono_1], T1.[V_Centros.Telefono_2], T1.[V_Centros.Movil], T1.[V_Centros.Fax], T1.[V_Centros.Email1], T1.[V_Centros.Email2], T1.[V_Centros.Piso], T1.[V_Centros.Fk_serie_alb_venta_tpv], T1.[V_Centros.Fk_serie_hoja_carga], T1.[V_Centros.Validar_alb_venta_manual], T1.[V_Centros.gs1_indicador_extension], T1.[V_Centros.gs1_prefijo], T1.[V_Centros.gs1_codigo_empresa], T1.[V_Centros.gs1_contador], T1.[V_Centros.Tipo_centro], T1.[V_Centros.Cae], T1.[V_Centros.Letra_inicio_lote_automatico], T1.[V_Centros.Fk_plantilla1], T1.[V_Centros.Fk_plantilla2], T1.[V_Centros.Rvc_punto_descarga], T1.[V_Centros.Rvc_usuario], T1.[V_Centros.Rvc_password], T1.[V_Centros.Fk_serie_alb_liq], T1.[V_Centros.Fk_seccion], T1.[V_Centros.Envio_rvc], T1.[V_Centros.Fk_bascula_habitual], T1.[V_Centros.Codigo_empresa_safata], T1.[V_Centros.habilitar_alta_componentes_op], T1.[V_Centros.Fk_empresa_habitual], T1.[V_Centros.Com_autonoma], T1.[V_Centros.Desc_com_autonoma], T1.[V_Centros.Codigo_ropo], T1.[V_Centros.Codigo_icg])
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
            T.Codigo_icg AS [V_Centros.Codigo_icg], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Centros AS T
    ) AS T1");
      }
      
      /// <summary>
      /// Builds the update view for the store set V_DocTransporte from Entities.V_DocTransporte.
      /// Nine columns are copied straight across, with no filter or aggregation.
      /// </summary>
      private System.Collections.Generic.KeyValuePair<string, string> GetView1370()
      {
          // The constructor receives the nine aliases in declared order, from Numero first to
          // Peso_neto ninth. The weight columns Peso_bruto and Peso_neto are passed through as
          // stored values, not computed here, so any total or difference between them has to come
          // from the source set itself.
          return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_DocTransporte", @"
    SELECT VALUE -- Constructing V_DocTransporte
        [AgrocoopModel.Store.V_DocTransporte](T1.[V_DocTransporte.Numero], T1.[V_DocTransporte.Doc_transporte], T1.[V_DocTransporte.Fecha], T1.[V_DocTransporte.Usuario_creacion], T1.[V_DocTransporte.Fecha_creacion], T1.[V_DocTransporte.Fk_empresa], T1.[V_DocTransporte.Desc_empresa], T1.[V_DocTransporte.Peso_bruto], T1.[V_DocTransporte.Peso_neto])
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
      /// Builds the query view for Entities.V_DocTransporte, reading the store container's set of
      /// the same name. It is the reverse of GetView1370.
      /// </summary>
      private System.Collections.Generic.KeyValuePair<string, string> GetView1371()
      {
          // Because the arguments are matched by position rather than by alias, a reordering is
          // not always caught. Exchanging the Peso_bruto and Peso_neto arguments, for example,
          // would still be accepted if their types are compatible, and every entity would then
          // carry the two weights swapped. The argument order must therefore match GetView1370 and
          // the type's declared order exactly.
          return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocTransporte", @"
    SELECT VALUE -- Constructing V_DocTransporte
        [AgrocoopModel.V_DocTransporte](T1.[V_DocTransporte.Numero], T1.[V_DocTransporte.Doc_transporte], T1.[V_DocTransporte.Fecha], T1.[V_DocTransporte.Usuario_creacion], T1.[V_DocTransporte.Fecha_creacion], T1.[V_DocTransporte.Fk_empresa], T1.[V_DocTransporte.Desc_empresa], T1.[V_DocTransporte.Peso_bruto], T1.[V_DocTransporte.Peso_neto])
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
        FROM AgrocoopModelStoreContainer.V_DocTransporte AS T
    ) AS T1");
      }
  }
}
