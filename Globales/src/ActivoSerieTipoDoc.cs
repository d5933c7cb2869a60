namespace Globales
{
    /// <summary>
    /// Series de los documentos de inmovilizado (activos).
    /// </summary>
    public static class ActivoSerieTipoDoc
    {
        /// <summary>
        /// Descripción del tipo de documento de la serie; un código sin descripción se devuelve tal cual.
        /// </summary>
        public static string GetDescripcion(string serieTipoDoc)
        {
            return Funciones.SerieTipoDocGetDescripcion(serieTipoDoc);
        }
    }
}
