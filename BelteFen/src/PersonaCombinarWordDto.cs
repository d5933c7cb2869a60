/*
 * Flattens a person's identity, phones, emails, group names and fiscal address into plain strings,
 * one property for each value to merge into a document.
 */
namespace BelteFen
{
    public class PersonaCombinarWordDto
    {
        public string Codigo { get; set; }
        public string NombreCompleto { get; set; }
        public string Identificacion { get; set; }
        public string Telefono_particular { get; set; }
        public string Telefono_trabajo { get; set; }
        public string Movil { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string NombresGruposPersona { get; set; }

        /// <summary>
        /// The address parts are kept separate instead of being held as a single line.
        /// </summary>
        public string Direccion_fiscal { get; set; }
        public string Codigo_postal { get; set; }
        public string Municipio { get; set; }
        public string Provincia { get; set; }
        public string Pais { get; set; }
    }
}
