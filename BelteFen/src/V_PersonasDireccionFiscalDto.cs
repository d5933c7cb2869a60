using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// Fiscal address of a person: same shape as the general address row without the owner's
    /// contact data, roles and representatives.
    /// </summary>
    public class V_PersonasDireccionFiscalDto
    {
        /// <summary>
        /// Guid key of the address itself; the owner is given by Codigo_persona.
        /// </summary>
        public Guid Codigo { get; set; }

        [StringLength(15)]
        public string Codigo_persona { get; set; }

        [StringLength(200)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Five-character street-type code; no readable description field exists in this record.
        /// </summary>
        [StringLength(5)]
        public string Via_publica { get; set; }

        [StringLength(100)]
        public string Direccion { get; set; }

        [StringLength(10)]
        public string Numero { get; set; }

        /// <summary>
        /// Piso de la dirección
        /// </summary>
        [StringLength(10)]
        public string Piso { get; set; }

        /// <summary>
        /// Puerta del piso
        /// </summary>
        [StringLength(10)]
        public string Puerta { get; set; }

        [StringLength(100)]
        public string Municipio { get; set; }

        [StringLength(10)]
        public string Codigo_postal { get; set; }

        [StringLength(100)]
        public string Comarca { get; set; }

        [StringLength(100)]
        public string Provincia { get; set; }

        [StringLength(100)]
        public string Pais { get; set; }

        /// <summary>
        /// Usage flags are non-nullable: an absent value reads as false.
        /// </summary>
        public bool Fiscal_habitual { get; set; }

        public bool Envio_habitual { get; set; }

        public bool Predeterminada { get; set; }

        [StringLength(4)]
        public string fk_comarca { get; set; }

        [StringLength(4)]
        public string fk_provincia { get; set; }

        /// <summary>
        /// Country key as short, matching fk_pais in the general address record.
        /// </summary>
        public short? fk_pais { get; set; }

        public Guid? fk_municipio { get; set; }

        [StringLength(15)]
        public string Cae { get; set; }

        [StringLength(30)]
        public string Telefono { get; set; }

        [StringLength(100)]
        public string email { get; set; }

        [StringLength(1000)]
        public string Notas { get; set; }

        [StringLength(100)]
        public string Direccion2 { get; set; }

        [StringLength(200)]
        public string Descripcion2 { get; set; }

        [StringLength(25)]
        public string Warehouse { get; set; }

        /// <summary>
        /// Número de identificación fiscal de la persona
        /// </summary>
        [StringLength(25)]
        public string Rc { get; set; }

        /// <summary>
        /// Tipo de dirección (0=general, 1=envío, 2=entrega, 3=inventario, 4=devolución, 5=transportista)
        /// </summary>
        public byte? Tipo_direccion { get; set; }

        /// <summary>
        /// Código de identificación fiscal internacional
        /// </summary>
        [StringLength(20)]
        public string Vat { get; set; }

        /// <summary>
        /// Plain bool, separate from the nullable Estado byte below; nothing here keeps the two
        /// consistent.
        /// </summary>
        public bool Inactiva { get; set; }

        /// <summary>
        /// Indica si se envía por correo postal las facturas
        /// </summary>
        public bool? Dir_postal_facturas { get; set; }

        /// <summary>
        /// Identificador auxiliar
        /// </summary>
        [StringLength(4)]
        public string Id_auxiliar { get; set; }

        /// <summary>
        /// Código(s) CHEP de entrega
        /// </summary>
        [StringLength(20)]
        public string Codigo_chep { get; set; }

        /// <summary>
        /// Identificador Numérico de la Dirección
        /// </summary>
        public int? Id_numero { get; set; }

        /// <summary>
        /// Código(s) EAN de entrega
        /// </summary>
        [StringLength(200)]
        public string Codigos_ean { get; set; }

        /// <summary>
        /// Estado de la dirección
        /// </summary>
        public byte? Estado { get; set; }

        /// <summary>
        /// Fecha del último cambio realizado sobre el estado de la dirección
        /// </summary>
        public DateTime? Fecha_estado { get; set; }

        /// <summary>
        /// Usuario que ha realizado el último cambio sobre el estado
        /// </summary>
        [StringLength(20)]
        public string Usuario_estado { get; set; }
    }
}
