// Stand-in for DropOCREMail, the e-mail helper that DropOCR starts as EMail/DropOCREMail.exe and
// that can't be had here. With /config it writes the e-mail settings file named by /XMLPROFILE
// (recipient, sender, subject and the folder where mails are left) when there is none yet.
// Otherwise it builds one mail with every file of /FILES (names separated by '|') from /FOLDER
// attached and hands it to SmtpClient with a pickup folder, which leaves it there as an .eml file.
// It exits with 0 only when the mail was written. /UNLOCKCODE is neither checked nor decoded.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Xml;

namespace DropOCREMail
{
    static class Program
    {
        static int Main(string[] args)
        {
            Dictionary<string, string> options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string arg in args)
            {
                int eq = arg.IndexOf('=');
                if (arg.StartsWith("/"))
                    options[eq < 0 ? arg.Substring(1) : arg.Substring(1, eq - 1)] = eq < 0 ? "" : arg.Substring(eq + 1).Trim('"');
            }
            string settingsPath;
            if (!options.TryGetValue("XMLPROFILE", out settingsPath))
            {
                Console.Error.WriteLine("DropOCREMail: /XMLPROFILE is missing");
                return 2;
            }
            Dictionary<string, string> settings = new Dictionary<string, string>
            {
                { "To", "user@localhost" },
                { "From", "dropocr@localhost" },
                { "Subject", "DropOCR documents" },
                { "PickupFolder", Path.Combine(Path.GetDirectoryName(Path.GetFullPath(settingsPath)), "Mail") },
            };
            if (File.Exists(settingsPath))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(settingsPath);
                foreach (XmlElement element in doc.DocumentElement.ChildNodes)
                    if (element.InnerText.Trim().Length > 0) settings[element.Name] = element.InnerText.Trim();
            }
            if (options.ContainsKey("config"))
            {
                if (!File.Exists(settingsPath))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.AppendChild(doc.CreateElement("EMail"));
                    foreach (KeyValuePair<string, string> setting in settings)
                        doc.DocumentElement.AppendChild(doc.CreateElement(setting.Key)).InnerText = setting.Value;
                    doc.Save(settingsPath);
                }
                return 0;
            }

            string folder, files;
            if (!options.TryGetValue("FOLDER", out folder) || !options.TryGetValue("FILES", out files))
            {
                Console.Error.WriteLine("DropOCREMail: /FOLDER and /FILES are needed");
                return 2;
            }
            try
            {
                using (MailMessage mail = new MailMessage(settings["From"], settings["To"], settings["Subject"], ""))
                {
                    foreach (string name in files.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        Attachment attachment = new Attachment(Path.Combine(folder, name));
                        attachment.Name = name.Substring(name.LastIndexOfAny(new[] { '/', '\\' }) + 1);
                        mail.Attachments.Add(attachment);
                    }
                    mail.Body = mail.Attachments.Count + " document(s) from " + (options.ContainsKey("APPNAME") ? options["APPNAME"] : "DropOCR");
                    Directory.CreateDirectory(settings["PickupFolder"]);
                    SmtpClient smtp = new SmtpClient("localhost");
                    smtp.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                    smtp.PickupDirectoryLocation = settings["PickupFolder"];
                    smtp.Send(mail);
                }
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("DropOCREMail: " + ex.Message);
                return 1;
            }
        }
    }
}
