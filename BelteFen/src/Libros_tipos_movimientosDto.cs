/*
 * Holds a four-character code, a description of up to 200 characters and a non-nullable byte
 * Tipo_entradas_salidas, which is 0 when not set.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Libros_tipos_movimientosDto
    {
        [StringLength(4)]
        public string Codigo { get; set; }
        [StringLength(200)]
        public string Descripcion { get; set; }
        public byte Tipo_entradas_salidas { get; set; }
    }
}
