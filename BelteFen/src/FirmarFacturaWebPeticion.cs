using System;

namespace BelteFen
{
    /// <summary>
    /// Petición para que el servidor firme en VERIFACTU una factura emitida por la Web de cliente.
    /// </summary>
    public class FirmarFacturaWebPeticion
    {
        /// <summary>Número de la factura a firmar.</summary>
        public long Numero { get; set; }

        /// <summary>Serie de la factura a firmar.</summary>
        public string Serie { get; set; } = "";

        /// <summary>Fecha de la factura a firmar.</summary>
        public DateTime Fecha { get; set; }
    }
}
