using BelteFen;
using CalreNix;
using Globales;
using System.Collections.ObjectModel;

namespace Aplicacion.Model
{
    /// <summary>
    /// Read-only current stock ledger. Entitat builds a new empty view object on each read, and the
    /// rows use the ledger function result type.
    /// </summary>
    public class LibrosEstocActualModel : BaseModel<V_LibrosEstocActual, fn_GetLibrosEstoc_Result>
    {
        /// <summary>
        /// Entidad relacionada con este modelo
        /// </summary>
        public override V_LibrosEstocActual Entitat { get { return new V_LibrosEstocActual(); } }

        public override TipoObjeto Tipo { get => TipoObjeto.LibroStockActual; }
        /// <summary>
        /// Coleccion de datos del modelo
        /// </summary>
        private ObservableCollection<fn_GetLibrosEstoc_Result> _colDatos = new ObservableCollection<fn_GetLibrosEstoc_Result>();
        public override ObservableCollection<fn_GetLibrosEstoc_Result> ColDatos { get => _colDatos; }

        /// <summary>
        /// Constructor
        /// </summary>
        public LibrosEstocActualModel() : base()
        {
        }



    }

    /// <summary>
    /// Non-certified counterpart of LibrosEstocActualModel. Entitat likewise returns a new object
    /// on each read, so nothing set on it is kept.
    /// </summary>
    public class LibrosEstocActualNCertModel : BaseModel<V_LibrosEstocActualNCert, fn_GetLibrosEstocNcert_Result>
    {
        /// <summary>
        /// Entidad relacionada con este modelo
        /// </summary>
        public override V_LibrosEstocActualNCert Entitat { get { return new V_LibrosEstocActualNCert(); } }

        public override TipoObjeto Tipo { get => TipoObjeto.LibroStockActualNCert; }
        /// <summary>
        /// Coleccion de datos del modelo
        /// </summary>
        private ObservableCollection<fn_GetLibrosEstocNcert_Result> _colDatos = new ObservableCollection<fn_GetLibrosEstocNcert_Result>();
        public override ObservableCollection<fn_GetLibrosEstocNcert_Result> ColDatos { get => _colDatos; }

        /// <summary>
        /// Constructor
        /// </summary>
        public LibrosEstocActualNCertModel() : base()
        {
        }

        

    }


}
