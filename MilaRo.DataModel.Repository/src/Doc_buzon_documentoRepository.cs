/*
 * Gives the generic Repository base its "Doc_buzon_documento" resource name; every operation comes
 * from the base class.
 */
using System.Runtime.CompilerServices;

using MilaRo;
using RestSharp;
using MilaRo.RepositoryV2;
using BelteFen;
using Newtonsoft.Json;

namespace MilaRo.DataModel.Repository
{
    public class Doc_buzon_documentoRepository : Repository<Doc_buzon_documentoDto>, IDoc_buzon_documentoRepository
    {
        public Doc_buzon_documentoRepository(RestClient proxy) : base(proxy, "Doc_buzon_documento") { }


        #region Objetos de uso privado

        /// <summary>
        /// Lowercase alias for the inherited Proxy, returning that same RestClient on each read.
        /// </summary>
        private RestClient proxy
        {
            get => Proxy;
        }


        #endregion

    }
}
