using System;
using System.Collections.Generic;

namespace BelteFen
{
    // Documentos RAEE (residuos de aparatos eléctricos y electrónicos): cabecera con sus líneas,
    // consulta, y los resultados de guardar y de leer los grupos de una factura.

    /// <summary>Documento RAEE con sus líneas (Documentos_raee_lineasDto).</summary>
    public class Documentos_raeeDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public int? Fk_empresa { get; set; }
        public string Fk_persona_destino { get; set; }
        /// <summary>Tipo, serie y número del documento (factura) del que sale.</summary>
        public string Serie_tipo_doc { get; set; }
        public string Serie_doc_relacionado { get; set; }
        public long? Numero_doc_relacionado { get; set; }
        public string Observaciones { get; set; }
        public List<Documentos_raee_lineasDto> Lineas { get; set; } = new List<Documentos_raee_lineasDto>();
    }

    /// <summary>Filtro de la consulta de documentos RAEE.</summary>
    public class DocumentosRaeeFiltroDto
    {
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public List<string> Series { get; set; } = new List<string>();
        public string FiltroTexto { get; set; }
    }

    /// <summary>Fila de la consulta de documentos RAEE.</summary>
    public class DocumentosRaeeConsultaDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
    }

    /// <summary>Resultado de guardar o borrar un documento RAEE; Doc es el documento tal como ha quedado.</summary>
    public class DocumentosRaeeResultDto
    {
        public bool Estado { get; set; }
        public string Mensaje { get; set; }
        public Documentos_raeeDto Doc { get; set; }
    }

    /// <summary>Unidades de una factura por grupo de artículo de clase RAEE.</summary>
    public class RaeeGrupoFacturaDto
    {
        public int? Fk_grupo_articulo { get; set; }
        public decimal? Unidades { get; set; }
    }

    /// <summary>Artículo de la factura sin grupo de clase RAEE.</summary>
    public class RaeeArticuloSinGrupoDto
    {
        public string Articulo { get; set; }
        public string Descripcion { get; set; }
        public decimal? Unidades { get; set; }
    }

    /// <summary>
    /// Artículos de una factura para las líneas RAEE. Si el documento no existe con ese tipo,
    /// ExisteComoTipo dice el otro tipo de factura con que existe esa serie y número.
    /// </summary>
    public class RaeeGruposFacturaResultDto
    {
        public bool ExisteDocumento { get; set; }
        public string ExisteComoTipo { get; set; }
        public List<RaeeGrupoFacturaDto> Grupos { get; set; } = new List<RaeeGrupoFacturaDto>();
        public List<RaeeArticuloSinGrupoDto> ArticulosSinGrupo { get; set; } = new List<RaeeArticuloSinGrupoDto>();
    }
}
