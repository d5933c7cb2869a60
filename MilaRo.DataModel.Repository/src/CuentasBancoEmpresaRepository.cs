/*
 * Adds three members to RepositoryV2 for the CuentasBancoEmpresa route: a lookup of the company
 * bank account set up for issuing sales documents, a list of accounts in use, and an existence
 * check by code. The sales-document lookup returns null when the persona is empty, and also for
 * any answer other than 200.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using static System.Net.WebRequestMethods;
using System.Net;
using System.Text.Json;
using MilaRo.DataModel;

namespace MilaRo.DataModel.Repository
{
    public class CuentasBancoEmpresaRepository : RepositoryV2<Cuentas_banco_empresaDto>, ICuentasBancoEmpresaRepository
    {
        public CuentasBancoEmpresaRepository(RestClient proxy) : base(proxy, "CuentasBancoEmpresa") { }
        
        /// <summary>
        /// Obtener la cuenta de banco que está dada de alta en la parametrización de emitir documentos de venta
        /// </summary>
        /// <param name="codigo_persona"></param>
        /// <param name="codigo_empresa"></param>
        /// <param name="codigo_forma_pago"></param>
        /// <returns></returns>
        public GetCuentaBancoDocVentaResponseDto GetCuentaBancoDocVenta(string codigo_persona, int? codigo_empresa, int? codigo_forma_pago)
        {
            // A null or empty persona returns null before any request is built.
            if (codigo_persona == null || codigo_persona == "")
            {
                return null;
            }

            // A missing id is sent as 0. For example, no empresa with forma de pago 3 gives
            // GetCuentaBancoDocVenta/0/3. The persona goes as a query parameter.
            var request = new RestRequest(string.Format("{0}/GetCuentaBancoDocVenta/{1}/{2}", path, codigo_empresa.GetValueOrDefault(), codigo_forma_pago.GetValueOrDefault()));
            request.AddQueryParameter("codigo_persona", codigo_persona);

            var response = proxy.Execute<GetCuentaBancoDocVentaResponseDto>(request);
            // Only 200 counts as a result. A 404 or any error gives null, the same as an empty
            // persona.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public List<Cuentas_banco_empresaDto> GetEnUso()
        {
            RestRequest request = new RestRequest(path + "/GetEnUso");
            RestResponse<List<Cuentas_banco_empresaDto>> response = proxy.Execute<List<Cuentas_banco_empresaDto>>(request);
            // A null body becomes an empty list.
            return response.Data ?? new List<Cuentas_banco_empresaDto>();
        }

        public bool Exist(string codigo)
        {
          
          CreadorFiltres<Cuentas_banco_empresaDto> filtro = GetCreadorFiltres();
          // The filter field is "Codigo" with a capital C, as in the other string-keyed lookups in
          // this folder.
          filtro.NewParameter("Codigo", codigo);

            return Exist(filtro);
        }
    }
}
