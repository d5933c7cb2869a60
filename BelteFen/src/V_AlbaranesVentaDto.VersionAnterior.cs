/*
 * Holds one record's values as plain auto-properties with no logic. Fk_centro, Numero and
 * Cantidad_asociada are non-nullable and read 0 when unset. The dates, counts, flags and codes are
 * nullable. Related values such as the signature counts and Firma_completa are stored separately,
 * so whatever fills the object is responsible for making them agree.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class V_AlbaranesVentaDto
    {

        public int Fk_centro { get; set; }                     // NOT NULL
        public string Serie { get; set; }
        public Int64 Numero { get; set; }
        public DateTime? Fecha { get; set; }
        /// <summary>
        /// Fecha, Fecha_hora and Fecha_hora_real are three independent DateTime? values; none is
        /// computed from another.
        /// </summary>
        public DateTime? Fecha_hora { get; set; }
        public decimal? Total_factura { get; set; }
        public bool? Tpv { get; set; }
        public DateTime? Fecha_hora_real { get; set; }
        public Int64? Fk_doc_transporte { get; set; }
        public int? Fk_empresa { get; set; }
        public string Codigo_cliente { get; set; }
        public int? EstadoAsociado { get; set; }
        public string Su_referencia { get; set; }
        public string Notas_factura { get; set; }
        public string Notas_internas { get; set; }
        public string Codigo_transportista { get; set; }
        public string Representante1 { get; set; }
        public string Numero_EMCS { get; set; }
        public string Representante2 { get; set; }
        public string NombreCompleto { get; set; }
        public string Hoja_carga_serie { get; set; }
        public Int64? Hoja_carga_numero { get; set; }
        public decimal Cantidad_asociada { get; set; }          // NOT NULL
        public decimal? Cantidad_anulada { get; set; }
        public string Id_filtro { get; set; }
        public int? Forma_pago { get; set; }
        public Guid? Fk_cierre_caja { get; set; }
        /// <summary>
        /// Int16? holds -32768..32767 or null.
        /// </summary>
        public Int16? Terminal { get; set; }
        public string Usuario { get; set; }
        public Guid? Codigo_direccion_envio { get; set; }
        public string Codigo_ropo { get; set; }
        /// <summary>
        /// Starts lowercase unlike its neighbors, so name lookups that match by exact case must use
        /// num_carnet_aplicador.
        /// </summary>
        public string num_carnet_aplicador { get; set; }
        public string Dni_propietario_carnet_aplicador { get; set; }
        public string Alb_Nombre_cliente { get; set; }
        public string Alb_Identificacion_cliente { get; set; }
        public string Alb_Municipio { get; set; }
        public string Alb_Codigo_postal { get; set; }
        public string Alb_Provincia { get; set; }
        public string Alb_Pais { get; set; }
        /// <summary>
        /// Nothing here computes Num_firmas_pendientes or Firma_completa from the other counts.
        /// With 2 necesarias and 1 realizada, pendientes still holds whatever was assigned, or
        /// null.
        /// </summary>
        public int? Num_firmas_realizadas { get; set; }
        /// <summary>
        /// Byte? caps at 255, narrower than the int? counts around it, so copying an int value into
        /// it needs a cast.
        /// </summary>
        public Byte? Num_firmas_necesarias { get; set; }
        public int? Num_firmas_pendientes { get; set; }
        public bool? Firma_completa { get; set; }
        public DateTime? Fecha_integracion { get; set; }
        /// <summary>
        /// Hora is a string, not a time type, so its format is whatever the source supplies.
        /// </summary>
        public string Hora { get; set; }
        public DateTime? Fecha_cierre_caja { get; set; }

    }

}
