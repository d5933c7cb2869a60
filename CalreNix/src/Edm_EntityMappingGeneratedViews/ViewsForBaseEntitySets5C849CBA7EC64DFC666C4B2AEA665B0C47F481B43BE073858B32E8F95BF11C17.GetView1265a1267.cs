/*
 * Supplies Entity Framework mapping views as Entity SQL text for a partial class that derives from
 * EntityViewContainer. Each private method builds one query in a fresh StringBuilder and returns a
 * KeyValuePair: the key is the extent the view fills and the value is the query. Every query has
 * the same two layers. An inner SELECT copies each column of a source set under a bracketed alias,
 * and an outer SELECT VALUE passes those aliases, in a fixed order, to a type constructor.
 * GetView1265 reads V_ControlFechasRecepcion from the store, and GetView1266 and GetView1267 map
 * V_AlbaranesVenta to the store and back. The methods share no state, so they can be called in any
 * order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// Implementation of view generation for the conceptual set BaseEntitySets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view for a collection of V_ControlFechasRecepcion.
        /// </summary>
        /// <returns>The view and set name for this view.</returns>
        private KeyValuePair<string, string> GetView1265() {
            // The number passed to the StringBuilder only sets the size of its first buffer. If
            // the appended text is longer than 2657 characters the builder grows, and if it is
            // shorter the spare room goes unused, so ToString returns the same string either way.
            // Editing the query never needs this number changed for correctness, only to avoid a
            // reallocation. The view passes 18 arguments to
            // SolrelorModel.V_ControlFechasRecepcion, from Id through
            // Dias_dif_recepcion_alb_proveedor. The inner SELECT lists the same 18 store columns
            // in the same order, so the two lists read alike.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2657);
            // The + between these literals yields one constant string, and the breaks fall at
            // arbitrary points, even inside names such as "SolrelorMo" + "del". Edits must be
            // judged on the joined text. "-- Constructing V_ControlFechasRecepcion" is an Entity
            // SQL line comment that ends at the next \r\n. Without that line break, the
            // constructor call would become part of the comment. The outer constructor reads each
            // value by alias name, such as T1.[V_ControlFechasRecepcion.Codigo_persona], so only
            // the argument order decides which value reaches which property. The brackets make
            // each dotted alias a single identifier.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ControlFechasRecepcion\r\n        [SolrelorMo" +
                    "del.V_ControlFechasRecepcion](T1.[V_ControlFechasRecepcion.Id], T1.[V_ControlFec" +
                    "hasRecepcion.Codigo_persona], T1.[V_ControlFechasRecepcion.NombreCompleto], T1.[" +
                    "V_ControlFechasRecepcion.Serie_pedido], T1.[V_ControlFechasRecepcion.Numero_pedi" +
                    "do], T1.[V_ControlFechasRecepcion.Estado_asociado], T1.[V_ControlFechasRecepcion" +
                    ".Serie_albaran], T1.[V_ControlFechasRecepcion.Numero_albaran], T1.[V_ControlFech" +
                    "asRecepcion.Codigo_articulo], T1.[V_ControlFechasRecepcion.Desc_articulo], T1.[V" +
                    "_ControlFechasRecepcion.Fecha_recepcion_Alb], T1.[V_ControlFechasRecepcion.Fecha" +
                    "_alb_proveedor], T1.[V_ControlFechasRecepcion.Fecha_prevista_entrega], T1.[V_Con" +
                    "trolFechasRecepcion.Fecha_confirm_prov], T1.[V_ControlFechasRecepcion.Fecha_real" +
                    "izacion_pedido], T1.[V_ControlFechasRecepcion.Dias_dif_prevista_confirmada], T1." +
                    "[V_ControlFechasRecepcion.Dias_dif_recepcion_confirmada], T1.[V_ControlFechasRec" +
                    "epcion.Dias_dif_recepcion_alb_proveedor])\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    T.Id AS [V_ControlFechasRecepcion.Id], \r\n            T.Codigo_persona AS [V_" +
                    "ControlFechasRecepcion.Codigo_persona], \r\n            T.NombreCompleto AS [V_Con" +
                    "trolFechasRecepcion.NombreCompleto], \r\n            T.Serie_pedido AS [V_ControlF" +
                    "echasRecepcion.Serie_pedido], \r\n            T.Numero_pedido AS [V_ControlFechasR" +
                    "ecepcion.Numero_pedido], \r\n            T.Estado_asociado AS [V_ControlFechasRece" +
                    "pcion.Estado_asociado], \r\n            T.Serie_albaran AS [V_ControlFechasRecepci" +
                    "on.Serie_albaran], \r\n            T.Numero_albaran AS [V_ControlFechasRecepcion.N" +
                    "umero_albaran], \r\n            T.Codigo_articulo AS [V_ControlFechasRecepcion.Cod" +
                    "igo_articulo], \r\n            T.Desc_articulo AS [V_ControlFechasRecepcion.Desc_a" +
                    "rticulo], \r\n            T.Fecha_recepcion_Alb AS [V_ControlFechasRecepcion.Fecha" +
                    "_recepcion_Alb], \r\n            T.Fecha_alb_proveedor AS [V_ControlFechasRecepcio" +
                    "n.Fecha_alb_proveedor], \r\n            T.Fecha_prevista_entrega AS [V_ControlFech" +
                    "asRecepcion.Fecha_prevista_entrega], \r\n            T.Fecha_confirm_prov AS [V_Co" +
                    "ntrolFechasRecepcion.Fecha_confirm_prov], \r\n            T.Fecha_realizacion_pedi" +
                    "do AS [V_ControlFechasRecepcion.Fecha_realizacion_pedido], \r\n            T.Dias_" +
                    "dif_prevista_confirmada AS [V_ControlFechasRecepcion.Dias_dif_prevista_confirmad" +
                    "a], \r\n            T.Dias_dif_recepcion_confirmada AS [V_ControlFechasRecepcion.D" +
                    "ias_dif_recepcion_confirmada], \r\n            T.Dias_dif_recepcion_alb_proveedor " +
                    "AS [V_ControlFechasRecepcion.Dias_dif_recepcion_alb_proveedor], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM SolrelorModelStoreContainer.V_ControlFechasRecepcion " +
                    "AS T\r\n    ) AS T1");
            // The key must be the conceptual set this view fills, here
            // Entities.V_ControlFechasRecepcion; the value is the Entity SQL that reads it from
            // the store set SolrelorModelStoreContainer.V_ControlFechasRecepcion.
            return new KeyValuePair<string, string>("Entities.V_ControlFechasRecepcion", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view for a collection of V_AlbaranesVenta.
        /// </summary>
        /// <returns>The view and set name for this view.</returns>
        private KeyValuePair<string, string> GetView1266() {
            // The 4940 here is a starting capacity, like 2657 in GetView1265. The inner SELECT
            // aliases all 44 properties as [V_AlbaranesVenta.X], the same names that GetView1267
            // uses. A given alias therefore means the same property in both queries, whatever
            // position it takes in either argument list. Each alias must appear once in the inner
            // SELECT and once in the constructor. A constructor argument whose alias is absent
            // from the inner SELECT refers to a column that T1 does not have. Within this view the
            // inner SELECT and the constructor list the columns in the same order, which makes the
            // two easy to compare.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4940);
            // This view runs in the opposite direction from GetView1267. It builds store rows of
            // type SolrelorModel.Store.V_AlbaranesVenta from the conceptual set
            // Entities.V_AlbaranesVenta. The constructor arguments follow the store type's
            // property order, which differs from the conceptual order. For example, Fecha_hora is
            // the 5th argument here but the 27th in GetView1267. Copying an argument list from one
            // view into the other would silently swap values between columns of compatible types.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbaranesVenta\r\n        [SolrelorModel.Stor" +
                    "e.V_AlbaranesVenta](T1.[V_AlbaranesVenta.Fk_centro], T1.[V_AlbaranesVenta.Serie]" +
                    ", T1.[V_AlbaranesVenta.Numero], T1.[V_AlbaranesVenta.Fecha], T1.[V_AlbaranesVent" +
                    "a.Fecha_hora], T1.[V_AlbaranesVenta.Total_factura], T1.[V_AlbaranesVenta.Tpv], T" +
                    "1.[V_AlbaranesVenta.Fecha_hora_real], T1.[V_AlbaranesVenta.Fk_doc_transporte], T" +
                    "1.[V_AlbaranesVenta.Fk_empresa], T1.[V_AlbaranesVenta.Codigo_cliente], T1.[V_Alb" +
                    "aranesVenta.EstadoAsociado], T1.[V_AlbaranesVenta.Su_referencia], T1.[V_Albarane" +
                    "sVenta.Notas_factura], T1.[V_AlbaranesVenta.Notas_internas], T1.[V_AlbaranesVent" +
                    "a.Codigo_transportista], T1.[V_AlbaranesVenta.Representante1], T1.[V_AlbaranesVe" +
                    "nta.Numero_EMCS], T1.[V_AlbaranesVenta.Representante2], T1.[V_AlbaranesVenta.Nom" +
                    "breCompleto], T1.[V_AlbaranesVenta.Hoja_carga_serie], T1.[V_AlbaranesVenta.Hoja_" +
                    "carga_numero], T1.[V_AlbaranesVenta.Cantidad_asociada], T1.[V_AlbaranesVenta.Can" +
                    "tidad_anulada], T1.[V_AlbaranesVenta.Id_filtro], T1.[V_AlbaranesVenta.Forma_pago" +
                    "], T1.[V_AlbaranesVenta.Fk_cierre_caja], T1.[V_AlbaranesVenta.Terminal], T1.[V_A" +
                    "lbaranesVenta.Usuario], T1.[V_AlbaranesVenta.Codigo_direccion_envio], T1.[V_Alba" +
                    "ranesVenta.Codigo_ropo], T1.[V_AlbaranesVenta.num_carnet_aplicador], T1.[V_Albar" +
                    "anesVenta.Dni_propietario_carnet_aplicador], T1.[V_AlbaranesVenta.Alb_Nombre_cli" +
                    "ente], T1.[V_AlbaranesVenta.Alb_Identificacion_cliente], T1.[V_AlbaranesVenta.Al" +
                    "b_Municipio], T1.[V_AlbaranesVenta.Alb_Codigo_postal], T1.[V_AlbaranesVenta.Alb_" +
                    "Provincia], T1.[V_AlbaranesVenta.Alb_Pais], T1.[V_AlbaranesVenta.Num_firmas_real" +
                    "izadas], T1.[V_AlbaranesVenta.Num_firmas_necesarias], T1.[V_AlbaranesVenta.Num_f" +
                    "irmas_pendientes], T1.[V_AlbaranesVenta.Firma_completa], T1.[V_AlbaranesVenta.Fe" +
                    "cha_integracion])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_Al" +
                    "baranesVenta.Fk_centro], \r\n            T.Serie AS [V_AlbaranesVenta.Serie], \r\n  " +
                    "          T.Numero AS [V_AlbaranesVenta.Numero], \r\n            T.Fecha AS [V_Alb" +
                    "aranesVenta.Fecha], \r\n            T.Fecha_hora AS [V_AlbaranesVenta.Fecha_hora]," +
                    " \r\n            T.Total_factura AS [V_AlbaranesVenta.Total_factura], \r\n          " +
                    "  T.Tpv AS [V_AlbaranesVenta.Tpv], \r\n            T.Fecha_hora_real AS [V_Albaran" +
                    "esVenta.Fecha_hora_real], \r\n            T.Fk_doc_transporte AS [V_AlbaranesVenta" +
                    ".Fk_doc_transporte], \r\n            T.Fk_empresa AS [V_AlbaranesVenta.Fk_empresa]" +
                    ", \r\n            T.Codigo_cliente AS [V_AlbaranesVenta.Codigo_cliente], \r\n       " +
                    "     T.EstadoAsociado AS [V_AlbaranesVenta.EstadoAsociado], \r\n            T.Su_r" +
                    "eferencia AS [V_AlbaranesVenta.Su_referencia], \r\n            T.Notas_factura AS " +
                    "[V_AlbaranesVenta.Notas_factura], \r\n            T.Notas_internas AS [V_Albaranes" +
                    "Venta.Notas_internas], \r\n            T.Codigo_transportista AS [V_AlbaranesVenta" +
                    ".Codigo_transportista], \r\n            T.Representante1 AS [V_AlbaranesVenta.Repr" +
                    "esentante1], \r\n            T.Numero_EMCS AS [V_AlbaranesVenta.Numero_EMCS], \r\n  " +
                    "          T.Representante2 AS [V_AlbaranesVenta.Representante2], \r\n            T" +
                    ".NombreCompleto AS [V_AlbaranesVenta.NombreCompleto], \r\n            T.Hoja_carga" +
                    "_serie AS [V_AlbaranesVenta.Hoja_carga_serie], \r\n            T.Hoja_carga_numero" +
                    " AS [V_AlbaranesVenta.Hoja_carga_numero], \r\n            T.Cantidad_asociada AS [" +
                    "V_AlbaranesVenta.Cantidad_asociada], \r\n            T.Cantidad_anulada AS [V_Alba" +
                    "ranesVenta.Cantidad_anulada], \r\n            T.Id_filtro AS [V_AlbaranesVenta.Id_" +
                    "filtro], \r\n            T.Forma_pago AS [V_AlbaranesVenta.Forma_pago], \r\n        " +
                    "    T.Fk_cierre_caja AS [V_AlbaranesVenta.Fk_cierre_caja], \r\n            T.Termi" +
                    "nal AS [V_AlbaranesVenta.Terminal], \r\n            T.Usuario AS [V_AlbaranesVenta" +
                    ".Usuario], \r\n            T.Codigo_direccion_envio AS [V_AlbaranesVenta.Codigo_di" +
                    "reccion_envio], \r\n            T.Codigo_ropo AS [V_AlbaranesVenta.Codigo_ropo], \r" +
                    "\n            T.num_carnet_aplicador AS [V_AlbaranesVenta.num_carnet_aplicador], " +
                    "\r\n            T.Dni_propietario_carnet_aplicador AS [V_AlbaranesVenta.Dni_propie" +
                    "tario_carnet_aplicador], \r\n            T.Alb_Nombre_cliente AS [V_AlbaranesVenta" +
                    ".Alb_Nombre_cliente], \r\n            T.Alb_Identificacion_cliente AS [V_Albaranes" +
                    "Venta.Alb_Identificacion_cliente], \r\n            T.Alb_Municipio AS [V_Albaranes" +
                    "Venta.Alb_Municipio], \r\n            T.Alb_Codigo_postal AS [V_AlbaranesVenta.Alb" +
                    "_Codigo_postal], \r\n            T.Alb_Provincia AS [V_AlbaranesVenta.Alb_Provinci" +
                    "a], \r\n            T.Alb_Pais AS [V_AlbaranesVenta.Alb_Pais], \r\n            T.Num" +
                    "_firmas_realizadas AS [V_AlbaranesVenta.Num_firmas_realizadas], \r\n            T.");
            // This Append continues the query in the middle of a column reference. The first call
            // ends with "T." and this one begins with "Num_firmas_necesarias", so together they
            // form T.Num_firmas_necesarias. Splitting the text over two calls does not change the
            // result, because ToString returns exactly the first argument followed by the second.
            // The two calls must stay in this order with nothing appended between them, or that
            // reference breaks. The closing ") AS T1" names the subquery that every constructor
            // argument reads from, so renaming it means changing all 44 T1 prefixes.
            builder.Append("Num_firmas_necesarias AS [V_AlbaranesVenta.Num_firmas_necesarias], \r\n           " +
                    " T.Num_firmas_pendientes AS [V_AlbaranesVenta.Num_firmas_pendientes], \r\n        " +
                    "    T.Firma_completa AS [V_AlbaranesVenta.Firma_completa], \r\n            T.Fecha" +
                    "_integracion AS [V_AlbaranesVenta.Fecha_integracion], \r\n            True AS _fro" +
                    "m0\r\n        FROM Entities.V_AlbaranesVenta AS T\r\n    ) AS T1");
            // The key names the store set, not the conceptual one, because this view produces
            // store rows. It must name SolrelorModelStoreContainer.V_AlbaranesVenta exactly, or the
            // view is registered under the wrong extent.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbaranesVenta", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view for a collection of V_AlbaranesVenta.
        /// </summary>
        /// <returns>The view and set name for this view.</returns>
        private KeyValuePair<string, string> GetView1267() {
            // The capacity is 13 larger than the 4940 in GetView1266, and the text differences
            // account for exactly 13 characters. This view drops "Store." (6 characters) from the
            // constructed type name. It also reads FROM SolrelorModelStoreContainer. rather than
            // Entities., which adds 19 characters: 19 − 6 = 13. Both views list the same 44
            // aliases, so their column text has the same length. As elsewhere, the number is only
            // a buffer hint. The inner SELECT again aliases every column, and the outer
            // constructor builds the conceptual type SolrelorModel.V_AlbaranesVenta from those
            // aliases.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4953);
            // This is the read view for Entities.V_AlbaranesVenta and the counterpart of
            // GetView1266, which maps the same columns back to the store. Adding, removing or
            // renaming a column requires the same change in both views, in the inner aliases and
            // in the outer constructor. The constructor order here follows the conceptual type
            // SolrelorModel.V_AlbaranesVenta. For example, Total_factura is the 5th argument and
            // Fecha_hora is the 27th.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbaranesVenta\r\n        [SolrelorModel.V_Al" +
                    "baranesVenta](T1.[V_AlbaranesVenta.Fk_centro], T1.[V_AlbaranesVenta.Serie], T1.[" +
                    "V_AlbaranesVenta.Numero], T1.[V_AlbaranesVenta.Fecha], T1.[V_AlbaranesVenta.Tota" +
                    "l_factura], T1.[V_AlbaranesVenta.Fk_empresa], T1.[V_AlbaranesVenta.Codigo_client" +
                    "e], T1.[V_AlbaranesVenta.EstadoAsociado], T1.[V_AlbaranesVenta.Su_referencia], T" +
                    "1.[V_AlbaranesVenta.Notas_factura], T1.[V_AlbaranesVenta.Notas_internas], T1.[V_" +
                    "AlbaranesVenta.Codigo_transportista], T1.[V_AlbaranesVenta.Representante1], T1.[" +
                    "V_AlbaranesVenta.Numero_EMCS], T1.[V_AlbaranesVenta.NombreCompleto], T1.[V_Albar" +
                    "anesVenta.Hoja_carga_serie], T1.[V_AlbaranesVenta.Hoja_carga_numero], T1.[V_Alba" +
                    "ranesVenta.Cantidad_asociada], T1.[V_AlbaranesVenta.Cantidad_anulada], T1.[V_Alb" +
                    "aranesVenta.Tpv], T1.[V_AlbaranesVenta.Id_filtro], T1.[V_AlbaranesVenta.Fecha_ho" +
                    "ra_real], T1.[V_AlbaranesVenta.Forma_pago], T1.[V_AlbaranesVenta.Fk_cierre_caja]" +
                    ", T1.[V_AlbaranesVenta.Terminal], T1.[V_AlbaranesVenta.Representante2], T1.[V_Al" +
                    "baranesVenta.Fecha_hora], T1.[V_AlbaranesVenta.Usuario], T1.[V_AlbaranesVenta.Fk" +
                    "_doc_transporte], T1.[V_AlbaranesVenta.Codigo_direccion_envio], T1.[V_AlbaranesV" +
                    "enta.Codigo_ropo], T1.[V_AlbaranesVenta.num_carnet_aplicador], T1.[V_AlbaranesVe" +
                    "nta.Dni_propietario_carnet_aplicador], T1.[V_AlbaranesVenta.Alb_Nombre_cliente]," +
                    " T1.[V_AlbaranesVenta.Alb_Identificacion_cliente], T1.[V_AlbaranesVenta.Alb_Muni" +
                    "cipio], T1.[V_AlbaranesVenta.Alb_Codigo_postal], T1.[V_AlbaranesVenta.Alb_Provin" +
                    "cia], T1.[V_AlbaranesVenta.Alb_Pais], T1.[V_AlbaranesVenta.Num_firmas_realizadas" +
                    "], T1.[V_AlbaranesVenta.Num_firmas_necesarias], T1.[V_AlbaranesVenta.Num_firmas_" +
                    "pendientes], T1.[V_AlbaranesVenta.Firma_completa], T1.[V_AlbaranesVenta.Fecha_in" +
                    "tegracion])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_Albarane" +
                    "sVenta.Fk_centro], \r\n            T.Serie AS [V_AlbaranesVenta.Serie], \r\n        " +
                    "    T.Numero AS [V_AlbaranesVenta.Numero], \r\n            T.Fecha AS [V_Albaranes" +
                    "Venta.Fecha], \r\n            T.Total_factura AS [V_AlbaranesVenta.Total_factura]," +
                    " \r\n            T.Fk_empresa AS [V_AlbaranesVenta.Fk_empresa], \r\n            T.Co" +
                    "digo_cliente AS [V_AlbaranesVenta.Codigo_cliente], \r\n            T.EstadoAsociad" +
                    "o AS [V_AlbaranesVenta.EstadoAsociado], \r\n            T.Su_referencia AS [V_Alba" +
                    "ranesVenta.Su_referencia], \r\n            T.Notas_factura AS [V_AlbaranesVenta.No" +
                    "tas_factura], \r\n            T.Notas_internas AS [V_AlbaranesVenta.Notas_internas" +
                    "], \r\n            T.Codigo_transportista AS [V_AlbaranesVenta.Codigo_transportist" +
                    "a], \r\n            T.Representante1 AS [V_AlbaranesVenta.Representante1], \r\n     " +
                    "       T.Numero_EMCS AS [V_AlbaranesVenta.Numero_EMCS], \r\n            T.NombreCo" +
                    "mpleto AS [V_AlbaranesVenta.NombreCompleto], \r\n            T.Hoja_carga_serie AS" +
                    " [V_AlbaranesVenta.Hoja_carga_serie], \r\n            T.Hoja_carga_numero AS [V_Al" +
                    "baranesVenta.Hoja_carga_numero], \r\n            T.Cantidad_asociada AS [V_Albaran" +
                    "esVenta.Cantidad_asociada], \r\n            T.Cantidad_anulada AS [V_AlbaranesVent" +
                    "a.Cantidad_anulada], \r\n            T.Tpv AS [V_AlbaranesVenta.Tpv], \r\n          " +
                    "  T.Id_filtro AS [V_AlbaranesVenta.Id_filtro], \r\n            T.Fecha_hora_real A" +
                    "S [V_AlbaranesVenta.Fecha_hora_real], \r\n            T.Forma_pago AS [V_Albaranes" +
                    "Venta.Forma_pago], \r\n            T.Fk_cierre_caja AS [V_AlbaranesVenta.Fk_cierre" +
                    "_caja], \r\n            T.Terminal AS [V_AlbaranesVenta.Terminal], \r\n            T" +
                    ".Representante2 AS [V_AlbaranesVenta.Representante2], \r\n            T.Fecha_hora" +
                    " AS [V_AlbaranesVenta.Fecha_hora], \r\n            T.Usuario AS [V_AlbaranesVenta.");
            // As in GetView1266, this Append resumes inside a bracketed alias. The previous call
            // ends with "[V_AlbaranesVenta." and this one begins with "Usuario]", so the bracket
            // closes only here. Reordering the two calls, or appending anything between them,
            // would leave an unterminated identifier. The FROM clause reads
            // SolrelorModelStoreContainer.V_AlbaranesVenta, the set that GetView1266 uses as its
            // key. Between them, the two methods describe reading entities from that store set and
            // mapping entities back to it. The Fecha_integracion alias is the last column in both
            // the constructor and the inner SELECT.
            builder.Append("Usuario], \r\n            T.Fk_doc_transporte AS [V_AlbaranesVenta.Fk_doc_transpor" +
                    "te], \r\n            T.Codigo_direccion_envio AS [V_AlbaranesVenta.Codigo_direccio" +
                    "n_envio], \r\n            T.Codigo_ropo AS [V_AlbaranesVenta.Codigo_ropo], \r\n     " +
                    "       T.num_carnet_aplicador AS [V_AlbaranesVenta.num_carnet_aplicador], \r\n    " +
                    "        T.Dni_propietario_carnet_aplicador AS [V_AlbaranesVenta.Dni_propietario_" +
                    "carnet_aplicador], \r\n            T.Alb_Nombre_cliente AS [V_AlbaranesVenta.Alb_N" +
                    "ombre_cliente], \r\n            T.Alb_Identificacion_cliente AS [V_AlbaranesVenta." +
                    "Alb_Identificacion_cliente], \r\n            T.Alb_Municipio AS [V_AlbaranesVenta." +
                    "Alb_Municipio], \r\n            T.Alb_Codigo_postal AS [V_AlbaranesVenta.Alb_Codig" +
                    "o_postal], \r\n            T.Alb_Provincia AS [V_AlbaranesVenta.Alb_Provincia], \r\n" +
                    "            T.Alb_Pais AS [V_AlbaranesVenta.Alb_Pais], \r\n            T.Num_firma" +
                    "s_realizadas AS [V_AlbaranesVenta.Num_firmas_realizadas], \r\n            T.Num_fi" +
                    "rmas_necesarias AS [V_AlbaranesVenta.Num_firmas_necesarias], \r\n            T.Num" +
                    "_firmas_pendientes AS [V_AlbaranesVenta.Num_firmas_pendientes], \r\n            T." +
                    "Firma_completa AS [V_AlbaranesVenta.Firma_completa], \r\n            T.Fecha_integ" +
                    "racion AS [V_AlbaranesVenta.Fecha_integracion], \r\n            True AS _from0\r\n  " +
                    "      FROM SolrelorModelStoreContainer.V_AlbaranesVenta AS T\r\n    ) AS T1");
            // This key, Entities.V_AlbaranesVenta, differs from GetView1266's key,
            // SolrelorModelStoreContainer.V_AlbaranesVenta. The two views of the same entity type
            // therefore do not collide when keyed by extent name, even though they use the same
            // aliases. Like the other methods, this one creates a new StringBuilder on each call
            // and stores nothing in fields. Repeated calls return pairs with the same key and the
            // same query text.
            return new KeyValuePair<string, string>("Entities.V_AlbaranesVenta", builder.ToString());
        }
    }
}
