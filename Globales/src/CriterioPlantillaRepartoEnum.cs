namespace Globales
{
    /// <summary>
    /// Criterio con el que se busca la plantilla de reparto de una línea
    /// (Parametros.Busqueda_plantillas_reparto)
    /// </summary>
    public enum CriterioPlantillaRepartoEnum : byte
    {
        /// <summary>
        /// Por la cuenta contable de la línea (o el centro, si la cuenta lo pide)
        /// </summary>
        CuentaContable = 0,

        /// <summary>
        /// Por la configuración de costes del artículo en el centro
        /// </summary>
        ArticuloCentro = 1
    }
}
