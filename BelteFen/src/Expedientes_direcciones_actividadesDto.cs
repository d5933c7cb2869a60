/*
 * Holds a Guid Id, a nullable Guid typed like Expedientes_direccionesDto.Id, and a string capped
 * at 15 characters; both references may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Expedientes_direcciones_actividades
    ///</summary>
    public class Expedientes_direcciones_actividadesDto
    {
        public Guid Id { get; set; }
        public Guid? Fk_Expedientes_direcciones { get; set; }
        [StringLength(15)]
        public String Fk_actividades { get; set; }

    }
}
