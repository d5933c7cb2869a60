namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView471()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2192);
            builder.Append("\r\n    SELECT VALUE -- Constructing Fac_compra_lineas_impuestos\r\n        [Agrocoo" +
                    "pModel.Fac_compra_lineas_impuestos](T1.[Fac_compra_lineas_impuestos.Id], T1.[Fac" +
                    "_compra_lineas_impuestos.fk_Id_linea], T1.[Fac_compra_lineas_impuestos.Codigo_im" +
                    "puesto], T1.[Fac_compra_lineas_impuestos.Cantidad], T1.[Fac_compra_lineas_impues" +
                    "tos.Tipo_valor], T1.[Fac_compra_lineas_impuestos.Valor_impuesto], T1.[Fac_compra" +
                    "_lineas_impuestos.Importe_base], T1.[Fac_compra_lineas_impuestos.Codigo_iva], T1" +
                    ".[Fac_compra_lineas_impuestos.Valor_iva], T1.[Fac_compra_lineas_impuestos.Import" +
                    "e_iva], T1.[Fac_compra_lineas_impuestos.Valor_recargo], T1.[Fac_compra_lineas_im" +
                    "puestos.Importe_recargo], T1.[Fac_compra_lineas_impuestos.Valor_irpf], T1.[Fac_c" +
                    "ompra_lineas_impuestos.Importe_irpf], T1.[Fac_compra_lineas_impuestos.Aplicacion" +
                    "_irpf], T1.[Fac_compra_lineas_impuestos.Importe_total])\r\n    FROM (\r\n        SEL" +
                    "ECT \r\n            T.Id AS [Fac_compra_lineas_impuestos.Id], \r\n            T.fk_I" +
                    "d_linea AS [Fac_compra_lineas_impuestos.fk_Id_linea], \r\n            T.Codigo_imp" +
                    "uesto AS [Fac_compra_lineas_impuestos.Codigo_impuesto], \r\n            T.Cantidad" +
                    " AS [Fac_compra_lineas_impuestos.Cantidad], \r\n            T.Tipo_valor AS [Fac_c" +
                    "ompra_lineas_impuestos.Tipo_valor], \r\n            T.Valor_impuesto AS [Fac_compr" +
                    "a_lineas_impuestos.Valor_impuesto], \r\n            T.Importe_base AS [Fac_compra_" +
                    "lineas_impuestos.Importe_base], \r\n            T.Codigo_iva AS [Fac_compra_lineas" +
                    "_impuestos.Codigo_iva], \r\n            T.Valor_iva AS [Fac_compra_lineas_impuesto" +
                    "s.Valor_iva], \r\n            T.Importe_iva AS [Fac_compra_lineas_impuestos.Import" +
                    "e_iva], \r\n            T.Valor_recargo AS [Fac_compra_lineas_impuestos.Valor_reca" +
                    "rgo], \r\n            T.Importe_recargo AS [Fac_compra_lineas_impuestos.Importe_re" +
                    "cargo], \r\n            T.Valor_irpf AS [Fac_compra_lineas_impuestos.Valor_irpf], " +
                    "\r\n            T.Importe_irpf AS [Fac_compra_lineas_impuestos.Importe_irpf], \r\n  " +
                    "          T.Aplicacion_irpf AS [Fac_compra_lineas_impuestos.Aplicacion_irpf], \r\n" +
                    "            T.Importe_total AS [Fac_compra_lineas_impuestos.Importe_total], \r\n  " +
                    "          True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Fac_compra_li" +
                    "neas_impuestos AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fac_compra_lineas_impuestos", builder.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView472()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fac_compra_lineas_lotes", "\r\n    SELECT VALUE -- Constructing Fac_compra_lineas_lotes\r\n        [AgrocoopModel" +
                    ".Fac_compra_lineas_lotes](T1.[Fac_compra_lineas_lotes.Id], T1.[Fac_compra_lineas" +
                    "_lotes.fk_Id_linea], T1.[Fac_compra_lineas_lotes.Almacen], T1.[Fac_compra_lineas" +
                    "_lotes.Lote], T1.[Fac_compra_lineas_lotes.Lote_etiqueta], T1.[Fac_compra_lineas_" +
                    "lotes.Precio_coste_lote], T1.[Fac_compra_lineas_lotes.Cantidad], T1.[Fac_compra_" +
                    "lineas_lotes.Pmp], T1.[Fac_compra_lineas_lotes.Pmp_lote])\r\n    FROM (\r\n        S" +
                    "ELECT \r\n            T.Id AS [Fac_compra_lineas_lotes.Id], \r\n            T.fk_Id" +
                    "_linea AS [Fac_compra_lineas_lotes.fk_Id_linea], \r\n            T.Almacen AS [Fac_" +
                    "compra_lineas_lotes.Almacen], \r\n            T.Lote AS [Fac_compra_lineas_lotes.Lo" +
                    "te], \r\n            T.Lote_etiqueta AS [Fac_compra_lineas_lotes.Lote_etiqueta], " +
                    "\r\n            T.Precio_coste_lote AS [Fac_compra_lineas_lotes.Precio_coste_lote]" +
                    ", \r\n            T.Cantidad AS [Fac_compra_lineas_lotes.Cantidad], \r\n            T." +
                    "Pmp AS [Fac_compra_lineas_lotes.Pmp], \r\n            T.Pmp_lote AS [Fac_compra_lineas_l" +
                    "otes.Pmp_lote], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreCon" +
                    "tainer.Fac_compra_lineas_lotes AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView473()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fac_compra_repartos", "\r\n    SELECT VALUE -- Constructing Fac_compra_repartos\r\n        [AgrocoopModel.Fa" +
                    "c_compra_repartos](T1.[Fac_compra_repartos.id], T1.[Fac_compra_repartos.fk_codig" +
                    "o_reparto], T1.[Fac_compra_repartos.importe], T1.[Fac_compra_repartos.fk_linea]," +
                    " T1.[Fac_compra_repartos.Porcentaje])\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".id AS [Fac_compra_repartos.id], \r\n            T.fk_codigo_reparto AS [Fac_compra" +
                    "_repartos.fk_codigo_reparto], \r\n            T.importe AS [Fac_compra_repartos.impo" +
                    "rte], \r\n            T.fk_linea AS [Fac_compra_repartos.fk_linea], \r\n            T" +
                    ".Porcentaje AS [Fac_compra_repartos.Porcentaje], \r\n            True AS _from0\r\n  " +
                    "      FROM AgrocoopModelStoreContainer.Fac_compra_repartos AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView474()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_venta_impuestos", "\r\n    SELECT VALUE -- Constructing Facturas_venta_impuestos\r\n        [AgrocoopMode" +
                    "l.Facturas_venta_impuestos](T1.[Facturas_venta_impuestos.Id], T1.[Facturas_venta" +
                    "_impuestos.Serie], T1.[Facturas_venta_impuestos.Numero], T1.[Facturas_venta_impu" +
                    "estos.Codigo_impuesto], T1.[Facturas_venta_impuestos.Importe_base], T1.[Facturas" +
                    "_venta_impuestos.Valor_iva], T1.[Facturas_venta_impuestos.Importe_iva], T1.[Fact" +
                    "uras_venta_impuestos.Valor_recargo], T1.[Facturas_venta_impuestos.Importe_recarg" +
                    "o], T1.[Facturas_venta_impuestos.Valor_irpf], T1.[Facturas_venta_impuestos.Import" +
                    "e_irpf], T1.[Facturas_venta_impuestos.Importe_total], T1.[Facturas_venta_impuesto" +
                    "s.Repercutir_total_documento])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS" +
                    " [Facturas_venta_impuestos.Id], \r\n            T.Serie AS [Facturas_venta_impuestos" +
                    ".Serie], \r\n            T.Numero AS [Facturas_venta_impuestos.Numero], \r\n            " +
                    "T.Codigo_impuesto AS [Facturas_venta_impuestos.Codigo_impuesto], \r\n            T.Imp" +
                    "orte_base AS [Facturas_venta_impuestos.Importe_base], \r\n            T.Valor_iva AS [" +
                    "Facturas_venta_impuestos.Valor_iva], \r\n            T.Importe_iva AS [Facturas_venta" +
                    "_impuestos.Importe_iva], \r\n            T.Valor_recargo AS [Facturas_venta_impuest" +
                    "os.Valor_recargo], \r\n            T.Importe_recargo AS [Facturas_venta_impuestos.Imp" +
                    "orte_recargo], \r\n            T.Valor_irpf AS [Facturas_venta_impuestos.Valor_irpf]" +
                    ", \r\n            T.Importe_irpf AS [Facturas_venta_impuestos.Importe_irpf], \r\n       " +
                    "     T.Importe_total AS [Facturas_venta_impuestos.Importe_total], \r\n            T." +
                    "Repercutir_total_documento AS [Facturas_venta_impuestos.Repercutir_total_documento" +
                    "], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Factur" +
                    "as_venta_impuestos AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView475()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_venta_ivas", "\r\n    SELECT VALUE -- Constructing Facturas_venta_ivas\r\n        [AgrocoopModel.Fact" +
                    "uras_venta_ivas](T1.[Facturas_venta_ivas.Id], T1.[Facturas_venta_ivas.Serie], T1." +
                    "[Facturas_venta_ivas.Numero], T1.[Facturas_venta_ivas.Codigo_iva], T1.[Facturas_" +
                    "venta_ivas.Imp_dto_pp], T1.[Facturas_venta_ivas.Imp_dto_esp], T1.[Facturas_venta_" +
                    "ivas.Importe_base], T1.[Facturas_venta_ivas.Valor_iva], T1.[Facturas_venta_ivas.I" +
                    "mporte_iva], T1.[Facturas_venta_ivas.Valor_recargo], T1.[Facturas_venta_ivas.Impo" +
                    "rte_recargo], T1.[Facturas_venta_ivas.Valor_irpf], T1.[Facturas_venta_ivas.Import" +
                    "e_irpf], T1.[Facturas_venta_ivas.Importe_total], T1.[Facturas_venta_ivas.Importe_" +
                    "neto], T1.[Facturas_venta_ivas.Importe_base_irpf])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Id AS [Facturas_venta_ivas.Id], \r\n            T.Serie AS [Facturas_ve" +
                    "nta_ivas.Serie], \r\n            T.Numero AS [Facturas_venta_ivas.Numero], \r\n        " +
                    "    T.Codigo_iva AS [Facturas_venta_ivas.Codigo_iva], \r\n            T.Imp_dto_pp AS" +
                    " [Facturas_venta_ivas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Facturas_venta_ivas" +
                    ".Imp_dto_esp], \r\n            T.Importe_base AS [Facturas_venta_ivas.Importe_base], " +
                    "\r\n            T.Valor_iva AS [Facturas_venta_ivas.Valor_iva], \r\n            T.Impor" +
                    "te_iva AS [Facturas_venta_ivas.Importe_iva], \r\n            T.Valor_recargo AS [Fact" +
                    "uras_venta_ivas.Valor_recargo], \r\n            T.Importe_recargo AS [Facturas_venta_" +
                    "ivas.Importe_recargo], \r\n            T.Valor_irpf AS [Facturas_venta_ivas.Valor_irpf" +
                    "], \r\n            T.Importe_irpf AS [Facturas_venta_ivas.Importe_irpf], \r\n            T." +
                    "Importe_total AS [Facturas_venta_ivas.Importe_total], \r\n            T.Importe_neto " +
                    "AS [Facturas_venta_ivas.Importe_neto], \r\n            T.Importe_base_irpf AS [Factura" +
                    "s_venta_ivas.Importe_base_irpf], \r\n            True AS _from0\r\n        FROM Agroco" +
                    "opModelStoreContainer.Facturas_venta_ivas AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView476()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2332);
            builder.Append("\r\n    SELECT VALUE -- Constructing Facturas_venta_lineas_impuestos\r\n        [Agr" +
                    "ocoopModel.Facturas_venta_lineas_impuestos](T1.[Facturas_venta_lineas_impuestos." +
                    "Id], T1.[Facturas_venta_lineas_impuestos.fk_Id_linea], T1.[Facturas_venta_lineas" +
                    "_impuestos.Codigo_impuesto], T1.[Facturas_venta_lineas_impuestos.Cantidad], T1.[" +
                    "Facturas_venta_lineas_impuestos.Tipo_valor], T1.[Facturas_venta_lineas_impuestos" +
                    ".Valor_impuesto], T1.[Facturas_venta_lineas_impuestos.Importe_base], T1.[Factura" +
                    "s_venta_lineas_impuestos.Codigo_iva], T1.[Facturas_venta_lineas_impuestos.Valor_" +
                    "iva], T1.[Facturas_venta_lineas_impuestos.Importe_iva], T1.[Facturas_venta_linea" +
                    "s_impuestos.Valor_recargo], T1.[Facturas_venta_lineas_impuestos.Importe_recargo]" +
                    ", T1.[Facturas_venta_lineas_impuestos.Valor_irpf], T1.[Facturas_venta_lineas_imp" +
                    "uestos.Importe_irpf], T1.[Facturas_venta_lineas_impuestos.Aplicacion_irpf], T1.[" +
                    "Facturas_venta_lineas_impuestos.Importe_total])\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.Id AS [Facturas_venta_lineas_impuestos.Id], \r\n            T.fk_Id_li" +
                    "nea AS [Facturas_venta_lineas_impuestos.fk_Id_linea], \r\n            T.Codigo_imp" +
                    "uesto AS [Facturas_venta_lineas_impuestos.Codigo_impuesto], \r\n            T.Cant" +
                    "idad AS [Facturas_venta_lineas_impuestos.Cantidad], \r\n            T.Tipo_valor A" +
                    "S [Facturas_venta_lineas_impuestos.Tipo_valor], \r\n            T.Valor_impuesto A" +
                    "S [Facturas_venta_lineas_impuestos.Valor_impuesto], \r\n            T.Importe_base" +
                    " AS [Facturas_venta_lineas_impuestos.Importe_base], \r\n            T.Codigo_iva A" +
                    "S [Facturas_venta_lineas_impuestos.Codigo_iva], \r\n            T.Valor_iva AS [Fa" +
                    "cturas_venta_lineas_impuestos.Valor_iva], \r\n            T.Importe_iva AS [Factur" +
                    "as_venta_lineas_impuestos.Importe_iva], \r\n            T.Valor_recargo AS [Factur" +
                    "as_venta_lineas_impuestos.Valor_recargo], \r\n            T.Importe_recargo AS [Fa" +
                    "cturas_venta_lineas_impuestos.Importe_recargo], \r\n            T.Valor_irpf AS [F" +
                    "acturas_venta_lineas_impuestos.Valor_irpf], \r\n            T.Importe_irpf AS [Fac" +
                    "turas_venta_lineas_impuestos.Importe_irpf], \r\n            T.Aplicacion_irpf AS [" +
                    "Facturas_venta_lineas_impuestos.Aplicacion_irpf], \r\n            T.Importe_total " +
                    "AS [Facturas_venta_lineas_impuestos.Importe_total], \r\n            True AS _from0" +
                    "\r\n        FROM AgrocoopModelStoreContainer.Facturas_venta_lineas_impuestos AS T\r" +
                    "\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_venta_lineas_impuestos", builder.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView477()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_venta_lineas_lotes", "\r\n    SELECT VALUE -- Constructing Facturas_venta_lineas_lotes\r\n        [Agroc" +
                    "oopModel.Facturas_venta_lineas_lotes](T1.[Facturas_venta_lineas_lotes.Id], T1.[F" +
                    "acturas_venta_lineas_lotes.fk_Id_linea], T1.[Facturas_venta_lineas_lotes.Almacen]" +
                    ", T1.[Facturas_venta_lineas_lotes.Lote], T1.[Facturas_venta_lineas_lotes.Lote_eti" +
                    "queta], T1.[Facturas_venta_lineas_lotes.Precio_coste_lote], T1.[Facturas_venta_li" +
                    "neas_lotes.Cantidad], T1.[Facturas_venta_lineas_lotes.Pmp], T1.[Facturas_venta_li" +
                    "neas_lotes.Pmp_lote])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Facturas" +
                    "_venta_lineas_lotes.Id], \r\n            T.fk_Id_linea AS [Facturas_venta_lineas_lote" +
                    "s.fk_Id_linea], \r\n            T.Almacen AS [Facturas_venta_lineas_lotes.Almacen], \r" +
                    "\n            T.Lote AS [Facturas_venta_lineas_lotes.Lote], \r\n            T.Lote_etiq" +
                    "ueta AS [Facturas_venta_lineas_lotes.Lote_etiqueta], \r\n            T.Precio_coste_l" +
                    "ote AS [Facturas_venta_lineas_lotes.Precio_coste_lote], \r\n            T.Cantidad AS" +
                    " [Facturas_venta_lineas_lotes.Cantidad], \r\n            T.Pmp AS [Facturas_venta_linea" +
                    "s_lotes.Pmp], \r\n            T.Pmp_lote AS [Facturas_venta_lineas_lotes.Pmp_lote], \r\n" +
                    "            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Facturas_venta" +
                    "_lineas_lotes AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView478()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Familias_activos", "\r\n    SELECT VALUE -- Constructing Familias_activos\r\n        [AgrocoopModel.Fa" +
                    "milias_activos](T1.[Familias_activos.Codigo], T1.[Familias_activos.Descripcion]," +
                    " T1.[Familias_activos.Tipo_inmovilizado])\r\n    FROM (\r\n        SELECT \r\n           " +
                    " T.Codigo AS [Familias_activos.Codigo], \r\n            T.Descripcion AS [Familias_" +
                    "activos.Descripcion], \r\n            T.Tipo_inmovilizado AS [Familias_activos.Tipo_i" +
                    "nmovilizado], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContai" +
                    "ner.Familias_activos AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView479()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fincas_cultivos", "\r\n    SELECT VALUE -- Constructing Fincas_cultivos\r\n        [AgrocoopModel.Fi" +
                    "ncas_cultivos](T1.[Fincas_cultivos.Id], T1.[Fincas_cultivos.Id_finca], T1.[Finca" +
                    "s_cultivos.Id_parcela], T1.[Fincas_cultivos.Article], T1.[Fincas_cultivos.Fecha_p" +
                    "lant_desde], T1.[Fincas_cultivos.Fecha_plant_hasta], T1.[Fincas_cultivos.Semana_d" +
                    "esde], T1.[Fincas_cultivos.Semana_hasta], T1.[Fincas_cultivos.Marco_plantacion1]," +
                    " T1.[Fincas_cultivos.Marco_plantacion2], T1.[Fincas_cultivos.Num_elementos], T1.[" +
                    "Fincas_cultivos.Pie], T1.[Fincas_cultivos.Clon], T1.[Fincas_cultivos.Ha_anejos], " +
                    "T1.[Fincas_cultivos.Superficie], T1.[Fincas_cultivos.Observaciones])\r\n    FROM (\r" +
                    "\n        SELECT \r\n            T.Id AS [Fincas_cultivos.Id], \r\n            T.Id_fi" +
                    "nca AS [Fincas_cultivos.Id_finca], \r\n            T.Id_parcela AS [Fincas_cultivos." +
                    "Id_parcela], \r\n            T.Article AS [Fincas_cultivos.Article], \r\n            " +
                    "T.Fecha_plant_desde AS [Fincas_cultivos.Fecha_plant_desde], \r\n            T.Fecha_" +
                    "plant_hasta AS [Fincas_cultivos.Fecha_plant_hasta], \r\n            T.Semana_desde AS" +
                    " [Fincas_cultivos.Semana_desde], \r\n            T.Semana_hasta AS [Fincas_cultivos.Se" +
                    "mana_hasta], \r\n            T.Marco_plantacion1 AS [Fincas_cultivos.Marco_plantacion" +
                    "1], \r\n            T.Marco_plantacion2 AS [Fincas_cultivos.Marco_plantacion2], \r\n   " +
                    "         T.Num_elementos AS [Fincas_cultivos.Num_elementos], \r\n            T.Pie AS" +
                    " [Fincas_cultivos.Pie], \r\n            T.Clon AS [Fincas_cultivos.Clon], \r\n           " +
                    " T.Ha_anejos AS [Fincas_cultivos.Ha_anejos], \r\n            T.Superficie AS [Fincas_" +
                    "cultivos.Superficie], \r\n            T.Observaciones AS [Fincas_cultivos.Observacion" +
                    "es], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Finca" +
                    "s_cultivos AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView480()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2632);
            builder.Append("\r\n    SELECT VALUE -- Constructing Fincas_parcelas\r\n        [AgrocoopModel.Finca" +
                    "s_parcelas](T1.[Fincas_parcelas.Id_finca], T1.[Fincas_parcelas.Id_parcela], T1.[" +
                    "Fincas_parcelas.Tipo_seccion], T1.[Fincas_parcelas.Descripcion], T1.[Fincas_parc" +
                    "elas.Fecha_baja], T1.[Fincas_parcelas.Observaciones], T1.[Fincas_parcelas.Tipo_a" +
                    "gricultura], T1.[Fincas_parcelas.Superficie], T1.[Fincas_parcelas.Id_recinto], T" +
                    "1.[Fincas_parcelas.Do_1], T1.[Fincas_parcelas.Do_2], T1.[Fincas_parcelas.Do_3], " +
                    "T1.[Fincas_parcelas.Parcela_vitivinicola], T1.[Fincas_parcelas.Estado], T1.[Finc" +
                    "as_parcelas.Secano_regadio], T1.[Fincas_parcelas.Num_elementos], T1.[Fincas_parc" +
                    "elas.Tipo_riego], T1.[Fincas_parcelas.Tipo_cultivo], T1.[Fincas_parcelas.Declara" +
                    "_DUN], T1.[Fincas_parcelas.Fk_variedad], T1.[Fincas_parcelas.Codigo_pv_rvc], T1." +
                    "[Fincas_parcelas.Año_plantacion], T1.[Fincas_parcelas.Destino_uva], T1.[Fincas_p" +
                    "arcelas.Cava_guarda_superior], T1.[Fincas_parcelas.Aux_codigo])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.Id_finca AS [Fincas_parcelas.Id_finca], \r\n          " +
                    "  T.Id_parcela AS [Fincas_parcelas.Id_parcela], \r\n            T.Tipo_seccion AS " +
                    "[Fincas_parcelas.Tipo_seccion], \r\n            T.Descripcion AS [Fincas_parcelas." +
                    "Descripcion], \r\n            T.Fecha_baja AS [Fincas_parcelas.Fecha_baja], \r\n    " +
                    "        T.Observaciones AS [Fincas_parcelas.Observaciones], \r\n            T.Tipo" +
                    "_agricultura AS [Fincas_parcelas.Tipo_agricultura], \r\n            T.Superficie A" +
                    "S [Fincas_parcelas.Superficie], \r\n            T.Id_recinto AS [Fincas_parcelas.I" +
                    "d_recinto], \r\n            T.Do_1 AS [Fincas_parcelas.Do_1], \r\n            T.Do_2" +
                    " AS [Fincas_parcelas.Do_2], \r\n            T.Do_3 AS [Fincas_parcelas.Do_3], \r\n  " +
                    "          T.Parcela_vitivinicola AS [Fincas_parcelas.Parcela_vitivinicola], \r\n  " +
                    "          T.Estado AS [Fincas_parcelas.Estado], \r\n            T.Secano_regadio A" +
                    "S [Fincas_parcelas.Secano_regadio], \r\n            T.Num_elementos AS [Fincas_par" +
                    "celas.Num_elementos], \r\n            T.Tipo_riego AS [Fincas_parcelas.Tipo_riego]" +
                    ", \r\n            T.Tipo_cultivo AS [Fincas_parcelas.Tipo_cultivo], \r\n            " +
                    "T.Declara_DUN AS [Fincas_parcelas.Declara_DUN], \r\n            T.Fk_variedad AS [" +
                    "Fincas_parcelas.Fk_variedad], \r\n            T.Codigo_pv_rvc AS [Fincas_parcelas." +
                    "Codigo_pv_rvc], \r\n            T.[Año_plantacion] AS [Fincas_parcelas.Año_plantac" +
                    "ion], \r\n            T.Destino_uva AS [Fincas_parcelas.Destino_uva], \r\n          " +
                    "  T.Cava_guarda_superior AS [Fincas_parcelas.Cava_guarda_superior], \r\n          " +
                    "  T.Aux_codigo AS [Fincas_parcelas.Aux_codigo], \r\n            True AS _from0\r\n  " +
                    "      FROM AgrocoopModelStoreContainer.Fincas_parcelas AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fincas_parcelas", builder.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView481()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Formas_envio", "\r\n    SELECT VALUE -- Constructing Formas_envio\r\n        [AgrocoopModel.F" +
                    "ormas_envio](T1.[Formas_envio.Codigo], T1.[Formas_envio.Descripcion])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.Codigo AS [Formas_envio.Codigo], \r\n            T" +
                    ".Descripcion AS [Formas_envio.Descripcion], \r\n            True AS _from0\r\n       " +
                    " FROM AgrocoopModelStoreContainer.Formas_envio AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView482()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Idiomas", "\r\n    SELECT VALUE -- Constructing Idiomas\r\n        [AgrocoopModel.Idioma]" +
                    "(T1.Idioma_Codigo, T1.Idioma_Descripcion, T1.[Idioma.Aux_codigo])\r\n    FROM (\r\n  " +
                    "      SELECT \r\n            T.Codigo AS Idioma_Codigo, \r\n            T.Descripci" +
                    "on AS Idioma_Descripcion, \r\n            T.Aux_codigo AS [Idioma.Aux_codigo], \r\n  " +
                    "          True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Idiomas AS T" +
                    "\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView483()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Impuestos", "\r\n    SELECT VALUE -- Constructing Impuestos\r\n        [AgrocoopModel.Impues" +
                    "to](T1.Impuesto_Codigo, T1.Impuesto_Descripcion, T1.[Impuesto.Tipo_impuesto], T1." +
                    "[Impuesto.Tipo_valor], T1.[Impuesto.Valor_impuesto], T1.[Impuesto.Repercutir_tot" +
                    "al_documento], T1.[Impuesto.Tipo_iva], T1.[Impuesto.Codigo_iva], T1.[Impuesto.Id_" +
                    "ecoembes])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Impuesto_Codig" +
                    "o, \r\n            T.Descripcion AS Impuesto_Descripcion, \r\n            T.Tipo_impu" +
                    "esto AS [Impuesto.Tipo_impuesto], \r\n            T.Tipo_valor AS [Impuesto.Tipo_valo" +
                    "r], \r\n            T.Valor_impuesto AS [Impuesto.Valor_impuesto], \r\n            T.R" +
                    "epercutir_total_documento AS [Impuesto.Repercutir_total_documento], \r\n            T." +
                    "Tipo_iva AS [Impuesto.Tipo_iva], \r\n            T.Codigo_iva AS [Impuesto.Codigo_iva]" +
                    ", \r\n            T.Id_ecoembes AS [Impuesto.Id_ecoembes], \r\n            True AS _fro" +
                    "m0\r\n        FROM AgrocoopModelStoreContainer.Impuestos AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView484()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Incoterms", "\r\n    SELECT VALUE -- Constructing Incoterms\r\n        [AgrocoopModel.Incoter" +
                    "m](T1.Incoterm_Codigo, T1.Incoterm_Descripcion)\r\n    FROM (\r\n        SELECT \r\n     " +
                    "       T.Codigo AS Incoterm_Codigo, \r\n            T.Descripcion AS Incoterm_Descri" +
                    "pcion, \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Inco" +
                    "term AS T\r\n    ) AS T1");
        }
    }
}
