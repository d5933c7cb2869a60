/*
 * Declares the service's paged filtered search: the count of records matching a filter and one
 * page of them, each offered synchronously and as a Begin/End asynchronous pair.
 */
namespace Aplicacion.SolrelorService
{
    /// <summary>
    /// Las operaciones de la búsqueda filtrada por páginas: el número de registros del filtro y
    /// cada página, que pide BaseModel.
    /// </summary>
    public partial interface ISolrelorService
    {
        [System.ServiceModel.OperationContract]
        int GetNumRegistrosFiltrado(Globales.TipoObjeto tipoObjeto, BelteFen.FiltroBusquedaServicio filtro);

        /// <summary>
        /// With AsyncPattern set, WCF joins this Begin method and EndGetNumRegistrosFiltrado into
        /// one operation, so the End method needs no OperationContract attribute.
        /// </summary>
        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetNumRegistrosFiltrado(Globales.TipoObjeto tipoObjeto, BelteFen.FiltroBusquedaServicio filtro, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Takes the IAsyncResult that the Begin call returned and yields the count.
        /// </summary>
        int EndGetNumRegistrosFiltrado(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal GetPagFiltrado(Globales.TipoObjeto tipoObjeto, BelteFen.FiltroBusquedaServicio filtro);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetPagFiltrado(Globales.TipoObjeto tipoObjeto, BelteFen.FiltroBusquedaServicio filtro, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndGetPagFiltrado(System.IAsyncResult result);
    }
}
