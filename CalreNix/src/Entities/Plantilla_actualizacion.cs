/*
 * Holds one Plantilla_actualizacion: a string Codigo, a date, descriptions, the Columna_ and
 * Serie_defecto settings, a Ruta_archivo, and the short values Numero_fila_desde and
 * Num_filas_fin_archivo.
 */
namespace Entities
{
    using System;
    
    public partial class Plantilla_actualizacion : Entity
    {
        public string Codigo { get; set; }
        public System.DateTime Fecha { get; set; }
        public string Desc_corta { get; set; }
        public string Descripcion { get; set; }
        public short Tipo_plantilla { get; set; }
        public string Columna_serie { get; set; }
        public string Columna_documento { get; set; }
        public string Serie_defecto { get; set; }
        public string Formateo_num_documento { get; set; }
        public string Ruta_archivo { get; set; }
        public short Numero_fila_desde { get; set; }
        public short Num_filas_fin_archivo { get; set; }
        public short Fk_tipo_seccion { get; set; }
        /// <summary>
        /// Columna_articulo is an optional byte, unlike the string Columna_serie and
        /// Columna_documento.
        /// </summary>
        public Nullable<byte> Columna_articulo { get; set; }
    }
}
