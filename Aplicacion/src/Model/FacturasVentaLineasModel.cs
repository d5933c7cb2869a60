/*
 * Lists FacturasVentaLineasDto rows for the base model under the Facturas_venta_lineasView type.
 * It keeps a protected Facturas_venta_lineas entity field that subclasses can set, and supplies
 * the earliest row date and cleanup at close.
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
    public class FacturasVentaLineasModel : BaseModel<Facturas_venta_lineas,FacturasVentaLineasDto>
    { 
        protected Facturas_venta_lineas _Entitat;
        public override Facturas_venta_lineas Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        private ObservableCollection<FacturasVentaLineasDto> _colDatos = new ObservableCollection<FacturasVentaLineasDto>();

        public override ObservableCollection<FacturasVentaLineasDto> ColDatos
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
                return TipoObjeto.Facturas_venta_lineasView;
            }
        }

        public FacturasVentaLineasModel()
        {                       
        }

        /// <summary>
        /// Earliest Fecha among the rows currently in ColDatos.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha);
        }

        /// <summary>
        /// The proxy is closed only if fhw exists and its channel is in the Opened state, so a
        /// faulted or already closed channel is not closed again. The fields are then nulled.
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
