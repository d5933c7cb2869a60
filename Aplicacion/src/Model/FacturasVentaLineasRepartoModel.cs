/*
 * Lists FacturasVentaLineasReparto rows under the Facturas_VentaLineasReparto type. A protected
 * Facturas_venta entity field is left for subclasses to set. The class provides the earliest date
 * and cleanup at close for the base model.
 */
using CalreNix;
using System;
using System.ServiceModel;
using System.Windows;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;
using BelteFen;
using Aplicacion.Extensions;

namespace Aplicacion.Model
{
    public class FacturasVentaLineasRepartoModel : BaseModel<Facturas_venta,FacturasVentaLineasReparto>
    { 
        protected Facturas_venta _Entitat;
        public override Facturas_venta Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        private ObservableCollection<FacturasVentaLineasReparto> _colDatos = new ObservableCollection<FacturasVentaLineasReparto>();

        public override ObservableCollection<FacturasVentaLineasReparto> ColDatos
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
                return TipoObjeto.Facturas_VentaLineasReparto;
            }
        }
        
        /// <summary>
        /// Earliest Fecha among the rows currently loaded in ColDatos.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha);
        }

        /// <summary>
        /// Closes the fhw proxy only when its channel state is Opened. It then nulls the entity and
        /// the list, so later reads of Entitat and ColDatos return null.
        /// </summary>
        public override void OnClose()
        {
            base.OnClose();
            if (fhw != null && fhw.Proxi.State == System.ServiceModel.CommunicationState.Opened)
            {
                fhw.Close();
            }
            _Entitat = null;
            _colDatos = null;
            
        }
    }
}
