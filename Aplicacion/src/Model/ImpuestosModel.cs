/*
 * Edits taxes (Impuesto). NuevoDato creates a fresh entity with the next free code from the proxy.
 * Guardar sends it and then either adds it to _colDatos or copies it into the matching listed
 * item. BorrarDato marks it deleted and removes it from the list. Neither sends nor removals catch
 * exceptions, so proxy failures reach the caller.
 */
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class ImpuestosModel : BaseModel<Impuesto, Impuesto>
    {
        #region Propiedades
        private Impuesto _Entitat;
        public override Impuesto Entitat
        {
            get
            {
                return _Entitat;
            }
        }
        public override Globales.TipoObjeto Tipo
        {
            get { return TipoObjeto.Impuestos; }
        }
        public override ObservableCollection<Impuesto> ColDatos
        {
            get { return _colDatos; }
        }
        private ObservableCollection<Impuesto> _colDatos = new ObservableCollection<Impuesto>();
        #endregion

        #region Constructor
        public ImpuestosModel()
        {
            this._Entitat = new Impuesto();
        }
        #endregion

        #region Crud
        public void Guardar()
        {
            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal devolutor = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
            if (devolutor.Estado)
            {
                LiteralManager.LiteralList.Add(devolutor.Mensaje, TypeLiteralEnum.Information);
                // A tax with a new code is added as is. An existing one is updated in place with
                // its tracking paused, so the copy is not recorded as user changes.
                var e = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (e == null)
                    _colDatos.Add(Entitat);
                else
                {
                    e.StopTracking();
                    Funciones.CopiaObj(Entitat, e);
                    e.StartTracking();
                }
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Impuestos, true);
            }
            else
                LiteralManager.LiteralList.Add(devolutor.Mensaje, TypeLiteralEnum.Error);

        }

        public void NuevoDato()
        {
            _Entitat = new Impuesto();
            // The free number from the proxy is narrowed to Int16 to fit Codigo.
            _Entitat.Codigo = (Int16)fhw.ProxiGetNumeroLibre(TipoObjeto.Impuestos);
        }


        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal devolutor = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
            if (devolutor.Estado)
            {
                LiteralManager.LiteralList.Add(devolutor.Mensaje, TypeLiteralEnum.Information);
                // First throws if the deleted tax is not in _colDatos, and nothing here catches
                // it.
                var e = _colDatos.Where(obj2 => obj2.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(e);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Impuestos, true);
            }
            else
                LiteralManager.LiteralList.Add(devolutor.Mensaje, TypeLiteralEnum.Error);
        }

        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
            _Entitat = null;
        }
        #endregion
    }
}
