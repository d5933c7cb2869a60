/*
 * Fetches one fiscal-year entry by numeric code, using a column filter and the base repository's
 * single-entity lookup.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;

namespace MilaRo.DataModel.Repository
{
    public class AsientosEjercicioContableRepository : RepositoryV2<Asientos_ejercicio_contableDto>, IAsientosEjercicioContableRepository
    {
        public AsientosEjercicioContableRepository(RestClient proxy) : base(proxy, "AsientosEjercicioContable") { }


        public Asientos_ejercicio_contableDto Get(Int16 codigo)
        {
            CreadorFiltres<Asientos_ejercicio_contableDto> miCreador = GetCreadorFiltres();

            // Filters on the codigo column with the number as text, for example 2026 becomes
            // "2026".
            miCreador.NewParameter(Asientos_ejercicio_contableDto.NombreColumnas.codigo, codigo.ToString());

            return GetEntity(miCreador);
        }
    }
}
