/*
 * Holds one Tarjetas_columnas_historial record. Fk_columna_origen and Fk_usuario are nullable,
 * whereas Fk_columna_destino and Fk_tablero_destino are non-nullable ints.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tarjetas_columnas_historialDto
    {
        public long Id { get; set; }
        public int Fk_tarjeta { get; set; }
        public Nullable<int> Fk_columna_origen { get; set; }
        public int Fk_columna_destino { get; set; }
        public int Fk_tablero_destino { get; set; }
        /// <summary>
        /// Fecha is DateTime.MinValue if it is never set.
        /// </summary>
        public System.DateTime Fecha { get; set; }
        public Nullable<int> Fk_usuario { get; set; }
        public Tarjetas_columnas_historialDto() {  }
    }
}
