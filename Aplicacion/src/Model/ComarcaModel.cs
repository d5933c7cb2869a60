/*
 * Keeps one editable Comarca and a list of Comarca rows in step with server saves and deletes.
 * Guardar and BorrarDato send Entitat through fhw.ProxiUpdateObjetoGlobal and post the returned
 * message to LiteralManager, as information on success or as an error on failure. They change
 * _colDatos only on success, match rows by Codigo, and call fhw.Close at the end. NuevoDato
 * readies the same Entitat instance for insertion before the next Guardar.
 */
using Aplicacion.Extensions;
using CalreNix;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class ComarcaModel : BaseModel<Comarca, Comarca>
    {
        /// <summary>
        /// Created in the constructor and never replaced here, so anything holding a reference to
        /// Entitat keeps the same object across new records.
        /// </summary>
        private Comarca _Entitat;
        public override Comarca Entitat => _Entitat;
        public override TipoObjeto Tipo => TipoObjeto.Comarca;
        public override ObservableCollection<Comarca> ColDatos => _colDatos;

        private ObservableCollection<Comarca> _colDatos = new ObservableCollection<Comarca>();

        public ComarcaModel()
        {
            _Entitat = new Comarca();
        }

        public void Guardar()
        {
            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal resul = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
            if (resul.Estado)
            {
                LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // A code match updates the existing row in place. A new code adds the edited
                // entity's copy to the list.
                Comarca existe = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (null == existe)
                {
                    // The list gets its own instance rather than Entitat itself, with tracking
                    // paused on it while CopiaObj fills it.
                    Comarca nueva = new Comarca();
                    nueva.StopTracking();
                    Funciones.CopiaObj(Entitat, nueva);
                    nueva.StartTracking();
                    _colDatos.Add(nueva);
                }
                else
                {
                    existe.StopTracking();
                    Funciones.CopiaObj(Entitat, existe);
                    existe.StartTracking();
                }
            }
            else
                LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Error);
            fhw.Close();
        }

        /// <summary>
        /// INICIALIZAR CLASE PERO ACTUALIZAR CODIGO 
        /// </summary>
        public void NuevoDato()
        {
            // Entitat stays the same object: it is marked added and its Codigo cleared while
            // tracking is paused, and its other fields keep their current values for the next
            // Guardar.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Codigo = "";
            Entitat.StartTracking();
        }

        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal resul = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
            if (resul.Estado)
            {
                LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // Rows are matched by Codigo, and First throws if no row has the deleted code, so
                // the deleted entity is expected to be in the list.
                Comarca objBorrar = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(objBorrar);
            }
            else
                LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Error);
            fhw.Close();
        }
    }
}
