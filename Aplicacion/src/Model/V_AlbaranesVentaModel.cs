using CalreNix;
using Globales;
using System;
using System.Linq;

namespace Aplicacion.Model
{
    /// <summary>
    ///     Modelo de los Albaranes de Venta
    /// </summary>
    public class V_AlbaranesVentaModel : BaseModelList<DTO_V_AlbaranesVenta, DTO_V_AlbaranesVenta>
    {
        /// <summary>
        /// This field is never assigned here, so Entitat stays null.
        /// </summary>
        private DTO_V_AlbaranesVenta _Entitat;

        /// <summary>
        ///     Indica si está buscando los albaranes
        /// </summary>
        public bool EstaBuscando { get; set; }

        /// <summary>
        ///     entidad actual
        /// </summary>
        public override DTO_V_AlbaranesVenta Entitat { get { return _Entitat; } }

        /// <summary>
        /// A range collection, so many delivery notes can be added to the list at once.
        /// </summary>
        private ObservableRangeCollection<DTO_V_AlbaranesVenta> _colDatos = new ObservableRangeCollection<DTO_V_AlbaranesVenta>();
        /// <summary>
        ///     Colección de datos
        /// </summary>
        public override ObservableRangeCollection<DTO_V_AlbaranesVenta> ColDatos { get { return _colDatos; } }

        /// <summary>
        ///     Tipo de objeto
        /// </summary>
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.V_AlbaranesVenta; }
        }

        /// <summary>
        ///     Constructor de la clase
        /// </summary>
        public V_AlbaranesVentaModel()
        {
        }

        /// <summary>
        /// Returns the earliest Fecha among the loaded notes. For example, notes dated 3 May and 1
        /// May give 1 May.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha);
        }
    }
}
