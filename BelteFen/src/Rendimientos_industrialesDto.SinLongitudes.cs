/*
 * Only Fk_persona can be null. An unset Desde_data or Fins_data reads as DateTime.MinValue and
 * Rendiment_industrial reads as 0, and nothing checks that Desde_data precedes Fins_data.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class Rendimientos_industrialesDto
    {

        public Int64 Id { get; set; }
        public string Fk_persona { get; set; }
        public DateTime Desde_data { get; set; }
        public DateTime Fins_data { get; set; }
        public decimal Rendiment_industrial { get; set; }
    }

}
