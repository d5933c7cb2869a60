/*
 * Saves and deletes vias_publicas records through the service and keeps the local ColDatos list in
 * step by Codigo after each successful call. The server's message is shown as information on
 * success and as an error otherwise. A successful call also triggers OAS.CargaColeccionSiEstaVacia
 * for this type. These methods have no try block, so exceptions from the service reach the caller.
 */
using Aplicacion.SolrelorService;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    class ViasPublicasModel : BaseModel<vias_publicas, vias_publicas>
    {
        private vias_publicas _Entitat;
        public override vias_publicas Entitat
        {
            get { return _Entitat; }
        }

        public override Globales.TipoObjeto Tipo
        {
            get { return TipoObjeto.vias_publicas; }
        }

        private ObservableCollection<vias_publicas> _colDatos = new ObservableCollection<vias_publicas>();
        public override ObservableCollection<vias_publicas> ColDatos
        {
            get { return _colDatos; }
        }

        public ViasPublicasModel()
        {
            _Entitat = new vias_publicas();
        }

        public void Guardar()
        {
            ObjGlobal objg = new ObjGlobal(Entitat);
            ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, objg);
            if (result.Estado)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Information);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.vias_publicas, true);
                // A new Codigo adds the Entitat instance itself to the list, while an existing
                // Codigo has its fields copied into the listed row.
                vias_publicas vp = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (vp == null)
                    _colDatos.Add(Entitat);
                else
                {
                    // Tracking is paused on the listed row so the copy is not recorded as edits to
                    // it.
                    vp.StopTracking();
                    Funciones.CopiaObj(Entitat, vp);
                    vp.StartTracking();
                }
            }
            else
                Aplicacion.Extensions.LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
        }


        public void NuevoDato()
        {
            // The old instance stops tracking, and the new, empty one is tracked from the start.
            Entitat.StopTracking();
            _Entitat = new vias_publicas();
            Entitat.StartTracking();

        }

        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal objg = new ObjGlobal(Entitat);
            ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, objg);
            if (result.Estado)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Information);
                // First throws if no row has this Codigo, and with no catch here, the exception
                // reaches the caller.
                vias_publicas vp = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(vp);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.vias_publicas, true);
            }
            else
                Aplicacion.Extensions.LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
        }

        public override void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
