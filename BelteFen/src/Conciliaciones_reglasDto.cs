/*
 * Holds one Conciliaciones_reglas record: Descripcion, Prioridad, an Activa flag, Cuentas_banco,
 * Accion and Confianza codes, a target account and persona, a template concept, and usage
 * counters.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class Conciliaciones_reglasDto
    {
        public long Id { get; set; }
        [StringLength(200)]
        public string Descripcion { get; set; }
        public int Prioridad { get; set; }
        public bool Activa { get; set; }
        /// <summary>
        /// Cuentas_banco has no length cap here, unlike the 12-character account fields elsewhere
        /// in these DTOs.
        /// </summary>
        public string Cuentas_banco { get; set; }
        public byte Accion { get; set; }
        [StringLength(12)]
        public string Fk_cuenta_contable { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(200)]
        public string Concepto_plantilla { get; set; }
        public byte Confianza { get; set; }
        public byte Origen { get; set; }
        /// <summary>
        /// Veces_aplicada starts at 0 on a new instance, while Fecha_ultima_aplicacion starts as
        /// null.
        /// </summary>
        public int Veces_aplicada { get; set; }
        public Nullable<System.DateTime> Fecha_ultima_aplicacion { get; set; }
    }
}
