/*
 * Holds the rows of the operations-state view for a query screen on top of BaseModel, which reads
 * ColDatos and Tipo and asks DoGetFechaBeforeFiltro for a date. The collection starts empty, and
 * the entity is only ever set to null here. OnClose releases both.
 */
using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    public class ConsultaOperacionesModel : BaseModel<Operacione, V_OpOperacionesEstado>
    {

        private Operacione _Entitat = null;

        public override Operacione Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        public override ObservableCollection<V_OpOperacionesEstado> ColDatos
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
                return TipoObjeto.V_OpOperacionesEstado;
            }
        }

        private ObservableCollection<V_OpOperacionesEstado> _colDatos = new ObservableCollection<V_OpOperacionesEstado>();

        public ConsultaOperacionesModel() : base()
        {
        }

        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            // Gives the date of the oldest loaded row, taken as the minimum Fecha across the
            // collection.
            return _colDatos.Min(x => x.Fecha);
        }

        public void InitializeCollections()
        {
        }

        public override void OnClose()
        {
            base.OnClose();

            _Entitat = null;
            // After this, ColDatos returns null and DoGetFechaBeforeFiltro can no longer run, so
            // the model must not be reused once closed.
            _colDatos = null;
        }
    }
}
