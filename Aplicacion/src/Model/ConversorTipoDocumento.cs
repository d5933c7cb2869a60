using System;
using System.Collections.Generic;
using System.Text.Json;
using BelteFen;
using CalreNix;

namespace Aplicacion.Model
{
    /// <summary>
    /// Regla de conversión entre tipos de documento.
    /// </summary>
    public class ReglaConversion
    {
        /// <summary>Tipo de documento de origen.</summary>
        public TipoDoc Origen { get; set; }
        /// <summary>Tipo de documento de destino.</summary>
        public TipoDoc Destino { get; set; }
        /// <summary>Tipo de serie elegida para el destino.</summary>
        public TipoSerie TipoSerieDestino { get; set; }
        /// <summary>Orden de prioridad de las fuentes de serie.</summary>
        public FuenteSerie[] FuentesSerie { get; set; } = {
            FuenteSerie.Persona, FuenteSerie.Centro, FuenteSerie.ParametrosGenerales
        };
        /// <summary>Ajustes del destino.</summary>
        public AjusteDestino Ajustes { get; set; }
        /// <summary>Indica si se respetan las conversiones pendientes.</summary>
        public bool RespetaPendientes { get; set; } = true;
    }

    /// <summary>
    /// Resultado de convertir un origen.
    /// </summary>
    public class DocumentoConvertido
    {
        /// <summary>Documento convertido.</summary>
        public DocDto Doc { get; set; }
        /// <summary>Indica si el documento ya existía.</summary>
        public bool Existente { get; set; }
    }

    /// <summary>
    /// Selección de líneas de un documento origen.
    /// </summary>
    public class SeleccionOrigen
    {
        /// <summary>Tipo del documento origen.</summary>
        public TipoDoc Tipo { get; set; }
        /// <summary>Serie del documento origen.</summary>
        public string Serie { get; set; }
        /// <summary>Número del documento origen.</summary>
        public long Numero { get; set; }
        /// <summary>Identificadores de línea seleccionados.</summary>
        public List<Guid> Lineas { get; set; } = new List<Guid>();
        /// <summary>Cantidades por línea.</summary>
        public Dictionary<Guid, decimal> Cantidades { get; set; } = new Dictionary<Guid, decimal>();
    }

    /// <summary>
    /// Resultado de añadir líneas a un destino.
    /// </summary>
    public class ResultadoAñadirLineas
    {
        /// <summary>Líneas añadidas al destino.</summary>
        public List<Doc_lineasDto> Lineas { get; } = new List<Doc_lineasDto>();
        /// <summary>Referencia de los documentos origen.</summary>
        public string Su_referencia { get; set; }
    }
}
