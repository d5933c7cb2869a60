using System.Collections.Generic;
using BelteFen;
using Aplicacion.Mensajes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Aplicacion.FichaArbol
{
    /// <summary>
    /// Error de validación de un campo: <see cref="Campo"/> es la ruta del campo
    /// (o "OpcionBSA:&lt;N&gt;" para el buscador de servicios).
    /// </summary>
    public class ErrorCampo
    {
        /// <summary>
        /// The field path, or the "OpcionBSA:&lt;N&gt;" key for the service search option.
        /// </summary>
        public string Campo { get; set; }
        public string Mensaje { get; set; }

        public ErrorCampo() { }

        public ErrorCampo(string campo, string mensaje)
        {
            Campo = campo;
            Mensaje = mensaje;
        }
    }

    /// <summary>
    /// Diseño de una pantalla auto-generada v4 ("Entrada rápida" + campos ocultos).
    /// </summary>
    public class DisenoFicha
    {
        public List<string> EntradaRapida { get; set; } = new List<string>();
        public List<string> CamposOcultos { get; set; } = new List<string>();
        /// <summary>
        /// These names are stored in CamposOcultosGuardados.Secciones when the layout is saved.
        /// </summary>
        public List<string> SeccionesOcultas { get; set; } = new List<string>();
    }
}
