using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BelteFen;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Las reglas de aviso de una fecha: una tabla clave-valor, tabla Controles_aviso. La clave es
    /// el nombre del control y un valor indica cuándo avisa al rellenarlo.
    /// </summary>
    /// <remarks>
    /// La carga se hace la primera vez que se necesita y se guarda hasta que cambia la empresa o
    /// falla; Guardar mantiene esa copia al día con lo que se guarda.
    /// </remarks>
    public static class ReglasAvisoFecha
    {
        /// <summary>Candado que protege la carga compartida.</summary>
        private static readonly object _candado = new object();
        /// <summary>La empresa con la que se hizo la última carga, para saber si ha cambiado y hay
        /// que hacerla de nuevo.</summary>
        private static string _empresa;
        /// <summary>La carga en curso -- o ya hecha --; todas las llamadas la comparten hasta que
        /// falla o cambia la empresa, de forma que haya una sola carga aunque lleguen varias a la vez.</summary>
        private static Task<Dictionary<string, Controles_avisoDto>> _carga;

        /// <summary>Da las reglas, cogiéndolas de la base la primera vez que se necesitan.</summary>
        public static Task<Dictionary<string, Controles_avisoDto>> ObtenerAsync()
        {
            lock (_candado)
            {
                string empresa = OAS.Uow?.CODIGO_EMPRESA;
                // A failed or canceled load is never kept: the next call starts a new one, and so
                // does a change of company. A null company compares equal to null, so with no Uow
                // the cached load stays in use.
                if (_carga == null || _carga.IsFaulted || _carga.IsCanceled || _empresa != empresa)
                {
                    _empresa = empresa;
                    _carga = CargarAsync();
                }
                return _carga;
            }
        }

        /// <summary>Coge las reglas de la base, una por nombre sin distinguir mayúsculas; si hay
        /// varias con el mismo nombre, se queda la primera.</summary>
        private static async Task<Dictionary<string, Controles_avisoDto>> CargarAsync()
        {
            // A null result from GetAllAsync is read as an empty list, so the dictionary is always
            // built, possibly with no rules.
            IEnumerable<Controles_avisoDto> avisos = await OAS.Uow.ControlesAviso.GetAllAsync().ConfigureAwait(false);
            return (avisos ?? Enumerable.Empty<Controles_avisoDto>())
                .Where(r => !string.IsNullOrEmpty(r.Nombre))
                .GroupBy(r => r.Nombre, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>Guarda una regla y la deja al día en la copia que tiene cargada.</summary>
        public static void Guardar(Controles_avisoDto regla)
        {
            // The rule is saved first, so the cached copy only changes once Save has returned
            // something other than null.
            if (OAS.Uow.ControlesAviso.Save(regla) == null)
                throw new InvalidOperationException("No se ha podido guardar el aviso de la fecha.");

            // The task is read under the lock but updated outside it. Only a load that has already
            // finished is touched; one still running will bring what the database had.
            Task<Dictionary<string, Controles_avisoDto>> carga;
            lock (_candado)
                carga = _carga;
            if (carga != null && carga.Status == TaskStatus.RanToCompletion)
                carga.Result[regla.Nombre] = regla;
        }

        /// <summary>Si hay algo configurado que hacer tras rellenar la fecha. Los topes vacíos son
        /// ilimitados, y una fecha sin topes y sin exigir no hace nada tras rellenarla.</summary>
        public static bool EstaActiva(Controles_avisoDto regla)
        {
            if (regla == null) return false;
            return regla.Avisar_si_vacia
                || (regla.Dias_anterior ?? 0) > 0
                || (regla.Dias_posterior ?? 0) > 0;
        }

        /// <summary>
        /// Qué decir tras rellenar la fecha, o <c>null</c> si no hay nada que decir.
        /// </summary>
        public static string Mensaje(Controles_avisoDto regla, DateTime? fecha)
        {
            if (!EstaActiva(regla))
                return null;

            // An empty date only warns when that is asked for; the day limits play no part.
            if (fecha == null)
                return regla.Avisar_si_vacia ? "La fecha está vacía." : null;

            DateTime hoy = DateTime.Today;
            // Days between today and the date, both at midnight. Example: today the 10th and a
            // date of the 7th gives 3; a date of the 12th gives -2.
            int dif = (hoy - fecha.Value.Date).Days; // positivo, si es anterior a hoy

            // A limit of 0 or null means no limit. With a limit of 3, a gap of exactly 3 days
            // gives no warning; 4 days does.
            if ((regla.Dias_anterior ?? 0) > 0 && dif > regla.Dias_anterior)
                return "La fecha es " + Dias(dif) + " anterior a hoy; se avisa cuando pasa de " + Dias(regla.Dias_anterior.Value) + ".";
            if ((regla.Dias_posterior ?? 0) > 0 && -dif > regla.Dias_posterior)
                return "La fecha es " + Dias(-dif) + " posterior a hoy; se avisa cuando pasa de " + Dias(regla.Dias_posterior.Value) + ".";

            return null;
        }

        /// <summary>Describe en texto de qué avisa una regla.</summary>
        public static string Resumen(bool vacia, int? diasAntes, int? diasDespues)
        {
            List<string> frases = new List<string>();
            if (vacia)
                frases.Add("si está vacía");
            if ((diasAntes ?? 0) > 0)
                frases.Add("si es anterior a hoy en más de " + Dias(diasAntes.Value));
            if ((diasDespues ?? 0) > 0)
                frases.Add("si es posterior a hoy en más de " + Dias(diasDespues.Value));

            if (frases.Count == 0)
                return "Esta fecha no avisa de nada.";

            // The last phrase is joined with "o" and the rest with commas. Example with three
            // phrases: "a, b o c".
            string todas = frases.Count == 1
                ? frases[0]
                : string.Join(", ", frases.Take(frases.Count - 1)) + " o " + frases[frases.Count - 1];
            return "Avisa " + todas + ".";
        }

        /// <summary>
        /// Only 1 is singular; 0 and every other number take "días".
        /// </summary>
        private static string Dias(int n) => n == 1 ? "1 día" : n + " días";
    }
}
