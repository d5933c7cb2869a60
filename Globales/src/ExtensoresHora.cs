using System;

namespace Globales
{
    public static class ExtensoresHora
    {
        /// <summary>
        /// Cierto si la hora es una hora del día: tiene valor y está entre las 00:00 y antes de
        /// las 24:00.
        /// </summary>
        public static bool EsHoraValida(this TimeSpan? hora)
        {
            return hora.HasValue && hora.Value >= TimeSpan.Zero && hora.Value < TimeSpan.FromDays(1);
        }
    }
}
