/*
 * Holds one row of the FacturasVentaLineasRepartos set as plain properties with no behaviour of
 * its own. GetView1419 fills an instance from each store row by passing the columns to the type's
 * constructor in this same property order. Adding or moving a property therefore needs the same
 * change in that constructor list. String properties start as string.Empty, and every other
 * property except Id_auto is Nullable. An instance made in code thus has no null strings, and its
 * unknown numbers and dates stay without a value until they are set or loaded.
 */
namespace AgrocoopModel
{
    using System;
    
    public partial class FacturasVentaLineasReparto
    {
        /// <summary>
        /// Id is the first argument of the constructor in GetView1419. Like the other strings it
        /// defaults to an empty string, and a value read through that view replaces the default.
        /// </summary>
        public string Id { get; set; } = string.Empty;
        public string Id_reparto { get; set; } = string.Empty;
        public string Serie { get; set; } = string.Empty;
        /// <summary>
        /// Numbers and dates use Nullable, so a missing value stays distinct from 0 or
        /// DateTime.MinValue. Lifted arithmetic passes the gap on: for example, Cantidad *
        /// Precio_neto yields null, not 0, when either one is unset. Check HasValue or use
        /// GetValueOrDefault before relying on a result.
        /// </summary>
        public Nullable<int> Numero { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<System.DateTime> Hora { get; set; }
        public string Codigo_cliente { get; set; } = string.Empty;
        public string Nombre_cliente { get; set; } = string.Empty;
        public string Fk_centro { get; set; } = string.Empty;
        public string Desc_centro { get; set; } = string.Empty;
        public Nullable<int> Linea { get; set; }
        public string Articulo { get; set; } = string.Empty;
        public string Articulo_descripcion { get; set; } = string.Empty;
        public string No_inventariable { get; set; } = string.Empty;
        public string Articulo_kit { get; set; } = string.Empty;
        public Nullable<int> Linea_kit { get; set; }
        /// <summary>
        /// Prices, amounts and quantities are double, so summing many lines can carry binary
        /// rounding. For example, 0.1 + 0.2 gives 0.30000000000000004, so round or compare with a
        /// tolerance before showing or matching totals.
        /// </summary>
        public Nullable<double> Precio_coste_articulo { get; set; }
        public Nullable<double> Precio_bruto { get; set; }
        public Nullable<double> Precio_neto { get; set; }
        public Nullable<double> Bultos { get; set; }
        public Nullable<double> Cantidad { get; set; }
        public Nullable<double> Importe_bruto { get; set; }
        public Nullable<double> Imp_dto_pp { get; set; }
        public Nullable<double> Imp_dto_esp { get; set; }
        public Nullable<int> Tipo_calculo_dto1 { get; set; }
        public Nullable<double> Valor_dto1 { get; set; }
        public Nullable<double> Importe_dto1 { get; set; }
        public Nullable<int> Tipo_calculo_dto2 { get; set; }
        public string Aplicacion_dto2 { get; set; } = string.Empty;
        public Nullable<double> Valor_dto2 { get; set; }
        public Nullable<double> Importe_dto2 { get; set; }
        public Nullable<int> Tipo_calculo_comisiones { get; set; }
        public Nullable<double> Valor_comision1 { get; set; }
        public Nullable<double> Importe_comision1 { get; set; }
        public Nullable<double> Valor_comision2 { get; set; }
        public Nullable<double> Importe_comision2 { get; set; }
        public Nullable<double> Importe_base { get; set; }
        public Nullable<double> Valor_iva { get; set; }
        public Nullable<double> Importe_iva { get; set; }
        public Nullable<double> Valor_recargo { get; set; }
        public Nullable<double> Importe_recargo { get; set; }
        public Nullable<double> Valor_irpf { get; set; }
        public Nullable<double> Importe_irpf { get; set; }
        public Nullable<double> Importe_otros_impuestos { get; set; }
        public Nullable<double> Importe_total_linea { get; set; }
        public string Centro_analitico1 { get; set; } = string.Empty;
        public string Centro_analitico2 { get; set; } = string.Empty;
        public string Codigo_iva { get; set; } = string.Empty;
        public string Aplicacion_irpf { get; set; } = string.Empty;
        public string Tipo_doc_asociado { get; set; } = string.Empty;
        public string Serie_doc_asociado { get; set; } = string.Empty;
        public Nullable<int> Numero_doc_asociado { get; set; }
        public string Id_doc_asociado { get; set; } = string.Empty;
        public Nullable<double> Cantidad_anulada { get; set; }
        public Nullable<double> Anular_restante { get; set; }
        public string Observaciones { get; set; } = string.Empty;
        public string Fk_cuenta_contable { get; set; } = string.Empty;
        public Nullable<int> Orden { get; set; }
        public Nullable<double> Peso_bruto { get; set; }
        public Nullable<double> Peso_neto { get; set; }
        public string Descripcion_dto1 { get; set; } = string.Empty;
        public string Descripcion_dto2 { get; set; } = string.Empty;
        public string Promocion { get; set; } = string.Empty;
        public Nullable<double> PVP { get; set; }
        public Nullable<double> Importe_impuestos_incluidos { get; set; }
        public Nullable<double> Importe_neto { get; set; }
        public string Fk_expediente { get; set; } = string.Empty;
        public string Serie_expediente { get; set; } = string.Empty;
        public Nullable<int> Numero_expediente { get; set; }
        public string Tarifa_iva_incluido { get; set; } = string.Empty;
        public string Aux_codigo { get; set; } = string.Empty;
        public string Fk_articulo_tipo { get; set; } = string.Empty;
        public Nullable<double> Cantidad_por_bulto { get; set; }
        public string Fk_articulo_agrupacion { get; set; } = string.Empty;
        public string Desc_articulo_agrupacion { get; set; } = string.Empty;
        public string Su_referencia_doc_asociado { get; set; } = string.Empty;
        public Nullable<System.DateTime> Fecha_doc_asociado { get; set; }
        public string Codigo_secundario { get; set; } = string.Empty;
        public string fk_codigo_reparto { get; set; } = string.Empty;
        public Nullable<double> ImporteReparto { get; set; }
        public string Desc_reparto { get; set; } = string.Empty;
        public string fk_tipo_reparto { get; set; } = string.Empty;
        public string Desc_tipo_reparto { get; set; } = string.Empty;
        public Nullable<double> Porcentaje { get; set; }
        public string Codigo_alralia { get; set; } = string.Empty;
        public Nullable<double> Representante1 { get; set; }
        public string Fk_seccion { get; set; } = string.Empty;
        public string Desc_seccion { get; set; } = string.Empty;
        /// <summary>
        /// GetView1419 reads these two as T.[Fk_campaña] and T.[Desc_campaña], with square brackets
        /// around the names that contain ñ. A renamed column must keep the same spelling in both
        /// the inner and the outer list of that view.
        /// </summary>
        public string Fk_campaña { get; set; } = string.Empty;
        public string Desc_campaña { get; set; } = string.Empty;
        /// <summary>
        /// Id_auto is the only value-type property without Nullable, so a new instance holds 0 here
        /// until it is set. It is also the last argument of the constructor in GetView1419.
        /// </summary>
        public int Id_auto { get; set; }
    }
}
