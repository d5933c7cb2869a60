/*
 * Read-only list model for V_ExpedientesTareasEstado rows. It supplies the object type and an
 * observable collection to the base model. Entitat hands back a fresh empty instance on every
 * read, so nothing set on it is kept between reads.
 */
using CalreNix;
using System.ServiceModel;
using System.Windows;
using Globales;
using System.Collections.ObjectModel;
using Newtonsoft.Json;

namespace Aplicacion.Model
{
    class ExpedienteTareasEstadoModel: BaseModel<V_ExpedientesTareasEstado, V_ExpedientesTareasEstado> 
    {
        public override V_ExpedientesTareasEstado Entitat
        {
            get { return new V_ExpedientesTareasEstado(); }
        }

        public override TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.V_ExpedientesTareasEstado;
            }
        }

        private ObservableCollection<V_ExpedientesTareasEstado> _colDatos = new ObservableCollection<V_ExpedientesTareasEstado>();
        public override ObservableCollection<V_ExpedientesTareasEstado> ColDatos
        {
            get
            {
                return _colDatos;
            }
        }
        
    }
}
