using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Catalogo estatico de scripts de proceso fijo (codigo 810). El servicio
    /// resuelve el viento (dll) a partir de la BD resuelta por el token, como
    /// ISqlPlantillasRepository. Vint continua igual (tabla sql_scripts).
    /// </summary>
    public interface ISqlScriptsRepository
    {
        /// <summary>Todos los scripts activos con su categoria, ordenados para el menu.</summary>
        IEnumerable<SqlScriptCatalogoDto> Listar();

        /// <summary>Detalle de un script (con su nota) por slug. Null si no existe.</summary>
        SqlScriptDetalleDto Obtener(string slug);
    }
}
