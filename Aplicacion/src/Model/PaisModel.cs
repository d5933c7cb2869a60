/*
 * Edits Pais records by Id_isonum. Existe and RefreshEntity read from the server synchronously.
 * Guardar and BorrarDato send Entitat through fhw.ProxiUpdateObjetoGlobal and then copy a
 * successful result into ColDatos. Guardar, BorrarDato and RefreshEntity call fhw.Close whatever
 * the outcome.
 */
using System.Collections.ObjectModel;
using System.Linq;
using CalreNix;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model
{
    internal class PaisModel : BaseModel<Pais, Pais>
    {
        private Pais _Entitat;
        private ObservableCollection<Pais> _colDatos = new ObservableCollection<Pais>();

        public PaisModel()
        {
            _Entitat = new Pais();
        }
        public override Pais Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.Pais; } }
        public override ObservableCollection<Pais> ColDatos { get { return _colDatos; } }

        public bool Existe(short codigo)
        {
            return fhw.Proxi.Pais_ExisteById_AutoClose(codigo);
        }

        /// <summary>
        /// Replaces Entitat with a freshly loaded instance. Bindings that hold the old object won't
        /// see the new one.
        /// </summary>
        public void RefreshEntity(short codigo)
        {
            _Entitat = fhw.Proxi.GetByIdIncludesPersonalizadoGlobal(TipoObjeto.Pais, new ObjGlobal(codigo)).DeSerializa<Pais>();
            fhw.Close();
        }
        public void Guardar()
        {
            ObjGlobal objG = new ObjGlobal(Entitat);

            ObjGlobal devuelto = fhw.ProxiUpdateObjetoGlobal(Tipo, objG);
            if (devuelto.Estado)
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Information);

                // Rows are matched by Id_isonum, not by the codigo used in Existe and
                // RefreshEntity.
                var matching = _colDatos.FirstOrDefault(p => p.Id_isonum == Entitat.Id_isonum);
                if (matching == null)            // Es una inserción nueva
                {
                    _colDatos.Add(Entitat);
                }
                else
                {
                    // The tracking pause keeps the field copy from being recorded as changes on
                    // the list item.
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
            _Entitat = new Pais();
            // The new entity is marked as added before tracking resumes, so the next Guardar sends
            // it as an insert.
            Entitat.MarkAsAdded();
            Entitat.StartTracking();
        }
        public void BorrarDato()
        {
            // The deleted mark stays on Entitat whatever the server answers.
            Entitat.MarkAsDeleted();
            ObjGlobal objG = new ObjGlobal(Entitat);

            ObjGlobal devuelto = fhw.ProxiUpdateObjetoGlobal(Tipo, objG);
            if (devuelto.Estado)
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // The deleted country may not be in the local list; then nothing is removed.
                var matching = _colDatos.Where(obj => obj.Id_isonum == Entitat.Id_isonum).FirstOrDefault();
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
