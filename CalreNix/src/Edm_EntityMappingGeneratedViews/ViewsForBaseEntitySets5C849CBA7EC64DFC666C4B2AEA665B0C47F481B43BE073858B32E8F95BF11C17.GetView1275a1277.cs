/*
 * Supplies precompiled Entity Framework mapping views as Entity SQL text, one view per method.
 * Each method returns a pair whose key names the extent being defined and whose value is the query
 * that builds that extent's instances from the other side of the mapping. GetView1277 reads
 * conceptual Firmas_digitales_docs entities from the store table. GetView1276 goes the other way
 * and builds store rows from conceptual entities. GetView1275 reads V_FacturasSimplCabecera
 * entities from its store extent. The methods share no state, and no call order is needed between
 * them, because each one only assembles and returns a fixed string.
 */
namespace Edm_EntityMappingGeneratedViews
{
using System.Collections.Generic;

  using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view that fills the conceptual set Entities.V_FacturasSimplCabecera from the
        /// store extent of the same name. The inner SELECT renames each store column T.X to the
        /// bracketed alias [V_FacturasSimplCabecera.X]. The outer SELECT VALUE then passes those
        /// aliases to the entity type constructor, so each instance is built in one step. For
        /// example, store column Total_factura becomes T1.[V_FacturasSimplCabecera.Total_factura],
        /// which is the tenth constructor argument. Adding or removing a column means editing the
        /// alias list and the argument list together.
        /// </summary>
        private KeyValuePair<string, string> GetView1275()
        {
            // The number passed in is only the builder's starting capacity. If the appended text
            // is longer, the builder grows to hold it, and if it is shorter the space goes unused.
            // Either way the text that comes back is the same, so changing the query never
            // requires changing this value. The whole query is appended as one verbatim literal,
            // and its leading newline and indentation become part of the view text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11771);
            // The arguments to the type constructor are positional and must follow the property
            // order of SolrelorModel.V_FacturasSimplCabecera exactly. The inner SELECT is matched
            // to them by its bracketed aliases. If one list is reordered without the other, values
            // bind to the wrong properties when the types agree, or view validation fails when
            // they do not.
            builder.Append(@"
    SELECT VALUE -- Constructing V_FacturasSimplCabecera
        [SolrelorModel.V_FacturasSimplCabecera](T1.[V_FacturasSimplCabecera.Con_fitosanitarios], T1.[V_FacturasSimplCabecera.Serie], T1.[V_FacturasSimplCabecera.Numero], T1.[V_FacturasSimplCabecera.Desc_centro], T1.[V_FacturasSimplCabecera.Usuario], T1.[V_FacturasSimplCabecera.Fecha_hora], T1.[V_FacturasSimplCabecera.Fecha], T1.[V_FacturasSimplCabecera.Hora], T1.[V_FacturasSimplCabecera.Fk_cliente], T1.[V_FacturasSimplCabecera.Total_factura], T1.[V_FacturasSimplCabecera.Cerrado_tpv], T1.[V_FacturasSimplCabecera.Fk_cierre_caja], T1.[V_FacturasSimplCabecera.NombreCompleto], T1.[V_FacturasSimplCabecera.Terminal], T1.[V_FacturasSimplCabecera.Fk_centro], T1.[V_FacturasSimplCabecera.Fecha_operacion], T1.[V_FacturasSimplCabecera.Fk_persona_tpv], T1.[V_FacturasSimplCabecera.Fk_numero_relacionada], T1.[V_FacturasSimplCabecera.Fk_serie_relacionada], T1.[V_FacturasSimplCabecera.Fecha_modificacion], T1.[V_FacturasSimplCabecera.Usuario_modificacion], T1.[V_FacturasSimplCabecera.Importe_total_entregado], T1.[V_FacturasSimplCabecera.Cambio_entregar], T1.[V_FacturasSimplCabecera.Nombre_cliente], T1.[V_FacturasSimplCabecera.Identificacion_cliente], T1.[V_FacturasSimplCabecera.Direccion_completa], T1.[V_FacturasSimplCabecera.Municipio], T1.[V_FacturasSimplCabecera.Codigo_postal], T1.[V_FacturasSimplCabecera.TPV_codigo_postal], T1.[V_FacturasSimplCabecera.TPV_direccion], T1.[V_FacturasSimplCabecera.TPV_municipio], T1.[V_FacturasSimplCabecera.TPV_nombre], T1.[V_FacturasSimplCabecera.Cliente_generico_tpv], T1.[V_FacturasSimplCabecera.identificacion_ficha_cliente], T1.[V_FacturasSimplCabecera.Tipo_identificacion_ficha_cliente], T1.[V_FacturasSimplCabecera.Fis_codigo_postal], T1.[V_FacturasSimplCabecera.Fis_direccion], T1.[V_FacturasSimplCabecera.Fis_comarca], T1.[V_FacturasSimplCabecera.Fis_descripcion], T1.[V_FacturasSimplCabecera.Fis_municipio], T1.[V_FacturasSimplCabecera.num_carnet_aplicador], T1.[V_FacturasSimplCabecera.Dni_propietario_carnet_aplicador], T1.[V_FacturasSimplCabecera.Fis_numero], T1.[V_FacturasSimplCabecera.Fis_pais], T1.[V_FacturasSimplCabecera.Fis_piso], T1.[V_FacturasSimplCabecera.Fis_provincia], T1.[V_FacturasSimplCabecera.Fis_puerta], T1.[V_FacturasSimplCabecera.Fis_via_publica], T1.[V_FacturasSimplCabecera.EsRectificativa], T1.[V_FacturasSimplCabecera.Tarifa], T1.[V_FacturasSimplCabecera.Iva_incluido], T1.[V_FacturasSimplCabecera.Fk_divisa], T1.[V_FacturasSimplCabecera.Fk_representante1], T1.[V_FacturasSimplCabecera.Fk_representante2], T1.[V_FacturasSimplCabecera.Dto_pp], T1.[V_FacturasSimplCabecera.Dto_esp], T1.[V_FacturasSimplCabecera.Su_referencia], T1.[V_FacturasSimplCabecera.Notas_internas], T1.[V_FacturasSimplCabecera.Notas_factura], T1.[V_FacturasSimplCabecera.Dev_serie], T1.[V_FacturasSimplCabecera.Dev_numero], T1.[V_FacturasSimplCabecera.Dev_descripcion], T1.[V_FacturasSimplCabecera.Fk_mot_devolucion], T1.[V_FacturasSimplCabecera.Fecha_cierre_inv], T1.[V_FacturasSimplCabecera.Provincia], T1.[V_FacturasSimplCabecera.Pais], T1.[V_FacturasSimplCabecera.Serie_factura], T1.[V_FacturasSimplCabecera.Numero_factura], T1.[V_FacturasSimplCabecera.Nombre_representante1], T1.[V_FacturasSimplCabecera.Nombre_representante2], T1.[V_FacturasSimplCabecera.Cliente_interno], T1.[V_FacturasSimplCabecera.Vales_desde], T1.[V_FacturasSimplCabecera.Vales_hasta], T1.[V_FacturasSimplCabecera.Fk_grupo_tpv], T1.[V_FacturasSimplCabecera.Desc_grupo_tpv], T1.[V_FacturasSimplCabecera.Importe_base], T1.[V_FacturasSimplCabecera.Formas_pago], T1.[V_FacturasSimplCabecera.Provincia_centro], T1.[V_FacturasSimplCabecera.Direccion_centro], T1.[V_FacturasSimplCabecera.CP_centro], T1.[V_FacturasSimplCabecera.Via_publica], T1.[V_FacturasSimplCabecera.Telefono_centro], T1.[V_FacturasSimplCabecera.Email_centro], T1.[V_FacturasSimplCabecera.Municipio_centro], T1.[V_FacturasSimplCabecera.Telefono_ticket], T1.[V_FacturasSimplCabecera.Otros], T1.[V_FacturasSimplCabecera.Idioma_reportes], T1.[V_FacturasSimplCabecera.C_puntual_codigo_postal], T1.[V_FacturasSimplCabecera.C_puntual_direccion], T1.[V_FacturasSimplCabecera.C_puntual_municipio], T1.[V_FacturasSimplCabecera.C_puntual_nombre], T1.[V_FacturasSimplCabecera.Fecha_cierre_caja], T1.[V_FacturasSimplCabecera.Fk_empresa], T1.[V_FacturasSimplCabecera.Codigo_ropo], T1.[V_FacturasSimplCabecera.Fecha_reto], T1.[V_FacturasSimplCabecera.Telefono])
    FROM (
        SELECT 
            T.Con_fitosanitarios AS [V_FacturasSimplCabecera.Con_fitosanitarios], 
            T.Serie AS [V_FacturasSimplCabecera.Serie], 
            T.Numero AS [V_FacturasSimplCabecera.Numero], 
            T.Desc_centro AS [V_FacturasSimplCabecera.Desc_centro], 
            T.Usuario AS [V_FacturasSimplCabecera.Usuario], 
            T.Fecha_hora AS [V_FacturasSimplCabecera.Fecha_hora], 
            T.Fecha AS [V_FacturasSimplCabecera.Fecha], 
            T.Hora AS [V_FacturasSimplCabecera.Hora], 
            T.Fk_cliente AS [V_FacturasSimplCabecera.Fk_cliente], 
            T.Total_factura AS [V_FacturasSimplCabecera.Total_factura], 
            T.Cerrado_tpv AS [V_FacturasSimplCabecera.Cerrado_tpv], 
            T.Fk_cierre_caja AS [V_FacturasSimplCabecera.Fk_cierre_caja], 
            T.NombreCompleto AS [V_FacturasSimplCabecera.NombreCompleto], 
            T.Terminal AS [V_FacturasSimplCabecera.Terminal], 
            T.Fk_centro AS [V_FacturasSimplCabecera.Fk_centro], 
            T.Fecha_operacion AS [V_FacturasSimplCabecera.Fecha_operacion], 
            T.Fk_persona_tpv AS [V_FacturasSimplCabecera.Fk_persona_tpv], 
            T.Fk_numero_relacionada AS [V_FacturasSimplCabecera.Fk_numero_relacionada], 
            T.Fk_serie_relacionada AS [V_FacturasSimplCabecera.Fk_serie_relacionada], 
            T.Fecha_modificacion AS [V_FacturasSimplCabecera.Fecha_modificacion], 
            T.Usuario_modificacion AS [V_FacturasSimplCabecera.Usuario_modificacion], 
            T.Importe_total_entregado AS [V_FacturasSimplCabecera.Importe_total_entregado], 
            T.Cambio_entregar AS [V_FacturasSimplCabecera.Cambio_entregar], 
            T.Nombre_cliente AS [V_FacturasSimplCabecera.Nombre_cliente], 
            T.Identificacion_cliente AS [V_FacturasSimplCabecera.Identificacion_cliente], 
            T.Direccion_completa AS [V_FacturasSimplCabecera.Direccion_completa], 
            T.Municipio AS [V_FacturasSimplCabecera.Municipio], 
            T.Codigo_postal AS [V_FacturasSimplCabecera.Codigo_postal], 
            T.TPV_codigo_postal AS [V_FacturasSimplCabecera.TPV_codigo_postal], 
            T.TPV_direccion AS [V_FacturasSimplCabecera.TPV_direccion], 
            T.TPV_municipio AS [V_FacturasSimplCabecera.TPV_municipio], 
            T.TPV_nombre AS [V_FacturasSimplCabecera.TPV_nombre], 
            T.Cliente_generico_tpv AS [V_FacturasSimplCabecera.Cliente_generico_tpv], 
            T.identificacion_ficha_cliente AS [V_FacturasSimplCabecera.identificacion_ficha_cliente], 
            T.Tipo_identificacion_ficha_cliente AS [V_FacturasSimplCabecera.Tipo_identificacion_ficha_cliente], 
            T.Fis_codigo_postal AS [V_FacturasSimplCabecera.Fis_codigo_postal], 
            T.Fis_direccion AS [V_FacturasSimplCabecera.Fis_direccion], 
            T.Fis_comarca AS [V_FacturasSimplCabecera.Fis_comarca], 
            T.Fis_descripcion AS [V_FacturasSimplCabecera.Fis_descripcion], 
            T.Fis_municipio AS [V_FacturasSimplCabecera.Fis_municipio], 
            T.num_carnet_aplicador AS [V_FacturasSimplCabecera.num_carnet_aplicador], 
            T.Dni_propietario_carnet_aplicador AS [V_FacturasSimplCabecera.Dni_propietario_carnet_aplicador], 
            T.Fis_numero AS [V_FacturasSimplCabecera.Fis_numero], 
            T.Fis_pais AS [V_FacturasSimplCabecera.Fis_pais], 
            T.Fis_piso AS [V_FacturasSimplCabecera.Fis_piso], 
            T.Fis_provincia AS [V_FacturasSimplCabecera.Fis_provincia], 
            T.Fis_puerta AS [V_FacturasSimplCabecera.Fis_puerta], 
            T.Fis_via_publica AS [V_FacturasSimplCabecera.Fis_via_publica], 
            T.EsRectificativa AS [V_FacturasSimplCabecera.EsRectificativa], 
            T.Tarifa AS [V_FacturasSimplCabecera.Tarifa], 
            T.Iva_incluido AS [V_FacturasSimplCabecera.Iva_incluido], 
            T.Fk_divisa AS [V_FacturasSimplCabecera.Fk_divisa], 
            T.Fk_representante1 AS [V_FacturasSimplCabecera.Fk_representante1], 
            T.Fk_representante2 AS [V_FacturasSimplCabecera.Fk_representante2], 
            T.Dto_pp AS [V_FacturasSimplCabecera.Dto_pp], 
            T.Dto_esp AS [V_FacturasSimplCabecera.Dto_esp], 
            T.Su_referencia AS [V_FacturasSimplCabecera.Su_referencia], 
            T.Notas_internas AS [V_FacturasSimplCabecera.Notas_internas], 
            T.Notas_factura AS [V_FacturasSimplCabecera.Notas_factura], 
            T.Dev_serie AS [V_FacturasSimplCabecera.Dev_serie], 
            T.Dev_numero AS [V_FacturasSimplCabecera.Dev_numero], 
            T.Dev_descripcion AS [V_FacturasSimplCabecera.Dev_descripcion], 
            T.Fk_mot_devolucion AS [V_FacturasSimplCabecera.Fk_mot_devolucion], 
            T.Fecha_cierre_inv AS [V_FacturasSimplCabecera.Fecha_cierre_inv], 
            T.Provincia AS [V_FacturasSimplCabecera.Provincia], 
            T.Pais AS [V_FacturasSimplCabecera.Pais], 
            T.Serie_factura AS [V_FacturasSimplCabecera.Serie_factura], 
            T.Numero_factura AS [V_FacturasSimplCabecera.Numero_factura], 
            T.Nombre_representante1 AS [V_FacturasSimplCabecera.Nombre_representante1], 
            T.Nombre_representante2 AS [V_FacturasSimplCabecera.Nombre_representante2], 
            T.Cliente_interno AS [V_FacturasSimplCabecera.Cliente_interno], 
            T.Vales_desde AS [V_FacturasSimplCabecera.Vales_desde], 
            T.Vales_hasta AS [V_FacturasSimplCabecera.Vales_hasta], 
            T.Fk_grupo_tpv AS [V_FacturasSimplCabecera.Fk_grupo_tpv], 
            T.Desc_grupo_tpv AS [V_FacturasSimplCabecera.Desc_grupo_tpv], 
            T.Importe_base AS [V_FacturasSimplCabecera.Importe_base], 
            T.Formas_pago AS [V_FacturasSimplCabecera.Formas_pago], 
            T.Provincia_centro AS [V_FacturasSimplCabecera.Provincia_centro], 
            T.Direccion_centro AS [V_FacturasSimplCabecera.Direccion_centro], 
            T.CP_centro AS [V_FacturasSimplCabecera.CP_centro], 
            T.Via_publica AS [V_FacturasSimplCabecera.Via_publica], 
            T.Telefono_centro AS [V_FacturasSimplCabecera.Telefono_centro], 
            T.Email_centro AS [V_FacturasSimplCabecera.Email_centro], 
            T.Municipio_centro AS [V_FacturasSimplCabecera.Municipio_centro], 
            T.Telefono_ticket AS [V_FacturasSimplCabecera.Telefono_ticket], 
            T.Otros AS [V_FacturasSimplCabecera.Otros], 
            T.Idioma_reportes AS [V_FacturasSimplCabecera.Idioma_reportes], 
            T.C_puntual_codigo_postal AS [V_FacturasSimplCabecera.C_puntual_codigo_postal], 
            T.C_puntual_direccion AS [V_FacturasSimplCabecera.C_puntual_direccion], 
            T.C_puntual_municipio AS [V_FacturasSimplCabecera.C_puntual_municipio], 
            T.C_puntual_nombre AS [V_FacturasSimplCabecera.C_puntual_nombre], 
            T.Fecha_cierre_caja AS [V_FacturasSimplCabecera.Fecha_cierre_caja], 
            T.Fk_empresa AS [V_FacturasSimplCabecera.Fk_empresa], 
            T.Codigo_ropo AS [V_FacturasSimplCabecera.Codigo_ropo], 
            T.Fecha_reto AS [V_FacturasSimplCabecera.Fecha_reto], 
            T.Telefono AS [V_FacturasSimplCabecera.Telefono], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_FacturasSimplCabecera AS T
    ) AS T1");
            // The key must name the extent that this view defines, written as container name, dot,
            // set name. The value is the finished Entity SQL string. A key that names a different
            // set would attach this query to the wrong extent. The text after "--" in the query is
            // an Entity SQL comment and has no effect on the result.
            return new KeyValuePair<string, string>("Entities.V_FacturasSimplCabecera", builder.ToString());
        }
        /// <summary>
        /// Builds the store extent SolrelorModelStoreContainer.Firmas_digitales_docs from the
        /// conceptual set Entities.Firmas_digitales_docs, which is the reverse of GetView1277. Here
        /// the FROM clause reads conceptual entities and the constructor makes store-type rows, so
        /// a conceptual property value such as Id ends up in the store row's Id column. The column
        /// list and its order are identical to those of GetView1277, so any change to the entity's
        /// properties must be made in both methods.
        /// </summary>
        private KeyValuePair<string, string> GetView1276()
        {
            // The view text is returned as a literal directly, without a builder, and the
            // resulting pair has the same form as the one from GetView1275. The constructor named
            // here is the store type [SolrelorModel.Store.Firmas_digitales_docs]. Its fourteen
            // arguments are positional, from Id through Usuario_invalidacion, and must match the
            // store type's property order. Each argument is matched to the inner SELECT through
            // its bracketed alias, for example T.Pdf_hash becoming
            // [Firmas_digitales_docs.Pdf_hash].
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Firmas_digitales_docs", @"
    SELECT VALUE -- Constructing Firmas_digitales_docs
        [SolrelorModel.Store.Firmas_digitales_docs](T1.[Firmas_digitales_docs.Id], T1.[Firmas_digitales_docs.SerieTipoDoc], T1.[Firmas_digitales_docs.Serie], T1.[Firmas_digitales_docs.Numero], T1.[Firmas_digitales_docs.Identificacion], T1.[Firmas_digitales_docs.Nombre], T1.[Firmas_digitales_docs.Usuario], T1.[Firmas_digitales_docs.Fecha_hora], T1.[Firmas_digitales_docs.Observaciones], T1.[Firmas_digitales_docs.Firma], T1.[Firmas_digitales_docs.pdf], T1.[Firmas_digitales_docs.Pdf_hash], T1.[Firmas_digitales_docs.Fecha_invalidacion], T1.[Firmas_digitales_docs.Usuario_invalidacion])
    FROM (
        SELECT 
            T.Id AS [Firmas_digitales_docs.Id], 
            T.SerieTipoDoc AS [Firmas_digitales_docs.SerieTipoDoc], 
            T.Serie AS [Firmas_digitales_docs.Serie], 
            T.Numero AS [Firmas_digitales_docs.Numero], 
            T.Identificacion AS [Firmas_digitales_docs.Identificacion], 
            T.Nombre AS [Firmas_digitales_docs.Nombre], 
            T.Usuario AS [Firmas_digitales_docs.Usuario], 
            T.Fecha_hora AS [Firmas_digitales_docs.Fecha_hora], 
            T.Observaciones AS [Firmas_digitales_docs.Observaciones], 
            T.Firma AS [Firmas_digitales_docs.Firma], 
            T.pdf AS [Firmas_digitales_docs.pdf], 
            T.Pdf_hash AS [Firmas_digitales_docs.Pdf_hash], 
            T.Fecha_invalidacion AS [Firmas_digitales_docs.Fecha_invalidacion], 
            T.Usuario_invalidacion AS [Firmas_digitales_docs.Usuario_invalidacion], 
            True AS _from0
        FROM Entities.Firmas_digitales_docs AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the conceptual set Entities.Firmas_digitales_docs from the store extent
        /// SolrelorModelStoreContainer.Firmas_digitales_docs, which is the reverse of GetView1276.
        /// The inner query reads each store row and gives every column a bracketed alias. The outer
        /// SELECT VALUE then builds one conceptual entity per row from those aliases. For example,
        /// a store row's Fecha_invalidacion value becomes the entity's Fecha_invalidacion property
        /// through the thirteenth constructor argument.
        /// </summary>
        private KeyValuePair<string, string> GetView1277()
        {
            // The query differs from GetView1276's in only three places: the key, the constructor
            // type, which here is the conceptual [SolrelorModel.Firmas_digitales_docs], and the
            // source container in FROM. The fourteen aliases are the same in both, so the two
            // views stay mirror images. Renaming a column alias in one view without doing the same
            // in the other would leave a constructor argument referring to an alias that its inner
            // SELECT no longer defines.
            return new KeyValuePair<string, string>("Entities.Firmas_digitales_docs", @"
    SELECT VALUE -- Constructing Firmas_digitales_docs
        [SolrelorModel.Firmas_digitales_docs](T1.[Firmas_digitales_docs.Id], T1.[Firmas_digitales_docs.SerieTipoDoc], T1.[Firmas_digitales_docs.Serie], T1.[Firmas_digitales_docs.Numero], T1.[Firmas_digitales_docs.Identificacion], T1.[Firmas_digitales_docs.Nombre], T1.[Firmas_digitales_docs.Usuario], T1.[Firmas_digitales_docs.Fecha_hora], T1.[Firmas_digitales_docs.Observaciones], T1.[Firmas_digitales_docs.Firma], T1.[Firmas_digitales_docs.pdf], T1.[Firmas_digitales_docs.Pdf_hash], T1.[Firmas_digitales_docs.Fecha_invalidacion], T1.[Firmas_digitales_docs.Usuario_invalidacion])
    FROM (
        SELECT 
            T.Id AS [Firmas_digitales_docs.Id], 
            T.SerieTipoDoc AS [Firmas_digitales_docs.SerieTipoDoc], 
            T.Serie AS [Firmas_digitales_docs.Serie], 
            T.Numero AS [Firmas_digitales_docs.Numero], 
            T.Identificacion AS [Firmas_digitales_docs.Identificacion], 
            T.Nombre AS [Firmas_digitales_docs.Nombre], 
            T.Usuario AS [Firmas_digitales_docs.Usuario], 
            T.Fecha_hora AS [Firmas_digitales_docs.Fecha_hora], 
            T.Observaciones AS [Firmas_digitales_docs.Observaciones], 
            T.Firma AS [Firmas_digitales_docs.Firma], 
            T.pdf AS [Firmas_digitales_docs.pdf], 
            T.Pdf_hash AS [Firmas_digitales_docs.Pdf_hash], 
            T.Fecha_invalidacion AS [Firmas_digitales_docs.Fecha_invalidacion], 
            T.Usuario_invalidacion AS [Firmas_digitales_docs.Usuario_invalidacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Firmas_digitales_docs AS T
    ) AS T1");
        }
    }
}
