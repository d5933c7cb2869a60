/*
 * Keeps one editable discount group with a short code, plus an observable list of such groups.
 * Changes go through fhw to a remote service. NuevoDato swaps in a new entity numbered by the
 * service's next free number. Guardar and BorrarDato send the entity with ProxiUpdateObjetoGlobal
 * and, on success, bring the local list in line and ask OAS to reload the collection. Each reports
 * the returned message to LiteralList and calls fhw.Close at the end. OnClose nulls the entity and
 * the list.
 */
using CalreNix;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    /// <summary>
    /// Clase para la gestion de los grupos de categorías articulos dto (descuentos)
    /// </summary>
    class GruposDtoArticulosModel : BaseModel<Articulos_grupos_dto, Articulos_grupos_dto>
    {

        private Articulos_grupos_dto _Entitat = null;

        public override Articulos_grupos_dto Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.F_AR_GruposDtoAgrupacionesFamilias; }
        }

        public override ObservableCollection<Articulos_grupos_dto> ColDatos
        {
            get { return _colDatos; }
        }

        private ObservableCollection<Articulos_grupos_dto> _colDatos = new ObservableCollection<Articulos_grupos_dto>();

        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public GruposDtoArticulosModel()
        {
            _Entitat = new Articulos_grupos_dto();
        }

        /// <summary>
        /// Método para guardar el dato
        /// </summary>
        public void Guardar(short codigo)
        {
            // A new entity takes the caller's code. An entity already saved keeps its own code.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                Entitat.Codigo = codigo;
            }
            ObjGlobal ObjGlobal = new ObjGlobal(Entitat);
            var ret = fhw.ProxiUpdateObjetoGlobal(Tipo, ObjGlobal);
            if (ret.Estado)
            {
                // Here the OAS reload runs before the local list is touched. BorrarDato also
                // reloads after a successful delete. A failed call skips both.
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.F_AR_GruposDtoAgrupacionesFamilias, true);
                Extensions.LiteralManager.LiteralList.Add(ret.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // Items are matched by Codigo. If none matches, the entity object itself is added.
                // Otherwise its values are copied into the found item, leaving that item's
                // identity unchanged.
                Articulos_grupos_dto Articulos_grupos_dto_temp = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (Articulos_grupos_dto_temp == null)
                {
                    _colDatos.Add(Entitat);     // Si no existe lo añadimos
                }
                else
                {
                    // Tracking is paused so the copy is not recorded as changes on the list item.
                    Articulos_grupos_dto_temp.StopTracking();
                    Globales.Funciones.CopiaObj(Entitat, Articulos_grupos_dto_temp);    // Copiamos el objeto
                    Articulos_grupos_dto_temp.StartTracking();
                }

            }
            else
            {
                Extensions.LiteralManager.LiteralList.Add(ret.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
            fhw.Close();
        }

        /// <summary>
        /// Método para inicializar un nuevo dato
        /// </summary>
        public void NuevoDato()
        {
            _Entitat = new Articulos_grupos_dto();
            // The free number goes through ToShort, since codes here are short. Any unsaved
            // previous entity is dropped.
            Entitat.Codigo = fhw.ProxiGetNumeroLibre(Tipo).ToShort();
        }

        /// <summary>
        /// Método para borrar el dato
        /// </summary>
        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal ObjGlobal = new ObjGlobal(Entitat);
            var ret = fhw.ProxiUpdateObjetoGlobal(Tipo, ObjGlobal);

            if (ret.Estado)
            {
                Extensions.LiteralManager.LiteralList.Add(ret.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // First() throws when no item has this code. Nothing catches it here, so fhw.Close
                // would not run.
                Articulos_grupos_dto Articulos_grupos_dto_temp = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(Articulos_grupos_dto_temp);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.F_AR_GruposDtoAgrupacionesFamilias, true);
            }
            else
            {
                Extensions.LiteralManager.LiteralList.Add(ret.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
            fhw.Close();
        }

        internal void RefreshEntity(short codigo)
        {
            // The fetched entity replaces the current one. The list and tracking state are not
            // adjusted here.
            _Entitat = fhw.Proxi.Articulos_grupos_dto_GetById_AutoClose(codigo);
        }

        public override void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            // Both fields are null afterwards, so any later save or delete would fail on a null
            // entity.
            _colDatos = null;
        }
    } // endclass
}
