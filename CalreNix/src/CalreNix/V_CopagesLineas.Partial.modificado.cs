namespace CalreNix
{
    public partial class V_CopagesLineas
    {
    	/// <summary>
    	/// Stays true only until a setter changes a value; OnPropertyChanged then clears it.
    	/// </summary>
    	private bool _PuedeCerrar = true; //util en la importacion de datos, se puede cerrar el copage
    	public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
    }
}
