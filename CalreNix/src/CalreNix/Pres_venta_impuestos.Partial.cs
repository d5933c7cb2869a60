namespace CalreNix
{
    public partial class Pres_venta_impuestos
    {
        /// <summary>
        /// Starts true. Every scalar property change, amounts included, clears it through
        /// OnPropertyChanged; a navigation change alone does not.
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
