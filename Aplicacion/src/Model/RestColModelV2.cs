using Aplicacion.Extensions;
using Infragistics.Windows.DataPresenter;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;

namespace Aplicacion.Model
{
    /// <summary>
    /// El modelo de los mantenimientos simples sobre un repositorio REST V2: la entidad activa
    /// (nueva o leída del servicio), su alta, modificación y baja, y la lista de registros que se
    /// carga en la rejilla con el progreso en la BarraBusqueda de la pantalla. Los resultados y
    /// errores de cada operación se dejan en LiteralManager para que la pantalla los muestre.
    /// </summary>
    public class RestColModelV2<T> where T : class, new()
    {
        protected readonly IRepositoryV2<T> Repositorio;

        /// <summary>
        /// La carga de la lista con su barra de progreso, la misma que la del modelo V1.
        /// </summary>
        private RestColModel<T> _carga;

        public RestColModelV2(BarraBusqueda BB, IRepositoryV2<T> repositorio)
        {
            this.Repositorio = repositorio;
            this._carga = new RestColModel<T>(BB, null);
        }

        /// <summary>
        /// La entidad que la pantalla edita. NewEntity y GetEntity la cambian por otro objeto, así
        /// que la pantalla debe volver a enlazar sus campos tras llamarlos.
        /// </summary>
        public T Entity { get; private set; }

        /// <summary>
        /// Cierto mientras la entidad activa no está guardada en el servicio: al guardar se da de
        /// alta, y si no se modifica.
        /// </summary>
        public bool Added { get; private set; }

        /// <summary>
        /// Comprobaciones de la pantalla antes de guardar: los errores que deje en LiteralManager
        /// impiden el guardado.
        /// </summary>
        public Action<T> PreSaveCheck { get; set; }

        public List<T> ColDatos
        {
            get { return _carga?.ColDatos; }
        }

        public void NewEntity()
        {
            Entity = new T();
            Added = true;
        }

        /// <summary>
        /// Lee del servicio el registro con las claves de dato (una fila de la rejilla) y lo deja
        /// como entidad activa.
        /// </summary>
        public void GetEntity(T dato)
        {
            if (dato == null) return;
            var filtres = Repositorio.GetCreadorFiltres();
            filtres.GetPKSFiltersFromEntity(dato);
            GetEntity(filtres);
        }

        /// <summary>
        /// Lee el registro que cumple los filtros, que deben llevar todas las claves. Si no se
        /// encuentra, la entidad activa no cambia y queda un error.
        /// </summary>
        public void GetEntity(CreadorFiltres<T> filtres)
        {
            try
            {
                var leido = Repositorio.GetEntity(filtres);
                if (leido == null)
                {
                    LiteralManager.LiteralList.AddError("No se ha encontrado el registro");
                    return;
                }
                Entity = leido;
                Added = false;
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Error al leer el registro. " + ex.Message);
            }
        }

        /// <summary>
        /// Un creador de filtros vacío con las columnas y claves del repositorio.
        /// </summary>
        public CreadorFiltres<T> GetFiltres()
        {
            return Repositorio.GetCreadorFiltres();
        }

        /// <summary>
        /// Da de alta la entidad nueva o guarda la modificación de la existente. Con errores
        /// pendientes (de PreSaveCheck o anteriores) no se envía nada.
        /// </summary>
        public void SaveEntity()
        {
            if (Entity == null) return;

            PreSaveCheck?.Invoke(Entity);
            if (LiteralManager.HasErrors()) return;

            try
            {
                if (Added)
                {
                    var creado = Repositorio.CreateWithError(Entity, out string error);
                    if (creado == null)
                    {
                        LiteralManager.LiteralList.AddError("Error al guardar. " + error);
                        return;
                    }
                    // La pantalla sigue enlazada a la misma entidad, que ya está guardada.
                    Added = false;
                }
                else if (!Repositorio.Update(Entity))
                {
                    LiteralManager.LiteralList.AddError("Error al guardar");
                    return;
                }
                LiteralManager.LiteralList.Add("Guardado correctamente");
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Error al guardar. " + ex.Message);
            }
        }

        /// <summary>
        /// Borra del servicio la entidad activa. Una entidad nueva, que no está guardada, no tiene
        /// nada que borrar. Tras borrarla la entidad sigue en pantalla como nueva: guardarla otra
        /// vez la volvería a dar de alta.
        /// </summary>
        public void DeleteEntity()
        {
            if (Entity == null || Added) return;

            try
            {
                if (Repositorio.Delete(Entity))
                {
                    Added = true;
                    LiteralManager.LiteralList.Add("Eliminado correctamente");
                }
                else
                {
                    LiteralManager.LiteralList.AddError("El registro no se ha podido eliminar; puede tener registros que lo referencian");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Error al eliminar. " + ex.Message);
            }
        }

        /// <summary>
        /// Vuelve a cargar la lista desde el servicio (con los filtros, si se dan) y la pone en la
        /// rejilla.
        /// </summary>
        public void RefreshColDatos(XamDataGrid grid, CreadorFiltres<T> filtres = null)
        {
            _carga.RefreshColDatos(grid, () => Repositorio.GetAll(filtres));
        }

        public virtual void OnClose()
        {
            _carga?.OnClose();
            _carga = null;
            Entity = null;
            PreSaveCheck = null;
        }
    }

    /// <summary>
    /// El mismo mantenimiento cuando la rejilla muestra la vista del repositorio (TView, con las
    /// descripciones de las claves) y la ficha edita la entidad (T).
    /// </summary>
    public class RestColModelV2<T, TView> : RestColModelV2<T> where T : class, new() where TView : class
    {
        protected readonly IRepositoryV2View<T, TView> RepositorioVista;

        private RestColModel<TView> _cargaVista;

        public RestColModelV2(BarraBusqueda BB, IRepositoryV2View<T, TView> repositorio) : base(BB, repositorio)
        {
            this.RepositorioVista = repositorio;
            this._cargaVista = new RestColModel<TView>(BB, null);
        }

        public List<TView> ColDatosView
        {
            get { return _cargaVista?.ColDatos; }
        }

        public void RefreshColDatosView(XamDataGrid grid, CreadorFiltres<TView> filtres = null)
        {
            _cargaVista.RefreshColDatos(grid, () => RepositorioVista.GetAllView(filtres));
        }

        public override void OnClose()
        {
            base.OnClose();
            _cargaVista?.OnClose();
            _cargaVista = null;
        }
    }
}
