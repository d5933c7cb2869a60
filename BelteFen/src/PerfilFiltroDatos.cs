/*
 * Holds a filter profile as a versioned list of entries, each a key, an operator and its values,
 * and converts it to and from JSON with System.Text.Json. Serializar omits null properties.
 * Deserializar matches names ignoring case and returns an object with non-null lists instead of
 * failing on empty or malformed JSON.
 */
using System.Collections.Generic;
using System.Text.Json;

namespace BelteFen
{
    public class PerfilFiltroCampo
    {
        public string Clave { get; set; }
        public string Operador { get; set; }
        public List<string> Valores { get; set; } = new List<string>();
    }

    // Contenido JSON de un perfil de filtros de usuario.
    public class PerfilFiltroDatos
    {
        /// <summary>
        /// A document without Version still reads as 1, because the initializer runs before the
        /// properties are filled.
        /// </summary>
        public int Version { get; set; } = 1;

        public List<PerfilFiltroCampo> Campos { get; set; } = new List<PerfilFiltroCampo>();

        private static readonly JsonSerializerOptions Opciones = new JsonSerializerOptions
        {
            DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            PropertyNameCaseInsensitive = true
        };

        public string Serializar()
        {
            return JsonSerializer.Serialize(this, Opciones);
        }

        public static PerfilFiltroDatos Deserializar(string json)
        {
            // Null, empty or whitespace input yields a default profile with Version 1 and no
            // fields.
            if (string.IsNullOrWhiteSpace(json)) return new PerfilFiltroDatos();
            try
            {
                var datos = JsonSerializer.Deserialize<PerfilFiltroDatos>(json, Opciones) ?? new PerfilFiltroDatos();
                // A JSON null for Campos or Valores would leave a null list, so it is replaced
                // with an empty one.
                datos.Campos = datos.Campos ?? new List<PerfilFiltroCampo>();
                foreach (var campo in datos.Campos)
                {
                    campo.Valores = campo.Valores ?? new List<string>();
                }
                return datos;
            }
            catch (JsonException)
            {
                // Malformed JSON yields the same default profile as empty input.
                return new PerfilFiltroDatos();
            }
        }
    }
}
