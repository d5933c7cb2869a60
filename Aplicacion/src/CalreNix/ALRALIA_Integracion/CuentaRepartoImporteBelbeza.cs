/*
 * Holds an account code, an amount, section and product codes and two flags, and defines equality
 * and hashing over every field except Importe, so hash-based generic collections treat entries
 * that differ only by amount as the same key.
 */
using System;

namespace CalreNix.ALRALIA_Integracion
{
    public  class CuentaRepartoImporteBelbeza : IEquatable<CuentaRepartoImporteBelbeza>
    {
        public string CodigoCuenta { get; set; }
        /// <summary>
        /// Only Importe stays outside equality and hashing, so it can change while the instance is
        /// in a hash set; changing any other property then would leave it in the wrong bucket.
        /// </summary>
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

        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap on overflow instead of throwing if the
            // build checks arithmetic.
            unchecked
            {
                int hash = 17;
                // Null codes add 0, matching Equals, where two null codes compare equal.
                hash = hash * 31 + (CodigoCuenta == null ? 0 : CodigoCuenta.GetHashCode());
                hash = hash * 31 + (CodigoAlraliaSeccion == null ? 0 : CodigoAlraliaSeccion.GetHashCode());
                hash = hash * 31 + (CodigoAlraliaProducto == null ? 0 : CodigoAlraliaProducto.GetHashCode());
                hash = hash * 31 + Integracion_alralia.GetHashCode();
                hash = hash * 31 + Integracion_alralia_producto.GetHashCode();
                return hash;
            }
        }
    }
}
