/*
 * Reads and writes company, branch, user and mail-settings records, and sends a welcome mail when
 * a company registers from mobile. Every database method opens its own HasSQLConnection, adds
 * parameters to con.DataCommand, and runs either a stored procedure through GetDataTableID or a
 * single UPDATE through RunCommand. The connection is disposed when the method returns, so no
 * connection or parameter state carries over between calls. The mobile overload of SetCompanyInfo
 * is the only path that reaches SendMail. It first inserts the record, then loads sender settings
 * through GetBusinessManager.DUser.GetUserMailInfo, and sends the fixed HTML body to the new
 * company's address.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Collections.Generic;
using LanveRo;
using Model;

namespace DataAccess.SetBusinnessManager
{
    /// <summary>
    /// Static helpers only: the class holds no fields, so methods can be called in any order and
    /// from any caller without setup.
    /// </summary>
    public class DCompany
    {
        /// <summary>
        /// Fixed HTML body for the registration mail, used as the Body of a message that SendMail
        /// marks IsBodyHtml. It holds no placeholders, so every recipient gets identical content.
        /// </summary>
        public static string HTML
        {
            get
            {
                // Attribute values inside the verbatim @"..." literal use single quotes, so the
                // markup needs no escaping of double quotes. Editing the text must keep that rule
                // or the literal ends early.
                return
                @"'<table width='100% align='center' border='0' cellpadding='0' cellspacing='0'>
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
                                                                                    <img height='321' src='https://www.retailsuite.example/assets/img/logo.png' width='650' class='CToWUd a6T' data-bit='iit' tabindex='0'><div class='a6S' dir='ltr' style='opacity: 0.01; left: 627px; top: 363.5px;'><div id=':q4' class='T-I J-J5-Ji aQv T-I-ax7 L3 a5q' role='button' tabindex='0' aria-label=' adlı eki indir' data-tooltip-class='a1V' data-tooltip='İndir'><div class='akn'><div class='aSK J-J5-Ji aYr'></div></div></div></div><br>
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
                                                                            <div align='center'><a href='https://www.retailsuite.example/' style='box-sizing:border-box;display:inline-block;font-family:'Helvetica Neue',Helvetica,Arial,sans-serif;text-decoration:none;text-align:center;color:#ffffff;background-color:#c71f23;border-radius:4px;width:auto;max-width:100%;word-break:break-word;word-wrap:break-word' target='_blank' data-saferedirecturl='https://www.google.com/url?q=https://www.retailsuite.example/'><span class='m_435725181868298744v-line-height' style='display:block;padding:10px 20px;line-height:210%'><span style='line-height:29.4px;font-size:14px'><span style='line-height:29.4px;font-size:14px'><span style='font-size:14px;font-family:Montserrat,sans-serif'><strong>Sitemizi ziyaret edebilirsiniz&nbsp;</strong></span><span style='font-size:14px;font-family:Montserrat,sans-serif'><strong></strong></span></span></span></span> </a> </div>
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
                                                                                <p style='font-size:14px;line-height:140%;text-align:center'><span style='font-family:Montserrat,sans-serif;font-size:14px;line-height:19.6px'>Sorularınız için <strong><a href='mailto:info@retailsuite.example' target='_blank'>info@retailsuite.example</a></strong> mail atabilir veya <strong>+90 000 000 0000</strong> arayabilirsiniz.</span></p>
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
            }
        }
        /// <summary>
        /// Registers a company from the mobile model and returns the id that spAddCompanyInfo
        /// produces. A welcome mail goes out only when that id is positive and the email passes
        /// Extensions.IsEmail. Sending happens after the insert, so a mail problem never undoes or
        /// changes the stored record or the returned id.
        /// </summary>
        public static int SetCompanyInfo(Model.Mobil.ECompanyInfo eCompanyInfo)
        {
            // The using block disposes the connection even when the procedure call throws. In that
            // case no mail is attempted and the exception reaches the caller.
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                // Only the company name has its null value turned into DBNull here. Gsm, Email,
                // UserName and Password are handed to the procedure exactly as the model holds
                // them.
                con.DataCommand.Parameters.Add("@CompanyName", SqlDbType.NVarChar).Value = eCompanyInfo.CompanyInfoName ?? (object)DBNull.Value;
                con.DataCommand.Parameters.Add("@Gsm", SqlDbType.NVarChar).Value = eCompanyInfo.Gsm;
                con.DataCommand.Parameters.Add("@Email", SqlDbType.NVarChar).Value = eCompanyInfo.Email;
                con.DataCommand.Parameters.Add("@UserName", SqlDbType.NVarChar).Value = eCompanyInfo.UserName;
                con.DataCommand.Parameters.Add("@Password", SqlDbType.NVarChar).Value = eCompanyInfo.Password;
                // The int returned by GetDataTableID is treated as the new record's id. It is
                // tested against zero below and becomes the method's result.
                int id = con.GetDataTableID("spAddCompanyInfo", CommandType.StoredProcedure);


                // Both checks must pass: an address that IsEmail rejects, or an id of zero or
                // less, skips the mail. For example, a valid address with id 0 sends nothing and
                // returns 0.
                if (Extensions.IsEmail(eCompanyInfo.Email) && id > 0)
                {
                    // Any exception raised while loading sender settings or building and sending
                    // the message is swallowed. That includes a bad address or attachment error
                    // thrown before SendMail's own try. Registration therefore still returns its
                    // id. SendMail's true or false result is ignored as well.
                    try
                    {
                        // Sender settings come from the stored mail record fetched by
                        // GetUserMailInfo. The recipient list holds only the registrant's address.
                        // The empty attachment path makes SendMail skip attachments.
                        SendMail(GetBusinessManager.DUser.GetUserMailInfo(1265), "HAS Saha Satış & Ticaret Üyelik Bilgilenidirmesi", DCompany.HTML, string.Empty, new List<string>(){
                            eCompanyInfo.Email
                   });
                    }
                    catch (Exception)
                    {
                    }
                }

                // Returned after the mail step whether or not mail was sent.
                return id;
            }
        }
        /// <summary>
        /// Creates a branch and its user in one stored procedure call, so both share one round trip
        /// and whatever atomicity spAddBranchAndUserAndUserSetting provides. The value
        /// GetDataTableID returns is discarded, so callers get no id back and learn of failure only
        /// through an exception. No argument is null-mapped, and the password is passed as given.
        /// </summary>
        public static void SetBranchAndUser(int companyID, string branchName, string userName, string password, string nameAndSurname)
        {
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                con.DataCommand.Parameters.Add("@BranchName", SqlDbType.NVarChar).Value = branchName;
                con.DataCommand.Parameters.Add("@UserName", SqlDbType.NVarChar).Value = userName;
                con.DataCommand.Parameters.Add("@Password", SqlDbType.NVarChar).Value = password;
                con.DataCommand.Parameters.Add("@NameAndSurname", SqlDbType.NVarChar).Value = nameAndSurname;
                con.GetDataTableID("spAddBranchAndUserAndUserSetting", CommandType.StoredProcedure);
            }
        }
        /// <summary>
        /// Adds a user under an existing company and branch through spAddUser. Like
        /// SetBranchAndUser, it discards the returned value and passes every argument without null
        /// mapping.
        /// </summary>
        public static void SetUser(int companyID, int branchID, string userName, string password, string nameAndSurname)
        {
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                con.DataCommand.Parameters.Add("@BranchID", SqlDbType.NVarChar).Value = branchID;
                con.DataCommand.Parameters.Add("@UserName", SqlDbType.NVarChar).Value = userName;
                con.DataCommand.Parameters.Add("@Password", SqlDbType.NVarChar).Value = password;
                con.DataCommand.Parameters.Add("@NameAndSurname", SqlDbType.NVarChar).Value = nameAndSurname;
                con.GetDataTableID("spAddUser", CommandType.StoredProcedure);
            }
        }
        /// <summary>
        /// Returns true when IsThereRow finds at least one row in [User] whose Name equals the
        /// given name. Callers can use it to refuse a duplicate user name before calling SetUser or
        /// SetBranchAndUser. Whether the comparison is case-sensitive depends on the column's
        /// collation, not on this code.
        /// </summary>
        public static bool IsCheckUserName(string userName)
        {
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                // [User] is bracketed because USER is a reserved word in T-SQL. Without the
                // brackets the statement would not parse.
                string s = @"Select * from [User] Where Name =@name";
                con.DataCommand.Parameters.Add("@name ", SqlDbType.NVarChar).Value = userName;
                bool exists = con.IsThereRow(s);
                return exists;
            }
        }
        /// <summary>
        /// Saves the full company record from the management model through spAddCompany and returns
        /// the id the procedure yields. It sends the CompanyID too, so callers pass the company's
        /// identity along with every feature flag and limit. Any flag left null reaches the
        /// procedure as SQL NULL rather than as false.
        /// </summary>
        public static int SetCompanyInfo(Model.ECompanyInfo companyInfo)
        {
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                // These first five text fields are sent as they are, with no null-to-DBNull
                // mapping, unlike the fields from TaxOffice on.
                con.DataCommand.Parameters.Add("@Name", SqlDbType.NVarChar).Value = companyInfo.CompanyInfoName;
                con.DataCommand.Parameters.Add("@Gsm", SqlDbType.NVarChar).Value = companyInfo.Gsm;
                con.DataCommand.Parameters.Add("@Email", SqlDbType.NVarChar).Value = companyInfo.Email;
                con.DataCommand.Parameters.Add("@WebSite", SqlDbType.NVarChar).Value = companyInfo.WebSite;
                con.DataCommand.Parameters.Add("@Description", SqlDbType.NVarChar).Value = companyInfo.Description;
                // From here on, each optional text field sends DBNull when the model value is
                // null, so the column receives SQL NULL.
                con.DataCommand.Parameters.Add("@TaxOffice", SqlDbType.NVarChar).Value = companyInfo.TaxOffice??(object)DBNull.Value; ;
                con.DataCommand.Parameters.Add("@TaxNumber", SqlDbType.NVarChar).Value = companyInfo.TaxNumber ?? (object)DBNull.Value; ;
                con.DataCommand.Parameters.Add("@Address", SqlDbType.NVarChar).Value = companyInfo.Address ?? (object)DBNull.Value;
                con.DataCommand.Parameters.Add("@UserName", SqlDbType.NVarChar).Value = companyInfo.UserName ?? (object)DBNull.Value;
                con.DataCommand.Parameters.Add("@Password", SqlDbType.NVarChar).Value = companyInfo.Password ?? (object)DBNull.Value;
                con.DataCommand.Parameters.Add("@GibTag", SqlDbType.NVarChar).Value = companyInfo.GibTag ?? (object)DBNull.Value; ;
                con.DataCommand.Parameters.Add("@EArchiveSerialNumber", SqlDbType.NVarChar).Value = companyInfo.EArchiveSerialNumber ?? (object)DBNull.Value;
                con.DataCommand.Parameters.Add("@EInvoiceSerialNumber", SqlDbType.NVarChar).Value = companyInfo.EInvoiceSerialNumber ?? (object)DBNull.Value;
                con.DataCommand.Parameters.Add("@MersisNumber", SqlDbType.NVarChar).Value = companyInfo.MersisNumber ?? (object)DBNull.Value;
                con.DataCommand.Parameters.Add("@TradeRegisterNumber", SqlDbType.NVarChar).Value = companyInfo.TradeRegisterNumber ?? (object)DBNull.Value;
                con.DataCommand.Parameters.Add("@EInvoiceProviderCompany", SqlDbType.NVarChar).Value = companyInfo.EInvoiceProviderCompany ?? (object)DBNull.Value;
                // Each nullable number is boxed to object so that both branches of the conditional
                // share a type, since int and DBNull have none in common. For example,
                // MaxBranchCount = 5 sends 5, and MaxBranchCount = null sends DBNull.
                con.DataCommand.Parameters.Add("@MaxBranchCount", SqlDbType.Int).Value = companyInfo.MaxBranchCount.HasValue ? (object)companyInfo.MaxBranchCount.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@MaxUserCount", SqlDbType.Int).Value = companyInfo.MaxUserCount.HasValue ? (object)companyInfo.MaxUserCount.GetValueOrDefault() : DBNull.Value;
                // The bit flags follow the same pattern: true sends 1, false sends 0, and null
                // sends SQL NULL. The procedure therefore sees three distinct states per flag.
                con.DataCommand.Parameters.Add("@Inventory", SqlDbType.Bit).Value = companyInfo.Inventory.HasValue ? (object)companyInfo.Inventory.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@Sale", SqlDbType.Bit).Value = companyInfo.Sale.HasValue ? (object)companyInfo.Sale.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@OrderOffer", SqlDbType.Bit).Value = companyInfo.OrderOffer.HasValue ? (object)companyInfo.OrderOffer.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@Safe", SqlDbType.Bit).Value = companyInfo.Safe.HasValue ? (object)companyInfo.Safe.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@Customer", SqlDbType.Bit).Value = companyInfo.Customer.HasValue ? (object)companyInfo.Customer.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@Bank", SqlDbType.Bit).Value = companyInfo.Bank.HasValue ? (object)companyInfo.Bank.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@Employee", SqlDbType.Bit).Value = companyInfo.Employee.HasValue ? (object)companyInfo.Employee.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@ScaleModule", SqlDbType.Bit).Value = companyInfo.ScaleModule.HasValue ? (object)companyInfo.ScaleModule.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@CheckAndVoucher", SqlDbType.Bit).Value = companyInfo.CheckAndVoucher.HasValue ? (object)companyInfo.CheckAndVoucher.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@AdditionModule", SqlDbType.Bit).Value = companyInfo.AdditionModule.HasValue ? (object)companyInfo.AdditionModule.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@RutModule", SqlDbType.Bit).Value = companyInfo.RutModule.HasValue ? (object)companyInfo.RutModule.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@Offline", SqlDbType.Bit).Value = companyInfo.Offline.HasValue ? (object)companyInfo.Offline.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@IsMobil", SqlDbType.Bit).Value = companyInfo.IsMobil.HasValue ? (object)companyInfo.IsMobil.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@IsDemo", SqlDbType.Bit).Value = companyInfo.IsDemo.HasValue ? (object)companyInfo.IsDemo.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@IsBlocked", SqlDbType.Bit).Value = companyInfo.IsBlocked.HasValue ? (object)companyInfo.IsBlocked.GetValueOrDefault() : DBNull.Value;
                con.DataCommand.Parameters.Add("@IsEInvoice", SqlDbType.Bit).Value = companyInfo.IsEInvoice.HasValue ? (object)companyInfo.IsEInvoice.GetValueOrDefault() : DBNull.Value;
                // IsDeleted and CompanyID are assigned directly without the HasValue check used
                // for the flags above.
                con.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = companyInfo.IsDeleted;
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyInfo.CompanyID;
                // The procedure's id is returned straight to the caller, and the connection is
                // disposed on the way out.
                return con.GetDataTableID("spAddCompany", CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Hands only the company id to spDeleteCompanyAdminiStrator. Which rows it removes or
        /// marks is decided inside the procedure. The returned value is discarded.
        /// </summary>
        public static void SetDeleteCompanyID(int companyID)
        {
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                con.GetDataTableID("spDeleteCompanyAdminiStrator", CommandType.StoredProcedure);
            }
        }
        /// <summary>
        /// Stores SMTP sender settings through spAddUserMailInfo. The record is tied to a user,
        /// branch and company, and SendMail later reads these fields. The password is stored
        /// exactly as given.
        /// </summary>
        public static void SetUserMailInfo(EMail eMail)
        {
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@MailID", SqlDbType.Int).Value = eMail.MailID;
                con.DataCommand.Parameters.Add("@Mail", SqlDbType.NVarChar).Value = eMail.Mail;
                con.DataCommand.Parameters.Add("@Password", SqlDbType.NVarChar).Value = eMail.Password;
                con.DataCommand.Parameters.Add("@Name", SqlDbType.NVarChar).Value = eMail.Name;
                con.DataCommand.Parameters.Add("@Host", SqlDbType.NVarChar).Value = eMail.Host;
                // EMail.Port is a string, since SendMail reads it into a string. Here it is sent
                // as Int, so ADO.NET converts it when the command runs, and a non-numeric port
                // makes that execution fail.
                con.DataCommand.Parameters.Add("@Port", SqlDbType.Int).Value = eMail.Port;
                con.DataCommand.Parameters.Add("@SSL", SqlDbType.Bit).Value = eMail.Ssl;
                con.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = eMail.UserID;
                con.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = eMail.BranchID;
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eMail.CompanyID;
                con.GetDataTableID("spAddUserMailInfo", CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Sets the IsDemo flag of one company with a direct parameterized UPDATE. An id that
        /// matches no row changes nothing, and the method gives no sign of this.
        /// </summary>
        public static void SetUpdateIsDemoCompanyID(int companyID, bool isDemo )
        {
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@isDemo", SqlDbType.Bit).Value = isDemo;
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                con.RunCommand("Update CompanyInfo Set IsDemo=@isDemo where CompanyID=@CompanyID");
            }
        }
        /// <summary>
        /// Sets or clears IsBlocked for one company. Only that column of the matching CompanyInfo
        /// row changes, so no user-level IsBlocked values in [User] are touched.
        /// </summary>
        public static void SetUpdateIsBlockedCompanyID(int companyID, bool isBlocked)
        {
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@isBlocked", SqlDbType.Bit).Value = isBlocked;
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                con.RunCommand("Update CompanyInfo Set IsBlocked=@isBlocked where CompanyID=@CompanyID");
            }
        }
        /// <summary>
        /// Sets or clears IsBlocked on a single user row, independently of the company-level flag
        /// written by SetUpdateIsBlockedCompanyID.
        /// </summary>
        public static void SetUpdateIsBlockedUser(int userID, bool isBlocked)
        {
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@isBlocked", SqlDbType.Bit).Value = isBlocked;
                con.DataCommand.Parameters.Add("@UserId", SqlDbType.Int).Value = userID;
                con.RunCommand("Update [User] Set IsBlocked=@isBlocked where UserID=@UserId");
            }
        }
        /// <summary>
        /// Turns RutModule on unconditionally; this method has no way to switch it off. Turning it
        /// off goes through SetCompanyInfo with RutModule = false.
        /// </summary>
        public static void SetRutModulActive(int companyID)
        {
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                con.RunCommand("Update CompanyInfo Set RutModule=1 where CompanyID=@CompanyID");
            }
        }
        /// <summary>
        /// Turns AdditionModule on for one company, with the same one-way behaviour as
        /// SetRutModulActive.
        /// </summary>
        public static void SetAdditionModulActive(int companyID)
        {
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                con.RunCommand("Update CompanyInfo Set AdditionModule=1 where CompanyID=@CompanyID");
            }
        }
        /// <summary>
        /// Writes the given IsDeleted value to one user row. Passing false restores a user the same
        /// way passing true removes it, because the row itself is kept.
        /// </summary>
        public static void SetDeletedUser(int userID, bool IsDeleted)
        {
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = IsDeleted;
                con.DataCommand.Parameters.Add("@UserId", SqlDbType.Int).Value = userID;
                con.RunCommand("Update [User] Set IsDeleted=@IsDeleted where UserID=@UserId");
            }
        }
        /// <summary>
        /// Replaces a user's Password column with the value exactly as given; this method applies
        /// no transformation or check.
        /// </summary>
        public static void SetUpdateUserPassword(int userID, string pass)
        {
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@pass", SqlDbType.NVarChar).Value = pass;
                con.DataCommand.Parameters.Add("@UserId", SqlDbType.Int).Value = userID;
                con.RunCommand("Update [User] Set Password=@pass where UserID=@UserId");
            }    
        }

        /// <summary>
        /// Stores a user's start and end times as SQL time values, which accept only 00:00 up to
        /// just below 24:00. A TimeSpan of one day or more, or a negative one, fails when the
        /// command runs. The method does not compare start with end, so a range such as 22:00 to
        /// 06:00 is stored as given.
        /// </summary>
        public static void SetUpdateUserActiveTime(int userId, TimeSpan start, TimeSpan end)
        {
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@StartTime", SqlDbType.Time).Value = start;
                con.DataCommand.Parameters.Add("@EndTime", SqlDbType.Time).Value = end;
                con.DataCommand.Parameters.Add("@UserId", SqlDbType.Int).Value = userId;
                con.RunCommand("Update [User] Set StartTime=@StartTime,EndTime=@EndTime where UserID=@UserId");
            }
        }

        /// <summary>
        /// Writes the company's ExpairDate as SQL datetime. That type starts at 1753-01-01, so
        /// DateTime.MinValue or other earlier values make the update fail.
        /// </summary>
        public static void UpdateCompanyExpairDate(int companyId,DateTime expairDate )
        {
            using (HasSQLConnection con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyId;
                con.DataCommand.Parameters.Add("@ExpairDate", SqlDbType.DateTime).Value = expairDate;
                con.RunCommand("Update CompanyInfo Set ExpairDate=@ExpairDate where CompanyID=@CompanyID");
            }
        }
        /// <summary>
        /// Sends one HTML mail through SMTP and reports success as a bool. It returns false for
        /// null settings, an unparseable port, or any exception thrown by Send. Exceptions from
        /// building the addresses, the attachment or the recipient list happen before the try and
        /// propagate to the caller.
        /// </summary>
        private static bool SendMail(EMail eMail, string konu, string mesaj, string dosyaYolu, List<string> aliciMailList)
        {
            if (eMail != null)
            {
                // Sender address, password, display name, host, port and SSL flag all come from
                // the same stored EMail record. The address and password double as the SMTP login
                // below.
                string gonderiMail = eMail.Mail;
                string gonderiMailPassword = eMail.Password;
                string gonderiMailName = eMail.Name;
                string smtpServer = eMail.Host;
                string port = eMail.Port;
                bool sslCheck = eMail.Ssl;
                if (!string.IsNullOrEmpty(gonderiMail) | !string.IsNullOrEmpty(gonderiMailPassword) | !string.IsNullOrEmpty(smtpServer) | !string.IsNullOrEmpty(port))
                {

                    // The port string must parse as an int before anything is built. For example,
                    // "587" continues with 587, while "" or "abc" returns false at once.
                    int portNumber = 0;
                    if (!int.TryParse(port, out portNumber))
                        return false;

                    // The sender's display name is encoded as UTF-8 while the body uses the
                    // Windows-1254 code page. IsBodyHtml makes clients render the HTML markup
                    // instead of showing it as text.
                    MailMessage mailMessage = new MailMessage
                    {
                        From = new MailAddress(gonderiMail, gonderiMailName, Encoding.UTF8),
                        BodyEncoding = Encoding.GetEncoding(1254),
                        IsBodyHtml = true,
                        Subject = konu,
                        Body = mesaj,

                    };

                    // An empty or whitespace-only path adds no attachment, which is what
                    // SetCompanyInfo passes. A non-empty path must name a readable file or the
                    // Attachment constructor throws before sending.
                    if (dosyaYolu.Trim().Length > 0)
                        mailMessage.Attachments.Add(new System.Net.Mail.Attachment(dosyaYolu));

                    // All recipients go into the To line together, so each one can see the others'
                    // addresses. An address that fails to parse throws here, outside the try.
                    foreach (string aliciMail in aliciMailList)
                    {
                        mailMessage.To.Add(aliciMail);
                    }
                    // Credentials reuse the sender address and password, and the port is parsed
                    // again from the same string that TryParse already validated.
                    var smtpClient = new SmtpClient
                    {
                        Credentials = new NetworkCredential(gonderiMail, gonderiMailPassword),
                        Port = int.Parse(port),
                        Host = smtpServer,
                        EnableSsl = sslCheck
                    };
                    // Only Send is guarded: any SMTP or network failure becomes false instead of
                    // an exception.
                    try
                    {
                        smtpClient.Send(mailMessage);
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                    return false;
            }
            else
                return false;
        }

    }
}
