using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Resultado de la comprobación: propuesta de emisión/reemisión y detalle de lo que
    /// falta para permitirla. </summary>
    public class DecaComprobacionDto
    {
        /// <summary>
        /// Falso cuando la báscula no es de entrada a campa, que es el único caso
        /// sujeto a DECA.
        /// </summary>
        public bool Aplica { get; set; }
        /// <summary>
        /// Data proposed for emission. It is built even when there are pending entries in Faltan.
        /// </summary>
        public DecaDatosDto Propuesta { get; set; }

        /// <summary>
        /// Null until a DECA exists for the ticket, so PrimeraEmision depends on this value.
        /// </summary>
        public System.Guid? DecaId { get; set; }
        public int? Numero_deca { get; set; }
        public int Version { get; set; }
        public byte? Estado { get; set; }

        /// <summary>
        /// Primera emisión: aún no existe ningún DECA para este ticket.
        /// </summary>
        public bool PrimeraEmision => Aplica && !DecaId.HasValue;

        /// <summary>
        /// Reemisión obligada por cambios del ticket, que exige un motivo obligatorio.
        /// </summary>
        public bool RequiereMotivo => Aplica && DecaId.HasValue && Estado == 0 && Cambios.Count > 0;

        /// <summary>
        /// Campos que faltan por rellenar en el albarán o en los datos de pesaje.
        /// </summary>
        public List<string> Faltan { get; set; } = new List<string>();

        /// <summary>
        /// Subconjunto de <see cref="Faltan"/> relativo al origen y destino, que no se
        /// resuelven automáticamente y que son el único dato imprescindible que el
        /// cargador debe cumplimentar antes de emitir el DECA.
        /// </summary>
        public List<string> FaltanLugar { get; set; } = new List<string>();

        /// <summary>
        /// Campos del albarán que han cambiado respecto a lo informado en la versión
        /// anterior del DECA. Vacía cuando es una primera emisión.
        /// </summary>
        public List<DecaCambioDto> Cambios { get; set; } = new List<DecaCambioDto>();
    }
}
