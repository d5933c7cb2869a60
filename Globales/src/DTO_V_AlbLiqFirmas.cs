using System;

namespace Globales
{
    /// <summary>
    /// Vista por embalajes de las liquidaciones y las firmas de la liquidación o invalidación
    /// </summary>
    public class DTO_V_AlbLiqFirmas
    {
        /// <summary>
        /// <para>Campo Boolean en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<bool> Bascula { get; set; }
        /// <summary>
        /// <para>Campo Char en la Base de Datos.</para>
        /// </summary>
        public string Serie { get; set; }
        /// <summary>
        /// <para>Campo Int64 en la Base de Datos.</para>
        /// </summary>
        public long Numero { get; set; }
        /// <summary>
        /// <para>Campo Int32 en la Base de Datos.</para>
        /// </summary>
        public int Fk_seccion { get; set; }
        /// <summary>
        /// Description fields with no database note are not in the summary comments and come from
        /// joins.
        /// </summary>
        public string Desc_seccion { get; set; }
        /// <summary>
        /// <para>Campo Int32 en la Base de Datos.</para>
        /// </summary>
        public int Fk_campaña { get; set; }
        public string Desc_campaña { get; set; }
        /// <summary>
        /// <para>Campo DateTime en la Base de Datos.</para>
        /// </summary>
        public System.DateTime Fecha { get; set; }
        /// <summary>
        /// <para>Campo DateTime (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_operacion { get; set; }
        /// <summary>
        /// <para>Campo Int32 (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<int> Fk_empresa { get; set; }
        /// <summary>
        /// <para>Campo Char en la Base de Datos.</para>
        /// </summary>
        public string Desc_empresa { get; set; }
        /// <summary>
        /// <para>Campo Int16 en la Base de Datos.</para>
        /// </summary>
        public short Tipo_liq { get; set; }
        /// <summary>
        /// <para>Campo Int32 en la Base de Datos.</para>
        /// </summary>
        public int Fk_centro { get; set; }
        /// <summary>
        /// <para>Campo Char en la Base de Datos.</para>
        /// </summary>
        public string Desc_centro { get; set; }
        /// <summary>
        /// <para>Campo Char en la Base de Datos.</para>
        /// </summary>
        public string Articulo { get; set; }
        /// <summary>
        /// <para>Campo Char en la Base de Datos.</para>
        /// </summary>
        public string Tipo_seccion { get; set; }
        /// <summary>
        /// <para>Campo Guid en la Base de Datos.</para>
        /// </summary>
        public System.Guid Id { get; set; }
        /// <summary>
        /// Person codes and names are held as single strings, so one settlement row can carry
        /// several people.
        /// </summary>
        public string Desc_articulo { get; set; }
        public string Codigos_persona { get; set; }
        public string Nombres_persona { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Particiones { get; set; }
        /// <summary>
        /// <para>Campo DateTime (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_cerrado { get; set; }
        /// <summary>
        /// <para>Campo Int16 (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<short> Linea { get; set; }
        /// <summary>
        /// <para>Campo Byte en la Base de Datos.</para>
        /// </summary>
        public byte Tipo { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Descripcion { get; set; }
        /// <summary>
        /// <para>Campo Guid en la Base de Datos.</para>
        /// </summary>
        public string IdFirma { get; set; }
        /// <summary>
        /// <para>Campo Char en la Base de Datos.</para>
        /// </summary>
        public string NombreFirma { get; set; }
        /// <summary>
        /// User who made the signature, next to its id and name; it has no database note of its
        /// own.
        /// </summary>
        public string UsFirma { get; set; }
        /// <summary>
        /// <para>Campo DateTime (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<System.DateTime> FechaFirma { get; set; }
        /// <summary>
        /// <para>Campo Guid (nullable) en la Base de Datos.</para>
        /// </summary>
        public string IdFirmaINV { get; set; }
        /// <summary>
        /// Name and user of the invalidation signature, kept separate from the settlement signature
        /// fields.
        /// </summary>
        public string NombreFirmaINV { get; set; }
        public string UsFirmaINV { get; set; }
        /// <summary>
        /// <para>Campo DateTime (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<System.DateTime> FechaFirmaINV { get; set; }
        /// <summary>
        /// <para>Campo DateTime (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_invalidacionINV { get; set; }
        /// <summary>
        /// <para>Campo Char (nullable) en la Base de Datos.</para>
        /// </summary>
        public string Usuario_invalidacionINV { get; set; }
        /// <summary>
        /// <para>Campo Boolean (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<bool> Contrato { get; set; }
        /// <summary>
        /// <para>Campo Boolean (nullable) en la Base de Datos.</para>
        /// </summary>
        public System.Nullable<bool> Corredor_socio { get; set; }
     
    }
}
