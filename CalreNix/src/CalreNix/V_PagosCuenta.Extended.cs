/*
 * Holds the PuedeCerrar flag, which starts true and is set to false by OnPropertyChanged in this
 * class.
 */
namespace CalreNix
{
    public partial class V_PagosCuenta
    {
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }
    }
}
