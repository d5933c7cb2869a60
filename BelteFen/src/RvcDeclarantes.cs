using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    /// <summary>
    /// Declarantes del RVC de una finca/sección: de los productores de la finca, solo los marcados
    /// como declarantes entregan en el RVC; los demás miembros quedan excluidos del envío.
    /// </summary>
    public static class RvcDeclarantes
    {
        /// <summary>
        /// Personas de la partición que son miembros no declarantes de la finca/sección. Si la
        /// finca no tiene ningún declarante marcado no se excluye a nadie; una persona que no es
        /// miembro de la finca tampoco se excluye. Los códigos se comparan sin espacios a los lados
        /// ni distinción de mayúsculas; el conjunto devuelto guarda los códigos tal como vienen en
        /// la partición.
        /// </summary>
        public static HashSet<string> GetExcludedPersons(IEnumerable<string> personas, IEnumerable<ProductoresDto> miembros)
        {
            var excluidas = new HashSet<string>();
            if (personas == null || miembros == null) return excluidas;

            var lista = miembros.Where(m => !string.IsNullOrWhiteSpace(m?.Fk_persona)).ToList();
            if (!lista.Any(m => m.Declarante)) return excluidas;

            var comparador = StringComparer.OrdinalIgnoreCase;
            var declarantes = new HashSet<string>(lista.Where(m => m.Declarante).Select(m => m.Fk_persona.Trim()), comparador);
            var noDeclarantes = new HashSet<string>(lista.Where(m => !m.Declarante).Select(m => m.Fk_persona.Trim()), comparador);

            foreach (string persona in personas.Where(p => !string.IsNullOrWhiteSpace(p)))
            {
                string codigo = persona.Trim();
                // Una persona que figure a la vez como declarante y como no declarante (p. ej. en
                // dos filas de la finca) sigue declarando.
                if (noDeclarantes.Contains(codigo) && !declarantes.Contains(codigo))
                    excluidas.Add(persona);
            }
            return excluidas;
        }
    }
}
