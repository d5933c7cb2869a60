/*
 * Builds the two Entity SQL query views that map V_Expedientes between the store container and the
 * conceptual entity set. GetView1294 and GetView1295 each return a pair whose key names the extent
 * being defined and whose value is the query text. Both views come from one builder, which reads
 * from the opposite side and differs only in the type name, source extent, column order and
 * initial buffer size. Each column array must list the type's properties in the order its
 * constructor takes them, because the constructor call is positional.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Columns of the store view V_Expedientes, in the order the store type is constructed.
        /// </summary>
        private static readonly string[] ExpedientesStoreColumns = new string[]
        {
            "ConDuplicado", "Id", "Serie", "Numero", "Fecha_apertura", "Fecha_finalizacion",
            "Fk_tipo_expediente", "Fk_persona", "Descripcion", "Fk_representante1", "Fk_representante2",
            "Fk_estado", "Fk_do", "Volumen", "Tiene_otras_referencias", "Id_alternativo",
            "Numero_certificado", "Fecha_caducidad", "Fecha_limite_cierre", "Fecha_auditoria",
            "Fecha_emision_certificado", "Fecha_proxima_renovacion", "Fecha_prevista_auditoria",
            "Fecha_comite_certificacion", "Fecha_contracte_us_marca", "Fecha_plan_auditoria",
            "Tiempo_estimado", "Trazas_adicionales", "Nombre_representante_empresa", "Serie_presupuesto",
            "Numero_presupuesto", "Fecha_presupuesto", "DescDo", "NombreCompleto", "Telefono_particular",
            "Telefono_trabajo", "Movil", "Email1", "Email2", "Serie_exp_relacionado",
            "Numero_exp_relacionado", "Fecha_auditoria_exp_relacionado", "Nombre_tecnico",
            "Iniciales_tecnico", "Nombre_director_CT", "Dir_direccion", "Dir_codigo_postal",
            "Dir_municipio", "Dir_provincia", "Estado_descripcion", "Conforme", "Identificacion",
            "VolumenSerie", "VolumenGranelSerie", "Serie_factura", "Numero_factura", "Fecha_factura",
            "Texto_revision", "Volumen_granel", "Motivo_resolucion", "Fk_direccion", "Pliego_condiciones",
            "Actividades", "Estado_cobrado", "Notas", "Informe_fq", "Informe_org",
            "Vigencia_informe_fq", "Vigencia_informe_org"
        };

        /// <summary>
        /// Columns of the conceptual entity V_Expedientes, in the order the entity type is constructed.
        /// </summary>
        private static readonly string[] ExpedientesConceptualColumns = new string[]
        {
            "ConDuplicado", "Id", "Serie", "Numero", "Fecha_apertura", "Fecha_finalizacion",
            "Fk_tipo_expediente", "Fk_persona", "Descripcion", "Fk_representante1", "Fk_representante2",
            "Fk_estado", "Fk_do", "Volumen", "Tiene_otras_referencias", "Id_alternativo",
            "Numero_certificado", "Fecha_caducidad", "Fecha_limite_cierre", "Fecha_auditoria",
            "Fecha_emision_certificado", "Fecha_proxima_renovacion", "Fecha_prevista_auditoria",
            "Fecha_comite_certificacion", "Fecha_contracte_us_marca", "Fecha_plan_auditoria",
            "Tiempo_estimado", "Nombre_representante_empresa", "Serie_presupuesto",
            "Numero_presupuesto", "Fecha_presupuesto", "DescDo", "NombreCompleto", "Telefono_particular",
            "Telefono_trabajo", "Email1", "Email2", "Serie_exp_relacionado",
            "Numero_exp_relacionado", "Fecha_auditoria_exp_relacionado", "Nombre_tecnico",
            "Iniciales_tecnico", "Nombre_director_CT", "Dir_direccion", "Dir_codigo_postal",
            "Dir_municipio", "Dir_provincia", "Estado_descripcion", "Conforme", "Identificacion",
            "VolumenSerie", "VolumenGranelSerie", "Serie_factura", "Numero_factura", "Fecha_factura",
            "Texto_revision", "Volumen_granel", "Motivo_resolucion", "Fk_direccion", "Pliego_condiciones",
            "Actividades", "Estado_cobrado", "Notas", "Informe_fq", "Informe_org",
            "Vigencia_informe_fq", "Vigencia_informe_org", "Movil", "Trazas_adicionales"
        };

        /// <summary>
        /// Returns the store view of the extent V_Expedientes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1294()
        {
            // The store extent is defined by reading the conceptual set Entities.V_Expedientes and
            // passing the columns in store order.
            string view = BuildExpedientesView("SolrelorModel.Store.V_Expedientes", ExpedientesStoreColumns, "Entities.V_Expedientes", 7387);
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Expedientes", view);
        }

        /// <summary>
        /// Returns the conceptual view of the entity set V_Expedientes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1295()
        {
            // The conceptual array holds the same names as the store array, but Movil and
            // Trazas_adicionales come last, so swapping the arrays would feed values to the wrong
            // constructor arguments.
            string view = BuildExpedientesView("SolrelorModel.V_Expedientes", ExpedientesConceptualColumns, "SolrelorModelStoreContainer.V_Expedientes", 7400);
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Expedientes", view);
        }

        /// <summary>
        /// Builds the Entity SQL query view that constructs V_Expedientes of the given type from the given extent.
        /// </summary>
        private static string BuildExpedientesView(string typeName, string[] columns, string sourceExtent, int capacity)
        {
            // Capacity only presizes the buffer; longer output makes the builder grow, so a wrong
            // number changes allocation and never the text.
            StringBuilder builder = new StringBuilder(capacity);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Expedientes\r\n        [");
            builder.Append(typeName);
            builder.Append("](");
            // The constructor arguments are built first, and each one refers to an alias that the
            // inner SELECT below defines; both loops read the same array, which keeps the
            // references and the aliases matched.
            for (int i = 0; i < columns.Length; i++)
            {
                // A separator goes only between arguments, so for ["A","B"] the output is
                // "T1.[V_Expedientes.A], T1.[V_Expedientes.B]" with no trailing comma.
                if (i > 0)
                {
                    builder.Append(", ");
                }
                builder.Append("T1.[V_Expedientes.").Append(columns[i]).Append("]");
            }
            builder.Append(")\r\n    FROM (\r\n        SELECT \r\n");
            foreach (string column in columns)
            {
                // Every projected column ends with a comma, which is valid only because the _from0
                // line always follows as the last item, for example "T.A AS [V_Expedientes.A], ".
                builder.Append("            T.").Append(column).Append(" AS [V_Expedientes.").Append(column).Append("], \r\n");
            }
            // With an empty array, the inner SELECT projects only _from0 and the type is
            // constructed with no arguments.
            builder.Append("            True AS _from0\r\n        FROM ");
            builder.Append(sourceExtent);
            builder.Append(" AS T\r\n    ) AS T1");
            return builder.ToString();
        }
    }
}
