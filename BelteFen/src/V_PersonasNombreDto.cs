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
        /// <summary>Grupo de IVA de la persona en las ventas (emitido) y en las compras (recibido).</summary>
        public short? Grupo_iva_emitido { get; set; }
        public short? Grupo_iva_recibido { get; set; }
        public byte? Dia_pago1 { get; set; }
        public byte? Dia_pago2 { get; set; }
        public byte? Dia_pago3 { get; set; }
        public byte? Dia_pago_prov1 { get; set; }
        public byte? Dia_pago_prov2 { get; set; }
        public byte? Dia_pago_prov3 { get; set; }
        public string Nombre { get; set; }
        public string Codigo_secundario { get; set; }
        public string Codigo_externo { get; set; }
        public string Identificacion { get; set; }
        /// <summary>Marca de selección en pantalla (pagos a cuenta especiales); no viene de la vista.</summary>
        public bool IsChecked { get; set; }
        public string Codigo_postal { get; set; }
        public string Municipio { get; set; }
        public string Telefono_particular { get; set; }
        public string Telefono_trabajo { get; set; }
        public string Movil { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public bool Cliente { get; set; }
        public bool Proveedor { get; set; }
        public bool Socio { get; set; }
        public bool Transportista { get; set; }
        public bool Representante { get; set; }
        public bool? Es_acreedor { get; set; }
        public bool? Tercero { get; set; }
        public bool? Entidad { get; set; }
        public bool? Cliente_generico_tpv { get; set; }
        public bool? Cliente_puntual_tpv { get; set; }
        public byte? Estado_codigo { get; set; }
        public byte? Estado_tpv { get; set; }
        public string Fk_representante1 { get; set; }
        public string Fk_representante2 { get; set; }
        public byte? Tarifa_autoconsumo { get; set; }
        /// <summary>Datos de la facturación de sus albaranes: si no se le factura, su serie de facturas
        /// (y si se usa en la facturación automática), el tipo de facturación y la dirección de envío.</summary>
        public bool? No_facturar { get; set; }
        public bool Usar_serie_habitual_factura_aut { get; set; }
        public string Fk_serie_fac_venta { get; set; }
        public byte? Tipo_facturacion { get; set; }
        public System.Guid? Envio_codigo { get; set; }
    }
}
