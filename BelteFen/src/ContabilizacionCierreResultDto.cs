using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Agrupa los dos conjuntos de filas del informe: facturas validadas del día
    /// y movimientos de caja del cierre. Es el que devuelve el CRUD sp_contabilizacion_cierres
    /// y el que consume api_contabilizacion_cierres.
    /// </summary>
    public class ContabilizacionCierreResultDto
    {
        /// <summary>
        /// Both lists start empty rather than null, so a day with no invoices or no till movements
        /// can be iterated without a null check.
        /// </summary>
        public List<DTO_CONTABILIZACION_CIERREDto> Facturas { get; set; } = new List<DTO_CONTABILIZACION_CIERREDto>();
        public List<DTO_CONTABILIZACION_CIERREDto> MovimientosCaja { get; set; } = new List<DTO_CONTABILIZACION_CIERREDto>();
    }
}
