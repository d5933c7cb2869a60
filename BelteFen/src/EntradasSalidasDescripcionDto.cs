namespace BelteFen
{
    /// <summary>
    /// Tarjeta Excel "descripción" entrada/salida (querys.xlsm). No es bancos_apuntes_inc.
    /// </summary>
    public class EntradasSalidasDescripcionDto
    {
        public string Descripcion { get; set; }
        /// <summary>
        /// Entradas and Salidas are non-nullable amounts, so a line without a value reads as 0.
        /// </summary>
        public decimal Entradas { get; set; }
        public decimal Salidas { get; set; }
        /// <summary>
        /// Flags that classify the line: cash, non-cash movements or opening balance.
        /// </summary>
        public bool IsEfectivo { get; set; }
        public bool IsOtrosMovsNoCaja { get; set; }
        public bool IsSaldoInicial { get; set; }

        /// <summary>Serie de factura cobrada/pagada (cabecera o execWithManagementFactura.xlsm).</summary>
        public string Serie { get; set; }

        /// <summary>Número de factura.</summary>
        public long? Numero { get; set; }

        /// <summary>Subcuenta contable PGC (tabla subcuentas_contables).</summary>
        public string Fk_cuenta_contable { get; set; }
    }
}
