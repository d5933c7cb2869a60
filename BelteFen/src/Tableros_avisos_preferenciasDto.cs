/*
 * Holds one Tableros_avisos_preferencias record. Fk_tablero, Cada_horas and Hora_diaria are
 * nullable, while the other members default to zero when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tableros_avisos_preferenciasDto
    {
        public int Id { get; set; }
        public int Fk_usuario { get; set; }
        public Nullable<int> Fk_tablero { get; set; }
        public byte Modo_correo { get; set; }
        public Nullable<int> Cada_horas { get; set; }
        public Nullable<System.TimeSpan> Hora_diaria { get; set; }
        public int Tipos { get; set; }
        public Tableros_avisos_preferenciasDto() {  }
    }
}
