/*
 * Edits Porte records keyed by Codigo against a local ColDatos list. After a successful save or
 * delete it also refreshes the shared OAS.colPortes collection. Server messages are reported
 * through LiteralManager, and none of these methods closes fhw.
 */
using System.Collections.ObjectModel;
using System.Linq;
using CalreNix;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model
{
    internal class PortesModel : BaseModel<Porte, Porte>
    {
        private Porte _Entitat;
        private ObservableCollection<Porte> _colDatos = new ObservableCollection<Porte>();

        public PortesModel()
        {
            _Entitat = new Porte();
        }
        public override Porte Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.Porte; } }
        public override ObservableCollection<Porte> ColDatos { get { return _colDatos; } }

        public void Guardar()
        {
            ObjGlobal objG = new ObjGlobal(Entitat);

            ObjGlobal devuelto = fhw.ProxiUpdateObjetoGlobal(Tipo, objG);
            if (devuelto.Estado)
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // The shared collection is refreshed before the local list is touched, and only
                // after a successful save.
                OAS.colPortes.Refresh();
                var matching = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (matching == null)            // Es una inserción nueva
                {
                    // Entitat itself is added, so the list item and the edited entity are the same
                    // object.
                    _colDatos.Add(Entitat);
                }
                else
                {
                    // Tracking is paused so that CopiaObj's field writes are not recorded as
                    // changes on the list item.
                    matching.StopTracking();
                    Funciones.CopiaObj(Entitat, matching);
                    matching.StartTracking();
                }
            }
            else
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
        }

        public void NuevoDato()
        {
            Entitat.StopTracking();

            // A new Porte replaces the old one. Unlike in the other models, its state is not
            // marked as added here.
            _Entitat = new Porte();

            Entitat.StartTracking();
        }
        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal objG = new ObjGlobal(Entitat);

            ObjGlobal devuelto = fhw.ProxiUpdateObjetoGlobal(Tipo, objG);
            if (devuelto.Estado)
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // First expects the deleted Codigo to be in the local list and throws if it is
                // missing.
                var matching = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(matching);
                OAS.colPortes.Refresh();
            }
            else
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
        }

        public override void OnClose()
        {
            // Detaches the base handlers first, then nulls the fields, so the model cannot be
            // reused.
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }


    }
}
