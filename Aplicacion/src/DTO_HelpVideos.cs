namespace Aplicacion
{
    /// <summary>
    /// Un vídeo de ayuda de una ventana: frmHelpVideos los lista por Orden, filtra por Nombre,
    /// muestra la Descripcion del elegido y abre su Url en el navegador.
    /// </summary>
    public class DTO_HelpVideos
    {
        public int Orden { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string Url { get; set; }
    }
}
