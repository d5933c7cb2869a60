/*
 * Keeps one working Actividade and an observable list of them for the ActividadesAgricolas type,
 * and sends the working entity to the server through fhw.ProxiUpdateObjetoGlobal. NuevoDato resets
 * that same instance to the added state, Guardar sends it and mirrors the result into ColDatos,
 * and BorrarDato sends it marked deleted and drops the list item with the same Codigo. All three
 * act on the single instance created in the constructor, so starting a new record reuses that
 * object. Results are reported to LiteralManager.LiteralList as information on success and as an
 * error otherwise.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;


using CalreNix;
using BelteFen;

using Globales;
using Aplicacion.Extensions;


namespace Aplicacion.Model
{
    internal class ActividadesModel : BaseModel<Actividade, Actividade>
    {
        #region Variables
        private Actividade _Entitat;
        private ObservableCollection<Actividade> _colDatos = new ObservableCollection<Actividade>();
        #endregion

        #region Propietats
        public override Actividade Entitat
        {
            get { return _Entitat; }
        }

        public override Globales.TipoObjeto Tipo
        {
            get { return Globales.TipoObjeto.ActividadesAgricolas; }
        }
        
        public override ObservableCollection<Actividade> ColDatos
        {
            get { return _colDatos; }
        }

        #endregion

        #region Constructor
        public ActividadesModel()
        {
            // Created once here and never replaced in this class, so NuevoDato and BorrarDato
            // always act on this instance.
            _Entitat = new Actividade();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// A successful save adds a copy of the entity to ColDatos or copies its values into the matching
        /// item with tracking off, so the copy is not recorded as a change. The proxy is closed on
        /// both paths.
        /// </summary>
        public void Guardar()
        {
            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
            if (res.Estado)
            {
                LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Information);

                // Codigo is the only key: saving a new entity with code "A1" finds no item and
                // appends one, while saving "A1" again updates that item in place.
                Actividade trans = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (trans == null)
                {
                    // A separate Actividade goes into the list rather than Entitat itself, so the
                    // list item is never the working instance.
                    Actividade nuevo = new Actividade();
                    Funciones.CopiaObj(Entitat, nuevo);
                    _colDatos.Add(nuevo);
                }
                else
                {
                    trans.StopTracking();
                    Funciones.CopiaObj(Entitat, trans);
                    trans.StartTracking();
                }

            }
            else
            {
                LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Error);
            }
            fhw.Close();
        }

        public void NuevoDato()
        {
            // Tracking is paused so that clearing the code is not recorded as a change. The added
            // state means the next Guardar submits the entity as new.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Codigo = "";
            Entitat.StartTracking();
        }

        public void BorrarDato()
        {
            // The deleted state travels inside the ObjGlobal, so the same update call that Guardar
            // uses also carries the delete.
            Entitat.MarkAsDeleted();
            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
            if (res.Estado)
            {
                LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Information);

                // This step expects ColDatos to hold an item with the entity's Codigo; First
                // throws InvalidOperationException when no item matches.
                Actividade rem = _colDatos.Where(x => x.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(rem);
            }
            else
            {
                LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Error);
            }
            fhw.Close();
        }
        #endregion
    }
}
