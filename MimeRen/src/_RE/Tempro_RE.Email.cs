using System;
using System.Net.Mail;

namespace Tempro_RE.Email
{
    public class MailSettings
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string From { get; set; }
    }

    /// <summary>
    /// Sends the local log by e-mail through the SMTP server of the .config (system.net/mailSettings/smtp).
    /// </summary>
    public static class Email
    {
        /// <param name="para">addresses separated by ',' or ';'</param>
        /// <param name="anexo">path of a file to attach, or empty</param>
        /// <returns>false when there is no address or the message could not be sent</returns>
        public static bool Enviar(string para, string assunto, string corpo, string anexo, bool html)
        {
            if (string.IsNullOrWhiteSpace(para))
                return false;
            try
            {
                using (MailMessage mensagem = new MailMessage())
                using (SmtpClient smtp = new SmtpClient())
                {
                    foreach (string endereco in para.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                        mensagem.To.Add(endereco.Trim());
                    mensagem.Subject = assunto;
                    mensagem.Body = corpo;
                    mensagem.IsBodyHtml = html;
                    if (!string.IsNullOrEmpty(anexo))
                        mensagem.Attachments.Add(new Attachment(anexo));
                    smtp.Send(mensagem);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
