/*
 * Declares three repository classes that each subclass the generic Repository over their own DTO
 * type and implement a matching interface. Each constructor only hands the shared RestClient and a
 * fixed resource name to the base constructor. None adds an operation of its own. The private
 * proxy property in each class just returns the inherited Proxy under a lowercase name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using MilaRo.DataModel;


using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using Newtonsoft.Json.Converters;

namespace MilaRo.DataModel.Repository
{
    public class ContratosVentaRepository : Repository<ContratosVentaDto>, IContratosVentaRepository
    {
        public ContratosVentaRepository(RestClient proxy) : base(proxy, "ContratosVenta")
        {
        }

        private RestClient proxy
        {
            get
            {
                return Proxy;
            }
        }
    }
    
    public class ContratosVentaLineasRepository : Repository<ContratosVentaLineasDto>, IContratosVentaLineasRepository
    {
        public ContratosVentaLineasRepository(RestClient proxy) : base(proxy, "ContratosVentaLineas")
        {
        }

        private RestClient proxy
        {
            get
            {
                return Proxy;
            }
        }
    }
    
    public class ContratosVentaLineasDiarioRepository : Repository<ContratosVentaLineasDiarioDto>, IContratosVentaLineasDiarioRepository
    {
        public ContratosVentaLineasDiarioRepository(RestClient proxy) : base(proxy, "ContratosVentaLineasDiario")
        {
        }

        private RestClient proxy
        {
            get
            {
                return Proxy;
            }
        }
    }
}
