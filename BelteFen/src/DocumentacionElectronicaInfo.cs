/*
 * Gathers a person's contact data and a list of SerieNumero documents, and works out which
 * addresses to use. SetEmailsPorPrioridad rebuilds ListEmails from Correo_electronico_facturas, or
 * from Email1 only when the first is null or empty. IsValid calls it on every read and reports
 * whether any address resulted, so reading IsValid replaces a list set by hand.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    [Serializable]
    public class DocumentacionElectronicaInfo
    {
        private List<SerieNumero> _ListFacturas;
        public string CodigoPersona { get; set; }
        public string NombreCompleto { get; set; }
        public string Identificacion { get; set; }
        public string Email1 { get; set; }
        public string Correo_electronico_facturas { get; set; }
        private List<string> _ListEmails = new List<string>();
        public string TemporaryPath { get; set; }
        public List<SerieNumero> ListFacturas
        {
            // Created on first read and again after null is assigned, so this getter never returns
            // null.
            get { return _ListFacturas ?? (_ListFacturas = new List<SerieNumero>()); }
            set { _ListFacturas = value; }
        }

        public bool IsValid {
            get
            {
                SetEmailsPorPrioridad();
                return  ListEmails.Any();
            }
        }


        public List<string> ListEmails
        {
            get { return _ListEmails; }
            set { _ListEmails = value; }
        }

        public void SetEmailsPorPrioridad()
        {
            // Clearing first means that when both sources are empty the list ends up empty instead
            // of keeping earlier addresses.
            ListEmails.Clear();
            //  1º Correo_electronico_facturas.
            if (!string.IsNullOrEmpty(Correo_electronico_facturas))
            {
                // Splits on commas and semicolons and drops blank entries: "a; b,," gives "a" and
                // "b".
                ListEmails = Correo_electronico_facturas
                    .Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(email => email.Trim())
                    .Where(email => email.Length > 0)
                    .ToList();
            }
            //  2º email1
            else if (!string.IsNullOrEmpty(Email1))
            {
                ListEmails = Email1
                   .Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                   .Select(email => email.Trim())
                   .Where(email => email.Length > 0)
                   .ToList();
            }
        }

        // Obtener los emails seperados por ';' que se mande mensaje queden todos ahí
        public string EmailListEmailsSeparadosPorPuntoyComa
        {
            get
            {
                // Joins the current list without recomputing it: "a" and "b" give "a; b", and an
                // empty list gives an empty string.
                return string.Join("; ", ListEmails);
            }
        }

    }
}
