/*
 * Keeps one Operarios_historico entity under edit alongside a list of V_OperariosHistorico view
 * rows and syncs both through gnu. Guardar sends the entity, then adds or refreshes its view row
 * in ColDatos. NuevoDato prepares an added entity for a later save, while BorrarDato marks the
 * entity as deleted and sends it at once.
 */
namespace Aplicacion.Model{
    using Globales;
    using CalreNix;
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;

    class OperariosHistoricoModel : BaseModel<Operarios_historico, V_OperariosHistorico> {
        private Operarios_historico _Entitat;
        public override Operarios_historico Entitat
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
                return TipoObjeto.Operarios_historico;
            }
        }
        public override ObservableCollection<V_OperariosHistorico> ColDatos
        {
            get
            {
                return _colDatos;
            }
        }

        private ObservableCollection<V_OperariosHistorico> _colDatos = new ObservableCollection<V_OperariosHistorico>();
        public OperariosHistoricoModel()
        {
            _Entitat = new Operarios_historico();
        }

        /// <summary>
        /// Tracking is stopped on the old instance before it is swapped for the copy fetched by id,
        /// and then started on the new one.
        /// </summary>
        public void RefreshById(Guid codigo)
        {
            _Entitat.StopTracking();
            _Entitat = gnu.Proxi.Operarios_historico_GetById_AutoClose(codigo);
            _Entitat.StartTracking();
        }

        public ObjGlobal Guardar()
        {
            ObjGlobal ObjTemp = new ObjGlobal(Entitat);
            ObjGlobal ObjReturn = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Operarios_historico, ObjTemp);

            // The view row is matched on Entitat.Id, so it is found only if it was already in
            // ColDatos.
            V_OperariosHistorico oV_Operarios_historico = ColDatos.Where(p => p.Id == Entitat.Id).FirstOrDefault();

            if (oV_Operarios_historico == null)
            {
                V_OperariosHistorico oNuevo = GetObjetoById(Entitat.Id);
                if (oNuevo == null)
                {
                    // If the service has no view row for the id, ColDatos stays as it is and the
                    // update result is still returned.
                    return ObjReturn;
                }
                ColDatos.Add(oNuevo);
                // Only this branch reloads the entity itself from the service after saving.
                RefreshById(Entitat.Id);
                return ObjReturn;
            }
            // An existing row is kept in place and refilled from a fresh fetch, with tracking
            // paused around the copy.
            oV_Operarios_historico.StopTracking();
            Funciones.CopiaObj(GetObjetoById(Entitat.Id), oV_Operarios_historico);
            oV_Operarios_historico.StartTracking();

            return ObjReturn;
        }

        public void NuevoDato()
        {
            Entitat.StopTracking();
            _Entitat = new Operarios_historico();
            // The new entity is marked as added and given a new Guid, so Guardar will insert it.
            _Entitat.MarkAsAdded();
            Entitat.Id = Guid.NewGuid();
            Entitat.StartTracking();
        }

        public ObjGlobal BorrarDato()
        {
            // The delete is sent right away; ColDatos keeps the row.
            Entitat.MarkAsDeleted();
            ObjGlobal ObjTemp = new ObjGlobal(Entitat);
            return gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Operarios_historico, ObjTemp);
        }

        public void AddObjetoById(Guid codigo)
        {
            ColDatos.Add(gnu.Proxi.V_OperariosHistorico_GetById_AutoClose(codigo));
        }
        
        public V_OperariosHistorico GetObjetoById(Guid codigo)
        {
            return gnu.Proxi.V_OperariosHistorico_GetById_AutoClose(codigo);
        }
    }
}
