/*
 * Holds one row of clocking data for an operario: entry and exit timestamps in plain and _ofi
 * forms, their split date and text-time forms, minute and hour totals, entry and exit GPS
 * readings, and audit fields. The class has only get/set properties and nothing here computes or
 * cross-checks values, so paired fields such as Minutos and Horas agree only if whatever fills
 * them keeps them so. id and Incidencia are the only non-nullable value types; every other
 * value-type property can be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_FichajesDto
    {
        public System.Guid id { get; set; }
        /// <summary>
        /// FechaFiltro and the separate Año, Mes and Dia parts are independent properties, so
        /// setting one does not update the others.
        /// </summary>
        public Nullable<System.DateTime> FechaFiltro { get; set; }
        [StringLength(10)]
        public string Fk_operario { get; set; }
        public Nullable<int> Año { get; set; }
        public Nullable<int> Mes { get; set; }
        public Nullable<int> Dia { get; set; }
        [StringLength(30)]
        public string DiaNombre { get; set; }
        [StringLength(30)]
        public string MesNombre { get; set; }
        /// <summary>
        /// SemanaNumero is a string of up to 30 characters, not a number, so sorting on it orders
        /// text: "10" comes before "9".
        /// </summary>
        [StringLength(30)]
        public string SemanaNumero { get; set; }
        /// <summary>
        /// Entry and exit are stored twice, as plain and _ofi timestamps, and every one of them is
        /// nullable, so a record can have an entry with no exit.
        /// </summary>
        public Nullable<System.DateTime> Fecha_hora_entrada { get; set; }
        public Nullable<System.DateTime> Fecha_hora_salida { get; set; }
        public Nullable<System.DateTime> Fecha_hora_entrada_ofi { get; set; }
        public Nullable<System.DateTime> Fecha_hora_salida_ofi { get; set; }
        public Nullable<bool> Salida_obligada { get; set; }
        public Nullable<int> Fk_centro { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
        /// <summary>
        /// Incidencia is a plain bool that defaults to false, unlike Incidencia_historica further
        /// down, which can also be null.
        /// </summary>
        public bool Incidencia { get; set; }
        public Nullable<byte> Tipo_incidencia { get; set; }
        public Nullable<bool> Origen_huella { get; set; }
        [StringLength(5)]
        public string Fk_concepto { get; set; }
        /// <summary>
        /// Entry (_e) and exit (_s) GPS data come as parallel groups of a status byte, decimal
        /// latitude and longitude, and int precision, and each value can be null on its own.
        /// </summary>
        public Nullable<byte> Gps_estado_e { get; set; }
        public Nullable<decimal> Latitud_e { get; set; }
        public Nullable<decimal> Longitud_e { get; set; }
        public Nullable<int> Precision_e { get; set; }
        public Nullable<byte> Gps_estado_s { get; set; }
        public Nullable<decimal> Latitud_s { get; set; }
        public Nullable<decimal> Longitud_s { get; set; }
        public Nullable<int> Precision_s { get; set; }
        [StringLength(200)]
        public string Nombre { get; set; }
        [StringLength(150)]
        public string Desc_concepto { get; set; }
        [StringLength(100)]
        public string Desc_centro { get; set; }
        public Nullable<System.DateTime> Fecha_entrada { get; set; }
        /// <summary>
        /// Hora_entrada and the other Hora_ fields are text of up to 30 characters, kept separate
        /// from the DateTime Fecha_ fields beside them.
        /// </summary>
        [StringLength(30)]
        public string Hora_entrada { get; set; }
        public Nullable<System.DateTime> Fecha_salida { get; set; }
        [StringLength(30)]
        public string Hora_salida { get; set; }
        /// <summary>
        /// Minutes are int and hours are decimal, each in plain, _ofi, _efectivos and
        /// _ofi_efectivos variants. Nothing in this class derives one from another, so setting
        /// Minutos to 90 does not set Horas to 1.5.
        /// </summary>
        public Nullable<int> Minutos { get; set; }
        public Nullable<decimal> Horas { get; set; }
        public Nullable<int> Minutos_ofi { get; set; }
        public Nullable<decimal> Horas_ofi { get; set; }
        public Nullable<int> Minutos_efectivos { get; set; }
        public Nullable<decimal> Horas_efectivas { get; set; }
        public Nullable<int> Minutos_ofi_efectivos { get; set; }
        public Nullable<decimal> Horas_ofi_efectivas { get; set; }
        public Nullable<System.DateTime> Fecha_entrada_ofi { get; set; }
        [StringLength(30)]
        public string Hora_entrada_ofi { get; set; }
        public Nullable<System.DateTime> Fecha_salida_ofi { get; set; }
        [StringLength(30)]
        public string Hora_salida_ofi { get; set; }
        public Nullable<bool> Supervisado { get; set; }
        [StringLength(20)]
        public string Identificacion_operario { get; set; }
        public Nullable<bool> Incidencia_historica { get; set; }
        [StringLength(50)]
        public string Usuario_creacion { get; set; }
        public Nullable<System.DateTime> Fecha_creacion { get; set; }
        [StringLength(50)]
        public string Usuario_modificacion { get; set; }
        public Nullable<System.DateTime> Fecha_modificacion { get; set; }
        [StringLength(10)]
        public string Fk_perfil_calculo { get; set; }
        public Nullable<bool> Cerrado { get; set; }
        public Nullable<byte> Origen { get; set; }
        public Nullable<int> Metodo_fichaje { get; set; }
        public Nullable<byte> Origen_s { get; set; }
        public Nullable<int> Metodo_fichaje_s { get; set; }
        [StringLength(20)]
        public string Maquina_e { get; set; }
        [StringLength(20)]
        public string Maquina_s { get; set; }
        /// <summary>
        /// Horas_txt and Horas_efectivas_txt are text forms of hour totals, capped at 30 characters
        /// when validated.
        /// </summary>
        [StringLength(30)]
        public string Horas_txt { get; set; }
        [StringLength(30)]
        public string Horas_efectivas_txt { get; set; }
    }
}
