/*
 * Shows and edits an hour as hh:mm text: the getter formats a TimeSpan or DateTime from the
 * source, and the setter writes back a TimeSpan, or null for blank text.
 */
using System;
using System.Globalization;

namespace Aplicacion.FichaArbol
{

    /// <summary>
    /// Hora (REDISEÑO.md §3.5), como texto hh:mm.
    /// </summary>
    public class OpcionHora : OpcionFicha
    {
        public string ValorHora
        {
            get
            {
                var v = Valor;
                if (v == null) return string.Empty;
                if (v is TimeSpan t) return t.ToString(@"hh\:mm");
                if (v is DateTime dt) return dt.ToString("HH:mm");
                return v.ToString();
            }
            set
            {
                //Vacio borra el valor; un texto que no es una hora no cambia nada.
                if (string.IsNullOrWhiteSpace(value))
                {
                    Valor = null;
                }
                else if (int.TryParse(value.Trim(), NumberStyles.None, CultureInfo.CurrentCulture, out var h) && h < 24)
                {
                    // A bare whole number under 24 is taken as an hour on its own, so "9" becomes
                    // 09:00.
                    Valor = new TimeSpan(h, 0, 0);
                }
                else if (TimeSpan.TryParse(value, CultureInfo.CurrentCulture, out var t))
                {
                    Valor = t;
                }
                // Raised even when no branch wrote a value, which happens for text that is neither
                // a bare hour nor a time.
                OnPropertyChanged(nameof(ValorHora));
            }
        }

        protected override void NotificarValor()
        {
            base.NotificarValor();
            // Every write to Valor ends here through DespuesDeCambiarValor, so ValorHora stays in
            // step whichever property changed it.
            OnPropertyChanged(nameof(ValorHora));
        }
    }
}
