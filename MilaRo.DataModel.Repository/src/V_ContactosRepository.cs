/*
 * Binds the V_ContactosDto view repository to a name taken from the DTO type, so "V_ContactosDto"
 * minus "Dto" gives "V_Contactos".
 */
using BelteFen;
using MilaRo.RepositoryV2;

using System;

namespace MilaRo.DataModel.Repository
{
    public class V_ContactosRepository : RepositoryV2View<V_ContactosDto>, IV_ContactosRepository
    {
        public V_ContactosRepository(RestSharp.RestClient proxy) : base(proxy, nameof(V_ContactosDto).Replace("Dto", ""))
        {
        }
    }
}
