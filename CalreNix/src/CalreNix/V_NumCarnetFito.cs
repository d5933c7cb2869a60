/*
 * Holds an applicator's licence number and the licence's expiry date.
 */
namespace CalreNix
{
    using System;

    public class V_NumCarnetFito
    {
        public string Num_carnet_aplicador { get; set; }
        public DateTime Fecha_caducidad_carnet_aplicador { get; set; }
    }
}
