/*
 * Adds to Expediente_seccion a PuedeCerrar flag that starts true until something sets it.
 */
namespace CalreNix
{
    public partial class Expediente_seccion
    {
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
    }
}
