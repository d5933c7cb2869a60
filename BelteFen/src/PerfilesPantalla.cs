using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>
    /// Modelo del esquema del <c>diseno_campos_json</c> de los perfiles de pantalla: el
    /// orden y la visibilidad de los campos (y secciones) del formulario.
    /// </summary>
    public class PerfilCampoDiseno
    {
        public string Nombre { get; set; }
        /// <summary>
        /// Fields are visible unless the JSON says false.
        /// </summary>
        public bool Visible { get; set; } = true;
    }

    public class PerfilSeccionDiseno
    {
        public string Nombre { get; set; }
        /// <summary>
        /// Null means no width is set. Null is left out when writing.
        /// </summary>
        public double? Ancho { get; set; }
        public bool Visible { get; set; } = true;
        public List<PerfilCampoDiseno> Campos { get; set; } = new();
    }

    public class PerfilCamposDatos
    {
        /// <summary>
        /// Nulls are left out when writing. Names are read without regard to case, so "nombre" and
        /// "Nombre" both map.
        /// </summary>
        private static readonly JsonSerializerOptions Opciones = new()
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            PropertyNameCaseInsensitive = true
        };

        /// <summary>
        /// Schema version written with the layout. It defaults to 1 when missing.
        /// </summary>
        public int Version { get; set; } = 1;
        public List<PerfilSeccionDiseno> Secciones { get; set; } = new();

        public string Serializar() => JsonSerializer.Serialize(this, Opciones);

        /// <summary>
        /// Deserializa el JSON a este modelo. Ante un JSON nulo, vacío o malformado devuelve
        /// un modelo vacío (sin ordenación ni ocultaciones). Las secciones y campos sin nombre
        /// se descartan como datos inválidos.
        /// </summary>
        public static PerfilCamposDatos Deserializar(string json)
        {
            if (string.IsNullOrWhiteSpace(json)) return new PerfilCamposDatos();
            try
            {
                PerfilCamposDatos datos = JsonSerializer.Deserialize<PerfilCamposDatos>(json, Opciones) ?? new PerfilCamposDatos();
                // A JSON "secciones": null would leave the list null. It is replaced, and sections
                // without a name are dropped.
                datos.Secciones = (datos.Secciones ?? new List<PerfilSeccionDiseno>())
                    .Where(seccion => seccion != null && !string.IsNullOrEmpty(seccion.Nombre)).ToList();
                // The same cleanup for the fields of each kept section.
                foreach (PerfilSeccionDiseno seccion in datos.Secciones)
                    seccion.Campos = (seccion.Campos ?? new List<PerfilCampoDiseno>())
                        .Where(campo => campo != null && !string.IsNullOrEmpty(campo.Nombre)).ToList();
                return datos;
            }
            catch (JsonException)
            {
                return new PerfilCamposDatos();
            }
        }
    }
}
