namespace BelteFen
{
    // Cuerpos de petición y respuesta que el cliente envía y recibe tal cual, sin leer ni
    // rellenar ninguno de sus datos.

    /// <summary>Filtro del recálculo de cantidades de los albaranes de cosecha marcados.</summary>
    public class RecalculoCantidadesFiltroDto
    {
    }

    /// <summary>Petición de recálculo de los repartos de los tiques.</summary>
    public class RecalcularRepartosTiquesPeticionDto
    {
    }

    /// <summary>Resultado del recálculo de los repartos de los tiques.</summary>
    public class RecalcularRepartosTiquesResultadoDto
    {
    }
}
