using System;

namespace BelteFen
{
    /// <summary>
    /// DTO para la exportación de la Declaración de Gases Fluorados.
    /// Resultado del procedimiento sp_crud_declaracion_gases_fluorados.
    /// </summary>
    public class Dto_declaracion_gases_fluorados
    {
        /// <summary>
        /// Serie, Numero and Linea are all nullable, so a row may lack part of its source
        /// reference.
        /// </summary>
        public string Serie { get; set; }
        public Int64? Numero { get; set; }
        public short? Linea { get; set; }

        /// <summary>
        /// Tipo de hoja B del XML oficial (según el producto que declara el cliente):
        /// 1 = Contiene.soplado (espumas rígidas), 2 = Aerosoles, 3 = frigoríficos,
        /// 4 = contra incendios, 5 = dielectricos, 6 = retardadores de llama, 7 = disolventes.
        /// </summary>
        public byte? Tipo_hoja_b { get; set; }
        /// <summary>
        /// Distinct from Serie above. The two must not be swapped when the export is filled.
        /// </summary>
        public string Num_serie { get; set; }
        public DateTime? Fecha { get; set; }

        // Artículo
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }

        // Diligenciador = la organización (empresa)
        public string Nombre { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public string Razon_social { get; set; }

        // Declarante = la persona del albarán
        public string Identificacion { get; set; }          // Persona_NIF
        /// <summary>
        /// Stored as a string although the codes are numeric, so it must be compared with "1", not
        /// 1.
        /// </summary>
        public string Tipo_identificacion { get; set; }     // 1=NIF, 2=NIE, 3=Pasaporte, 4=Tarjeta extranjero
        public string Pais { get; set; }

        // Representante legal (sólo si la persona es una empresa)
        public string Nif_rep_legal { get; set; }
        public string Nombre_rep_legal { get; set; }
        public string Apellido1_rep_legal { get; set; }
        public string Apellido2_rep_legal { get; set; }

        // Dirección de la persona
        public string Via_publica { get; set; }
        public string Direccion { get; set; }
        public string Direccion_numero { get; set; }
        public string Bloque { get; set; }
        public string Escalera { get; set; }
        public string Piso { get; set; }
        public string Puerta { get; set; }
        public string Municipio { get; set; }
        public string Codigo_postal { get; set; }

        // Contacto de la persona
        public string Telefono { get; set; }
        public string Movil { get; set; }
        public string Email { get; set; }
    }
}
