using BelteFen;
using Mapster;

namespace Globales
{
    public partial class FiltroBusqueda
    {
        /// <summary>
        /// El filtro tal como lo reciben los servicios: los mismos criterios, copiados con
        /// MapsterConfigGlobalesClass.MC_Glob.
        /// </summary>
        public FiltroBusquedaServicio ToFiltroBusquedaServicio()
        {
            return this.Adapt<FiltroBusquedaServicio>(MapsterConfigGlobalesClass.MC_Glob);
        }
    }
}
