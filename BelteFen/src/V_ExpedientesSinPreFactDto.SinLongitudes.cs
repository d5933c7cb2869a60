/*
 * Holds the same flattened record as V_ExpedientesDto, up to Notas_Internas, as plain settable
 * auto-properties. Its Serie_, Numero_ and Fecha_ fields for presupuesto and factura, and
 * Estado_cobrado, are all nullable int, so in this type they hold only integers or null rather
 * than strings, Int64 numbers or dates. Value-type members such as Id, Numero, Fecha_apertura,
 * Fk_tipo_expediente and Tiene_otras_referencias always hold a value, even when never set.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_ExpedientesSinPreFactDto
    {
        /// <summary>
        /// Nullable Guid and, on the next line, a nullable Boolean, so either may be absent;
        /// Id_auto is kept apart from the non-nullable Id two lines down.
        /// </summary>
        public Nullable<Guid> Id_auto { get; set; }
        public Nullable<Boolean> ConDuplicado { get; set; }  
        public System.Guid Id { get; set; }
        public String Serie { get; set; }
        public System.Int64 Numero { get; set; }
        /// <summary>
        /// Since DateTime is a value type, an unset instance reads DateTime.MinValue.
        /// </summary>
        public System.DateTime Fecha_apertura { get; set; }
        public Nullable<System.DateTime> Fecha_finalizacion { get; set; }
        public System.Int16 Fk_tipo_expediente { get; set; }
        public String Fk_persona { get; set; }
        public String Descripcion { get; set; }
        public String Fk_representante1 { get; set; }
        public String Fk_representante2 { get; set; }
        public Nullable<System.Int16> Fk_estado { get; set; }
        public Nullable<System.Int16> Fk_do { get; set; }
        public Nullable<System.Decimal> Volumen { get; set; }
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
        /// Nullable Int32, while the same name is a String in V_ExpedientesDto, so only integer
        /// series or null fit here; Numero_presupuesto below is also Int32, so an Int64 number
        /// above 2,147,483,647 from that class would not fit.
        /// </summary>
        public Nullable<int> Serie_presupuesto { get; set; }
        public Nullable<int> Numero_presupuesto { get; set; }
        /// <summary>
        /// Nullable Int32 rather than a date, so this type carries no DateTime for this field.
        /// </summary>
        public Nullable<int> Fecha_presupuesto { get; set; }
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
        /// Nullable Boolean: true, false or unset.
        /// </summary>
        public Nullable<System.Boolean> Conforme { get; set; }
        public String Identificacion { get; set; }
        public Nullable<System.Decimal> VolumenSerie { get; set; }
        public Nullable<System.Decimal> VolumenGranelSerie { get; set; }
        /// <summary>
        /// The factura trio repeats the presupuesto pattern, with int? for series, number and date.
        /// </summary>
        public Nullable<int> Serie_factura { get; set; }
        public Nullable<int> Numero_factura { get; set; }
        public Nullable<int> Fecha_factura { get; set; }
        public String Texto_revision { get; set; }
        public Nullable<System.Decimal> Volumen_granel { get; set; }
        public String Motivo_resolucion { get; set; }
        public Nullable<System.Guid> Fk_direccion { get; set; }
        public String Pliego_condiciones { get; set; }
        public String Actividades { get; set; }
        /// <summary>
        /// Nullable int here, but a String in V_ExpedientesDto.
        /// </summary>
        public Nullable<int> Estado_cobrado { get; set; }
        public String Notas { get; set; }
        public Nullable<DateTime> Informe_fq { get; set; }
        public Nullable<DateTime> Informe_org { get; set; }
        public Nullable<DateTime> Vigencia_informe_fq { get; set; }
        public Nullable<DateTime> Vigencia_informe_org { get; set; }
        public string Notas_Internas { get; set; }
    }
}
