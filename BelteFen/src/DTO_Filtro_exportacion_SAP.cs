/*
 * Export filter: series/number list, optional date range, company ids and two flags that start
 * false; both lists start empty instead of null.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class DTO_Filtro_exportacion_SAP
    {
        public List<SerieNumeroDTO> ListaSerieNumero { get; set; } = new List<SerieNumeroDTO>();
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public List<int> ListaEmpresas { get; set; } = new List<int>();
        public bool RepetirYaExportados { get; set; } = false;
        public bool ExportarNoFirmados { get; set; } = false;
    }
}
