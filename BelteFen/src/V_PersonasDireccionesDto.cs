using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// One address of a person, with location, usage flags and, repeated on every address row, the
    /// owner's contact data, representatives and roles.
    /// </summary>
    public class V_PersonasDireccionesDto
    {
        /// <summary>
        /// Guid key of the address, independent of Codigo_persona, so one person may own several
        /// rows.
        /// </summary>
        public Guid Codigo { get; set; }

        [StringLength(15)]
        public string Codigo_persona { get; set; }

        [StringLength(200)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Five-character code for the street type; the readable text is in Desc_via_publica.
        /// </summary>
        [StringLength(5)]
        public string Via_publica { get; set; }

        [StringLength(100)]
        public string Desc_via_publica { get; set; }

        [StringLength(100)]
        public string Direccion { get; set; }

        [StringLength(10)]
        public string Numero { get; set; }

        [StringLength(10)]
        public string Bloque { get; set; }


        [StringLength(10)]
        public string Escalera { get; set; }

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

        /// <summary>
        /// Usage flags are non-nullable: each address is explicitly marked or not as habitual
        /// fiscal, habitual shipping and default.
        /// </summary>
        public bool Fiscal_habitual { get; set; }

        public bool Envio_habitual { get; set; }

        public bool Predeterminada { get; set; }

        /// <summary>
        /// Location keys come in different types: text for comarca and provincia, short for
        /// country, Guid for municipality.
        /// </summary>
        [StringLength(4)]
        public string fk_comarca { get; set; }

        [StringLength(4)]
        public string fk_provincia { get; set; }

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

        [StringLength(100)]
        public string Pais { get; set; }

        [StringLength(100)]
        public string Comarca { get; set; }

        [StringLength(100)]
        public string Provincia { get; set; }

        [StringLength(25)]
        public string Warehouse { get; set; }

        /// <summary>
        /// Four-character auxiliary identifier, kept alongside the numeric Id_numero; the two are
        /// separate fields.
        /// </summary>
        [StringLength(4)]
        public string Id_auxiliar { get; set; }

        public int? Id_numero { get; set; }

        [StringLength(25)]
        public string Rc { get; set; }

        [StringLength(20)]
        public string Vat { get; set; }

        /// <summary>
        /// Nombre de la persona
        /// </summary>
        [StringLength(200)]
        public string Nombre { get; set; }

        /// <summary>
        /// Email principal de la persona
        /// </summary>
        [StringLength(100)]
        public string Email1 { get; set; }

        /// <summary>
        /// Teléfono particular de la persona
        /// </summary>
        [StringLength(20)]
        public string Telefono_particular { get; set; }

        /// <summary>
        /// Teléfono de trabajo de la persona
        /// </summary>
        [StringLength(20)]
        public string Telefono_trabajo { get; set; }

        /// <summary>
        /// Identificación fiscal de la persona
        /// </summary>
        [StringLength(20)]
        public string Identificacion { get; set; }

        /// <summary>
        /// Descripción del estado (-2=Borrado , -1=Obsoleto , 0=Activo)
        /// </summary>
        [StringLength(8)]
        public string Estado_descripcion { get; set; }

        /// <summary>
        /// Tipo de dirección (0=general, 1=envío, 2=entrega, 3=inventario, 4=devolución, 5=transportista)
        /// </summary>
        public byte? Tipo_direccion { get; set; }

        /// <summary>
        /// Nombre completo de la persona concatenado
        /// </summary>
        [StringLength(402)]
        public string NombreCompleto { get; set; }

        /// <summary>
        /// Indica si se envía por correo postal las facturas
        /// </summary>
        public bool? Dir_postal_facturas { get; set; }

        /// <summary>
        /// Código(s) CHEP de las direcciones de entrega
        /// </summary>
        [StringLength(20)]
        public string Codigo_chep { get; set; }

        /// <summary>
        /// EAN principal de las direcciones de entrega activas
        /// </summary>
        [StringLength(200)]
        public string Codigos_ean { get; set; }

        /// <summary>
        /// Ids de DOs de las direcciones
        /// </summary>
        public string DOs { get; set; }

        /// <summary>
        /// Nivel de confidencialidad de la persona
        /// </summary>
        public bool? No_confidencial { get; set; }

        /// <summary>
        /// Representante 1 de la persona
        /// </summary>
        [StringLength(15)]
        public string Fk_representante1 { get; set; }

        /// <summary>
        /// Representante 2 de la persona
        /// </summary>
        [StringLength(15)]
        public string Fk_representante2 { get; set; }

        /// <summary>
        /// Representante 3 de la persona
        /// </summary>
        [StringLength(15)]
        public string Fk_representante3 { get; set; }

        /// <summary>
        /// Representante 4 de la persona
        /// </summary>
        [StringLength(15)]
        public string Fk_representante4 { get; set; }

        /// <summary>
        /// Representante 5 de la persona
        /// </summary>
        [StringLength(15)]
        public string Fk_representante5 { get; set; }

        /// <summary>
        /// Si la persona es cliente
        /// </summary>
        public bool? Cliente { get; set; }

        /// <summary>
        /// Si la persona es proveedor
        /// </summary>
        public bool? Proveedor { get; set; }

        /// <summary>
        /// Si la persona es transportista
        /// </summary>
        public bool? Transportista { get; set; }

        /// <summary>
        /// Si la persona es representante
        /// </summary>
        public bool? Representante { get; set; }

        /// <summary>
        /// Si la persona es cliente de la sección de crédito
        /// </summary>
        public bool? Cliente_seccion_credito { get; set; }

        /// <summary>
        /// Si la persona es socio
        /// </summary>
        public bool? Socio { get; set; }

        /// <summary>
        /// Si la persona es tercero
        /// </summary>
        public bool? Tercero { get; set; }

        /// <summary>
        /// Plain bool, separate from the nullable Estado code and its text in Estado_descripcion;
        /// the three values are not tied together here.
        /// </summary>
        public bool Inactiva { get; set; }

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

        /// <summary>
        /// Identificador Empresa 1 de la persona
        /// </summary>
        [StringLength(50)]
        public string Identificacion_empresa1 { get; set; }

        /// <summary>
        /// Identificador Empresa 2 de la persona
        /// </summary>
        [StringLength(50)]
        public string Identificacion_empresa2 { get; set; }

        /// <summary>
        /// Horario de entrega principal de la persona
        /// </summary>
        [StringLength(200)]
        public string Horario_entrega { get; set; }
    }
}
