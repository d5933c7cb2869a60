using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;

namespace MilaRo.DataModel.Repository
{
    public class ProyectoRepository : RepositoryV2<ProyectoDto>, IProyectoRepository
    {
        public ProyectoRepository(RestClient proxy) : base(proxy, "Proyecto") { }

        /// <summary>
        /// Obtiene un proyecto con todos sus datos asociados por código
        /// </summary>
        /// <param name="codigo">Código del proyecto</param>
        /// <returns>Proyecto con Cartera_proyecto y Estados</returns>
        public ProyectoFullDto GetFull(string codigo)
        {
            var request = new RestRequest(path + "/Full");
            request.AddQueryParameter("codigo", codigo);
            var response = proxy.Execute<ProyectoFullDto>(request);

            // 404 means no such project and returns null; every other non-200 status throws with
            // the status and the raw body.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception($"Error obtenint projecte full: {response.StatusCode} - {response.Content}");
            }

            return response.Data;
        }

        /// <summary>
        /// Crea un proyecto con todos sus datos asociados (Cartera_proyecto y Estados)
        /// </summary>
        /// <param name="dto">Proyecto con todos sus relacionados</param>
        /// <returns>Proyecto creado con todos sus relacionados</returns>
        public ProyectoFullDto CreateFull(ProyectoFullDto dto)
        {
            // Posts the project together with its related data in one request.
            var request = new RestRequest(path + "/Full", Method.Post);
            request.AddJsonBody(dto);
            var response = proxy.Execute<ProyectoFullDto>(request);

            // Only 201 Created counts as success; any other status, including 200, returns null.
            if (response.StatusCode == System.Net.HttpStatusCode.Created)
            {
                return response.Data;
            }

            return null;
        }

        /// <summary>
        /// Actualiza un proyecto con todos sus datos asociados
        /// </summary>
        /// <param name="codigo">Código del proyecto a actualizar</param>
        /// <param name="dto">Proyecto con todos sus relacionados actualizados</param>
        /// <returns>True si se actualizó correctamente</returns>
        public bool UpdateFull(string codigo, ProyectoFullDto dto)
        {
            // The code in the query selects the project to update, while the body carries the full
            // replacement data.
            var request = new RestRequest(path + "/Full", Method.Put);
            request.AddQueryParameter("codigo", codigo);
            request.AddJsonBody(dto);
            var response = proxy.Execute(request);
            
            // Success is exactly 204 No Content; a 200 reply still returns false.
            return response.StatusCode == System.Net.HttpStatusCode.NoContent;
        }

        /// <summary>
        /// Elimina un proyecto y todos sus datos asociados
        /// </summary>
        /// <param name="codigo">Código del proyecto a eliminar</param>
        /// <returns>True si se eliminó correctamente</returns>
        public bool DeleteByCodigo(string codigo)
        {
            // Deletes the project and its related data in one call; only 204 No Content returns
            // true.
            var request = new RestRequest(path + "/ByCodigo", Method.Delete);
            request.AddQueryParameter("codigo", codigo);
            var response = proxy.Execute(request);
            
            return response.StatusCode == System.Net.HttpStatusCode.NoContent;
        }
    }
}
