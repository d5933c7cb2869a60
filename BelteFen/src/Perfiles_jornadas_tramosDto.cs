/*
 * Describes one numbered segment of a jornada profile with entry, exit and break values, plus _ofi
 * and _margen variants, and exposes formatted entry and exit times.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Perfiles_jornadas_tramosDto
    {
        public string HoraEntradaString
        {
            get
            {
                // The hh format prints only the hours component with two digits, so 8 h 5 min
                // gives "08:05" and 1 day 2 h gives "02:00"; a null value gives an empty string.
                return Hora_entrada.HasValue ? Hora_entrada.Value.ToString(@"hh\:mm") : string.Empty;
            }
            // The setter discards its input, so the text always follows Hora_entrada.
            set { }
        }
        public string HoraSalidaString
        {
            get
            {
                return Hora_salida.HasValue ? Hora_salida.Value.ToString(@"hh\:mm") : string.Empty;
            }
            set { }
        }

        [StringLength(10)]
        public string Fk_perfil_jornada { get; set; }
        public byte Tramo { get; set; }
        public TimeSpan? Hora_entrada { get; set; }
        public TimeSpan? Hora_salida { get; set; }
        public int? Minutos_descanso { get; set; }
        public bool? Descanso_retribuido { get; set; }
        public decimal? Horas_efectivas { get; set; }
        public TimeSpan? Hora_entrada_ofi { get; set; }
        public TimeSpan? Hora_salida_ofi { get; set; }
        public int? Minutos_descanso_ofi { get; set; }
        public bool? Descanso_retribuido_ofi { get; set; }
        public decimal? Horas_efectivas_ofi { get; set; }

        public TimeSpan? Hora_entrada_margen { get; set; }
        public TimeSpan? Hora_salida_margen { get; set; }
        public decimal? Dias_efectivos { get; set; }
    }
}
