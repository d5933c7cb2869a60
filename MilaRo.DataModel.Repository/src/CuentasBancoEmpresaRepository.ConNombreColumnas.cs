/*
 * Reads company bank accounts through the generic repository. It can resolve the account for a
 * sales document from the person, company and payment method, list the accounts in use, and check
 * whether a code exists through a column filter.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class CuentasBancoEmpresaRepository : RepositoryV2<Cuentas_banco_empresaDto>, ICuentasBancoEmpresaRepository
    {
        public CuentasBancoEmpresaRepository(RestClient proxy) : base(proxy, "CuentasBancoEmpresa") { }

        public GetCuentaBancoDocVentaResponseDto? GetCuentaBancoDocVenta(string codigo_persona, int? codigo_empresa, int? codigo_forma_pago)
        {
            // An empty or null person code short-circuits to null, and no request is sent.
            if(codigo_persona == null || codigo_persona == "")
                return null;

            // Missing ids become 0 in the route; for example, company null and payment method 3
            // give "{path}/GetCuentaBancoDocVenta/0/3". The person code goes in the query string.
            var req = new RestRequest(string.Format("{0}/GetCuentaBancoDocVenta/{1}/{2}", path, codigo_empresa.GetValueOrDefault(), codigo_forma_pago.GetValueOrDefault()), Method.Get);
            req.AddQueryParameter(nameof(codigo_persona), codigo_persona);

            var resp = proxy.Execute<GetCuentaBancoDocVentaResponseDto>(req);
            // Any status other than 200 yields null instead of an exception.
            if (resp.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return null;
            }
            return resp.Data;
        }


        public List<Cuentas_banco_empresaDto> GetEnUso()
        {
            var req = new RestRequest(path + "/GetEnUso", Method.Get);
            var resp = proxy.Execute<List<Cuentas_banco_empresaDto>>(req);
            // Data is null when the body is missing or cannot be deserialized; an empty list is
            // returned in that case.
            var list = resp.Data;
            if (list == null)
            {
                list = new List<Cuentas_banco_empresaDto>();
            }
            return list;
        }


        public Boolean Exist(String codigo)
        {
            CreadorFiltres<Cuentas_banco_empresaDto> miCreador = GetCreadorFiltres();

            miCreador.NewParameter(Cuentas_banco_empresaDto.NombreColumnas.Codigo, codigo);

            return Exist(miCreador);
        }


    }
}
