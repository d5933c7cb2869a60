/*
 * Exposes the sale lines of a Ped_venta through the BaseModel contract: a fixed TipoObjeto, an
 * observable line collection and the earliest line date. That date is used to preset a date filter
 * before the window loads, so it reflects only the lines already held in the collection at that
 * moment.
 */
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Aplicacion.Model
{
    internal class PedidosVentaLineasModel : BaseModel<Ped_venta, PedidosVentaLinea>
    {
        #region Propertys

        private Ped_venta _Entitat;
        public override Ped_venta Entitat
        {
            get { return _Entitat; }
        }

        public override ObservableCollection<PedidosVentaLinea> ColDatos
        {
            get { return _colDatos; }
        }
        /// <summary>
        /// Created with the model and never replaced in this class, so bindings to ColDatos keep
        /// the same instance.
        /// </summary>
        private ObservableCollection<PedidosVentaLinea> _colDatos = new ObservableCollection<PedidosVentaLinea>();

        public override TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.PedidosVentaLinea;
            }
        }

        #endregion

        #region Constructor

        public PedidosVentaLineasModel() : base()
        {
        }

        #endregion

        #region Collecciones

        /// <summary>
        /// Nos devuelve la fecha para el filtro que salta antes de cargar la ventana
        /// </summary>        
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            // Takes the smallest Fecha among the loaded lines, so for lines dated 3 March and 1
            // March the filter starts at 1 March.
            return _colDatos.Min(x => x.Fecha);
        }

        #endregion

    }
}
