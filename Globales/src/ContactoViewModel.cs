using System;

namespace Globales
{
    /// <summary>
    /// Destinatario de un envío de correo: una persona o un contacto suyo, con la persona a la que
    /// pertenece.
    /// </summary>
    [Serializable]
    public class ContactoViewModel
    {
        public string CodigoPersona { get; set; }
        public string Nombre { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string TipoPersona { get; set; }
        public string CodigoPersonaRelacionada { get; set; }
        public string NombrePersonaRelacionada { get; set; }
    }
}
