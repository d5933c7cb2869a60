using System;

namespace Globales
{
    /// <summary>
    /// Datos movimiento DTO gasoil
    /// </summary>
    [Serializable]
    public class MovDevolucionGasOilDTO
    {
        /// <summary>
        /// Nif de la persona del movimiento
        /// </summary>
        public string Nif { get; set; }

        /// <summary>
        /// Codigo del cliente del movimiento
        /// </summary>
        public string Codigo_cliente { get; set; }

        /// <summary>
        /// IBAN del cliente
        /// </summary>
        public string Iban { get; set; }

        /// <summary>
        /// Serie del movimiento
        /// </summary>
        public string Serie_documento { get; set; }

        /// <summary>
        /// Numero del movimiento
        /// </summary>
        public long Numero_documento { get; set; }

        /// <summary>
        /// Fecha y hora del movimiento
        /// </summary>
        public DateTime Fecha_hora { get; set; }

        /// <summary>
        /// Cantidada del movimiento
        /// </summary>
        public decimal Cantidad { get; set; }

        /// <summary>
        /// Importe de la línea
        /// </summary>
        public decimal Importe_total_linea { get; set; }
    }
}
