/*
 * Data holder for one operation keyed by a string Codigo, with its group code, flags, rates and
 * document series; it has no behavior.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class OperacionesDto
    {
        [StringLength(10)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        /// <summary>
        /// Uses the same 10-character cap as Operaciones_gruposDto.Codigo and
        /// Operarios_operacionesDto.Fk_operacion.
        /// </summary>
        [StringLength(10)]
        public string Fk_grupo_operacion { get; set; }
        /// <summary>
        /// These plain bools default to false when unset, unlike the nullable flags further down.
        /// </summary>
        public bool Exclusiva { get; set; }
        public bool Libre { get; set; }
        public bool No_parar_automaticamente { get; set; }
        public bool Incidencia { get; set; }
        public bool Inicio_automatico { get; set; }
        public Nullable<decimal> Precio_hora { get; set; }
        public bool Productiva { get; set; }
        public Nullable<bool> Crm_mantenimientos { get; set; }
        public Nullable<int> Unidades_hora { get; set; }
        public Nullable<bool> No_mostrar_marcajes_fases { get; set; }
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        [StringLength(6)]
        public string Serie { get; set; }
    }   
}
