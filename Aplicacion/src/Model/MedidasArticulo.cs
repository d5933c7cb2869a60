namespace Aplicacion.Model
{
    /// <summary>
    /// Las medidas y el peso bruto de un artículo en un momento dado: la ficha las toma al cargar y
    /// al guardar, y ArticulosTrasGuardar compara las dos para saber qué escandallos y fichas
    /// técnicas ha de recalcular.
    /// </summary>
    public class MedidasArticulo
    {
        public decimal? Altura { get; set; }
        public decimal? Anchura { get; set; }
        public decimal? Longitud { get; set; }
        public decimal? PesoBruto { get; set; }
    }
}
