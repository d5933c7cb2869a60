namespace BelteFen
{
    // Los valores de estos enumerados los da el servidor en el catálogo de consultas
    // (viajan como enteros); el cliente solo los guarda y los devuelve.

    /// <summary>Ámbito de una estadística del catálogo.</summary>
    public enum EstadisticaAmbito
    {
    }

    /// <summary>Origen de datos de una estadística.</summary>
    public enum EstadisticaOrigen
    {
    }

    /// <summary>Filtro que ofrece o exige una estadística.</summary>
    public enum EstadisticaFiltro
    {
    }

    /// <summary>Comparación de periodos de una estadística.</summary>
    public enum EstadisticaComparacion
    {
    }
}
