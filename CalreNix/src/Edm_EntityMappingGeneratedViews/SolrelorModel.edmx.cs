/*
 * Assembles an Entity SQL query that rebuilds each row of the store view V_FacturasSimplCabecera
 * from the Entities set, and returns it keyed by the container-qualified extent name. One static
 * column array drives both parts of the text, the outer type constructor's arguments and the inner
 * SELECT's aliases, so editing the array changes both in step.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Read by both loops in GetView1292; each entry yields one constructor argument and one
        /// inner alias, in array order.
        /// </summary>
        private static readonly string[] FacturasSimplCabeceraColumns = new string[]
        {
            "Con_fitosanitarios", "Serie", "Numero", "Desc_centro", "Usuario", "Fecha_hora", "Fecha", "Hora",
            "Fk_cliente", "Total_factura", "Cerrado_tpv", "Fk_cierre_caja", "NombreCompleto", "Terminal",
            "Fk_centro", "Fecha_operacion", "Fk_persona_tpv", "Fk_numero_relacionada", "Fk_serie_relacionada",
            "Fecha_modificacion", "Usuario_modificacion", "Importe_total_entregado", "Cambio_entregar",
            "Nombre_cliente", "Identificacion_cliente", "Direccion_completa", "Municipio", "Codigo_postal",
            "TPV_codigo_postal", "TPV_direccion", "TPV_municipio", "TPV_nombre", "Cliente_generico_tpv",
            "identificacion_ficha_cliente", "Tipo_identificacion_ficha_cliente", "Fis_codigo_postal",
            "Fis_direccion", "Fis_comarca", "Fis_descripcion", "Fis_municipio", "num_carnet_aplicador",
            "Codigo_ropo", "Dni_propietario_carnet_aplicador", "Fis_numero", "Fis_pais", "Fis_piso",
            "Fis_provincia", "Fis_puerta", "Fis_via_publica", "EsRectificativa", "Tarifa", "Iva_incluido",
            "Fk_divisa", "Fk_representante1", "Fk_representante2", "Dto_pp", "Dto_esp", "Su_referencia",
            "Notas_internas", "Notas_factura", "Dev_serie", "Dev_numero", "Dev_descripcion", "Fk_mot_devolucion",
            "Fecha_cierre_inv", "Provincia", "Pais", "Serie_factura", "Numero_factura", "Nombre_representante1",
            "Nombre_representante2", "Cliente_interno", "Vales_desde", "Vales_hasta", "Fk_grupo_tpv",
            "Desc_grupo_tpv", "Importe_base", "Formas_pago", "Provincia_centro", "Direccion_centro", "CP_centro",
            "Via_publica", "Telefono_centro", "Email_centro", "Municipio_centro", "Telefono_ticket", "Otros",
            "Idioma_reportes", "C_puntual_codigo_postal", "C_puntual_direccion", "C_puntual_municipio",
            "C_puntual_nombre", "Fecha_cierre_caja", "Fk_empresa", "Fecha_reto", "Telefono"
        };

        /// <summary>
        /// Key is the extent name and Value the query text; the string is rebuilt on every call.
        /// </summary>
        private KeyValuePair<string, string> GetView1292()
        {
            // 11758 is only an initial capacity; the builder grows if needed, so it affects
            // allocation, not output.
            StringBuilder view = new StringBuilder(11758);
            view.Append("\r\n    SELECT VALUE -- Constructing V_FacturasSimplCabecera\r\n        [SolrelorModel.Store.V_FacturasSimplCabecera](");
            for (int i = 0; i < FacturasSimplCabeceraColumns.Length; i++)
            {
                // Omitting the separator before the first entry gives "a, b, c" with no leading
                // comma.
                if (i > 0)
                {
                    view.Append(", ");
                }
                view.Append("T1.[V_FacturasSimplCabecera.").Append(FacturasSimplCabeceraColumns[i]).Append("]");
            }
            view.Append(")\r\n    FROM (\r\n        SELECT \r\n");
            foreach (string column in FacturasSimplCabeceraColumns)
            {
                // Every alias line ends with a comma, so a constant column follows the loop rather
                // than trimming the last separator.
                view.Append("            T.").Append(column)
                    .Append(" AS [V_FacturasSimplCabecera.").Append(column).Append("], \r\n");
            }
            // _from0 ends the comma list; it is selected but never passed to the constructor
            // above.
            view.Append("            True AS _from0\r\n        FROM Entities.V_FacturasSimplCabecera AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FacturasSimplCabecera", view.ToString());
        }
    }
}
