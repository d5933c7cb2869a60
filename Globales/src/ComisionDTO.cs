using System;

namespace Globales
{
    /// <summary>
    /// Datos DTO Comisiones de documents
    /// </summary>
    [Serializable]
    public class ComisionDTO
    {
        /// <summary>
        /// Id de la comisión
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Tipo de calculo de la comisión
        /// </summary>
        public byte? Tipo_calculo { get; set; }

        /// <summary>
        /// Importe de la comisión
        /// </summary>
        public decimal? Valor_comision1 { get; set; }
    }
}
