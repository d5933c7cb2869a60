using System;

namespace BelteFen
{
    /// <summary>
    /// Valores de una zona vitícola para una campaña: grado mínimo y factor de corrección.
    /// </summary>
    public class Zonas_vinicolas_campanyasDto
    {
        public Guid Id { get; set; }
        public string Fk_zona { get; set; }
        public int? Fk_campanya { get; set; }
        public decimal? Grado_minimo { get; set; }
        public decimal? Factor_correccion { get; set; }
    }
}
