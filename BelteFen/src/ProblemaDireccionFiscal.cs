namespace BelteFen
{
    /// <summary>
    /// Problema al leer la dirección fiscal de una persona: sin dirección fiscal
    /// o con varias. Traduce ese problema a un código evaluable sin parsear
    /// el mensaje de la excepción.
    /// </summary>
    public enum ProblemaDireccionFiscal
    {
        /// <summary>
        /// Ninguno is 0, so a default value means no problem.
        /// </summary>
        Ninguno = 0,
        SinDireccionFiscal = 1,
        VariasDireccionesFiscales = 2,
        /// <summary>
        /// El documento no tiene titular del que tomar los datos fiscales.
        /// </summary>
        FaltanDatos = 3
    }
}
