/*
 * Keeps one article-type record being edited (Entitat) and a list of loaded records (ColDatos),
 * and sends creations, edits and deletions through fhw.ProxiUpdateObjetoGlobal. After a successful
 * write, the local list is brought in line with the server: the record is added, overwritten in
 * place or removed. Outcome messages go to LiteralManager.LiteralList, and fhw is closed after
 * each write or fetch.
 */
using Aplicacion.Extensions;
using CalreNix;
using BelteFen;
using System.Collections.ObjectModel;
using System.Linq;
using Globales;

namespace Aplicacion.Model
{
    internal class ArticulosTiposModel : BaseModel<Articulos_tipos, Articulos_tipos>
    {
        #region Propiedades y variables

        private Articulos_tipos _Entitat;
        public override Articulos_tipos Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.ArticulosTipos; }
        }

        private ObservableCollection<Articulos_tipos> _colDatos = new ObservableCollection<Articulos_tipos>();
        public override ObservableCollection<Articulos_tipos> ColDatos
        {
            get { return _colDatos; }
        }
        #endregion

        public ArticulosTiposModel()
        {
            _Entitat = new Articulos_tipos();
        }

        #region Metodos BBDD 
        /// <summary>
        /// The code argument is applied only to a record in Added state, so an existing record
        /// keeps its code. On success, an item already in ColDatos with the same code is
        /// overwritten in place, which keeps anything bound to that object on it; otherwise Entitat
        /// itself is added to the list.
        /// </summary>
        public void Guardar(short codigo)
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added) Entitat.Codigo = codigo;
            var obj = new ObjGlobal(Entitat);
            var objret = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
            if (objret.Estado)
            {
                LiteralManager.LiteralList.Add(objret.Mensaje, TypeLiteralEnum.Information);
                Articulos_tipos currEnt = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (currEnt == null)
                {
                    _colDatos.Add(Entitat);
                }
                else
                {
                    // Tracking on the list item is paused while CopiaObj overwrites its values and
                    // resumed afterwards.
                    currEnt.StopTracking();
                    Funciones.CopiaObj(Entitat, currEnt);
                    currEnt.StartTracking();
                }
            }
            else
            {
                LiteralManager.LiteralList.Add(objret.Mensaje, TypeLiteralEnum.Error);
            }
            fhw.Close();
        }
        public void NuevoDato()
        {
            _Entitat = new Articulos_tipos();
            // The free number returned by the service is narrowed with ToShort to fit the short
            // Codigo.
            Entitat.Codigo = fhw.ProxiGetNumeroLibre(Tipo).ToShort();
        }
        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            var obj = new ObjGlobal(Entitat);
            var objret = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
            if (objret.Estado)
            {
                LiteralManager.LiteralList.Add(objret.Mensaje, TypeLiteralEnum.Information);
                // The deleted record is expected to be in ColDatos; First throws if no item has
                // this code.
                Articulos_tipos current = _colDatos.Where(p => p.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(current);
            }
            else
            {
                LiteralManager.LiteralList.Add(objret.Mensaje, TypeLiteralEnum.Error);
            }
            fhw.Close();
        }

        internal void RefreshEntity(short codigo)
        {
            _Entitat = fhw.Proxi.Articulos_tipos_GetById_AutoClose(codigo);
            fhw.Close();
        }
        #endregion

        public override void OnClose()
        {
            base.OnClose();
            // After OnClose both Entitat and ColDatos return null, so the model is not used again.
            _Entitat = null;
            _colDatos = null;
        }
    }
}
