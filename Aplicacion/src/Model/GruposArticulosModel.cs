/*
 * Keeps one editable article group and an observable list of groups, and sends saves and deletes
 * to a remote service through fhw. NuevoDato replaces the entity with a new one numbered by the
 * service's next free number. Guardar sends the entity with ProxiUpdateObjetoGlobal; on success it
 * adds the entity to the list or copies it into the matching item, then asks OAS to reload the
 * group collection. BorrarDato marks the entity deleted, sends it, and on success removes the
 * matching item. Both report the service message to LiteralList and end with fhw.Close.
 */
using CalreNix;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo para gestionar los grupos de artículos
    /// </summary>
    class GruposArticulosModel : BaseModel<Articulos_grupos, Articulos_grupos>
    {

        private Articulos_grupos _Entitat = null;

        public override Articulos_grupos Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.F_AR_GruposArticulo; }
        }

        public override ObservableCollection<Articulos_grupos> ColDatos
        {
            get { return _colDatos; }
        }

        private ObservableCollection<Articulos_grupos> _colDatos = new ObservableCollection<Articulos_grupos>();

        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public GruposArticulosModel()
        {
            _Entitat = new Articulos_grupos();
        }

        /// <summary>
        /// Método para guardar el dato
        /// </summary>
        public void Guardar(int codigo)
        {
            // The passed code is applied only while the entity is in Added state, so an existing
            // record keeps its code.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                Entitat.Codigo = codigo;
            }
            ObjGlobal ObjGlobal = new ObjGlobal(Entitat);
            var ret = fhw.ProxiUpdateObjetoGlobal(Tipo, ObjGlobal);
            if (ret.Estado)
            {
                Extensions.LiteralManager.LiteralList.Add(ret.Mensaje, BelteFen.TypeLiteralEnum.Information);

                // Items are matched by Codigo, not by reference. If none matches, the entity
                // object itself goes into the list, so later edits to Entitat also show there.
                // Otherwise its values are copied into the existing item.
                Articulos_grupos Articulos_grupos_temp = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
                if (Articulos_grupos_temp == null)
                {
                    _colDatos.Add(Entitat);     // Si no existe lo añadimos
                }
                else
                {
                    // Tracking is off during the copy, so the copied values are not recorded as
                    // edits on the list item.
                    Articulos_grupos_temp.StopTracking();
                    Globales.Funciones.CopiaObj(Entitat, Articulos_grupos_temp);    // Copiamos el objeto
                    Articulos_grupos_temp.StartTracking();
                }
                // This runs only after a successful save, once the local list has been updated.
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.F_AR_GruposArticulo, true);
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
            _Entitat = new Articulos_grupos();
            Entitat.Codigo = fhw.ProxiGetNumeroLibre(Tipo).ToInt();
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
                // First() needs a list item with the entity's code. If there is none, it throws,
                // and the method leaves before fhw.Close.
                Articulos_grupos Articulos_grupos_temp = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(Articulos_grupos_temp);
            }
            else
            {
                Extensions.LiteralManager.LiteralList.Add(ret.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
            fhw.Close();
        }

        internal void RefreshEntity(int codigo)
        {
            // Only the entity is replaced. The list is left as it is and tracking is not toggled.
            _Entitat = fhw.Proxi.Articulos_grupos_GetById_AutoClose(codigo);
        }

        public override void OnClose()
        {
            base.OnClose();
            // After this, Guardar and BorrarDato would dereference a null entity, so the model is
            // not usable again.
            _Entitat = null;
            _colDatos = null;
        }
    } // endclass
}
