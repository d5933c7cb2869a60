/*
 * Edits article commission groups identified by a short Codigo and mirrors saves and deletes in a
 * local list. NuevoDato creates a group with a free code from the server. Guardar applies the
 * caller's code only to added entities, saves, and on success calls OAS.CargaColeccionSiEstaVacia
 * for this type before updating the list by Codigo. BorrarDato makes the same call after removing
 * the row, and fhw.Close runs after every save or delete.
 */
using Aplicacion.Extensions;
using CalreNix;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class GruposComisionesArticulosModel : BaseModel<Articulos_grupos_comisiones, Articulos_grupos_comisiones>
    {
        private Articulos_grupos_comisiones _Entitat;
        public override Articulos_grupos_comisiones Entitat => _Entitat;
        public override TipoObjeto Tipo => TipoObjeto.GruposComisionesArticulos;

        public override ObservableCollection<Articulos_grupos_comisiones> ColDatos => _colDatos;

        private ObservableCollection<Articulos_grupos_comisiones> _colDatos = new ObservableCollection<Articulos_grupos_comisiones>();

        public GruposComisionesArticulosModel()
        {
            _Entitat = new Articulos_grupos_comisiones();
        }

        public void Guardar(short codigo)
        {
            // The parameter only sets the code of a new entity. For example, an added Entitat with
            // Codigo 7 saved through Guardar(9) is stored as 9, while a modified one keeps 7.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
                Entitat.Codigo = codigo;

            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal resul = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
            if (resul.Estado)
            {
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.GruposComisionesArticulos, true);
                LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Information);
                Articulos_grupos_comisiones existe = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                // A new code adds Entitat itself, so the list row and Entitat are the same object
                // until NuevoDato or RefreshEntity replaces Entitat.
                if (null == existe)
                    _colDatos.Add(Entitat);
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
            _Entitat = new Articulos_grupos_comisiones();
            // The free number from the server is converted with ToShort to fit Codigo.
            Entitat.Codigo = fhw.ProxiGetNumeroLibre(Tipo).ToShort();
        }

        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal resul = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
            if (resul.Estado)
            {
                LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // First throws if no row has Entitat's Codigo.
                Articulos_grupos_comisiones objBorrar = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(objBorrar);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.GruposComisionesArticulos, true);
            }
            else
                LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Error);
            fhw.Close();
        }

        /// <summary>
        /// Refrescar _Entitat
        /// </summary>
        /// <param name="codigo"></param>
        internal void RefreshEntity(short codigo)
        {
            // Replaces only Entitat with the server copy for this code, and the list is not
            // updated.
            _Entitat = fhw.Proxi.Articulos_grupos_comisiones_GetById_AutoClose(codigo);
        }
        public override void OnClose()
        {
            base.OnClose();
            // Nulled after base.OnClose, so the model must not be used for saves, deletes or list
            // access afterwards.
            _Entitat = null;
            _colDatos = null;
        }
    }
}
