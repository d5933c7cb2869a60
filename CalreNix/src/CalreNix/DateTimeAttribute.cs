using System;
using System.Globalization;

namespace CalreNix
{
    /// <summary>
    /// Fecha de un paso de actualización de la base de datos, escrita como [DateTime("dd/MM/yyyy")].
    /// La fecha del atributo, no el nombre del método, decide si el paso se ejecuta y en qué orden.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class DateTimeAttribute : Attribute
    {
        private static readonly string[] Formatos = { "dd/MM/yyyy", "d/MM/yyyy", "dd/M/yyyy", "d/M/yyyy" };

        public DateTimeAttribute(string fecha)
        {
            Date = DateTime.ParseExact(fecha, Formatos, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }

        public DateTime Date { get; private set; }
    }
}
