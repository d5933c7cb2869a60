/*
 * Reads and checks distribution-code entries through the generic repository. The lookup calls are
 * GET requests under the base path, and their deserialized data is returned directly. Exist and
 * Get instead build a column filter on the code column and delegate to the base class.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class AsientosCodigosRepartoRepository : RepositoryV2<Asientos_codigos_repartoDto>, IAsientosCodigosRepartoRepository
    {
        public AsientosCodigosRepartoRepository(RestClient proxy) : base(proxy, "AsientosCodigosReparto") { }
        /// <summary>
        /// The status code is not checked, so a failed call yields whatever RestSharp left in Data,
        /// which for a nullable short is null.
        /// </summary>
        public short? GetByPersona(string codigoPersona)
        {
            var req = new RestRequest(path + "/GetByPersona", Method.Get);
            req.AddQueryParameter("codigoPersona", codigoPersona);

            var resp = proxy.Execute<short?>(req);
            return resp.Data;
        }

        public short? GetByProyecto(string codigoProyecto)
        {
            var req = new RestRequest(path + "/GetByProyecto", Method.Get);
            req.AddQueryParameter("codigoProyecto", codigoProyecto);

            var resp = proxy.Execute<short?>(req);
            return resp.Data;
        }

        public List<Asientos_codigos_repartoDto> GetEnUso()
        {
            var req = new RestRequest(path + "/GetEnUso", Method.Get);
            // A missing or undeserializable body leaves Data null; it is replaced with an empty
            // list so callers can iterate safely.
            var resp = proxy.Execute<List<Asientos_codigos_repartoDto>>(req);
            var list = resp.Data;
            if (list == null)
            {
                list = new List<Asientos_codigos_repartoDto>();
            }
            return list;
        }


        public Boolean Exist(Int16 codigo)
        {
            CreadorFiltres<Asientos_codigos_repartoDto> miCreador = GetCreadorFiltres();

            // The code is sent as text, for example 7 becomes "7", matching the filter's string
            // parameters.
            miCreador.NewParameter(Asientos_codigos_repartoDto.NombreColumnas.codigo, codigo.ToString());

            return Exist(miCreador);
        }


        public Asientos_codigos_repartoDto Get(Int16 codigo)
        {
            CreadorFiltres<Asientos_codigos_repartoDto> miCreador = GetCreadorFiltres();

            miCreador.NewParameter(Asientos_codigos_repartoDto.NombreColumnas.codigo, codigo.ToString());

            return GetEntity(miCreador);
        }
    }
}
