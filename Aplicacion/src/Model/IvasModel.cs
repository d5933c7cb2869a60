/*
 * Holds one Iva being edited (Entitat) and a local list (ColDatos). It saves or deletes that
 * entity through fhw.ProxiUpdateObjetoGlobal and mirrors each successful result into the list. The
 * server's Mensaje is reported through LiteralManager, as information when Estado is true and as
 * an error otherwise.
 */
using System.Collections.ObjectModel;
using System.Linq;
using CalreNix;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model
{
    internal class IvasModel : BaseModel<Iva, Iva>
    {
        private Iva _Entitat;
        private ObservableCollection<Iva> _colDatos = new ObservableCollection<Iva>();

        public IvasModel()
        {
            _Entitat = new Iva();
        }
        public override Iva Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.Iva; } }
        public override ObservableCollection<Iva> ColDatos { get { return _colDatos; } }

        public void Guardar()
        {
            ObjGlobal objG = new ObjGlobal(Entitat);

            // Insert or update is decided by the entity's own state; this method sends the same
            // call for both.
            ObjGlobal devuelto = fhw.ProxiUpdateObjetoGlobal(Tipo, objG);
            if (devuelto.Estado)
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Information);

                // The shared Iva collection is reloaded with the second argument true, before the
                // local list is updated.
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Iva, true);
                var matching = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                // An insert adds Entitat itself, so further edits to Entitat also show in that
                // list item.
                if (matching == null)            // Es una inserción nueva
                {
                    _colDatos.Add(Entitat);
                }
                else
                {
                    // Tracking is paused while CopiaObj overwrites the fields, so the copy is not
                    // recorded as a change on the item.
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
            _Entitat = new Iva();
            // The code comes from the server's free-number query and is narrowed to short.
            _Entitat.Codigo = (short)OAS.Servicio.ProxiGetNumeroLibre(TipoObjeto.Iva);
        }
        public void BorrarDato()
        {
             // The deleted mark is set before the call and stays on Entitat even when the server
             // rejects it.
             Entitat.MarkAsDeleted();
            ObjGlobal objG = new ObjGlobal(Entitat);

             ObjGlobal devuelto = fhw.ProxiUpdateObjetoGlobal(Tipo, objG);
            if (devuelto.Estado)
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // First requires the item to be in the local list; otherwise it throws
                // InvalidOperationException after the server has already deleted it.
                var matching = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(matching);
            }
            else
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
        }

        public void OnClose()
        {
            base.OnClose();
    
            // After this, ColDatos and Entitat return null, so the model cannot be used again.
            _colDatos = null;
            _Entitat = null;
        }

    }
}
