namespace Globales
{
    /// <summary>
    /// Sexo de un contacto
    /// </summary>
    public enum TipoSexoPersona
    {
        /// <summary>
        /// Hombre
        /// </summary>
        Hombre,
        /// <summary>
        /// Mujer
        /// </summary>
        Mujer,
        /// <summary>
        /// OIG
        /// </summary>
        OIG,
        /// <summary>
        /// No es persona física
        /// </summary>
        Persona_juridica,
        /// <summary>
        /// No aplica el valor
        /// </summary>
        No_aplica
    }
}
