/*
 * Sends one HTML mail through the SMTP account stored on an EMail record and reports the outcome
 * only as a bool. SendMail first checks that the record exists and that its address, password,
 * host and numeric port are present. It then builds a MailMessage from the caller's subject, body,
 * optional attachment path and recipient list, and hands it to an SmtpClient configured from the
 * same record. The nested try/finally blocks dispose the client and then the message, whatever the
 * send does. The HTML property is a fixed body that a caller can pass as the message text, since
 * IsBodyHtml is set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Model;

namespace BusinessLayer
{
    /// <summary>
    /// Builds and sends HTML mail through the SMTP account stored on the user's EMail record.
    /// </summary>
    public static class MailHelper
    {

        /// <summary>
        /// Fixed HTML body of the promotional mail. It starts and ends with a stray apostrophe,
        /// which becomes part of the sent text. Any quotes inside must stay single quotes because
        /// this is a verbatim string.
        /// </summary>
        public static string HTML => @"'<table width='100% align='center' border='0' cellpadding='0' cellspacing='0'>
    <tbody>
        <tr>
            <td align='center'>
                <u></u>
                <div style='margin:0;padding:0;background-color:#fff;color:#000000'>
                    <table cellpadding='0' cellspacing='0' style='border-collapse:collapse;table-layout:fixed;border-spacing:0;vertical-align:top;min-width:320px;Margin:0 auto;background-color:#fff;width:100%'>
                        <tbody>
                            <tr>
                                <td style='display:none!important;font-size:1px;color:#ffffff;line-height:1px;max-height:0px;max-width:0px;opacity:0;overflow:hidden'></td>
                            </tr>
                            <tr style='vertical-align:top'>
                                <td style='word-break:break-word;border-collapse:collapse!important;vertical-align:top'>
                                    <div class='m_435725181868298744u-row-container' id='m_435725181868298744u_row_3' style='padding:0px;background-color:transparent'>
                                        <div class='m_435725181868298744u-row m_435725181868298744v-row-columns-background-color-background-color' style='Margin:0 auto;min-width:320px;max-width:700px;word-wrap:break-word;word-break:break-word;background-color:transparent'>
                                            <div style='border-collapse:collapse;display:table;width:100%;background-color:transparent'>
                                                <div class='m_435725181868298744u-col m_435725181868298744u-col-100' id='m_435725181868298744u_column_6' style='max-width:320px;min-width:700px;display:table-cell;vertical-align:top'>
                                                    <div style='background-color:#ffffff;width:100%!important'>
                                                        <div class='m_435725181868298744v-col-padding m_435725181868298744v-col-border' style='padding:9px;border-top:5px dashed #ccc;border-left:5px dashed #ccc;border-right:5px dashed #ccc;border-bottom:5px dashed #ccc'>
                                                            <table border='0' cellpadding='0' cellspacing='0' role='presentation' style='font-family:'Helvetica Neue',Helvetica,Arial,sans-serif' width='100%'>
                                                                <tbody>
                                                                    <tr>
                                                                        <td align='left' style='word-break:break-word;padding:10px;font-family:'Helvetica Neue',Helvetica,Arial,sans-serif'>
                                                                            <div class='m_435725181868298744v-line-height' style='line-height:140%;text-align:left;word-wrap:break-word'>
                                                                                <p style='font-size:14px;line-height:140%;text-align:center'>
                                                                                    <img height='321' src='https://www.sample-vendor.example/assets/img/logo.png' width='650' class='CToWUd a6T' data-bit='iit' tabindex='0'><div class='a6S' dir='ltr' style='opacity: 0.01; left: 627px; top: 363.5px;'><div id=':q4' class='T-I J-J5-Ji aQv T-I-ax7 L3 a5q' role='button' tabindex='0' aria-label=' adlı eki indir' data-tooltip-class='a1V' data-tooltip='İndir'><div class='akn'><div class='aSK J-J5-Ji aYr'></div></div></div></div><br>
                                                                                    <br>
                                                                                    <span style='font-family:Montserrat,sans-serif;font-size:18px;line-height:25.2px'><strong><span style='line-height:25.2px;font-size:18px'>HAS SAHA SATIŞ</span></strong></span>
                                                                                </p>

                                                                                <p style='font-size:14px;line-height:140%;text-align:justify'>
                                                                                    <br>
                                                                                    Aradığınızdan daha fazlası bu programda bulabilirsiniz. Program hem offline hem de online çalışabilmektedir. Veriler bulut ortamında muhafaza edildiği için herhangi bir zarar görmezler ve isteğinizde yer istediğiniz zaman verilerinize ulaşabilirsiniz. İşyerine barkod sistemi kurmak isteyen firmalar için yapılan kullanımı kolay bir yazılımdır. Ayrıca içinde adisyon modülü de bulunmaktadır. Sitemizden deneme sürümünü indirip ücretsiz 20 gün süreyle test edebilirsiniz. Yazılım için bir kez ücret ödersiniz.<br>
                                                                                </p>
                                                                            </div>
                                                                        </td>
                                                                    </tr>
                                                                </tbody>
                                                            </table>

                                                            <table border='0' cellpadding='0' cellspacing='0' id='m_435725181868298744u_content_button_5' role='presentation' style='font-family:'Helvetica Neue',Helvetica,Arial,sans-serif' width='100%'>
                                                                <tbody>
                                                                    <tr>
                                                                        <td align='left' style='word-break:break-word;padding:10px;font-family:'Helvetica Neue',Helvetica,Arial,sans-serif'>
                                                                            <div align='center'><a href='https://www.sample-vendor.example/' style='box-sizing:border-box;display:inline-block;font-family:'Helvetica Neue',Helvetica,Arial,sans-serif;text-decoration:none;text-align:center;color:#ffffff;background-color:#c71f23;border-radius:4px;width:auto;max-width:100%;word-break:break-word;word-wrap:break-word' target='_blank' data-saferedirecturl='https://www.google.com/url?q=https://www.sample-vendor.example/'><span class='m_435725181868298744v-line-height' style='display:block;padding:10px 20px;line-height:210%'><span style='line-height:29.4px;font-size:14px'><span style='line-height:29.4px;font-size:14px'><span style='font-size:14px;font-family:Montserrat,sans-serif'><strong>Sitemizi ziyaret edebilirsiniz&nbsp;</strong></span><span style='font-size:14px;font-family:Montserrat,sans-serif'><strong></strong></span></span></span></span> </a> </div>
                                                                        </td>
                                                                    </tr>
                                                                </tbody>
                                                            </table>

                                                            <table border='0' cellpadding='0' cellspacing='0' role='presentation' style='font-family:'Helvetica Neue',Helvetica,Arial,sans-serif' width='100%'>
                                                                <tbody>
                                                                    <tr>
                                                                        <td align='left' style='word-break:break-word;padding:10px;font-family:'Helvetica Neue',Helvetica,Arial,sans-serif'>
                                                                            <div class='m_435725181868298744v-line-height' style='line-height:140%;text-align:left;word-wrap:break-word'>
                                                                                <p dir='ltr' style='font-size:14px;line-height:140%'><span style='font-size:16px;line-height:22.4px'><strong>Sistemteki bazı modüler;</strong></span></p>

                                                                                <div style='font-size:14px;line-height:19.6px'>
                                                                                    *Stok İşlemleri<br>
                                                                                    *Satış İşlemleri<br>
                                                                                    *Cari İşlemleri<br>
                                                                                    *Kasa İşlemleri<br>
                                                                                    *Banka İşlemleri<br>
                                                                                    *Kullanıcı yetkilendirme<br>
                                                                                    *Fatura tasarımı<br>
                                                                                    *Plasiyer takibi<br>
                                                                                    *Konum bazlı Satış<br>
                                                                                    *Stok takip programı<br>
                                                                                    *Müşteri takip<br>
                                                                                    *Masaüstü ve mobil ile anlık senkronizasyon işlemleri<br>
                                                                                </div>

                                                                                <div style='font-size:14px;line-height:19.6px'>
                                                                                    <img data-emoji='📌' class='an1' alt='📌' aria-label='📌' src='https://fonts.gstatic.com/s/e/notoemoji/14.0/1f4cc/32.png' loading='lazy'>Stok Modülü<br><img data-emoji='📌' class='an1' alt='📌' aria-label='📌' src='https://fonts.gstatic.com/s/e/notoemoji/14.0/1f4cc/32.png' loading='lazy'> Cari Modülü<br>
                                                                                    <img data-emoji='📌' class='an1' alt='📌' aria-label='📌' src='https://fonts.gstatic.com/s/e/notoemoji/14.0/1f4cc/32.png' loading='lazy'>Fatura Modülü<br><img data-emoji='📌' class='an1' alt='📌' aria-label='📌' src='https://fonts.gstatic.com/s/e/notoemoji/14.0/1f4cc/32.png' loading='lazy'>Kasa Modülü<br>
                                                                                    <img data-emoji='📌' class='an1' alt='📌' aria-label='📌' src='https://fonts.gstatic.com/s/e/notoemoji/14.0/1f4cc/32.png' loading='lazy'>Banka Modülü<br><img data-emoji='📌' class='an1' alt='📌' aria-label='📌' src='https://fonts.gstatic.com/s/e/notoemoji/14.0/1f4cc/32.png' loading='lazy'>Çek-Senet Modülü<br>
                                                                                    <img data-emoji='📌' class='an1' alt='📌' aria-label='📌' src='https://fonts.gstatic.com/s/e/notoemoji/14.0/1f4cc/32.png' loading='lazy'>Sipariş Modülü<br><img data-emoji='📌' class='an1' alt='📌' aria-label='📌' src='https://fonts.gstatic.com/s/e/notoemoji/14.0/1f4cc/32.png' loading='lazy'>Personel Modülü<br>
                                                                                    <img data-emoji='📌' class='an1' alt='📌' aria-label='📌' src='https://fonts.gstatic.com/s/e/notoemoji/14.0/1f4cc/32.png' loading='lazy'>E-Dönüşüm Modülü<br><img data-emoji='📌' class='an1' alt='📌' aria-label='📌' src='https://fonts.gstatic.com/s/e/notoemoji/14.0/1f4cc/32.png' loading='lazy'>Saha Satış Modülü<br>
                                                                                    <img data-emoji='📌' class='an1' alt='📌' aria-label='📌' src='https://fonts.gstatic.com/s/e/notoemoji/14.0/1f4cc/32.png' loading='lazy'>Rut Modülü<br>
                                                                                </div>
                                                                            </div>
                                                                        </td>
                                                                    </tr>
                                                                </tbody>
                                                            </table>

                                                        </div>
                                                    </div>
                                                </div>
                                            </div>
                                        </div>
                                    </div>

                                    <div class='m_435725181868298744u-row-container' style='padding:0px;background-color:transparent'>
                                        <div class='m_435725181868298744u-row m_435725181868298744v-row-columns-background-color-background-color' style='Margin:0 auto;min-width:320px;max-width:700px;word-wrap:break-word;word-break:break-word;background-color:transparent'>
                                            <div style='border-collapse:collapse;display:table;width:100%;background-color:transparent'>
                                                <div class='m_435725181868298744u-col m_435725181868298744u-col-100' style='max-width:320px;min-width:700px;display:table-cell;vertical-align:top'>
                                                    <div style='width:100%!important'>
                                                        <div class='m_435725181868298744v-col-padding m_435725181868298744v-col-border' style='padding:2px 0px 8px;border-top:0px solid transparent;border-left:0px solid transparent;border-right:0px solid transparent;border-bottom:0px solid transparent'>

                                                            <table border='0' cellpadding='0' cellspacing='0' role='presentation' style='font-family:'Helvetica Neue',Helvetica,Arial,sans-serif' width='100%'>
                                                                <tbody>
                                                                    <tr>
                                                                        <td align='left' style='word-break:break-word;padding:5px;font-family:'Helvetica Neue',Helvetica,Arial,sans-serif'>
                                                                            <div class='m_435725181868298744v-line-height' style='line-height:140%;text-align:left;word-wrap:break-word'>
                                                                                <p style='font-size:14px;line-height:140%;text-align:center'><span style='font-family:Montserrat,sans-serif;font-size:14px;line-height:19.6px'>Sorularınız için <strong><a href='mailto:support@sample-vendor.example' target='_blank'>support@sample-vendor.example</a></strong> mail atabilir veya <strong>+90 500 000 0000</strong> arayabilirsiniz.</span></p>
                                                                            </div>
                                                                        </td>
                                                                    </tr>
                                                                </tbody>
                                                            </table>
                                                        </div>
                                                    </div>
                                                </div>
                                            </div>
                                        </div>
                                    </div>
                                </td>
                            </tr>
                        </tbody>
                    </table>
                </div>

            </td>
        </tr>
    </tbody>
</table>'";


        /// <summary>
        /// Sends one message to every address in the list. It returns false instead of throwing
        /// when settings are missing or invalid, or when sending fails. The caller cannot tell
        /// these cases apart.
        /// </summary>
        public static async Task<bool> SendMail(EMail eMail, string konu, string mesaj, string dosyaYolu, List<string> aliciMailList)
        {
            // Missing mail settings count as a send failure, not an error.
            if (eMail == null)
                return false;
            // Each setting is read once into a local. The emptiness checks, the MailMessage and
            // the SmtpClient below therefore all see the same values. The sender address is used
            // twice: as the From address and as the SMTP login name.
            var gonderenMail = eMail.Mail;
            // The password is used only in the NetworkCredential below. It is never placed in the
            // message itself.
            var gonderenSifre = eMail.Password;
            // The display name is optional. It goes into the From header next to the sender
            // address and is not part of the required-settings check.
            var gorunenAd = eMail.Name;
            var gonderenHost = eMail.Host;
            // The port is stored as text, so it is checked twice: first for emptiness in the
            // condition below, then for being a valid integer before any message is built.
            var gonderenPort = eMail.Port;
            // The SSL flag is a plain bool. It is copied straight into EnableSsl, so a record that
            // never sets it sends without SSL.
            var sslAktifMi = eMail.Ssl;

            // Address, password, host and port are all required. If any one is empty, nothing is
            // sent. The display name and the SSL flag are optional.
            if (!string.IsNullOrEmpty(gonderenMail) && !string.IsNullOrEmpty(gonderenSifre) && !string.IsNullOrEmpty(gonderenHost) && !string.IsNullOrEmpty(gonderenPort))
            {
                // The zero is only the out target for TryParse. For example, "587" passes. "587a",
                // " ", or a value beyond the Int32 range makes the method return false before any
                // message or client object exists, so there is nothing to dispose on that path.
                int intGonderenPort = 0;
                // Checks the port here so that a non-numeric value returns false. The Int32.Parse
                // call further down depends on this check.
                if (!int.TryParse(gonderenPort, out intGonderenPort))
                    return false;

                // The display name is encoded as UTF-8 so that non-ASCII characters in the From
                // header survive. The body uses Windows code page 1254, the Turkish code page, so
                // the HTML text is sent in that encoding. Because IsBodyHtml is true, the mesaj
                // argument is rendered as markup, not shown as plain text.
                System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage
                {
                    From = new System.Net.Mail.MailAddress(gonderenMail, gorunenAd, System.Text.Encoding.UTF8),
                    BodyEncoding = System.Text.Encoding.GetEncoding(1254),
                    IsBodyHtml = true,
                    Subject = konu,
                    Body = mesaj
                };

                // This outer try has no catch. It exists only so that its finally disposes the
                // message, and with it any attachment file handle, even when an exception escapes
                // to the caller.
                try
                {
                    // A path that is null, empty or whitespace means no attachment. A path that does
                    // not exist throws at this point, outside the try, and is not turned into false.
                    if (!string.IsNullOrWhiteSpace(dosyaYolu))
                        msg.Attachments.Add(new System.Net.Mail.Attachment(dosyaYolu));

                    // An empty list adds no recipients, so the send inside the try fails and false is
                    // returned. A null list throws here. A malformed address also throws here, before
                    // the try.
                    foreach (var mailAdres in aliciMailList)
                    {
                        // Every entry is added to To, so each recipient sees all the other
                        // addresses in the header. No Cc or Bcc is used, and all recipients
                        // receive one single message, not one message each.
                        msg.To.Add(mailAdres);
                    }


                    // Int32.Parse cannot fail here because TryParse already accepted the same
                    // string. The client is built only after the attachment and recipients have
                    // been added, so a failure there never creates a client. No timeout is set, so
                    // the SmtpClient default applies.
                    System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient
                    {
                        Credentials = new System.Net.NetworkCredential(gonderenMail, gonderenSifre),
                        Port = Int32.Parse(gonderenPort),
                        Host = gonderenHost,
                        EnableSsl = sslAktifMi
                    };


                    // Every SMTP or network failure becomes false, and the exception detail is lost.
                    // The message and client are disposed on every path once created.
                    try
                    {
                        // The await happens inside the inner try. A failure raised while the send
                        // is running, not just when it starts, is therefore caught below and does
                        // not reach the caller.
                        await smtp.SendMailAsync(msg);
                        // True means only that SendMailAsync completed without an exception. It
                        // means the server accepted the message, not that every recipient received
                        // it.
                        return true;

                    }
                    catch
                    {

                        // The bare catch takes every exception type from the send, so
                        // authentication errors, refused recipients, network faults and SSL
                        // problems all look the same to the caller.
                        return false;
                    }
                    finally
                    {
                        // This runs after true or false has been chosen but before the method
                        // completes. The SMTP connection is therefore closed before the outer
                        // finally disposes the message.
                        smtp.Dispose();
                    }
                }
                finally
                {
                    // Disposing the message also disposes its attachments. This releases the file
                    // opened from dosyaYolu on success, on a caught send failure, and on an
                    // exception thrown earlier inside the outer try.
                    msg.Dispose();
                }

            }
            // Reached only when at least one of the four required settings (address, password,
            // host or port text) is null or empty. No message or client is created on this path.
            return false;
        }
    }
}
