using System;

namespace BelteFen
{
    /// <summary>
    /// Interfaz para campos de fechas del propietario fitosanitario.
    /// </summary>
    public interface IDocumentoConFechasFito
    {
        /// <summary>Fecha máxima de reentrada al campo</summary>
        DateTime? Fito_fecha_reto { get; set; }
        
        /// <summary>Fecha de exportación Anawin</summary>
        DateTime? Fito_fecha_exp_anawin { get; set; }
    }
}
