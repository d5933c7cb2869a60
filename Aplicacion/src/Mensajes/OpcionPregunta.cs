namespace Aplicacion.Mensajes
{
    /// <summary>
    /// Unha resposta que se lle pode dar á pregunta: un botón do diálogo con texto de
    /// acción, cor e axuda opcional.
    /// </summary>
    public class OpcionPregunta
    {
        /// <summary>O texto do botón.</summary>
        public string Texto { get; set; }
        /// <summary>A cor do botón.</summary>
        public ColorOpcion Color { get; set; }
        /// <summary>Axuda que se amosa como ToolTip do botón.</summary>
        public string Ayuda { get; set; }
        /// <summary>
        /// Several options may be marked; the dialog takes the first in Yes, No, Cancel order.
        /// </summary>
        public bool PorDefecto { get; set; }

        /// <summary>
        /// Azul is the default colour; the dialog also uses blue for any value it does not
        /// recognise.
        /// </summary>
        public OpcionPregunta(string texto, ColorOpcion color = ColorOpcion.Azul, string ayuda = null)
        {
            Texto = texto;
            Color = color;
            Ayuda = ayuda;
        }

        public static OpcionPregunta Azul(string texto, string ayuda = null) { return new OpcionPregunta(texto, ColorOpcion.Azul, ayuda); }
        public static OpcionPregunta Verde(string texto, string ayuda = null) { return new OpcionPregunta(texto, ColorOpcion.Verde, ayuda); }
        public static OpcionPregunta Rojo(string texto, string ayuda = null) { return new OpcionPregunta(texto, ColorOpcion.Rojo, ayuda); }
        public static OpcionPregunta Naranja(string texto, string ayuda = null) { return new OpcionPregunta(texto, ColorOpcion.Naranja, ayuda); }
        public static OpcionPregunta Gris(string texto, string ayuda = null) { return new OpcionPregunta(texto, ColorOpcion.Gris, ayuda); }

        /// <summary>
        /// Changes this instance and returns it so it can be chained after a factory call, for
        /// example OpcionPregunta.Verde("Gardar").ComoPorDefecto().
        /// </summary>
        public OpcionPregunta ComoPorDefecto()
        {
            PorDefecto = true;
            return this;
        }
    }
}
