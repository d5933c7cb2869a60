/*
 * Two-field holder: a non-nullable Int64 Codigo that reads 0 until set, and a Descripcion string.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class Tags_descripcionesDto
    {
        public  Int64 Codigo { get; set; }
        public  string Descripcion { get; set; }

    }

}
