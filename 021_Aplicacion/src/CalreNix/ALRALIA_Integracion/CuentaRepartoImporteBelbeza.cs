using System;

namespace CalreNix.ALRALIA_Integracion
{
    public  class CuentaRepartoImporteBelbeza : IEquatable<CuentaRepartoImporteBelbeza>
    {
        public string CodigoCuenta { get; set; }
        public decimal Importe { get; set; }
        public bool Integracion_alralia { get; set; }
        public bool Integracion_alralia_producto { get; set; }
        public string CodigoAlraliaSeccion { get; set; }
        public string CodigoAlraliaProducto { get; set; }

        /// <summary>
        /// Importe is left out, so entries for the same account, section and product compare equal
        /// whatever their amounts. A null other throws.
        /// </summary>
        public bool Equals(CuentaRepartoImporteBelbeza other)
        {
            return this.CodigoCuenta == other.CodigoCuenta && this.CodigoAlraliaSeccion == other.CodigoAlraliaSeccion && this.CodigoAlraliaProducto == other.CodigoAlraliaProducto && this.Integracion_alralia == other.Integracion_alralia && this.Integracion_alralia_producto == other.Integracion_alralia_producto;
        }
    }
}
