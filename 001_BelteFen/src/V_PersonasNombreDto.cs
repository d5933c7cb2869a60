namespace BelteFen
{
    /// <summary>
    /// Fila de la vista V_PersonasNombre: el nombre de una persona y los datos de cobro y pago que
    /// se usan al generar los vencimientos de sus documentos.
    /// </summary>
    public class V_PersonasNombreDto
    {
        public string Codigo { get; set; }
        public string NombreCompleto { get; set; }
        public long? Fk_cuenta_cliente { get; set; }
        public string Cuenta_contable_cliente { get; set; }
        public string Cuenta_contable_proveedor { get; set; }
        public string Fk_cc_efectos_pendientes_cliente { get; set; }
        public string Fk_cc_efectos_pendientes_proveedor { get; set; }
        public int? Fk_forma_pago_cliente { get; set; }
        public int? Fk_forma_pago_proveedor { get; set; }
        public byte? Dia_pago1 { get; set; }
        public byte? Dia_pago2 { get; set; }
        public byte? Dia_pago3 { get; set; }
        public byte? Dia_pago_prov1 { get; set; }
        public byte? Dia_pago_prov2 { get; set; }
        public byte? Dia_pago_prov3 { get; set; }
    }
}
