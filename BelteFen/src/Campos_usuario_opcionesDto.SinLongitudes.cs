/*
 * One option row with a long code and a description, linked to a field through an optional Guid.
 */
using System;


namespace BelteFen
{
    public class Campos_usuario_opcionesDto
    {

        public long Codigo { get; set; }

        public string Descripcion { get; set; }

        public Nullable<System.Guid> fk_campo { get; set; }
    }
}
