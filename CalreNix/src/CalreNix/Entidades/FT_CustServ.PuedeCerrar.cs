namespace CalreNix
{
    /// <summary>
    /// PuedeCerrar del servicio de atención al cliente, como en las demás entidades: empieza en
    /// cierto y el cambio de una propiedad escalar lo quita (no el de la navegación), hasta que el
    /// modelo lo vuelve a poner.
    /// </summary>
    public partial class FT_CustServ
    {
        private bool _PuedeCerrar = true;

        public FT_CustServ()
        {
            _propertyChanged += (s, e) => { if (e.PropertyName != "FT_articulo_custServ") _PuedeCerrar = false; };
        }

        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
    }
}
