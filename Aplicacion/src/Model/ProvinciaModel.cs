/*
 * Edits Provincia records keyed by the string Codigo against a local ColDatos list. Guardar and
 * BorrarDato send Entitat through fhw.ProxiUpdateObjetoGlobal, mirror a successful result locally
 * and always call fhw.Close. NuevoDato reuses the current entity as a template for the next
 * insert.
 */
using System.Collections.ObjectModel;
using System.Linq;
using CalreNix;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model
{
    internal class ProvinciaModel : BaseModel<Provincia, Provincia>
    {
        private Provincia _Entitat;
        private ObservableCollection<Provincia> _colDatos = new ObservableCollection<Provincia>();

        public ProvinciaModel()
        {
            _Entitat = new Provincia();
        }
        public override Provincia Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.Provincia; } }
        public override ObservableCollection<Provincia> ColDatos { get { return _colDatos; } }

        public void Guardar()
        {
            ObjGlobal objG = new ObjGlobal(Entitat);

            ObjGlobal devuelto = fhw.ProxiUpdateObjetoGlobal(Tipo, objG);
            if (devuelto.Estado)
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Information);

                var matching = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (matching == null)            // Es una inserción nueva
                {
                    // A copy is inserted rather than Entitat, so later edits for the next record
                    // don't change the saved row.
                    Provincia nueva = new Provincia();
                    Funciones.CopiaObj(Entitat, nueva);
                    _colDatos.Add(nueva);
                }
                else
                {
                    // Tracking is paused so that the field copy isn't logged as a change on the
                    // list item.
                    matching.StopTracking();
                    Funciones.CopiaObj(Entitat, matching);
                    matching.StartTracking();
                }
            }
            else
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
            fhw.Close();
        }
        public void NuevoDato()
        {
            Entitat.StopTracking();

            // The same instance is kept: every field except Codigo carries over into the new
            // record, and the added mark makes the next save an insert.
            Entitat.MarkAsAdded();
            Entitat.Codigo = "";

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
                // First requires a local row with this Codigo and throws otherwise.
                var matching = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(matching);
            }
            else
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
            fhw.Close();
        }

    }
}
