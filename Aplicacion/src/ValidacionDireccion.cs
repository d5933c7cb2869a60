namespace Aplicacion
{
    /// <summary>
    /// Reglas compartidas: provincia obligatoria cuando la dirección es en España (PKPAIS 724).
    /// </summary>
    public static class ValidacionDireccion
    {
        public const short CodigoPaisEspana = 724;

        public static bool RequiereProvincia(short? fkPais) => fkPais == CodigoPaisEspana;

        /// <summary>
        /// A null country never requires a province; for Spain, whitespace-only counts as missing.
        /// </summary>
        public static bool FaltaProvinciaObligatoria(short? fkPais, string fkProvincia) =>
            RequiereProvincia(fkPais) && string.IsNullOrWhiteSpace(fkProvincia);
    }
}
