using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Previsión de necesidades de producción. No deriva de IRepository&lt;T&gt;.
    /// </summary>
    public interface INecesidadesRepository
    {
        /// <summary>Necesidades por ficha técnica.</summary>
        NecesidadesResponse FichaTecnica(NecesidadesFichaTecnicaRequest request);

        /// <summary>Tabla de totales.</summary>
        NecesidadesResponse Totales(RequestGeneral request);

        /// <summary>Gráfica estadística de necesidades.</summary>
        EstadisticaNecesidadesResponse Estadistica(RequestGeneral request);

        /// <summary>Cuadro de mando de producción.</summary>
        List<CuadroMandoProduccionDto> CuadroMandoProduccion(CuadroMandoProduccionRequest request);

        /// <summary>Planificación según el Modelo 3.</summary>
        List<NecesidadesModelo3Dto> PlanificacionModelo3(PlanificacionModelo3Request request);
    }
}
