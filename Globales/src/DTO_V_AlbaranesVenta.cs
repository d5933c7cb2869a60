using System;

namespace Globales
{
    /// <summary>
    /// Vista de los albaranes de venta
    /// </summary>
    public class DTO_V_AlbaranesVenta
    {
        /// <summary>
        /// <para>Campo Int32 (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<int> Fk_centro { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Serie { get; set; }
        /// <summary>
        /// <para>Campo Int64 (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<long> Numero { get; set; }
        /// <summary>
        /// <para>Campo DateTime (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<System.DateTime> Fecha { get; set; }
        /// <summary>
        /// <para>Campo DateTime (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_hora { get; set; }
        /// <summary>
        /// <para>Campo DateTime (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_cierre_caja { get; set; }
        /// <summary>
        /// <para>Campo DateTime (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_hora_real { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Hora { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Usuario { get; set; }
        /// <summary>
        /// <para>Campo Decimal (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<decimal> Total_factura { get; set; }
        /// <summary>
        /// <para>Campo Boolean (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<bool> Tpv { get; set; }
        /// <summary>
        /// <para>Campo Int32 (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<int> Fk_empresa { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Codigo_cliente { get; set; }
        /// <summary>
        /// <para>Campo Int32 (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<int> EstadoAsociado { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Su_referencia { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Notas_factura { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Notas_internas { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Codigo_transportista { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Representante1 { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Numero_EMCS { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string NombreCompleto { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Hoja_carga_serie { get; set; }
        /// <summary>
        /// <para>Campo Int64 (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<long> Hoja_carga_numero { get; set; }
        /// <summary>
        /// <para>Campo Decimal (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<decimal> Cantidad_asociada { get; set; }
        /// <summary>
        /// <para>Campo Decimal (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<decimal> Cantidad_anulada { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Id_filtro { get; set; }
        /// <summary>
        /// <para>Campo Guid (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<System.Guid> Fk_cierre_caja { get; set; }
        /// <summary>
        /// <para>Campo Int16 (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<short> Terminal { get; set; }
        /// <summary>
        /// <para>Campo Int64 (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<long> Fk_doc_transporte { get; set; }
        /// <summary>
        /// <para>Campo Guid (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<System.Guid> Codigo_direccion_envio { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Codigo_ropo { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string num_carnet_aplicador { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Dni_propietario_carnet_aplicador { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Identificacion_cliente { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Alb_Municipio { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Alb_Codigo_postal { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Alb_Pais { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Alb_Nombre_cliente { get; set; }
        /// <summary>
        /// <para>Campo Byte (nullable) en la Base de Datos.</para>
        /// </summary>
        public Nullable<byte> Num_firmas_necesarias { get; set; }
        /// <summary>
        /// <para>Campo Int32 (nullable) en la Base de Datos.</para>
        /// </summary>
        public Nullable<int> Num_firmas_pendientes { get; set; }
        /// <summary>
        /// <para>Campo Int32 (nullable) en la Base de Datos.</para>
        /// </summary>
        public Nullable<int> Num_firmas_realizadas { get; set; }
        /// <summary>
        /// <para>Campo Boolean (nullable) en la Base de Datos.</para>
        /// </summary>
        public Nullable<bool> Firma_completa { get; set; }
        /// <summary>
        /// <para>Campo DateTime (nullable) en la Base de Datos.</para>
        /// </summary>
        public Nullable<System.DateTime> Fecha_integracion { get; set; }
    }
}
