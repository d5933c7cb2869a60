using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Lot endpoints. Lookups return null on 404 and throw on any other status that is not 200;
    /// create and update report failure through null or false instead.
    /// </summary>
    public class LotesRepository : Repository<LotesDto>, ILotesRepository
    {
        public LotesRepository(RestClient proxy) : base(proxy, "Lotes")
        {
        }

        private RestClient proxy => base.Proxy;

        /// <summary>
        /// Obtiene un lote a partir de su artículo y su código de lote.
        /// </summary>
        public LotesDto GetByArticuloLote(string articulo, string lote)
        {
            var request = new RestRequest($"{UrlPart}/ByArticuloLote", Method.Get);
            request.AddQueryParameter("articulo", articulo, true);
            request.AddQueryParameter("lote", lote, true);
            var response = proxy.Execute<LotesDto>(request);
            // A 404 means "no such lot" and is checked before the general error path, so that case
            // gives null instead of an exception.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw RestErrors.BuildException(response, "obtener el lote");
            }
            return response.Data;
        }

        /// <summary>
        /// Obtiene un lote con sus historificados en una sola llamada.
        /// </summary>
        public LotesFullDto GetFull(Guid id)
        {
            var request = new RestRequest($"{UrlPart}/Full/{id}", Method.Get);
            var response = proxy.Execute<LotesFullDto>(request);
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw RestErrors.BuildException(response, "obtener el lote completo");
            }
            return response.Data;
        }

        /// <summary>
        /// Obtiene un lote "full" por artículo y código de lote.
        /// </summary>
        public LotesFullDto GetFullByArticuloLote(string articulo, string lote)
        {
            var request = new RestRequest($"{UrlPart}/FullByArticuloLote", Method.Get);
            request.AddQueryParameter("articulo", articulo, true);
            request.AddQueryParameter("lote", lote, true);
            var response = proxy.Execute<LotesFullDto>(request);
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw RestErrors.BuildException(response, "obtener el lote completo");
            }
            return response.Data;
        }

        /// <summary>
        /// Crea un lote "full" (principal + historificados) en una sola llamada. Devuelve el lote creado o null si el servidor rechazó la operación.
        /// </summary>
        public LotesFullDto CreateFull(LotesFullDto dto)
        {
            var request = new RestRequest($"{UrlPart}/Full", Method.Post);
            request.AddJsonBody(dto);
            var response = proxy.Execute<LotesFullDto>(request);
            // Only 201 Created counts as success. A 200 or any error returns null without saying
            // why.
            if (response.StatusCode == System.Net.HttpStatusCode.Created)
            {
                return response.Data;
            }
            return null;
        }

        /// <summary>
        /// Actualiza un lote "full" (principal + historificados) en una sola llamada. Devuelve true si la actualización se ha completado correctamente.
        /// </summary>
        public bool UpdateFull(Guid id, LotesFullDto dto)
        {
            var request = new RestRequest($"{UrlPart}/Full/{id}", Method.Put);
            request.AddJsonBody(dto);
            var response = proxy.Execute(request);
            // Only 204 NoContent counts as success. A 200 with a body returns false.
            return response.StatusCode == System.Net.HttpStatusCode.NoContent;
        }

        /// <summary>
        /// Obtiene datos resumidos de una lista de lotes en una sola llamada.
        /// </summary>
        public List<LoteDatosDto> GetDatosByListLotes(List<BelteFen.ArticuloLoteCantidadDTO> lista)
        {
            var request = new RestRequest($"{UrlPart}/DatosByListLotes", Method.Post);
            // A null list is sent as an empty array.
            request.AddJsonBody(lista ?? new List<BelteFen.ArticuloLoteCantidadDTO>());
            var response = proxy.Execute<List<LoteDatosDto>>(request);
            // Any status other than 200 throws; a 200 with no body gives an empty list.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw RestErrors.BuildException(response, "obtener los datos de los lotes");
            }
            return response.Data ?? new List<LoteDatosDto>();
        }

        /// <summary>
        /// Busca lotes candidatos para una línea en el servidor.
        /// </summary>
        public List<LineaLoteGenerica> BuscarLotes(BuscarLotesParams p)
        {
            var request = new RestRequest($"{UrlPart}/Buscar", Method.Post);
            request.AddJsonBody(p);
            var response = proxy.Execute<List<LineaLoteGenerica>>(request);
            // Requires both a successful transport and exactly 200, so other 2xx statuses throw.
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new List<LineaLoteGenerica>();
            }
            throw RestErrors.BuildException(response, "LotesRepository.BuscarLotes");
        }

        /// <summary>
        /// Overload ergonómico de <see cref="BuscarLotes(BuscarLotesParams)"/> con parámetros primitivos.
        /// </summary>
        public List<LineaLoteGenerica> BuscarLotes(string usuario, BuscarLotesEnum tipo, LineaLoteGenerica linea, DateTime? fechaHasta = null, bool tenerEnCuentaCantidadReservada = false)
        {
            // The validation fields are left unset or 0, so no document is excluded from the
            // search. With no date given, the search runs up to the current local time.
            var p = new BuscarLotesParams
            {
                FechaHasta = fechaHasta ?? DateTime.Now,
                SerieTipoDocAValidar = null,
                SerieAValidar = null,
                NumeroAValidar = 0,
                DocsAsociados = null,
                Usuario = usuario,
                Tipo = tipo,
                Linea = linea,
                TenerEnCuentaCantidadReservada = tenerEnCuentaCantidadReservada
            };
            return BuscarLotes(p);
        }

        /// <summary>
        /// Devuelve el siguiente número de sello para un artículo y serie, en el servidor.
        /// </summary>
        public int SiguienteNumeroSello(string articulo, string serie)
        {
            var request = new RestRequest($"{UrlPart}/SiguienteNumeroSello", Method.Get);
            request.AddQueryParameter("articulo", articulo, true);
            request.AddQueryParameter("serie", serie, true);
            // The server computes the number; two callers asking before either saves may receive
            // the same value.
            var response = proxy.Execute<int>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw RestErrors.BuildException(response, "calcular el número del sello");
            }
            // Any status other than 200, including 404, throws, so 0 is returned only when the
            // server sends 0.
            return response.Data;
        }

        /// <summary>
        /// Busca los lotes cuyo LoteEtiqueta coincide.
        /// </summary>
        public List<ArticuloLoteCantidadDTO> GetByLoteEtiqueta(string loteEtiqueta)
        {
            var request = new RestRequest($"{UrlPart}/ByLoteEtiqueta", Method.Get);
            request.AddQueryParameter("loteEtiqueta", loteEtiqueta, true);
            var response = proxy.Execute<List<ArticuloLoteCantidadDTO>>(request);
            // Both checks are required, as in BuscarLotes; no matches gives an empty list, not an
            // exception.
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new List<ArticuloLoteCantidadDTO>();
            }
            throw RestErrors.BuildException(response, "buscar los lotes por lote etiqueta");
        }
    }
}
