 
/*
 * Short series code strings, one per document type, kept as compile-time constants. The codes are
 * all distinct and run from two to four characters. Any new code must differ from every value
 * listed here.
 */
namespace BelteFen
{
    /// <summary>
    /// Códigos de serie por tipo de documento.
    /// </summary>
    public static class SeriesTipoDoc
    {
        public const string Facturas_venta = "FV";
        public const string Albaranes_venta = "AV";
        public const string Presupuestos_venta = "PR";
        public const string Pedidos_venta = "PV";
        public const string Facturas_compra = "FC";
        public const string Albaranes_compra = "AC";
        public const string Albaranes_cosecha = "AL";
        public const string Pedidos_compra = "PC";
        public const string Liquidaciones = "LIQ";
        public const string Ajuste_Inventario = "AI";
        public const string Op = "OP";
        public const string HojaCarga = "HC";
        /// <summary>
        /// CP and PC (Pedidos_compra) use the same letters in reverse order, so a swapped literal
        /// still compiles and selects the other series.
        /// </summary>
        public const string Copage = "CP";
        public const string Doc_anonimo = "NN";
        public const string Traspaso_entre_centros = "TC";
        public const string Factura_simplificada = "FS";
        public const string Expediente = "EX";
        public const string Previsiones = "PS";
        public const string CierreApertura = "CIAP";
        public const string CambioPrecio = "CPRE";
        public const string LibrosGrupoMov = "LGM";

        public const string  Crm = "CRM";
        public const string Almacen = "ALM";
        public const string Tratamiento = "TRT";
        public const string Calidad = "CAL";

        public const string ContratosCompra= "CC";
        public const string ContratosVenta = "CV";
        public const string AlbVentaFicticio= "XAV"; // Albaranes de venta auxiliares para las liquidaciones de entradas
        public const string AlbCompraFicticio= "XAC"; // Albaranes de compra auxiliares para las liquidaciones de salidas
        public const string Pago_a_cuenta = "PAG"; // Albaranes de compra de tipo Pago a cuenta

        /// <summary>
        /// Codes that include digits, such as MO30 and XD23, are still plain strings and are
        /// compared as text.
        /// </summary>
        public const string MovsMO30 = "MO30";

        public const string Proyectos = "PRY";

        public const string Liquidaciones_hibridas = "LIH";
        public const string Asientos = "ASI";
        public const string Analizador = "ANA";
        /// <summary>
        /// X_FO and XD23 share the X prefix with the auxiliary XAV and XAC codes. X_FO is the only
        /// code that contains an underscore.
        /// </summary>
        public const string DocFogaiba = "X_FO";
        public const string DocDeclaracionResponsableCampanya2023 = "XD23";
        public const string LiquidacionInteresesAportaciones = "LQIA";
    }
}
