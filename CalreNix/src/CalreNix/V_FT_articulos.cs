/*
 * Adds PuedeCerrar, which starts true and is set false by OnPropertyChanged on any edit.
 */
using Globales;


namespace CalreNix
{
    public partial class V_FT_articulos
    {
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
    }
}
