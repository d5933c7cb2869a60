namespace Globales
{
    /// <summary>
    /// Datos de la cuenta de correo saliente (servidor SMTP, usuario y SSL) con que se envía un correo.
    /// </summary>
    public class MailCredentials
    {
        public string EmailFrom { get; set; }
        public bool Enablessl { get; set; }
        public string Host { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
