/*
 * Edits Series_albaranes_venta records keyed by Serie. Guardar refuses a blank Serie. On success
 * it stores the object returned by the server rather than Entitat, and it reloads the shared OAS
 * collection. NuevoDato keeps the current fields as a template for the next insert, while
 * NuevoDatoTotal starts from an empty entity.
 */
using System.Collections.ObjectModel;
using System.Linq;
using CalreNix;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model
{
    internal class SeriesAlbVentaModel : BaseModel<Series_albaranes_venta, Series_albaranes_venta>
    {
        private Series_albaranes_venta _Entitat;
        private ObservableCollection<Series_albaranes_venta> _colDatos = new ObservableCollection<Series_albaranes_venta>();

        public SeriesAlbVentaModel()
        {
            _Entitat = new Series_albaranes_venta();
        }
        public override Series_albaranes_venta Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.Series_albaranes_venta; } }
        public override ObservableCollection<Series_albaranes_venta> ColDatos { get { return _colDatos; } }

        public void Guardar()
        {
             // This check runs before any server call, so a blank Serie only produces a local
             // error message.
             if (!Entitat.Serie.HasValue())
            {
                LiteralManager.LiteralList.AddError("Serie en blanco");
                return;
            }
            ObjGlobal objG = new ObjGlobal(Entitat);

            ObjGlobal devuelto = fhw.ProxiUpdateObjetoGlobal(Tipo, objG);
            if (devuelto.Estado)
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Information);

                // The shared collection is reloaded with the second argument true before the local
                // list changes.
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_albaranes_venta, true);

                // The saved row is read back from the server's reply, so any values set on the
                // server reach the list.
                var resultado = devuelto.DeSerializa<Series_albaranes_venta>();
                // Matching uses the returned Serie, not Entitat's.
                var matching = _colDatos.Where(p => p.Serie == resultado.Serie).FirstOrDefault();
                if (matching == null)            // Es una inserción nueva
                {
                    // The returned object, not Entitat, goes into the list, so later edits to
                    // Entitat don't affect it.
                    _colDatos.Add(resultado);
                }
                else
                {
                    matching.StopTracking();
                    Funciones.CopiaObj(resultado, matching);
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
            Entitat.MarkAsAdded();
            // Serie is cleared while the other fields are kept, and the added mark makes the next
            // save an insert.
            Entitat.Serie = "";
            Entitat.StartTracking();
        }
        public void NuevoDatoTotal()
        {
            Entitat.StopTracking();
            // Unlike NuevoDato, this drops all current values, and the new entity's state is left
            // as constructed.
            _Entitat = new Series_albaranes_venta();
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
                // First requires a local row with this Serie and throws otherwise.
                var matching = _colDatos.Where(obj => obj.Serie == Entitat.Serie).First();
                _colDatos.Remove(matching);
                // The shared collection is reloaded only after the local row is removed.
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_albaranes_venta, true);
            }
            else
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
        }

        public void OnClose()
        {
            base.OnClose();
            // ColDatos and Entitat return null after this, so the model cannot be reused.
            _Entitat = null;
            _colDatos = null;
        }

    }
}
