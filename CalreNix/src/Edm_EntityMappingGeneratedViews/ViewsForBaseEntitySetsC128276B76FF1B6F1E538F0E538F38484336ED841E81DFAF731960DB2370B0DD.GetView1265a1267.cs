/*
 * Builds the Entity SQL text of three mapping views in a class derived from Entity Framework's
 * EntityViewContainer. Each method returns a pair holding the name of the extent it defines and
 * the query that defines it. GetView1265 turns rows of the store set V_ControlFechasRecepcion into
 * conceptual V_ControlFechasRecepcion objects. GetView1266 and GetView1267 are a mirrored pair
 * over V_AlbaranesVenta: the first turns the conceptual set Entities.V_AlbaranesVenta into store
 * rows, and the second turns store rows into conceptual objects. Each method only appends literals
 * to its own fresh StringBuilder, so the methods share no state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets the view definition for the receipt date control entity set
        /// </summary>
        /// <returns>The specified view definition</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1265()
        {
            // The number is only the builder's initial capacity. If edits make the text longer,
            // StringBuilder grows by itself, so an out-of-date value costs a reallocation but
            // never truncates the view.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2657);
            // SELECT VALUE yields the constructed objects themselves rather than rows that wrap
            // them. The text after -- is an Entity SQL line comment, so the \r\n after
            // V_ControlFechasRecepcion must stay; without it, the type name that follows would be
            // swallowed into the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ControlFechasRecepcion\r\n        [SolrelorMo");
            // The type constructor binds its 18 arguments by position, so they must stay in the
            // property order of SolrelorModel.V_ControlFechasRecepcion. Each argument reads one
            // column of the subquery T1 by its alias.
            builder.Append("del.V_ControlFechasRecepcion](T1.[V_ControlFechasRecepcion.Id], T1.[V_ControlFec");
            // The text is cut into fixed-width pieces that break mid-name, such as "SolrelorMo"
            // followed by "del". Only the joined result matters, so an edit must keep the end of
            // one piece and the start of the next forming the intended identifier.
            builder.Append("hasRecepcion.Codigo_persona], T1.[V_ControlFechasRecepcion.NombreCompleto], T1.[");
            // A bracketed name such as [V_ControlFechasRecepcion.Serie_pedido] is one escaped
            // identifier whose text contains a dot, not a member access. This lets the subquery
            // alias its columns with the set name as a prefix without the outer query treating
            // that prefix as a variable.
            builder.Append("V_ControlFechasRecepcion.Serie_pedido], T1.[V_ControlFechasRecepcion.Numero_pedi");
            builder.Append("do], T1.[V_ControlFechasRecepcion.Estado_asociado], T1.[V_ControlFechasRecepcion");
            builder.Append(".Serie_albaran], T1.[V_ControlFechasRecepcion.Numero_albaran], T1.[V_ControlFech");
            builder.Append("asRecepcion.Codigo_articulo], T1.[V_ControlFechasRecepcion.Desc_articulo], T1.[V");
            builder.Append("_ControlFechasRecepcion.Fecha_recepcion_Alb], T1.[V_ControlFechasRecepcion.Fecha");
            builder.Append("_alb_proveedor], T1.[V_ControlFechasRecepcion.Fecha_prevista_entrega], T1.[V_Con");
            builder.Append("trolFechasRecepcion.Fecha_confirm_prov], T1.[V_ControlFechasRecepcion.Fecha_real");
            builder.Append("izacion_pedido], T1.[V_ControlFechasRecepcion.Dias_dif_prevista_confirmada], T1.");
            builder.Append("[V_ControlFechasRecepcion.Dias_dif_recepcion_confirmada], T1.[V_ControlFechasRec");
            // The constructor's argument list closes here and the derived table begins. The outer
            // query sees only the aliases chosen inside it, never the source columns directly.
            builder.Append("epcion.Dias_dif_recepcion_alb_proveedor])\r\n    FROM (\r\n        SELECT \r\n        ");
            // Every alias given here must match, character for character, one T1 reference in the
            // constructor above. For example, T.Id becomes [V_ControlFechasRecepcion.Id], which is
            // the first constructor argument. Renaming only one side leaves the other pointing at
            // a column the subquery does not have.
            builder.Append("    T.Id AS [V_ControlFechasRecepcion.Id], \r\n            T.Codigo_persona AS [V_");
            builder.Append("ControlFechasRecepcion.Codigo_persona], \r\n            T.NombreCompleto AS [V_Con");
            builder.Append("trolFechasRecepcion.NombreCompleto], \r\n            T.Serie_pedido AS [V_ControlF");
            builder.Append("echasRecepcion.Serie_pedido], \r\n            T.Numero_pedido AS [V_ControlFechasR");
            builder.Append("ecepcion.Numero_pedido], \r\n            T.Estado_asociado AS [V_ControlFechasRece");
            builder.Append("pcion.Estado_asociado], \r\n            T.Serie_albaran AS [V_ControlFechasRecepci");
            builder.Append("on.Serie_albaran], \r\n            T.Numero_albaran AS [V_ControlFechasRecepcion.N");
            builder.Append("umero_albaran], \r\n            T.Codigo_articulo AS [V_ControlFechasRecepcion.Cod");
            builder.Append("igo_articulo], \r\n            T.Desc_articulo AS [V_ControlFechasRecepcion.Desc_a");
            builder.Append("rticulo], \r\n            T.Fecha_recepcion_Alb AS [V_ControlFechasRecepcion.Fecha");
            builder.Append("_recepcion_Alb], \r\n            T.Fecha_alb_proveedor AS [V_ControlFechasRecepcio");
            builder.Append("n.Fecha_alb_proveedor], \r\n            T.Fecha_prevista_entrega AS [V_ControlFech");
            builder.Append("asRecepcion.Fecha_prevista_entrega], \r\n            T.Fecha_confirm_prov AS [V_Co");
            builder.Append("ntrolFechasRecepcion.Fecha_confirm_prov], \r\n            T.Fecha_realizacion_pedi");
            builder.Append("do AS [V_ControlFechasRecepcion.Fecha_realizacion_pedido], \r\n            T.Dias_");
            builder.Append("dif_prevista_confirmada AS [V_ControlFechasRecepcion.Dias_dif_prevista_confirmad");
            builder.Append("a], \r\n            T.Dias_dif_recepcion_confirmada AS [V_ControlFechasRecepcion.D");
            builder.Append("ias_dif_recepcion_confirmada], \r\n            T.Dias_dif_recepcion_alb_proveedor ");
            builder.Append("AS [V_ControlFechasRecepcion.Dias_dif_recepcion_alb_proveedor], \r\n            Tr");
            // The rows come from the store container's set, so this view runs from storage to the
            // conceptual model. That matches the Entities key returned below.
            builder.Append("ue AS _from0\r\n        FROM SolrelorModelStoreContainer.V_ControlFechasRecepcion ");
            builder.Append("AS T\r\n    ) AS T1");
            // The key names the conceptual extent this query defines. The value is the whole
            // joined text, so a change to any piece above changes the view stored under this key.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ControlFechasRecepcion", builder.ToString());
        }

        /// <summary>
        /// Gets the storage view definition for the sales delivery notes entity set
        /// </summary>
        /// <returns>The specified view definition</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1266()
        {
            // As in GetView1265, this is an initial capacity only. The returned text is complete
            // whatever this number is.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4940);
            // As in GetView1265, the \r\n that ends the -- comment keeps the following type name
            // out of that comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbaranesVenta\r\n        [SolrelorModel.Stor");
            // This constructor builds the store type SolrelorModel.Store.V_AlbaranesVenta, so the
            // arguments follow the store columns' order. For example, Fecha_hora is argument 5
            // here but argument 27 in the conceptual constructor of GetView1267. The order of one
            // view can't be copied into the other.
            builder.Append("e.V_AlbaranesVenta](T1.[V_AlbaranesVenta.Fk_centro], T1.[V_AlbaranesVenta.Serie]");
            // The list runs to 44 arguments, ending with Fecha_integracion at the closing
            // parenthesis. A property added to the store type needs an argument here at its
            // matching position and an alias in the subquery below.
            builder.Append(", T1.[V_AlbaranesVenta.Numero], T1.[V_AlbaranesVenta.Fecha], T1.[V_AlbaranesVent");
            builder.Append("a.Fecha_hora], T1.[V_AlbaranesVenta.Total_factura], T1.[V_AlbaranesVenta.Tpv], T");
            builder.Append("1.[V_AlbaranesVenta.Fecha_hora_real], T1.[V_AlbaranesVenta.Fk_doc_transporte], T");
            builder.Append("1.[V_AlbaranesVenta.Fk_empresa], T1.[V_AlbaranesVenta.Codigo_cliente], T1.[V_Alb");
            builder.Append("aranesVenta.EstadoAsociado], T1.[V_AlbaranesVenta.Su_referencia], T1.[V_Albarane");
            builder.Append("sVenta.Notas_factura], T1.[V_AlbaranesVenta.Notas_internas], T1.[V_AlbaranesVent");
            builder.Append("a.Codigo_transportista], T1.[V_AlbaranesVenta.Representante1], T1.[V_AlbaranesVe");
            builder.Append("nta.Numero_EMCS], T1.[V_AlbaranesVenta.Representante2], T1.[V_AlbaranesVenta.Nom");
            builder.Append("breCompleto], T1.[V_AlbaranesVenta.Hoja_carga_serie], T1.[V_AlbaranesVenta.Hoja_");
            builder.Append("carga_numero], T1.[V_AlbaranesVenta.Cantidad_asociada], T1.[V_AlbaranesVenta.Can");
            builder.Append("tidad_anulada], T1.[V_AlbaranesVenta.Id_filtro], T1.[V_AlbaranesVenta.Forma_pago");
            builder.Append("], T1.[V_AlbaranesVenta.Fk_cierre_caja], T1.[V_AlbaranesVenta.Terminal], T1.[V_A");
            builder.Append("lbaranesVenta.Usuario], T1.[V_AlbaranesVenta.Codigo_direccion_envio], T1.[V_Alba");
            builder.Append("ranesVenta.Codigo_ropo], T1.[V_AlbaranesVenta.num_carnet_aplicador], T1.[V_Albar");
            builder.Append("anesVenta.Dni_propietario_carnet_aplicador], T1.[V_AlbaranesVenta.Alb_Nombre_cli");
            builder.Append("ente], T1.[V_AlbaranesVenta.Alb_Identificacion_cliente], T1.[V_AlbaranesVenta.Al");
            builder.Append("b_Municipio], T1.[V_AlbaranesVenta.Alb_Codigo_postal], T1.[V_AlbaranesVenta.Alb_");
            builder.Append("Provincia], T1.[V_AlbaranesVenta.Alb_Pais], T1.[V_AlbaranesVenta.Num_firmas_real");
            builder.Append("izadas], T1.[V_AlbaranesVenta.Num_firmas_necesarias], T1.[V_AlbaranesVenta.Num_f");
            builder.Append("irmas_pendientes], T1.[V_AlbaranesVenta.Firma_completa], T1.[V_AlbaranesVenta.Fe");
            // This subquery lists its columns in the same order as the store constructor. The
            // outer query finds each one by alias, though, so the order here does not decide which
            // argument gets which value.
            builder.Append("cha_integracion])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_Al");
            builder.Append("baranesVenta.Fk_centro], \r\n            T.Serie AS [V_AlbaranesVenta.Serie], \r\n  ");
            builder.Append("          T.Numero AS [V_AlbaranesVenta.Numero], \r\n            T.Fecha AS [V_Alb");
            builder.Append("aranesVenta.Fecha], \r\n            T.Fecha_hora AS [V_AlbaranesVenta.Fecha_hora],");
            builder.Append(" \r\n            T.Total_factura AS [V_AlbaranesVenta.Total_factura], \r\n          ");
            builder.Append("  T.Tpv AS [V_AlbaranesVenta.Tpv], \r\n            T.Fecha_hora_real AS [V_Albaran");
            builder.Append("esVenta.Fecha_hora_real], \r\n            T.Fk_doc_transporte AS [V_AlbaranesVenta");
            builder.Append(".Fk_doc_transporte], \r\n            T.Fk_empresa AS [V_AlbaranesVenta.Fk_empresa]");
            builder.Append(", \r\n            T.Codigo_cliente AS [V_AlbaranesVenta.Codigo_cliente], \r\n       ");
            builder.Append("     T.EstadoAsociado AS [V_AlbaranesVenta.EstadoAsociado], \r\n            T.Su_r");
            builder.Append("eferencia AS [V_AlbaranesVenta.Su_referencia], \r\n            T.Notas_factura AS ");
            builder.Append("[V_AlbaranesVenta.Notas_factura], \r\n            T.Notas_internas AS [V_Albaranes");
            builder.Append("Venta.Notas_internas], \r\n            T.Codigo_transportista AS [V_AlbaranesVenta");
            builder.Append(".Codigo_transportista], \r\n            T.Representante1 AS [V_AlbaranesVenta.Repr");
            builder.Append("esentante1], \r\n            T.Numero_EMCS AS [V_AlbaranesVenta.Numero_EMCS], \r\n  ");
            builder.Append("          T.Representante2 AS [V_AlbaranesVenta.Representante2], \r\n            T");
            builder.Append(".NombreCompleto AS [V_AlbaranesVenta.NombreCompleto], \r\n            T.Hoja_carga");
            builder.Append("_serie AS [V_AlbaranesVenta.Hoja_carga_serie], \r\n            T.Hoja_carga_numero");
            builder.Append(" AS [V_AlbaranesVenta.Hoja_carga_numero], \r\n            T.Cantidad_asociada AS [");
            builder.Append("V_AlbaranesVenta.Cantidad_asociada], \r\n            T.Cantidad_anulada AS [V_Alba");
            builder.Append("ranesVenta.Cantidad_anulada], \r\n            T.Id_filtro AS [V_AlbaranesVenta.Id_");
            builder.Append("filtro], \r\n            T.Forma_pago AS [V_AlbaranesVenta.Forma_pago], \r\n        ");
            builder.Append("    T.Fk_cierre_caja AS [V_AlbaranesVenta.Fk_cierre_caja], \r\n            T.Termi");
            builder.Append("nal AS [V_AlbaranesVenta.Terminal], \r\n            T.Usuario AS [V_AlbaranesVenta");
            builder.Append(".Usuario], \r\n            T.Codigo_direccion_envio AS [V_AlbaranesVenta.Codigo_di");
            builder.Append("reccion_envio], \r\n            T.Codigo_ropo AS [V_AlbaranesVenta.Codigo_ropo], \r");
            builder.Append("\n            T.num_carnet_aplicador AS [V_AlbaranesVenta.num_carnet_aplicador], ");
            builder.Append("\r\n            T.Dni_propietario_carnet_aplicador AS [V_AlbaranesVenta.Dni_propie");
            builder.Append("tario_carnet_aplicador], \r\n            T.Alb_Nombre_cliente AS [V_AlbaranesVenta");
            builder.Append(".Alb_Nombre_cliente], \r\n            T.Alb_Identificacion_cliente AS [V_Albaranes");
            builder.Append("Venta.Alb_Identificacion_cliente], \r\n            T.Alb_Municipio AS [V_Albaranes");
            builder.Append("Venta.Alb_Municipio], \r\n            T.Alb_Codigo_postal AS [V_AlbaranesVenta.Alb");
            builder.Append("_Codigo_postal], \r\n            T.Alb_Provincia AS [V_AlbaranesVenta.Alb_Provinci");
            builder.Append("a], \r\n            T.Alb_Pais AS [V_AlbaranesVenta.Alb_Pais], \r\n            T.Num");
            builder.Append("_firmas_realizadas AS [V_AlbaranesVenta.Num_firmas_realizadas], \r\n            T.");
            builder.Append("Num_firmas_necesarias AS [V_AlbaranesVenta.Num_firmas_necesarias], \r\n           ");
            builder.Append(" T.Num_firmas_pendientes AS [V_AlbaranesVenta.Num_firmas_pendientes], \r\n        ");
            builder.Append("    T.Firma_completa AS [V_AlbaranesVenta.Firma_completa], \r\n            T.Fecha");
            // Fecha_integracion is the 44th and last alias, matching the last constructor
            // argument. The comma after it, before the constant True column, keeps the select list
            // well formed.
            builder.Append("_integracion AS [V_AlbaranesVenta.Fecha_integracion], \r\n            True AS _fro");
            // Reading from Entities.V_AlbaranesVenta means each conceptual object becomes one
            // store row. The closing ) AS T1 gives the derived table the name the constructor's
            // arguments refer to.
            builder.Append("m0\r\n        FROM Entities.V_AlbaranesVenta AS T\r\n    ) AS T1");
            // The key is the store extent SolrelorModelStoreContainer.V_AlbaranesVenta, so this
            // text defines the storage side of V_AlbaranesVenta. GetView1267 returns the opposite
            // key.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbaranesVenta", builder.ToString());
        }

        /// <summary>
        /// Gets the conceptual view definition for the sales delivery notes entity set
        /// </summary>
        /// <returns>The specified view definition</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1267()
        {
            // This capacity is 13 more than GetView1266's 4940. That equals the net change in the
            // text: the constructed type name drops the six characters of "Store.", while the FROM
            // set name gains 19 by naming SolrelorModelStoreContainer instead of Entities.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4953);
            // This is the conceptual counterpart of GetView1266. It builds
            // SolrelorModel.V_AlbaranesVenta from the store set, and its argument order follows the
            // conceptual type, not the store type.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbaranesVenta\r\n        [SolrelorModel.V_Al");
            // The constructed type is the conceptual SolrelorModel.V_AlbaranesVenta, with no
            // .Store segment. Its first four arguments match the store order; the two lists
            // diverge at argument 5, which is Total_factura here but Fecha_hora in GetView1266.
            builder.Append("baranesVenta](T1.[V_AlbaranesVenta.Fk_centro], T1.[V_AlbaranesVenta.Serie], T1.[");
            builder.Append("V_AlbaranesVenta.Numero], T1.[V_AlbaranesVenta.Fecha], T1.[V_AlbaranesVenta.Tota");
            builder.Append("l_factura], T1.[V_AlbaranesVenta.Fk_empresa], T1.[V_AlbaranesVenta.Codigo_client");
            builder.Append("e], T1.[V_AlbaranesVenta.EstadoAsociado], T1.[V_AlbaranesVenta.Su_referencia], T");
            builder.Append("1.[V_AlbaranesVenta.Notas_factura], T1.[V_AlbaranesVenta.Notas_internas], T1.[V_");
            builder.Append("AlbaranesVenta.Codigo_transportista], T1.[V_AlbaranesVenta.Representante1], T1.[");
            builder.Append("V_AlbaranesVenta.Numero_EMCS], T1.[V_AlbaranesVenta.NombreCompleto], T1.[V_Albar");
            builder.Append("anesVenta.Hoja_carga_serie], T1.[V_AlbaranesVenta.Hoja_carga_numero], T1.[V_Alba");
            builder.Append("ranesVenta.Cantidad_asociada], T1.[V_AlbaranesVenta.Cantidad_anulada], T1.[V_Alb");
            // Tpv is argument 20 here but argument 7 in GetView1266. Each value still reaches the
            // right property, because its position follows this type's property order and its
            // value is fetched from T1 by alias.
            builder.Append("aranesVenta.Tpv], T1.[V_AlbaranesVenta.Id_filtro], T1.[V_AlbaranesVenta.Fecha_ho");
            builder.Append("ra_real], T1.[V_AlbaranesVenta.Forma_pago], T1.[V_AlbaranesVenta.Fk_cierre_caja]");
            builder.Append(", T1.[V_AlbaranesVenta.Terminal], T1.[V_AlbaranesVenta.Representante2], T1.[V_Al");
            builder.Append("baranesVenta.Fecha_hora], T1.[V_AlbaranesVenta.Usuario], T1.[V_AlbaranesVenta.Fk");
            builder.Append("_doc_transporte], T1.[V_AlbaranesVenta.Codigo_direccion_envio], T1.[V_AlbaranesV");
            builder.Append("enta.Codigo_ropo], T1.[V_AlbaranesVenta.num_carnet_aplicador], T1.[V_AlbaranesVe");
            builder.Append("nta.Dni_propietario_carnet_aplicador], T1.[V_AlbaranesVenta.Alb_Nombre_cliente],");
            builder.Append(" T1.[V_AlbaranesVenta.Alb_Identificacion_cliente], T1.[V_AlbaranesVenta.Alb_Muni");
            builder.Append("cipio], T1.[V_AlbaranesVenta.Alb_Codigo_postal], T1.[V_AlbaranesVenta.Alb_Provin");
            builder.Append("cia], T1.[V_AlbaranesVenta.Alb_Pais], T1.[V_AlbaranesVenta.Num_firmas_realizadas");
            builder.Append("], T1.[V_AlbaranesVenta.Num_firmas_necesarias], T1.[V_AlbaranesVenta.Num_firmas_");
            builder.Append("pendientes], T1.[V_AlbaranesVenta.Firma_completa], T1.[V_AlbaranesVenta.Fecha_in");
            // The subquery repeats the conceptual order, but, as in the other views, the T1
            // aliases rather than this order tie each column to its argument.
            builder.Append("tegracion])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_Albarane");
            builder.Append("sVenta.Fk_centro], \r\n            T.Serie AS [V_AlbaranesVenta.Serie], \r\n        ");
            builder.Append("    T.Numero AS [V_AlbaranesVenta.Numero], \r\n            T.Fecha AS [V_Albaranes");
            builder.Append("Venta.Fecha], \r\n            T.Total_factura AS [V_AlbaranesVenta.Total_factura],");
            builder.Append(" \r\n            T.Fk_empresa AS [V_AlbaranesVenta.Fk_empresa], \r\n            T.Co");
            builder.Append("digo_cliente AS [V_AlbaranesVenta.Codigo_cliente], \r\n            T.EstadoAsociad");
            builder.Append("o AS [V_AlbaranesVenta.EstadoAsociado], \r\n            T.Su_referencia AS [V_Alba");
            builder.Append("ranesVenta.Su_referencia], \r\n            T.Notas_factura AS [V_AlbaranesVenta.No");
            builder.Append("tas_factura], \r\n            T.Notas_internas AS [V_AlbaranesVenta.Notas_internas");
            builder.Append("], \r\n            T.Codigo_transportista AS [V_AlbaranesVenta.Codigo_transportist");
            builder.Append("a], \r\n            T.Representante1 AS [V_AlbaranesVenta.Representante1], \r\n     ");
            builder.Append("       T.Numero_EMCS AS [V_AlbaranesVenta.Numero_EMCS], \r\n            T.NombreCo");
            builder.Append("mpleto AS [V_AlbaranesVenta.NombreCompleto], \r\n            T.Hoja_carga_serie AS");
            builder.Append(" [V_AlbaranesVenta.Hoja_carga_serie], \r\n            T.Hoja_carga_numero AS [V_Al");
            builder.Append("baranesVenta.Hoja_carga_numero], \r\n            T.Cantidad_asociada AS [V_Albaran");
            builder.Append("esVenta.Cantidad_asociada], \r\n            T.Cantidad_anulada AS [V_AlbaranesVent");
            builder.Append("a.Cantidad_anulada], \r\n            T.Tpv AS [V_AlbaranesVenta.Tpv], \r\n          ");
            builder.Append("  T.Id_filtro AS [V_AlbaranesVenta.Id_filtro], \r\n            T.Fecha_hora_real A");
            builder.Append("S [V_AlbaranesVenta.Fecha_hora_real], \r\n            T.Forma_pago AS [V_Albaranes");
            builder.Append("Venta.Forma_pago], \r\n            T.Fk_cierre_caja AS [V_AlbaranesVenta.Fk_cierre");
            builder.Append("_caja], \r\n            T.Terminal AS [V_AlbaranesVenta.Terminal], \r\n            T");
            builder.Append(".Representante2 AS [V_AlbaranesVenta.Representante2], \r\n            T.Fecha_hora");
            builder.Append(" AS [V_AlbaranesVenta.Fecha_hora], \r\n            T.Usuario AS [V_AlbaranesVenta.");
            builder.Append("Usuario], \r\n            T.Fk_doc_transporte AS [V_AlbaranesVenta.Fk_doc_transpor");
            builder.Append("te], \r\n            T.Codigo_direccion_envio AS [V_AlbaranesVenta.Codigo_direccio");
            builder.Append("n_envio], \r\n            T.Codigo_ropo AS [V_AlbaranesVenta.Codigo_ropo], \r\n     ");
            builder.Append("       T.num_carnet_aplicador AS [V_AlbaranesVenta.num_carnet_aplicador], \r\n    ");
            builder.Append("        T.Dni_propietario_carnet_aplicador AS [V_AlbaranesVenta.Dni_propietario_");
            builder.Append("carnet_aplicador], \r\n            T.Alb_Nombre_cliente AS [V_AlbaranesVenta.Alb_N");
            builder.Append("ombre_cliente], \r\n            T.Alb_Identificacion_cliente AS [V_AlbaranesVenta.");
            builder.Append("Alb_Identificacion_cliente], \r\n            T.Alb_Municipio AS [V_AlbaranesVenta.");
            builder.Append("Alb_Municipio], \r\n            T.Alb_Codigo_postal AS [V_AlbaranesVenta.Alb_Codig");
            builder.Append("o_postal], \r\n            T.Alb_Provincia AS [V_AlbaranesVenta.Alb_Provincia], \r\n");
            builder.Append("            T.Alb_Pais AS [V_AlbaranesVenta.Alb_Pais], \r\n            T.Num_firma");
            builder.Append("s_realizadas AS [V_AlbaranesVenta.Num_firmas_realizadas], \r\n            T.Num_fi");
            builder.Append("rmas_necesarias AS [V_AlbaranesVenta.Num_firmas_necesarias], \r\n            T.Num");
            builder.Append("_firmas_pendientes AS [V_AlbaranesVenta.Num_firmas_pendientes], \r\n            T.");
            builder.Append("Firma_completa AS [V_AlbaranesVenta.Firma_completa], \r\n            T.Fecha_integ");
            builder.Append("racion AS [V_AlbaranesVenta.Fecha_integracion], \r\n            True AS _from0\r\n  ");
            // Reading from the store container's set completes the pairing with GetView1266: here
            // storage rows become conceptual objects, and there conceptual objects become storage
            // rows. Both directions must carry the same 44 columns.
            builder.Append("      FROM SolrelorModelStoreContainer.V_AlbaranesVenta AS T\r\n    ) AS T1");
            // The key is the conceptual extent Entities.V_AlbaranesVenta. Together with
            // GetView1266, each side of this mapping has its own view under its own extent name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbaranesVenta", builder.ToString());
        }
    }
}
