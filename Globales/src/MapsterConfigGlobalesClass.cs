/*
 * The static constructor builds one shared Mapster configuration, MC_Glob, with a default
 * FiltroBusqueda-to-FiltroBusquedaServicio mapping.
 */
using BelteFen;
using Mapster;

namespace Globales
{
    public static class MapsterConfigGlobalesClass
    {

        public static TypeAdapterConfig MC_Glob;


        static MapsterConfigGlobalesClass()
        {
            MC_Glob = new TypeAdapterConfig();
            MC_Glob.NewConfig<FiltroBusqueda, FiltroBusquedaServicio>();
        }

       
    }

}
