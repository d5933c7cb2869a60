using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio de Órdenes de Producción (OP).
    /// Extiende el CRUD genérico con la OP completa, los endpoints de negocio y la obtención por serie/número.
    /// </summary>
    public class OpRepository : Repository<OpDto>, IOpRepository
    {
        /// <summary>
        /// Every request in this class is built under UrlPart, which this constructor sets to the
        /// "Op" route segment.
        /// </summary>
        public OpRepository(RestClient proxy) : base(proxy, "Op") { }

        private RestClient proxy => Proxy;

        #region Czy

        /// <summary>
        /// Devuelve una OP por serie y número
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public DocOpDto GetOpBySerieNumero(string serie, long numero)
        {
            // The serie/número pair goes in a JSON POST body, not the query string. Any non-OK
            // status returns null, so not-found and server errors look the same to the caller.
            string urlAction = "GetOpBySerieNumero";
            
            SerieNumeroDTO serieNumero = new SerieNumeroDTO { Serie = serie, Numero = numero };

            var request = new RestRequest($"{UrlPart}/{urlAction}", Method.Post).AddJsonBody(serieNumero);
            
            var response = proxy.Execute<DocOpDto>(request);

            var obj = response.Data;

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return null;
            }

            return obj;
        }

        #endregion

        #region Cabecera

        /// <summary>
        /// Actualiza la visibilidad de las etiquetas de la OP
        /// </summary>
        /// <param name="id"></param>
        /// <param name="visible"></param>
        public bool UpdateVisibleEtiquetas(Guid id, bool visible)
        {
            // Both the id and the flag are path segments. RestRequest defaults to GET. Any non-OK
            // status returns false instead of throwing.
            var request = new RestRequest($"{this.UrlPart}/UpdateVisibleEtiquetas/{id}/{visible}");
            var response = proxy.Execute(request);

            return response.StatusCode == HttpStatusCode.OK;
        }

        #endregion


        #region Cabecera + detalle

        /// <summary>
        /// Devuelve una OP por id con la información completa
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public OpDoc GetFull(Guid id)
        {
            var request = new RestRequest($"{UrlPart}/full/{id}");

            var response = proxy.Execute<OpDoc>(request);

            // A 404 means no OP has that id and returns null. Every other non-OK status throws
            // with the status and body, so "absent" stays distinct from "failed".
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception($"Error cargando la OP: {response.StatusCode} - {response.Content}");
            }

            return response.Data;
        }

        /// <summary>
        /// Devuelve una OP por serie/número con la información completa
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public OpDoc GetFull(string serie, long numero)
        {
            // Same contract as the id overload: 404 gives null, other failures throw. Serie and
            // número travel as query parameters here.
            var request = new RestRequest($"{UrlPart}/full")
                .AddQueryParameter("serie", serie)
                .AddQueryParameter("numero", numero);

            var response = proxy.Execute<OpDoc>(request);

            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception($"Error cargando la OP: {response.StatusCode} - {response.Content}");
            }

            return response.Data;
        }

        /// <summary>
        /// Listado de Op por filtro
        /// </summary>
        /// <param name="filtro"></param>
        /// <param name="tipoOp"></param>
        /// <returns></returns>
        public List<V_OpDto> Lista(OpListaFiltro filtro, byte? tipoOp)
        {
            var request = new RestRequest($"{this.UrlPart}/Lista", Method.Post);

            // tipoOp is sent only when it has a value, so a null leaves the choice to the server.
            if (tipoOp != null)
            {
                request.AddQueryParameter("tipoOp", tipoOp.Value);
            }

            request.AddJsonBody(filtro);

            var response = proxy.Execute<List<V_OpDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception($"Error en la lista de OP: {response.StatusCode} - {response.Content}");
            }

            // An OK response with no body becomes an empty list, so a successful call never
            // returns null.
            return response.Data ?? [];
        }

        /// <summary>
        /// Número total de Ops que cumplen el filtro
        /// </summary>
        /// <param name="filtro"></param>
        /// <param name="tipoOp"></param>
        /// <returns></returns>
        public int ContarLista(OpListaFiltro filtro, byte? tipoOp)
        {
            // Send the same filter and tipoOp as Lista so the count matches the rows that Lista
            // pages through.
            var request = new RestRequest($"{this.UrlPart}/Lista/Contar", Method.Post);

            if (tipoOp != null)
            {
                request.AddQueryParameter("tipoOp", tipoOp.Value);
            }

            request.AddJsonBody(filtro);

            // An OK response whose body can't be read as an int returns 0, the default value.
            var response = proxy.Execute<int>(request);


            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception($"Error contando las OP: {response.StatusCode} - {response.Content}");
            }

            return response.Data;
        }

        /// <summary>
        /// Crear, GuardarDatos, Lanzar y Cerrar devuelven de vuelta la OP para refrescar el formulario.
        /// </summary>
        private ApiResp<OpDoc> PostDoc(string ruta, OpDoc doc, OpcionesGuardadoOpDto opciones)
        {
            // Null options are replaced with defaults, so the server always receives an Opciones
            // object.
            var request = new RestRequest($"{UrlPart}/{ruta}", Method.Post)
                .AddJsonBody(new GuardarOpPeticion
                {
                    Doc = doc,
                    Opciones = opciones ?? new OpcionesGuardadoOpDto()
                });

            // Guardado y lanzamiento pueden tardar más que los 100 segundos por defecto.
            request.Timeout = TimeSpan.FromMinutes(10);

            // The route name also labels the generic error text, e.g. "Error en Lanzar de la OP:
            // ...".
            return RespDoc(proxy.Execute<ApiResp<OpDoc>>(request), ruta);
        }

        private static ApiResp<OpDoc> RespDoc(RestResponse<ApiResp<OpDoc>> response, string que)
        {
            // Any deserialized body is returned even on a non-OK status, so errors the server puts
            // inside ApiResp reach the caller. A generic error is built only when there is no
            // body.
            if (response.Data != null)
            {
                return response.Data;
            }

            var resp = new ApiResp<OpDoc>();
            resp.AddError($"Error en {que} de la OP: {response.StatusCode} - {response.Content}");
            return resp;
        }

        /// <summary>
        /// Same rule as RespDoc for endpoints that return no document: a body wins over the status
        /// code.
        /// </summary>
        private static ApiResp RespSimple(RestResponse<ApiResp> response, string que)
        {
            if (response.Data != null)
            {
                return response.Data;
            }

            var resp = new ApiResp();
            resp.AddError($"Error en {que} de la OP: {response.StatusCode} - {response.Content}");
            return resp;
        }

        /// <summary>
        /// Crea una OP nueva.
        /// </summary>
        public ApiResp<OpDoc> Crear(OpDoc doc, OpcionesGuardadoOpDto opciones)
        {
            return PostDoc("Crear", doc, opciones);
        }

        /// <summary>
        /// Guarda los datos de la OP.
        /// </summary>
        public ApiResp<OpDoc> GuardarDatos(OpDoc doc, OpcionesGuardadoOpDto opciones)
        {
            return PostDoc("GuardarDatos", doc, opciones);
        }

        /// <summary>
        /// Lanza la OP a producción.
        /// </summary>
        public ApiResp<OpDoc> Lanzar(OpDoc doc, OpcionesGuardadoOpDto opciones)
        {
            return PostDoc("Lanzar", doc, opciones);
        }

        /// <summary>
        /// Cierra la OP.
        /// </summary>
        public ApiResp<OpDoc> Cerrar(OpDoc doc, OpcionesGuardadoOpDto opciones)
        {
            return PostDoc("Cerrar", doc, opciones);
        }

        /// <summary>
        /// Anula la cantidad restante de la OP.
        /// </summary>
        public ApiResp<OpDoc> AnularRestante(Guid id)
        {
            // No longer timeout is set, so this call uses the client's default.
            var request = new RestRequest($"{UrlPart}/AnularRestante/{id}", Method.Post);
            return RespDoc(proxy.Execute<ApiResp<OpDoc>>(request), "anular el restante");
        }

        /// <summary>
        /// Indica si se puede borrar la OP.
        /// </summary>
        public ApiResp ValidarBorrar(Guid id)
        {
            var request = new RestRequest($"{UrlPart}/ValidarBorrar/{id}");
            return RespSimple(proxy.Execute<ApiResp>(request), "validar el borrado");
        }

        /// <summary>
        /// Borra la OP.
        /// </summary>
        public ApiResp Borrar(Guid id)
        {
            var request = new RestRequest($"{UrlPart}/{id}", Method.Delete);
            return RespSimple(proxy.Execute<ApiResp>(request), "el borrado");
        }

        /// <summary>
        /// Indica si se puede borrar el cierre de la OP.
        /// </summary>
        public ApiResp ValidarBorrarCierre(Guid idCierre)
        {
            var request = new RestRequest($"{UrlPart}/Cierres/{idCierre}/ValidarBorrado");
            return RespSimple(proxy.Execute<ApiResp>(request), "validar el borrado del cierre");
        }

        /// <summary>
        /// Borra el cierre y devuelve la OP de vuelta (Doc), por si el formulario se tiene que refrescar.
        /// </summary>
        public ApiResp<OpDoc> BorrarCierre(Guid idCierre)
        {
            // El borrado del cierre puede ser más lento que los 100 segundos por defecto.
            var request = new RestRequest($"{UrlPart}/Cierres/{idCierre}", Method.Delete);
            request.Timeout = TimeSpan.FromMinutes(10);

            return RespDoc(proxy.Execute<ApiResp<OpDoc>>(request), "el borrado del cierre");
        }

        /// <summary>
        /// Pide para cada pareja artículo-lote su fecha de caducidad y la cantidad total en stock.
        /// </summary>
        public List<ArticuloLoteCantidadDTO> FechasLotes(List<ArticuloLoteCantidadDTO> pares)
        {
            // A null list is sent as an empty JSON array, never as a null body.
            var request = new RestRequest($"{UrlPart}/FechasLotes", Method.Post)
                .AddJsonBody(pares ?? new List<ArticuloLoteCantidadDTO>());

            var response = proxy.Execute<List<ArticuloLoteCantidadDTO>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception($"Error en las fechas de los lotes: {response.StatusCode} - {response.Content}");
            }

            return response.Data ?? [];
        }

        /// <summary>
        /// Preselección de lotes: el cliente manda la OP completa al POST.
        /// </summary>
        public ApiResp<OpDoc> PreseleccionLotes(OpDoc doc, bool noMatPrimaNiEno)
        {
            // The flag goes in the query string and the full OP in the body. The server needs the
            // whole document, not just its id.
            var request = new RestRequest($"{UrlPart}/PreseleccionLotes", Method.Post)
                .AddQueryParameter("noMatPrimaNiEno", noMatPrimaNiEno)
                .AddJsonBody(doc);

            // Preselection is given 5 minutes instead of the default.
            request.Timeout = TimeSpan.FromMinutes(5);

            return RespDoc(proxy.Execute<ApiResp<OpDoc>>(request), "la preselección de lotes");
        }

        /// <summary>
        /// Llama a un endpoint masivo. Las operaciones masivas pueden tardar, por eso hay timeout generoso.
        /// </summary>
        private ApiResp<List<OpMasivoResultadoDto>> PostMasivo(string accion, object cuerpo, string que)
        {
            // Every bulk action posts to Masivo/{accion} under the OP route.
            var request = new RestRequest($"{UrlPart}/Masivo/{accion}", Method.Post).AddJsonBody(cuerpo);
            // 30 minutes, the longest timeout here, because one call covers many OPs.
            request.Timeout = TimeSpan.FromMinutes(30);
            var response = proxy.Execute<ApiResp<List<OpMasivoResultadoDto>>>(request);
            // Unlike RespDoc, a body on a non-OK status is dropped here and replaced by a generic
            // error.
            if (response.StatusCode == HttpStatusCode.OK && response.Data != null)
            {
                return response.Data;
            }

            var resp = new ApiResp<List<OpMasivoResultadoDto>>();
            resp.AddError($"Error en {que} de las OP: {response.StatusCode} - {response.Content}");
            return resp;
        }

        /// <summary>
        /// Lanza a producción cada OP de la lista.
        /// </summary>
        public ApiResp<List<OpMasivoResultadoDto>> MasivoLanzar(List<Guid> ids)
        {
            // A null id list is sent as an empty list.
            return PostMasivo("Lanzar", new OpMasivoPeticion { Ids = ids ?? new List<Guid>() }, "el lanzamiento");
        }

        /// <summary>
        /// Anula el restante de cada OP de la lista.
        /// </summary>
        public ApiResp<List<OpMasivoResultadoDto>> MasivoAnularRestante(List<Guid> ids)
        {
            return PostMasivo("AnularRestante", new OpMasivoPeticion { Ids = ids ?? new List<Guid>() }, "la anulación del restante");
        }

        /// <summary>
        /// Actualización masiva de las OP indicadas en la petición.
        /// </summary>
        public ApiResp<List<OpMasivoResultadoDto>> MasivoActualizar(OpMasivoActualizarPeticion peticion)
        {
            // A null request is replaced by an empty one, so the server always receives an object.
            return PostMasivo("Actualizar", peticion ?? new OpMasivoActualizarPeticion(), "la actualización masiva");
        }

        /// <summary>
        /// Campos actualizables en masa.
        /// </summary>
        public List<OpMasivoCampoDto> MasivoCampos()
        {
            var request = new RestRequest($"{UrlPart}/Masivo/Campos");

            var response = proxy.Execute<List<OpMasivoCampoDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception($"Error pidiendo los campos de la actualización masiva de OP: {response.StatusCode} - {response.Content}");
            }

            return response.Data ?? [];
        }

        /// <summary>
        /// Aplica las prioridades calculadas en pantalla.
        /// </summary>
        public ApiResp Prioridades(OpPrioridadPeticion peticion)
        {
            // The request is sent as is; nothing here replaces a null.
            var request = new RestRequest($"{UrlPart}/Prioridades", Method.Post).AddJsonBody(peticion);

            return RespSimple(proxy.Execute<ApiResp>(request), "las prioridades");
        }

        /// <summary>
        /// Trae el pedido enlazado con una línea de OP.
        /// </summary>
        public ApiResp<OpPedidoEnlazadoDto> PedidoEnlazado(Guid idLinea)
        {
            var request = new RestRequest($"{UrlPart}/PedidoEnlazado/{idLinea}");

            // Goes through RespValor, which needs both OK and a body.
            return RespValor<OpPedidoEnlazadoDto>(proxy.Execute<ApiResp<OpPedidoEnlazadoDto>>(request), "el pedido enlazado");
        }

        /// <summary>
        /// Trae el pedido enlazado por serie, número y línea.
        /// </summary>
        public ApiResp<OpPedidoEnlazadoDto> PedidoEnlazado(string serie, long numero, short linea)
        {
            // Serie, número and línea identify the linked order without needing the line id.
            var request = new RestRequest($"{UrlPart}/PedidoEnlazado")
                .AddQueryParameter("serie", serie)
                .AddQueryParameter("numero", numero)
                .AddQueryParameter("linea", linea);
            return RespValor<OpPedidoEnlazadoDto>(proxy.Execute<ApiResp<OpPedidoEnlazadoDto>>(request), "el pedido enlazado");
        }

        /// <summary>
        /// Propuesta de escandallo sobre lo que hay en pantalla.
        /// </summary>
        public ApiResp<OpPropuestaEscandalloDto> PropuestaEscandallo(Guid idOp, string articulo, string fichaTecnica, byte tipoOp, decimal cantidad)
        {
            // idOp is always sent. Artículo and ficha técnica are omitted only when null, so an
            // empty string is still sent.
            var request = new RestRequest($"{UrlPart}/PropuestaEscandallo")
                .AddQueryParameter("idOp", idOp.ToString());
            if (articulo != null)
            {
                request.AddQueryParameter("articulo", articulo);
            }
            if (fichaTecnica != null)
            {
                request.AddQueryParameter("fichaTecnica", fichaTecnica);
            }
            request.AddQueryParameter("tipoOp", tipoOp)
                .AddQueryParameter("cantidad", cantidad.ToString(CultureInfo.InvariantCulture));

            return RespValor<OpPropuestaEscandalloDto>(proxy.Execute<ApiResp<OpPropuestaEscandalloDto>>(request), "la propuesta del escandallo");
        }

        /// <summary>
        /// Planificación de OP según la condición indicada.
        /// </summary>
        public ApiResp<List<OpPlanificacionDto>> Planificacion(OpPlanificacionCondicionDto cond)
        {
            var request = new RestRequest($"{UrlPart}/Planificacion", Method.Post)
                .AddJsonBody(cond ?? new OpPlanificacionCondicionDto());

            request.Timeout = TimeSpan.FromMinutes(5);

            // This endpoint returns a bare list, not ApiResp, so the result is wrapped here: a
            // list on OK, an error entry otherwise.
            var response = proxy.Execute<List<OpPlanificacionDto>>(request);
            var resp = new ApiResp<List<OpPlanificacionDto>>();

            if (response.StatusCode == HttpStatusCode.OK)
            {
                // An OK response with no body becomes an empty list in Value.
                resp.Value = response.Data ?? [];
            }
            else
            {
                resp.AddError($"Error en la consulta de la planificación de OP: {response.StatusCode} - {response.Content}");
            }

            return resp;
        }

        /// <summary>
        /// Guarda las filas de la planificación.
        /// </summary>
        public ApiResp GuardarPlanificacion(List<OpPlanificacionDto> filas)
        {
            var request = new RestRequest($"{UrlPart}/Planificacion/Guardar", Method.Post)
                .AddJsonBody(filas ?? new List<OpPlanificacionDto>());

            // Saving the planning rows is given 5 minutes.
            request.Timeout = TimeSpan.FromMinutes(5);

            return RespSimple(proxy.Execute<ApiResp>(request), "el guardado de la planificación");
        }

        /// <summary>
        /// Lee un resultado envuelto en ApiResp de endpoints que devuelven algo.
        /// </summary>
        private static ApiResp<T> RespValor<T>(RestResponse<ApiResp<T>> response, string que)
        {
            // Stricter than RespDoc: a body counts only with a 200 status. Anything else becomes a
            // generic error.
            if (response.StatusCode == HttpStatusCode.OK && response.Data != null)
            {
                return response.Data;
            }

            var resp = new ApiResp<T>();
            resp.AddError($"Error en {que} de la OP: {response.StatusCode} - {response.Content}");
            return resp;
        }

        /// <summary>
        /// Cuadre de OP. Los filtros se pueden dejar en blanco y traerá todo.
        /// </summary>
        public List<OpCuadreFila> Cuadre(DateTime? desde, DateTime? hasta, int? centro, string serie)
        {
            // Each filter is added only when set, so leaving all of them empty asks for every row.
            var request = new RestRequest($"{UrlPart}/Cuadre", Method.Get);

            if (desde != null)
            {
                // The "yyyy-MM-dd" format keeps only the date, so any time of day in desde or
                // hasta is dropped.
                request.AddQueryParameter("desde", desde.Value.ToString("yyyy-MM-dd"));
            }
            if (hasta != null)
            {
                request.AddQueryParameter("hasta", hasta.Value.ToString("yyyy-MM-dd"));
            }
            if (centro != null)
            {
                request.AddQueryParameter("centro", centro.Value);
            }
            // A blank or whitespace-only serie counts as no filter.
            if (!string.IsNullOrWhiteSpace(serie))
            {
                request.AddQueryParameter("serie", serie);
            }

            // Puede tardar más que los 100 segundos por defecto.
            request.Timeout = TimeSpan.FromMinutes(5);

            var response = proxy.Execute<List<OpCuadreFila>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception($"Error en el cuadre de OP: {response.StatusCode} - {response.Content}");
            }

            return response.Data ?? [];
        }

        #endregion
    }
}
