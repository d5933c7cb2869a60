namespace Aplicacion.Model
{
    /// <summary>
    /// Dimensión por la que se agrupa el diario de previsiones (PrevisionDiarioFiltroDto.Agrupacion):
    /// los códigos de la lista de agrupaciones del diario, en la que el 3 es la persona de la línea
    /// (cliente, proveedor o socio).
    /// </summary>
    public enum PrevisionAgrupacionDiarioEnum : byte
    {
        Persona = 3
    }
}
