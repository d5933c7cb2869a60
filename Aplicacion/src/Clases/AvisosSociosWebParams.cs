namespace Aplicacion.Clases
{
    /// <summary>
    /// Parámetros para el envío de avisos a socios a la web
    /// </summary>
    public class AvisosSociosWebParams
    {
        /// <summary>
        /// Seccion and Campaña default to 0 when not set, and TipoLiquidacion may stay null.
        /// </summary>
        public int Seccion { get; set; }
        public int Campaña { get; set; }
        public short? TipoLiquidacion { get; set; }
        public string TextoPie { get; set; }
    }
}
