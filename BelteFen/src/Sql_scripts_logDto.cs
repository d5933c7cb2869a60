/*
 * Holds values in settable properties; Id, Fecha and Origen are non-nullable, while the timing,
 * row and resultset counts may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Sql_scripts_logDto
    {
        public long Id { get; set; }
        public DateTime Fecha { get; set; }
        [StringLength(50)]
        public string? Usuario { get; set; }
        public byte Origen { get; set; }
        [StringLength(200)]
        public string? Origen_referencia { get; set; }
        /// <summary>
        /// Script_ejecutado and Error have no StringLength cap, unlike the 200-character
        /// Origen_referencia.
        /// </summary>
        public string? Script_ejecutado { get; set; }
        public int? Ms_ejecucion { get; set; }
        public int? Filas_afectadas { get; set; }
        /// <summary>
        /// A nullable short, so up to 32767 when set.
        /// </summary>
        public short? Numero_resultsets { get; set; }
        public string? Error { get; set; }
        [StringLength(100)]
        public string? Maquina_cliente { get; set; }
        

    }
}
