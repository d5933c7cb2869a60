/*
 * Holds a Guid Id and two nullable references, a Guid? typed like Expedientes_direccionesDto.Id
 * and an Int16? Fk_DO; either may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Expedientes_direcciones_DOs
    ///</summary>
    public class Expedientes_direcciones_DOsDto
    {
        public Guid Id { get; set; }
        public Guid? Fk_Expedientes_direcciones { get; set; }
        public Int16? Fk_DO { get; set; }
    }
}
