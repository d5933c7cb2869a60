/*
 * Edits and saves Retencione records keyed by a Guid Id. Guardar and BorrarDato send the current
 * record through fhw.ProxiUpdateObjetoGlobal and then bring ColDatos into line. A saved record is
 * read back from the server and either added or copied over its row, and a deleted record's row is
 * removed. Neither path validates or catches exceptions, and the returned Mensaje is shown on
 * success and on failure.
 */
using BelteFen;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion;
using CalreNix;
using Globales;
using GlobalesClientes;
using Aplicacion.Extensions;

namespace Aplicacion.Model
{
    internal class RetencionesModel : BaseModel<Retencione, Retencione>
    {
        private Retencione _Entitat;
        public override Retencione Entitat
        {
            get { return _Entitat; }
        }
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Retenciones; }
        }
        public override ObservableCollection<Retencione> ColDatos
        {
            get { return _colDatos; }
        }
        ObservableCollection<Retencione> _colDatos = new ObservableCollection<Retencione>();

        public RetencionesModel()
        {
            _Entitat = new Retencione();
        }
        public void Guardar()
        {
            // No check runs first, so the server alone decides whether the record is accepted.
            ObjGlobal Padre = new ObjGlobal(Entitat);
            ObjGlobal ogl = fhw.ProxiUpdateObjetoGlobal(Tipo, Padre);
            if (ogl.Estado)
            {
                LiteralManager.LiteralList.Add(ogl.Mensaje, TypeLiteralEnum.Information);
                
                // The row is found by Id and refreshed from a fresh server copy rather than from
                // Entitat.
                Retencione Descte = _colDatos.Where(p => p.Id == Entitat.Id).FirstOrDefault();
                if (Descte == null)
                {
                    
                    _colDatos.Add(GetObjetoById(Entitat.Id));
                }
                else
                {
                    // Tracking is paused so copying the server values into the row is not recorded
                    // as edits.
                    Descte.StopTracking();
                    Funciones.CopiaObj(GetObjetoById(Entitat.Id), Descte);
                    Descte.StartTracking();
                }
            }
            else
            {
                LiteralManager.LiteralList.Add(ogl.Mensaje, TypeLiteralEnum.Error);
            }
        }
        /// <summary>
        /// The Guid is created on the client. The record is not marked Added, and no tracking call
        /// is made.
        /// </summary>
        public void NuevoDato()
        {
            _Entitat = new Retencione();
            Entitat.Id =  Guid.NewGuid();
        }

        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal Padre = new ObjGlobal(Entitat);
            ObjGlobal ogl = fhw.ProxiUpdateObjetoGlobal(Tipo, Padre);
            if (ogl.Estado)
            {
                LiteralManager.LiteralList.Add(ogl.Mensaje, TypeLiteralEnum.Information);
                // The record may be missing from the list, e.g. when it was loaded through
                // RefreshEntity; then there is no row to remove.
                Retencione borrado = _colDatos.Where(obj => obj.Id == Entitat.Id).FirstOrDefault();
                if (borrado != null)
                    _colDatos.Remove(borrado);
            }
            else
                LiteralManager.LiteralList.Add(ogl.Mensaje, TypeLiteralEnum.Error);
            // fhw.Close runs after either outcome.
            fhw.Close();
        }
        /// <summary>
        /// Swaps in the server copy without the StopTracking and StartTracking calls used by the
        /// other loads here.
        /// </summary>
        internal void RefreshEntity(Guid codigo)
        {
            _Entitat = fhw.Proxi.Retencione_GetById_AutoClose(codigo);
          
        }
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }

        /// <summary>
        /// Fetches the record and appends it without checking whether its Id is already listed.
        /// </summary>
        public void AddDescuentoById(Guid codigo)
        {
            ColDatos.Add(GetObjetoById(codigo));
        }
        /// <summary>
        /// Each call makes its own server request, and Guardar makes one per save.
        /// </summary>
        public Retencione GetObjetoById(Guid codigo)
        {
            return fhw.Proxi.Retencione_GetById_AutoClose(codigo);
        }
    }
}
