/*
 * Groups three lists that describe pending company data: summary lines, series without a company,
 * and companies without a fiscal NIF. Each list starts empty rather than null.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class EmpresaPendientesResumenDto
    {
        public List<EmpresaPendienteLineaDto> Lineas { get; set; } = new List<EmpresaPendienteLineaDto>();
        public List<EmpresaSerieSinEmpresaDto> Series { get; set; } = new List<EmpresaSerieSinEmpresaDto>();
        public List<EmpresaSinNifFiscalDto> EmpresasSinNifFiscal { get; set; } = new List<EmpresaSinNifFiscalDto>();
    }

    public class EmpresaSinNifFiscalDto
    {
        public int Codigo { get; set; }
        /// <summary>
        /// Defaults to an empty string, so it is not null unless it is explicitly set to null.
        /// </summary>
        public string Descripcion { get; set; } = "";
        public bool Activo { get; set; }
    }

    public class EmpresaPendienteLineaDto
    {
        public string Tipo { get; set; } = "";
        public string Descripcion { get; set; } = "";
        public int Total { get; set; }
        /// <summary>
        /// Abiertos and ImportePendiente are nullable, so a line may carry only a Total.
        /// </summary>
        public int? Abiertos { get; set; }
        public decimal? ImportePendiente { get; set; }
        public string Motivo { get; set; } = "";
    }
}
