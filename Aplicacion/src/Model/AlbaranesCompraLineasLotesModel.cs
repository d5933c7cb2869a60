/*
 * Read-side model for the AlBCompraLinLotes type that exposes V_AlbCompraLineasLotes rows in an
 * observable collection, typed to Alb_compra as its entity. Its only logic reports the earliest
 * row date to the base class.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;


using CalreNix;
using BelteFen;

using Globales;
using System.ServiceModel;

namespace Aplicacion.Model
{
    internal class AlbaranesCompraLineasLotesModel : BaseModel<Alb_compra, V_AlbCompraLineasLotes>
    {
        #region Variables
        private Alb_compra _Entitat;
        private ObservableCollection<V_AlbCompraLineasLotes> _colDatos = new ObservableCollection<V_AlbCompraLineasLotes>();
        #endregion

        #region Propietats
        public override Alb_compra Entitat
        {
            get { return _Entitat; }
        }
        public override ObservableCollection<V_AlbCompraLineasLotes> ColDatos
        {
            get { return _colDatos; }
        }
        public override Globales.TipoObjeto Tipo
        {
            get { return Globales.TipoObjeto.AlBCompraLinLotes; }
        }
        #endregion

        #region Constructor
        public AlbaranesCompraLineasLotesModel()
        {
            
        }
        #endregion

        /// <summary>
        /// Min scans every loaded row and returns the smallest Fecha. For example, rows dated on
        /// days 12, 4 and 9 of one month give the day-4 date.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha);
        }
    }
}
