using System;
using System.Runtime.CompilerServices;

namespace Aplicacion.FichaArbol
{
    /// <summary>
    /// Propiedad de tipo bool (REDISEÑO.md §3.5). Sin casillas tristes: todos estos
    /// campos son Si/No puros.
    /// </summary>
    public class OpcionCheck : OpcionFicha
    {
        /// <summary>En una propiedad de texto guarda "1"/"0" en vez de True/False.</summary>
        public bool BoolComoUnoCero { get; set; }

        /// <summary>
        /// <see cref="ValorBool"/> al cargar, para <see cref="EsModificada"/>.
        /// </summary>
        private bool? ValorBoolOriginal { get; set; }

        /// <summary>
        /// Valor como bool: null, o un texto distinto de "1" y "True", es false.
        /// </summary>
        public bool? ValorBool
        {
            get
            {
                // Null and unrecognised text read as false; this getter never returns null.
                var v = Valor;
                if (v == null) return false;
                if (v is bool b) return b;
                string texto = v.ToString().Trim();
                return texto == "1" || texto.Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                bool b = value ?? false;
                // Text properties store "1"/"0" or "True"/"False"; a null set stores false.
                if (TipoPropiedad == typeof(string))
                    Valor = BoolComoUnoCero ? (b ? "1" : "0") : b.ToString();
                else
                    Valor = b;
                OnPropertyChanged(nameof(ValorBool));
            }
        }

        protected override void NotificarValor()
        {
            base.NotificarValor();
            OnPropertyChanged(nameof(ValorBool));
        }

        public override bool EsModificada
        {
            // Both must differ, so text "1" changed to "True" is not a change.
            get { return base.EsModificada && ValorBool != ValorBoolOriginal; }
        }

        /// <summary>
        /// Apunta también <see cref="ValorBool"/>, para que el deshacer y el badge de cambios comparen contra el estado real de la fuente.
        /// </summary>
        public override void TomarValorOriginal()
        {
            base.TomarValorOriginal();
            // Without a source the original is null, so any later ValorBool differs from it.
            ValorBoolOriginal = ObjetoFuente == null ? (bool?)null : ValorBool;
        }
    }
}
