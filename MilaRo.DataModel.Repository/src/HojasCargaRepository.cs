/*
 * Sends load-sheet and pallet operations to the API as JSON POSTs. Every public method forwards
 * its request object to Post, which builds the route from a controller and an operation name and
 * returns an ApiResp. None of them throws on a non-200 status.
 */
using BelteFen;
using RestSharp;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Hojas de carga y palets a través de la API.
    /// </summary>
    public class HojasCargaRepository : IHojasCargaRepository
    {
        private readonly RestClient _proxy;

        public HojasCargaRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        /// <summary>
        /// controlador defaults to HojasCarga, while Post("CrearAgrupacion", p, "Palets") posts to
        /// Palets/CrearAgrupacion.
        /// </summary>
        private BelteFen.ApiResp Post(string operacion, object peticion, string controlador = "HojasCarga")
        {
            var req = new RestRequest(controlador + "/" + operacion, Method.Post);
            req.AddJsonBody(peticion);
            var resp = _proxy.Execute<BelteFen.ApiResp>(req);
            // A non-200 body is wrapped in a new ApiResp with true as its first argument, so
            // callers get an ApiResp either way. A 200 returns Data without a null check.
            if (resp.StatusCode != HttpStatusCode.OK)
                return new BelteFen.ApiResp(true, resp.Content);
            return resp.Data;
        }

        public BelteFen.ApiResp CargarLinea(BelteFen.CargarLineaHojaCargaPeticion peticion)
        {
            return Post("CargarLinea", peticion);
        }

        public BelteFen.ApiResp CargarDesdeSscc(BelteFen.CargarDesdeSsccHojaCargaPeticion peticion)
        {
            // The route keeps the server's casing, CargarDesdeSSCC, which differs from the method
            // name.
            return Post("CargarDesdeSSCC", peticion);
        }

        public BelteFen.ApiResp SsccLinea(BelteFen.SsccLineaHojaCargaPeticion peticion)
        {
            return Post("SSCCLinea", peticion);
        }

        public BelteFen.ApiResp BorrarCargaLinea(BelteFen.BorrarCargaLineaHojaCargaPeticion peticion)
        {
            return Post("BorrarCargaLinea", peticion);
        }

        public BelteFen.ApiResp CrearLinea(BelteFen.CrearLineaHojaCargaPeticion peticion)
        {
            return Post("CrearLinea", peticion);
        }

        public BelteFen.ApiResp CerrarCarga(BelteFen.CerrarCargaHojaCargaPeticion peticion)
        {
            return Post("CerrarCarga", peticion);
        }

        public BelteFen.ApiResp CrearPaletAgrupacion(BelteFen.CrearPaletAgrupacionPeticion peticion)
        {
            return Post("CrearAgrupacion", peticion, "Palets");
        }

        public BelteFen.ApiResp AnadirLineasPalet(BelteFen.AnadirLineasPaletPeticion peticion)
        {
            return Post("AnadirLineas", peticion, "Palets");
        }
    }
}
