using System;

namespace BelteFen
{
    /// <summary>
    /// Row for one clock-in and clock-out record with its derived date parts and durations.
    /// </summary>
    public class V_FichajesDto
    {
        public Guid id { get; set; }
        /// <summary>
        /// Es el campo de fecha del fichaje que usaremos como fecha de filtro. El campo es el siguiente:
        /// - Siempre que tengamos un campo Fecha_hora_entrada usaremos el campo anterior para el filtro de fecha.
        /// - Si el campo Fecha_hora_entrada es nulo, se utilizará el campo Fecha_hora_entrada_ofi.
        /// - Si este estuviera nulo, se utilizará el campo Fecha_hora_salida.
        /// - Y en último extremo, se utilizará el campo Fecha_hora_salida_ofi, que por definición nunca debe estar nulo.
        /// </summary>
        public DateTime? FechaFiltro { get; set; }
        public string Fk_operario { get; set; }
        /// <summary>
        /// Año, Mes and Dia are nullable and are expected to follow the same source chosen for
        /// FechaFiltro.
        /// </summary>
        public int? Año { get; set; }
        public int? Mes { get; set; }
        public int? Dia { get; set; }
        public string DiaNombre { get; set; }
        public string MesNombre { get; set; }
        public string SemanaNumero { get; set; }
        /// <summary>
        /// Fecha y Hora de Entrada. También llamada Hora de Inicio.
        /// </summary>
        public DateTime? Fecha_hora_entrada { get; set; }
        /// <summary>
        /// Fecha y Hora de Salida. También llamada Hora de Fin.
        /// </summary>
        public DateTime? Fecha_hora_salida { get; set; }
        /// <summary>
        /// The _ofi entry and exit times are separate from the raw times; per the FechaFiltro rule,
        /// the _ofi exit is the last fallback and is described as never null.
        /// </summary>
        public DateTime? Fecha_hora_entrada_ofi { get; set; }
        public DateTime? Fecha_hora_salida_ofi { get; set; }
        public bool? Salida_obligada { get; set; }
        public int? Fk_centro { get; set; }
        public string Observaciones { get; set; }
        public bool Incidencia { get; set; }
        public byte? Tipo_incidencia { get; set; }
        public bool? Origen_huella { get; set; }
        public string Fk_concepto { get; set; }
        public string Nombre { get; set; }
        public string Desc_concepto { get; set; }
        public string Desc_centro { get; set; }
        public DateTime? Fecha_entrada { get; set; }
        public string Hora_entrada { get; set; }
        public DateTime? Fecha_salida { get; set; }
        public string Hora_salida { get; set; }
        /// <summary>
        /// Minutos and Horas are independent nullable values for the same span, e.g. 90 minutes and
        /// 1.5 hours; nothing here keeps them consistent.
        /// </summary>
        public int? Minutos { get; set; }
        public decimal? Horas { get; set; }
        public int? Minutos_ofi { get; set; }
        public decimal? Horas_ofi { get; set; }
        public int? Minutos_efectivos { get; set; }
        public decimal? Horas_efectivas { get; set; }
        public int? Minutos_ofi_efectivos { get; set; }
        public decimal? Horas_ofi_efectivas { get; set; }
        public DateTime? Fecha_entrada_ofi { get; set; }
        public string Hora_entrada_ofi { get; set; }
        public DateTime? Fecha_salida_ofi { get; set; }
        public string Hora_salida_ofi { get; set; }
        public bool? Supervisado { get; set; }
        public string Identificacion_operario { get; set; }
        public bool? Incidencia_historica { get; set; }
        public string Usuario_creacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public string Fk_perfil_calculo { get; set; }
        /// <summary>
        /// Nos indica si la fila es de Entrada (False) o de Salida (True).
        /// </summary>
        public bool? Cerrado { get; set; }

        /// <summary>
        /// The suffix-less Origen and Metodo_fichaje go with entry, while Origen_s and
        /// Metodo_fichaje_s go with exit, by the same pairing as Maquina_e and Maquina_s.
        /// </summary>
        public byte? Origen { get; set; }
        public int? Metodo_fichaje { get; set; }
        public byte? Origen_s { get; set; }
        public int? Metodo_fichaje_s { get; set; }
        public string Maquina_e { get; set; }
        public string Maquina_s { get; set; }
        /// <summary>
        /// Campo calculado por web donde se indica el campo Horas en el formato [-]h:mm
        /// </summary>
        public string Horas_txt { get; set; }
        /// <summary>
        /// Campo calculado por web donde se indica el campo Horas_efectivas en el formato [-]h:mm
        /// </summary>
        public string Horas_efectivas_txt { get; set; }
    }
}
