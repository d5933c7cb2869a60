/*
 * Repository for Parametros_analisisDto. Besides the inherited operations, it calls its own
 * endpoints for reads by section and for saving or deleting a record together with its children.
 * The reads handle failure differently: GetParametrosBySeccion falls back to an empty list, while
 * the others return the deserialized value as it stands, which can be null.
 */
using RestSharp;
using BelteFen;
using System.Collections.Generic;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class ParametrosAnalisisRepository : RepositoryV2<Parametros_analisisDto>, IParametrosAnalisisRepository
    {
        public ParametrosAnalisisRepository(RestClient proxy) : base(proxy, "Parametros_analisis") { }

        public Parametros_analisisDto GetByIdConSecciones(int codigo)
        {
            // Code 9 gives {path}/GetByIdConSecciones/9; the status is not checked.
            var request = new RestRequest($"{path}/GetByIdConSecciones/{codigo}", Method.Get);
            var response = proxy.Execute<Parametros_analisisDto>(request);
            return response.Data;
        }

        public List<ParametroAnalisisDto> GetParametrosBySeccion(string tiposeccion)
        {
            var request = new RestRequest($"{path}/GetParametrosBySeccion", Method.Get);
            request.AddQueryParameter("tiposeccion", tiposeccion);
            // A null Data becomes an empty list, so this read never returns null.
            return proxy.Execute<List<ParametroAnalisisDto>>(request).Data ?? new List<ParametroAnalisisDto>();
        }

        public List<Parametros_analisisDto> GetAllBySeccion(string tiposeccion)
        {
            var request = new RestRequest($"{path}/GetAllBySeccion", Method.Get);
            request.AddQueryParameter("tiposeccion", tiposeccion);
            // Unlike GetParametrosBySeccion, the Data is returned here without a fallback.
            var response = proxy.Execute<List<Parametros_analisisDto>>(request);
            return response.Data;
        }

        /// <summary>
        /// The code is sent as text in the Codigo filter.
        /// </summary>
        public new bool Exist(int codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Codigo", codigo.ToString());
            return Exist(creadorFiltres);
        }

        public new Parametros_analisisDto SaveConHijos(Parametros_analisisDto entity)
        {
            // The entity is posted as JSON, and the method returns whatever record the service
            // sends back, or null if none was deserialized.
            var request = new RestRequest($"{path}/SaveConHijos", Method.Post);
            request.AddJsonBody(entity);
            return proxy.Execute<Parametros_analisisDto>(request).Data;
        }

        public new bool DeleteConHijos(int codigo)
        {
            var request = new RestRequest($"{path}/DeleteConHijos/{codigo}", Method.Delete);

            // The non-generic Execute reads no body; IsSuccessful turns a failed call or a
            // non-success status into false.
            var response = proxy.Execute(request);
            return response.IsSuccessful;
        }


    }
}
