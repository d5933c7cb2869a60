/*
 * Edit model for tax types. It holds one entity under edit and a local observable list. NuevoDato
 * prepares a new entity. Guardar and BorrarDato wrap the entity in an ObjGlobal and send it to the
 * service. On success they mirror the change into the local list and rebuild the cached combo
 * collection in OAS.colImpuestosTipos. When the service reports failure, its message is added to
 * the shared literal list as an error.
 */
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class ImpuestosTiposModel : BaseModel<Impuestos_tipos, Impuestos_tipos>
    {
        #region Propiedades
        private Impuestos_tipos _Entitat;
        public override Impuestos_tipos Entitat
        {
            get
            {
                return _Entitat;
            }
        }
        public override Globales.TipoObjeto Tipo
        {
            get { return TipoObjeto.Impuestos_tipos; }
        }
        public override ObservableCollection<Impuestos_tipos> ColDatos { get { return _colDatos; } }
        private ObservableCollection<Impuestos_tipos> _colDatos = new ObservableCollection<Impuestos_tipos>();
        #endregion

        #region Constructor
        public ImpuestosTiposModel()
        {
            this._Entitat = new Impuestos_tipos();
        }
        #endregion

        #region Crud
        /// <summary>
        /// On success the local list and the cached tax type combo collection are both refreshed.
        /// </summary>
        public void Guardar()
        {
            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal devolutor = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
            if (devolutor.Estado)
            {
                LiteralManager.LiteralList.Add(devolutor.Mensaje, TypeLiteralEnum.Info);
                // Items are matched by Codigo: no match means the entity is new to the list and is
                // appended, otherwise the saved values are copied onto the listed item.
                var e = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (e == null)
                    _colDatos.Add(Entitat);
                else
                {
                    // Copying happens with tracking paused so the listed item is not marked as
                    // modified by the copy.
                    e.StopTracking();
                    Funciones.CopiaObj(Entitat, e);
                    e.StartTracking();
                }
                // The combo collection is replaced as a whole rather than patched, so it picks up
                // adds and edits alike.
                OAS.colImpuestosTipos = OAS.GetColComboUniversal_PONT(TipoObjeto.Impuestos_tipos, false);
            }
            else
                LiteralManager.LiteralList.Add(devolutor.Mensaje, TypeLiteralEnum.Error);

        }

        /// <summary>
        /// Creates a new entity object, marked as added with the next free code.
        /// </summary>
        public void NuevoDato()
        {
            _Entitat = new Impuestos_tipos();
            // The added mark and the new code are set while tracking is stopped, so they are not
            // recorded as ordinary edits.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Codigo = Globales.Extensores.ToShort(fhw.ProxiGetNumeroLibre(TipoObjeto.Impuestos_tipos));
            Entitat.StartTracking();
        }
        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal devolutor = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
            if (devolutor.Estado)
            {
                LiteralManager.LiteralList.Add(devolutor.Mensaje, TypeLiteralEnum.Info);
                // First() throws if the deleted type is not in _colDatos, and nothing in this
                // method catches it.
                var e= _colDatos.Where(obj2 => obj2.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(e);
                OAS.colImpuestosTipos = OAS.GetColComboUniversal_PONT(TipoObjeto.Impuestos_tipos, false);

            }
            else
                LiteralManager.LiteralList.Add(devolutor.Mensaje, TypeLiteralEnum.Error);

        }
        /// <summary>
        /// Replaces the entity without stopping or starting tracking, unlike the other models.
        /// </summary>
        internal void RefreshEntity(short codigo)
        {
            _Entitat = fhw.Proxi.Impuestos_tipos_GetByIdIncludes_AutoClose(codigo);
        }
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
        #endregion
    }
}
