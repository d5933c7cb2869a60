/*
 * Supplies the base model with a list of FacturasCompraLinea rows under the FacturasCompra type,
 * with Fac_compra as the entity type. Nothing in this class assigns that private entity field, so
 * Entitat stays null.
 */
using CalreNix;
using System;
using System.ServiceModel;
using System.Windows;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;


namespace Aplicacion.Model
{
    class FacturasCompraLineasModel : BaseModel<Fac_compra,FacturasCompraLinea>
    { 
        private Fac_compra _Entitat;
        public override Fac_compra Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        private ObservableCollection<FacturasCompraLinea> _colDatos = new ObservableCollection<FacturasCompraLinea>();
        public override ObservableCollection<FacturasCompraLinea> ColDatos
        {
            get
            {
                return _colDatos;
            }
        }

        public override TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.FacturasCompra;
            }
        }

        public FacturasCompraLineasModel()
        {
        }

        /// <summary>
        /// Gives the base model the earliest Fecha_recepcion among the rows currently loaded in
        /// ColDatos.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha_recepcion);
        }
    }
}
