/*
 * Holds one row's values in public auto-properties with no behavior. Id is a non-nullable Guid
 * that starts at its type default, while Cantidad, Precio, Descuento and Fecha can be left null.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class Proyectos_articulosDto
    {
        public  Guid Id { get; set; }
        public  string Fk_proyecto { get; set; }
        public  string Fk_articulo { get; set; }
        public  decimal? Cantidad { get; set; }
        public  decimal? Precio { get; set; }
        public  string Notas { get; set; }
        public  decimal? Descuento { get; set; }
        public  string Fk_persona { get; set; }
        public  DateTime? Fecha { get; set; }

    }

}
