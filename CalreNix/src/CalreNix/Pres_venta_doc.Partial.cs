namespace CalreNix
{
    public partial class Pres_venta_doc
    {
        /// <summary>
        /// Starts true. Every scalar property change clears it through OnPropertyChanged, while a
        /// navigation change alone leaves it as it is.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Indica de la entidad puede cerrarse (es decir, no ha tenido actividad posterior del usuario, como modificaciones de valores) o si está activa.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar = value;
            }
        }
    }
}
