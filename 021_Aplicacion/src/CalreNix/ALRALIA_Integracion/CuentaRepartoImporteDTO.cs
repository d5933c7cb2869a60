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
            return this.CodigoCuenta == other.CodigoCuenta &&
                this.CodigoAlraliaSeccion == other.CodigoAlraliaSeccion &&
                this.CodigoAlraliaProducto == other.CodigoAlraliaProducto &&
                this.Integracion_alralia == other.Integracion_alralia &&
                this.Integracion_alralia_producto == other.Integracion_alralia_producto;
        }
    }
}
