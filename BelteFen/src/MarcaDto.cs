/*
 * Plain data holder with public auto-properties and no behavior. Its StringLength caps take effect
 * only when DataAnnotations validation is run over an instance; they do not stop a longer string
 * from being assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class MarcaDto
    {
        public int Codigo { get; set; }
        [StringLength(200)]
        public string Descripcion { get; set; }
        [StringLength(20)]
        public string Num_registro_marca { get; set; }
        /// <summary>
        /// Fecha_alta and Fecha_baja are both nullable, so an instance can carry either date, both
        /// or neither, and nothing here orders the two.
        /// </summary>
        public Nullable<System.DateTime> Fecha_alta { get; set; }
        public Nullable<short> Fk_do { get; set; }
        [StringLength(500)]
        public string Notas { get; set; }
        [StringLength(2)]
        public string Fk_color { get; set; }
        [StringLength(50)]
        public string Variedad { get; set; }
        [StringLength(20)]
        public string Envejecimiento { get; set; }
        public Nullable<decimal> Volumen { get; set; }
        [StringLength(2)]
        public string Fk_tipo_producto { get; set; }
        [StringLength(100)]
        public string Titular { get; set; }
        [StringLength(15)]
        public string Persona_envasadora { get; set; }
        [StringLength(15)]
        public string Persona_propietaria { get; set; }
        /// <summary>
        /// Nullable, so null sits as a third state beside true and false.
        /// </summary>
        public Nullable<bool> Marca_propia { get; set; }
        public Nullable<System.DateTime> Fecha_baja { get; set; }
        [StringLength(2)]
        public string Fk_categoria_producto { get; set; }
    }
}
