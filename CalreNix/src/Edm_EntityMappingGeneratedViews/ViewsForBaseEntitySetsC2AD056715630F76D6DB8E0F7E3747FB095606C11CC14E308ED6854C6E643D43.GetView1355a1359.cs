/*
 * Supplies Entity SQL view definitions for extents of the AgrocoopModel mapping, each as a
 * key/value pair. The key names the extent the view produces, and the value is the query text. The
 * V_LiquidacionesLineas view reads the store container into the Entities set, while
 * PedidosVentaLineasZonasReparto and WooEstadoPedidos each have two views, one building store rows
 * from the conceptual set and the next building entities from the store table. Every query renames
 * its source columns to aliases in an inner SELECT, then an outer SELECT VALUE passes those
 * aliases positionally to a type constructor. The methods share no state, can be called in any
 * order, and each returns a newly built string from a class deriving from the Entity Framework
 * EntityViewContainer base.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {

        /// <summary>
        /// Builds the view that produces the Entities.V_LiquidacionesLineas set from the store
        /// extent AgrocoopModelStoreContainer.V_LiquidacionesLineas. No value is transformed: the
        /// inner query only renames each store column T.X to [V_LiquidacionesLineas.X], and the
        /// outer constructor reads them back in the order the AgrocoopModel.V_LiquidacionesLineas
        /// type declares its properties. Adding, removing or reordering a property of that type
        /// means changing both the argument list and the matching inner alias here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1355()
        {
            // 9519 is only a starting capacity. If the text grows past it the builder enlarges
            // itself, so a wrong figure changes allocations but never the returned query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9519);
            // The fragments are joined with no separator, and many break inside an identifier
            // (this one ends in "Desc_arti" and the next begins "culo]"), so an edit must keep the
            // pieces in order and treat a split name as one. The "-- Constructing" text is an
            // Entity SQL line comment, and the \r\n after it ends that comment; without it the
            // type constructor that follows would be commented out.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LiquidacionesLineas\r\n        ");
            // Arguments to the [AgrocoopModel.V_LiquidacionesLineas] constructor are positional.
            // T1.[V_LiquidacionesLineas.Desc_articulo] fills the first declared property, and so
            // on down to Rendimiento. Swapping two arguments of the same type still gives a valid
            // query but fills the wrong properties.
            builder.Append("[AgrocoopModel.V_LiquidacionesLineas](T1.[V_LiquidacionesLineas.Desc_arti");
            builder.Append("culo], T1.[V_LiquidacionesLineas.Fk_liquidacion], T1.[V_LiquidacionesLinea");
            builder.Append("s.Linea], T1.[V_LiquidacionesLineas.Albaran_numero], T1.[V_LiquidacionesLin");
            builder.Append("eas.Albaran_linea], T1.[V_LiquidacionesLineas.Albaran_serie], T1.[V_Liquida");
            builder.Append("cionesLineas.Precio_final_linea], T1.[V_LiquidacionesLineas.Valor_iva], T1.");
            builder.Append("[V_LiquidacionesLineas.Valor_irpf], T1.[V_LiquidacionesLineas.Fk_articulo],");
            builder.Append(" T1.[V_LiquidacionesLineas.Precio_base_linea], T1.[V_LiquidacionesLineas.Ca");
            builder.Append("ntidad_bruta], T1.[V_LiquidacionesLineas.Cantidad_neta], T1.[V_Liquidacione");
            builder.Append("sLineas.Fk_calibre], T1.[V_LiquidacionesLineas.Pc_correccion], T1.[V_Liquida");
            builder.Append("cionesLineas.Pc_correccion_importe], T1.[V_LiquidacionesLineas.Cantidad_bru");
            builder.Append("ta_original], T1.[V_LiquidacionesLineas.Cantidad_neta_original], T1.[V_Liqu");
            builder.Append("idacionesLineas.Importe_penal], T1.[V_LiquidacionesLineas.Importe_base_pena");
            builder.Append("l], T1.[V_LiquidacionesLineas.Importe_base_ret], T1.[V_LiquidacionesLineas.");
            builder.Append("Codigo_iva], T1.[V_LiquidacionesLineas.Importe_bonif], T1.[V_LiquidacionesL");
            builder.Append("ineas.Fk_centro], T1.[V_LiquidacionesLineas.Serie], T1.[V_LiquidacionesLinea");
            builder.Append("s.Numero], T1.[V_LiquidacionesLineas.Fecha], T1.[V_LiquidacionesLineas.Fk_p");
            builder.Append("ersona], T1.[V_LiquidacionesLineas.NombreCompleto], T1.[V_LiquidacionesLinea");
            builder.Append("s.Tipo_liquidacion], T1.[V_LiquidacionesLineas.Desc_tipo_liquidacion], T1.[V");
            builder.Append("_LiquidacionesLineas.Fk_Seccion], T1.[V_LiquidacionesLineas.Desc_seccion], ");
            // The campaign columns carry ñ in their names, and these outer references must spell
            // them exactly as the inner aliases further down do.
            builder.Append("T1.[V_LiquidacionesLineas.Fk_Campaña], T1.[V_LiquidacionesLineas.Desc_campa");
            builder.Append("ña], T1.[V_LiquidacionesLineas.Clase_liquidacion], T1.[V_LiquidacionesLinea");
            builder.Append("s.Num_liq_importada], T1.[V_LiquidacionesLineas.Numero_factura_socio], T1.[V");
            builder.Append("_LiquidacionesLineas.Desc_unidad], T1.[V_LiquidacionesLineas.Clase_liquidac");
            builder.Append("ion_desc], T1.[V_LiquidacionesLineas.Fk_art_agrup_autoconsumo], T1.[V_Liquid");
            builder.Append("acionesLineas.Tipo_seccion], T1.[V_LiquidacionesLineas.Fk_centro_cab], T1.[V");
            builder.Append("_LiquidacionesLineas.Desc_centro_cab], T1.[V_LiquidacionesLineas.Fk_empresa");
            builder.Append("], T1.[V_LiquidacionesLineas.Desc_empresa], T1.[V_LiquidacionesLineas.Fecha_");
            builder.Append("alb_liq], T1.[V_LiquidacionesLineas.Autoconsumo], T1.[V_LiquidacionesLineas");
            builder.Append(".Desc_art_agrup_autoconsumo], T1.[V_LiquidacionesLineas.Id_finca1], T1.[V_Li");
            builder.Append("quidacionesLineas.Desc_finca], T1.[V_LiquidacionesLineas.Codigo_pv_rvc_f1], ");
            builder.Append("T1.[V_LiquidacionesLineas.Parcela_f1], T1.[V_LiquidacionesLineas.Poligono1],");
            builder.Append(" T1.[V_LiquidacionesLineas.Id_finca2], T1.[V_LiquidacionesLineas.Desc_finca");
            builder.Append("2], T1.[V_LiquidacionesLineas.Codigo_pv_rvc_f2], T1.[V_LiquidacionesLineas.");
            builder.Append("Parcela_f2], T1.[V_LiquidacionesLineas.Poligono2], T1.[V_LiquidacionesLinea");
            builder.Append("s.Id_finca3], T1.[V_LiquidacionesLineas.Desc_finca3], T1.[V_LiquidacionesLin");
            builder.Append("eas.Codigo_pv_rvc_f3], T1.[V_LiquidacionesLineas.Parcela_f3], T1.[V_Liquidac");
            builder.Append("ionesLineas.Poligono3], T1.[V_LiquidacionesLineas.Id_finca4], T1.[V_Liquidac");
            builder.Append("ionesLineas.Desc_finca4], T1.[V_LiquidacionesLineas.Codigo_pv_rvc_f4], T1.[V");
            builder.Append("_LiquidacionesLineas.Parcela_f4], T1.[V_LiquidacionesLineas.Poligono4], T1.[V");
            builder.Append("_LiquidacionesLineas.Su_referencia], T1.[V_LiquidacionesLineas.Serie_fac_pro");
            builder.Append("veedor], T1.[V_LiquidacionesLineas.Numero_fac_proveedor], T1.[V_Liquidacione");
            builder.Append("sLineas.Id_filtro], T1.[V_LiquidacionesLineas.Fk_forma_pago], T1.[V_Liquidac");
            builder.Append("ionesLineas.Desc_forma_pago], T1.[V_LiquidacionesLineas.Fk_cuenta_contable],");
            builder.Append(" T1.[V_LiquidacionesLineas.Desc_cuenta_contable], T1.[V_LiquidacionesLineas.");
            builder.Append("Asociacion_compra], T1.[V_LiquidacionesLineas.Numero_EMCS], T1.[V_Liquidacio");
            // The closing parenthesis ends the constructor call, and what follows defines the
            // subquery T1. Every T1.[...] reference above must match one of its aliases character
            // for character, including the dot inside the brackets. The brackets make each dotted
            // name a single identifier rather than a member access on V_LiquidacionesLineas.
            builder.Append("nesLineas.Grado], T1.[V_LiquidacionesLineas.Rendimiento])\r\n    FROM (\r\n     ");
            // Each inner column is renamed from its bare store name to the bracketed alias. For
            // example, T.Linea becomes [V_LiquidacionesLineas.Linea], which the outer list reads
            // as its third argument after Desc_articulo and Fk_liquidacion.
            builder.Append("   SELECT \r\n            T.Desc_articulo AS [V_LiquidacionesLineas.Desc_artic");
            builder.Append("ulo], \r\n            T.Fk_liquidacion AS [V_LiquidacionesLineas.Fk_liquidaci");
            builder.Append("on], \r\n            T.Linea AS [V_LiquidacionesLineas.Linea], \r\n            T.Al");
            builder.Append("baran_numero AS [V_LiquidacionesLineas.Albaran_numero], \r\n            T.Albara");
            builder.Append("n_linea AS [V_LiquidacionesLineas.Albaran_linea], \r\n            T.Albaran_serie AS");
            builder.Append(" [V_LiquidacionesLineas.Albaran_serie], \r\n            T.Precio_final_linea AS [");
            builder.Append("V_LiquidacionesLineas.Precio_final_linea], \r\n            T.Valor_iva AS [V_Liquidac");
            builder.Append("ionesLineas.Valor_iva], \r\n            T.Valor_irpf AS [V_LiquidacionesLineas.Valor");
            builder.Append("_irpf], \r\n            T.Fk_articulo AS [V_LiquidacionesLineas.Fk_articulo], \r\n   ");
            builder.Append("         T.Precio_base_linea AS [V_LiquidacionesLineas.Precio_base_linea], \r\n");
            builder.Append("            T.Cantidad_bruta AS [V_LiquidacionesLineas.Cantidad_bruta], \r\n     ");
            builder.Append("       T.Cantidad_neta AS [V_LiquidacionesLineas.Cantidad_neta], \r\n            T.Fk");
            builder.Append("_calibre AS [V_LiquidacionesLineas.Fk_calibre], \r\n            T.Pc_correccion AS [");
            builder.Append("V_LiquidacionesLineas.Pc_correccion], \r\n            T.Pc_correccion_importe AS [");
            builder.Append("V_LiquidacionesLineas.Pc_correccion_importe], \r\n            T.Cantidad_bruta_ori");
            builder.Append("ginal AS [V_LiquidacionesLineas.Cantidad_bruta_original], \r\n            T.Cantida");
            builder.Append("d_neta_original AS [V_LiquidacionesLineas.Cantidad_neta_original], \r\n         ");
            builder.Append("   T.Importe_penal AS [V_LiquidacionesLineas.Importe_penal], \r\n            T.Impor");
            builder.Append("te_base_penal AS [V_LiquidacionesLineas.Importe_base_penal], \r\n            T.Importe_");
            builder.Append("base_ret AS [V_LiquidacionesLineas.Importe_base_ret], \r\n            T.Codigo_iva AS ");
            builder.Append("[V_LiquidacionesLineas.Codigo_iva], \r\n            T.Importe_bonif AS [V_Liquidac");
            builder.Append("ionesLineas.Importe_bonif], \r\n            T.Fk_centro AS [V_LiquidacionesLineas.Fk");
            builder.Append("_centro], \r\n            T.Serie AS [V_LiquidacionesLineas.Serie], \r\n            T.");
            builder.Append("Numero AS [V_LiquidacionesLineas.Numero], \r\n            T.Fecha AS [V_Liquidacio");
            builder.Append("nesLineas.Fecha], \r\n            T.Fk_persona AS [V_LiquidacionesLineas.Fk_persona");
            builder.Append("], \r\n            T.NombreCompleto AS [V_LiquidacionesLineas.NombreCompleto], \r\n ");
            builder.Append("           T.Tipo_liquidacion AS [V_LiquidacionesLineas.Tipo_liquidacion], \r\n    ");
            // Literals joined with + inside one Append produce the same text as separate appends,
            // so where the fragments break carries no meaning.
            builder.Append("        T.Desc_tipo_liquidacion AS [V_LiquidacionesLineas.Desc_tipo_liquidacion" + "], \r\n            T.Fk_Seccion AS [V_LiquidacionesLineas.Fk_Seccion], \r\n            T.D");
            // Here the source columns themselves are bracketed, T.[Fk_Campaña] and
            // T.[Desc_campaña], unlike the unbracketed names around them. These names must match
            // the store column names exactly, ñ included.
            builder.Append("esc_seccion AS [V_LiquidacionesLineas.Desc_seccion], \r\n            T.[Fk_Campaña] A" +
                    "S [V_LiquidacionesLineas.Fk_Campaña], \r\n            T.[Desc_campaña] AS [V_Liquidacion" +
                    "esLineas.Desc_campaña], \r\n            T.Clase_liquidacion AS [V_LiquidacionesLinea" +
                    "s.Clase_liquidacion], \r\n            T.Num_liq_importada AS [V_LiquidacionesLineas.Num_" +
                    "liq_importada], \r\n            T.Numero_factura_socio AS [V_LiquidacionesLineas.Numero");
            builder.Append("_factura_socio], \r\n            T.Desc_unidad AS [V_LiquidacionesLineas.Desc_unid" +
                    "ad], \r\n            T.Clase_liquidacion_desc AS [V_LiquidacionesLineas.Clase_liquid" +
                    "acion_desc], \r\n            T.Fk_art_agrup_autoconsumo AS [V_LiquidacionesLineas.F" +
                    "k_art_agrup_autoconsumo], \r\n            T.Tipo_seccion AS [V_LiquidacionesLineas.");
            builder.Append("Tipo_seccion], \r\n            T.Fk_centro_cab AS [V_LiquidacionesLineas.Fk_cent" +
                    "ro_cab], \r\n            T.Desc_centro_cab AS [V_LiquidacionesLineas.Desc_centro_cab" +
                    "], \r\n            T.Fk_empresa AS [V_LiquidacionesLineas.Fk_empresa], \r\n            T.");
            builder.Append("Desc_empresa AS [V_LiquidacionesLineas.Desc_empresa], \r\n            T.Fecha_alb_" +
                    "liq AS [V_LiquidacionesLineas.Fecha_alb_liq], \r\n            T.Autoconsumo AS [V_Liq" +
                    "uidacionesLineas.Autoconsumo], \r\n            T.Desc_art_agrup_autoconsumo AS [V_Liq" +
                    "uidacionesLineas.Desc_art_agrup_autoconsumo], \r\n            T.Id_finca1 AS [V_Liquid");
            // The four groups of Id_finca, Desc_finca, Codigo_pv_rvc, Parcela and Poligono columns
            // place their suffix differently. Id_finca1 and Poligono1 end in the digit,
            // Codigo_pv_rvc_f1 and Parcela_f1 use _f1, and the first description is plain
            // Desc_finca while the later ones are Desc_finca2 to Desc_finca4. Making one group
            // from another must follow each name as written.
            builder.Append("acionesLineas.Id_finca1], \r\n            T.Desc_finca AS [V_LiquidacionesLineas.Des" +
                    "c_finca], \r\n            T.Codigo_pv_rvc_f1 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f1" +
                    "], \r\n            T.Parcela_f1 AS [V_LiquidacionesLineas.Parcela_f1], \r\n            T.Pol" +
                    "igono1 AS [V_LiquidacionesLineas.Poligono1], \r\n            T.Id_finca2 AS [V_Liquidac" +
                    "ionesLineas.Id_finca2], \r\n            T.Desc_finca2 AS [V_LiquidacionesLineas.Desc_fin" +
                    "ca2], \r\n            T.Codigo_pv_rvc_f2 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f2], " +
                    "\r\n            T.Parcela_f2 AS [V_LiquidacionesLineas.Parcela_f2], \r\n            T.Poligo");
            builder.Append("no2 AS [V_LiquidacionesLineas.Poligono2], \r\n            T.Id_finca3 AS [V_Liquida" +
                    "cionesLineas.Id_finca3], \r\n            T.Desc_finca3 AS [V_LiquidacionesLineas.Desc_fi" +
                    "nca3], \r\n            T.Codigo_pv_rvc_f3 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f3], \r" +
                    "\n            T.Parcela_f3 AS [V_LiquidacionesLineas.Parcela_f3], \r\n            T.Poligono" +
                    "3 AS [V_LiquidacionesLineas.Poligono3], \r\n            T.Id_finca4 AS [V_LiquidacionesLin" +
                    "eas.Id_finca4], \r\n            T.Desc_finca4 AS [V_LiquidacionesLineas.Desc_finca4], \r" +
                    "\n            T.Codigo_pv_rvc_f4 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f4], \r\n      " +
                    "      T.Parcela_f4 AS [V_LiquidacionesLineas.Parcela_f4], \r\n            T.Poligono4 " +
                    "AS [V_LiquidacionesLineas.Poligono4], \r\n            T.Su_referencia AS [V_Liquidacione" +
                    "sLineas.Su_referencia], \r\n            T.Serie_fac_proveedor AS [V_LiquidacionesLineas." +
                    "Serie_fac_proveedor], \r\n            T.Numero_fac_proveedor AS [V_LiquidacionesLineas." +
                    "Numero_fac_proveedor], \r\n            T.Id_filtro AS [V_LiquidacionesLineas.Id_filtro], ");
            // The constant column _from0 gives every row the value true, and since the outer
            // constructor never names it, it does not reach the entity. The FROM clause names the
            // store extent, which is what makes this the store-to-entity direction.
            builder.Append("\r\n            T.Fk_forma_pago AS [V_LiquidacionesLineas.Fk_forma_pago], \r\n        " +
                    "    T.Desc_forma_pago AS [V_LiquidacionesLineas.Desc_forma_pago], \r\n            T.Fk" +
                    "_cuenta_contable AS [V_LiquidacionesLineas.Fk_cuenta_contable], \r\n            T.Des" +
                    "c_cuenta_contable AS [V_LiquidacionesLineas.Desc_cuenta_contable], \r\n            T.As" +
                    "ociacion_compra AS [V_LiquidacionesLineas.Asociacion_compra], \r\n            T.Numer" +
                    "o_EMCS AS [V_LiquidacionesLineas.Numero_EMCS], \r\n            T.Grado AS [V_Liquidacio" +
                    "nesLineas.Grado], \r\n            T.Rendimiento AS [V_LiquidacionesLineas.Rendimiento]" +
                    ", \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_Liquidacio" +
                    "nesLineas AS T\r\n    ) AS T1");
            // The key is the conceptual set the query produces, Entities.V_LiquidacionesLineas.
            // The store extent it reads appears only inside the query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LiquidacionesLineas", builder.ToString());
        }
    
        /// <summary>
        /// Builds rows of the store type AgrocoopModel.Store.PedidosVentaLineasZonasReparto from
        /// the conceptual set Entities.PedidosVentaLineasZonasRepartos, the opposite direction to
        /// the next method. The set name ends in Repartos while both type names end in Reparto, so
        /// the plural appears only where the set is named.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1356()
        {
            // 4041 is a starting capacity and affects allocation only, not the text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4041);
            // In this view the alias form depends on the property name. Names with an underscore,
            // such as Fecha_hora, get a bracketed dotted alias
            // [PedidosVentaLineasZonasReparto.Fecha_hora], while names without one, such as
            // DiaPedido, get the unbracketed PedidosVentaLineasZonasReparto_DiaPedido. The outer
            // reference must use the same form as its inner alias; writing
            // T1.PedidosVentaLineasZonasReparto_Fecha_hora names a column the subquery does not
            // define.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosVentaLineasZonasReparto\r\n     " +
                    "   [AgrocoopModel.Store.PedidosVentaLineasZonasReparto](T1.PedidosVentaLinea" +
                    "sZonasReparto_Id, T1.PedidosVentaLineasZonasReparto_IdLin, T1.PedidosVentaLin" +
                    "easZonasReparto_Serie, T1.PedidosVentaLineasZonasReparto_Numero, T1.PedidosVe" +
                    "ntaLineasZonasReparto_Linea, T1.[PedidosVentaLineasZonasReparto.Fecha_hora], " +
                    "T1.PedidosVentaLineasZonasReparto_DiaPedido, T1.[PedidosVentaLineasZonasRepar" +
                    "to.Fecha_prevista_entrega], T1.PedidosVentaLineasZonasReparto_DiaEntregaPrevi" +
                    "sta, T1.[PedidosVentaLineasZonasReparto.Horario_entrega], T1.[PedidosVentaLin" +
                    "easZonasReparto.Fecha_entrega_concreta], T1.[PedidosVentaLineasZonasReparto.F" +
                    "k_zona_reparto], T1.PedidosVentaLineasZonasReparto_Descripcion, T1.[PedidosVe" +
                    "ntaLineasZonasReparto.Codigo_postal], T1.PedidosVentaLineasZonasReparto_Munic" +
                    "ipio, T1.[PedidosVentaLineasZonasReparto.Codigo_transportista], T1.PedidosVen" +
                    "taLineasZonasReparto_NombreTransportista, T1.[PedidosVentaLineasZonasReparto." +
                    "Codigo_cliente], T1.PedidosVentaLineasZonasReparto_NombreCliente, T1.[Pedidos" +
                    "VentaLineasZonasReparto.Telefono_particular], T1.PedidosVentaLineasZonasRepar" +
                    "to_Email1, T1.[PedidosVentaLineasZonasReparto.Fk_articulo], T1.Pedidos" +
                    "VentaLineasZonasReparto_NombreArticulo, T1.PedidosVentaLineasZonasReparto_Can" +
                    "tidad, T1.PedidosVentaLineasZonasReparto_Bultos, T1.[PedidosVentaLineasZonasR" +
                    "eparto.Precio_neto], T1.[PedidosVentaLineasZonasReparto.Fk_centro], T1.Pedidos" +
                    "VentaLineasZonasReparto_DescCentro, T1.[PedidosVentaLineasZonasReparto.Su_referen" +
                    "cia], T1.PedidosVentaLineasZonasReparto_Representante1)\r\n    FROM (\r\n        SELE" +
                    "CT \r\n            T.Id AS PedidosVentaLineasZonasReparto_Id, \r\n            T.IdLin AS ");
            // Tracing one value: T.Fecha_hora is aliased
            // [PedidosVentaLineasZonasReparto.Fecha_hora], and the outer list passes it as the
            // sixth constructor argument after Id, IdLin, Serie, Numero and Linea. Property order
            // is fixed by the outer argument list, which picks each alias by name, not by the
            // order of this inner list.
            builder.Append("PedidosVentaLineasZonasReparto_IdLin, \r\n            T.Serie AS PedidosVentaLin" +
                    "easZonasReparto_Serie, \r\n            T.Numero AS PedidosVentaLineasZonasReparto_Nume" +
                    "ro, \r\n            T.Linea AS PedidosVentaLineasZonasReparto_Linea, \r\n            T.Fecha_" +
                    "hora AS [PedidosVentaLineasZonasReparto.Fecha_hora], \r\n            T.DiaPedido AS Ped" +
                    "idosVentaLineasZonasReparto_DiaPedido, \r\n            T.Fecha_prevista_entrega AS [P" +
                    "edidosVentaLineasZonasReparto.Fecha_prevista_entrega], \r\n            T.DiaEntregaPre" +
                    "vista AS PedidosVentaLineasZonasReparto_DiaEntregaPrevista, \r\n            T.Horario_" +
                    "entrega AS [PedidosVentaLineasZonasReparto.Horario_entrega], \r\n            T.Fecha_e" +
                    "ntrega_concreta AS [PedidosVentaLineasZonasReparto.Fecha_entrega_concreta], \r\n     " +
                    "       T.Fk_zona_reparto AS [PedidosVentaLineasZonasReparto.Fk_zona_reparto], \r\n   " +
                    "         T.Descripcion AS PedidosVentaLineasZonasReparto_Descripcion, \r\n            T" +
                    ".Codigo_postal AS [PedidosVentaLineasZonasReparto.Codigo_postal], \r\n            T.Mun" +
                    "icipio AS PedidosVentaLineasZonasReparto_Municipio, \r\n            T.Codigo_transport" +
                    "ista AS [PedidosVentaLineasZonasReparto.Codigo_transportista], \r\n            T.Nombr" +
                    "eTransportista AS PedidosVentaLineasZonasReparto_NombreTransportista, \r\n            ");
            // Telefono_particular and Email1 sit side by side yet follow the two alias forms,
            // bracketed dotted and underscore-joined. A change to either column must keep its own
            // form in both the inner alias and the outer reference.
            builder.Append("T.Codigo_cliente AS [PedidosVentaLineasZonasReparto.Codigo_cliente], \r\n        " +
                    "    T.NombreCliente AS PedidosVentaLineasZonasReparto_NombreCliente, \r\n            " +
                    "T.Telefono_particular AS [PedidosVentaLineasZonasReparto.Telefono_particular], \r\n  " +
                    "          T.Email1 AS PedidosVentaLineasZonasReparto_Email1, \r\n            T.Fk_art" +
                    "iculo AS [PedidosVentaLineasZonasReparto.Fk_articulo], \r\n            T.NombreArticu" +
                    "lo AS PedidosVentaLineasZonasReparto_NombreArticulo, \r\n            T.Cantidad AS Pe" +
                    "didosVentaLineasZonasReparto_Cantidad, \r\n            T.Bultos AS PedidosVentaLinea" +
                    "sZonasReparto_Bultos, \r\n            T.Precio_neto AS [PedidosVentaLineasZonasReparto" +
                    ".Precio_neto], \r\n            T.Fk_centro AS [PedidosVentaLineasZonasReparto.Fk_centr" +
                    "o], \r\n            T.DescCentro AS PedidosVentaLineasZonasReparto_DescCentro, \r\n     " +
                    "       T.Su_referencia AS [PedidosVentaLineasZonasReparto.Su_referencia], \r\n      ");
            // The source is the conceptual set Entities.PedidosVentaLineasZonasRepartos, read with
            // no WHERE and no conversion. Each entity therefore yields one store row whose values
            // are its properties unchanged.
            builder.Append("      T.Representante1 AS PedidosVentaLineasZonasReparto_Representante1, \r\n     " +
                    "       True AS _from0\r\n        FROM Entities.PedidosVentaLineasZonasRepartos AS T\r" +
                    "\n    ) AS T1");
            // The key is the store extent
            // AgrocoopModelStoreContainer.PedidosVentaLineasZonasReparto, which is singular like
            // the store type, not the plural conceptual set read in the text.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.PedidosVentaLineasZonasReparto", builder.ToString());
        }
    
        /// <summary>
        /// Reverse of the previous view: builds AgrocoopModel.PedidosVentaLineasZonasReparto
        /// entities for the set Entities.PedidosVentaLineasZonasRepartos from the store table. Its
        /// column list and aliases mirror the previous view one to one, so a column added in one
        /// direction needs the same addition in the other for the pair to stay consistent.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1357()
        {
            // Starting capacity for the builder only; the returned text does not depend on it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4054);
            // The comment after "Constructing" names the plural set, while the constructor names
            // the singular conceptual type AgrocoopModel.PedidosVentaLineasZonasReparto, with no
            // .Store segment, unlike the previous view.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosVentaLineasZonasRepartos\r\n     " +
                    "   [AgrocoopModel.PedidosVentaLineasZonasReparto](T1.PedidosVentaLineasZonasRep" +
                    "arto_Id, T1.PedidosVentaLineasZonasReparto_IdLin, T1.PedidosVentaLineasZonasRe" +
                    "parto_Serie, T1.PedidosVentaLineasZonasReparto_Numero, T1.PedidosVentaLineasZo" +
                    "nasReparto_Linea, T1.[PedidosVentaLineasZonasReparto.Fecha_hora], T1.Pedido" +
                    "sVentaLineasZonasReparto_DiaPedido, T1.[PedidosVentaLineasZonasReparto.Fecha_prev" +
                    "ista_entrega], T1.PedidosVentaLineasZonasReparto_DiaEntregaPrevista, T1.[Ped" +
                    "idosVentaLineasZonasReparto.Horario_entrega], T1.[PedidosVentaLineasZonasRepar" +
                    "to.Fecha_entrega_concreta], T1.[PedidosVentaLineasZonasReparto.Fk_zona_reparto" +
                    "], T1.PedidosVentaLineasZonasReparto_Descripcion, T1.[PedidosVentaLineasZonasR" +
                    "eparto.Codigo_postal], T1.PedidosVentaLineasZonasReparto_Municipio, T1.[Pedido" +
                    "sVentaLineasZonasReparto.Codigo_transportista], T1.PedidosVentaLineasZonasRepar" +
                    "to_NombreTransportista, T1.[PedidosVentaLineasZonasReparto.Codigo_cliente], T1" +
                    ".PedidosVentaLineasZonasReparto_NombreCliente, T1.[PedidosVentaLineasZonasRepar" +
                    "to.Telefono_particular], T1.PedidosVentaLineasZonasReparto_Email1, T1.[Pedido" +
                    "sVentaLineasZonasReparto.Fk_articulo], T1.PedidosVentaLineasZonasReparto_Nombre" +
                    "Articulo, T1.PedidosVentaLineasZonasReparto_Cantidad, T1.PedidosVentaLineasZon" +
                    "asReparto_Bultos, T1.[PedidosVentaLineasZonasReparto.Precio_neto], T1.[Pedidos" +
                    "VentaLineasZonasReparto.Fk_centro], T1.PedidosVentaLineasZonasReparto_DescCentro, T1.");
            // This fragment completes the reference begun by the trailing "T1." of the previous
            // Append. It closes the argument list with Su_referencia and Representante1 before
            // opening the subquery.
            builder.Append("[PedidosVentaLineasZonasReparto.Su_referencia], T1.PedidosVentaLineasZonasReparto_" +
                    "Representante1)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS PedidosVentaLin" +
                    "easZonasReparto_Id, \r\n            T.IdLin AS PedidosVentaLineasZonasReparto_IdLin," +
                    " \r\n            T.Serie AS PedidosVentaLineasZonasReparto_Serie, \r\n            T.Nu" +
                    "mero AS PedidosVentaLineasZonasReparto_Numero, \r\n            T.Linea AS PedidosVent" +
                    "aLineasZonasReparto_Linea, \r\n            T.Fecha_hora AS [PedidosVentaLineasZonasRepar" +
                    "to.Fecha_hora], \r\n            T.DiaPedido AS PedidosVentaLineasZonasReparto_DiaPedid" +
                    "o, \r\n            T.Fecha_prevista_entrega AS [PedidosVentaLineasZonasReparto.Fecha_" +
                    "prevista_entrega], \r\n            T.DiaEntregaPrevista AS PedidosVentaLineasZonasRepa" +
                    "rto_DiaEntregaPrevista, \r\n            T.Horario_entrega AS [PedidosVentaLineasZonasR" +
                    "eparto.Horario_entrega], \r\n            T.Fecha_entrega_concreta AS [PedidosVentaLine" +
                    "asZonasReparto.Fecha_entrega_concreta], \r\n            T.Fk_zona_reparto AS [Pedido" +
                    "sVentaLineasZonasReparto.Fk_zona_reparto], \r\n            T.Descripcion AS PedidosVent" +
                    "aLineasZonasReparto_Descripcion, \r\n            T.Codigo_postal AS [PedidosVentaLin" +
                    "easZonasReparto.Codigo_postal], \r\n            T.Municipio AS PedidosVentaLineasZonas" +
                    "Reparto_Municipio, \r\n            T.Codigo_transportista AS [PedidosVentaLineasZonas" +
                    "Reparto.Codigo_transportista], \r\n            T.NombreTransportista AS PedidosVentaL" +
                    "ineasZonasReparto_NombreTransportista, \r\n            T.Codigo_cliente AS [Pedidos" +
                    "VentaLineasZonasReparto.Codigo_cliente], \r\n            T.NombreCliente AS Pedidos" +
                    "VentaLineasZonasReparto_NombreCliente, ");
            // The FROM clause reads AgrocoopModelStoreContainer.PedidosVentaLineasZonasReparto,
            // the same extent that the previous method returns as its key. This shared name is
            // what ties the two views into a pair.
            builder.Append("\r\n            T.Telefono_particular AS [PedidosVentaLineasZonasReparto.Telef" +
                    "ono_particular], \r\n            T.Email1 AS PedidosVentaLineasZonasReparto_Email1, " +
                    "\r\n            T.Fk_articulo AS [PedidosVentaLineasZonasReparto.Fk_articulo], \r\n      " +
                    "      T.NombreArticulo AS PedidosVentaLineasZonasReparto_NombreArticulo, \r\n       " +
                    "     T.Cantidad AS PedidosVentaLineasZonasReparto_Cantidad, \r\n            T.Bultos A" +
                    "S PedidosVentaLineasZonasReparto_Bultos, \r\n            T.Precio_neto AS [PedidosVen" +
                    "taLineasZonasReparto.Precio_neto], \r\n            T.Fk_centro AS [PedidosVentaLineas" +
                    "ZonasReparto.Fk_centro], \r\n            T.DescCentro AS PedidosVentaLineasZonasRepart" +
                    "o_DescCentro, \r\n            T.Su_referencia AS [PedidosVentaLineasZonasReparto.Su_r" +
                    "eferencia], \r\n            T.Representante1 AS PedidosVentaLineasZonasReparto_Represe" +
                    "ntante1, \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Ped" +
                    "idosVentaLineasZonasReparto AS T\r\n    ) AS T1");
            // The key is the conceptual set Entities.PedidosVentaLineasZonasRepartos, which is the
            // set the previous view reads from.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PedidosVentaLineasZonasRepartos", builder.ToString());
        }
    
        /// <summary>
        /// This query is short enough to be returned as one constant string with no builder. It
        /// builds the store type AgrocoopModel.Store.WooEstadoPedidos from the conceptual set
        /// Entities.WooEstadoPedidos, with two positional arguments, NumeroPedidoWoo first and
        /// Estado second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1358()
        {
            // Aliases here use the plural prefix, as in WooEstadoPedidos_Estado, while the next
            // view uses WooEstadoPedido_Estado. Each alias is valid only inside its own query, so
            // copying an outer reference from one view to the other would name a column that
            // subquery does not define.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.WooEstadoPedidos", "\r\n    SELECT VALUE -- Constructing WooEstadoPedidos\r\n        [Agroco" +
                    "opModel.Store.WooEstadoPedidos](T1.WooEstadoPedidos_NumeroPedidoWoo, T1.WooEsta" +
                    "doPedidos_Estado)\r\n    FROM (\r\n        SELECT \r\n            T.NumeroPedidoWoo AS Woo" +
                    "EstadoPedidos_NumeroPedidoWoo, \r\n            T.Estado AS WooEstadoPedidos_Estado, \r" +
                    "\n            True AS _from0\r\n        FROM Entities.WooEstadoPedidos AS T\r\n    ) AS " +
                    "T1");
        }
    
        /// <summary>
        /// Reverse of the previous view: builds entities of the singular type
        /// AgrocoopModel.WooEstadoPedido for the set Entities.WooEstadoPedidos from the store
        /// extent AgrocoopModelStoreContainer.WooEstadoPedidos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1359()
        {
            // As in the other views, _from0 is a constant true column that the constructor
            // ignores. Each entity receives exactly the two store values, NumeroPedidoWoo first
            // and Estado second.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.WooEstadoPedidos", "\r\n    SELECT VALUE -- Constructing WooEstadoPedidos\r\n        [AgrocoopMod" +
                    "el.WooEstadoPedido](T1.WooEstadoPedido_NumeroPedidoWoo, T1.WooEstadoPedido_Estado)\r" +
                    "\n    FROM (\r\n        SELECT \r\n            T.NumeroPedidoWoo AS WooEstadoPedido_Nume" +
                    "roPedidoWoo, \r\n            T.Estado AS WooEstadoPedido_Estado, \r\n            True AS _fro" +
                    "m0\r\n        FROM AgrocoopModelStoreContainer.WooEstadoPedidos AS T\r\n    ) AS T1");
        }
    }
}
