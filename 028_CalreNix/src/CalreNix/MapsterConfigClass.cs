using Mapster;

namespace Aplicacion
{
    /// <summary>
    /// Configuraciones de Mapster con las que se copian entidades, DTO y modelos de línea entre sí.
    /// Cada grupo de copias usa la suya, para que lo que se registre para uno no cambie los demás.
    /// </summary>
    public static class MapsterConfigClass
    {
        /// <summary>Copias entre entidades con seguimiento propio y sus DTO de línea o de cálculo.</summary>
        public static readonly TypeAdapterConfig MC_Olds = new TypeAdapterConfig();

        /// <summary>Copias hacia los DTO nuevos (divisas, etc.).</summary>
        public static readonly TypeAdapterConfig MC_News = new TypeAdapterConfig();

        /// <summary>Copias de documentos completos y sus partes.</summary>
        public static readonly TypeAdapterConfig MC_Docs = new TypeAdapterConfig();

        /// <summary>Copias de un documento individual en otro (albarán a factura, etc.).</summary>
        public static readonly TypeAdapterConfig MC_Individuals = new TypeAdapterConfig();
    }
}
