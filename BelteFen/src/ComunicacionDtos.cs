using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>Filtro de las facturas que se pueden presentar (FACe / e.FACT).</summary>
    public class FacturasPresentablesFiltroDto
    {
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public string Serie { get; set; }
        public bool SoloPendientes { get; set; }
    }

    /// <summary>Receptor de e.FACT para un NIF, con las combinaciones DIR3 que informa.</summary>
    public class EfactReceptorResponseDto
    {
        public bool Ok { get; set; }
        public List<string> Errores { get; set; } = new List<string>();
        public string Nif { get; set; }
        public string Nombre { get; set; }
        /// <summary>Dirección del receptor que informa e.FACT.</summary>
        public string Direccion { get; set; }
        /// <summary>La respuesta es simulada (el servicio no ha consultado e.FACT).</summary>
        public bool Simulado { get; set; }
        public List<EfactDir3Dto> Combinaciones { get; set; } = new List<EfactDir3Dto>();
    }

    /// <summary>Resultado de actualizar los estados de las facturas presentadas: cuántas se han consultado y actualizado.</summary>
    public class FaceActualizarEstadosResponseDto
    {
        public int Consultadas { get; set; }
        public int Actualizadas { get; set; }
        public List<string> Errores { get; set; } = new List<string>();
        public List<string> Avisos { get; set; }
    }

    /// <summary>
    /// Pies de IVA para cuadrar con el SII: empresa (CIF del titular), libro (0 emitidas, 1 recibidas),
    /// periodo, y las claves de documentos que hay que incluir aunque no entren por fecha.
    /// </summary>
    public class FiltroCuadreSIIRequest
    {
        public string Cif_SII { get; set; }
        public int TipoLibro { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public List<ClaveDocumentoSII> ClavesExtra { get; set; }
    }
}
