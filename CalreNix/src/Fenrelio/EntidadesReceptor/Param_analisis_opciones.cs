/*
 * Plain data row holding a parameter reference, an option code and a description.
 */
namespace Fenrelio.EntidadesReceptor
{
    public partial class Param_analisis_opciones
    {
        public decimal Fk_parametro { get; set; }
        public decimal Codigo_opcion { get; set; }
        public string Descripcion { get; set; }
    }
}
