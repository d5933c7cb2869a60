using System;

namespace Aplicacion.Model
{
    /// <summary>
    /// Ajuste de la hora de entrada en stock cuando se cambia la fecha del albarán, de forma
    /// sesionada (<see cref="_id"/> = albarán en edición): se sella la hora actual del reloj
    /// cuando la fecha pasa a hoy y se fija a las 00:00 cuando pasa a otro día, avisando
    /// de la incidencia.
    /// </summary>
    public class HoraEntradaAlbaran
    {
        /// <summary>
        /// Albarán de la sesión de edición actual.
        /// </summary>
        private Guid _id = Guid.Empty;

        /// <summary>
        /// Último día (00:00) visto para el albarán. Reescrituras con el mismo día no sellan
        /// una nueva hora.
        /// </summary>
        private DateTime? _dia = null;

        /// <summary>
        /// Texto de aviso de la incidencia (albarán que entra al estoc a las 00:00).
        /// </summary>
        public static string Aviso(DateTime dia) => string.Format("El albarán entra al estoc a las 00:00 del {0:dd/MM/yyyy}. Los consumos de sus lotes tienen que ser posteriores.", dia);

        /// <summary>
        /// Determina la fecha y hora de entrada de un albarán al estoc al cambiar su fecha.
        /// Si la fecha cae en hoy se sella la hora actual; si cae en otro día, el albarán entra
        /// al estoc a las 00:00 de ese día y se informa del caso para mostrar un aviso.<br />
        /// La primera llamada para un albarán solo toma su fecha, sin ajustar nada, y
        /// reescrituras con el mismo día no cambian la hora.
        /// <c>fecha == null</c> (columna vacía) se deja sin ajustar.
        /// </summary>
        /// <param name="idAlbaran">La PK del albarán, para sesionar por cada uno.</param>
        /// <param name="fecha">La fecha (o fecha-hora) del albarán, al cambiar su columna.</param>
        /// <param name="avisar">Sale a <c>true</c> si la fecha queda en un día distinto de hoy;
        /// el llamante muestra entonces el aviso de consumos previos.</param>
        /// <returns>El valor a fijar: hoy con la hora actual, la fecha a las 0:00, o <c>null</c>
        /// si no cambia nada.</returns>
        public DateTime? Ajustar(Guid idAlbaran, DateTime? fecha, out bool avisar)
        {
            // The flag is cleared first, so every early return reports no warning.
            avisar = false;
            if (fecha == null)
            {
                // An empty date leaves the session as it was, so the next non-empty date for the
                // same albarán is still compared with the last day seen.
                return null;
            }

            //Otro albarán distinto del anterior: empieza una nueva sesión con su fecha actual,
            //sin ajustar nada.
            if (idAlbaran != _id)
            {
                // The first call for a new albarán only records its day. Switching to another
                // albarán and back starts a fresh session, so the first change after the switch
                // returns null.
                _id = idAlbaran;
                _dia = fecha.Value.Date;
                return null;
            }

            //Misma fecha que ya estaba: nada que ajustar (ni hora ni aviso).
            if (_dia == fecha.Value.Date)
            {
                // A rewrite on the same day returns null. For example, 10:15 then 17:40 on the
                // same date keeps the first stamp.
                return null;
            }
            // The day is stored before choosing a result, so a later rewrite to this same day does
            // not stamp or warn again.
            _dia = fecha.Value.Date;

            //La fecha cae en hoy: se sella la hora actual, sin fracciones de segundo.
            if (fecha.Value.Date == DateTime.Today)
            {
                var ahora = DateTime.Now;
                // Milliseconds are dropped: a clock at 14:32:07.512 gives 14:32:07.000.
                return new DateTime(ahora.Year, ahora.Month, ahora.Day, ahora.Hour, ahora.Minute, ahora.Second);
            }

            //Otro día: el albarán entra al estoc a las 00:00 de ese día y se avisa de la
            //incidencia.
            avisar = true;
            // This covers both past and future days: a date of 16:00 on another day becomes 00:00
            // of that day, with avisar set to true.
            return fecha.Value.Date;
        }
    }
}
