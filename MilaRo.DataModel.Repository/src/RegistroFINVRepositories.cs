/*
 * Declares thin RepositoryV2-based repositories for Provincias, Comarcas, TiposSecciones,
 * DestinosUva, DestinosSalida, TiposTerreno, Paises, vias_publicas and Zonas_reparto. Each class
 * only passes its resource name to the RepositoryV2 constructor and implements the matching
 * interface, so data access comes from the base type. TiposTerrenoRepository and
 * ViasPublicasRepository each add one helper that filters on a Codigo parameter.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ProvinciasRepository : RepositoryV2<ProvinciasDto>, IProvinciasRepository
    {
        /// <summary>
        /// The string is the resource name handed to the base class. It need not match the DTO
        /// name, as with TiposSecciones for Tipos_seccionesDto.
        /// </summary>
        public ProvinciasRepository(RestClient proxy) : base(proxy, "Provincias") { }
    }

    public class ComarcasRepository : RepositoryV2<ComarcasDto>, IComarcasRepository
    {
        public ComarcasRepository(RestClient proxy) : base(proxy, "Comarcas") { }
    }

    public class TiposSeccionesRepository : RepositoryV2<Tipos_seccionesDto>, ITiposSeccionesRepository
    {
        public TiposSeccionesRepository(RestClient proxy) : base(proxy, "TiposSecciones") { }
    }

    public class DestinosUvaRepository : RepositoryV2<Destinos_uvaDto>, IDestinosUvaRepository
    {
        public DestinosUvaRepository(RestClient proxy) : base(proxy, "DestinosUva") { }
    }

    public class DestinosSalidaRepository : RepositoryV2<Destinos_salidaDto>, IDestinosSalidaRepository
    {
        public DestinosSalidaRepository(RestClient proxy) : base(proxy, "DestinosSalida") { }
    }

    public class TiposTerrenoRepository : RepositoryV2<Tipos_terrenoDto>, ITiposTerrenoRepository
    {
        public TiposTerrenoRepository(RestClient proxy) : base(proxy, "TiposTerreno") { }

        /// <summary>
        /// Builds a filter set from the base class, adds a single Codigo parameter, and returns the
        /// entity GetEntity finds for it.
        /// </summary>
        public Tipos_terrenoDto Get(string codigo)
        {
            var filtres = GetCreadorFiltres();
            filtres.NewParameter("Codigo", codigo);
            return GetEntity(filtres);
        }
    }

    public class PaisesRepository : RepositoryV2<PaisesDto>, IPaisesRepository
    {
        public PaisesRepository(RestClient proxy) : base(proxy, "Paises") { }
    }

    public class ViasPublicasRepository : RepositoryV2<vias_publicasDto>, IViasPublicasRepository
    {
        public ViasPublicasRepository(RestClient proxy) : base(proxy, "vias_publicas") { }

        /// <summary>
        /// Calls the base Exist overload that takes a filter set, not this method itself, because
        /// filtres is not a string. The result reports whether a record matches the given Codigo.
        /// </summary>
        public bool Exist(string codigo)
        {
            var filtres = GetCreadorFiltres();
            filtres.NewParameter("Codigo", codigo);
            return Exist(filtres);
        }
    }

    public class ZonasRepartoRepository : RepositoryV2<Zonas_repartoDto>, IZonasRepartoRepository
    {
        public ZonasRepartoRepository(RestClient proxy) : base(proxy, "Zonas_reparto") { }
    }
}
