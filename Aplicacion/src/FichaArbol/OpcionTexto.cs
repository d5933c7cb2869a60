using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace Aplicacion.FichaArbol
{
    /// <summary>
    /// Cadena (REDISEÑO.md §3.5). El tamaño maximo lo fija quien da de alta la opción
    /// o, si no, el <see cref="StringLengthAttribute"/> de la propiedad enlazada.
    /// </summary>
    public class OpcionTexto : OpcionFicha
    {
        private int _maxLength;

        /// <summary>Nº maximo de caracteres; 0 si no hay limite ninguno.</summary>
        public int MaxLength
        {
            get
            {
                if (_maxLength > 0) return _maxLength;
                // An explicit value above zero wins; otherwise StringLength of the bound property,
                // or 0 meaning no limit.
                return PropiedadDestino?.GetCustomAttribute<StringLengthAttribute>()?.MaximumLength ?? 0;
            }
            set { _maxLength = value; }
        }

        /// <summary>
        /// El contenido se pinta en varias líneas y con altura fija.
        /// </summary>
        public bool Multilinea { get; set; }

        /// <summary>
        /// Fixed heights in device units for multiline and single-line boxes.
        /// </summary>
        public double AltoTexto => Multilinea ? 70 : 24;

        /// <summary>
        /// Callback given the option itself when the user confirms the text.
        /// </summary>
        public System.Action<OpcionTexto> AlConfirmar { get; set; }
    }
}
