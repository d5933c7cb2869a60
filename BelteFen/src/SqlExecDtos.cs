/*
 * Describes a SQL execution exchange: a request carrying the SQL text and its origin, and a
 * response carrying status, timing, counts and a list of result sets, each made of columns and
 * rows. List and string properties start non-null, so a reply can be filled without null checks.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>Petición para ejecutar un lote SQL.</summary>
    public class SqlExecRequestDto
    {
        public string Sql { get; set; } = "";

        /// <summary>
        /// A byte, so values range from 0 to 255 and default to 0.
        /// </summary>
        public byte Origen { get; set; }

        public string OrigenReferencia { get; set; }

        /// <summary>Espera máxima de ejecución, en segundos.</summary>
        public Nullable<int> TimeoutSegundos { get; set; }

        public string MaquinaCliente { get; set; }
    }

    public class SqlExecColumnaDto
    {
        public string Nombre { get; set; } = "";

        public string Tipo { get; set; } = "";
    }

    /// <summary>Un conjunto de filas devuelto por la ejecución.</summary>
    public class SqlExecResultsetDto
    {
        public string Nombre { get; set; }

        public List<SqlExecColumnaDto> Columnas { get; set; } = new List<SqlExecColumnaDto>();

        /// <summary>
        /// The cells are of type object; when deserialized with System.Text.Json they arrive as
        /// JsonElement rather than as numbers or strings.
        /// </summary>
        public List<List<object>> Filas { get; set; } = new List<List<object>>();
    }

    public class SqlExecResponseDto
    {
        public bool Ok { get; set; }

        /// <summary>
        /// An int of milliseconds holds up to 2,147,483,647, about 24.8 days.
        /// </summary>
        public int MsEjecucion { get; set; }

        public int FilasAfectadas { get; set; }

        /// <summary>
        /// A short, so it tops out at 32,767.
        /// </summary>
        public short NumeroResultsets { get; set; }

        public string Error { get; set; }

        /// <summary>
        /// Nullable, so it stays null when no value is returned.
        /// </summary>
        public Nullable<long> IdLog { get; set; }

        public List<SqlExecResultsetDto> Resultsets { get; set; } = new List<SqlExecResultsetDto>();
    }
}
