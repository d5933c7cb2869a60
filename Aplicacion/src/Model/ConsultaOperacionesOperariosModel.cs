/*
 * Query model for the view of operations by operator: BaseModel reads its rows from ColDatos and
 * identifies the view through Tipo. Unlike the operations model, it derives no date before
 * filtering and has no OnClose of its own, so its collection stays allocated after closing.
 */
using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;

namespace Aplicacion.Model
{
    public class ConsultaOperacionesOperariosModel : BaseModel<Operacione, V_OpOperacionesOperariosEstado>
    {

        private Operacione _Entitat = null;

        public override Operacione Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        public override ObservableCollection<V_OpOperacionesOperariosEstado> ColDatos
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
                return TipoObjeto.V_OpOperacionesOperariosEstado;
            }
        }

        private ObservableCollection<V_OpOperacionesOperariosEstado> _colDatos = new ObservableCollection<V_OpOperacionesOperariosEstado>();       

        public ConsultaOperacionesOperariosModel() : base()
        {
        }

        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            // No lower date is worked out from the loaded rows for this view.
            return null;
        }
    }
}
