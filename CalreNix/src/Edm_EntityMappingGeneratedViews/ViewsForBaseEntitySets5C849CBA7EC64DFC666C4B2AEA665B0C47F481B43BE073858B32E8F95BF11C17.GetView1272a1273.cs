/*
 * Builds the two Entity SQL views that map sales budget lines between the store container and the
 * Entities container, each returned as a key and view-text pair. GetView1272 keys the store set
 * and reads from Entities, and GetView1273 does the reverse. Both delegate to one shared builder
 * that walks a fixed property list twice. The first pass writes the constructor arguments and the
 * second writes the inner projection, so the property array and the alias set are the shared state
 * that keeps both passes consistent.
 */
using System.Collections.Generic;
using System.Text;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Propiedades de la línea de presupuesto de venta, en el orden del constructor de la vista
        /// </summary>
        private static readonly string[] PropiedadesPresupuestosVentaLinea = new string[]
        {
            "Id", "Serie", "Numero", "Linea", "Codigo_cliente", "NombreCompleto", "Fk_articulo",
            "Articulo_descripcion", "Precio_tarifa", "Precio_con_dtos_linea", "No_inventariable",
            "Fk_articulo_kit", "Linea_kit", "Precio_coste_articulo", "Precio_bruto", "Precio_neto",
            "Bultos", "Cantidad", "Importe_bruto", "Imp_dto_pp", "Imp_dto_esp", "Tipo_calculo_dto1",
            "Valor_dto1", "Importe_dto1", "Tipo_calculo_dto2", "Aplicacion_dto2", "Valor_dto2",
            "Importe_dto2", "Tipo_calculo_comisiones", "Valor_comision1", "Importe_comision1",
            "Valor_comision2", "Importe_comision2", "Importe_base", "Valor_iva", "Importe_iva",
            "Valor_recargo", "Importe_recargo", "Valor_irpf", "Importe_irpf", "Importe_otros_impuestos",
            "Importe_total_linea", "Centro_analitico1", "Centro_analitico2", "Codigo_iva",
            "Aplicacion_irpf", "Cantidad_anulada", "Observaciones", "Observaciones_internas", "Orden",
            "Descripcion_dto1", "Descripcion_dto2", "Promocion", "PVP", "Importe_impuestos_incluidos",
            "Importe_neto", "Fk_expediente", "Serie_expediente", "Numero_expediente",
            "Tarifa_iva_incluido", "Fk_codigo_arancelario", "Desc_codigo_arancelario", "Fk_color",
            "Desc_color", "Grado_alcoholico", "Aux_codigo", "Fk_articulo_tipo", "Fk_articulo_agrupacion",
            "Desc_art_agrupacion", "Capacidad", "Desc_articulo_traduccion", "Ref_articulo_persona",
            "Desc_ref_articulo_persona", "Peso_bruto", "Peso_neto", "Desc_do", "Fk_do",
            "Expediente_serie", "Expediente_numero", "Fk_ficha_tecnica", "Cantidad_por_bulto",
            "Desc_ficha_tecnica"
        };

        /// <summary>
        /// Propiedades cuyo alias se escribe con guion bajo en lugar de entre corchetes
        /// </summary>
        private static readonly HashSet<string> PropiedadesAliasSimple = new HashSet<string>
        {
            "Id", "Serie", "Numero", "Linea", "NombreCompleto", "Bultos", "Cantidad",
            "Observaciones", "Orden", "Promocion", "PVP", "Capacidad"
        };

        private System.Collections.Generic.KeyValuePair<string, string> GetView1272()
        {
            // The type is the store entity, the alias prefix is the plural set name, and rows come
            // from the conceptual set.
            string vista = ConstruirVistaPresupuestosVentaLineas(
                "SolrelorModel.Store.PresupuestosVentaLineas",
                "PresupuestosVentaLineas",
                "Entities.PresupuestosVentaLineas");
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PresupuestosVentaLineas", vista);
        }

        /// <summary>
        /// Mirrors GetView1272 with type and source swapped, and uses the singular entity name as
        /// alias prefix.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1273()
        {
            string vista = ConstruirVistaPresupuestosVentaLineas(
                "SolrelorModel.PresupuestosVentaLinea",
                "PresupuestosVentaLinea",
                "SolrelorModelStoreContainer.PresupuestosVentaLineas");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PresupuestosVentaLineas", vista);
        }

        /// <summary>
        /// Returns an identifier for the projected column, for example prefix
        /// "PresupuestosVentaLinea" with "Cantidad" gives PresupuestosVentaLinea_Cantidad, while
        /// "Fk_articulo" gives [PresupuestosVentaLinea.Fk_articulo].
        /// </summary>
        private static string AliasPropiedad(string prefijo, string propiedad)
        {
            if (PropiedadesAliasSimple.Contains(propiedad))
                return prefijo + "_" + propiedad;
            // The brackets make the dotted name a single escaped identifier rather than a member
            // access.
            return "[" + prefijo + "." + propiedad + "]";
        }

        /// <summary>
        /// Both passes call AliasPropiedad with the same prefix, so each T1 reference in the
        /// constructor matches an alias defined in the inner SELECT.
        /// </summary>
        private static string ConstruirVistaPresupuestosVentaLineas(string tipo, string prefijo, string origen)
        {
            StringBuilder sb = new StringBuilder(10112);

            sb.Append("\r\n    SELECT VALUE -- Constructing PresupuestosVentaLineas\r\n        [");
            sb.Append(tipo);
            sb.Append("](");
            // The constructor is positional, so arguments follow the array order and must match
            // the type's property order.
            for (int i = 0; i < PropiedadesPresupuestosVentaLinea.Length; i++)
            {
                // Separators go before every element except the first, which avoids a trailing
                // comma.
                if (i > 0)
                    sb.Append(", ");
                sb.Append("T1.");
                sb.Append(AliasPropiedad(prefijo, PropiedadesPresupuestosVentaLinea[i]));
            }
            sb.Append(")\r\n    FROM (\r\n        SELECT \r\n");

            foreach (string propiedad in PropiedadesPresupuestosVentaLinea)
            {
                sb.Append("            T.");
                sb.Append(propiedad);
                sb.Append(" AS ");
                sb.Append(AliasPropiedad(prefijo, propiedad));
                // Every projected property ends with a comma, including the last.
                sb.Append(", \r\n");
            }

            // This final column closes the list after the last trailing comma.
            sb.Append("            True AS _from0\r\n        FROM ");
            // The source set is inserted as given and aliased T, the name the projection lines
            // above refer to.
            sb.Append(origen);
            sb.Append(" AS T\r\n    ) AS T1");

            return sb.ToString();
        }
    }
}
