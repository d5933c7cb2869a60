using BelteFen;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo de la pantalla de informes de artículos: guarda las condiciones que la pantalla
    /// recoge y que los listados de artículos reciben en su diccionario de impresión.
    /// </summary>
    internal class InformesArticuloModel : BaseModel
    {
        public ArticulosCondicion ArticulosCondicion { get; set; } = new ArticulosCondicion();
    }
}
