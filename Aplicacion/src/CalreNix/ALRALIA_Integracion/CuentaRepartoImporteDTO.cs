/*
 * Holds one account's share of an amount, with its section and product codes and two export flags,
 * and defines equality and hashing over every field except Importe.
 */
using System;

namespace CalreNix.ALRALIA_Integracion
{
    public class CuentaRepartoImporteDTO : IEquatable<CuentaRepartoImporteDTO>
    {
         public string CodigoCuenta { get; set; }
        public decimal Importe { get; set; }
        public bool Integracion_alralia { get; set; }
        public bool Integracion_alralia_producto { get; set; }
        public string CodigoAlraliaSeccion { get; set; }
        public string CodigoAlraliaProducto { get; set; }

        /// <summary>
        /// Importe takes no part here, so shares with the same account, codes and export flags
        /// compare equal whatever their amounts. The string codes compare ordinally and
        /// case-sensitively.
        /// </summary>
        public bool Equals(CuentaRepartoImporteDTO other)
        {
            // A null argument yields false instead of dereferencing other.
            if (ReferenceEquals(other, null))
                return false;
            return this.CodigoCuenta == other.CodigoCuenta &&
                this.CodigoAlraliaSeccion == other.CodigoAlraliaSeccion &&
                this.CodigoAlraliaProducto == other.CodigoAlraliaProducto &&
                this.Integracion_alralia == other.Integracion_alralia &&
                this.Integracion_alralia_producto == other.Integracion_alralia_producto;
        }

        public override int GetHashCode()
        {
            // Lets the multiply-and-add wrap on overflow instead of throwing in a checked build.
            unchecked
            {
                // Hashes exactly the fields Equals compares, so equal instances always hash alike;
                // with all codes null and both flags false, the result is 17*31^5 = 486695567.
                int hash = 17;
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
