/*
 * Holds a flag that starts true and OnPropertyChanged resets to false.
 */
namespace CalreNix
{
    public partial class Representante
    {
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get{ return _PuedeCerrar; } 
            set { _PuedeCerrar = value; }
        }
    }
}
