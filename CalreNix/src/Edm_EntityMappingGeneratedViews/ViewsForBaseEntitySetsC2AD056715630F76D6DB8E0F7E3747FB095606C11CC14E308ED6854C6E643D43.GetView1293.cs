/*
 * Supplies the Entity SQL query that fills the conceptual entity set
 * Entities.V_FacturasSimplCabecera from the store set
 * SolrelorModelStoreContainer.V_FacturasSimplCabecera, returning it as a pair of set name and
 * query text. The single method writes the whole query into a StringBuilder with one Append, then
 * pairs the finished text with the qualified set name. It reads and writes no fields, so each call
 * is independent of any other call and needs no prior setup.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Takes no arguments, has no branches and no failure path of its own, and returns the same
        /// key and the same query text on every call. A new builder and a new string are allocated
        /// each time, and nothing is cached. In the returned pair the Key identifies which entity
        /// set the view is for and the Value is the Entity SQL that produces that set's rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1293()
        {
            // The number passed here is only the builder's initial capacity. If the appended query
            // is longer, the StringBuilder grows on its own, and if it is shorter the spare room
            // goes unused. The figure therefore does not have to be updated when columns are added
            // or removed. The query text itself ties three names together: the entity type
            // [SolrelorModel.V_FacturasSimplCabecera] in the constructor, the store set in the
            // FROM clause, and the column names on T. Renaming any of them in the model or the
            // store means editing the matching part of this text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11771);
            // Each store column is aliased as "V_FacturasSimplCabecera.<column>" in the inner
            // SELECT, and the outer constructor reads those aliases by name in the same order as
            // the entity type's properties. Adding, removing or reordering a property in the model
            // means changing both lists together, otherwise the constructor arguments stop lining
            // up with the entity's members. The constant _from0 column is always True; it is
            // projected by the inner query but not passed to the constructor. Every row of the
            // store view becomes exactly one entity, with no filter or join, so the entity set
            // holds the same rows as SolrelorModelStoreContainer.V_FacturasSimplCabecera.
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

            // The key joins the container name "Entities" and the set name
            // "V_FacturasSimplCabecera" with a dot. It must spell the conceptual entity set
            // exactly, so renaming that set or its container means changing this literal too. The
            // value is the verbatim string unchanged, including its leading newline and
            // indentation. The "-- Constructing V_FacturasSimplCabecera" fragment is an Entity SQL
            // line comment, so it does not affect what the query returns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FacturasSimplCabecera", builder.ToString());
        }
    }
}
