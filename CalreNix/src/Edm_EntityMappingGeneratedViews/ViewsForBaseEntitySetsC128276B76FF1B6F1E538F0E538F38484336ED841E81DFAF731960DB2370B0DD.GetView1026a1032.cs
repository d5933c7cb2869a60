/*
 * Supplies Entity Framework mapping views to the System.Data.Mapping.EntityViewContainer base as
 * Entity SQL text, with one private method per entity set view. Each method fills a pre-sized
 * StringBuilder with a single literal query and returns it paired with the fully qualified name of
 * the entity set that the query builds. Most sets appear as a pair of views. One builds the
 * store-side set in AgrocoopModelStoreContainer by reading the conceptual set in Entities, and the
 * other builds the conceptual set by reading the store set. Both copy every property one-to-one
 * through an inner projection and an outer type constructor, with no filter. No method takes input
 * or touches shared state, so calls can come in any order and any number of times, each returning
 * a freshly built string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;

    /// <summary>
    /// Implements mapping view generation for the conceptual model Entities and store model AgrocoopModelStoreContainer.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Constructs the mapping view for entity set V_DocLinEstadosAlbCompra in AgrocoopModelStoreContainer.
        /// </summary>
        private KeyValuePair<string, string> GetView1026()
        {
            // The capacity is only an initial size hint; if the query grows past it the builder
            // enlarges itself, so editing the literal cannot overflow. It sits 13 below its
            // conceptual twin in GetView1027 (2341 against 2354). That gap matches the text: the
            // FROM container grows from Entities (8 characters) to AgrocoopModelStoreContainer
            // (27, so +19), while the constructed type loses the Store. segment (−6), giving 19 −
            // 6 = 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2341);
            // The "-- Constructing" text is an Entity SQL line comment that ends at the following
            // \r\n; dropping that line break would comment out the rest of the query. The outer
            // SELECT VALUE builds the store entity type
            // AgrocoopModel.Store.V_DocLinEstadosAlbCompra from T1's columns. The inner SELECT
            // renames each property of the conceptual set to a dotted alias, which is
            // bracket-quoted wherever it appears because of the dot.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosAlbCompra\r\n        [AgrocoopMo" +
                    "del.Store.V_DocLinEstadosAlbCompra](T1.[V_DocLinEstadosAlbCompra.Fk_centro], T1." +
                    "[V_DocLinEstadosAlbCompra.Tipo_doc], T1.[V_DocLinEstadosAlbCompra.Id], T1.[V_Doc" +
                    "LinEstadosAlbCompra.Serie], T1.[V_DocLinEstadosAlbCompra.Numero], T1.[V_DocLinEs" +
                    "tadosAlbCompra.Linea], T1.[V_DocLinEstadosAlbCompra.Fk_articulo], T1.[V_DocLinEs" +
                    "tadosAlbCompra.Articulo_descripcion], T1.[V_DocLinEstadosAlbCompra.Cantidad], T1" +
                    ".[V_DocLinEstadosAlbCompra.Cantidad_asociada], T1.[V_DocLinEstadosAlbCompra.Cant" +
                    "idad_anulada], T1.[V_DocLinEstadosAlbCompra.Cantidad_pendiente], T1.[V_DocLinEst" +
                    "adosAlbCompra.Pendiente], T1.[V_DocLinEstadosAlbCompra.AsociadoTotal], T1.[V_Doc" +
                    "LinEstadosAlbCompra.AsociadoParcial], T1.[V_DocLinEstadosAlbCompra.AnuladoTotal]" +
                    ", T1.[V_DocLinEstadosAlbCompra.AsociadoAnuladoTotal], T1.[V_DocLinEstadosAlbComp" +
                    "ra.PendienteAnuladoParte])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro" +
                    " AS [V_DocLinEstadosAlbCompra.Fk_centro], \r\n            T.Tipo_doc AS [V_DocLinE" +
                    "stadosAlbCompra.Tipo_doc], \r\n            T.Id AS [V_DocLinEstadosAlbCompra.Id], " +
                    "\r\n            T.Serie AS [V_DocLinEstadosAlbCompra.Serie], \r\n            T.Numer" +
                    "o AS [V_DocLinEstadosAlbCompra.Numero], \r\n            T.Linea AS [V_DocLinEstado" +
                    "sAlbCompra.Linea], \r\n            T.Fk_articulo AS [V_DocLinEstadosAlbCompra.Fk_a" +
                    "rticulo], \r\n            T.Articulo_descripcion AS [V_DocLinEstadosAlbCompra.Arti" +
                    "culo_descripcion], \r\n            T.Cantidad AS [V_DocLinEstadosAlbCompra.Cantida" +
                    "d], \r\n            T.Cantidad_asociada AS [V_DocLinEstadosAlbCompra.Cantidad_asoc" +
                    "iada], \r\n            T.Cantidad_anulada AS [V_DocLinEstadosAlbCompra.Cantidad_an" +
                    "ulada], \r\n            T.Cantidad_pendiente AS [V_DocLinEstadosAlbCompra.Cantidad" +
                    "_pendiente], \r\n            T.Pendiente AS [V_DocLinEstadosAlbCompra.Pendiente], " +
                    "\r\n            T.AsociadoTotal AS [V_DocLinEstadosAlbCompra.AsociadoTotal], \r\n   " +
                    "         T.AsociadoParcial AS [V_DocLinEstadosAlbCompra.AsociadoParcial], \r\n    " +
                    "        T.AnuladoTotal AS [V_DocLinEstadosAlbCompra.AnuladoTotal], \r\n           " +
                    " T.AsociadoAnuladoTotal AS [V_DocLinEstadosAlbCompra.AsociadoAnuladoTotal], \r\n  " +
                    "          T.PendienteAnuladoParte AS [V_DocLinEstadosAlbCompra.PendienteAnuladoP" +
                    "arte], \r\n            True AS _from0\r\n        FROM Entities.V_DocLinEstadosAlbCom" +
                    "pra AS T\r\n    ) AS T1");
            // The key must be exactly the full name of the set this query produces. Here that is
            // the store container's set, built from rows of the conceptual set
            // Entities.V_DocLinEstadosAlbCompra. This is the direction in which Entity Framework
            // expresses store data in terms of conceptual entities when changes are written back.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_DocLinEstadosAlbCompra", builder.ToString());
        }
        /// <summary>
        /// Constructs the mapping view for entity set V_DocLinEstadosAlbCompra in Entities.
        /// </summary>
        private KeyValuePair<string, string> GetView1027()
        {
            // This is the conceptual-side twin of GetView1026, and its capacity is larger by the
            // same 13 worked out there, because the container and type names trade places.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2354);
            // This is the same projection in the opposite direction: it reads the store set
            // AgrocoopModelStoreContainer.V_DocLinEstadosAlbCompra and constructs the conceptual
            // type AgrocoopModel.V_DocLinEstadosAlbCompra, without the Store segment. Entity SQL
            // type constructor arguments are positional, so the eighteen T1 columns must follow
            // the property order declared by the constructed type. Reordering them would put
            // values into the wrong properties instead of raising an error whenever the types
            // happen to match.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosAlbCompra\r\n        [AgrocoopMo" +
                    "del.V_DocLinEstadosAlbCompra](T1.[V_DocLinEstadosAlbCompra.Fk_centro], T1.[V_Doc" +
                    "LinEstadosAlbCompra.Tipo_doc], T1.[V_DocLinEstadosAlbCompra.Id], T1.[V_DocLinEst" +
                    "adosAlbCompra.Serie], T1.[V_DocLinEstadosAlbCompra.Numero], T1.[V_DocLinEstadosA" +
                    "lbCompra.Linea], T1.[V_DocLinEstadosAlbCompra.Fk_articulo], T1.[V_DocLinEstadosA" +
                    "lbCompra.Articulo_descripcion], T1.[V_DocLinEstadosAlbCompra.Cantidad], T1.[V_Do" +
                    "cLinEstadosAlbCompra.Cantidad_asociada], T1.[V_DocLinEstadosAlbCompra.Cantidad_a" +
                    "nulada], T1.[V_DocLinEstadosAlbCompra.Cantidad_pendiente], T1.[V_DocLinEstadosAl" +
                    "bCompra.Pendiente], T1.[V_DocLinEstadosAlbCompra.AsociadoTotal], T1.[V_DocLinEst" +
                    "adosAlbCompra.AsociadoParcial], T1.[V_DocLinEstadosAlbCompra.AnuladoTotal], T1.[" +
                    "V_DocLinEstadosAlbCompra.AsociadoAnuladoTotal], T1.[V_DocLinEstadosAlbCompra.Pen" +
                    "dienteAnuladoParte])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V" +
                    "_DocLinEstadosAlbCompra.Fk_centro], \r\n            T.Tipo_doc AS [V_DocLinEstados" +
                    "AlbCompra.Tipo_doc], \r\n            T.Id AS [V_DocLinEstadosAlbCompra.Id], \r\n    " +
                    "        T.Serie AS [V_DocLinEstadosAlbCompra.Serie], \r\n            T.Numero AS [" +
                    "V_DocLinEstadosAlbCompra.Numero], \r\n            T.Linea AS [V_DocLinEstadosAlbCo" +
                    "mpra.Linea], \r\n            T.Fk_articulo AS [V_DocLinEstadosAlbCompra.Fk_articul" +
                    "o], \r\n            T.Articulo_descripcion AS [V_DocLinEstadosAlbCompra.Articulo_d" +
                    "escripcion], \r\n            T.Cantidad AS [V_DocLinEstadosAlbCompra.Cantidad], \r\n" +
                    "            T.Cantidad_asociada AS [V_DocLinEstadosAlbCompra.Cantidad_asociada]," +
                    " \r\n            T.Cantidad_anulada AS [V_DocLinEstadosAlbCompra.Cantidad_anulada]" +
                    ", \r\n            T.Cantidad_pendiente AS [V_DocLinEstadosAlbCompra.Cantidad_pendi" +
                    "ente], \r\n            T.Pendiente AS [V_DocLinEstadosAlbCompra.Pendiente], \r\n    " +
                    "        T.AsociadoTotal AS [V_DocLinEstadosAlbCompra.AsociadoTotal], \r\n         " +
                    "   T.AsociadoParcial AS [V_DocLinEstadosAlbCompra.AsociadoParcial], \r\n          " +
                    "  T.AnuladoTotal AS [V_DocLinEstadosAlbCompra.AnuladoTotal], \r\n            T.Aso" +
                    "ciadoAnuladoTotal AS [V_DocLinEstadosAlbCompra.AsociadoAnuladoTotal], \r\n        " +
                    "    T.PendienteAnuladoParte AS [V_DocLinEstadosAlbCompra.PendienteAnuladoParte]," +
                    " \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_DocLin" +
                    "EstadosAlbCompra AS T\r\n    ) AS T1");
            // Keyed by the conceptual set name, this query tells the framework how to materialise
            // Entities.V_DocLinEstadosAlbCompra from the store. Together with GetView1026 it maps
            // the set both ways, so a property added to or renamed in one of the two queries has
            // to be changed in the other as well.
            return new KeyValuePair<string, string>("Entities.V_DocLinEstadosAlbCompra", builder.ToString());
        }
        /// <summary>
        /// Constructs the mapping view for entity set V_DocLinEstadosPedCompra in AgrocoopModelStoreContainer.
        /// </summary>
        private KeyValuePair<string, string> GetView1028()
        {
            // This has the same shape as GetView1026, now for V_DocLinEstadosPedCompra. Because
            // "Ped" and "Alb" are both three characters, the text is as long as the AlbCompra
            // queries and the capacities 2341 and 2354 repeat exactly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2341);
            // The property list matches the AlbCompra views. Each of the eighteen properties
            // appears twice, once as an inner alias taken from Entities.V_DocLinEstadosPedCompra
            // and once as a constructor argument read back from T1 by that alias. Adding a
            // property therefore needs both entries, and the two names must agree character for
            // character.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosPedCompra\r\n        [AgrocoopMo" +
                    "del.Store.V_DocLinEstadosPedCompra](T1.[V_DocLinEstadosPedCompra.Fk_centro], T1." +
                    "[V_DocLinEstadosPedCompra.Tipo_doc], T1.[V_DocLinEstadosPedCompra.Id], T1.[V_Doc" +
                    "LinEstadosPedCompra.Serie], T1.[V_DocLinEstadosPedCompra.Numero], T1.[V_DocLinEs" +
                    "tadosPedCompra.Linea], T1.[V_DocLinEstadosPedCompra.Fk_articulo], T1.[V_DocLinEs" +
                    "tadosPedCompra.Articulo_descripcion], T1.[V_DocLinEstadosPedCompra.Cantidad], T1" +
                    ".[V_DocLinEstadosPedCompra.Cantidad_asociada], T1.[V_DocLinEstadosPedCompra.Cant" +
                    "idad_anulada], T1.[V_DocLinEstadosPedCompra.Cantidad_pendiente], T1.[V_DocLinEst" +
                    "adosPedCompra.Pendiente], T1.[V_DocLinEstadosPedCompra.AsociadoTotal], T1.[V_Doc" +
                    "LinEstadosPedCompra.AsociadoParcial], T1.[V_DocLinEstadosPedCompra.AnuladoTotal]" +
                    ", T1.[V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPedComp" +
                    "ra.PendienteAnuladoParte])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro" +
                    " AS [V_DocLinEstadosPedCompra.Fk_centro], \r\n            T.Tipo_doc AS [V_DocLinE" +
                    "stadosPedCompra.Tipo_doc], \r\n            T.Id AS [V_DocLinEstadosPedCompra.Id], " +
                    "\r\n            T.Serie AS [V_DocLinEstadosPedCompra.Serie], \r\n            T.Numer" +
                    "o AS [V_DocLinEstadosPedCompra.Numero], \r\n            T.Linea AS [V_DocLinEstado" +
                    "sPedCompra.Linea], \r\n            T.Fk_articulo AS [V_DocLinEstadosPedCompra.Fk_a" +
                    "rticulo], \r\n            T.Articulo_descripcion AS [V_DocLinEstadosPedCompra.Arti" +
                    "culo_descripcion], \r\n            T.Cantidad AS [V_DocLinEstadosPedCompra.Cantida" +
                    "d], \r\n            T.Cantidad_asociada AS [V_DocLinEstadosPedCompra.Cantidad_asoc" +
                    "iada], \r\n            T.Cantidad_anulada AS [V_DocLinEstadosPedCompra.Cantidad_an" +
                    "ulada], \r\n            T.Cantidad_pendiente AS [V_DocLinEstadosPedCompra.Cantidad" +
                    "_pendiente], \r\n            T.Pendiente AS [V_DocLinEstadosPedCompra.Pendiente], " +
                    "\r\n            T.AsociadoTotal AS [V_DocLinEstadosPedCompra.AsociadoTotal], \r\n   " +
                    "         T.AsociadoParcial AS [V_DocLinEstadosPedCompra.AsociadoParcial], \r\n    " +
                    "        T.AnuladoTotal AS [V_DocLinEstadosPedCompra.AnuladoTotal], \r\n           " +
                    " T.AsociadoAnuladoTotal AS [V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], \r\n  " +
                    "          T.PendienteAnuladoParte AS [V_DocLinEstadosPedCompra.PendienteAnuladoP" +
                    "arte], \r\n            True AS _from0\r\n        FROM Entities.V_DocLinEstadosPedCom" +
                    "pra AS T\r\n    ) AS T1");
            // The returned key names the store container's set, and the query body reads the
            // conceptual set, so the key and the FROM clause always name opposite containers for
            // the same set name.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_DocLinEstadosPedCompra", builder.ToString());
        }
        /// <summary>
        /// Constructs the mapping view for entity set V_DocLinEstadosPedCompra in Entities.
        /// </summary>
        private KeyValuePair<string, string> GetView1029()
        {
            // This is the conceptual-side counterpart of GetView1028, sized 13 larger for the
            // reason traced in GetView1026.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2354);
            // This builds AgrocoopModel.V_DocLinEstadosPedCompra from every row of the store set,
            // with no WHERE clause. Each store row therefore yields exactly one conceptual entity,
            // and the entity's values are copied unchanged.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosPedCompra\r\n        [AgrocoopMo" +
                    "del.V_DocLinEstadosPedCompra](T1.[V_DocLinEstadosPedCompra.Fk_centro], T1.[V_Doc" +
                    "LinEstadosPedCompra.Tipo_doc], T1.[V_DocLinEstadosPedCompra.Id], T1.[V_DocLinEst" +
                    "adosPedCompra.Serie], T1.[V_DocLinEstadosPedCompra.Numero], T1.[V_DocLinEstadosP" +
                    "edCompra.Linea], T1.[V_DocLinEstadosPedCompra.Fk_articulo], T1.[V_DocLinEstadosP" +
                    "edCompra.Articulo_descripcion], T1.[V_DocLinEstadosPedCompra.Cantidad], T1.[V_Do" +
                    "cLinEstadosPedCompra.Cantidad_asociada], T1.[V_DocLinEstadosPedCompra.Cantidad_a" +
                    "nulada], T1.[V_DocLinEstadosPedCompra.Cantidad_pendiente], T1.[V_DocLinEstadosPe" +
                    "dCompra.Pendiente], T1.[V_DocLinEstadosPedCompra.AsociadoTotal], T1.[V_DocLinEst" +
                    "adosPedCompra.AsociadoParcial], T1.[V_DocLinEstadosPedCompra.AnuladoTotal], T1.[" +
                    "V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPedCompra.Pen" +
                    "dienteAnuladoParte])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V" +
                    "_DocLinEstadosPedCompra.Fk_centro], \r\n            T.Tipo_doc AS [V_DocLinEstados" +
                    "PedCompra.Tipo_doc], \r\n            T.Id AS [V_DocLinEstadosPedCompra.Id], \r\n    " +
                    "        T.Serie AS [V_DocLinEstadosPedCompra.Serie], \r\n            T.Numero AS [" +
                    "V_DocLinEstadosPedCompra.Numero], \r\n            T.Linea AS [V_DocLinEstadosPedCo" +
                    "mpra.Linea], \r\n            T.Fk_articulo AS [V_DocLinEstadosPedCompra.Fk_articul" +
                    "o], \r\n            T.Articulo_descripcion AS [V_DocLinEstadosPedCompra.Articulo_d" +
                    "escripcion], \r\n            T.Cantidad AS [V_DocLinEstadosPedCompra.Cantidad], \r\n" +
                    "            T.Cantidad_asociada AS [V_DocLinEstadosPedCompra.Cantidad_asociada]," +
                    " \r\n            T.Cantidad_anulada AS [V_DocLinEstadosPedCompra.Cantidad_anulada]" +
                    ", \r\n            T.Cantidad_pendiente AS [V_DocLinEstadosPedCompra.Cantidad_pendi" +
                    "ente], \r\n            T.Pendiente AS [V_DocLinEstadosPedCompra.Pendiente], \r\n    " +
                    "        T.AsociadoTotal AS [V_DocLinEstadosPedCompra.AsociadoTotal], \r\n         " +
                    "   T.AsociadoParcial AS [V_DocLinEstadosPedCompra.AsociadoParcial], \r\n          " +
                    "  T.AnuladoTotal AS [V_DocLinEstadosPedCompra.AnuladoTotal], \r\n            T.Aso" +
                    "ciadoAnuladoTotal AS [V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], \r\n        " +
                    "    T.PendienteAnuladoParte AS [V_DocLinEstadosPedCompra.PendienteAnuladoParte]," +
                    " \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_DocLin" +
                    "EstadosPedCompra AS T\r\n    ) AS T1");
            // The key Entities.V_DocLinEstadosPedCompra pairs this query with the conceptual set
            // it materialises. A mismatch between this name and the constructed type's set would
            // attach the view to the wrong set.
            return new KeyValuePair<string, string>("Entities.V_DocLinEstadosPedCompra", builder.ToString());
        }
        /// <summary>
        /// Constructs the mapping view for entity set V_InventarioLineas in AgrocoopModelStoreContainer.
        /// </summary>
        private KeyValuePair<string, string> GetView1030()
        {
            // This is the store-side view of V_InventarioLineas. Its capacity is 2223 against 2236
            // for GetView1031, the same 13-character gap seen for the other pairs.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2223);
            // The store type's constructor takes twenty arguments and places
            // Cantidad_estoc_teorica right after Numero_linea, whereas GetView1031 passes it last.
            // Each query follows the property order of the type it constructs, so the two orders
            // must not be made to match each other. The property Añada is bracket-quoted in the
            // inner select as T.[Añada], like the dotted aliases; the other source properties are
            // written bare.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_InventarioLineas\r\n        [AgrocoopModel.St" +
                    "ore.V_InventarioLineas](T1.[V_InventarioLineas.Id], T1.[V_InventarioLineas.Id_li" +
                    "nea], T1.[V_InventarioLineas.Serie], T1.[V_InventarioLineas.Numero], T1.[V_Inven" +
                    "tarioLineas.Fecha], T1.[V_InventarioLineas.Fk_centro], T1.[V_InventarioLineas.De" +
                    "sc_centro], T1.[V_InventarioLineas.Fk_articulo], T1.[V_InventarioLineas.Desc_art" +
                    "iculo], T1.[V_InventarioLineas.Desc_almacen], T1.[V_InventarioLineas.Fk_almacen]" +
                    ", T1.[V_InventarioLineas.Fk_lote], T1.[V_InventarioLineas.Cantidad_real], T1.[V_" +
                    "InventarioLineas.Observaciones], T1.[V_InventarioLineas.Numero_linea], T1.[V_Inv" +
                    "entarioLineas.Cantidad_estoc_teorica], T1.[V_InventarioLineas.Añada], T1.[V_Inve" +
                    "ntarioLineas.Lote_etiqueta], T1.[V_InventarioLineas.Generada_automaticamente], T" +
                    "1.[V_InventarioLineas.Precio])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS" +
                    " [V_InventarioLineas.Id], \r\n            T.Id_linea AS [V_InventarioLineas.Id_lin" +
                    "ea], \r\n            T.Serie AS [V_InventarioLineas.Serie], \r\n            T.Numero" +
                    " AS [V_InventarioLineas.Numero], \r\n            T.Fecha AS [V_InventarioLineas.Fe" +
                    "cha], \r\n            T.Fk_centro AS [V_InventarioLineas.Fk_centro], \r\n           " +
                    " T.Desc_centro AS [V_InventarioLineas.Desc_centro], \r\n            T.Fk_articulo " +
                    "AS [V_InventarioLineas.Fk_articulo], \r\n            T.Desc_articulo AS [V_Inventa" +
                    "rioLineas.Desc_articulo], \r\n            T.Desc_almacen AS [V_InventarioLineas.De" +
                    "sc_almacen], \r\n            T.Fk_almacen AS [V_InventarioLineas.Fk_almacen], \r\n  " +
                    "          T.Fk_lote AS [V_InventarioLineas.Fk_lote], \r\n            T.Cantidad_re" +
                    "al AS [V_InventarioLineas.Cantidad_real], \r\n            T.Observaciones AS [V_In" +
                    "ventarioLineas.Observaciones], \r\n            T.Numero_linea AS [V_InventarioLine" +
                    "as.Numero_linea], \r\n            T.Cantidad_estoc_teorica AS [V_InventarioLineas." +
                    "Cantidad_estoc_teorica], \r\n            T.[Añada] AS [V_InventarioLineas.Añada], " +
                    "\r\n            T.Lote_etiqueta AS [V_InventarioLineas.Lote_etiqueta], \r\n         " +
                    "   T.Generada_automaticamente AS [V_InventarioLineas.Generada_automaticamente], " +
                    "\r\n            T.Precio AS [V_InventarioLineas.Precio], \r\n            True AS _fr" +
                    "om0\r\n        FROM Entities.V_InventarioLineas AS T\r\n    ) AS T1");
            // The key names the store container set, and its rows come from
            // Entities.V_InventarioLineas, mirroring the arrangement used for the order and
            // delivery-note line views above.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_InventarioLineas", builder.ToString());
        }
        /// <summary>
        /// Constructs the mapping view for entity set V_InventarioLineas in Entities.
        /// </summary>
        private KeyValuePair<string, string> GetView1031()
        {
            // This is the conceptual twin of GetView1030, and its 13 extra characters of capacity
            // come from the longer container name minus the dropped Store segment.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2236);
            // Here Cantidad_estoc_teorica is the last constructor argument and also the last inner
            // alias. The outer constructor reads T1 columns by alias rather than by position in
            // the inner SELECT, so only the constructor's argument order has to follow the
            // conceptual type's property order.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_InventarioLineas\r\n        [AgrocoopModel.V_" +
                    "InventarioLineas](T1.[V_InventarioLineas.Id], T1.[V_InventarioLineas.Id_linea], " +
                    "T1.[V_InventarioLineas.Serie], T1.[V_InventarioLineas.Numero], T1.[V_InventarioL" +
                    "ineas.Fecha], T1.[V_InventarioLineas.Fk_centro], T1.[V_InventarioLineas.Desc_cen" +
                    "tro], T1.[V_InventarioLineas.Fk_articulo], T1.[V_InventarioLineas.Desc_articulo]" +
                    ", T1.[V_InventarioLineas.Desc_almacen], T1.[V_InventarioLineas.Fk_almacen], T1.[" +
                    "V_InventarioLineas.Fk_lote], T1.[V_InventarioLineas.Cantidad_real], T1.[V_Invent" +
                    "arioLineas.Observaciones], T1.[V_InventarioLineas.Numero_linea], T1.[V_Inventari" +
                    "oLineas.Añada], T1.[V_InventarioLineas.Lote_etiqueta], T1.[V_InventarioLineas.Ge" +
                    "nerada_automaticamente], T1.[V_InventarioLineas.Precio], T1.[V_InventarioLineas." +
                    "Cantidad_estoc_teorica])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_In" +
                    "ventarioLineas.Id], \r\n            T.Id_linea AS [V_InventarioLineas.Id_linea], \r" +
                    "\n            T.Serie AS [V_InventarioLineas.Serie], \r\n            T.Numero AS [V" +
                    "_InventarioLineas.Numero], \r\n            T.Fecha AS [V_InventarioLineas.Fecha], " +
                    "\r\n            T.Fk_centro AS [V_InventarioLineas.Fk_centro], \r\n            T.Des" +
                    "c_centro AS [V_InventarioLineas.Desc_centro], \r\n            T.Fk_articulo AS [V_" +
                    "InventarioLineas.Fk_articulo], \r\n            T.Desc_articulo AS [V_InventarioLin" +
                    "eas.Desc_articulo], \r\n            T.Desc_almacen AS [V_InventarioLineas.Desc_alm" +
                    "acen], \r\n            T.Fk_almacen AS [V_InventarioLineas.Fk_almacen], \r\n        " +
                    "    T.Fk_lote AS [V_InventarioLineas.Fk_lote], \r\n            T.Cantidad_real AS " +
                    "[V_InventarioLineas.Cantidad_real], \r\n            T.Observaciones AS [V_Inventar" +
                    "ioLineas.Observaciones], \r\n            T.Numero_linea AS [V_InventarioLineas.Num" +
                    "ero_linea], \r\n            T.[Añada] AS [V_InventarioLineas.Añada], \r\n           " +
                    " T.Lote_etiqueta AS [V_InventarioLineas.Lote_etiqueta], \r\n            T.Generada" +
                    "_automaticamente AS [V_InventarioLineas.Generada_automaticamente], \r\n           " +
                    " T.Precio AS [V_InventarioLineas.Precio], \r\n            T.Cantidad_estoc_teorica" +
                    " AS [V_InventarioLineas.Cantidad_estoc_teorica], \r\n            True AS _from0\r\n " +
                    "       FROM AgrocoopModelStoreContainer.V_InventarioLineas AS T\r\n    ) AS T1");
            // This returns the view keyed by Entities.V_InventarioLineas, completing the two-way
            // mapping for that set together with GetView1030.
            return new KeyValuePair<string, string>("Entities.V_InventarioLineas", builder.ToString());
        }
        /// <summary>
        /// Constructs the mapping view for entity set V_Traspasos in AgrocoopModelStoreContainer.
        /// </summary>
        private KeyValuePair<string, string> GetView1032()
        {
            // The capacity hint is larger than the others because V_Traspasos carries thirty
            // properties. Like every capacity in this class, it only affects the builder's first
            // allocation and not the resulting text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3022);
            // This constructs the store type AgrocoopModel.Store.V_Traspasos from all thirty
            // properties of Entities.V_Traspasos, in the store type's declared order. The inner
            // SELECT aliases each source property and the outer constructor reads each alias back
            // once, with no filter. Every conceptual row therefore becomes one store row with
            // identical values.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Traspasos\r\n        [AgrocoopModel.Store.V_T" +
                    "raspasos](T1.[V_Traspasos.Id], T1.[V_Traspasos.Id_cabecera], T1.[V_Traspasos.Fk_" +
                    "serie], T1.[V_Traspasos.Desc_serie], T1.[V_Traspasos.Numero], T1.[V_Traspasos.Fe" +
                    "cha], T1.[V_Traspasos.Fecha_salida], T1.[V_Traspasos.Fecha_llegada], T1.[V_Trasp" +
                    "asos.Observaciones], T1.[V_Traspasos.Fk_centro_origen], T1.[V_Traspasos.Desc_cen" +
                    "tro_origen], T1.[V_Traspasos.Fk_centro_destino], T1.[V_Traspasos.Desc_centro_des" +
                    "tino], T1.[V_Traspasos.Estado], T1.[V_Traspasos.Peso_bruto], T1.[V_Traspasos.Pes" +
                    "o_neto], T1.[V_Traspasos.Usuario_creacion], T1.[V_Traspasos.Fecha_creacion], T1." +
                    "[V_Traspasos.Usuario_envio], T1.[V_Traspasos.Hora_envio], T1.[V_Traspasos.Usuari" +
                    "o_recepcion], T1.[V_Traspasos.Hora_recepcion], T1.[V_Traspasos.Numero_EMCS], T1." +
                    "[V_Traspasos.Fecha_presentacion_EMCS], T1.[V_Traspasos.Fk_transportista], T1.[V_" +
                    "Traspasos.Matricula1], T1.[V_Traspasos.Matricula2], T1.[V_Traspasos.Nombre_trans" +
                    "portista], T1.[V_Traspasos.Fecha_interna_envio], T1.[V_Traspasos.Fecha_interna_r" +
                    "ecepcion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Traspasos.Id], \r" +
                    "\n            T.Id_cabecera AS [V_Traspasos.Id_cabecera], \r\n            T.Fk_seri" +
                    "e AS [V_Traspasos.Fk_serie], \r\n            T.Desc_serie AS [V_Traspasos.Desc_ser" +
                    "ie], \r\n            T.Numero AS [V_Traspasos.Numero], \r\n            T.Fecha AS [V" +
                    "_Traspasos.Fecha], \r\n            T.Fecha_salida AS [V_Traspasos.Fecha_salida], \r" +
                    "\n            T.Fecha_llegada AS [V_Traspasos.Fecha_llegada], \r\n            T.Obs" +
                    "ervaciones AS [V_Traspasos.Observaciones], \r\n            T.Fk_centro_origen AS [" +
                    "V_Traspasos.Fk_centro_origen], \r\n            T.Desc_centro_origen AS [V_Traspaso" +
                    "s.Desc_centro_origen], \r\n            T.Fk_centro_destino AS [V_Traspasos.Fk_cent" +
                    "ro_destino], \r\n            T.Desc_centro_destino AS [V_Traspasos.Desc_centro_des" +
                    "tino], \r\n            T.Estado AS [V_Traspasos.Estado], \r\n            T.Peso_brut" +
                    "o AS [V_Traspasos.Peso_bruto], \r\n            T.Peso_neto AS [V_Traspasos.Peso_ne" +
                    "to], \r\n            T.Usuario_creacion AS [V_Traspasos.Usuario_creacion], \r\n     " +
                    "       T.Fecha_creacion AS [V_Traspasos.Fecha_creacion], \r\n            T.Usuario" +
                    "_envio AS [V_Traspasos.Usuario_envio], \r\n            T.Hora_envio AS [V_Traspaso" +
                    "s.Hora_envio], \r\n            T.Usuario_recepcion AS [V_Traspasos.Usuario_recepci" +
                    "on], \r\n            T.Hora_recepcion AS [V_Traspasos.Hora_recepcion], \r\n         " +
                    "   T.Numero_EMCS AS [V_Traspasos.Numero_EMCS], \r\n            T.Fecha_presentacio" +
                    "n_EMCS AS [V_Traspasos.Fecha_presentacion_EMCS], \r\n            T.Fk_transportist" +
                    "a AS [V_Traspasos.Fk_transportista], \r\n            T.Matricula1 AS [V_Traspasos." +
                    "Matricula1], \r\n            T.Matricula2 AS [V_Traspasos.Matricula2], \r\n         " +
                    "   T.Nombre_transportista AS [V_Traspasos.Nombre_transportista], \r\n            T" +
                    ".Fecha_interna_envio AS [V_Traspasos.Fecha_interna_envio], \r\n            T.Fecha" +
                    "_interna_recepcion AS [V_Traspasos.Fecha_interna_recepcion], \r\n            True " +
                    "AS _from0\r\n        FROM Entities.V_Traspasos AS T\r\n    ) AS T1");
            // The key is the store container's V_Traspasos set, and the query reads the conceptual
            // set, the same direction as the other store-keyed views in this class.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Traspasos", builder.ToString());
        }
    }
}
