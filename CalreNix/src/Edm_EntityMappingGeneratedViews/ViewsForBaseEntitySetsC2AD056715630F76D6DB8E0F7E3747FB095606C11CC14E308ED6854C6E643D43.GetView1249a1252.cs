/*
 * Supplies Entity Framework mapping views as Entity SQL text for the extents V_PedVentaEstados,
 * V_PedVentaDatosExpedicion and V_LotesVariedades. Each private GetView method fills a local
 * StringBuilder with a SELECT VALUE query and returns it paired with the full name of the extent
 * that query defines. GetView1249 and GetView1251 read from SolrelorModelStoreContainer, build
 * conceptual SolrelorModel types and use Entities keys. GetView1250 and GetView1252 read from
 * Entities, build SolrelorModel.Store types and use store-container keys. The methods share no
 * state and can run in any order, and each call builds a fresh string; every query copies columns
 * one to one, with no filter or join.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view that materializes SolrelorModel.V_PedVentaEstados entities from the
        /// store extent of the same name. An inner SELECT renames each store column T.X to the
        /// alias [V_PedVentaEstados.X]. The outer SELECT VALUE then passes those aliases, by name,
        /// to the type constructor. The returned key, Entities.V_PedVentaEstados, names the
        /// conceptual set this text defines, so the key and the query's direction have to agree.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView1249()
        {
            // The capacity is only a starting buffer size. If the text grows past it, the builder
            // expands, so editing the query never requires changing this number; a closer value
            // only avoids reallocations.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2117);
            builder.Append("\r\n");
            // SELECT VALUE returns the constructed entity itself, not a row wrapping it, so the
            // constructor call below is the whole projection. The text after the double dash is an
            // Entity SQL line comment that ends at the line break and has no effect on the query.
            builder.Append("    SELECT VALUE -- Constructing V_PedVentaEstados\r\n");
            // The constructor arguments are positional. They must follow the declared property
            // order of SolrelorModel.V_PedVentaEstados, 17 values from Serie to Su_referencia.
            // Reordering them assigns values to the wrong properties, or fails when the types do
            // not line up.
            builder.Append("        [SolrelorModel.V_PedVentaEstados](T1.[V_PedVentaEst");
            // The literals are split in the middle of identifiers, and only the joined text
            // matters. For example, the fragment ending in V_PedVentaEst and the next one starting
            // with ados.Serie join to T1.[V_PedVentaEstados.Serie]. Any edit must keep every name
            // whole across these boundaries, or the reference no longer matches its alias.
            builder.Append("ados.Serie], T1.[V_PedVentaEstados.Numero], T1.[V_PedVentaEs");
            builder.Append("tados.Estado_asociado], T1.[V_PedVentaEstados.Estado_carga],");
            builder.Append(" T1.[V_PedVentaEstados.Pendiente], T1.[V_PedVentaEstados.Aso");
            builder.Append("ciadoParcial], T1.[V_PedVentaEstados.Cantidad], T1.[V_PedVen");
            builder.Append("taEstados.Cantidad_anulada], T1.[V_PedVentaEstados.Cantidad_");
            builder.Append("asociada], T1.[V_PedVentaEstados.Cantidad_pendiente], T1.[V_");
            builder.Append("PedVentaEstados.Importe_total_pendiente], T1.[V_PedVentaEsta");
            builder.Append("dos.Fecha_hora], T1.[V_PedVentaEstados.Codigo_cliente], T1.[");
            builder.Append("V_PedVentaEstados.Total_factura], T1.[V_PedVentaEstados.Nomb");
            builder.Append("reCompleto], T1.[V_PedVentaEstados.Fk_centro], T1.[V_PedVent");
            builder.Append("aEstados.Fk_empresa], T1.[V_PedVentaEstados.Su_referencia])\r");
            builder.Append("\n");
            // The derived table opened here is closed and named T1 at the end of the method. Every
            // T1.[...] reference in the constructor call resolves against the aliases this inner
            // SELECT defines.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each alias contains a dot, so it is bracketed both here and where the outer query
            // reads it. Renaming an alias means renaming the matching T1 reference too, or the
            // query fails to resolve. The order of these inner columns binds nothing, because the
            // outer query picks them by name; only the constructor's argument order is positional.
            builder.Append("            T.Serie AS [V_PedVentaEstados.Serie], \r\n");
            builder.Append("            T.Numero AS [V_PedVentaEstados.Numero], \r\n");
            builder.Append("            T.Estado_asociado AS [V_PedVentaEstados.Estado_aso");
            builder.Append("ciado], \r\n");
            builder.Append("            T.Estado_carga AS [V_PedVentaEstados.Estado_carga],");
            builder.Append(" \r\n");
            builder.Append("            T.Pendiente AS [V_PedVentaEstados.Pendiente], \r\n" +
                    "");
            builder.Append("            T.AsociadoParcial AS [V_PedVentaEstados.AsociadoP");
            builder.Append("arcial], \r\n");
            builder.Append("            T.Cantidad AS [V_PedVentaEstados.Cantidad], \r\n");
            builder.Append("            T.Cantidad_anulada AS [V_PedVentaEstados.Cantidad_");
            builder.Append("anulada], \r\n");
            builder.Append("            T.Cantidad_asociada AS [V_PedVentaEstados.Cantidad_");
            builder.Append("asociada], \r\n");
            builder.Append("            T.Cantidad_pendiente AS [V_PedVentaEstados.Cantidad_");
            builder.Append("pendiente], \r\n");
            builder.Append("            T.Importe_total_pendiente AS [V_PedVentaEstados.Imp" +
                    "orte_total_pendiente], \r\n");
            builder.Append("            T.Fecha_hora AS [V_PedVentaEstados.Fecha_hora], \r" +
                    "\n");
            builder.Append("            T.Codigo_cliente AS [V_PedVentaEstados.Codigo_clien" +
                    "te], \r\n");
            builder.Append("            T.Total_factura AS [V_PedVentaEstados.Total_factura" +
                    "], \r\n");
            builder.Append("            T.NombreCompleto AS [V_PedVentaEstados.NombreCompl" +
                    "eto], \r\n");
            builder.Append("            T.Fk_centro AS [V_PedVentaEstados.Fk_centro], \r\n");
            builder.Append("            T.Fk_empresa AS [V_PedVentaEstados.Fk_empresa], \r" +
                    "\n");
            builder.Append("            T.Su_referencia AS [V_PedVentaEstados.Su_referencia]" +
                    ", \r\n");
            builder.Append("            True AS _from0\r\n");
            // The store container is the source, so this view turns database rows into entities.
            // There is no WHERE clause, so each store row yields exactly one entity, and an empty
            // store view yields an empty set rather than an error.
            builder.Append("        FROM SolrelorModelStoreContainer.V_PedVentaEstados AS T" +
                    "\r\n");
            builder.Append("    ) AS T1");
            // The key is the only link between this text and the set it defines, so it must spell
            // the extent exactly, including the Entities container prefix. ToString copies the
            // built text once; the builder is local and is dropped when the method returns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PedVentaEstados", builder.ToString());
        }
        /// <summary>
        /// Returns the opposite direction for shipment data. The key is the store-side extent, and
        /// the text rebuilds store rows of SolrelorModel.Store.V_PedVentaDatosExpedicion from the
        /// conceptual set Entities.V_PedVentaDatosExpedicion. This is the view that carries
        /// model-side values back toward the store.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView1250()
        {
            // As in the other methods, this capacity is a sizing hint and does not limit the
            // query's length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5913);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_PedVentaDatosExpedicion" +
                    "\r\n");
            // The constructor here is the store type, so its 46 positional arguments follow the
            // column order of SolrelorModel.Store.V_PedVentaDatosExpedicion. Cantidad_asociada
            // comes before Cantidad_anulada in this list, while GetView1249 has them the other way
            // round, because each view follows its own type. Swapping two arguments of the same
            // type would not fail; it would silently write each value into the other's column.
            builder.Append("        [SolrelorModel.Store.V_PedVentaDatosExpedicion](T1" +
                    ".[V_PedVentaDatosExpedicion.Serie], T1.[V_PedVentaDatosExpedicion.Numer" +
                    "o], T1.[V_PedVentaDatosExpedicion.Fecha_hora], T1.[V_PedVentaDatosExped" +
                    "icion.Estado_asociado], T1.[V_PedVentaDatosExpedicion.Estado_carga], T1" +
                    ".[V_PedVentaDatosExpedicion.Cantidad], T1.[V_PedVentaDatosExpedicion.Ca" +
                    "ntidad_asociada], T1.[V_PedVentaDatosExpedicion.Cantidad_anulada], T1.[" +
                    "V_PedVentaDatosExpedicion.Cantidad_pendiente], T1.[V_PedVentaDatosExped" +
                    "icion.Codigo_cliente], T1.[V_PedVentaDatosExpedicion.Nombre_cliente], T" +
                    "1.[V_PedVentaDatosExpedicion.Codigo_transportista], T1.[V_PedVentaDatos" +
                    "Expedicion.Nombre_transportista], T1.[V_PedVentaDatosExpedicion.Matricul" +
                    "a], T1.[V_PedVentaDatosExpedicion.Forma_envio], T1.[V_PedVentaDatosExped" +
                    "icion.Desc_forma_envio], T1.[V_PedVentaDatosExpedicion.Persona_contacto]" +
                    ", T1.[V_PedVentaDatosExpedicion.Conductor_dni], T1.[V_PedVentaDatosExped" +
                    "icion.Conductor_nombre], T1.[V_PedVentaDatosExpedicion.Recogida_cliente]" +
                    ", T1.[V_PedVentaDatosExpedicion.Numero_EMCS], T1.[V_PedVentaDatosExpedic" +
                    "ion.Fecha_produccion], T1.[V_PedVentaDatosExpedicion.Total_bultos], T1.[" +
                    "V_PedVentaDatosExpedicion.Total_pales], T1.[V_PedVentaDatosExpedicion.Fk" +
                    "_centro], T1.[V_PedVentaDatosExpedicion.Desc_centro], T1.[V_PedVentaDato" +
                    "sExpedicion.Cae], T1.[V_PedVentaDatosExpedicion.Fk_incoterm], T1.[V_PedV" +
                    "entaDatosExpedicion.Desc_incoterm_extension], T1.[V_PedVentaDatosExpedic" +
                    "ion.Desc_incoterm], T1.[V_PedVentaDatosExpedicion.Peso_bruto], T1.[V_Ped" +
                    "VentaDatosExpedicion.Peso_neto], T1.[V_PedVentaDatosExpedicion.Fk_destin" +
                    "atario], T1.[V_PedVentaDatosExpedicion.Nombre_destinatario], T1.[V_PedVe" +
                    "ntaDatosExpedicion.Cae_destinatario], T1.[V_PedVentaDatosExpedicion.Fech" +
                    "a_prevista_entrega], T1.[V_PedVentaDatosExpedicion.Fecha_recogida], T1.[" +
                    "V_PedVentaDatosExpedicion.Fecha_limite_entrega], T1.[V_PedVentaDatosExpe" +
                    "dicion.Fecha_entrega_concreta], T1.[V_PedVentaDatosExpedicion.Horario_en" +
                    "trega], T1.[V_PedVentaDatosExpedicion.Dias_entrega], T1.[V_PedVentaDatos" +
                    "Expedicion.Fk_empresa], T1.[V_PedVentaDatosExpedicion.Desc_empresa], T1." +
                    "[V_PedVentaDatosExpedicion.Porte], T1.[V_PedVentaDatosExpedicion.Desc_po" +
                    "rtes], T1.[V_PedVentaDatosExpedicion.Representante1])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each entity property T.X is renamed to [V_PedVentaDatosExpedicion.X]. This column
            // list and the constructor's list match GetView1251's entry for entry; only the source
            // container and the constructed type differ, so a column added here belongs in both
            // methods.
            builder.Append("            T.Serie AS [V_PedVentaDatosExpedicion.Serie], \r" +
                    "\n");
            builder.Append("            T.Numero AS [V_PedVentaDatosExpedicion.Numero]," +
                    " \r\n");
            builder.Append("            T.Fecha_hora AS [V_PedVentaDatosExpedicion.Fecha" +
                    "_hora], \r\n");
            builder.Append("            T.Estado_asociado AS [V_PedVentaDatosExpedicion" +
                    ".Estado_asociado], \r\n");
            builder.Append("            T.Estado_carga AS [V_PedVentaDatosExpedicion.Est" +
                    "ado_carga], \r\n");
            builder.Append("            T.Cantidad AS [V_PedVentaDatosExpedicion.Cantida" +
                    "d], \r\n");
            builder.Append("            T.Cantidad_asociada AS [V_PedVentaDatosExpedicio" +
                    "n.Cantidad_asociada], \r\n");
            builder.Append("            T.Cantidad_anulada AS [V_PedVentaDatosExpedicion" +
                    ".Cantidad_anulada], \r\n");
            builder.Append("            T.Cantidad_pendiente AS [V_PedVentaDatosExpedici" +
                    "on.Cantidad_pendiente], \r\n");
            builder.Append("            T.Codigo_cliente AS [V_PedVentaDatosExpedicion.C" +
                    "odigo_cliente], \r\n");
            builder.Append("            T.Nombre_cliente AS [V_PedVentaDatosExpedicion.N" +
                    "ombre_cliente], \r\n");
            builder.Append("            T.Codigo_transportista AS [V_PedVentaDatosExpedic" +
                    "ion.Codigo_transportista], \r\n");
            builder.Append("            T.Nombre_transportista AS [V_PedVentaDatosExpedic" +
                    "ion.Nombre_transportista], \r\n");
            builder.Append("            T.Matricula AS [V_PedVentaDatosExpedicion.Matricul" +
                    "a], \r\n");
            builder.Append("            T.Forma_envio AS [V_PedVentaDatosExpedicion.Forma_" +
                    "envio], \r\n");
            builder.Append("            T.Desc_forma_envio AS [V_PedVentaDatosExpedicion.D" +
                    "esc_forma_envio], \r\n");
            builder.Append("            T.Persona_contacto AS [V_PedVentaDatosExpedicion.P" +
                    "ersona_contacto], \r\n");
            builder.Append("            T.Conductor_dni AS [V_PedVentaDatosExpedicion.Cond" +
                    "uctor_dni], \r\n");
            builder.Append("            T.Conductor_nombre AS [V_PedVentaDatosExpedicion.C" +
                    "onductor_nombre], \r\n");
            builder.Append("            T.Recogida_cliente AS [V_PedVentaDatosExpedicion.R" +
                    "ecogida_cliente], \r\n");
            builder.Append("            T.Numero_EMCS AS [V_PedVentaDatosExpedicion.Numero" +
                    "_EMCS], \r\n");
            builder.Append("            T.Fecha_produccion AS [V_PedVentaDatosExpedicion.F" +
                    "echa_produccion], \r\n");
            builder.Append("            T.Total_bultos AS [V_PedVentaDatosExpedicion.Total" +
                    "_bultos], \r\n");
            builder.Append("            T.Total_pales AS [V_PedVentaDatosExpedicion.Total_" +
                    "pales], \r\n");
            builder.Append("            T.Fk_centro AS [V_PedVentaDatosExpedicion.Fk_centr" +
                    "o], \r\n");
            builder.Append("            T.Desc_centro AS [V_PedVentaDatosExpedicion.Desc_ce" +
                    "ntro], \r\n");
            builder.Append("            T.Cae AS [V_PedVentaDatosExpedicion.Cae], \r\n");
            builder.Append("            T.Fk_incoterm AS [V_PedVentaDatosExpedicion.Fk_inco" +
                    "term], \r\n");
            builder.Append("            T.Desc_incoterm_extension AS [V_PedVentaDatosExped" +
                    "icion.Desc_incoterm_extension], \r\n");
            builder.Append("            T.Desc_incoterm AS [V_PedVentaDatosExpedicion.Desc" +
                    "_incoterm], \r\n");
            builder.Append("            T.Peso_bruto AS [V_PedVentaDatosExpedicion.Peso_br" +
                    "uto], \r\n");
            builder.Append("            T.Peso_neto AS [V_PedVentaDatosExpedicion.Peso_neto" +
                    "], \r\n");
            builder.Append("            T.Fk_destinatario AS [V_PedVentaDatosExpedicion.Fk_" +
                    "destinatario], \r\n");
            builder.Append("            T.Nombre_destinatario AS [V_PedVentaDatosExpedicion" +
                    ".Nombre_destinatario], \r\n");
            builder.Append("            T.Cae_destinatario AS [V_PedVentaDatosExpedicion.Ca" +
                    "e_destinatario], \r\n");
            builder.Append("            T.Fecha_prevista_entrega AS [V_PedVentaDatosExpedic" +
                    "ion.Fecha_prevista_entrega], \r\n");
            builder.Append("            T.Fecha_recogida AS [V_PedVentaDatosExpedicion.Fech" +
                    "a_recogida], \r\n");
            builder.Append("            T.Fecha_limite_entrega AS [V_PedVentaDatosExpedicio" +
                    "n.Fecha_limite_entrega], \r\n");
            builder.Append("            T.Fecha_entrega_concreta AS [V_PedVentaDatosExpedic" +
                    "ion.Fecha_entrega_concreta], \r\n");
            builder.Append("            T.Horario_entrega AS [V_PedVentaDatosExpedicion.Hor" +
                    "ario_entrega], \r\n");
            builder.Append("            T.Dias_entrega AS [V_PedVentaDatosExpedicion.Dias_e" +
                    "ntrega], \r\n");
            builder.Append("            T.Fk_empresa AS [V_PedVentaDatosExpedicion.Fk_empre" +
                    "sa], \r\n");
            builder.Append("            T.Desc_empresa AS [V_PedVentaDatosExpedicion.Desc_e" +
                    "mpresa], \r\n");
            builder.Append("            T.Porte AS [V_PedVentaDatosExpedicion.Porte], \r\n");
            builder.Append("            T.Desc_portes AS [V_PedVentaDatosExpedicion.Desc_po" +
                    "rtes], \r\n");
            builder.Append("            T.Representante1 AS [V_PedVentaDatosExpedicion.Rep" +
                    "resentante1], \r\n");
            // The constant column sits last so that every data alias above can end in a comma;
            // removing it would leave a dangling comma after Representante1.
            builder.Append("            True AS _from0\r\n");
            // The source here is the conceptual container Entities, not
            // SolrelorModelStoreContainer. That is what makes this view run from model to store.
            builder.Append("        FROM Entities.V_PedVentaDatosExpedicion AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the store extent, which matches the Store type built above and the
            // Entities source, so this text is registered for the store side of
            // V_PedVentaDatosExpedicion.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PedVentaDatosExpedicion", builder.ToString());
        }
        /// <summary>
        /// Builds the conceptual counterpart of GetView1250. The same 46 columns are read from
        /// SolrelorModelStoreContainer.V_PedVentaDatosExpedicion and passed, in the same order, to
        /// the SolrelorModel.V_PedVentaDatosExpedicion constructor. The two methods must stay in
        /// step: a column added to one method's lists and not to the other leaves the two
        /// directions covering different columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView1251()
        {
            // This starting size differs slightly from GetView1250's, but the result does not
            // depend on it; the builder grows as needed either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5926);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_PedVentaDatosExpedicion" +
                    "\r\n");
            // The target is the conceptual type SolrelorModel.V_PedVentaDatosExpedicion, without
            // the Store segment. Argument order follows that type's property order.
            builder.Append("        [SolrelorModel.V_PedVentaDatosExpedicion](T1.[V_P" +
                    "edVentaDatosExpedicion.Serie], T1.[V_PedVentaDatosExpedicion.Numero], T" +
                    "1.[V_PedVentaDatosExpedicion.Fecha_hora], T1.[V_PedVentaDatosExpedicion." +
                    "Estado_asociado], T1.[V_PedVentaDatosExpedicion.Estado_carga], T1.[V_Ped" +
                    "VentaDatosExpedicion.Cantidad], T1.[V_PedVentaDatosExpedicion.Cantidad_a" +
                    "sociada], T1.[V_PedVentaDatosExpedicion.Cantidad_anulada], T1.[V_PedVent" +
                    "aDatosExpedicion.Cantidad_pendiente], T1.[V_PedVentaDatosExpedicion.Codi" +
                    "go_cliente], T1.[V_PedVentaDatosExpedicion.Nombre_cliente], T1.[V_PedVen" +
                    "taDatosExpedicion.Codigo_transportista], T1.[V_PedVentaDatosExpedicion.N" +
                    "ombre_transportista], T1.[V_PedVentaDatosExpedicion.Matricula], T1.[V_Pe" +
                    "dVentaDatosExpedicion.Forma_envio], T1.[V_PedVentaDatosExpedicion.Desc_f" +
                    "orma_envio], T1.[V_PedVentaDatosExpedicion.Persona_contacto], T1.[V_PedVe" +
                    "ntaDatosExpedicion.Conductor_dni], T1.[V_PedVentaDatosExpedicion.Conduct" +
                    "or_nombre], T1.[V_PedVentaDatosExpedicion.Recogida_cliente], T1.[V_PedVen" +
                    "taDatosExpedicion.Numero_EMCS], T1.[V_PedVentaDatosExpedicion.Fecha_produ" +
                    "ccion], T1.[V_PedVentaDatosExpedicion.Total_bultos], T1.[V_PedVentaDatosE" +
                    "xpedicion.Total_pales], T1.[V_PedVentaDatosExpedicion.Fk_centro], T1.[V_P" +
                    "edVentaDatosExpedicion.Desc_centro], T1.[V_PedVentaDatosExpedicion.Cae], " +
                    "T1.[V_PedVentaDatosExpedicion.Fk_incoterm], T1.[V_PedVentaDatosExpedicion" +
                    ".Desc_incoterm_extension], T1.[V_PedVentaDatosExpedicion.Desc_incoterm], " +
                    "T1.[V_PedVentaDatosExpedicion.Peso_bruto], T1.[V_PedVentaDatosExpedicion." +
                    "Peso_neto], T1.[V_PedVentaDatosExpedicion.Fk_destinatario], T1.[V_PedVent" +
                    "aDatosExpedicion.Nombre_destinatario], T1.[V_PedVentaDatosExpedicion.Cae_" +
                    "destinatario], T1.[V_PedVentaDatosExpedicion.Fecha_prevista_entrega], T1." +
                    "[V_PedVentaDatosExpedicion.Fecha_recogida], T1.[V_PedVentaDatosExpedicion" +
                    ".Fecha_limite_entrega], T1.[V_PedVentaDatosExpedicion.Fecha_entrega_concr" +
                    "eta], T1.[V_PedVentaDatosExpedicion.Horario_entrega], T1.[V_PedVentaDatos" +
                    "Expedicion.Dias_entrega], T1.[V_PedVentaDatosExpedicion.Fk_empresa], T1.[" +
                    "V_PedVentaDatosExpedicion.Desc_empresa], T1.[V_PedVentaDatosExpedicion.Po" +
                    "rte], T1.[V_PedVentaDatosExpedicion.Desc_portes], T1.[V_PedVentaDatosExpe" +
                    "dicion.Representante1])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // After the split literals are joined, each alias must match its T1 reference in the
            // constructor call exactly, character for character. A stray space or a broken join at
            // a fragment boundary makes the name unresolvable.
            builder.Append("            T.Serie AS [V_PedVentaDatosExpedicion.Serie], \r" +
                    "\n");
            builder.Append("            T.Numero AS [V_PedVentaDatosExpedicion.Numero]," +
                    " \r\n");
            builder.Append("            T.Fecha_hora AS [V_PedVentaDatosExpedicion.Fecha" +
                    "_hora], \r\n");
            builder.Append("            T.Estado_asociado AS [V_PedVentaDatosExpedicion" +
                    ".Estado_asociado], \r\n");
            builder.Append("            T.Estado_carga AS [V_PedVentaDatosExpedicion.Est" +
                    "ado_carga], \r\n");
            builder.Append("            T.Cantidad AS [V_PedVentaDatosExpedicion.Cantida" +
                    "d], \r\n");
            builder.Append("            T.Cantidad_asociada AS [V_PedVentaDatosExpedicio" +
                    "n.Cantidad_asociada], \r\n");
            builder.Append("            T.Cantidad_anulada AS [V_PedVentaDatosExpedicion" +
                    ".Cantidad_anulada], \r\n");
            builder.Append("            T.Cantidad_pendiente AS [V_PedVentaDatosExpedici" +
                    "on.Cantidad_pendiente], \r\n");
            builder.Append("            T.Codigo_cliente AS [V_PedVentaDatosExpedicion.C" +
                    "odigo_cliente], \r\n");
            builder.Append("            T.Nombre_cliente AS [V_PedVentaDatosExpedicion.N" +
                    "ombre_cliente], \r\n");
            builder.Append("            T.Codigo_transportista AS [V_PedVentaDatosExpedic" +
                    "ion.Codigo_transportista], \r\n");
            builder.Append("            T.Nombre_transportista AS [V_PedVentaDatosExpedic" +
                    "ion.Nombre_transportista], \r\n");
            builder.Append("            T.Matricula AS [V_PedVentaDatosExpedicion.Matricul" +
                    "a], \r\n");
            builder.Append("            T.Forma_envio AS [V_PedVentaDatosExpedicion.Forma_" +
                    "envio], \r\n");
            builder.Append("            T.Desc_forma_envio AS [V_PedVentaDatosExpedicion.D" +
                    "esc_forma_envio], \r\n");
            builder.Append("            T.Persona_contacto AS [V_PedVentaDatosExpedicion.P" +
                    "ersona_contacto], \r\n");
            builder.Append("            T.Conductor_dni AS [V_PedVentaDatosExpedicion.Cond" +
                    "uctor_dni], \r\n");
            builder.Append("            T.Conductor_nombre AS [V_PedVentaDatosExpedicion.C" +
                    "onductor_nombre], \r\n");
            builder.Append("            T.Recogida_cliente AS [V_PedVentaDatosExpedicion.R" +
                    "ecogida_cliente], \r\n");
            builder.Append("            T.Numero_EMCS AS [V_PedVentaDatosExpedicion.Numero" +
                    "_EMCS], \r\n");
            builder.Append("            T.Fecha_produccion AS [V_PedVentaDatosExpedicion.F" +
                    "echa_produccion], \r\n");
            builder.Append("            T.Total_bultos AS [V_PedVentaDatosExpedicion.Total" +
                    "_bultos], \r\n");
            builder.Append("            T.Total_pales AS [V_PedVentaDatosExpedicion.Total_" +
                    "pales], \r\n");
            builder.Append("            T.Fk_centro AS [V_PedVentaDatosExpedicion.Fk_centr" +
                    "o], \r\n");
            builder.Append("            T.Desc_centro AS [V_PedVentaDatosExpedicion.Desc_ce" +
                    "ntro], \r\n");
            builder.Append("            T.Cae AS [V_PedVentaDatosExpedicion.Cae], \r\n");
            builder.Append("            T.Fk_incoterm AS [V_PedVentaDatosExpedicion.Fk_inco" +
                    "term], \r\n");
            builder.Append("            T.Desc_incoterm_extension AS [V_PedVentaDatosExped" +
                    "icion.Desc_incoterm_extension], \r\n");
            builder.Append("            T.Desc_incoterm AS [V_PedVentaDatosExpedicion.Desc" +
                    "_incoterm], \r\n");
            builder.Append("            T.Peso_bruto AS [V_PedVentaDatosExpedicion.Peso_br" +
                    "uto], \r\n");
            builder.Append("            T.Peso_neto AS [V_PedVentaDatosExpedicion.Peso_neto" +
                    "], \r\n");
            builder.Append("            T.Fk_destinatario AS [V_PedVentaDatosExpedicion.Fk_" +
                    "destinatario], \r\n");
            builder.Append("            T.Nombre_destinatario AS [V_PedVentaDatosExpedicion" +
                    ".Nombre_destinatario], \r\n");
            builder.Append("            T.Cae_destinatario AS [V_PedVentaDatosExpedicion.Ca" +
                    "e_destinatario], \r\n");
            builder.Append("            T.Fecha_prevista_entrega AS [V_PedVentaDatosExpedic" +
                    "ion.Fecha_prevista_entrega], \r\n");
            builder.Append("            T.Fecha_recogida AS [V_PedVentaDatosExpedicion.Fech" +
                    "a_recogida], \r\n");
            builder.Append("            T.Fecha_limite_entrega AS [V_PedVentaDatosExpedicio" +
                    "n.Fecha_limite_entrega], \r\n");
            builder.Append("            T.Fecha_entrega_concreta AS [V_PedVentaDatosExpedic" +
                    "ion.Fecha_entrega_concreta], \r\n");
            builder.Append("            T.Horario_entrega AS [V_PedVentaDatosExpedicion.Hor" +
                    "ario_entrega], \r\n");
            builder.Append("            T.Dias_entrega AS [V_PedVentaDatosExpedicion.Dias_e" +
                    "ntrega], \r\n");
            builder.Append("            T.Fk_empresa AS [V_PedVentaDatosExpedicion.Fk_empre" +
                    "sa], \r\n");
            builder.Append("            T.Desc_empresa AS [V_PedVentaDatosExpedicion.Desc_e" +
                    "mpresa], \r\n");
            builder.Append("            T.Porte AS [V_PedVentaDatosExpedicion.Porte], \r\n");
            builder.Append("            T.Desc_portes AS [V_PedVentaDatosExpedicion.Desc_po" +
                    "rtes], \r\n");
            builder.Append("            T.Representante1 AS [V_PedVentaDatosExpedicion.Rep" +
                    "resentante1], \r\n");
            builder.Append("            True AS _from0\r\n");
            // The store container is the source here, so this direction reads database rows into
            // entities. It has no filter, so there is one entity per store row.
            builder.Append("        FROM SolrelorModelStoreContainer.V_PedVentaDatosExpedic" +
                    "ion AS T\r\n");
            builder.Append("    ) AS T1");
            // The Entities key pairs this text with the conceptual set. Its mirror, GetView1250,
            // returns the same extent name under the store container instead.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PedVentaDatosExpedicion", builder.ToString());
        }
        /// <summary>
        /// Returns the store-side view for lot varieties. It rebuilds
        /// SolrelorModel.Store.V_LotesVariedades rows from the conceptual set
        /// Entities.V_LotesVariedades, so it runs in the same direction as GetView1250.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView1252()
        {
            // This is a sizing hint only; the query below may be longer or shorter without
            // affecting the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2583);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_LotesVariedades\r\n");
            // The 23 positional arguments, from Id to Observaciones, follow the declared order of
            // SolrelorModel.Store.V_LotesVariedades. Dates such as Fecha_lote and Fecha_caducidad
            // sit a few places apart. If two arguments of the same type were exchanged, the query
            // would still compile and run but would store each value in the other's column.
            builder.Append("        [SolrelorModel.Store.V_LotesVariedades](T1.[V_Lotes" +
                    "Variedades.Id], T1.[V_LotesVariedades.Id_lotes_variedades], T1.[V_Lotes" +
                    "Variedades.Id_lotes], T1.[V_LotesVariedades.Art_variedad], T1.[V_LotesVa" +
                    "riedades.Desc_variedad], T1.[V_LotesVariedades.Proporcion], T1.[V_LotesV" +
                    "ariedades.Articulo_lote], T1.[V_LotesVariedades.Desc_articulo_lote], T1.[" +
                    "V_LotesVariedades.Lote], T1.[V_LotesVariedades.Fecha_lote], T1.[V_LotesVa" +
                    "riedades.Lote_etiqueta], T1.[V_LotesVariedades.Anada], T1.[V_LotesVariedad" +
                    "es.Fecha_caducidad], T1.[V_LotesVariedades.Grado], T1.[V_LotesVariedades." +
                    "Grado_oficial], T1.[V_LotesVariedades.Fecha_consumo_preferente], T1.[V_Lot" +
                    "esVariedades.Lote_granel], T1.[V_LotesVariedades.Tipo_lote], T1.[V_LotesVa" +
                    "riedades.Fk_persona], T1.[V_LotesVariedades.NombreCompleto], T1.[V_LotesVa" +
                    "riedades.Fk_ficha_tecnica], T1.[V_LotesVariedades.Desc_ficha_tecnica], T1." +
                    "[V_LotesVariedades.Observaciones])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Both Id and Id_lotes_variedades are copied as ordinary columns; nothing in this text
            // marks either as a key. As in the other methods, these aliases are read by name, so
            // their order here does not bind anything.
            builder.Append("            T.Id AS [V_LotesVariedades.Id], \r\n");
            builder.Append("            T.Id_lotes_variedades AS [V_LotesVariedades.Id_lo" +
                    "tes_variedades], \r\n");
            builder.Append("            T.Id_lotes AS [V_LotesVariedades.Id_lotes], \r\n");
            builder.Append("            T.Art_variedad AS [V_LotesVariedades.Art_variedad]" +
                    ", \r\n");
            builder.Append("            T.Desc_variedad AS [V_LotesVariedades.Desc_varieda" +
                    "d], \r\n");
            builder.Append("            T.Proporcion AS [V_LotesVariedades.Proporcion], \r" +
                    "\n");
            builder.Append("            T.Articulo_lote AS [V_LotesVariedades.Articulo_lot" +
                    "e], \r\n");
            builder.Append("            T.Desc_articulo_lote AS [V_LotesVariedades.Desc_ar" +
                    "ticulo_lote], \r\n");
            builder.Append("            T.Lote AS [V_LotesVariedades.Lote], \r\n");
            builder.Append("            T.Fecha_lote AS [V_LotesVariedades.Fecha_lote], \r" +
                    "\n");
            builder.Append("            T.Lote_etiqueta AS [V_LotesVariedades.Lote_etiquet" +
                    "a], \r\n");
            builder.Append("            T.Anada AS [V_LotesVariedades.Anada], \r\n");
            builder.Append("            T.Fecha_caducidad AS [V_LotesVariedades.Fecha_cadu" +
                    "cidad], \r\n");
            builder.Append("            T.Grado AS [V_LotesVariedades.Grado], \r\n");
            builder.Append("            T.Grado_oficial AS [V_LotesVariedades.Grado_oficia" +
                    "l], \r\n");
            builder.Append("            T.Fecha_consumo_preferente AS [V_LotesVariedades.F" +
                    "echa_consumo_preferente], \r\n");
            builder.Append("            T.Lote_granel AS [V_LotesVariedades.Lote_granel], \r" +
                    "\n");
            builder.Append("            T.Tipo_lote AS [V_LotesVariedades.Tipo_lote], \r\n");
            builder.Append("            T.Fk_persona AS [V_LotesVariedades.Fk_persona], \r" +
                    "\n");
            builder.Append("            T.NombreCompleto AS [V_LotesVariedades.NombreCompl" +
                    "eto], \r\n");
            builder.Append("            T.Fk_ficha_tecnica AS [V_LotesVariedades.Fk_ficha_" +
                    "tecnica], \r\n");
            builder.Append("            T.Desc_ficha_tecnica AS [V_LotesVariedades.Desc_fic" +
                    "ha_tecnica], \r\n");
            builder.Append("            T.Observaciones AS [V_LotesVariedades.Observacione" +
                    "s], \r\n");
            builder.Append("            True AS _from0\r\n");
            // The source is the conceptual container, as in GetView1250, so this view produces
            // store rows from entities. There is no WHERE clause, so every entity in
            // Entities.V_LotesVariedades maps to exactly one store row.
            builder.Append("        FROM Entities.V_LotesVariedades AS T\r\n");
            builder.Append("    ) AS T1");
            // The store-container key must match the SolrelorModel.Store type constructed above. A
            // key naming the Entities set would register store-shaped text for the conceptual
            // side.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LotesVariedades", builder.ToString());
        }
    }
}
