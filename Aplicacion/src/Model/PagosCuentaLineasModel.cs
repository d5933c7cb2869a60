/*
 * A window model for the payment-lines view. It exposes the rows being shown through ColDatos,
 * reports its object type to the base model, and uses the earliest payment date among those rows
 * as the date taken before filtering. Closing shuts the gnu channel if it is still open and drops
 * the entity and the rows.
 */
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Linq;
using System.ServiceModel;

namespace Aplicacion.Model
{
    public class PagosCuentaLineasModel : BaseModel<Pagos_cuenta, V_PagosCuentaLineas>
    {
        protected Pagos_cuenta _Entitat;
        public override Pagos_cuenta Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        public override Globales.TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.PaletizacionPagosCuentaLineas;
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<V_PagosCuentaLineas> _colDatos = new System.Collections.ObjectModel.ObservableCollection<V_PagosCuentaLineas>();
        /// <summary>
        /// La coleccion con la que se trabaja en una ventana para dar un acceso directo
        /// </summary>
        public override System.Collections.ObjectModel.ObservableCollection<V_PagosCuentaLineas> ColDatos
        {
            get { return _colDatos; }
        }
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha_pago);
        }
        public override void OnClose()
        {
            base.OnClose();
            if (gnu != null && gnu.Proxi.State == CommunicationState.Opened)
            {
                gnu.Close();
            }
            _Entitat = null;
            // After this line ColDatos returns null, so the model must not be used again once it
            // is closed.
            _colDatos = null;
        }
    }
}
