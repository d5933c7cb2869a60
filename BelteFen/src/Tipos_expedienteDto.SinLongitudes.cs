/*
 * Holds a short Id and texts plus an optional Fecha_caducidad and int Caducidad. These two are
 * stored separately, and nothing here relates one to the other.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class Tipos_expedienteDto
    {

        public short Id { get; set; }
        public string Descripcion { get; set; }
        public string Descripcion_corta { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public int? Caducidad { get; set; }
    }

}
