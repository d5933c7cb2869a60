/*
 * Holds one entry under Fk_regla: Campo and Operador byte codes (0 to 255), plus a Valor string of
 * up to 200 characters.
 */
namespace BelteFen
{
    using System.ComponentModel.DataAnnotations;

    public class Conciliaciones_reglas_condicionesDto
    {
        public long Id { get; set; }
        public long Fk_regla { get; set; }
        public byte Campo { get; set; }
        public byte Operador { get; set; }
        [StringLength(200)]
        public string Valor { get; set; }
    }
}
