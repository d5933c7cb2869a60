using System;

namespace CalreNix
{
    /// <summary>
    /// Salidas o entradas de un artículo en un mes (V_SalidasEntradasMesAño). Como parámetro de
    /// consulta, Año es el número de años hacia atrás.
    /// </summary>
    [Serializable]
    public class DTO_Salidas_Entradas_Mes_Año
    {
        public string Fk_articulo { get; set; }
        public string Descripcion { get; set; }
        public int? Año { get; set; }
        public int? Mes { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Kilos { get; set; }
        public string Litros { get; set; }
    }
}
