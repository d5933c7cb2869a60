/*
 * Keeps one current Irpf_externos record and a local collection of them in step with a remote
 * store. Guardar and BorrarDato send the record through gnu.ProxiUpdateObjetoGlobal and post the
 * returned message as information or error. Only on success do they add, refresh or remove the
 * matching collection item by Id. NuevoDato replaces the current record with a fresh one under a
 * new Guid. OnClose and the finalizer set both references to null, so later calls to Guardar or
 * BorrarDato fail.
 */
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using static Aplicacion.Extensions.LiteralManager;

namespace Aplicacion.Model
{
    class IrpfsExternosModel : BaseModel<Irpf_externos, Irpf_externos>
    {
        private Irpf_externos _Entitat;
        public override Irpf_externos Entitat { get => _Entitat; }
        public override TipoObjeto Tipo { get => TipoObjeto.Irpf_externos; }
        public override ObservableCollection<Irpf_externos> ColDatos { get => _colDatos; }
        private ObservableCollection<Irpf_externos> _colDatos = new ObservableCollection<Irpf_externos>();

        public IrpfsExternosModel() : base()
        {
            _Entitat = new Irpf_externos();
        }

        ~IrpfsExternosModel()
        {
            _colDatos = null;
            _Entitat = null;
        }
        
        public void Guardar()
        {
            ObjGlobal ObjG = new ObjGlobal(Entitat);
            ObjGlobal Resultado = gnu.ProxiUpdateObjetoGlobal(Tipo, ObjG);
            if (Resultado.Estado)
            {
                LiteralManager.LiteralList.Add(Resultado.Mensaje, TypeLiteralEnum.Information);

                // Matching by Id chooses between insert and in-place update; a record from
                // NuevoDato has a new Guid, so its first save adds it.
                Irpf_externos dentro = _colDatos.Where(p => p.Id == Entitat.Id).FirstOrDefault();
                if (dentro == null)
                {
                    _colDatos.Add(Entitat);
                }
                else
                {
                    // Tracking on the listed item is stopped around the copy and restarted after
                    // it.
                    dentro.StopTracking();
                    Funciones.CopiaObj(Entitat, dentro);
                    dentro.StartTracking();
                }
            }
            else
            {
                LiteralManager.LiteralList.Add(Resultado.Mensaje, TypeLiteralEnum.Error);
            }
        }

        public void NuevoDato()
        {
            _Entitat = new Irpf_externos();
            _Entitat.Id = Guid.NewGuid();
        }

        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal ObjG = new ObjGlobal(Entitat);
            ObjGlobal Resultado = gnu.ProxiUpdateObjetoGlobal(Tipo, ObjG);
            if (Resultado.Estado)
            {
                LiteralManager.LiteralList.Add(Resultado.Mensaje, TypeLiteralEnum.Information);
                // First needs an item with the same Id; with none it throws
                // InvalidOperationException after the store has already accepted the delete.
                Irpf_externos ent = _colDatos.Where(obj => obj.Id == Entitat.Id).First();
                _colDatos.Remove(ent);
            }
            else
            {
                LiteralManager.LiteralList.Add(Resultado.Mensaje, TypeLiteralEnum.Error);
            }
        }

        /// <summary>
        /// The new modifier hides the base OnClose, so this body runs only when called through this
        /// type.
        /// </summary>
        public new void OnClose()
        {
            base.OnClose();
            _colDatos = null;
            _Entitat = null;
        }
    }

   
}
