/*
 * Supplies Entity Framework mapping views as Entity SQL text, one view per method, each returned
 * as a pair of an extent name and the query that produces that extent. Pairs keyed by an Entities
 * set read from SolrelorModelStoreContainer and build conceptual SolrelorModel types. Pairs keyed
 * by a SolrelorModelStoreContainer set read from Entities and build SolrelorModel.Store types. The
 * methods share no state and take no input, so each returns the same text on every call. Every
 * view has one shape: an inner SELECT renames each column to a bracketed Type.Property alias and
 * adds a constant _from0, that result is wrapped as T1, and an outer SELECT VALUE passes those
 * aliases to the type constructor.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Collections.Generic;
    
    
    /// <summary>
    /// The Entity Framework caches metadata about its stores and the mapping of entity classes
    /// and associations to those stores in a ViewContainer. This class is used to initialize
    /// the static condition hash of entities.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// The element is created by the designer.  It should not be touched or removed.
        /// </summary>
        private KeyValuePair<string, string> GetView1189() {
            // 3358 is only the starting capacity of the builder. If the text grows past it the
            // builder enlarges itself, so the number never changes the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3358);
            // In Entity SQL, "--" starts a comment that runs to the end of the line. The \r\n
            // after "Constructing V_SalidasAceiteGranelOPVentas" is what ends that comment.
            // Without it, the type constructor on the next line would be swallowed into the
            // comment and the query would have no value expression.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_SalidasAceiteGranelOPVentas\r\n        [SolrelorModel.V_SalidasAceiteGranelOPVentas](");
            // Each fragment ends with ", " so that the next Append starts a fresh argument. If the
            // trailing separator is lost when editing, two T1 references run together and the text
            // no longer parses.
            builder.Append("T1.[V_SalidasAceiteGranelOPVentas.Id], T1.[V_SalidasAceiteGranelOPVentas.Fecha], T1.[V_SalidasAceiteGranelOPVentas.Litros], ");
            builder.Append("T1.[V_SalidasAceiteGranelOPVentas.Capacidad], T1.[V_SalidasAceiteGranelOPVentas.Fk_do], T1.[V_SalidasAceiteGranelOPVentas.Desc_do], ");
            builder.Append("T1.[V_SalidasAceiteGranelOPVentas.Fk_envase], T1.[V_SalidasAceiteGranelOPVentas.Desc_envase], T1.[V_SalidasAceiteGranelOPVentas.Fk_marca], ");
            // Every T1.[...] name here must spell exactly one alias from the inner select below.
            // For example, T1.[V_SalidasAceiteGranelOPVentas.Desc_marca] resolves only because the
            // inner select produces T.Desc_marca AS [V_SalidasAceiteGranelOPVentas.Desc_marca].
            builder.Append("T1.[V_SalidasAceiteGranelOPVentas.Desc_marca], T1.[V_SalidasAceiteGranelOPVentas.Fk_articulo], T1.[V_SalidasAceiteGranelOPVentas.Desc_articulo], ");
            builder.Append("T1.[V_SalidasAceiteGranelOPVentas.Fk_articulo_op], T1.[V_SalidasAceiteGranelOPVentas.Desc_articulo_op], T1.[V_SalidasAceiteGranelOPVentas.Lote], ");
            builder.Append("T1.[V_SalidasAceiteGranelOPVentas.Lote_etiqueta], T1.[V_SalidasAceiteGranelOPVentas.Fk_almacen], T1.[V_SalidasAceiteGranelOPVentas.Desc_almacen], ");
            builder.Append("T1.[V_SalidasAceiteGranelOPVentas.SerieTipoDoc], T1.[V_SalidasAceiteGranelOPVentas.Serie], T1.[V_SalidasAceiteGranelOPVentas.Numero], ");
            builder.Append("T1.[V_SalidasAceiteGranelOPVentas.Fk_persona], T1.[V_SalidasAceiteGranelOPVentas.NombreCompleto], T1.[V_SalidasAceiteGranelOPVentas.Num_sellos_utilizados], ");
            // Kilos is the twenty-sixth and last constructor argument. Its ")" closes the
            // constructor, and "FROM (" opens the derived table that is named T1 at the end of the
            // text.
            builder.Append("T1.[V_SalidasAceiteGranelOPVentas.Hora], T1.[V_SalidasAceiteGranelOPVentas.Kilos])\r\n    FROM (\r\n        SELECT \r\n");
            // The aliases are bracketed because they contain a dot. Unbracketed,
            // V_SalidasAceiteGranelOPVentas.Id would be read as a member access rather than as one
            // column name.
            builder.Append("            T.Id AS [V_SalidasAceiteGranelOPVentas.Id], \r\n");
            builder.Append("            T.Fecha AS [V_SalidasAceiteGranelOPVentas.Fecha], \r\n");
            builder.Append("            T.Litros AS [V_SalidasAceiteGranelOPVentas.Litros], \r\n");
            builder.Append("            T.Capacidad AS [V_SalidasAceiteGranelOPVentas.Capacidad], \r\n");
            builder.Append("            T.Fk_do AS [V_SalidasAceiteGranelOPVentas.Fk_do], \r\n");
            builder.Append("            T.Desc_do AS [V_SalidasAceiteGranelOPVentas.Desc_do], \r\n");
            builder.Append("            T.Fk_envase AS [V_SalidasAceiteGranelOPVentas.Fk_envase], \r\n");
            builder.Append("            T.Desc_envase AS [V_SalidasAceiteGranelOPVentas.Desc_envase], \r\n");
            builder.Append("            T.Fk_marca AS [V_SalidasAceiteGranelOPVentas.Fk_marca], \r\n");
            builder.Append("            T.Desc_marca AS [V_SalidasAceiteGranelOPVentas.Desc_marca], \r\n");
            builder.Append("            T.Fk_articulo AS [V_SalidasAceiteGranelOPVentas.Fk_articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_SalidasAceiteGranelOPVentas.Desc_articulo], \r\n");
            // Fk_articulo_op and Desc_articulo_op are separate columns from Fk_articulo and
            // Desc_articulo two lines up. Each of the four needs its own alias and its own
            // constructor argument.
            builder.Append("            T.Fk_articulo_op AS [V_SalidasAceiteGranelOPVentas.Fk_articulo_op], \r\n");
            builder.Append("            T.Desc_articulo_op AS [V_SalidasAceiteGranelOPVentas.Desc_articulo_op], \r\n");
            builder.Append("            T.Lote AS [V_SalidasAceiteGranelOPVentas.Lote], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_SalidasAceiteGranelOPVentas.Lote_etiqueta], \r\n");
            builder.Append("            T.Fk_almacen AS [V_SalidasAceiteGranelOPVentas.Fk_almacen], \r\n");
            builder.Append("            T.Desc_almacen AS [V_SalidasAceiteGranelOPVentas.Desc_almacen], \r\n");
            builder.Append("            T.SerieTipoDoc AS [V_SalidasAceiteGranelOPVentas.SerieTipoDoc], \r\n");
            builder.Append("            T.Serie AS [V_SalidasAceiteGranelOPVentas.Serie], \r\n");
            builder.Append("            T.Numero AS [V_SalidasAceiteGranelOPVentas.Numero], \r\n");
            builder.Append("            T.Fk_persona AS [V_SalidasAceiteGranelOPVentas.Fk_persona], \r\n");
            builder.Append("            T.NombreCompleto AS [V_SalidasAceiteGranelOPVentas.NombreCompleto], \r\n");
            builder.Append("            T.Num_sellos_utilizados AS [V_SalidasAceiteGranelOPVentas.Num_sellos_utilizados], \r\n");
            builder.Append("            T.Hora AS [V_SalidasAceiteGranelOPVentas.Hora], \r\n");
            // This line keeps its trailing ", " because the constant _from0 column is appended
            // after it. The outer constructor never reads _from0, so it adds no property to the
            // built instance.
            builder.Append("            T.Kilos AS [V_SalidasAceiteGranelOPVentas.Kilos], \r\n");
            // Reading from SolrelorModelStoreContainer is what makes this a query view: store rows
            // go in and conceptual instances come out. The "-- Constructing" marker and this FROM
            // are the only places the two directions differ in the text.
            builder.Append("            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_SalidasAceiteGranelOPVentas AS T\r\n    ) AS T1");
            // The key names the extent this view is registered for, written as container then set.
            // It must name the set whose type the SELECT VALUE builds, here
            // SolrelorModel.V_SalidasAceiteGranelOPVentas.
            return new KeyValuePair<string, string>("Entities.V_SalidasAceiteGranelOPVentas", builder.ToString());
        }
        
        /// <summary>
        /// The element is created by the designer.  It should not be touched or removed.
        /// </summary>
        private KeyValuePair<string, string> GetView1190() {
            // This is the update-side view. It reads the conceptual set Entities.V_PedCompraPrevio
            // and builds the store type SolrelorModel.Store.V_PedCompraPrevio, and it is keyed by
            // the store set. Arguments bind by position, so Empresa_desc must stay first and Id
            // second even though Id looks like the key. Both lists carry the same fourteen columns
            // in the same order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PedCompraPrevio", "\r\n    SELECT VALUE -- Constructing V_PedCompraPrevio\r\n        [SolrelorModel.Stor" +
                    "e.V_PedCompraPrevio](T1.[V_PedCompraPrevio.Empresa_desc], T1.[V_PedCompraPrevio.Id]" +
                    ", T1.[V_PedCompraPrevio.Fk_empresa], T1.[V_PedCompraPrevio.Pedido_proveedor], T1.[V" +
                    "_PedCompraPrevio.Fecha_hora], T1.[V_PedCompraPrevio.Fecha], T1.[V_PedCompraPrevio.H" +
                    "ora], T1.[V_PedCompraPrevio.Fk_persona], T1.[V_PedCompraPrevio.Nombre_persona], T1." +
                    "[V_PedCompraPrevio.Observaciones], T1.[V_PedCompraPrevio.Estado], T1.[V_PedCompraPre" +
                    "vio.Estado_descripcion], T1.[V_PedCompraPrevio.Tramitar], T1.[V_PedCompraPrevio.Pedi" +
                    "doCompraAsociado])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Empresa_desc AS [V_PedCompraPrevio.Empresa_desc], \r\n" +
                    "            T.Id AS [V_PedCompraPrevio.Id], \r\n" +
                    "            T.Fk_empresa AS [V_PedCompraPrevio.Fk_empresa], \r\n" +
                    "            T.Pedido_proveedor AS [V_PedCompraPrevio.Pedido_proveedor], \r\n" +
                    "            T.Fecha_hora AS [V_PedCompraPrevio.Fecha_hora], \r\n" +
                    "            T.Fecha AS [V_PedCompraPrevio.Fecha], \r\n" +
                    "            T.Hora AS [V_PedCompraPrevio.Hora], \r\n" +
                    "            T.Fk_persona AS [V_PedCompraPrevio.Fk_persona], \r\n" +
                    "            T.Nombre_persona AS [V_PedCompraPrevio.Nombre_persona], \r\n" +
                    "            T.Observaciones AS [V_PedCompraPrevio.Observaciones], \r\n" +
                    "            T.Estado AS [V_PedCompraPrevio.Estado], \r\n" +
                    "            T.Estado_descripcion AS [V_PedCompraPrevio.Estado_descripcion], \r\n" +
                    "            T.Tramitar AS [V_PedCompraPrevio.Tramitar], \r\n" +
                    "            T.PedidoCompraAsociado AS [V_PedCompraPrevio.PedidoCompraAsociado], \r\n" +
                    "            True AS _from0\r\n        FROM Entities.V_PedCompraPrevio AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// The element is created by the designer.  It should not be touched or removed.
        /// </summary>
        private KeyValuePair<string, string> GetView1191() {
            // This is the query-side mirror of the view keyed
            // "SolrelorModelStoreContainer.V_PedCompraPrevio". The two views for one set must list
            // the same fourteen columns. Adding or renaming a property means changing both texts
            // in step.
            return new KeyValuePair<string, string>("Entities.V_PedCompraPrevio", "\r\n    SELECT VALUE -- Constructing V_PedCompraPrevio\r\n        [SolrelorModel.V_PedCompraPrevio](T1.[V_PedCompraPrevio.Empresa_desc], T1.[V_PedCompraPrevio.Id], T1.[V_PedCompraPrevio.Fk_empresa], T1.[V_PedCompraPrevio.Pedido_proveedor], T1.[V_PedCompraPrevio.Fecha_hora], T1.[V_PedCompraPrevio.Fecha], T1.[V_PedCompraPrevio.Hora], T1.[V_PedCompraPrevio.Fk_persona], T1.[V_PedCompraPrevio.Nombre_persona], T1.[V_PedCompraPrevio.Observaciones], T1.[V_PedCompraPrevio.Estado], T1.[V_PedCompraPrevio.Estado_descripcion], T1.[V_PedCompraPrevio.Tramitar], T1.[V_PedCompraPrevio.PedidoCompraAsociado])\r\n    FROM (\r\n        SELECT \r\n            T.Empresa_desc AS [V_PedCompraPrevio.Empresa_desc], \r\n            T.Id AS [V_PedCompraPrevio.Id], \r\n            T.Fk_empresa AS [V_PedCompraPrevio.Fk_empresa], \r\n            T.Pedido_proveedor AS [V_PedCompraPrevio.Pedido_proveedor], \r\n            T.Fecha_hora AS [V_PedCompraPrevio.Fecha_hora], \r\n            T.Fecha AS [V_PedCompraPrevio.Fecha], \r\n            T.Hora AS [V_PedCompraPrevio.Hora], \r\n            T.Fk_persona AS [V_PedCompraPrevio.Fk_persona], \r\n            T.Nombre_persona AS [V_PedCompraPrevio.Nombre_persona], \r\n            T.Observaciones AS [V_PedCompraPrevio.Observaciones], \r\n            T.Estado AS [V_PedCompraPrevio.Estado], \r\n            T.Estado_descripcion AS [V_PedCompraPrevio.Estado_descripcion], \r\n            T.Tramitar AS [V_PedCompraPrevio.Tramitar], \r\n            T.PedidoCompraAsociado AS [V_PedCompraPrevio.PedidoCompraAsociado], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_PedCompraPrevio AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// The element is created by the designer.  It should not be touched or removed.
        /// </summary>
        private KeyValuePair<string, string> GetView1192() {
            // This is the update-side view for the purchase order draft lines: the conceptual set
            // goes in and the store type SolrelorModel.Store.V_PedCompraPrevioLineas comes out. It
            // has thirteen columns, listed in the same order in the constructor and in the inner
            // select. Fk_ped_compra_previo is carried as a plain column like the others.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PedCompraPrevioLineas", "\r\n    SELECT VALUE -- Constructing V_PedCompraPrevioLineas\r\n        [SolrelorModel.Store.V_PedCompraPrevioLineas](T1.[V_PedCompraPrevioLineas.Id], T1.[V_PedCompraPrevioLineas.Dto_adic1], T1.[V_PedCompraPrevioLineas.Dto_adic2], T1.[V_PedCompraPrevioLineas.Promocion], T1.[V_PedCompraPrevioLineas.Fk_ped_compra_previo], T1.[V_PedCompraPrevioLineas.Fk_articulo], T1.[V_PedCompraPrevioLineas.Desc_articulo], T1.[V_PedCompraPrevioLineas.Cantidad], T1.[V_PedCompraPrevioLineas.Dto], T1.[V_PedCompraPrevioLineas.Observaciones], T1.[V_PedCompraPrevioLineas.Precio], T1.[V_PedCompraPrevioLineas.Cajas], T1.[V_PedCompraPrevioLineas.Num_linea])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_PedCompraPrevioLineas.Id], \r\n            T.Dto_adic1 AS [V_PedCompraPrevioLineas.Dto_adic1], \r\n            T.Dto_adic2 AS [V_PedCompraPrevioLineas.Dto_adic2], \r\n            T.Promocion AS [V_PedCompraPrevioLineas.Promocion], \r\n            T.Fk_ped_compra_previo AS [V_PedCompraPrevioLineas.Fk_ped_compra_previo], \r\n            T.Fk_articulo AS [V_PedCompraPrevioLineas.Fk_articulo], \r\n            T.Desc_articulo AS [V_PedCompraPrevioLineas.Desc_articulo], \r\n            T.Cantidad AS [V_PedCompraPrevioLineas.Cantidad], \r\n            T.Dto AS [V_PedCompraPrevioLineas.Dto], \r\n            T.Observaciones AS [V_PedCompraPrevioLineas.Observaciones], \r\n            T.Precio AS [V_PedCompraPrevioLineas.Precio], \r\n            T.Cajas AS [V_PedCompraPrevioLineas.Cajas], \r\n            T.Num_linea AS [V_PedCompraPrevioLineas.Num_linea], \r\n            True AS _from0\r\n        FROM Entities.V_PedCompraPrevioLineas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// The element is created by the designer.  It should not be touched or removed.
        /// </summary>
        private KeyValuePair<string, string> GetView1193() {
            // This view reads the store set and builds the conceptual
            // SolrelorModel.V_PedCompraPrevioLineas, keyed by Entities.V_PedCompraPrevioLineas. It
            // is the mirror of the view just above. It repeats the same thirteen columns, Id
            // through Num_linea, in the same order. It is a single literal rather than a builder,
            // which yields the same kind of string.
            return new KeyValuePair<string, string>("Entities.V_PedCompraPrevioLineas", "\r\n    SELECT VALUE -- Constructing V_PedCompraPrevioLineas\r\n        [SolrelorModel.V_PedCompraPrevioLineas](T1.[V_PedCompraPrevioLineas.Id], T1.[V_PedCompraPrevioLineas.Dto_adic1], T1.[V_PedCompraPrevioLineas.Dto_adic2], T1.[V_PedCompraPrevioLineas.Promocion], T1.[V_PedCompraPrevioLineas.Fk_ped_compra_previo], T1.[V_PedCompraPrevioLineas.Fk_articulo], T1.[V_PedCompraPrevioLineas.Desc_articulo], T1.[V_PedCompraPrevioLineas.Cantidad], T1.[V_PedCompraPrevioLineas.Dto], T1.[V_PedCompraPrevioLineas.Observaciones], T1.[V_PedCompraPrevioLineas.Precio], T1.[V_PedCompraPrevioLineas.Cajas], T1.[V_PedCompraPrevioLineas.Num_linea])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_PedCompraPrevioLineas.Id], \r\n            T.Dto_adic1 AS [V_PedCompraPrevioLineas.Dto_adic1], \r\n            T.Dto_adic2 AS [V_PedCompraPrevioLineas.Dto_adic2], \r\n            T.Promocion AS [V_PedCompraPrevioLineas.Promocion], \r\n            T.Fk_ped_compra_previo AS [V_PedCompraPrevioLineas.Fk_ped_compra_previo], \r\n            T.Fk_articulo AS [V_PedCompraPrevioLineas.Fk_articulo], \r\n            T.Desc_articulo AS [V_PedCompraPrevioLineas.Desc_articulo], \r\n            T.Cantidad AS [V_PedCompraPrevioLineas.Cantidad], \r\n            T.Dto AS [V_PedCompraPrevioLineas.Dto], \r\n            T.Observaciones AS [V_PedCompraPrevioLineas.Observaciones], \r\n            T.Precio AS [V_PedCompraPrevioLineas.Precio], \r\n            T.Cajas AS [V_PedCompraPrevioLineas.Cajas], \r\n            T.Num_linea AS [V_PedCompraPrevioLineas.Num_linea], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_PedCompraPrevioLineas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// The element is created by the designer.  It should not be touched or removed.
        /// </summary>
        private KeyValuePair<string, string> GetView1194() {
            // 2896 is again only an initial capacity for the update-side V_Proyectos text. The
            // builder grows if the appended text is longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2896);
            // The type name SolrelorModel.Store.V_Proyectos is cut across this Append and the next.
            // It is only well formed once both are concatenated.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Proyectos\r\n        [SolrelorModel.Store.V_P");
            // Later fragments also cut through names, so every edit has to be checked against the
            // neighbouring Append. For example, "V_Proyec" and "tos.Fecha_inicio" only form the
            // full alias once joined.
            builder.Append("royectos](T1.[V_Proyectos.Codigo], T1.[V_Proyectos.Descripcion], T1.[V_Proyec");
            builder.Append("tos.Fecha_inicio], T1.[V_Proyectos.Fecha_fin], T1.[V_Proyectos.Cerrado], T1.");
            builder.Append("[V_Proyectos.Fk_estado], T1.[V_Proyectos.Desc_estado], T1.[V_Proyectos.Fk_car");
            builder.Append("go_habitual], T1.[V_Proyectos.Desc_cargo], T1.[V_Proyectos.Notas], T1.[V_Proye");
            builder.Append("ctos.Importe], T1.[V_Proyectos.Fk_pais], T1.[V_Proyectos.Desc_pais], T1.[V_Pro");
            // Here the closing "]" of T1.[V_Proyectos.Desc_provincia lands at the start of the
            // next fragment. Deleting or moving that fragment would leave the bracket unclosed.
            builder.Append("yectos.Id_iso2], T1.[V_Proyectos.Fk_provincia], T1.[V_Proyectos.Desc_provincia");
            builder.Append("], T1.[V_Proyectos.Fk_municipio], T1.[V_Proyectos.Desc_municipio], T1.[V_Proyec");
            builder.Append("tos.Direccion], T1.[V_Proyectos.Fk_responsable], T1.[V_Proyectos.NombreResponsa");
            // The alias T1 itself is cut, with "T" at the end of this fragment and "1." at the
            // start of the next.
            builder.Append("ble], T1.[V_Proyectos.Fk_grupo_persona], T1.[V_Proyectos.Desc_grupo_persona], T");
            builder.Append("1.[V_Proyectos.Fk_resultado], T1.[V_Proyectos.Desc_resultado], T1.[V_Proyectos.");
            builder.Append("Codigo_postal], T1.[V_Proyectos.Valoracion_importe], T1.[V_Proyectos.Valoracion");
            // NombreCliente is the thirtieth argument. The ")" after it closes the
            // SolrelorModel.Store.V_Proyectos constructor, and "FROM (" begins the inner select.
            builder.Append("_horas], T1.[V_Proyectos.Fk_cliente], T1.[V_Proyectos.NombreCliente])\r\n    FROM (");
            // The outer constructor looks up T1.[V_Proyectos.Codigo] by alias name, so it is the
            // alias text here that must match. The inner select still lists the thirty columns in
            // the same order as the constructor.
            builder.Append("\r\n        SELECT \r\n            T.Codigo AS [V_Proyectos.Codigo], \r\n            T.Descripcion AS [V_P");
            builder.Append("royectos.Descripcion], \r\n            T.Fecha_inicio AS [V_Proyectos.Fecha_inicio], \r\n            T.Fecha_fin AS");
            // The + joins literals into one constant string, so this Append still receives a
            // single argument. The breaks between literals are only line wrapping and can fall
            // inside a name, as in "V_Proyecto" + "s.Fk_estado".
            builder.Append(" [V_Proyectos.Fecha_fin], \r\n            T.Cerrado AS [V_Proyectos.Cerrado], \r\n            T.Fk_estado AS [V_Proyecto" +
                    "s.Fk_estado], \r\n            T.Desc_estado AS [V_Proyectos.Desc_estado], \r\n            T.Fk_cargo_habitual AS");
            // This last Append carries the remaining inner columns, the _from0 constant split as
            // "_fr" + "om0", and the source Entities.V_Proyectos. Reading the conceptual set here
            // is what makes this the update direction.
            builder.Append(" [V_Proyectos.Fk_cargo_habitual], \r\n            T.Desc_cargo AS [V_Proyectos.Desc_cargo], \r\n            T.Not" +
                    "as AS [V_Proyectos.Notas], \r\n            T.Importe AS [V_Proyectos.Importe], \r\n            T.Fk_pais AS [V_Proye" +
                    "ctos.Fk_pais], \r\n            T.Desc_pais AS [V_Proyectos.Desc_pais], \r\n            T.Id_iso2 AS [V_Proyectos.Id_iso2]" +
                    ", \r\n            T.Fk_provincia AS [V_Proyectos.Fk_provincia], \r\n            T.Desc_provincia AS [V_Proyectos.Desc_p" +
                    "rovincia], \r\n            T.Fk_municipio AS [V_Proyectos.Fk_municipio], \r\n            T.Desc_municipio AS [V_Proyectos.Desc_m" +
                    "unicipio], \r\n            T.Direccion AS [V_Proyectos.Direccion], \r\n            T.Fk_responsable AS [V_Proyectos.Fk_responsable" +
                    "], \r\n            T.NombreResponsable AS [V_Proyectos.NombreResponsable], \r\n            T.Fk_grupo_persona AS [V_Proy" +
                    "ectos.Fk_grupo_persona], \r\n            T.Desc_grupo_persona AS [V_Proyectos.Desc_grupo_persona], \r\n            T.Fk_re" +
                    "sultado AS [V_Proyectos.Fk_resultado], \r\n            T.Desc_resultado AS [V_Proyectos.Desc_resultad" +
                    "o], \r\n            T.Codigo_postal AS [V_Proyectos.Codigo_postal], \r\n            T.Valoracion_importe AS [V_Proyect" +
                    "os.Valoracion_importe], \r\n            T.Valoracion_horas AS [V_Proyectos.Valoracion_horas], \r\n            T.Fk_cliente AS" +
                    " [V_Proyectos.Fk_cliente], \r\n            T.NombreCliente AS [V_Proyectos.NombreCliente], \r\n            True AS _fr" +
                    "om0\r\n        FROM Entities.V_Proyectos AS T\r\n    ) AS T1");
            // The store-container key pairs this text with the Entities.V_Proyectos view that
            // follows. Both list the same thirty columns, from Codigo to NombreCliente.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Proyectos", builder.ToString());
        }
        
        /// <summary>
        /// The element is created by the designer.  It should not be touched or removed.
        /// </summary>
        private KeyValuePair<string, string> GetView1195() {
            // 2909 is the starting capacity for the query-side V_Proyectos text. Like the other
            // capacities, it does not affect the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2909);
            // The conceptual type name SolrelorModel.V_Proyectos is cut as "V_Proyect" + "os"
            // across this Append and the next. It has no Store segment, which is what separates it
            // from the type built in the view above.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Proyectos\r\n        [SolrelorModel.V_Proyect");
            builder.Append("os](T1.[V_Proyectos.Codigo], T1.[V_Proyectos.Descripcion], T1.[V_Proyectos.Fecha");
            builder.Append("_inicio], T1.[V_Proyectos.Fecha_fin], T1.[V_Proyectos.Cerrado], T1.[V_Proyectos.");
            builder.Append("Fk_estado], T1.[V_Proyectos.Desc_estado], T1.[V_Proyectos.Fk_cargo_habitual], T1");
            builder.Append(".[V_Proyectos.Desc_cargo], T1.[V_Proyectos.Notas], T1.[V_Proyectos.Importe], T1.");
            builder.Append("[V_Proyectos.Fk_pais], T1.[V_Proyectos.Desc_pais], T1.[V_Proyectos.Id_iso2], T1.");
            builder.Append("[V_Proyectos.Fk_provincia], T1.[V_Proyectos.Desc_provincia], T1.[V_Proyectos.Fk_");
            builder.Append("municipio], T1.[V_Proyectos.Desc_municipio], T1.[V_Proyectos.Direccion], T1.[V_P");
            builder.Append("royectos.Fk_responsable], T1.[V_Proyectos.NombreResponsable], T1.[V_Proyectos.Fk");
            builder.Append("_grupo_persona], T1.[V_Proyectos.Desc_grupo_persona], T1.[V_Proyectos.Fk_resulta");
            builder.Append("do], T1.[V_Proyectos.Desc_resultado], T1.[V_Proyectos.Codigo_postal], T1.[V_Proy");
            builder.Append("ectos.Valoracion_importe], T1.[V_Proyectos.Valoracion_horas], T1.[V_Proyectos.Fk");
            // This one Append both closes the constructor after NombreCliente and starts the inner
            // select. The split in "V_Proyect" + "os.Descripcion" continues into the next
            // fragment.
            builder.Append("_cliente], T1.[V_Proyectos.NombreCliente])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_Proyectos.Codigo], \r\n            T.Descripcion AS [V_Proyect");
            builder.Append("os.Descripcion], \r\n            T.Fecha_inicio AS [V_Proyectos.Fecha_inicio], \r\n            T.Fecha_fin AS [V_Proyectos.Fecha_fin], \r\n            T.Cerrado AS [V_Proyectos.Cerrado], \r\n            T.Fk_estado AS [V_Proyectos.Fk_estado], \r\n            T.Desc_estado AS [V_Proyectos.Desc_estado], \r\n            T.Fk_cargo_habitual AS [V_Proyectos.Fk_cargo_habitual], \r\n            T.Desc_cargo AS [V_Proyectos.Desc_cargo], \r\n            T.Notas AS [V_Proyectos.Notas], \r\n            T.Importe AS [V_Proyectos.Importe], ");
            // This Append ends with "Direccion], " and its trailing separator. The next Append
            // therefore starts directly with the Fk_responsable column on a new line.
            builder.Append("\r\n            T.Fk_pais AS [V_Proyectos.Fk_pais], \r\n            T.Desc_pais AS [V_Proyectos.Desc_pais], \r\n            T.Id_iso2 AS [V_Proyectos.Id_iso2], \r\n            T.Fk_provincia AS [V_Proyectos.Fk_provincia], \r\n            T.Desc_provincia AS [V_Proyectos.Desc_provincia], \r\n            T.Fk_municipio AS [V_Proyectos.Fk_municipio], \r\n            T.Desc_municipio AS [V_Proyectos.Desc_municipio], \r\n            T.Direccion AS [V_Proyectos.Direccion], ");
            // Unlike the column lines, this text ends at "True AS _from0" with no comma. That lets
            // the FROM clause in the next Append follow the last select item directly.
            builder.Append("\r\n            T.Fk_responsable AS [V_Proyectos.Fk_responsable], \r\n            T.NombreResponsable AS [V_Proyectos.NombreResponsable]," +
                    " \r\n            T.Fk_grupo_persona AS [V_Proyectos.Fk_grupo_persona], \r\n            T.Desc_grupo_persona AS [V_Proyectos.Desc_grupo_persona]," +
                    " \r\n            T.Fk_resultado AS [V_Proyectos.Fk_resultado], \r\n            T.Desc_resultado AS [V_Proyectos.Desc_res" +
                    "ultado], \r\n            T.Codigo_postal AS [V_Proyectos.Codigo_postal], \r\n            T.Valoracion_importe AS [V_Proyectos.Valoracion_i" +
                    "mporte], \r\n            T.Valoracion_horas AS [V_Proyectos.Valoracion_horas], \r\n            T.Fk_cliente AS [V_Proyectos.Fk_cl" +
                    "iente], \r\n            T.NombreCliente AS [V_Proyectos.NombreCliente], \r\n            True AS _from0");
            // Reading from SolrelorModelStoreContainer.V_Proyectos supplies store rows to this
            // query view. The ") AS T1" names the derived table that every constructor argument
            // above refers to.
            builder.Append("\r\n        FROM SolrelorModelStoreContainer.V_Proyectos AS T\r\n    ) AS T1");
            // The key must name the conceptual set Entities.V_Proyectos, matching the
            // SolrelorModel.V_Proyectos type built above.
            return new KeyValuePair<string, string>("Entities.V_Proyectos", builder.ToString());
        }
        
        /// <summary>
        /// The element is created by the designer.  It should not be touched or removed.
        /// </summary>
        private KeyValuePair<string, string> GetView1196() {
            // 2826 is only the builder's initial capacity for the update-side V_ProyectosPersonas
            // text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2826);
            // The whole view is one constant expression passed to a single Append. It has
            // twenty-five columns, from Codigo to GruposPersona, in the same order in the
            // constructor and in the inner select. This set uses Desc_cargo_proyecto where
            // V_Proyectos uses Desc_cargo, so the two views' column lists cannot be copied between
            // them unchanged.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ProyectosPersonas\r\n        [SolrelorModel.Store.V_Proyectos" +
                    "Personas](T1.[V_ProyectosPersonas.Codigo], T1.[V_ProyectosPersonas.Descripcion], T1.[V" +
                    "_ProyectosPersonas.Fecha_inicio], T1.[V_ProyectosPersonas.Fecha_fin], T1.[V_Proyecto" +
                    "sPersonas.Cerrado], T1.[V_ProyectosPersonas.Fk_estado], T1.[V_ProyectosPersonas.Desc" +
                    "_estado], T1.[V_ProyectosPersonas.Fk_cargo_habitual], T1.[V_ProyectosPersonas.Desc_c" +
                    "argo_proyecto], T1.[V_ProyectosPersonas.Notas], T1.[V_ProyectosPersonas.Importe], T1" +
                    ".[V_ProyectosPersonas.Fk_persona], T1.[V_ProyectosPersonas.Fecha], T1.[V_ProyectosPe" +
                    "rsonas.Notas_persona_proyecto], T1.[V_ProyectosPersonas.NombreCompleto], T1.[V_Proye" +
                    "ctosPersonas.Socio], T1.[V_ProyectosPersonas.Tercero], T1.[V_ProyectosPersonas.Clien" +
                    "te], T1.[V_ProyectosPersonas.Proveedor], T1.[V_ProyectosPersonas.Es_acreedor], T1.[V" +
                    "_ProyectosPersonas.Transportista], T1.[V_ProyectosPersonas.Representante], T1.[V_Pro" +
                    "yectosPersonas.Identificacion], T1.[V_ProyectosPersonas.NombresGruposPersona], T1.[V" +
                    "_ProyectosPersonas.GruposPersona])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_Proyectos" +
                    "Personas.Codigo], \r\n            T.Descripcion AS [V_ProyectosPersonas.Descripcion], \r\n            T.Fecha_inicio A" +
                    "S [V_ProyectosPersonas.Fecha_inicio], \r\n            T.Fecha_fin AS [V_ProyectosPersonas.Fecha_fin], " +
                    "\r\n            T.Cerrado AS [V_ProyectosPersonas.Cerrado], \r\n            T.Fk_estado AS [V_ProyectosPersonas.Fk_estado]" +
                    ", \r\n            T.Desc_estado AS [V_ProyectosPersonas.Desc_estado], \r\n            T.Fk_cargo_habitual AS [V_ProyectosPer" +
                    "sonas.Fk_cargo_habitual], \r\n            T.Desc_cargo_proyecto AS [V_ProyectosPersonas.Desc_car" +
                    "go_proyecto], \r\n            T.Notas AS [V_ProyectosPersonas.Notas], \r\n            T.Importe AS [V_ProyectosPersonas.Importe], \r\n            " +
                    "T.Fk_persona AS [V_ProyectosPersonas.Fk_persona], \r\n            T.Fecha AS [V_ProyectosPersonas.Fecha], " +
                    "\r\n            T.Notas_persona_proyecto AS [V_ProyectosPersonas.Notas_persona_proyecto], \r\n            T.NombreCom" +
                    "pleto AS [V_ProyectosPersonas.NombreCompleto], \r\n            T.Socio AS [V_ProyectosPersonas.Socio], \r\n    " +
                    "        T.Tercero AS [V_ProyectosPersonas.Tercero], \r\n            T.Cliente AS [V_ProyectosPersonas.Cliente]" +
                    ", \r\n            T.Proveedor AS [V_ProyectosPersonas.Proveedor], \r\n            T.Es_acreedor AS [V_ProyectosPersonas.Es_a" +
                    "creedor], \r\n            T.Transportista AS [V_ProyectosPersonas.Transportista], \r\n            T.Representante AS [V_ProyectosP" +
                    "ersonas.Representante], \r\n            T.Identificacion AS [V_ProyectosPersonas.Identificacion], \r\n            T.Nombres" +
                    "GruposPersona AS [V_ProyectosPersonas.NombresGruposPersona], \r\n            T.GruposPersona AS [V_ProyectosP" +
                    "ersonas.GruposPersona], \r\n            True AS _from0\r\n        FROM Entities.V_ProyectosPersonas AS" +
                    " T\r\n    ) AS T1");
            // The store-container key marks this as the update direction. The text reads from
            // Entities.V_ProyectosPersonas and builds SolrelorModel.Store.V_ProyectosPersonas.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ProyectosPersonas", builder.ToString());
        }
    }
}
