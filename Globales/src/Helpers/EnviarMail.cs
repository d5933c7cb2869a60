/*
 * Collects To, CC and BCC addresses, attachment paths and a leading HTML body, then sends one
 * message through the MAPI class or through Outlook automation. Callers fill the lists with the
 * add methods or pass replacement lists to Enviar, which also prepends the collected body and
 * picks the route. Both routes drop addresses that IsValidEmail rejects and add BCC, then CC, then
 * To. The Outlook route reports failures in message boxes instead of throwing. The MAPI route has
 * no handler, so its exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Globales.Helpers
{
    public class EnviarMail
    {
        /// <summary>
        /// The lists start empty. Enviar may swap in a caller's own list object, and later add
        /// calls then change that caller's list too.
        /// </summary>
        private List<string> para;
        private List<string> CC;
        private List<string> CCO;
        /// <summary>
        /// Built by addCuerpo and null at first, which concatenation treats as empty. Only
        /// addCuerpo assigns it, so every later Enviar on the same instance prepends it again.
        /// </summary>
        private string Cuerpo;
        private List<string> attachments;

        private System.Text.Encoding LocalEncoding=> System.Text.Encoding.UTF8; 

        public EnviarMail()
        {
            para = new List<string>();
            CC = new List<string>();
            CCO = new List<string>();
            attachments = new List<string>();
        }

        /// <summary>
        /// Non-null list arguments replace the stored lists instead of adding to them. Example:
        /// after addPara(x), Enviar(..., _para: listY) sends only to the addresses in listY. The
        /// body becomes Cuerpo followed by text.
        /// </summary>
        public void Enviar(bool Utilizar_mapi,string subject, string text,List<string> _para=null,List<string> _CC=null, List<string> _CCO=null,bool popUp = false)
        {
            if (_para != null) para = _para;
            if (_CC != null) CC = _CC;
            if (_CCO != null) CCO = _CCO;
            text = Cuerpo + text;

            if (Utilizar_mapi)
            { EnviarMAPI(subject, text, popUp); }
            else
            {
                EnviarOutlook(subject,text,popUp);
            }
        }

        /// <summary>
        /// Same as Enviar with popUp set, so the message is shown for editing (Display or
        /// SendMailPopup) instead of being sent directly.
        /// </summary>
        public void EnviarPopup(bool Utilizar_mapi, string subject, string text, List<string> _para = null, List<string> _CC = null, List<string> _CCO = null)
        {
            Enviar(Utilizar_mapi, subject, text, _para, _CC, _CCO, true);

        }

        /// <summary>
        /// Each address passes the whitespace check and IsValidEmail before it reaches the MAPI
        /// object. Attachment paths go through unchecked.
        /// </summary>
        private void EnviarMAPI(string subject,string text, bool popUp=false)
        {
            var MailObj = new MAPI();

            foreach (var MailAddress in CCO)
            {
                if (!(string.IsNullOrWhiteSpace(MailAddress)) && IsValidEmail(MailAddress))
                    MailObj.AddRecipientBCC(MailAddress);
            }
            foreach (var MailAddress in CC)
            {
                if (!(string.IsNullOrWhiteSpace(MailAddress)) && IsValidEmail(MailAddress)) 
                    MailObj.AddRecipientCC(MailAddress);
            }
            foreach (string MailAddress in para)
            {
                if (!(string.IsNullOrWhiteSpace(MailAddress)) && IsValidEmail(MailAddress))
                    MailObj.AddRecipientTo(MailAddress);
            }

            if (attachments != null && attachments.Any())
            {
                foreach (var file in attachments)
                {
                    MailObj.AddAttachment(file);
                }
            }

            if (popUp)
                MailObj.SendMailPopup(subject, text);
            else
                MailObj.SendMailDirect(subject, text);
        }

        /// <summary>
        /// Reuses a running Outlook instance when GetActiveObject finds one; a COMException means
        /// none was found. Otherwise it creates one from the CLSID. If both fail, the user sees a
        /// message box and no mail is built.
        /// </summary>
        private void EnviarOutlook(string subject, string text, bool popUp = false)
        {
            Microsoft.Office.Interop.Outlook.Application outlookApp = null;

            try
            {
                //Intenta conectar al outlook abierto
                outlookApp = (Microsoft.Office.Interop.Outlook.Application)Marshal.GetActiveObject("Outlook.Application");
            }
            catch (COMException)
            {
                //Si no, abre una instancia
            }

            //Si no hay ninguna instancia abierta de outlook, abre una
            if (outlookApp == null)
            {
                try
                {
                    Type outlookType = Marshal.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046"));
                    outlookApp = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(outlookType);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("No se ha podido abrir el Outlook. Comprueba que está instalado y configurado correctamente. Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            if (outlookApp == null)
                return;

            Microsoft.Office.Interop.Outlook.MailItem mailItem = (Microsoft.Office.Interop.Outlook.MailItem)outlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
            mailItem.Subject = subject;

            // Recipients are added in the same order as on the MAPI route. ResolveAll then
            // resolves them before the body is set.
            AddRecipients(mailItem, CCO, Microsoft.Office.Interop.Outlook.OlMailRecipientType.olBCC);
            AddRecipients(mailItem, CC, Microsoft.Office.Interop.Outlook.OlMailRecipientType.olCC);
            AddRecipients(mailItem, para, Microsoft.Office.Interop.Outlook.OlMailRecipientType.olTo);

            mailItem.Recipients.ResolveAll();
            // The text goes into HTMLBody, so callers must pass HTML; Cuerpo from addCuerpo is
            // already placed before it by Enviar.
            mailItem.HTMLBody = text;
            AddAttachments(mailItem, attachments);                        
            mailItem.Importance = Microsoft.Office.Interop.Outlook.OlImportance.olImportanceNormal;

            // Display(false) opens the item without blocking. Send errors are shown and swallowed,
            // so the caller cannot tell whether the message left.
            if (popUp)
                mailItem.Display(false);
            else
            {
                try
                {
                    mailItem.Send();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error sending email: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
      
        /// <summary>
        /// Each address that passes IsValidEmail is added and then given its role by writing the
        /// enum to Type as an int. A failure on one recipient shows a box, and the loop moves on to
        /// the next. Null or blank entries fail IsValidEmail and are skipped without notice.
        /// </summary>
        private void AddRecipients(Microsoft.Office.Interop.Outlook.MailItem mailItem, List<string> recipients, Microsoft.Office.Interop.Outlook.OlMailRecipientType recipientType)
        {
            if (recipients != null)
            {
                foreach (string recipient in recipients)
                {
                    if (IsValidEmail(recipient))
                    {
                        try
                        {
                            Microsoft.Office.Interop.Outlook.Recipient outlookRecipient = mailItem.Recipients.Add(recipient);
                            outlookRecipient.Type = (int)recipientType;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show($"Error adding {recipientType} recipient: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The optional arguments stay Type.Missing so Outlook applies its defaults. One failing
        /// file is reported, and the rest are still attached.
        /// </summary>
        private void AddAttachments(Microsoft.Office.Interop.Outlook.MailItem mailItem, List<string> attachments)
        {
            if (attachments != null && attachments.Any())
            {
                foreach (string attachment in attachments)
                {
                    try
                    {
                        mailItem.Attachments.Add(attachment, Type.Missing, Type.Missing, Type.Missing);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error adding attachment: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// CuerpoHtml del mail
        /// </summary>
        /// <param name="cuerpo"></param>
        public void addCuerpo(string cuerpo)
        {
            // Parts are appended in call order, so "<p>a</p>" followed by "<p>b</p>" gives both
            // paragraphs. Calls where IsNullOrEmptyOrWhiteSpace reports true are ignored.
            if (cuerpo.IsNullOrEmptyOrWhiteSpace())
                return;

            Cuerpo = Cuerpo + cuerpo;
        }

        /// <summary>
        /// Añade un mail a la lista TO
        /// </summary>
        /// <param name="mail"></param>
        public void addPara(string mail)
        {
            if (mail.IsNullOrEmptyOrWhiteSpace())
                return;

             para.Add(mail);
        }

        /// <summary>
        /// Añade un mail a la lista CC
        /// </summary>
        /// <param name="mail"></param>
        public void addCC(string mail)
        {
            if (mail.IsNullOrEmptyOrWhiteSpace())
                return;

            CC.Add(mail);
        }

        /// <summary>
        /// Añade un mail a la lista CCO
        /// </summary>
        /// <param name="mail"></param>
        public void addCCO(string mail)
        {
            if (mail.IsNullOrEmptyOrWhiteSpace())
                return;

            CCO.Add(mail);
        }

        /// <summary>
        /// Añade una lista de mails a la lista TO
        /// </summary>
        /// <param name="mails"></param>
        public void addPara(List<string> mails)
        {
            // Unlike the single-address overloads, these add every entry unfiltered, blanks
            // included, and IsValidEmail removes them at send time. A null list makes AddRange
            // throw ArgumentNullException.
            para.AddRange(mails);
        }

        /// <summary>
        /// Añade una lista de mails a la lista CC
        /// </summary>
        /// <param name="mails"></param>
        public void addCC(List<string> mails)
        {
            CC.AddRange(mails);
        }

        /// <summary>
        /// Añade una lista de mails a la lista CCO
        /// </summary>
        /// <param name="mails"></param>
        public void addCCO(List<string> mails)
        {
            CCO.AddRange(mails);
        }
        /// <summary>
        /// Añade un adjjunto al email
        /// </summary>
        /// <param name="file">File a añadir</param>
        public void AddAttachment(string file)
        {
            if(file.IsNullOrEmptyOrWhiteSpace())
                return;

            attachments.Add(file);
        }
        /// <summary>
        /// Accepts a string only when MailAddress parses it and its Address equals the whole input.
        /// A display name followed by an address in angle brackets parses, but it is rejected
        /// because Address holds only the bracketed part. Null or malformed input throws inside the
        /// try and yields false.
        /// </summary>
        bool IsValidEmail(string email)
        {
            try
            {
                var addr = new MailAddress(email);
                return addr.Address == email;
            }
            catch
            {
                return false;
            }
        }
    }
}
