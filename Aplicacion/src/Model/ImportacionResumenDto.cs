using System;
using System.Collections.Generic;
using BelteFen;
using Globales;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Aplicacion.Model
{
    // ---------------------------------------------------------------------------
    // DTOs para la serialización JSON del resumen de importación.
    // ---------------------------------------------------------------------------

    /// <summary>
    /// Resumen final de un proceso de importación: información del proceso
    /// (cabecera) + datos fijos + contadores + líneas procesadas en la importación.
    /// </summary>
    public class ImportacionResumenDto
    {
        /// <summary>Nombre del proceso, ej: "Importación albaranes de ventas".</summary>
        public string Proceso { get; set; }

        /// <summary>Usuario que ejecutó la importación.</summary>
        public string Usuario { get; set; }

        /// <summary>Fecha y hora de inicio del proceso.</summary>
        public DateTime Fecha_inicio { get; set; }

        /// <summary>Fecha y hora de fin del proceso.</summary>
        public DateTime Fecha_fin { get; set; }

        /// <summary>Duración en milisegundos.</summary>
        public long Duracion_ms { get; set; }

        /// <summary>Datos estáticos del proceso (tipo documento, fichero, ejercicio…).</summary>
        public Dictionary<string, object> Datos_fijos { get; set; }

        /// <summary>Total de líneas.</summary>
        public int Total { get; set; }

        /// <summary>Filas con estado Nuevo.</summary>
        public int Nuevos { get; set; }

        /// <summary>Filas con estado Actualizado.</summary>
        public int Actualizados { get; set; }

        /// <summary>Filas con estado Saltado (preexistente sin cambios).</summary>
        public int Saltados { get; set; }

        /// <summary>Filas con estado Rechazado (error de negocio).</summary>
        public int Rechazados { get; set; }

        /// <summary>Filas con estado IgnoradoVacio.</summary>
        public int Ignorados { get; set; }

        /// <summary>Líneas procesadas.</summary>
        public List<ImportacionLineaDto> Lineas { get; set; } = new List<ImportacionLineaDto>();
    }

    /// <summary>
    /// Línea procesada de una importación.
    /// </summary>
    public class ImportacionLineaDto
    {
        /// <summary>Fila del Excel.</summary>
        public int Fila_Excel { get; set; }

        /// <summary>Uno de: Nuevo, Actualizado, Saltado, Rechazado, IgnoradoVacio.</summary>
        public string Estado { get; set; }

        /// <summary>Campos de la fila del Excel.</summary>
        public Dictionary<string, object> Datos { get; set; }

        /// <summary>Mensaje de error o descripción corta del estado.</summary>
        public string Motivo { get; set; }
    }

    // ---------------------------------------------------------------------------
    // Helper estático con la lógica compartida, usado desde cada método de importación.
    // ---------------------------------------------------------------------------

    public static class ImportacionAuditoriaHelper
    {
        /// <summary>
        /// Settings de Newtonsoft.Json: nombres tal cual (PascalCase), sin valores nulos y
        /// fechas en ISO.
        /// </summary>
        private static readonly JsonSerializerSettings _jsonSettings = new JsonSerializerSettings
        {
            ContractResolver = new DefaultContractResolver(),
            Formatting = Formatting.None,
            NullValueHandling = NullValueHandling.Ignore,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            DateFormatHandling = DateFormatHandling.IsoDateFormat,
        };

        /// <summary>
        /// Registra <paramref name="dto"/> en la auditoría, con el JSON como detalle. Devuelve
        /// <c>false</c> si hubo un error. <paramref name="tipoObjeto"/> lo eligen los
        /// propios métodos de importación.
        /// </summary>
        public static bool Registrar(ImportacionResumenDto dto, string tipoObjeto)
        {
            // A null summary is never logged.
            if (dto == null)
            {
                return false;
            }

            try
            {
                // Recalcular contadores antes de serializar.
                RecalcularContadores(dto);

                // Null properties are left out of the detail JSON, so a null Datos or Motivo is
                // absent rather than null.
                string detalle = JsonConvert.SerializeObject(dto, _jsonSettings);

                // Mensaje breve para la auditoría.
                string mensaje = $"{dto.Proceso} — {dto.Total} filas: " +
                                 $"{dto.Nuevos} nuevos, {dto.Actualizados} actualizados, " +
                                 $"{dto.Saltados} saltados, {dto.Rechazados} rechazados.";

                // Se recorta a la longitud máxima del mensaje de auditoría.
                if (mensaje.Length > 500)
                {
                    // The message is capped at 500 characters.
                    mensaje = mensaje.Substring(0, 500);
                }

                // When OAS.Usuari is null, OAS.Usuario is logged as the user instead.
                return OAS.Auditoria_insertar(
                    DateTime.Now,
                    OAS.Usuari?.Id_usuario ?? OAS.Usuario,
                    AuditoriaTipoProcesoEnum.Importacion,
                    tipoObjeto,
                    AuditoriaTipoAccion.Actualizar,
                    mensaje,
                    "",  // Proposito
                    true, // Exito
                    null, null, null, detalle);
            }
            catch (Exception)
            {
                // Un fallo en la trazabilidad nunca debe tumbar la importación en sí.
                return false;
            }
        }

        private static void RecalcularContadores(ImportacionResumenDto dto)
        {
            if (dto.Lineas == null)
            {
                // A null list is replaced, so the detail shows Lineas as [] and Total as 0.
                dto.Lineas = new List<ImportacionLineaDto>();
            }

            // Total counts every line, including ones whose state matches no case. For example, 10
            // lines with 3 Nuevo and 2 unknown states gives Total 10, while the five counters add
            // up to 8.
            dto.Total = dto.Lineas.Count;
            dto.Nuevos = 0;
            dto.Actualizados = 0;
            dto.Saltados = 0;
            dto.Rechazados = 0;
            dto.Ignorados = 0;

            foreach (var l in dto.Lineas)
            {
                // States match only by exact, case-sensitive text; "nuevo" is not counted.
                switch (l.Estado)
                {
                    case "Nuevo": dto.Nuevos++; break;
                    case "Actualizado": dto.Actualizados++; break;
                    case "Saltado": dto.Saltados++; break;
                    case "Rechazado": dto.Rechazados++; break;
                    case "IgnoradoVacio": dto.Ignorados++; break;
                }
            }
        }
    }
}
