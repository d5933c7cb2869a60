using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// DTO para la respuesta de la consulta del log de Verifactu
    /// </summary>
    public class ConsultarLogResponseDto
    {
        public int TotalRegistros { get; set; }
        
        public int PaginaActual { get; set; }
        
        public int TotalPaginas { get; set; }
        
        public int TamanoPagina { get; set; }
        
        /// <summary>
        /// The lowercase name is part of the contract, because serializers that match by exact name
        /// use "registros" as the key. It is null until assigned, so check it before iterating.
        /// </summary>
        public List<ConsultarLogEntryDto> registros { get; set; }
    }

    /// <summary>
    /// DTO individual para cada entrada del log
    /// </summary>
    public class ConsultarLogEntryDto
    {
        public int Identificador { get; set; }
        
        /// <summary>
        /// Not nullable, so a missing date becomes DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FechaRegistroUTC { get; set; }
        
        public string Peticion { get; set; }
        
        public string RetornoEstado { get; set; }
        
        public string RetornoCSV { get; set; }
        
        public string RetornoUrlValidacion { get; set; }
        
        public string RetornoRaw { get; set; }
        
        public string ErrorCodigo { get; set; }
        
        public string ErrorDescripcion { get; set; }
    }
}
