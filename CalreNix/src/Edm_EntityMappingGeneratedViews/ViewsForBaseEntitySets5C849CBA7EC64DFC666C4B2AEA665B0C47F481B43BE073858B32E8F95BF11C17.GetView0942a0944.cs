/*
 * Supplies Entity Framework mapping views as Entity SQL text, each paired with the name of the
 * entity set it defines, for the sets V_HojasCargaCabecera and V_DocLinLotesEstadosPedVenta.
 * GetView942 and GetView943 form a matched pair. The first builds the store container's set from
 * Entities, and the second builds Entities from the store container. Each one's returned key is
 * the name the other reads in its FROM clause. GetView944 builds only the store side of
 * V_DocLinLotesEstadosPedVenta. The methods keep no fields and share no state, so they give the
 * same result in any call order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// This builds the store-side view for SolrelorModelStoreContainer.V_HojasCargaCabecera from
        /// the conceptual set Entities.V_HojasCargaCabecera. It is the reverse direction of
        /// GetView943, and both must list the same columns. If a column is added to one mapping but
        /// not the other, the two directions no longer agree.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView942()
        {
            // 8096 is only the builder's starting capacity. StringBuilder grows when the text is
            // longer, so a different value changes allocation but never the returned query. The
            // single Append receives one constant string, because every piece joined with + is a
            // literal, so ToString at the end yields exactly that text. Each alias is written in
            // square brackets, which lets it contain a dot. T1.[V_HojasCargaCabecera.Notas]
            // therefore reads the one column named V_HojasCargaCabecera.Notas from the inner
            // SELECT, not a member Notas of something called V_HojasCargaCabecera.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8096);
            // SELECT VALUE makes the Entity SQL query return instances of the constructed type
            // SolrelorModel.Store.V_HojasCargaCabecera instead of rows. The arguments are
            // positional and must match that store type's declared property order. Every T1.[...]
            // name here has to match an alias in the inner SELECT, so renaming a column means
            // changing both places. Total_palets and Total_pales are separate columns that both
            // get mapped, and they must not be merged. The text after "--" is an Entity SQL
            // comment inside the query, and the \r\n sequences only lay the text out.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_HojasCargaCabecera\r\n        [SolrelorModel.Store.V_HojasCargaCabecera](" +
                    "T1.[V_HojasCargaCabecera.Id], T1.[V_HojasCargaCabecera.Serie], T1.[V_HojasCargaCabecera.Numero], " +
                    "T1.[V_HojasCargaCabecera.Fk_centro], T1.[V_HojasCargaCabecera.Fecha_hora], T1.[V_HojasCargaCabecera.Fecha_carga], " +
                    "T1.[V_HojasCargaCabecera.Fk_transportista], T1.[V_HojasCargaCabecera.Matricula1], T1.[V_HojasCargaCabecera.Matricula2], " +
                    "T1.[V_HojasCargaCabecera.Fk_forma_envio], T1.[V_HojasCargaCabecera.Fk_portes], T1.[V_HojasCargaCabecera.Notas], " +
                    "T1.[V_HojasCargaCabecera.Notas_internas], T1.[V_HojasCargaCabecera.Estado], T1.[V_HojasCargaCabecera.DescCentro], " +
                    "T1.[V_HojasCargaCabecera.DescFormaEnvio], T1.[V_HojasCargaCabecera.NombreCompleto], T1.[V_HojasCargaCabecera.DescSerie], " +
                    "T1.[V_HojasCargaCabecera.DescPortes], T1.[V_HojasCargaCabecera.DescIncoterm], T1.[V_HojasCargaCabecera.Cantidad_total], " +
                    "T1.[V_HojasCargaCabecera.Total_palets], T1.[V_HojasCargaCabecera.Peso_bruto], T1.[V_HojasCargaCabecera.Peso_neto], " +
                    "T1.[V_HojasCargaCabecera.Peso_total], T1.[V_HojasCargaCabecera.Centro_via_publica], T1.[V_HojasCargaCabecera.Centro_direccion], " +
                    "T1.[V_HojasCargaCabecera.Centro_direccion_numero], T1.[V_HojasCargaCabecera.Centro_puerta], T1.[V_HojasCargaCabecera.Centro_municipio], " +
                    "T1.[V_HojasCargaCabecera.Centro_codigo_postal], T1.[V_HojasCargaCabecera.Centro_provincia], T1.[V_HojasCargaCabecera.Centro_pais], " +
                    "T1.[V_HojasCargaCabecera.Centro_telefono1], T1.[V_HojasCargaCabecera.Centro_telefono2], T1.[V_HojasCargaCabecera.Centro_movil], " +
                    "T1.[V_HojasCargaCabecera.Centro_email1], T1.[V_HojasCargaCabecera.Centro_email2], T1.[V_HojasCargaCabecera.Prioridad], " +
                    "T1.[V_HojasCargaCabecera.Centro_piso], T1.[V_HojasCargaCabecera.Emcs_aduana], T1.[V_HojasCargaCabecera.Emcs_precintos], " +
                    "T1.[V_HojasCargaCabecera.Pais_emcs], T1.[V_HojasCargaCabecera.Fk_destinatario], T1.[V_HojasCargaCabecera.Nombre_destinatario], " +
                    "T1.[V_HojasCargaCabecera.Dir_consig_desc], T1.[V_HojasCargaCabecera.Dir_consig_via], T1.[V_HojasCargaCabecera.Dir_consig_envio], " +
                    "T1.[V_HojasCargaCabecera.Dir_consig_cp], T1.[V_HojasCargaCabecera.Dir_consig_municipio], T1.[V_HojasCargaCabecera.Dir_consig_comarca], " +
                    "T1.[V_HojasCargaCabecera.Dir_consig_provincia], T1.[V_HojasCargaCabecera.Dir_consig_pais], T1.[V_HojasCargaCabecera.Dir_consig_cae], " +
                    "T1.[V_HojasCargaCabecera.Dir_consig_warehouse], T1.[V_HojasCargaCabecera.Dir_consig_rc], T1.[V_HojasCargaCabecera.Usuario_creacion], " +
                    "T1.[V_HojasCargaCabecera.Usuario_modificacion], T1.[V_HojasCargaCabecera.Fecha_creacion], T1.[V_HojasCargaCabecera.Fecha_modificacion], " +
                    "T1.[V_HojasCargaCabecera.Codigo_autorizacion_ria], T1.[V_HojasCargaCabecera.impreso], T1.[V_HojasCargaCabecera.Fecha_hora_carga_fin], " +
                    "T1.[V_HojasCargaCabecera.Usuario_fin], T1.[V_HojasCargaCabecera.Albaranes], T1.[V_HojasCargaCabecera.Pedidos], " +
                    "T1.[V_HojasCargaCabecera.Codigos_clientes], T1.[V_HojasCargaCabecera.Clientes], T1.[V_HojasCargaCabecera.Estado_control_carga], " +
                    "T1.[V_HojasCargaCabecera.Total_pales])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Id AS [V_HojasCargaCabecera.Id], \r\n" +
                    "            T.Serie AS [V_HojasCargaCabecera.Serie], \r\n" +
                    "            T.Numero AS [V_HojasCargaCabecera.Numero], \r\n" +
                    "            T.Fk_centro AS [V_HojasCargaCabecera.Fk_centro], \r\n" +
                    "            T.Fecha_hora AS [V_HojasCargaCabecera.Fecha_hora], \r\n" +
                    "            T.Fecha_carga AS [V_HojasCargaCabecera.Fecha_carga], \r\n" +
                    "            T.Fk_transportista AS [V_HojasCargaCabecera.Fk_transportista], \r\n" +
                    "            T.Matricula1 AS [V_HojasCargaCabecera.Matricula1], \r\n" +
                    "            T.Matricula2 AS [V_HojasCargaCabecera.Matricula2], \r\n" +
                    "            T.Fk_forma_envio AS [V_HojasCargaCabecera.Fk_forma_envio], \r\n" +
                    "            T.Fk_portes AS [V_HojasCargaCabecera.Fk_portes], \r\n" +
                    "            T.Notas AS [V_HojasCargaCabecera.Notas], \r\n" +
                    "            T.Notas_internas AS [V_HojasCargaCabecera.Notas_internas], \r\n" +
                    "            T.Estado AS [V_HojasCargaCabecera.Estado], \r\n" +
                    "            T.DescCentro AS [V_HojasCargaCabecera.DescCentro], \r\n" +
                    "            T.DescFormaEnvio AS [V_HojasCargaCabecera.DescFormaEnvio], \r\n" +
                    "            T.NombreCompleto AS [V_HojasCargaCabecera.NombreCompleto], \r\n" +
                    "            T.DescSerie AS [V_HojasCargaCabecera.DescSerie], \r\n" +
                    "            T.DescPortes AS [V_HojasCargaCabecera.DescPortes], \r\n" +
                    "            T.DescIncoterm AS [V_HojasCargaCabecera.DescIncoterm], \r\n" +
                    "            T.Cantidad_total AS [V_HojasCargaCabecera.Cantidad_total], \r\n" +
                    "            T.Total_palets AS [V_HojasCargaCabecera.Total_palets], \r\n" +
                    "            T.Peso_bruto AS [V_HojasCargaCabecera.Peso_bruto], \r\n" +
                    "            T.Peso_neto AS [V_HojasCargaCabecera.Peso_neto], \r\n" +
                    "            T.Peso_total AS [V_HojasCargaCabecera.Peso_total], \r\n" +
                    "            T.Centro_via_publica AS [V_HojasCargaCabecera.Centro_via_publica], \r\n" +
                    "            T.Centro_direccion AS [V_HojasCargaCabecera.Centro_direccion], \r\n" +
                    "            T.Centro_direccion_numero AS [V_HojasCargaCabecera.Centro_direccion_numero], \r\n" +
                    "            T.Centro_puerta AS [V_HojasCargaCabecera.Centro_puerta], \r\n" +
                    "            T.Centro_municipio AS [V_HojasCargaCabecera.Centro_municipio], \r\n" +
                    "            T.Centro_codigo_postal AS [V_HojasCargaCabecera.Centro_codigo_postal], \r\n" +
                    "            T.Centro_provincia AS [V_HojasCargaCabecera.Centro_provincia], \r\n" +
                    "            T.Centro_pais AS [V_HojasCargaCabecera.Centro_pais], \r\n" +
                    "            T.Centro_telefono1 AS [V_HojasCargaCabecera.Centro_telefono1], \r\n" +
                    "            T.Centro_telefono2 AS [V_HojasCargaCabecera.Centro_telefono2], \r\n" +
                    "            T.Centro_movil AS [V_HojasCargaCabecera.Centro_movil], \r\n" +
                    "            T.Centro_email1 AS [V_HojasCargaCabecera.Centro_email1], \r\n" +
                    "            T.Centro_email2 AS [V_HojasCargaCabecera.Centro_email2], \r\n" +
                    "            T.Prioridad AS [V_HojasCargaCabecera.Prioridad], \r\n" +
                    "            T.Centro_piso AS [V_HojasCargaCabecera.Centro_piso], \r\n" +
                    "            T.Emcs_aduana AS [V_HojasCargaCabecera.Emcs_aduana], \r\n" +
                    "            T.Emcs_precintos AS [V_HojasCargaCabecera.Emcs_precintos], \r\n" +
                    "            T.Pais_emcs AS [V_HojasCargaCabecera.Pais_emcs], \r\n" +
                    "            T.Fk_destinatario AS [V_HojasCargaCabecera.Fk_destinatario], \r\n" +
                    "            T.Nombre_destinatario AS [V_HojasCargaCabecera.Nombre_destinatario], \r\n" +
                    "            T.Dir_consig_desc AS [V_HojasCargaCabecera.Dir_consig_desc], \r\n" +
                    "            T.Dir_consig_via AS [V_HojasCargaCabecera.Dir_consig_via], \r\n" +
                    "            T.Dir_consig_envio AS [V_HojasCargaCabecera.Dir_consig_envio], \r\n" +
                    "            T.Dir_consig_cp AS [V_HojasCargaCabecera.Dir_consig_cp], \r\n" +
                    "            T.Dir_consig_municipio AS [V_HojasCargaCabecera.Dir_consig_municipio], \r\n" +
                    "            T.Dir_consig_comarca AS [V_HojasCargaCabecera.Dir_consig_comarca], \r\n" +
                    "            T.Dir_consig_provincia AS [V_HojasCargaCabecera.Dir_consig_provincia], \r\n" +
                    "            T.Dir_consig_pais AS [V_HojasCargaCabecera.Dir_consig_pais], \r\n" +
                    "            T.Dir_consig_cae AS [V_HojasCargaCabecera.Dir_consig_cae], \r\n" +
                    "            T.Dir_consig_warehouse AS [V_HojasCargaCabecera.Dir_consig_warehouse], \r\n" +
                    "            T.Dir_consig_rc AS [V_HojasCargaCabecera.Dir_consig_rc], \r\n" +
                    "            T.Usuario_creacion AS [V_HojasCargaCabecera.Usuario_creacion], \r\n" +
                    "            T.Usuario_modificacion AS [V_HojasCargaCabecera.Usuario_modificacion], \r\n" +
                    "            T.Fecha_creacion AS [V_HojasCargaCabecera.Fecha_creacion], \r\n" +
                    "            T.Fecha_modificacion AS [V_HojasCargaCabecera.Fecha_modificacion], \r\n" +
                    "            T.Codigo_autorizacion_ria AS [V_HojasCargaCabecera.Codigo_autorizacion_ria], \r\n" +
                    "            T.impreso AS [V_HojasCargaCabecera.impreso], \r\n" +
                    "            T.Fecha_hora_carga_fin AS [V_HojasCargaCabecera.Fecha_hora_carga_fin], \r\n" +
                    "            T.Usuario_fin AS [V_HojasCargaCabecera.Usuario_fin], \r\n" +
                    "            T.Albaranes AS [V_HojasCargaCabecera.Albaranes], \r\n" +
                    "            T.Pedidos AS [V_HojasCargaCabecera.Pedidos], \r\n" +
                    "            T.Codigos_clientes AS [V_HojasCargaCabecera.Codigos_clientes], \r\n" +
                    "            T.Clientes AS [V_HojasCargaCabecera.Clientes], \r\n" +
                    "            T.Estado_control_carga AS [V_HojasCargaCabecera.Estado_control_carga], \r\n" +
                    "            T.Total_pales AS [V_HojasCargaCabecera.Total_pales], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.V_HojasCargaCabecera AS T\r\n" +
                    "    ) AS T1");
            // The key is the container-qualified extent this view defines, and it is the same name
            // GetView943 reads in its FROM clause. The finished pair is
            // ("SolrelorModelStoreContainer.V_HojasCargaCabecera", text starting with a line break
            // and SELECT VALUE). The inner SELECT adds True AS _from0 beside the seventy renamed
            // columns. The outer constructor lists only the seventy T1 columns and never reads
            // _from0, so that column leaves no trace in the built values. Renaming the key alone
            // would leave GetView943 reading a set that no longer matches this view's key.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_HojasCargaCabecera", builder.ToString());
        }
        
        /// <summary>
        /// Builds the conceptual set Entities.V_HojasCargaCabecera from the store set. The inner
        /// SELECT renames each store column T.X to [V_HojasCargaCabecera.X], and the outer SELECT
        /// VALUE passes those names, seventy in all, to the constructor of
        /// SolrelorModel.V_HojasCargaCabecera. Positions can differ between the two methods even
        /// where names match. Peso_neto is the 24th argument in both. Prioridad is 39th in
        /// GetView942 but 41st here, after Centro_piso and Albaranes. The method takes no arguments
        /// and reads no fields, so every call returns an equal pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView943()
        {
            // 8109 is again just an initial capacity, and the appended text is one compile-time
            // constant, so the builder's size never changes the query. Most of the text matches
            // GetView942 column for column, including the unused True AS _from0. The differences
            // are the constructed type name, the FROM source, and the shared order of the argument
            // list and the inner SELECT. Each name in the argument list must still appear as an
            // alias in the inner SELECT, or the Entity SQL cannot resolve it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8109);
            // The constructor arguments follow the declared property order of the conceptual type
            // SolrelorModel.V_HojasCargaCabecera, not the order used in GetView942. For example,
            // Centro_piso here is followed by Albaranes, Prioridad and Pedidos, while in the store
            // view Prioridad comes before Centro_piso and Albaranes sits near the end. Because the
            // arguments are matched by position, copying a list from one method into the other
            // would put values into the wrong properties, or fail where the types differ. The
            // inner SELECT reads from SolrelorModelStoreContainer.V_HojasCargaCabecera, so this
            // view maps the database view up to the entity model.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_HojasCargaCabecera\r\n        [SolrelorModel.V_HojasCargaCabecera](" +
                    "T1.[V_HojasCargaCabecera.Id], T1.[V_HojasCargaCabecera.Serie], T1.[V_HojasCargaCabecera.Numero], " +
                    "T1.[V_HojasCargaCabecera.Fk_centro], T1.[V_HojasCargaCabecera.Fecha_hora], T1.[V_HojasCargaCabecera.Fecha_carga], " +
                    "T1.[V_HojasCargaCabecera.Fk_transportista], T1.[V_HojasCargaCabecera.Matricula1], T1.[V_HojasCargaCabecera.Matricula2], " +
                    "T1.[V_HojasCargaCabecera.Fk_forma_envio], T1.[V_HojasCargaCabecera.Fk_portes], T1.[V_HojasCargaCabecera.Notas], " +
                    "T1.[V_HojasCargaCabecera.Notas_internas], T1.[V_HojasCargaCabecera.Estado], T1.[V_HojasCargaCabecera.DescCentro], " +
                    "T1.[V_HojasCargaCabecera.DescFormaEnvio], T1.[V_HojasCargaCabecera.NombreCompleto], T1.[V_HojasCargaCabecera.DescSerie], " +
                    "T1.[V_HojasCargaCabecera.DescPortes], T1.[V_HojasCargaCabecera.DescIncoterm], T1.[V_HojasCargaCabecera.Cantidad_total], " +
                    "T1.[V_HojasCargaCabecera.Total_palets], T1.[V_HojasCargaCabecera.Peso_bruto], T1.[V_HojasCargaCabecera.Peso_neto], " +
                    "T1.[V_HojasCargaCabecera.Peso_total], T1.[V_HojasCargaCabecera.Centro_via_publica], T1.[V_HojasCargaCabecera.Centro_direccion], " +
                    "T1.[V_HojasCargaCabecera.Centro_direccion_numero], T1.[V_HojasCargaCabecera.Centro_puerta], T1.[V_HojasCargaCabecera.Centro_municipio], " +
                    "T1.[V_HojasCargaCabecera.Centro_codigo_postal], T1.[V_HojasCargaCabecera.Centro_provincia], T1.[V_HojasCargaCabecera.Centro_pais], " +
                    "T1.[V_HojasCargaCabecera.Centro_telefono1], T1.[V_HojasCargaCabecera.Centro_telefono2], T1.[V_HojasCargaCabecera.Centro_movil], " +
                    "T1.[V_HojasCargaCabecera.Centro_email1], T1.[V_HojasCargaCabecera.Centro_email2], T1.[V_HojasCargaCabecera.Centro_piso], " +
                    "T1.[V_HojasCargaCabecera.Albaranes], T1.[V_HojasCargaCabecera.Prioridad], T1.[V_HojasCargaCabecera.Pedidos], " +
                    "T1.[V_HojasCargaCabecera.Codigos_clientes], T1.[V_HojasCargaCabecera.Clientes], T1.[V_HojasCargaCabecera.Codigo_autorizacion_ria], " +
                    "T1.[V_HojasCargaCabecera.impreso], T1.[V_HojasCargaCabecera.Fecha_hora_carga_fin], T1.[V_HojasCargaCabecera.Usuario_fin], " +
                    "T1.[V_HojasCargaCabecera.Emcs_aduana], T1.[V_HojasCargaCabecera.Emcs_precintos], T1.[V_HojasCargaCabecera.Pais_emcs], " +
                    "T1.[V_HojasCargaCabecera.Fk_destinatario], T1.[V_HojasCargaCabecera.Nombre_destinatario], T1.[V_HojasCargaCabecera.Dir_consig_desc], " +
                    "T1.[V_HojasCargaCabecera.Dir_consig_via], T1.[V_HojasCargaCabecera.Dir_consig_envio], T1.[V_HojasCargaCabecera.Dir_consig_cp], " +
                    "T1.[V_HojasCargaCabecera.Dir_consig_municipio], T1.[V_HojasCargaCabecera.Dir_consig_comarca], T1.[V_HojasCargaCabecera.Dir_consig_provincia], " +
                    "T1.[V_HojasCargaCabecera.Dir_consig_pais], T1.[V_HojasCargaCabecera.Dir_consig_cae], T1.[V_HojasCargaCabecera.Dir_consig_warehouse], " +
                    "T1.[V_HojasCargaCabecera.Dir_consig_rc], T1.[V_HojasCargaCabecera.Usuario_creacion], T1.[V_HojasCargaCabecera.Usuario_modificacion], " +
                    "T1.[V_HojasCargaCabecera.Fecha_creacion], T1.[V_HojasCargaCabecera.Fecha_modificacion], T1.[V_HojasCargaCabecera.Estado_control_carga], " +
                    "T1.[V_HojasCargaCabecera.Total_pales])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Id AS [V_HojasCargaCabecera.Id], \r\n" +
                    "            T.Serie AS [V_HojasCargaCabecera.Serie], \r\n" +
                    "            T.Numero AS [V_HojasCargaCabecera.Numero], \r\n" +
                    "            T.Fk_centro AS [V_HojasCargaCabecera.Fk_centro], \r\n" +
                    "            T.Fecha_hora AS [V_HojasCargaCabecera.Fecha_hora], \r\n" +
                    "            T.Fecha_carga AS [V_HojasCargaCabecera.Fecha_carga], \r\n" +
                    "            T.Fk_transportista AS [V_HojasCargaCabecera.Fk_transportista], \r\n" +
                    "            T.Matricula1 AS [V_HojasCargaCabecera.Matricula1], \r\n" +
                    "            T.Matricula2 AS [V_HojasCargaCabecera.Matricula2], \r\n" +
                    "            T.Fk_forma_envio AS [V_HojasCargaCabecera.Fk_forma_envio], \r\n" +
                    "            T.Fk_portes AS [V_HojasCargaCabecera.Fk_portes], \r\n" +
                    "            T.Notas AS [V_HojasCargaCabecera.Notas], \r\n" +
                    "            T.Notas_internas AS [V_HojasCargaCabecera.Notas_internas], \r\n" +
                    "            T.Estado AS [V_HojasCargaCabecera.Estado], \r\n" +
                    "            T.DescCentro AS [V_HojasCargaCabecera.DescCentro], \r\n" +
                    "            T.DescFormaEnvio AS [V_HojasCargaCabecera.DescFormaEnvio], \r\n" +
                    "            T.NombreCompleto AS [V_HojasCargaCabecera.NombreCompleto], \r\n" +
                    "            T.DescSerie AS [V_HojasCargaCabecera.DescSerie], \r\n" +
                    "            T.DescPortes AS [V_HojasCargaCabecera.DescPortes], \r\n" +
                    "            T.DescIncoterm AS [V_HojasCargaCabecera.DescIncoterm], \r\n" +
                    "            T.Cantidad_total AS [V_HojasCargaCabecera.Cantidad_total], \r\n" +
                    "            T.Total_palets AS [V_HojasCargaCabecera.Total_palets], \r\n" +
                    "            T.Peso_bruto AS [V_HojasCargaCabecera.Peso_bruto], \r\n" +
                    "            T.Peso_neto AS [V_HojasCargaCabecera.Peso_neto], \r\n" +
                    "            T.Peso_total AS [V_HojasCargaCabecera.Peso_total], \r\n" +
                    "            T.Centro_via_publica AS [V_HojasCargaCabecera.Centro_via_publica], \r\n" +
                    "            T.Centro_direccion AS [V_HojasCargaCabecera.Centro_direccion], \r\n" +
                    "            T.Centro_direccion_numero AS [V_HojasCargaCabecera.Centro_direccion_numero], \r\n" +
                    "            T.Centro_puerta AS [V_HojasCargaCabecera.Centro_puerta], \r\n" +
                    "            T.Centro_municipio AS [V_HojasCargaCabecera.Centro_municipio], \r\n" +
                    "            T.Centro_codigo_postal AS [V_HojasCargaCabecera.Centro_codigo_postal], \r\n" +
                    "            T.Centro_provincia AS [V_HojasCargaCabecera.Centro_provincia], \r\n" +
                    "            T.Centro_pais AS [V_HojasCargaCabecera.Centro_pais], \r\n" +
                    "            T.Centro_telefono1 AS [V_HojasCargaCabecera.Centro_telefono1], \r\n" +
                    "            T.Centro_telefono2 AS [V_HojasCargaCabecera.Centro_telefono2], \r\n" +
                    "            T.Centro_movil AS [V_HojasCargaCabecera.Centro_movil], \r\n" +
                    "            T.Centro_email1 AS [V_HojasCargaCabecera.Centro_email1], \r\n" +
                    "            T.Centro_email2 AS [V_HojasCargaCabecera.Centro_email2], \r\n" +
                    "            T.Centro_piso AS [V_HojasCargaCabecera.Centro_piso], \r\n" +
                    "            T.Albaranes AS [V_HojasCargaCabecera.Albaranes], \r\n" +
                    "            T.Prioridad AS [V_HojasCargaCabecera.Prioridad], \r\n" +
                    "            T.Pedidos AS [V_HojasCargaCabecera.Pedidos], \r\n" +
                    "            T.Codigos_clientes AS [V_HojasCargaCabecera.Codigos_clientes], \r\n" +
                    "            T.Clientes AS [V_HojasCargaCabecera.Clientes], \r\n" +
                    "            T.Codigo_autorizacion_ria AS [V_HojasCargaCabecera.Codigo_autorizacion_ria], \r\n" +
                    "            T.impreso AS [V_HojasCargaCabecera.impreso], \r\n" +
                    "            T.Fecha_hora_carga_fin AS [V_HojasCargaCabecera.Fecha_hora_carga_fin], \r\n" +
                    "            T.Usuario_fin AS [V_HojasCargaCabecera.Usuario_fin], \r\n" +
                    "            T.Emcs_aduana AS [V_HojasCargaCabecera.Emcs_aduana], \r\n" +
                    "            T.Emcs_precintos AS [V_HojasCargaCabecera.Emcs_precintos], \r\n" +
                    "            T.Pais_emcs AS [V_HojasCargaCabecera.Pais_emcs], \r\n" +
                    "            T.Fk_destinatario AS [V_HojasCargaCabecera.Fk_destinatario], \r\n" +
                    "            T.Nombre_destinatario AS [V_HojasCargaCabecera.Nombre_destinatario], \r\n" +
                    "            T.Dir_consig_desc AS [V_HojasCargaCabecera.Dir_consig_desc], \r\n" +
                    "            T.Dir_consig_via AS [V_HojasCargaCabecera.Dir_consig_via], \r\n" +
                    "            T.Dir_consig_envio AS [V_HojasCargaCabecera.Dir_consig_envio], \r\n" +
                    "            T.Dir_consig_cp AS [V_HojasCargaCabecera.Dir_consig_cp], \r\n" +
                    "            T.Dir_consig_municipio AS [V_HojasCargaCabecera.Dir_consig_municipio], \r\n" +
                    "            T.Dir_consig_comarca AS [V_HojasCargaCabecera.Dir_consig_comarca], \r\n" +
                    "            T.Dir_consig_provincia AS [V_HojasCargaCabecera.Dir_consig_provincia], \r\n" +
                    "            T.Dir_consig_pais AS [V_HojasCargaCabecera.Dir_consig_pais], \r\n" +
                    "            T.Dir_consig_cae AS [V_HojasCargaCabecera.Dir_consig_cae], \r\n" +
                    "            T.Dir_consig_warehouse AS [V_HojasCargaCabecera.Dir_consig_warehouse], \r\n" +
                    "            T.Dir_consig_rc AS [V_HojasCargaCabecera.Dir_consig_rc], \r\n" +
                    "            T.Usuario_creacion AS [V_HojasCargaCabecera.Usuario_creacion], \r\n" +
                    "            T.Usuario_modificacion AS [V_HojasCargaCabecera.Usuario_modificacion], \r\n" +
                    "            T.Fecha_creacion AS [V_HojasCargaCabecera.Fecha_creacion], \r\n" +
                    "            T.Fecha_modificacion AS [V_HojasCargaCabecera.Fecha_modificacion], \r\n" +
                    "            T.Estado_control_carga AS [V_HojasCargaCabecera.Estado_control_carga], \r\n" +
                    "            T.Total_pales AS [V_HojasCargaCabecera.Total_pales], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.V_HojasCargaCabecera AS T\r\n" +
                    "    ) AS T1");
            // The key names the conceptual extent this view defines, and GetView942 reads that
            // same name in its FROM clause, so the two views refer to each other's sets. The pair
            // returned is ("Entities.V_HojasCargaCabecera", the Entity SQL built above). Both
            // parts are fixed text, so every call gives equal strings even though each call
            // allocates a new builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_HojasCargaCabecera", builder.ToString());
        }
        
        /// <summary>
        /// The CAST result keeps the alias [V_DocLinLotesEstadosPedVenta.Bultos], so the outer list
        /// refers to it exactly as it would to an uncast column.
        /// T1.[V_DocLinLotesEstadosPedVenta.Bultos], the 11th of the fifteen arguments, receives
        /// the converted decimal value. As in the V_HojasCargaCabecera views, the inner SELECT adds
        /// the constant True AS _from0, which the outer constructor never reads. A new column needs
        /// an entry in both the argument list and the inner SELECT, because each T1 name must
        /// resolve to an inner alias. The method keeps no local state and returns an equal pair on
        /// every call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView944()
        {
            // The whole query is a chain of string literals, which C# treats as a single constant,
            // so unlike GetView942 and GetView943 no StringBuilder is needed and nothing is joined
            // at run time. This view builds the store-side set
            // SolrelorModelStoreContainer.V_DocLinLotesEstadosPedVenta from the conceptual set
            // Entities.V_DocLinLotesEstadosPedVenta. The fifteen constructor arguments are
            // positional, Tipo_doc first and Cantidad_cargada last, and must follow the order in
            // which the store type declares its properties. Bultos is the only column wrapped in
            // CAST, which turns the conceptual value into the Edm.Decimal the store type takes for
            // that property. If the type of Bultos changes on either side, this cast has to change
            // with it, or Entity Framework rejects the view when it loads it.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinLotesEstadosPedVenta", "\r\n    SELECT VALUE -- Constructing V_DocLinLotesEstadosPedVenta\r\n        [SolrelorModel.Store.V_DocLinLotesEstadosPedVenta](" +
                    "T1.[V_DocLinLotesEstadosPedVenta.Tipo_doc], T1.[V_DocLinLotesEstadosPedVenta.Id], T1.[V_DocLinLotesEstadosPedVenta.Serie], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Numero], T1.[V_DocLinLotesEstadosPedVenta.Almacen], T1.[V_DocLinLotesEstadosPedVenta.Lote], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Lote_etiqueta], T1.[V_DocLinLotesEstadosPedVenta.Linea], T1.[V_DocLinLotesEstadosPedVenta.Fk_articulo], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Articulo_descripcion], T1.[V_DocLinLotesEstadosPedVenta.Bultos], T1.[V_DocLinLotesEstadosPedVenta.Cantidad], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Cantidad_asociada], T1.[V_DocLinLotesEstadosPedVenta.Cantidad_pendiente], T1.[V_DocLinLotesEstadosPedVenta.Cantidad_cargada])" +
                    "\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Tipo_doc AS [V_DocLinLotesEstadosPedVenta.Tipo_doc], \r\n" +
                    "            T.Id AS [V_DocLinLotesEstadosPedVenta.Id], \r\n" +
                    "            T.Serie AS [V_DocLinLotesEstadosPedVenta.Serie], \r\n" +
                    "            T.Numero AS [V_DocLinLotesEstadosPedVenta.Numero], \r\n" +
                    "            T.Almacen AS [V_DocLinLotesEstadosPedVenta.Almacen], \r\n" +
                    "            T.Lote AS [V_DocLinLotesEstadosPedVenta.Lote], \r\n" +
                    "            T.Lote_etiqueta AS [V_DocLinLotesEstadosPedVenta.Lote_etiqueta], \r\n" +
                    "            T.Linea AS [V_DocLinLotesEstadosPedVenta.Linea], \r\n" +
                    "            T.Fk_articulo AS [V_DocLinLotesEstadosPedVenta.Fk_articulo], \r\n" +
                    "            T.Articulo_descripcion AS [V_DocLinLotesEstadosPedVenta.Articulo_descripcion], \r\n" +
                    "            CAST(T.Bultos AS [Edm.Decimal]) AS [V_DocLinLotesEstadosPedVenta.Bultos], \r\n" +
                    "            T.Cantidad AS [V_DocLinLotesEstadosPedVenta.Cantidad], \r\n" +
                    "            T.Cantidad_asociada AS [V_DocLinLotesEstadosPedVenta.Cantidad_asociada], \r\n" +
                    "            T.Cantidad_pendiente AS [V_DocLinLotesEstadosPedVenta.Cantidad_pendiente], \r\n" +
                    "            T.Cantidad_cargada AS [V_DocLinLotesEstadosPedVenta.Cantidad_cargada], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.V_DocLinLotesEstadosPedVenta AS T\r\n" +
                    "    ) AS T1");
        }
    }
}
