/*
 * Pairs an Expediente, used as the working entity, with a list of V_Expedientes rows for the base
 * model. It also creates a ServicioClase instance held in ServicioAcciones.
 */
using CalreNix;
using System.ServiceModel;
using System.Windows;
using Globales;
using System.Collections.ObjectModel;
using BelteFen;

namespace Aplicacion.Model
{
    public class ExpedienteVisitasModel : BaseModel<Expediente, V_Expedientes>
    { 
        private Expediente _Entitat;
        public override Expediente Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        public override TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.Expediente;
            }
        }

        private ObservableCollection<V_Expedientes> _colDatos = new ObservableCollection<V_Expedientes>();
        public override ObservableCollection<V_Expedientes> ColDatos
        {
            get
            {
                return _colDatos;
            }
        }

        /// <summary>
        /// Created with each model instance and reachable from subclasses.
        /// </summary>
        protected ServicioClase ServicioAcciones = new ServicioClase();
        public ExpedienteVisitasModel()
        {
            _Entitat = new Expediente();
        }

        /// <summary>
        /// After base cleanup, drops the entity and the list, so Entitat and ColDatos return null
        /// afterwards.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
