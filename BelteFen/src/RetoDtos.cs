using System;
using System.Collections.Generic;

namespace BelteFen
{
    // Peticiones y respuestas de los envíos al RETO (registro de transacciones de fitosanitarios).

    /// <summary>Búsqueda de las transacciones pendientes de comunicar.</summary>
    public class RetoPendientesRequestDto
    {
        public DateTime? Fecha_inicio_maxima { get; set; }
        public List<FacturacionCondicion> Condiciones { get; set; } = new List<FacturacionCondicion>();
    }

    /// <summary>Documento de origen de una transacción: tipo, serie y número.</summary>
    public class RetoDocumentoRefDto
    {
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
    }

    /// <summary>Producto de una transacción tal como se comunicará.</summary>
    public class RetoProductoPreviewDto
    {
    }

    /// <summary>Transacción pendiente, con sus productos y los errores de validación que impiden enviarla.</summary>
    public class RetoTransaccionPreviewDto
    {
        public DateTime Fecha { get; set; }
        public string Operacion { get; set; }
        public string Nif_destino { get; set; }
        public string Codigo_ropo_destino { get; set; }
        public string Nombre_destino { get; set; }
        public List<RetoDocumentoRefDto> Documentos { get; set; } = new List<RetoDocumentoRefDto>();
        public List<RetoProductoPreviewDto> Productos { get; set; } = new List<RetoProductoPreviewDto>();
        public List<string> Errores { get; set; } = new List<string>();
        /// <summary>Líneas con cantidad negativa, que no se comunican.</summary>
        public int Lineas_negativas { get; set; }
    }

    /// <summary>Transacciones que se envían (o exportan) en nombre de un usuario.</summary>
    public class RetoEnviarRequestDto
    {
        public string Usuario { get; set; }
        public List<RetoTransaccionPreviewDto> Transacciones { get; set; } = new List<RetoTransaccionPreviewDto>();
    }

    /// <summary>Error de una línea que devuelve el RETO al rechazar una transacción.</summary>
    public class RetoEnvioErrorDto
    {
        public string Causes { get; set; }
        public string Descripcion { get; set; }
    }

    /// <summary>Resultado del envío de una transacción.</summary>
    public class RetoEnvioResultadoDto
    {
        public bool Ok { get; set; }
        public int? Identificador_reto { get; set; }
        public string Mensaje { get; set; }
        public List<RetoEnvioErrorDto> Errores { get; set; } = new List<RetoEnvioErrorDto>();
    }

    /// <summary>Fichero CSV generado para las transacciones.</summary>
    public class RetoExportarCsvDto
    {
        public string Contenido { get; set; }
        /// <summary>Número de transacciones que lleva el fichero.</summary>
        public int Transacciones { get; set; }
    }

    /// <summary>Baja en el RETO de una transacción registrada.</summary>
    public class RetoEliminarRequestDto
    {
        public Guid Id_registro { get; set; }
        public string Usuario { get; set; }
    }

    public class RetoEliminarResultadoDto
    {
        public bool Ok { get; set; }
        public string Mensaje { get; set; }
    }

    /// <summary>Si una transacción enviada consta todavía en el RETO.</summary>
    public class RetoVerificarMapaDto
    {
        public bool Existe { get; set; }
    }

    /// <summary>Transacción registrada en el RETO (consulta al MAPA).</summary>
    public class RetoConsultaMapaDto
    {
        public DateTime? Fecha { get; set; }
    }
}
