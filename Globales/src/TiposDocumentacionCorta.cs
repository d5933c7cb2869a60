/*
 * Short string codes naming documentation categories.
 */
namespace Globales
{
    public static class TiposDocumentacionCorta
    {
        /// <summary>
        /// Technical-sheet categories share the FT prefix: FTD, FTI, FTN and FTC.
        /// </summary>
        public const string FichaTecnicaDescripcion = "FTD";
        public const string FichaTecnicaImagen = "FTI";
        public const string General = "GEN";
        public const string Clientes = "CLI";
        public const string Articulos = "ART";
        public const string Incidencias = "INC";
        public const string PresupuestosVenta = "PRV";
        public const string Expedientes = "EXP";
        public const string FichaTecnicaImagenNP = "FTN";
        public const string CalidadAnaliticas = "CAL";
        public const string Proyectos = "PRY";
        /// <summary>
        /// Purchase documents use two-letter codes (CC, PC, AC, FC), unlike the three-letter rest.
        /// </summary>
        public const string ContratosCompra = "CC";
        public const string PedidosCompra = "PC";
        public const string AlbaranesCompra = "AC";
        public const string FacturasCompra = "FC";
        public const string ComponentesFichaTecnica = "FTC";
        /// <summary>
        /// Being const, these values are copied into calling assemblies, so a changed code needs
        /// those callers rebuilt.
        /// </summary>
        public const string Lotes = "LOT";
    }
}
