/*
 * Extends IRepository over V_AlbLiqLinParametrosConsultaDto with two list queries, one taking a
 * ParametrosCosechaPeticion and one a FiltroBusquedaServicio.
 */
using BelteFen;
using System.Collections.Generic;


namespace MilaRo.DataModel.Repository
{
    public interface IAlbaranesCosechaParametrosRepository : IRepository<V_AlbLiqLinParametrosConsultaDto>
    {
        List<ValorParametroCosechaDto> GetValores(ParametrosCosechaPeticion peticion);
        List<UsoParametroCosechaDto> GetUsos(FiltroBusquedaServicio filtro);
    }
}
