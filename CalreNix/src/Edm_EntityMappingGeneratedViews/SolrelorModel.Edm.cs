/*
 * Each method here builds an Entity SQL query that fills one entity set from one store table, and
 * returns it with the set's name as a key-value pair. The three methods share no state and can be
 * called in any order, and each call builds a new string. Every query has the same two layers: an
 * inner SELECT that renames the store columns to aliases, and an outer SELECT VALUE that passes
 * those aliases to the entity type's constructor. A renamed column or property has to change in
 * both layers together.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Departamentos set from the store table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView766()
        {
            // 1394 is only the starting capacity. If the text grows past it, StringBuilder
            // enlarges itself, so editing the query needs no change here.
            StringBuilder builder = new StringBuilder(1394);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing Departamentos\r\n");
            // The constructor takes its arguments by position, in the order of the type's
            // properties. Department_Id must come first and the other columns follow in that
            // order.
            builder.Append("        [SolrelorModel.Departamento](T1.Departamento_Id, T1.Departamento_Desc");
            // Each fragment joins the end of the one before it with nothing in between, so the
            // split token "Departamento_Desc" + "ripcion" rebuilds the alias
            // Departamento_Descripcion. A break can fall inside a bracketed name, as it does two
            // lines below.
            builder.Append("ripcion, T1.[Departamento.Margen_superior_horas_extras], T1.[Departamento.M");
            builder.Append("argen_inferior_horas_extras], T1.[Departamento.Enable_tiquets])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.Id AS Departamento_Id, \r\n");
            builder.Append("            T.Descripcion AS Departamento_Descripcion, \r\n");
            builder.Append("            T.Margen_superior_horas_extras AS [Departamento.Margen_superior_");
            builder.Append("horas_extras], \r\n");
            builder.Append("            T.Margen_inferior_horas_extras AS [Departamento.Margen_inferior_h");
            builder.Append("oras_extras], \r\n");
            builder.Append("            T.Enable_tiquets AS [Departamento.Enable_tiquets], \r\n");
            // Every inner row carries the constant _from0 = True. The outer constructor never
            // reads it.
            builder.Append("            True AS _from0\r\n");
            builder.Append("        FROM SolrelorModelStoreContainer.Departamentos AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the container-qualified set name, and the value is the full query text.
            // Both must name the same set as the query's comment line.
            return new KeyValuePair<string, string>("Entities.Departamentos", builder.ToString());
        }
        /// <summary>
        /// Builds the view for OP_control_pesos_cabecera. It uses the same shape as the department
        /// view, but all 25 columns are aliased with the type-qualified form
        /// [OP_control_pesos_cabecera.X].
        /// </summary>
        private KeyValuePair<string, string> GetView767()
        {
            // 3202 is only the starting capacity, and it grows if the longer query needs more
            // room.
            StringBuilder builder = new StringBuilder(3202);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing OP_control_pesos_cabecera\r\n");
            // There are 25 constructor arguments, one for each inner alias. They are listed in the
            // same order as the inner select, starting with Id and ending with Autogenerada.
            builder.Append("        [SolrelorModel.OP_control_pesos_cabecera](T1.[OP_control_pesos_cabe");
            builder.Append("cera.Id], T1.[OP_control_pesos_cabecera.OP], T1.[OP_control_pesos_cabecera.");
            builder.Append("Fk_articulo], T1.[OP_control_pesos_cabecera.Tara], T1.[OP_control_pesos_cabe");
            builder.Append("cera.Peso], T1.[OP_control_pesos_cabecera.Fk_cliente], T1.[OP_control_pesos_");
            builder.Append("cabecera.Fecha], T1.[OP_control_pesos_cabecera.Fecha_cierre], T1.[OP_control");
            builder.Append("_pesos_cabecera.Peso_teorico], T1.[OP_control_pesos_cabecera.Fk_maquina], T1");
            builder.Append(".[OP_control_pesos_cabecera.Muestreo_previo_cerrado], T1.[OP_control_pesos_c");
            builder.Append("abecera.Peso_minimo], T1.[OP_control_pesos_cabecera.Password_cierre_OP_incor");
            builder.Append("recto], T1.[OP_control_pesos_cabecera.Fk_op], T1.[OP_control_pesos_cabecera.");
            builder.Append("Cantidad], T1.[OP_control_pesos_cabecera.Correcta], T1.[OP_control_pesos_cab");
            builder.Append("ecera.Fecha_creacion], T1.[OP_control_pesos_cabecera.Usuario_creacion], T1.[O");
            builder.Append("P_control_pesos_cabecera.Tipo_control], T1.[OP_control_pesos_cabecera.Observa");
            builder.Append("ciones], T1.[OP_control_pesos_cabecera.Fk_maquina_envasadora], T1.[OP_control");
            builder.Append("_pesos_cabecera.Limite_inferior], T1.[OP_control_pesos_cabecera.Limite_superi");
            builder.Append("or], T1.[OP_control_pesos_cabecera.Terminal_creacion], T1.[OP_control_pesos_c");
            builder.Append("abecera.Autogenerada])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.Id AS [OP_control_pesos_cabecera.Id], \r\n");
            builder.Append("            T.OP AS [OP_control_pesos_cabecera.OP], \r\n");
            builder.Append("            T.Fk_articulo AS [OP_control_pesos_cabecera.Fk_articulo], \r\n");
            builder.Append("            T.Tara AS [OP_control_pesos_cabecera.Tara], \r\n");
            builder.Append("            T.Peso AS [OP_control_pesos_cabecera.Peso], \r\n");
            builder.Append("            T.Fk_cliente AS [OP_control_pesos_cabecera.Fk_cliente], \r\n");
            builder.Append("            T.Fecha AS [OP_control_pesos_cabecera.Fecha], \r\n");
            builder.Append("            T.Fecha_cierre AS [OP_control_pesos_cabecera.Fecha_cierre], \r\n");
            builder.Append("            T.Peso_teorico AS [OP_control_pesos_cabecera.Peso_teorico], \r\n");
            builder.Append("            T.Fk_maquina AS [OP_control_pesos_cabecera.Fk_maquina], \r\n");
            builder.Append("            T.Muestreo_previo_cerrado AS [OP_control_pesos_cabecera.Muestreo_");
            builder.Append("previo_cerrado], \r\n");
            builder.Append("            T.Peso_minimo AS [OP_control_pesos_cabecera.Peso_minimo], \r\n");
            builder.Append("            T.Password_cierre_OP_incorrecto AS [OP_control_pesos_cabecera.Pas");
            builder.Append("sword_cierre_OP_incorrecto], \r\n");
            builder.Append("            T.Fk_op AS [OP_control_pesos_cabecera.Fk_op], \r\n");
            builder.Append("            T.Cantidad AS [OP_control_pesos_cabecera.Cantidad], \r\n");
            builder.Append("            T.Correcta AS [OP_control_pesos_cabecera.Correcta], \r\n");
            // The CRLF here is split across two appends, with "\r" on one and "\n" on the next.
            // The result is the same line break as the other lines.
            builder.Append("            T.Fecha_creacion AS [OP_control_pesos_cabecera.Fecha_creacion], \r");
            builder.Append("\n");
            builder.Append("            T.Usuario_creacion AS [OP_control_pesos_cabecera.Usuario_creacion");
            builder.Append("], \r\n");
            builder.Append("            T.Tipo_control AS [OP_control_pesos_cabecera.Tipo_control], \r\n");
            // Adding "" to the literal changes nothing in the text. The split at Limite_superior
            // and Terminal_creacion further down works the same way.
            builder.Append("            T.Observaciones AS [OP_control_pesos_cabecera.Observaciones], \r\n" +
                    "");
            builder.Append("            T.Fk_maquina_envasadora AS [OP_control_pesos_cabecera.Fk_maquina");
            builder.Append("_envasadora], \r\n");
            builder.Append("            T.Limite_inferior AS [OP_control_pesos_cabecera.Limite_inferior],");
            builder.Append(" \r\n");
            builder.Append("            T.Limite_superior AS [OP_control_pesos_cabecera.Limite_superior]" +
                    ", \r\n");
            builder.Append("            T.Terminal_creacion AS [OP_control_pesos_cabecera.Terminal_creaci" +
                    "on], \r\n");
            builder.Append("            T.Autogenerada AS [OP_control_pesos_cabecera.Autogenerada], \r\n");
            // The last real column above it ends with a comma, so this constant column has to stay
            // last, where it has none.
            builder.Append("            True AS _from0\r\n");
            builder.Append("        FROM SolrelorModelStoreContainer.OP_control_pesos_cabecera AS T\r\n");
            builder.Append("    ) AS T1");
            return new KeyValuePair<string, string>("Entities.OP_control_pesos_cabecera", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Series_safata, which has four columns: Serie, Descripcion,
        /// Ultimo_numero and Cerrada.
        /// </summary>
        private KeyValuePair<string, string> GetView768()
        {
            StringBuilder builder = new StringBuilder(1742);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing Series_safata\r\n");
            builder.Append("        [SolrelorModel.Series_safata](T1.[Series_safata.Serie], T1.[Series_");
            // The closing bracket and ")\r\n" that end the constructor call are joined into this
            // same append.
            builder.Append("safata.Descripcion], T1.[Series_safata.Ultimo_numero], T1.[Series_safata.Cer" +
                    "rada])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.Serie AS [Series_safata.Serie], \r\n");
            builder.Append("            T.Descripcion AS [Series_safata.Descripcion], \r\n");
            builder.Append("            T.Ultimo_numero AS [Series_safata.Ultimo_numero], \r\n");
            builder.Append("            T.Cerrada AS [Series_safata.Cerrada], \r\n");
            builder.Append("            True AS _from0\r\n");
            builder.Append("        FROM SolrelorModelStoreContainer.Series_safata AS T\r\n");
            builder.Append("    ) AS T1");
            // The key follows the same "Entities." prefix pattern as the other two views, so the
            // set name is added to that prefix.
            return new KeyValuePair<string, string>("Entities.Series_safata", builder.ToString());
        }
    }
}
