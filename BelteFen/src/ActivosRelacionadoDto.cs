using System;

namespace BelteFen
{
    /// <summary>
    /// Short asset view used for subsidy relations. It carries the same subsidy fields as
    /// ActivosDto.
    /// </summary>
    public class ActivosRelacionadoDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Importe máximo subvencionable para la subvención
        /// </summary>
        public Decimal? Importe_maximo_subvencionable { get; set; }
        /// <summary>
        ///  para saber a qué activo se destina el cálculo del 40% de la subvención de forma automática
        ///  este codigo de activo es el de tipo de activo "objetivo de subvención"  ejemplo codigo de nave siendo su tipo de activo 999 (objetivo de subvención)
        /// </summary>
        public decimal? porcentaje_subvencion { get; set; }
    }
}
