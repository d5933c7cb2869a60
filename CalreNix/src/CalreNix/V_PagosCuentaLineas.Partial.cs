/*
 * Holds the PuedeCerrar flag, which starts true and is cleared by OnPropertyChanged after any
 * primitive property change.
 */
using System.ComponentModel;
using System.Data.Objects;

namespace CalreNix
{
    public partial class V_PagosCuentaLineas:IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private bool _PuedeCerrar = true;
	    public bool PuedeCerrar{
	        set{
                this._PuedeCerrar=value;
	        }
	        get{
                return this._PuedeCerrar;		
	        }
	    }
    }
}
