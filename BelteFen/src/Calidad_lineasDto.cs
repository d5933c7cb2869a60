/*
 * Carries one line under the header Fk_cabecera: a parameter, its Valor, order, template links,
 * mandatory flags, article, store, document-line references and a Conformidad code.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Calidad_lineasDto
    {
        public Guid Id { get; set; }
        public Guid Fk_cabecera { get; set; }
        public int? Fk_parametro { get; set; }
        /// <summary>
        /// Valor is a string of up to 500 characters, so any numeric result is kept as text and
        /// must be parsed by whoever reads it.
        /// </summary>
        [StringLength(500)]
        public string Valor { get; set; }
        public short? Orden { get; set; }
        public byte? Tipo_plantilla { get; set; }
        [StringLength(15)]
        public string Fk_plantilla { get; set; }
        public bool? Obligatorio { get; set; }
        public byte? Tipo_obligatorio { get; set; }
        public Guid? Fk_id_plantilla_calidad_lineas { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(15)]
        public string Fk_almacen { get; set; }
        public Guid? id_linea_doc { get; set; }
        public short? num_linea_doc { get; set; }
        public byte? Conformidad { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
      }
}
