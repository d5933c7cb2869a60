using System;

namespace BelteFen
{
    /// <summary>
    /// Holds a compact summary of a sales delivery note: series and number, date, customer, first
    /// line's article and centre.
    /// </summary>
    public class AlbaranesVentaShortAppDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Cliente { get; set; }
        public string FirstLineArticle { get; set; }
        public int Fk_centro { get; set; }
    }
}
