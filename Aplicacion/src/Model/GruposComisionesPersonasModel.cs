/*
 * Edits person commission groups identified by a short Codigo and mirrors saves and deletes in a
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
    internal class GruposComisionesPersonasModel : BaseModel<Personas_grupos_comisiones, Personas_grupos_comisiones>
    {
        private Personas_grupos_comisiones _Entitat;
        public override Personas_grupos_comisiones Entitat => _Entitat;
        public override TipoObjeto Tipo => TipoObjeto.GruposComisionesPersonas;

        public override ObservableCollection<Personas_grupos_comisiones> ColDatos => _colDatos;

        private ObservableCollection<Personas_grupos_comisiones> _colDatos = new ObservableCollection<Personas_grupos_comisiones>();

        public GruposComisionesPersonasModel()
        {
            _Entitat = new Personas_grupos_comisiones();
        }

        public void Guardar(short codigo)
        {
            // Only an added entity takes the passed code. For example, an added group with Codigo
            // 3 saved through Guardar(5) is stored as 5, while a modified group keeps 3.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
                Entitat.Codigo = codigo;

            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal resul = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
            if (resul.Estado)
            {
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.GruposComisionesPersonas, true);
                LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Information);
                Personas_grupos_comisiones existe = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                // For a new code the list receives Entitat itself, not a copy, so edits to Entitat
                // show in that row until Entitat is replaced.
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
            _Entitat = new Personas_grupos_comisiones();
            // The server's free number is converted with ToShort to fit Codigo, and Guardar may
            // still override it.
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
                // First throws when no row has Entitat's Codigo.
                Personas_grupos_comisiones objBorrar = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(objBorrar);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.GruposComisionesPersonas, true);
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
            // Refreshes Entitat alone from the server, leaving _colDatos unchanged.
            _Entitat = fhw.Proxi.Personas_grupos_comisiones_GetById_AutoClose(codigo);
        }
        public override void OnClose()
        {
            base.OnClose();
            // Nulled after base.OnClose, so later save, delete or list calls fail with null
            // references.
            _Entitat = null;
            _colDatos = null;
        }
    }
}
