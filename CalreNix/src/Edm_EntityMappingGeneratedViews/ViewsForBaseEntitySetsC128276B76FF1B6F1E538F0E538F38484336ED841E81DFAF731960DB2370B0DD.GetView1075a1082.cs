/*
 * Supplies Entity SQL view definitions for a set of database views, one private method per extent,
 * each returning a pair of extent name and query text. The methods come in pairs for each view.
 * The method keyed by a store-container extent reads the matching Entities set and builds the
 * store type. The method keyed by an Entities extent reads the store-container extent and builds
 * the conceptual type. Each method builds a fresh string on every call, keeps no state and calls
 * no other method here, so they can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// Defines the EDM to store mapping views and query views for extents: Entities.V_ContratosCompra, SolrelorModelStoreContainer.V_ContratosCompraEstados, Entities.V_ContratosCompraEstados, SolrelorModelStoreContainer.V_DocLinEstadosContratosCompra, Entities.V_DocLinEstadosContratosCompra, SolrelorModelStoreContainer.V_AsientosCabecera, Entities.V_AsientosCabecera, SolrelorModelStoreContainer.V_MovsInmovilizado.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Gets the view for extent Entities.V_ContratosCompra.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1075()
        {
            // The whole query is one constant, because every + operand is a literal. Breaks that
            // fall inside bracketed names, such as [V followed by _ContratosCompra.Serie], mean
            // nothing, but any edit must keep the joined text intact. The inner SELECT gives each
            // column of T a dotted alias. The outer SELECT VALUE passes seven of those aliases, in
            // order, to the entity type constructor. The text after -- is an Entity SQL comment
            // that ends at the next line break, so removing that \r\n would comment out the
            // constructor call.
            string eSqlViewString1075 = "\r\n    SELECT VALUE -- Constructing V_ContratosCompra\r\n        [SolrelorModel.V_ContratosCompra](T1.[V" +
                "_ContratosCompra.Serie], T1.[V_ContratosCompra.Numero], T1.[V_ContratosCompra.Fecha_ho" +
                "ra], T1.[V_ContratosCompra.Codigo_persona], T1.[V_ContratosCompra.NombreCompleto], T1" +
                ".[V_ContratosCompra.Cantidad], T1.[V_ContratosCompra.Total_factura])\r\n    FROM (\r\n        " +
                "SELECT \r\n            T.Serie AS [V_ContratosCompra.Serie], \r\n            T.Numero AS [V" +
                "_ContratosCompra.Numero], \r\n            T.Fecha_hora AS [V_ContratosCompra.Fecha_hor" +
                "a], \r\n            T.Codigo_persona AS [V_ContratosCompra.Codigo_persona], \r\n          " +
                "  T.NombreCompleto AS [V_ContratosCompra.NombreCompleto], \r\n            T.Cantidad A" +
                "S [V_ContratosCompra.Cantidad], \r\n            T.Total_factura AS [V_ContratosCompra.To" +
                "tal_factura], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_" +
                "ContratosCompra AS T\r\n    ) AS T1";
            // The key names the conceptual extent this query defines, while the query itself reads
            // the store-container extent of the same view name. That makes this the
            // store-to-conceptual direction, the opposite of the pairs keyed by the store
            // container below.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ContratosCompra", eSqlViewString1075);
        }
        
        /// <summary>
        /// Gets the view for extent SolrelorModelStoreContainer.V_ContratosCompraEstados.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1076()
        {
            // This is the conceptual-to-store half of the V_ContratosCompraEstados pair: it reads
            // the Entities set and constructs the store type. Both this method and GetView1077
            // pass fourteen arguments, but here Su_referencia comes third, right after Numero,
            // while GetView1077 passes it last. Entity SQL constructor arguments are positional,
            // so each list follows its own type's property order. Copying one list over the other
            // would bind values to the wrong properties.
            string eSqlViewString1076 = "\r\n    SELECT VALUE -- Constructing V_ContratosCompraEstados\r\n        [SolrelorModel.Store.V_ContratosCompraEstados](T1.[V_ContratosCompraEstados.Serie], T1.[V_Contrato" +
                "sCompraEstados.Numero], T1.[V_ContratosCompraEstados.Su_referencia], T1.[V_Contratos" +
                "CompraEstados.Fecha_hora], T1.[V_ContratosCompraEstados.Codigo_persona], T1.[V_Contra" +
                "tosCompraEstados.Total_factura], T1.[V_ContratosCompraEstados.Fk_centro], T1.[V_Contr" +
                "atosCompraEstados.Pendiente], T1.[V_ContratosCompraEstados.AsociadoParcial], T1.[V_Con" +
                "tratosCompraEstados.Cantidad], T1.[V_ContratosCompraEstados.Cantidad_anulada], T1.[V_C" +
                "ontratosCompraEstados.Cantidad_asociada], T1.[V_ContratosCompraEstados.Cantidad_pendie" +
                "nte], T1.[V_ContratosCompraEstados.NombreCompleto])\r\n    FROM (\r\n        SELECT \r\n          " +
                "  T.Serie AS [V_ContratosCompraEstados.Serie], \r\n            T.Numero AS [V_Contrato" +
                "sCompraEstados.Numero], \r\n            T.Su_referencia AS [V_ContratosCompraEstados.Su" +
                "_referencia], \r\n            T.Fecha_hora AS [V_ContratosCompraEstados.Fecha_hora], " +
                "\r\n            T.Codigo_persona AS [V_ContratosCompraEstados.Codigo_persona], \r\n      " +
                "      T.Total_factura AS [V_ContratosCompraEstados.Total_factura], \r\n            T.Fk" +
                "_centro AS [V_ContratosCompraEstados.Fk_centro], \r\n            T.Pendiente AS [V_Contra" +
                "tosCompraEstados.Pendiente], \r\n            T.AsociadoParcial AS [V_ContratosCompraEst" +
                "ados.AsociadoParcial], \r\n            T.Cantidad AS [V_ContratosCompraEstados.Cantidad]" +
                ", \r\n            T.Cantidad_anulada AS [V_ContratosCompraEstados.Cantidad_anulada], \r\n     " +
                "       T.Cantidad_asociada AS [V_ContratosCompraEstados.Cantidad_asociada], \r\n          " +
                "  T.Cantidad_pendiente AS [V_ContratosCompraEstados.Cantidad_pendiente], \r\n            T.NombreComp" +
                "leto AS [V_ContratosCompraEstados.NombreCompleto], \r\n            True AS _from0\r\n        FROM Enti" +
                "ties.V_ContratosCompraEstados AS T\r\n    ) AS T1";
            // The store-container key matches the store type built by the query and its FROM over
            // the Entities set. Key and query must describe the same extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ContratosCompraEstados", eSqlViewString1076);
        }
        
        /// <summary>
        /// Gets the view for extent Entities.V_ContratosCompraEstados.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1077()
        {
            // This is the store-to-conceptual half of the pair: it reads the store-container
            // extent and builds the conceptual type from the same fourteen columns. The inner
            // SELECT lists its aliases in the constructor's order, ending with Su_referencia. The
            // outer list is the part that must match the type, because it is the one passed
            // positionally.
            string eSqlViewString1077 = "\r\n    SELECT VALUE -- Constructing V_ContratosCompraEstados\r\n        [SolrelorModel.V_ContratosCompraEstados](T1.[V_Con" +
                "tratosCompraEstados.Serie], T1.[V_ContratosCompraEstados.Numero], T1.[V_ContratosCompraE" +
                "stados.Fecha_hora], T1.[V_ContratosCompraEstados.Codigo_persona], T1.[V_ContratosCompra" +
                "Estados.Total_factura], T1.[V_ContratosCompraEstados.Fk_centro], T1.[V_ContratosCompraE" +
                "stados.Pendiente], T1.[V_ContratosCompraEstados.AsociadoParcial], T1.[V_ContratosCompra" +
                "Estados.Cantidad], T1.[V_ContratosCompraEstados.Cantidad_anulada], T1.[V_ContratosCompr" +
                "aEstados.Cantidad_asociada], T1.[V_ContratosCompraEstados.Cantidad_pendiente], T1.[V_Con" +
                "tratosCompraEstados.NombreCompleto], T1.[V_ContratosCompraEstados.Su_referencia])\r\n    FROM (" +
                "\r\n        SELECT \r\n            T.Serie AS [V_ContratosCompraEstados.Serie], \r\n           " +
                " T.Numero AS [V_ContratosCompraEstados.Numero], \r\n            T.Fecha_hora AS [V_Contr" +
                "atosCompraEstados.Fecha_hora], \r\n            T.Codigo_persona AS [V_ContratosCompraE" +
                "stados.Codigo_persona], \r\n            T.Total_factura AS [V_ContratosCompraEstados.Total" +
                "_factura], \r\n            T.Fk_centro AS [V_ContratosCompraEstados.Fk_centro], \r\n      " +
                "      T.Pendiente AS [V_ContratosCompraEstados.Pendiente], \r\n            T.Asociado" +
                "Parcial AS [V_ContratosCompraEstados.AsociadoParcial], \r\n            T.Cantidad AS [V_Con" +
                "tratosCompraEstados.Cantidad], \r\n            T.Cantidad_anulada AS [V_ContratosCompraE" +
                "stados.Cantidad_anulada], \r\n            T.Cantidad_asociada AS [V_ContratosCompraEstado" +
                "s.Cantidad_asociada], \r\n            T.Cantidad_pendiente AS [V_ContratosCompraEstados" +
                ".Cantidad_pendiente], \r\n            T.NombreCompleto AS [V_ContratosCompraEstados.NombreC" +
                "ompleto], \r\n            T.Su_referencia AS [V_ContratosCompraEstados.Su_referencia], \r\n    " +
                "        True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_ContratosCompraEstado" +
                "s AS T\r\n    ) AS T1";
            // This returns the conceptual extent name with the query that produces its rows from
            // the store side.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ContratosCompraEstados", eSqlViewString1077);
        }
        
        /// <summary>
        /// Gets the view for extent SolrelorModelStoreContainer.V_DocLinEstadosContratosCompra.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1078()
        {
            // Longer queries are assembled with a StringBuilder instead of one literal. The
            // capacity given here only sets the size of the first buffer. If the appended text is
            // longer, the builder grows by itself, so editing the query never needs this number
            // changed for it to work.
            System.Text.StringBuilder builder1078 = new System.Text.StringBuilder(2419);
            // The first piece holds the constructor call with all seventeen
            // V_DocLinEstadosContratosCompra arguments and the opening of the inner SELECT. It
            // ends with a lone \r, and the next Append starts with \n, so one line break is split
            // across the two calls. The appends must stay in this order, because the builder joins
            // them exactly as called.
            builder1078.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosContratosCompra\r\n        [Agro" +
                    "coopModel.Store.V_DocLinEstadosContratosCompra](T1.[V_DocLinEstadosContratosComp" +
                    "ra.Fk_centro], T1.[V_DocLinEstadosContratosCompra.Tipo_doc], T1.[V_DocLinEstado" +
                    "sContratosCompra.Id], T1.[V_DocLinEstadosContratosCompra.Serie], T1.[V_DocLinEsta" +
                    "dosContratosCompra.Numero], T1.[V_DocLinEstadosContratosCompra.Linea], T1.[V_Doc" +
                    "LinEstadosContratosCompra.Fk_articulo], T1.[V_DocLinEstadosContratosCompra.Artic" +
                    "ulo_descripcion], T1.[V_DocLinEstadosContratosCompra.Cantidad], T1.[V_DocLinEsta" +
                    "dosContratosCompra.Cantidad_asociada], T1.[V_DocLinEstadosContratosCompra.Cantid" +
                    "ad_anulada], T1.[V_DocLinEstadosContratosCompra.Cantidad_pendiente], T1.[V_DocLi" +
                    "nEstadosContratosCompra.Pendiente], T1.[V_DocLinEstadosContratosCompra.AsociadoT" +
                    "otal], T1.[V_DocLinEstadosContratosCompra.AsociadoParcial], T1.[V_DocLinEstadosC" +
                    "ontratosCompra.AnuladoTotal], T1.[V_DocLinEstadosContratosCompra.AsociadoAnulado" +
                    "Total])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_DocLinEstado" +
                    "sContratosCompra.Fk_centro], \r\n            T.Tipo_doc AS [V_DocLinEstadosContrat" +
                    "osCompra.Tipo_doc], \r\n            T.Id AS [V_DocLinEstadosContratosCompra.Id], \r");
            // The second piece finishes the inner aliases, adds the _from0 marker and names the
            // Entities set in FROM, which makes this the conceptual-to-store direction. _from0 is
            // projected in the inner SELECT but is not among the constructor arguments, so it
            // never reaches the constructed rows.
            builder1078.Append("\n            T.Serie AS [V_DocLinEstadosContratosCompra.Serie], \r\n" +
                    "            T.Numero AS [V_DocLinEstadosContratosCompra.Numero], \r\n" +
                    "            T.Linea AS [V_DocLinEstadosContratosCompra.Linea], \r\n" +
                    "            T.Fk_articulo AS [V_DocLinEstadosContratosCompra.Fk_articulo], \r\n" +
                    "            T.Articulo_descripcion AS [V_DocLinEstadosContratosCompra.Articulo_descripcion], \r\n" +
                    "            T.Cantidad AS [V_DocLinEstadosContratosCompra.Cantidad], \r\n" +
                    "            T.Cantidad_asociada AS [V_DocLinEstadosContratosCompra.Cantidad_asociada], \r\n" +
                    "            T.Cantidad_anulada AS [V_DocLinEstadosContratosCompra.Cantidad_anulada], \r\n" +
                    "            T.Cantidad_pendiente AS [V_DocLinEstadosContratosCompra.Cantidad_pendiente], \r\n" +
                    "            T.Pendiente AS [V_DocLinEstadosContratosCompra.Pendiente], \r\n" +
                    "            T.AsociadoTotal AS [V_DocLinEstadosContratosCompra.AsociadoTotal], \r\n" +
                    "            T.AsociadoParcial AS [V_DocLinEstadosContratosCompra.AsociadoParcial], \r\n" +
                    "            T.AnuladoTotal AS [V_DocLinEstadosContratosCompra.AnuladoTotal], \r\n" +
                    "            T.AsociadoAnuladoTotal AS [V_DocLinEstadosContratosCompra.AsociadoAnuladoTotal], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.V_DocLinEstadosContratosCompra AS T\r\n" +
                    "    ) AS T1");
            // ToString joins the two appended pieces, in call order, into the final query text.
            // The builder is local, so nothing is kept between calls.
            string eSqlViewString1078 = builder1078.ToString();
            // The key is the store-container extent, matching the store type the query constructs
            // from the Entities set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstadosContratosCompra", eSqlViewString1078);
        }
        
        /// <summary>
        /// Gets the view for extent Entities.V_DocLinEstadosContratosCompra.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1079()
        {
            // This mirrors GetView1078 in the other direction. The same seventeen columns appear
            // in the same order on both sides, unlike the V_ContratosCompraEstados pair, where one
            // argument moves. Only the initial capacity differs, and it affects allocation only.
            System.Text.StringBuilder builder1079 = new System.Text.StringBuilder(2432);
            // Here a single Append carries the whole query, so no break falls between calls. The
            // text differs from GetView1078 only in the constructed type and in the FROM extent,
            // which is the store container here.
            builder1079.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosContratosCompra\r\n        [Agro" +
                    "coopModel.V_DocLinEstadosContratosCompra](T1.[V_DocLinEstadosContratosCompra.Fk_" +
                    "centro], T1.[V_DocLinEstadosContratosCompra.Tipo_doc], T1.[V_DocLinEstadosContra" +
                    "tosCompra.Id], T1.[V_DocLinEstadosContratosCompra.Serie], T1.[V_DocLinEstadosCon" +
                    "tratosCompra.Numero], T1.[V_DocLinEstadosContratosCompra.Linea], T1.[V_DocLinEst" +
                    "adosContratosCompra.Fk_articulo], T1.[V_DocLinEstadosContratosCompra.Articulo_de" +
                    "scripcion], T1.[V_DocLinEstadosContratosCompra.Cantidad], T1.[V_DocLinEstadosCon" +
                    "tratosCompra.Cantidad_asociada], T1.[V_DocLinEstadosContratosCompra.Cantidad_anu" +
                    "lada], T1.[V_DocLinEstadosContratosCompra.Cantidad_pendiente], T1.[V_DocLinEstad" +
                    "osContratosCompra.Pendiente], T1.[V_DocLinEstadosContratosCompra.AsociadoTotal]," +
                    " T1.[V_DocLinEstadosContratosCompra.AsociadoParcial], T1.[V_DocLinEstadosContrat" +
                    "osCompra.AnuladoTotal], T1.[V_DocLinEstadosContratosCompra.AsociadoAnuladoTotal]" +
                    ")\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_DocLinEstadosContr" +
                    "atosCompra.Fk_centro], \r\n            T.Tipo_doc AS [V_DocLinEstadosContratosComp" +
                    "ra.Tipo_doc], \r\n            T.Id AS [V_DocLinEstadosContratosCompra.Id], \r\n     " +
                    "       T.Serie AS [V_DocLinEstadosContratosCompra.Serie], \r\n            T.Numero" +
                    " AS [V_DocLinEstadosContratosCompra.Numero], \r\n            T.Linea AS [V_DocLinE" +
                    "stadosContratosCompra.Linea], \r\n            T.Fk_articulo AS [V_DocLinEstadosCon" +
                    "tratosCompra.Fk_articulo], \r\n            T.Articulo_descripcion AS [V_DocLinEsta" +
                    "dosContratosCompra.Articulo_descripcion], \r\n            T.Cantidad AS [V_DocLinE" +
                    "stadosContratosCompra.Cantidad], \r\n            T.Cantidad_asociada AS [V_DocLinE" +
                    "stadosContratosCompra.Cantidad_asociada], \r\n            T.Cantidad_anulada AS [V" +
                    "_DocLinEstadosContratosCompra.Cantidad_anulada], \r\n            T.Cantidad_pendie" +
                    "nte AS [V_DocLinEstadosContratosCompra.Cantidad_pendiente], \r\n            T.Pend" +
                    "iente AS [V_DocLinEstadosContratosCompra.Pendiente], \r\n            T.AsociadoTot" +
                    "al AS [V_DocLinEstadosContratosCompra.AsociadoTotal], \r\n            T.AsociadoPa" +
                    "rcial AS [V_DocLinEstadosContratosCompra.AsociadoParcial], \r\n            T.Anula" +
                    "doTotal AS [V_DocLinEstadosContratosCompra.AnuladoTotal], \r\n            T.Asocia" +
                    "doAnuladoTotal AS [V_DocLinEstadosContratosCompra.AsociadoAnuladoTotal], \r\n     " +
                    "       True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_DocLinEstadosC" +
                    "ontratosCompra AS T\r\n    ) AS T1");
            // ToString produces the query. With one Append, it is simply that one joined literal.
            string eSqlViewString1079 = builder1079.ToString();
            // This returns the conceptual extent name with the query that reads the
            // store-container view. It is the store-to-conceptual direction.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocLinEstadosContratosCompra", eSqlViewString1079);
        }
        
        /// <summary>
        /// Gets the view for extent SolrelorModelStoreContainer.V_AsientosCabecera.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1080()
        {
            // The V_AsientosCabecera queries carry twenty-three columns. Names keep the casing
            // used in the model, such as id, fecha and fk_asientos_cabecera next to
            // Fecha_integracion and Num_linea. fecha and fecha_cabecera are two separate columns,
            // each with its own alias.
            System.Text.StringBuilder builder1080 = new System.Text.StringBuilder(2716);
            // The first piece holds the constructor call with all twenty-three aliases and the
            // first seven inner projections, ending after descCuenta. It ends on a full \r\n, so
            // this split lands between two complete lines.
            builder1080.Append("\r\n    SELECT VALUE -- Constructing V_AsientosCabecera\r\n        [SolrelorModel.St" +
                    "ore.V_AsientosCabecera](T1.[V_AsientosCabecera.id], T1.[V_AsientosCabecera.fecha" +
                    "_cabecera], T1.[V_AsientosCabecera.Fecha_integracion], T1.[V_AsientosCabecera.Ej" +
                    "ercicio_origen], T1.[V_AsientosCabecera.Numero_asiento_origen], T1.[V_AsientosCa" +
                    "becera.codigoCuenta], T1.[V_AsientosCabecera.descCuenta], T1.[V_AsientosCabecera" +
                    ".importe_debe], T1.[V_AsientosCabecera.importe_haber], T1.[V_AsientosCabecera.fe" +
                    "cha], T1.[V_AsientosCabecera.concepto], T1.[V_AsientosCabecera.SerieTipoDoc], T1" +
                    ".[V_AsientosCabecera.serie], T1.[V_AsientosCabecera.num_documento], T1.[V_Asient" +
                    "osCabecera.numero_asiento], T1.[V_AsientosCabecera.Num_linea], T1.[V_AsientosCab" +
                    "ecera.fk_asientos_cabecera], T1.[V_AsientosCabecera.Saldo], T1.[V_AsientosCabece" +
                    "ra.fk_ejercicio_contable], T1.[V_AsientosCabecera.no_integrar], T1.[V_AsientosCa" +
                    "becera.Usuario_modificacion], T1.[V_AsientosCabecera.Fecha_modificacion], T1.[V_" +
                    "AsientosCabecera.Fecha_validar_integracion])\r\n    FROM (\r\n        SELECT \r\n     " +
                    "       T.id AS [V_AsientosCabecera.id], \r\n            T.fecha_cabecera AS [V_Asi" +
                    "entosCabecera.fecha_cabecera], \r\n            T.Fecha_integracion AS [V_AsientosC" +
                    "abecera.Fecha_integracion], \r\n            T.Ejercicio_origen AS [V_AsientosCabec" +
                    "era.Ejercicio_origen], \r\n            T.Numero_asiento_origen AS [V_AsientosCabec" +
                    "era.Numero_asiento_origen], \r\n            T.codigoCuenta AS [V_AsientosCabecera." +
                    "codigoCuenta], \r\n            T.descCuenta AS [V_AsientosCabecera.descCuenta], \r\n");
            // The second piece adds the remaining sixteen projections, the unused _from0 marker
            // and a FROM over the Entities set. Reading the conceptual side while building the
            // store type makes this the conceptual-to-store direction.
            builder1080.Append("            T.importe_debe AS [V_AsientosCabecera.importe_debe], \r\n" +
                    "            T.importe_haber AS [V_AsientosCabecera.importe_haber], \r\n" +
                    "            T.fecha AS [V_AsientosCabecera.fecha], \r\n" +
                    "            T.concepto AS [V_AsientosCabecera.concepto], \r\n" +
                    "            T.SerieTipoDoc AS [V_AsientosCabecera.SerieTipoDoc], \r\n" +
                    "            T.serie AS [V_AsientosCabecera.serie], \r\n" +
                    "            T.num_documento AS [V_AsientosCabecera.num_documento], \r\n" +
                    "            T.numero_asiento AS [V_AsientosCabecera.numero_asiento], \r\n" +
                    "            T.Num_linea AS [V_AsientosCabecera.Num_linea], \r\n" +
                    "            T.fk_asientos_cabecera AS [V_AsientosCabecera.fk_asientos_cabecera], \r\n" +
                    "            T.Saldo AS [V_AsientosCabecera.Saldo], \r\n" +
                    "            T.fk_ejercicio_contable AS [V_AsientosCabecera.fk_ejercicio_contable], \r\n" +
                    "            T.no_integrar AS [V_AsientosCabecera.no_integrar], \r\n" +
                    "            T.Usuario_modificacion AS [V_AsientosCabecera.Usuario_modificacion], \r\n" +
                    "            T.Fecha_modificacion AS [V_AsientosCabecera.Fecha_modificacion], \r\n" +
                    "            T.Fecha_validar_integracion AS [V_AsientosCabecera.Fecha_validar_integracion], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.V_AsientosCabecera AS T\r\n" +
                    "    ) AS T1");
            // Joining the two pieces in order yields the complete query. Reordering the Append
            // calls would put the FROM clause before the projections.
            string eSqlViewString1080 = builder1080.ToString();
            // The store-container key pairs with a query whose FROM is the Entities set, matching
            // the direction of the other store-keyed methods.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AsientosCabecera", eSqlViewString1080);
        }
        
        /// <summary>
        /// Gets the view for extent Entities.V_AsientosCabecera.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1081()
        {
            // This mirrors GetView1080, reading the store-container view and building the
            // conceptual V_AsientosCabecera type with the same twenty-three arguments in the same
            // order.
            System.Text.StringBuilder builder1081 = new System.Text.StringBuilder(2729);
            // The first piece stops partway through an alias, right after the text codigo. The
            // next Append supplies Cuenta] to complete [V_AsientosCabecera.codigoCuenta]. Neither
            // piece is valid Entity SQL on its own.
            builder1081.Append("\r\n    SELECT VALUE -- Constructing V_AsientosCabecera\r\n        [SolrelorModel.V_" +
                    "AsientosCabecera](T1.[V_AsientosCabecera.id], T1.[V_AsientosCabecera.fecha_cabec" +
                    "era], T1.[V_AsientosCabecera.Fecha_integracion], T1.[V_AsientosCabecera.Ejercici" +
                    "o_origen], T1.[V_AsientosCabecera.Numero_asiento_origen], T1.[V_AsientosCabecera" +
                    ".codigoCuenta], T1.[V_AsientosCabecera.descCuenta], T1.[V_AsientosCabecera.impor" +
                    "te_debe], T1.[V_AsientosCabecera.importe_haber], T1.[V_AsientosCabecera.fecha], " +
                    "T1.[V_AsientosCabecera.concepto], T1.[V_AsientosCabecera.SerieTipoDoc], T1.[V_As" +
                    "ientosCabecera.serie], T1.[V_AsientosCabecera.num_documento], T1.[V_AsientosCabe" +
                    "cera.numero_asiento], T1.[V_AsientosCabecera.Num_linea], T1.[V_AsientosCabecera." +
                    "fk_asientos_cabecera], T1.[V_AsientosCabecera.Saldo], T1.[V_AsientosCabecera.fk_" +
                    "ejercicio_contable], T1.[V_AsientosCabecera.no_integrar], T1.[V_AsientosCabecera" +
                    ".Usuario_modificacion], T1.[V_AsientosCabecera.Fecha_modificacion], T1.[V_Asient" +
                    "osCabecera.Fecha_validar_integracion])\r\n    FROM (\r\n        SELECT \r\n           " +
                    " T.id AS [V_AsientosCabecera.id], \r\n            T.fecha_cabecera AS [V_AsientosC" +
                    "abecera.fecha_cabecera], \r\n            T.Fecha_integracion AS [V_AsientosCabecer" +
                    "a.Fecha_integracion], \r\n            T.Ejercicio_origen AS [V_AsientosCabecera.Ej" +
                    "ercicio_origen], \r\n            T.Numero_asiento_origen AS [V_AsientosCabecera.Nu" +
                    "mero_asiento_origen], \r\n            T.codigoCuenta AS [V_AsientosCabecera.codigo");
            // The second piece starts by finishing the split codigoCuenta alias, then lists the
            // remaining projections and the FROM over the store-container extent.
            builder1081.Append("Cuenta], \r\n" +
                    "            T.descCuenta AS [V_AsientosCabecera.descCuenta], \r\n" +
                    "            T.importe_debe AS [V_AsientosCabecera.importe_debe], \r\n" +
                    "            T.importe_haber AS [V_AsientosCabecera.importe_haber], \r\n" +
                    "            T.fecha AS [V_AsientosCabecera.fecha], \r\n" +
                    "            T.concepto AS [V_AsientosCabecera.concepto], \r\n" +
                    "            T.SerieTipoDoc AS [V_AsientosCabecera.SerieTipoDoc], \r\n" +
                    "            T.serie AS [V_AsientosCabecera.serie], \r\n" +
                    "            T.num_documento AS [V_AsientosCabecera.num_documento], \r\n" +
                    "            T.numero_asiento AS [V_AsientosCabecera.numero_asiento], \r\n" +
                    "            T.Num_linea AS [V_AsientosCabecera.Num_linea], \r\n" +
                    "            T.fk_asientos_cabecera AS [V_AsientosCabecera.fk_asientos_cabecera], \r\n" +
                    "            T.Saldo AS [V_AsientosCabecera.Saldo], \r\n" +
                    "            T.fk_ejercicio_contable AS [V_AsientosCabecera.fk_ejercicio_contable], \r\n" +
                    "            T.no_integrar AS [V_AsientosCabecera.no_integrar], \r\n" +
                    "            T.Usuario_modificacion AS [V_AsientosCabecera.Usuario_modificacion], \r\n" +
                    "            T.Fecha_modificacion AS [V_AsientosCabecera.Fecha_modificacion], \r\n" +
                    "            T.Fecha_validar_integracion AS [V_AsientosCabecera.Fecha_validar_integracion], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.V_AsientosCabecera AS T\r\n" +
                    "    ) AS T1");
            // ToString reassembles the alias that was split across the two Append calls, producing
            // the same text a single literal would give.
            string eSqlViewString1081 = builder1081.ToString();
            // This returns the conceptual extent name with its store-to-conceptual query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AsientosCabecera", eSqlViewString1081);
        }
        
        /// <summary>
        /// Gets the view for extent SolrelorModelStoreContainer.V_MovsInmovilizado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1082()
        {
            // V_MovsInmovilizado has the widest row here, thirty columns, and so the largest
            // starting capacity. As with the other builders, this number is only an allocation
            // hint.
            System.Text.StringBuilder builder1082 = new System.Text.StringBuilder(3514);
            // The first piece holds the constructor call with all thirty aliases, from Id through
            // Fecha_compra. It then starts the inner SELECT and stops in the middle of the alias
            // for Desc_tipo_mov, right after [V_.
            builder1082.Append("\r\n    SELECT VALUE -- Constructing V_MovsInmovilizado\r\n        [SolrelorModel.St" +
                    "ore.V_MovsInmovilizado](T1.[V_MovsInmovilizado.Id], T1.[V_MovsInmovilizado.E_S]," +
                    " T1.[V_MovsInmovilizado.Fk_empresa], T1.[V_MovsInmovilizado.Desc_empresa], T1.[V" +
                    "_MovsInmovilizado.Fk_centro], T1.[V_MovsInmovilizado.Desc_centro], T1.[V_MovsInm" +
                    "ovilizado.SerieTipoDoc], T1.[V_MovsInmovilizado.Fk_tipo_mov], T1.[V_MovsInmovili" +
                    "zado.Desc_tipo_mov], T1.[V_MovsInmovilizado.Numero], T1.[V_MovsInmovilizado.Fech" +
                    "a_hora], T1.[V_MovsInmovilizado.Fecha_hora_real], T1.[V_MovsInmovilizado.Fk_acti" +
                    "vo], T1.[V_MovsInmovilizado.Desc_activo], T1.[V_MovsInmovilizado.Fk_cc_activo], " +
                    "T1.[V_MovsInmovilizado.Desc_cc_activo], T1.[V_MovsInmovilizado.Fk_cc_amort_acumu" +
                    "lada], T1.[V_MovsInmovilizado.Desc_cc_amort_acumulada], T1.[V_MovsInmovilizado.F" +
                    "k_cc_dotacion_amort], T1.[V_MovsInmovilizado.Desc_cc_dotacion_amort], T1.[V_Movs" +
                    "Inmovilizado.Importe], T1.[V_MovsInmovilizado.Fecha_integracion], T1.[V_MovsInmo" +
                    "vilizado.Fecha_contabilizacion], T1.[V_MovsInmovilizado.Usuario_contabilizacion]" +
                    ", T1.[V_MovsInmovilizado.Fk_asiento_contabilizacion], T1.[V_MovsInmovilizado.Num" +
                    "ero_asiento], T1.[V_MovsInmovilizado.ImporteConSigno], T1.[V_MovsInmovilizado.De" +
                    "sc_SerieTipoDoc], T1.[V_MovsInmovilizado.Fecha_alta], T1.[V_MovsInmovilizado.Fec" +
                    "ha_compra])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_MovsInmovilizad" +
                    "o.Id], \r\n            T.E_S AS [V_MovsInmovilizado.E_S], \r\n            T.Fk_empre" +
                    "sa AS [V_MovsInmovilizado.Fk_empresa], \r\n            T.Desc_empresa AS [V_MovsIn" +
                    "movilizado.Desc_empresa], \r\n            T.Fk_centro AS [V_MovsInmovilizado.Fk_ce" +
                    "ntro], \r\n            T.Desc_centro AS [V_MovsInmovilizado.Desc_centro], \r\n      " +
                    "      T.SerieTipoDoc AS [V_MovsInmovilizado.SerieTipoDoc], \r\n            T.Fk_ti" +
                    "po_mov AS [V_MovsInmovilizado.Fk_tipo_mov], \r\n            T.Desc_tipo_mov AS [V_");
            // The second piece completes the split Desc_tipo_mov alias. It then projects the
            // remaining twenty-one columns in constructor order, adds _from0 and reads from the
            // Entities set.
            builder1082.Append("MovsInmovilizado.Desc_tipo_mov], \r\n" +
                    "            T.Numero AS [V_MovsInmovilizado.Numero], \r\n" +
                    "            T.Fecha_hora AS [V_MovsInmovilizado.Fecha_hora], \r\n" +
                    "            T.Fecha_hora_real AS [V_MovsInmovilizado.Fecha_hora_real], \r\n" +
                    "            T.Fk_activo AS [V_MovsInmovilizado.Fk_activo], \r\n" +
                    "            T.Desc_activo AS [V_MovsInmovilizado.Desc_activo], \r\n" +
                    "            T.Fk_cc_activo AS [V_MovsInmovilizado.Fk_cc_activo], \r\n" +
                    "            T.Desc_cc_activo AS [V_MovsInmovilizado.Desc_cc_activo], \r\n" +
                    "            T.Fk_cc_amort_acumulada AS [V_MovsInmovilizado.Fk_cc_amort_acumulada], \r\n" +
                    "            T.Desc_cc_amort_acumulada AS [V_MovsInmovilizado.Desc_cc_amort_acumulada], \r\n" +
                    "            T.Fk_cc_dotacion_amort AS [V_MovsInmovilizado.Fk_cc_dotacion_amort], \r\n" +
                    "            T.Desc_cc_dotacion_amort AS [V_MovsInmovilizado.Desc_cc_dotacion_amort], \r\n" +
                    "            T.Importe AS [V_MovsInmovilizado.Importe], \r\n" +
                    "            T.Fecha_integracion AS [V_MovsInmovilizado.Fecha_integracion], \r\n" +
                    "            T.Fecha_contabilizacion AS [V_MovsInmovilizado.Fecha_contabilizacion], \r\n" +
                    "            T.Usuario_contabilizacion AS [V_MovsInmovilizado.Usuario_contabilizacion], \r\n" +
                    "            T.Fk_asiento_contabilizacion AS [V_MovsInmovilizado.Fk_asiento_contabilizacion], \r\n" +
                    "            T.Numero_asiento AS [V_MovsInmovilizado.Numero_asiento], \r\n" +
                    "            T.ImporteConSigno AS [V_MovsInmovilizado.ImporteConSigno], \r\n" +
                    "            T.Desc_SerieTipoDoc AS [V_MovsInmovilizado.Desc_SerieTipoDoc], \r\n" +
                    "            T.Fecha_alta AS [V_MovsInmovilizado.Fecha_alta], \r\n" +
                    "            T.Fecha_compra AS [V_MovsInmovilizado.Fecha_compra], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.V_MovsInmovilizado AS T\r\n" +
                    "    ) AS T1");
            // Both pieces are joined in call order. The split alias only forms correctly because
            // the first Append runs before the second.
            string eSqlViewString1082 = builder1082.ToString();
            // The store-container key matches the store type constructed from the Entities set.
            // Every store-keyed method here follows this conceptual-to-store direction.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_MovsInmovilizado", eSqlViewString1082);
        }
    }
}
