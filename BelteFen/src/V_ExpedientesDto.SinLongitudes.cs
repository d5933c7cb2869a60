/*
 * Holds one flattened record as settable auto-properties with no logic, combining its own fields,
 * text drawn from related rows, and the presupuesto, factura and exp_relacionado groups. Id,
 * Numero, Fecha_apertura, Fk_tipo_expediente and Tiene_otras_referencias are value types and so
 * always hold a value; most other members are strings or nullables. The member list matches
 * V_ExpedientesSinPreFactDto up to Notas_Internas, although that class types some presupuesto,
 * factura and Estado_cobrado fields differently, and this class adds two dates after it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_ExpedientesDto
    {
        /// <summary>
        /// Id_auto is a nullable Guid separate from Id below, and nothing here keeps the two equal;
        /// ConDuplicado is a three-state flag: true, false or null.
        /// </summary>
        public Nullable<Guid> Id_auto { get; set; }
        public Nullable<Boolean> ConDuplicado { get; set; }
        public System.Guid Id { get; set; }
        public String Serie { get; set; }
        public System.Int64 Numero { get; set; }
        /// <summary>
        /// Non-nullable, so an unset instance reads DateTime.MinValue, while Fecha_finalizacion
        /// beside it is nullable.
        /// </summary>
        public System.DateTime Fecha_apertura { get; set; }
        public Nullable<System.DateTime> Fecha_finalizacion { get; set; }
        /// <summary>
        /// Int16 keys such as this one, Fk_estado and Fk_do hold values from -32,768 to 32,767.
        /// </summary>
        public System.Int16 Fk_tipo_expediente { get; set; }
        public String Fk_persona { get; set; }
        public String Descripcion { get; set; }
        public String Fk_representante1 { get; set; }
        public String Fk_representante2 { get; set; }
        public Nullable<System.Int16> Fk_estado { get; set; }
        public Nullable<System.Int16> Fk_do { get; set; }
        public Nullable<System.Decimal> Volumen { get; set; }
        /// <summary>
        /// Plain Boolean, false unless set.
        /// </summary>
        public Boolean Tiene_otras_referencias { get; set; }
        public String Id_alternativo { get; set; }
        public String Numero_certificado { get; set; }
        public Nullable<System.DateTime> Fecha_caducidad { get; set; }
        public Nullable<System.DateTime> Fecha_limite_cierre { get; set; }
        public Nullable<System.DateTime> Fecha_auditoria { get; set; }
        public Nullable<System.DateTime> Fecha_emision_certificado { get; set; }
        public Nullable<System.DateTime> Fecha_proxima_renovacion { get; set; }
        public Nullable<System.DateTime> Fecha_prevista_auditoria { get; set; }
        public Nullable<System.DateTime> Fecha_comite_certificacion { get; set; }
        public Nullable<System.DateTime> Fecha_contracte_us_marca { get; set; }
        public Nullable<System.DateTime> Fecha_plan_auditoria { get; set; }
        public Nullable<System.Decimal> Tiempo_estimado { get; set; }
        public Nullable<System.Decimal> Trazas_adicionales { get; set; }
        public String Nombre_representante_empresa { get; set; }
        /// <summary>
        /// Here Serie_presupuesto, Numero_presupuesto and Fecha_presupuesto are String, Int64? and
        /// DateTime?; V_ExpedientesSinPreFactDto declares all three as int?, so values cannot be
        /// assigned directly between the two types.
        /// </summary>
        public String Serie_presupuesto { get; set; }
        public Nullable<System.Int64> Numero_presupuesto { get; set; }
        public Nullable<System.DateTime> Fecha_presupuesto { get; set; }
        public String DescDo { get; set; }
        public String NombreCompleto { get; set; }
        public String Telefono_particular { get; set; }
        public String Telefono_trabajo { get; set; }
        public String Movil { get; set; }
        public String Email1 { get; set; }
        public String Email2 { get; set; }
        public String Serie_exp_relacionado { get; set; }
        public Nullable<Int64> Numero_exp_relacionado { get; set; }
        public Nullable<System.DateTime> Fecha_auditoria_exp_relacionado { get; set; }
        public String Nombre_tecnico { get; set; }
        public String Iniciales_tecnico { get; set; }
        public String Nombre_director_CT { get; set; }
        public String Dir_direccion { get; set; }
        public String Dir_codigo_postal { get; set; }
        public String Dir_municipio { get; set; }
        public String Dir_provincia { get; set; }
        public String Estado_descripcion { get; set; }
        /// <summary>
        /// Nullable Boolean, so true, false and unset are three distinct states.
        /// </summary>
        public Nullable<System.Boolean> Conforme { get; set; }
        public String Identificacion { get; set; }
        public Nullable<System.Decimal> VolumenSerie { get; set; }
        public Nullable<System.Decimal> VolumenGranelSerie { get; set; }
        /// <summary>
        /// Same type pattern as the presupuesto group: String, Int64? and DateTime? here, but int?
        /// for all three in V_ExpedientesSinPreFactDto.
        /// </summary>
        public String Serie_factura { get; set; }
        public Nullable<Int64> Numero_factura { get; set; }
        public Nullable<System.DateTime> Fecha_factura { get; set; }
        public String Texto_revision { get; set; }
        public Nullable<System.Decimal> Volumen_granel { get; set; }
        public String Motivo_resolucion { get; set; }
        public Nullable<System.Guid> Fk_direccion { get; set; }
        public String Pliego_condiciones { get; set; }
        public String Actividades { get; set; }
        /// <summary>
        /// String here, but a nullable int in V_ExpedientesSinPreFactDto.
        /// </summary>
        public String Estado_cobrado { get; set; }
        public String Notas { get; set; }
        /// <summary>
        /// The Informe_ and Vigencia_informe_ dates are four independent nullable values; nothing
        /// here relates each Informe_ date to its Vigencia_ date.
        /// </summary>
        public Nullable<DateTime> Informe_fq { get; set; }
        public Nullable<DateTime> Informe_org { get; set; }
        public Nullable<DateTime> Vigencia_informe_fq { get; set; }
        public Nullable<DateTime> Vigencia_informe_org { get; set; }
        public string Notas_Internas { get; set; }
        /// <summary>
        /// Fecha_nacimiento and Fecha_inicio_certificado have no counterpart in
        /// V_ExpedientesSinPreFactDto, so a member-by-member copy from that type leaves them null.
        /// </summary>
        public Nullable<DateTime> Fecha_nacimiento { get; set; }
        public Nullable<DateTime> Fecha_inicio_certificado { get; set; }
    }
}
