/*
 * Describes one column with its type and sizes; the nullable sizes stay null where they do not
 * apply, unlike EsNullable, which defaults to false.
 */
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>Columna de una tabla o vista.</summary>
    public class SqlSchemaColumnaDto
    {
        public string Nombre { get; set; } = "";

        public string Tipo { get; set; } = "";

        public short? MaxLength { get; set; }
        public byte? Precision { get; set; }
        public byte? Scale { get; set; }
        public bool EsNullable { get; set; }

        public int OrdenOriginal { get; set; }
    }
}
