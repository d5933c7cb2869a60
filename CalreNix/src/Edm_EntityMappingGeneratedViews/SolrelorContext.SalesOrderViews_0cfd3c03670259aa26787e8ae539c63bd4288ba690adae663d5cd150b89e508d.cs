/*
 * Builds the Entity SQL store views for four entity sets, pairing each with its store-container
 * key. Each numbered getter passes one entity set name and its column names to BuildStoreView,
 * which turns them into a query over Entities.<set>. The order of the names is the positional
 * argument order of the store type constructor, so it must follow that type's property order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;
    using System.Text;
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        private KeyValuePair<string, string> GetView299()
        {
            // Columns are passed in constructor order; adding, removing or reordering one here
            // shifts every later argument of the SolrelorModel.Store.Alb_venta_lineas constructor.
            return BuildStoreView("Alb_venta_lineas",
                "Id", "Serie", "Numero", "Linea", "Fk_articulo", "Articulo_descripcion", "No_inventariable",
                "Fk_articulo_kit", "Linea_kit", "Precio_coste_articulo", "Precio_bruto", "Precio_neto", "Bultos",
                "Cantidad", "Importe_bruto", "Imp_dto_pp", "Imp_dto_esp", "Tipo_calculo_dto1", "Valor_dto1",
                "Importe_dto1", "Tipo_calculo_dto2", "Aplicacion_dto2", "Valor_dto2", "Importe_dto2",
                "Tipo_calculo_comisiones", "Valor_comision1", "Importe_comision1", "Valor_comision2",
                "Importe_comision2", "Importe_base", "Valor_iva", "Importe_iva", "Valor_recargo", "Importe_recargo",
                "Valor_irpf", "Importe_irpf", "Importe_otros_impuestos", "Importe_total_linea", "Centro_analitico1",
                "Centro_analitico2", "Codigo_iva", "Aplicacion_irpf", "Tipo_doc_asociado", "Serie_doc_asociado",
                "Numero_doc_asociado", "Id_doc_asociado", "Cantidad_anulada", "Anular_restante", "Observaciones",
                "Orden", "Fk_cuenta_contable", "Peso_bruto", "Peso_neto", "Descripcion_dto1", "Descripcion_dto2",
                "Promocion", "PVP", "Importe_impuestos_incluidos", "Importe_neto", "Fk_expediente",
                "Serie_expediente", "Numero_expediente", "Tarifa_iva_incluido", "Num_pales", "Num_pisos_pale",
                "Precio_tarifa", "Precio_con_dtos_linea", "Cantidad_por_bulto", "Cantidad2", "Precio2",
                "Remesa_gasoil", "Cantidad_con_Tara", "Cantidad_tara", "Observaciones_internas", "SSCCs",
                "Automatica", "Importe_base_incrementado");
        }

        private KeyValuePair<string, string> GetView300()
        {
            return BuildStoreView("Alb_venta_lineas_impuestos",
                "Id", "fk_Id_linea", "Codigo_impuesto", "Cantidad", "Tipo_valor", "Valor_impuesto", "Importe_base",
                "Codigo_iva", "Valor_iva", "Importe_iva", "Valor_recargo", "Importe_recargo", "Valor_irpf",
                "Importe_irpf", "Aplicacion_irpf", "Importe_total");
        }

        private KeyValuePair<string, string> GetView301()
        {
            return BuildStoreView("Alb_venta_lineas_lotes",
                "Id", "fk_Id_linea", "Almacen", "Lote", "Lote_etiqueta", "Precio_coste_lote", "Cantidad", "Pmp",
                "Pmp_lote");
        }

        private KeyValuePair<string, string> GetView302()
        {
            // Column names keep their exact case, so "id" and "fk_linea" appear lowercase in both
            // the aliases and the constructor arguments.
            return BuildStoreView("Alb_venta_repartos",
                "id", "fk_codigo_reparto", "importe", "fk_linea", "Porcentaje");
        }

        /// <summary>
        /// The same column array drives both the constructor argument list and the inner
        /// projection, which keeps their order and aliases in step.
        /// </summary>
        private static KeyValuePair<string, string> BuildStoreView(string entitySet, params string[] columns)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("\r\n    SELECT VALUE -- Constructing ").Append(entitySet).Append("\r\n");
            builder.Append("        [SolrelorModel.Store.").Append(entitySet).Append("](");
            // For Alb_venta_repartos this yields "T1.[Alb_venta_repartos.id],
            // T1.[Alb_venta_repartos.fk_codigo_reparto], …". With no columns the constructor gets
            // empty parentheses.
            builder.Append(string.Join(", ", columns.Select(column => "T1.[" + entitySet + "." + column + "]")));
            builder.Append(")\r\n    FROM (\r\n        SELECT \r\n");
            foreach (string column in columns)
            {
                // Each alias is "<set>.<column>", matching the T1 reference built above; every
                // line ends in a comma, so a final item must follow.
                builder.Append("            T.").Append(column).Append(" AS [").Append(entitySet).Append(".").Append(column).Append("], \r\n");
            }
            // The constant _from0 column closes the select list, so the trailing comma from the
            // last real column is never left dangling.
            builder.Append("            True AS _from0\r\n");
            builder.Append("        FROM Entities.").Append(entitySet).Append(" AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the entity set prefixed with "SolrelorModelStoreContainer.", for example
            // "SolrelorModelStoreContainer.Alb_venta_lineas_lotes".
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer." + entitySet, builder.ToString());
        }
    }
}
