using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// V_Expedientes
    /// </summary>
    public class V_ExpedientesDto
    {
        /// <summary>
        /// Id_auto
        /// </summary>
        public Guid? Id_auto { get; set; }

        /// <summary>
        /// ConDuplicado
        /// </summary>
        public bool? ConDuplicado { get; set; }

        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Serie
        /// </summary>
        [StringLength(4)]
        public string Serie { get; set; }

        /// <summary>
        /// Numero
        /// </summary>
        public long Numero { get; set; }

        /// <summary>
        /// Fecha_apertura
        /// </summary>
        public DateTime Fecha_apertura { get; set; }

        /// <summary>
        /// Fecha_finalizacion
        /// </summary>
        public DateTime? Fecha_finalizacion { get; set; }

        /// <summary>
        /// Fk_tipo_expediente
        /// </summary>
        public short Fk_tipo_expediente { get; set; }

        /// <summary>
        /// Fk_persona
        /// </summary>
        [StringLength(15)]
        public string Fk_persona { get; set; }

        /// <summary>
        /// Descripcion
        /// </summary>
        [StringLength(200)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Fk_representante1
        /// </summary>
        [StringLength(15)]
        public string Fk_representante1 { get; set; }

        /// <summary>
        /// Fk_representante2
        /// </summary>
        [StringLength(15)]
        public string Fk_representante2 { get; set; }

        /// <summary>
        /// Fk_estado
        /// </summary>
        public short? Fk_estado { get; set; }

        /// <summary>
        /// Fk_do
        /// </summary>
        public short? Fk_do { get; set; }

        /// <summary>
        /// Volumen
        /// </summary>
        public decimal? Volumen { get; set; }

        /// <summary>
        /// Tiene_otras_referencias
        /// </summary>
        public bool Tiene_otras_referencias { get; set; }

        /// <summary>
        /// Id_alternativo
        /// </summary>
        [StringLength(15)]
        public string Id_alternativo { get; set; }

        /// <summary>
        /// Numero_certificado
        /// </summary>
        [StringLength(20)]
        public string Numero_certificado { get; set; }

        /// <summary>
        /// Fecha_caducidad
        /// </summary>
        public DateTime? Fecha_caducidad { get; set; }

        /// <summary>
        /// Fecha_limite_cierre
        /// </summary>
        public DateTime? Fecha_limite_cierre { get; set; }

        /// <summary>
        /// Fecha_auditoria
        /// </summary>
        public DateTime? Fecha_auditoria { get; set; }

        /// <summary>
        /// Fecha_emision_certificado
        /// </summary>
        public DateTime? Fecha_emision_certificado { get; set; }

        /// <summary>
        /// Fecha_proxima_renovacion
        /// </summary>
        public DateTime? Fecha_proxima_renovacion { get; set; }

        /// <summary>
        /// Fecha_prevista_auditoria
        /// </summary>
        public DateTime? Fecha_prevista_auditoria { get; set; }

        /// <summary>
        /// Fecha_comite_certificacion
        /// </summary>
        public DateTime? Fecha_comite_certificacion { get; set; }

        /// <summary>
        /// Fecha_contracte_us_marca
        /// </summary>
        public DateTime? Fecha_contracte_us_marca { get; set; }

        /// <summary>
        /// Fecha_plan_auditoria
        /// </summary>
        public DateTime? Fecha_plan_auditoria { get; set; }

        /// <summary>
        /// Tiempo_estimado
        /// </summary>
        public decimal? Tiempo_estimado { get; set; }

        /// <summary>
        /// Trazas_adicionales
        /// </summary>
        public decimal? Trazas_adicionales { get; set; }

        /// <summary>
        /// Nombre_representante_empresa
        /// </summary>
        [StringLength(200)]
        public string Nombre_representante_empresa { get; set; }

        /// <summary>
        /// Serie_presupuesto
        /// </summary>
        [StringLength(4)]
        public string Serie_presupuesto { get; set; }

        /// <summary>
        /// Numero_presupuesto
        /// </summary>
        public long? Numero_presupuesto { get; set; }

        /// <summary>
        /// Fecha_presupuesto
        /// </summary>
        public DateTime? Fecha_presupuesto { get; set; }

        /// <summary>
        /// DescDo
        /// </summary>
        [StringLength(50)]
        public string DescDo { get; set; }

        /// <summary>
        /// NombreCompleto
        /// </summary>
        [StringLength(403)]
        public string NombreCompleto { get; set; }

        /// <summary>
        /// Telefono_particular
        /// </summary>
        [StringLength(20)]
        public string Telefono_particular { get; set; }

        /// <summary>
        /// Telefono_trabajo
        /// </summary>
        [StringLength(20)]
        public string Telefono_trabajo { get; set; }

        /// <summary>
        /// Movil
        /// </summary>
        [StringLength(20)]
        public string Movil { get; set; }

        /// <summary>
        /// Email1
        /// </summary>
        [StringLength(100)]
        public string Email1 { get; set; }

        /// <summary>
        /// Email2
        /// </summary>
        [StringLength(100)]
        public string Email2 { get; set; }

        /// <summary>
        /// Serie_exp_relacionado
        /// </summary>
        [StringLength(4)]
        public string Serie_exp_relacionado { get; set; }

        /// <summary>
        /// Numero_exp_relacionado
        /// </summary>
        public long? Numero_exp_relacionado { get; set; }

        /// <summary>
        /// Fecha_auditoria_exp_relacionado
        /// </summary>
        public DateTime? Fecha_auditoria_exp_relacionado { get; set; }

        /// <summary>
        /// Nombre_tecnico
        /// </summary>
        [StringLength(403)]
        public string Nombre_tecnico { get; set; }

        /// <summary>
        /// Iniciales_tecnico
        /// </summary>
        [StringLength(3)]
        public string Iniciales_tecnico { get; set; }

        /// <summary>
        /// Nombre_director_CT
        /// </summary>
        [StringLength(403)]
        public string Nombre_director_CT { get; set; }

        /// <summary>
        /// Dir_direccion
        /// </summary>
        [StringLength(100)]
        public string Dir_direccion { get; set; }

        /// <summary>
        /// Dir_codigo_postal
        /// </summary>
        [StringLength(10)]
        public string Dir_codigo_postal { get; set; }

        /// <summary>
        /// Dir_municipio
        /// </summary>
        [StringLength(100)]
        public string Dir_municipio { get; set; }

        /// <summary>
        /// Dir_provincia
        /// </summary>
        [StringLength(100)]
        public string Dir_provincia { get; set; }

        /// <summary>
        /// Estado_descripcion
        /// </summary>
        [StringLength(100)]
        public string Estado_descripcion { get; set; }

        /// <summary>
        /// Conforme
        /// </summary>
        public bool? Conforme { get; set; }

        /// <summary>
        /// Identificacion
        /// </summary>
        [StringLength(20)]
        public string Identificacion { get; set; }

        /// <summary>
        /// VolumenSerie
        /// </summary>
        public decimal? VolumenSerie { get; set; }

        /// <summary>
        /// VolumenGranelSerie
        /// </summary>
        public decimal? VolumenGranelSerie { get; set; }

        /// <summary>
        /// Serie_factura
        /// </summary>
        [StringLength(4)]
        public string Serie_factura { get; set; }

        /// <summary>
        /// Numero_factura
        /// </summary>
        public long? Numero_factura { get; set; }

        /// <summary>
        /// Fecha_factura
        /// </summary>
        public DateTime? Fecha_factura { get; set; }

        /// <summary>
        /// Texto_revision
        /// </summary>
        [StringLength(50)]
        public string Texto_revision { get; set; }

        /// <summary>
        /// Volumen_granel
        /// </summary>
        public decimal? Volumen_granel { get; set; }

        /// <summary>
        /// Motivo_resolucion
        /// </summary>
        [StringLength(500)]
        public string Motivo_resolucion { get; set; }

        /// <summary>
        /// Fk_direccion
        /// </summary>
        public Guid? Fk_direccion { get; set; }

        /// <summary>
        /// Pliego_condiciones
        /// </summary>
        public string Pliego_condiciones { get; set; }

        /// <summary>
        /// Actividades
        /// </summary>
        [StringLength(4000)]
        public string Actividades { get; set; }

        /// <summary>
        /// Estado_cobrado
        /// </summary>
        [StringLength(11)]
        public string Estado_cobrado { get; set; }

        /// <summary>
        /// Notas
        /// </summary>
        [StringLength(500)]
        public string Notas { get; set; }

        /// <summary>
        /// Informe_fq
        /// </summary>
        public DateTime? Informe_fq { get; set; }

        /// <summary>
        /// Informe_org
        /// </summary>
        public DateTime? Informe_org { get; set; }

        /// <summary>
        /// Vigencia_informe_fq
        /// </summary>
        public DateTime? Vigencia_informe_fq { get; set; }

        /// <summary>
        /// Vigencia_informe_org
        /// </summary>
        public DateTime? Vigencia_informe_org { get; set; }

        /// <summary>
        /// Notas_Internas
        /// </summary>
        [StringLength(500)]
        public string Notas_Internas { get; set; }

        /// <summary>
        /// Fecha_nacimiento
        /// </summary>
        public DateTime? Fecha_nacimiento { get; set; }

        /// <summary>
        /// Fecha_inicio_certificado
        /// </summary>
        public DateTime? Fecha_inicio_certificado { get; set; }
    }
}
