/*
 * Supplies the Entity Framework with fixed Entity SQL mapping views, each returned as a pair of an
 * extent name and the query text that defines that extent. Keys under Entities name conceptual
 * entity sets, and their views read from AgrocoopModelStoreContainer, which makes them query views
 * used when loading entities. Keys under AgrocoopModelStoreContainer name store sets, and their
 * views read from Entities, which makes them update views used when saving changes. The class
 * derives from System.Data.Mapping.EntityViewContainer, the base type through which such views
 * reach the framework. The methods share no state and can be called in any order, and each builds
 * a new pair on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Builds the query view for the Entities.FacturasVentaLineasRepartos set, turning every
        /// row of the store set of the same name into one AgrocoopModel.FacturasVentaLineasReparto
        /// entity. The inner SELECT renames each store column to an alias, and the outer SELECT
        /// VALUE passes those aliases to the entity type's constructor. Constructor arguments are
        /// positional, so their order, not their alias names, decides which property each value
        /// fills. Some aliases use an underscore form such as FacturasVentaLineasReparto_Id and
        /// others a dotted form in brackets; each outer reference has to use the same form as the
        /// inner alias it reads.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1409()
        {
            // The capacity is only a size hint for the view text. If the text is longer the
            // builder grows on its own, and if it is shorter the spare room simply goes unused, so
            // the returned string is the same either way. Changing the query text therefore needs
            // no change to this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11600);
            // The leading "-- Constructing FacturasVentaLineasRepartos" is an Entity SQL comment
            // that runs to the end of its line. The \r\n after it is what lets the constructor on
            // the next line be parsed; putting both on one line would turn the rest of that line
            // into comment. Names that hold a dot, such as
            // [FacturasVentaLineasReparto.Precio_neto], are bracketed so the dot stays part of one
            // identifier instead of being read as member access on T1.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasVentaLineasRepartos\r\n        [Agrocoo" +
                    "pModel.FacturasVentaLineasReparto](T1.FacturasVentaLineasReparto_Id, T1.[Factura" +
                    "sVentaLineasReparto.Id_reparto], T1.FacturasVentaLineasReparto_Serie, T1.Factura" +
                    "sVentaLineasReparto_Numero, T1.FacturasVentaLineasReparto_Fecha, T1.FacturasVent" +
                    "aLineasReparto_Hora, T1.[FacturasVentaLineasReparto.Codigo_cliente], T1.[Factura" +
                    "sVentaLineasReparto.Nombre_cliente], T1.[FacturasVentaLineasReparto.Fk_centro], " +
                    "T1.[FacturasVentaLineasReparto.Desc_centro], T1.FacturasVentaLineasReparto_Linea" +
                    ", T1.FacturasVentaLineasReparto_Articulo, T1.[FacturasVentaLineasReparto.Articul" +
                    "o_descripcion], T1.[FacturasVentaLineasReparto.No_inventariable], T1.[FacturasVe" +
                    "ntaLineasReparto.Articulo_kit], T1.[FacturasVentaLineasReparto.Linea_kit], T1.[F" +
                    "acturasVentaLineasReparto.Precio_coste_articulo], T1.[FacturasVentaLineasReparto" +
                    ".Precio_bruto], T1.[FacturasVentaLineasReparto.Precio_neto], T1.FacturasVentaLin" +
                    "easReparto_Bultos, T1.FacturasVentaLineasReparto_Cantidad, T1.[FacturasVentaLine" +
                    "asReparto.Importe_bruto], T1.[FacturasVentaLineasReparto.Imp_dto_pp], T1.[Factur" +
                    "asVentaLineasReparto.Imp_dto_esp], T1.[FacturasVentaLineasReparto.Tipo_calculo_d" +
                    "to1], T1.[FacturasVentaLineasReparto.Valor_dto1], T1.[FacturasVentaLineasReparto" +
                    ".Importe_dto1], T1.[FacturasVentaLineasReparto.Tipo_calculo_dto2], T1.[FacturasV" +
                    "entaLineasReparto.Aplicacion_dto2], T1.[FacturasVentaLineasReparto.Valor_dto2], " +
                    "T1.[FacturasVentaLineasReparto.Importe_dto2], T1.[FacturasVentaLineasReparto.Tip" +
                    "o_calculo_comisiones], T1.[FacturasVentaLineasReparto.Valor_comision1], T1.[Fact" +
                    "urasVentaLineasReparto.Importe_comision1], T1.[FacturasVentaLineasReparto.Valor_" +
                    "comision2], T1.[FacturasVentaLineasReparto.Importe_comision2], T1.[FacturasVenta" +
                    "LineasReparto.Importe_base], T1.[FacturasVentaLineasReparto.Valor_iva], T1.[Fact" +
                    "urasVentaLineasReparto.Importe_iva], T1.[FacturasVentaLineasReparto.Valor_recarg" +
                    "o], T1.[FacturasVentaLineasReparto.Importe_recargo], T1.[FacturasVentaLineasRepa" +
                    "rto.Valor_irpf], T1.[FacturasVentaLineasReparto.Importe_irpf], T1.[FacturasVenta" +
                    "LineasReparto.Importe_otros_impuestos], T1.[FacturasVentaLineasReparto.Importe_t" +
                    "otal_linea], T1.[FacturasVentaLineasReparto.Centro_analitico1], T1.[FacturasVent" +
                    "aLineasReparto.Centro_analitico2], T1.[FacturasVentaLineasReparto.Codigo_iva], T" +
                    "1.[FacturasVentaLineasReparto.Aplicacion_irpf], T1.[FacturasVentaLineasReparto.T" +
                    "ipo_doc_asociado], T1.[FacturasVentaLineasReparto.Serie_doc_asociado], T1.[Factu" +
                    "rasVentaLineasReparto.Numero_doc_asociado], T1.[FacturasVentaLineasReparto.Id_do" +
                    "c_asociado], T1.[FacturasVentaLineasReparto.Cantidad_anulada], T1.[FacturasVenta" +
                    "LineasReparto.Anular_restante], T1.FacturasVentaLineasReparto_Observaciones, T1." +
                    "[FacturasVentaLineasReparto.Fk_cuenta_contable], T1.FacturasVentaLineasReparto_O" +
                    "rden, T1.[FacturasVentaLineasReparto.Peso_bruto], T1.[FacturasVentaLineasReparto" +
                    ".Peso_neto], T1.[FacturasVentaLineasReparto.Descripcion_dto1], T1.[FacturasVenta" +
                    "LineasReparto.Descripcion_dto2], T1.FacturasVentaLineasReparto_Promocion, T1.Fac" +
                    "turasVentaLineasReparto_PVP, T1.[FacturasVentaLineasReparto.Importe_impuestos_in" +
                    "cluidos], T1.[FacturasVentaLineasReparto.Importe_neto], T1.[FacturasVentaLineasR" +
                    "eparto.Fk_expediente], T1.[FacturasVentaLineasReparto.Serie_expediente], T1.[Fac" +
                    "turasVentaLineasReparto.Numero_expediente], T1.[FacturasVentaLineasReparto.Tarif" +
                    "a_iva_incluido], T1.[FacturasVentaLineasReparto.Aux_codigo], T1.[FacturasVentaLi" +
                    "neasReparto.Fk_articulo_tipo], T1.[FacturasVentaLineasReparto.Cantidad_por_bulto" +
                    "], T1.[FacturasVentaLineasReparto.Fk_articulo_agrupacion], T1.[FacturasVentaLine" +
                    "asReparto.Desc_articulo_agrupacion], T1.[FacturasVentaLineasReparto.Su_referenci" +
                    "a_doc_asociado], T1.[FacturasVentaLineasReparto.Fecha_doc_asociado], T1.[Factura" +
                    "sVentaLineasReparto.Codigo_secundario], T1.[FacturasVentaLineasReparto.fk_codigo" +
                    "_reparto], T1.FacturasVentaLineasReparto_ImporteReparto, T1.[FacturasVentaLineas" +
                    "Reparto.Desc_reparto], T1.[FacturasVentaLineasReparto.fk_tipo_reparto], T1.[Fact" +
                    "urasVentaLineasReparto.Desc_tipo_reparto], T1.FacturasVentaLineasReparto_Porcent" +
                    "aje, T1.[FacturasVentaLineasReparto.Codigo_alralia], T1.FacturasVentaLineasRepart" +
                    "o_Representante1, T1.[FacturasVentaLineasReparto.Fk_seccion], T1.[FacturasVentaL" +
                    "ineasReparto.Desc_seccion], T1.[FacturasVentaLineasReparto.Fk_campaña], T1.[Fact" +
                    "urasVentaLineasReparto.Desc_campaña], T1.[FacturasVentaLineasReparto.Id_auto])\r\n" +
                    "    FROM (\r\n        SELECT \r\n            T.Id AS FacturasVentaLineasReparto_Id, " +
                    "\r\n            T.Id_reparto AS [FacturasVentaLineasReparto.Id_reparto], \r\n       " +
                    "     T.Serie AS FacturasVentaLineasReparto_Serie, \r\n            T.Numero AS Fact" +
                    "urasVentaLineasReparto_Numero, \r\n            T.Fecha AS FacturasVentaLineasRepar" +
                    "to_Fecha, \r\n            T.Hora AS FacturasVentaLineasReparto_Hora, \r\n           " +
                    " T.Codigo_cliente AS [FacturasVentaLineasReparto.Codigo_cliente], \r\n            " +
                    "T.Nombre_cliente AS [FacturasVentaLineasReparto.Nombre_cliente], \r\n            T" +
                    ".Fk_centro AS [FacturasVentaLineasReparto.Fk_centro], \r\n            T.Desc_centr" +
                    "o AS [FacturasVentaLineasReparto.Desc_centro], \r\n            T.Linea AS Facturas" +
                    "VentaLineasReparto_Linea, \r\n            T.Articulo AS FacturasVentaLineasReparto" +
                    "_Articulo, \r\n            T.Articulo_descripcion AS [FacturasVentaLineasReparto.A" +
                    "rticulo_descripcion], \r\n            T.No_inventariable AS [FacturasVentaLineasRe" +
                    "parto.No_inventariable], \r\n            T.Articulo_kit AS [FacturasVentaLineasRep" +
                    "arto.Articulo_kit], \r\n            T.Linea_kit AS [FacturasVentaLineasReparto.Lin" +
                    "ea_kit], \r\n            T.Precio_coste_articulo AS [FacturasVentaLineasReparto.Pr" +
                    "ecio_coste_articulo], \r\n            T.Precio_bruto AS [FacturasVentaLineasRepart" +
                    "o.Precio_bruto], \r\n            T.Precio_neto AS [FacturasVentaLineasReparto.Prec" +
                    "io_neto], \r\n            T.Bultos AS FacturasVentaLineasReparto_Bultos, \r\n       " +
                    "     T.Cantidad AS FacturasVentaLineasReparto_Cantidad, \r\n            T.Importe_" +
                    "bruto AS [FacturasVentaLineasReparto.Importe_bruto], \r\n            T.Imp_dto_pp " +
                    "AS [FacturasVentaLineasReparto.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Fact" +
                    "urasVentaLineasReparto.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Factu" +
                    "rasVentaLineasReparto.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [Factura" +
                    "sVentaLineasReparto.Valor_dto1], \r\n            T.Importe_dto1 AS [FacturasVentaL" +
                    "ineasReparto.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [FacturasVentaL" +
                    "ineasReparto.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [FacturasVen" +
                    "taLineasReparto.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [FacturasVentaLi" +
                    "neasReparto.Valor_dto2], \r\n            T.Importe_dto2 AS [FacturasVentaLineasRep" +
                    "arto.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [FacturasVentaLin" +
                    "easReparto.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [Factura" +
                    "sVentaLineasReparto.Valor_comision1], \r\n            T.Importe_comision1 AS [Fact" +
                    "urasVentaLineasReparto.Importe_comision1], \r\n            T.Valor_comision2 AS [F" +
                    "acturasVentaLineasReparto.Valor_comision2], \r\n            T.Importe_comision2 AS" +
                    " [FacturasVentaLineasReparto.Importe_comision2], \r\n            T.Importe_base AS" +
                    " [FacturasVentaLineasReparto.Importe_base], \r\n            T.Valor_iva AS [Factur" +
                    "asVentaLineasReparto.Valor_iva], \r\n            T.Importe_iva AS [FacturasVentaLi" +
                    "neasReparto.Importe_iva], \r\n            T.Valor_recargo AS [FacturasVentaLineasR" +
                    "eparto.Valor_recargo], \r\n            T.Importe_recargo AS [FacturasVentaLineasRe" +
                    "parto.Importe_recargo], \r\n            T.Valor_irpf AS [FacturasVentaLineasRepart" +
                    "o.Valor_irpf], \r\n            T.Importe_irpf AS [FacturasVentaLineasReparto.Impor" +
                    "te_irpf], \r\n            T.Importe_otros_impuestos AS [FacturasVentaLineasReparto" +
                    ".Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [FacturasVenta" +
                    "LineasReparto.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Factur" +
                    "asVentaLineasReparto.Centro_analitico1], \r\n            T.Centro_analitico2 AS [F" +
                    "acturasVentaLineasReparto.Centro_analitico2], \r\n            T.Codigo_iva AS [Fac" +
                    "turasVentaLineasReparto.Codigo_iva], \r\n            T.Aplicacion_irpf AS [Factura" +
                    "sVentaLineasReparto.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [Fact" +
                    "urasVentaLineasReparto.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS" +
                    " [FacturasVentaLineasReparto.Serie_doc_asociado], \r\n            T.Numero_doc_aso" +
                    "ciado AS [FacturasVentaLineasReparto.Numero_doc_asociado], \r\n            T.Id_do" +
                    "c_asociado AS [FacturasVentaLineasReparto.Id_doc_asociado], \r\n            T.Cant" +
                    "idad_anulada AS [FacturasVentaLineasReparto.Cantidad_anulada], \r\n            T.A" +
                    "nular_restante AS [FacturasVentaLineasReparto.Anular_restante], \r\n            T." +
                    "Observaciones AS FacturasVentaLineasReparto_Observaciones, \r\n            T.Fk_cu" +
                    "enta_contable AS [FacturasVentaLineasReparto.Fk_cuenta_contable], \r\n            " +
                    "T.Orden AS FacturasVentaLineasReparto_Orden, \r\n            T.Peso_bruto AS [Fact" +
                    "urasVentaLineasReparto.Peso_bruto], \r\n            T.Peso_neto AS [FacturasVentaL" +
                    "ineasReparto.Peso_neto], \r\n            T.Descripcion_dto1 AS [FacturasVentaLinea" +
                    "sReparto.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [FacturasVentaLi" +
                    "neasReparto.Descripcion_dto2], \r\n            T.Promocion AS FacturasVentaLineasR" +
                    "eparto_Promocion, \r\n            T.PVP AS FacturasVentaLineasReparto_PVP, \r\n     " +
                    "       T.Importe_impuestos_incluidos AS [FacturasVentaLineasReparto.Importe_impu" +
                    "estos_incluidos], \r\n            T.Importe_neto AS [FacturasVentaLineasReparto.Im" +
                    "porte_neto], \r\n            T.Fk_expediente AS [FacturasVentaLineasReparto.Fk_exp" +
                    "ediente], \r\n            T.Serie_expediente AS [FacturasVentaLineasReparto.Serie_" +
                    "expediente], \r\n            T.Numero_expediente AS [FacturasVentaLineasReparto.Nu" +
                    "mero_expediente], \r\n            T.Tarifa_iva_incluido AS [FacturasVentaLineasRep" +
                    "arto.Tarifa_iva_incluido], \r\n            T.Aux_codigo AS [FacturasVentaLineasRep" +
                    "arto.Aux_codigo], \r\n            T.Fk_articulo_tipo AS [FacturasVentaLineasRepart" +
                    "o.Fk_articulo_tipo], \r\n            T.Cantidad_por_bulto AS [FacturasVentaLineasR" +
                    "eparto.Cantidad_por_bulto], \r\n            T.Fk_articulo_agrupacion AS [FacturasV" +
                    "entaLineasReparto.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupac" +
                    "ion AS [FacturasVentaLineasReparto.Desc_articulo_agrupacion], \r\n            T.Su" +
                    "_referencia_doc_asociado AS [FacturasVentaLineasReparto.Su_referencia_doc_asocia" +
                    "do], \r\n            T.Fecha_doc_asociado AS [FacturasVentaLineasReparto.Fecha_doc" +
                    "_asociado], \r\n            T.Codigo_secundario AS [FacturasVentaLineasReparto.Cod" +
                    "igo_secundario], \r\n            T.fk_codigo_reparto AS [FacturasVentaLineasRepart" +
                    "o.fk_codigo_reparto], \r\n            T.ImporteReparto AS FacturasVentaLineasRepar" +
                    "to_ImporteReparto, \r\n            T.Desc_reparto AS [FacturasVentaLineasReparto.D" +
                    "esc_reparto], \r\n            T.fk_tipo_reparto AS [FacturasVentaLineasReparto.fk_" +
                    "tipo_reparto], \r\n            T.Desc_tipo_reparto AS [FacturasVentaLineasReparto.");
            // This second Append continues the first one in the middle of an identifier. The first
            // ends with "[FacturasVentaLineasReparto." and this one starts with
            // "Desc_tipo_reparto]", so the two calls must stay adjacent and in this order for that
            // alias to come out whole. The text then closes the inner SELECT by reading every row
            // of AgrocoopModelStoreContainer.FacturasVentaLineasRepartos as T, with no filter, and
            // names the derived table T1 for the outer SELECT. Each row also carries _from0 set to
            // True, a constant here because the view has a single source.
            builder.Append("Desc_tipo_reparto], \r\n            T.Porcentaje AS FacturasVentaLineasReparto_Por" +
                    "centaje, \r\n            T.Codigo_alralia AS [FacturasVentaLineasReparto.Codigo_dat" +
                    "isa], \r\n            T.Representante1 AS FacturasVentaLineasReparto_Representante" +
                    "1, \r\n            T.Fk_seccion AS [FacturasVentaLineasReparto.Fk_seccion], \r\n    " +
                    "        T.Desc_seccion AS [FacturasVentaLineasReparto.Desc_seccion], \r\n         " +
                    "   T.[Fk_campaña] AS [FacturasVentaLineasReparto.Fk_campaña], \r\n            T.[D" +
                    "esc_campaña] AS [FacturasVentaLineasReparto.Desc_campaña], \r\n            T.Id_au" +
                    "to AS [FacturasVentaLineasReparto.Id_auto], \r\n            True AS _from0\r\n      " +
                    "  FROM AgrocoopModelStoreContainer.FacturasVentaLineasRepartos AS T\r\n    ) AS T1" +
                    "");
            // The key names the conceptual entity set this view defines, and the value is the full
            // Entity SQL from both Append calls, joined in order. ToString returns a new string,
            // so the builder can be dropped once the method returns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasVentaLineasRepartos", builder.ToString());
        }
        
        /// <summary>
        /// Update view for the store set Web_personas_socios. Each entity in
        /// Entities.Web_personas_socios becomes one row of the store type
        /// AgrocoopModel.Store.Web_personas_socios, which is the shape used when changes to those
        /// entities are saved. It is the reverse of the view built by GetView1411. The same four
        /// columns pass through unchanged, with no filter and no conversion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1410()
        {
            // The literals here are joined with + inside the call, so together they form one
            // constant expression and need no builder; every call returns the same text. As in the
            // other views, the \r\n after the -- comment keeps the constructor out of the comment.
            // The arguments are positional, so the order Usuario_web, Nombre_usuario, Fk_persona,
            // Codigo_socio has to match the property order of the store type.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Web_personas_socios", "\r\n    SELECT VALUE -- Constructing Web_personas_socios\r\n        [AgrocoopMod" +
                    "el.Store.Web_personas_socios](T1.[Web_personas_socios.Usuario_web], T1.[Web_perso" +
                    "nas_socios.Nombre_usuario], T1.[Web_personas_socios.Fk_persona], T1.[Web_persona" +
                    "s_socios.Codigo_socio])\r\n    FROM (\r\n        SELECT \r\n            T.Usuario_web " +
                    "AS [Web_personas_socios.Usuario_web], \r\n            T.Nombre_usuario AS [Web_per" +
                    "sonas_socios.Nombre_usuario], \r\n            T.Fk_persona AS [Web_personas_socios." +
                    "Fk_persona], \r\n            T.Codigo_socio AS [Web_personas_socios.Codigo_socio], " +
                    "\r\n            True AS _from0\r\n        FROM Entities.Web_personas_socios AS T\r\n  " +
                    "  ) AS T1");
        }
        
        /// <summary>
        /// Query view for the conceptual set Entities.Web_personas_socios. It reads each row of
        /// AgrocoopModelStoreContainer.Web_personas_socios into one
        /// AgrocoopModel.Web_personas_socios entity. Together with GetView1410 it forms a round
        /// trip: a row read through this view and written back through that one keeps all four of
        /// its values, because both views copy the same columns with no conversion or filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1411()
        {
            // Compared with the text in GetView1410, only the constructor's type name
            // (AgrocoopModel instead of AgrocoopModel.Store) and the FROM extent differ. If the
            // column list changes in one of the two views but not the other, reads and saves would
            // no longer agree on the columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Web_personas_socios", "\r\n    SELECT VALUE -- Constructing Web_personas_socios\r\n        [AgrocoopMod" +
                    "el.Web_personas_socios](T1.[Web_personas_socios.Usuario_web], T1.[Web_personas_s" +
                    "ocios.Nombre_usuario], T1.[Web_personas_socios.Fk_persona], T1.[Web_personas_soc" +
                    "ios.Codigo_socio])\r\n    FROM (\r\n        SELECT \r\n            T.Usuario_web AS [W" +
                    "eb_personas_socios.Usuario_web], \r\n            T.Nombre_usuario AS [Web_personas" +
                    "_socios.Nombre_usuario], \r\n            T.Fk_persona AS [Web_personas_socios.Fk_pe" +
                    "rsona], \r\n            T.Codigo_socio AS [Web_personas_socios.Codigo_socio], \r\n   " +
                    "         True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Web_personas_s" +
                    "ocios AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Update view for the store set V_FincasCultivos. Each entity in Entities.V_FincasCultivos
        /// becomes one AgrocoopModel.Store.V_FincasCultivos row. The inner SELECT aliases every
        /// column with the prefix "V_FincasCultivos.", and the outer constructor receives them in
        /// the same order, from IdAuto through Id_parcela. Values such as the surfaces Sup_cultivo
        /// and Sup_parcela, the dates and the week numbers are copied as they are, with no
        /// calculation.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1412()
        {
            // The capacity plays the same size-hint role as the builder in GetView1409. Here the
            // whole text goes in through a single Append call.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4535);
            // Names such as Año_plantacion_finca appear both as the column reference
            // T.[Año_plantacion_finca] and inside the alias, so any edit has to keep the exact
            // spelling on both sides, including the ñ. There is no WHERE clause, so every entity
            // in the set yields exactly one row.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FincasCultivos\r\n        [AgrocoopModel.Stor" +
                    "e.V_FincasCultivos](T1.[V_FincasCultivos.IdAuto], T1.[V_FincasCultivos.Tipo_secc" +
                    "ion], T1.[V_FincasCultivos.Marco_plantacion1], T1.[V_FincasCultivos.Marco_planta" +
                    "cion2], T1.[V_FincasCultivos.Num_elementos], T1.[V_FincasCultivos.Pie], T1.[V_Fi" +
                    "ncasCultivos.Clon], T1.[V_FincasCultivos.Ha_anejos], T1.[V_FincasCultivos.Observ" +
                    "aciones_cultivos], T1.[V_FincasCultivos.Codigo], T1.[V_FincasCultivos.Id_finca]," +
                    " T1.[V_FincasCultivos.Descripcion], T1.[V_FincasCultivos.Paraje], T1.[V_FincasCu" +
                    "ltivos.Poligono], T1.[V_FincasCultivos.Parcela], T1.[V_FincasCultivos.Direccion_" +
                    "sigpac], T1.[V_FincasCultivos.Codigo_postal], T1.[V_FincasCultivos.Codigo_munici" +
                    "pio], T1.[V_FincasCultivos.Sigpac], T1.[V_FincasCultivos.Fk_entidad], T1.[V_Finc" +
                    "asCultivos.Declara_DUN], T1.[V_FincasCultivos.Ref_catastral_urbana], T1.[V_Finca" +
                    "sCultivos.Article], T1.[V_FincasCultivos.Fecha_plant_desde], T1.[V_FincasCultivo" +
                    "s.Fecha_plant_hasta], T1.[V_FincasCultivos.Semana_desde], T1.[V_FincasCultivos.S" +
                    "emana_hasta], T1.[V_FincasCultivos.NombreCompleto], T1.[V_FincasCultivos.Desc_ar" +
                    "ticulo_cultivo], T1.[V_FincasCultivos.Id], T1.[V_FincasCultivos.Fk_variedad], T1" +
                    ".[V_FincasCultivos.Desc_variedad], T1.[V_FincasCultivos.Año_plantacion_finca], T" +
                    "1.[V_FincasCultivos.Año_plantacion_parcela], T1.[V_FincasCultivos.Estado], T1.[V" +
                    "_FincasCultivos.Fecha_baja], T1.[V_FincasCultivos.Sup_cultivo], T1.[V_FincasCult" +
                    "ivos.Sup_parcela], T1.[V_FincasCultivos.Sup_catastro_finca], T1.[V_FincasCultivo" +
                    "s.Cava_guarda_superior_parcela], T1.[V_FincasCultivos.Cava_guarda_superior_finca" +
                    "], T1.[V_FincasCultivos.Id_parcela])\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".IdAuto AS [V_FincasCultivos.IdAuto], \r\n            T.Tipo_seccion AS [V_FincasC" +
                    "ultivos.Tipo_seccion], \r\n            T.Marco_plantacion1 AS [V_FincasCultivos.Ma" +
                    "rco_plantacion1], \r\n            T.Marco_plantacion2 AS [V_FincasCultivos.Marco_p" +
                    "lantacion2], \r\n            T.Num_elementos AS [V_FincasCultivos.Num_elementos], " +
                    "\r\n            T.Pie AS [V_FincasCultivos.Pie], \r\n            T.Clon AS [V_Fincas" +
                    "Cultivos.Clon], \r\n            T.Ha_anejos AS [V_FincasCultivos.Ha_anejos], \r\n   " +
                    "         T.Observaciones_cultivos AS [V_FincasCultivos.Observaciones_cultivos], " +
                    "\r\n            T.Codigo AS [V_FincasCultivos.Codigo], \r\n            T.Id_finca AS" +
                    " [V_FincasCultivos.Id_finca], \r\n            T.Descripcion AS [V_FincasCultivos.D" +
                    "escripcion], \r\n            T.Paraje AS [V_FincasCultivos.Paraje], \r\n            " +
                    "T.Poligono AS [V_FincasCultivos.Poligono], \r\n            T.Parcela AS [V_FincasC" +
                    "ultivos.Parcela], \r\n            T.Direccion_sigpac AS [V_FincasCultivos.Direccio" +
                    "n_sigpac], \r\n            T.Codigo_postal AS [V_FincasCultivos.Codigo_postal], \r\n" +
                    "            T.Codigo_municipio AS [V_FincasCultivos.Codigo_municipio], \r\n       " +
                    "     T.Sigpac AS [V_FincasCultivos.Sigpac], \r\n            T.Fk_entidad AS [V_Fin" +
                    "casCultivos.Fk_entidad], \r\n            T.Declara_DUN AS [V_FincasCultivos.Declar" +
                    "a_DUN], \r\n            T.Ref_catastral_urbana AS [V_FincasCultivos.Ref_catastral_" +
                    "urbana], \r\n            T.Article AS [V_FincasCultivos.Article], \r\n            T." +
                    "Fecha_plant_desde AS [V_FincasCultivos.Fecha_plant_desde], \r\n            T.Fecha" +
                    "_plant_hasta AS [V_FincasCultivos.Fecha_plant_hasta], \r\n            T.Semana_des" +
                    "de AS [V_FincasCultivos.Semana_desde], \r\n            T.Semana_hasta AS [V_Fincas" +
                    "Cultivos.Semana_hasta], \r\n            T.NombreCompleto AS [V_FincasCultivos.Nomb" +
                    "reCompleto], \r\n            T.Desc_articulo_cultivo AS [V_FincasCultivos.Desc_art" +
                    "iculo_cultivo], \r\n            T.Id AS [V_FincasCultivos.Id], \r\n            T.Fk_" +
                    "variedad AS [V_FincasCultivos.Fk_variedad], \r\n            T.Desc_variedad AS [V_" +
                    "FincasCultivos.Desc_variedad], \r\n            T.[Año_plantacion_finca] AS [V_Finc" +
                    "asCultivos.Año_plantacion_finca], \r\n            T.[Año_plantacion_parcela] AS [V" +
                    "_FincasCultivos.Año_plantacion_parcela], \r\n            T.Estado AS [V_FincasCult" +
                    "ivos.Estado], \r\n            T.Fecha_baja AS [V_FincasCultivos.Fecha_baja], \r\n   " +
                    "         T.Sup_cultivo AS [V_FincasCultivos.Sup_cultivo], \r\n            T.Sup_pa" +
                    "rcela AS [V_FincasCultivos.Sup_parcela], \r\n            T.Sup_catastro_finca AS [" +
                    "V_FincasCultivos.Sup_catastro_finca], \r\n            T.Cava_guarda_superior_parce" +
                    "la AS [V_FincasCultivos.Cava_guarda_superior_parcela], \r\n            T.Cava_guar" +
                    "da_superior_finca AS [V_FincasCultivos.Cava_guarda_superior_finca], \r\n          " +
                    "  T.Id_parcela AS [V_FincasCultivos.Id_parcela], \r\n            True AS _from0\r\n " +
                    "       FROM Entities.V_FincasCultivos AS T\r\n    ) AS T1");
            // The key is the store extent this view defines. The framework therefore pairs this
            // text with AgrocoopModelStoreContainer.V_FincasCultivos, not with the conceptual set
            // named in the FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_FincasCultivos", builder.ToString());
        }
    }
}
