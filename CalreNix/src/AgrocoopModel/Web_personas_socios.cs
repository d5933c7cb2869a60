/*
 * Carries one Web_personas_socios record; GetView1420 and GetView1421 map its four strings to
 * same-named columns in both directions.
 */
namespace AgrocoopModel
{
    public partial class Web_personas_socios
    {
        public string Usuario_web { get; set; } = string.Empty;
        public string Nombre_usuario { get; set; } = string.Empty;
        public string Fk_persona { get; set; } = string.Empty;
        public string Codigo_socio { get; set; } = string.Empty;
    }
}
