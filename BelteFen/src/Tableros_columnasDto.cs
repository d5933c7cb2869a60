/*
 * Holds one Tableros_columnas record as settable properties. Nombre is limited to 60 characters
 * and Color to 9, and these limits are enforced only when DataAnnotations validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tableros_columnasDto
    {
        public int Id { get; set; }
        public int Fk_tablero { get; set; }
        [StringLength(60)]
        public string Nombre { get; set; }
        public int Orden { get; set; }
        [StringLength(9)]
        public string Color { get; set; }
        public bool Es_final { get; set; }
        public Nullable<byte> Resultado_final { get; set; }
        /// <summary>
        /// Limite_tarjetas and Resultado_final are nullable, so null is a separate state from zero.
        /// </summary>
        public Nullable<int> Limite_tarjetas { get; set; }
        public bool Pide_fecha_aplicar { get; set; }
        public bool Pide_version { get; set; }
        public bool Pide_comentario { get; set; }
        public bool Activa { get; set; }
        public Tableros_columnasDto() {  }
    }
}
