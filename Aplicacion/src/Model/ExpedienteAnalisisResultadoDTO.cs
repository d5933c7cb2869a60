/*
 * Carries the outcome of a generation run: the error messages and a generated path.
 */
namespace Aplicacion.Model
{
    using System.Collections.Generic;

    public class ExpedienteAnalisisResultadoDTO
    {
        public List<string> _ListErrores { get; set; }
        /// <summary>
        /// Creates the list on first read, so callers can Add without checking for null.
        /// </summary>
        public List<string> ListErrores
        {
            get => 
                (this._ListErrores == null) ? (this._ListErrores = new List<string>()) : this._ListErrores;
            set => 
                this._ListErrores = value;
        }

        public string PathGenerado { get; set; }
    }
}
