/*
 * Maintains movement types: the Tipos_movimientos being edited (Entitat) and the loaded ColDatos
 * list, synchronised with the server by Codigo. Guardar and BorrarDato send Entitat through
 * fhw.ProxiUpdateObjetoGlobal. On success they refresh the Tipos_movimientos collection held by
 * OAS and adjust ColDatos. A new record can be started two ways: NuevoDato keeps the current
 * values, and NuevoDatoTotal starts blank.
 */
using System.Collections.ObjectModel;
using System.Linq;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model
{
    class TiposMovimientosModel : BaseModel<Tipos_movimientos, Tipos_movimientos>
    {
        #region Declaraciones
        private Tipos_movimientos _Entitat;
        public override Tipos_movimientos Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo { get { return TipoObjeto.Tipos_movimientos; } }


        private ObservableCollection<Tipos_movimientos> _colDatos = new ObservableCollection<Tipos_movimientos>();
        public override ObservableCollection<Tipos_movimientos> ColDatos
        {
            get { return _colDatos; }
        }
        #endregion

        #region Constructor
        public TiposMovimientosModel()
            : base()
        {
            _Entitat = new Tipos_movimientos();
        }
        #endregion

        #region Operaciones
        public void Guardar()
        {

            ObjGlobal ogSend = new ObjGlobal(Entitat);

            ObjGlobal og = fhw.ProxiUpdateObjetoGlobal(Tipo, ogSend);
            if (og.Estado)
            {
                LiteralManager.LiteralList.Add(og.Mensaje);
                // Here the OAS reload runs before ColDatos is updated. On a match, tracking is
                // paused so that copying Entitat's values into the listed item is not logged as an
                // edit.
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Tipos_movimientos, true);

                Tipos_movimientos monitoreado = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (monitoreado == null)
                    _colDatos.Add(Entitat);
                else
                {
                    monitoreado.StopTracking();
                    Funciones.CopiaObj(Entitat, monitoreado);
                    monitoreado.StartTracking();
                }

            }
            else
                LiteralManager.LiteralList.Add(og.Mensaje, TypeLiteralEnum.Error);

        }

        public void NuevoDato()
        {
            Entitat.StopTracking();
            // With tracking paused, the current record is marked as added and its Codigo blanked.
            // The remaining field values are kept, so the next save sends it as an added record.
            Entitat.MarkAsAdded();
            Entitat.Codigo = "";
            Entitat.StartTracking();
        }

        public void NuevoDatoTotal()
        {
            Entitat.StopTracking();
            // Swaps in an empty instance, ending tracking on the old one and starting it on the
            // new one.
            _Entitat = new Tipos_movimientos();
            Entitat.StartTracking();
        }

        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal ogSend = new ObjGlobal(Entitat);
            ObjGlobal og = fhw.ProxiUpdateObjetoGlobal(Tipo, ogSend);

            if (og.Estado)
            {
                LiteralManager.LiteralList.Add(og.Mensaje);
                // First throws when no listed type has this Codigo, so the deleted record is
                // expected to be in ColDatos.
                Tipos_movimientos obj = _colDatos.Where(delegate(Tipos_movimientos obj) { return obj.Codigo == Entitat.Codigo; }).First();
                _colDatos.Remove(obj);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Tipos_movimientos, true);
            }
            else
                LiteralManager.LiteralList.Add(og.Mensaje, TypeLiteralEnum.Error);

        }

        #endregion

        public void OnClose()
        {
            base.OnClose();

            this._Entitat = null;
            // From here on, ColDatos returns null.
            this._colDatos = null;
        }

    }
}
