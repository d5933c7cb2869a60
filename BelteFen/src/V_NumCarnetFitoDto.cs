namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Holds two strings limited to 20 characters and an optional DateTime, with no logic.
    /// </summary>
    public class V_NumCarnetFitoDto
    {
        [StringLength(20)]
        public string Codigo_ropo { get; set; }
        public Nullable<System.DateTime> Fecha_caducidad_carnet_aplicador { get; set; }
        [StringLength(20)]
        public string Num_carnet_aplicador { get; set; }
    }
}
