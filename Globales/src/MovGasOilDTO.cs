using System;

namespace Globales
{
    /// <summary>
    /// Datos movimiento DTO gasoil
    /// </summary>
    [Serializable]
    public class MovGasOilDTO
    {
        /// <summary>
        /// Serie tipo documento del movimiento
        /// </summary>
        public string Tipo { get; set; }

        /// <summary>
        /// Serie del movimiento
        /// </summary>
        public string Serie_documento { get; set; }

        /// <summary>
        /// Numero del movimiento
        /// </summary>
        public long Numero_documento { get; set; }

        /// <summary>
        /// Fecha del movimiento
        /// </summary>
        public DateTime Fecha_hora { get; set; }

        /// <summary>
        /// Almacén del movimiento
        /// </summary>
        public string Almacen { get; set; }

        /// <summary>
        /// Cantidada del lote en este documento
        /// </summary>
        public decimal CantidadLote { get; set; }

        /// <summary>
        /// Cantada del movimiento incluyendo todos los lotes
        /// </summary>
        public decimal CantidadLin { get; set; }

        /// <summary>
        /// Importe de la línea
        /// </summary>
        public decimal Importe_total_linea { get; set; }
    }
}
