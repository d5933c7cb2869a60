using Newtonsoft.Json;

namespace Aplicacion.FichaArbol
{
    /// <summary>
    /// Columna de un combo: clave con la que el código lee el valor y cabecera que ve el usuario.
    /// </summary>
    public class ColumnaCombo
    {
        public ColumnaCombo(string clave, string titulo)
        {
            Clave = clave;
            Titulo = titulo;
        }

        /// <summary>
        /// Key the code reads the value with; Titulo is only the header text shown.
        /// </summary>
        public string Clave { get; set; }
        public string Titulo { get; set; }
    }

}
