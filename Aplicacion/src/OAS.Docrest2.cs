using System.Linq;
using System.Collections.Generic;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Miembros de OAS que usa la pantalla de documentos ctlDocumentoRest.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Cierto si el artículo está en la lista de la sesión o, si no, en el servidor.</summary>
        public static bool ExisteArticuloLocalOEnServidor(string codigo)
        {
            return ExisteArticuloLocal(codigo) || (!string.IsNullOrEmpty(codigo) && Uow.Articulos.Get(codigo) != null);
        }

        /// <summary>Razón social de una persona jurídica; nombre y apellidos de una física.</summary>
        public static string NombreCompletoRazonSocial(PersonasDto persona)
        {
            if (persona == null) return null;
            if (persona.Persona_juridica == true && !string.IsNullOrWhiteSpace(persona.Razon_social)) return persona.Razon_social;
            return string.Join(" ", new[] { persona.Nombre, persona.Apellido1, persona.Apellido2 }.Where(x => !string.IsNullOrWhiteSpace(x)));
        }

        /// <summary>Valor de una marca leída como texto ("1"/"0", "true"/"false"); vacío o ilegible, null.</summary>
        public static bool? ToBoolNullable(this string valor)
        {
            if (string.IsNullOrWhiteSpace(valor)) return null;
            valor = valor.Trim();
            if (bool.TryParse(valor, out bool b)) return b;
            if (int.TryParse(valor, out int n)) return n != 0;
            return null;
        }
    }
}
