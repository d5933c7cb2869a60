/*
 * Holds one Dtos_grupos_articulo_persona row linking Fk_grupo_dto_persona and
 * Fk_grupo_dto_articulo over Fecha_desde to Fecha_hasta, with references to both groups. It has
 * two parallel slots of Tipo, Valor, Importe and Descripcion.
 */
namespace Entities
{
    using System;
    
    public partial class Dtos_grupos_articulo_persona : Entity
    {
        public int Id { get; set; }
        public int Fk_grupo_dto_persona { get; set; }
        public int Fk_grupo_dto_articulo { get; set; }
        public System.DateTime Fecha_desde { get; set; }
        public System.DateTime Fecha_hasta { get; set; }
        public bool Tipo_dto1 { get; set; }
        /// <summary>
        /// In both slots Valor is a double, while Importe is a short.
        /// </summary>
        public double Valor_dto1 { get; set; }
        public short Importe_dto1 { get; set; }
        public bool Aplicacion_dto2 { get; set; }
        public bool Tipo_dto2 { get; set; }
        public double Valor_dto2 { get; set; }
        public short Importe_dto2 { get; set; }
        public string Descripcion_dto1 { get; set; }
        public string Descripcion_dto2 { get; set; }
    
        public virtual Dtos_grupos_articulo Dtos_grupos_articulo { get; set; }
        public virtual Dtos_grupos_persona Dtos_grupos_persona { get; set; }
    }
}
