// Auto generated
namespace BelteFen
{
    using System;
    /// <summary>
    /// Holds one row with a Guid key, an article code of up to 22 characters, its description, and
    /// optional start and end dates.
    /// </summary>
    public class V_Art_num_serie_requeridoDto
    {
        public System.Guid Id { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(22)] public System.String Fk_articulo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Articulo_descripcion { get; set; }
        /// <summary>
        /// Both dates are nullable, so a missing start or end stays null, and nothing here checks
        /// that the start comes before the end.
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_inicio { get; set; }
        public System.Nullable<System.DateTime> Fecha_fin { get; set; }
    }
}
