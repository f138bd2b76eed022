/*
 * Wraps the e-invoice SOAP client behind ITransformationManagerBase, so callers can check
 * registered users, log in, list and download invoices, accept, reject or cancel them, and build
 * and send new UBL invoices. One client and one request header are created per manager, and every
 * request reuses that same header object. Login must succeed first because it writes the session
 * ID into that header, and later calls send it. Most methods catch service faults and report them
 * through the static FormValues fields, or through the returned response object, instead of
 * rethrowing. Sending goes from CreateInvoiceType, which builds and saves the UBL XML, to
 * SendInvoice(path, customer), which reloads the file, adjusts the time values and uploads it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BusinessLayer.EFatura.Enum;
using BusinessLayer.EFatura.Response;
using BusinessLayer.EFaturaEDM;
using BusinessLayer.UblLibrary;
using LanveRo;
using Model;
using System.Text.RegularExpressions;
using static BusinessLayer.CompanyInformation;
using System.Diagnostics;
using NLog;
using System.ServiceModel;
using System.Web;

namespace BusinessLayer
{
    /// <summary>
    /// Keeps one long-lived service client and one mutable request header for all calls. An
    /// instance is therefore stateful: the session obtained by Login stays with it and is used by
    /// every later request.
    /// </summary>
    public class EdmTransformationManager : ITransformationManagerBase
    {
        /// <summary>
        /// Port client created once in the constructor and pointed at ServiceSettings.EdmUrl. All
        /// service operations in this class go through it.
        /// </summary>
        private EFaturaEDM.EFaturaEDMPortClient _service;
        /// <summary>
        /// Header object shared by reference across every request built here. Login writes
        /// SESSION_ID and several other fields into it, so changes made there are seen by all later
        /// calls from the same instance.
        /// </summary>
        private EFaturaEDM.REQUEST_HEADERType _requestHeader;

        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Group 1 captures an hh:mm:ss time. Group 2 captures a dot, seven fractional digits, a
        /// sign character and an hh:mm offset. Replacing with "$1" keeps only the time, so
        /// "10:15:30.1234567+03:00" becomes "10:15:30".
        /// </summary>
        private static Regex timeZoneRegex = new Regex(@"(\d{2}:\d{2}:\d{2})(\.\d{7}[\+|-]\d{2}:\d{2})");

        public EdmTransformationManager()
        {
            // The endpoint address is replaced after construction, so the URL comes from
            // ServiceSettings and not from the client's default configuration.
            _service = new EFaturaEDMPortClient();
            _service.Endpoint.Address = new System.ServiceModel.EndpointAddress(ServiceSettings.EdmUrl);

            _requestHeader = new REQUEST_HEADERType();
            // The session starts empty, and requests sent before a successful Login carry no
            // session. Login overwrites this field on the same header object.
            _requestHeader.SESSION_ID = string.Empty;
            // One transaction ID is generated per manager instance and reused unchanged on every
            // request the instance sends.
            _requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
            _requestHeader.APPLICATION_NAME = "EDM ALI VELI - TEKNIK/ERP";
            _requestHeader.CHANNEL_NAME = "EDM BİLİŞİM";
            _requestHeader.HOSTNAME = "HOST-EDMBİLİŞİM-DEFAULT";
            // Set once here. Only Login refreshes it, so other calls send whatever time was last
            // stored.
            _requestHeader.ACTION_DATE = DateTime.Now;
            _requestHeader.ACTION_DATESpecified = true;
            _requestHeader.REASON = "ERP ve TEKNİK için deneme yöntemi";
            _requestHeader.COMPRESSED = "N";
            // Strings are immutable, so FormValues.sessionID keeps the empty value copied here.
            // The later assignment in Login changes only the header, not this static field.
            FormValues.sessionID = _requestHeader.SESSION_ID;
        }

        /// <summary>
        /// Asks the service for the users registered under a tax number and maps the first match to
        /// a GibUserInfo. It returns null both when nothing matches and when any exception was
        /// caught and recorded in FormValues.
        /// </summary>
        public GibUserInfo CheckUserByIdentifier(string taxNumber)
        {
            try
            {
                EFaturaEDM.CheckUserRequest userRequest = new EFaturaEDM.CheckUserRequest();
                userRequest.USER = new EFaturaEDM.GIBUSER();
                // The shared header supplies the session, so this only works after a successful
                // Login.
                userRequest.REQUEST_HEADER = _requestHeader;
                userRequest.USER.IDENTIFIER = taxNumber;
                EFaturaEDM.GIBUSER[] response = _service.CheckUser(userRequest);

                // Only the first returned user is used. A tax number with several aliases
                // therefore yields one alias, in the order the service returned them. A null array
                // would throw here and end up in the general Exception handler.
                if (response.Length > 0)
                {
                    EFaturaEDM.GIBUSER returnValue = response[0];
                    return new GibUserInfo
                    {
                        Alias = returnValue.ALIAS,
                        Identifier = returnValue.IDENTIFIER,
                        Title = returnValue.TITLE
                    };
                }
                else
                    return null;

            }
            catch (FaultException<REQUEST_ERRORType> fault)
            {
                // The catch blocks go from most to least specific. The typed fault with
                // REQUEST_ERRORType detail must come first, or the plain FaultException block
                // would take it. Only this path fills ifHaveErrorDetail with the serialized
                // detail.
                string faultDetails = Tools.XmlSerializeObject(fault.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + faultDetails);
                FormValues.checkUserEnter = "Kullanıcı arama hatalı..";
                FormValues.ifHaveError = fault;
                FormValues.ifHaveErrorDetail = faultDetails;

            }
            catch (FaultException fault)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + (fault.Code == null ? "" : fault.Code.ToString()));
                logger.Error("FaultException fault details:" + (fault.Data == null ? "" : fault.Data.ToString()));
                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("FaultException fault reason:" + (fault.Reason == null ? "" : fault.Reason.ToString()));
                logger.Error("FaultException :" + fault.ToString());
                FormValues.checkUserEnter = "Kullanıcı arama hatalı..";
                FormValues.ifHaveError = fault;
            }
            catch (Exception e)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + (e.Data == null ? "" : e.Data.ToString()));
                logger.Error("Exception message:" + e.ToString());
                FormValues.checkUserEnter = "Kullanıcı arama hatalı..";
                FormValues.ifHaveError = e;
            }
            finally
            {
            }
            // Reached only after a caught exception, because the try block returns on both of its
            // paths.
            return null;
        }

        /// <summary>
        /// Logs in with the company credentials and, when a usable session ID comes back, stores it
        /// in the shared header so later requests are authenticated. It returns Status false with
        /// ErrorMessage set on any fault or exception.
        /// </summary>
        public EFatura.Response.LoginResponse Login()
        {
            // Status starts false and only turns true in the success branch. A response without a
            // session still returns false, with no ErrorMessage.
            var loginResult = new EFatura.Response.LoginResponse() { Status = false };
            logger.Info("Login test...");
            try
            {
                EFaturaEDM.LoginRequest loginRequest = new EFaturaEDM.LoginRequest();
                loginRequest.USER_NAME = CompanyInformation.CompanyInfo.UserName; 
                loginRequest.PASSWORD = CompanyInformation.CompanyInfo.Password; 
                // The request uses the shared header itself, not a copy. The field assignments
                // below therefore change the header for every later call, for example CHANNEL_NAME
                // replacing the value set in the constructor.
                loginRequest.REQUEST_HEADER = _requestHeader;
                loginRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
                loginRequest.REQUEST_HEADER.ACTION_DATESpecified = true;
                loginRequest.REQUEST_HEADER.APPLICATION_NAME = "EDM ALI VELI - TEKNIK/ERP";
                loginRequest.REQUEST_HEADER.CHANNEL_NAME = "EDM test company"; 
                loginRequest.REQUEST_HEADER.COMPRESSED = "N";
                loginRequest.REQUEST_HEADER.HOSTNAME = "HOST-EDMBİLİŞİM-DEFAULT";
                // Helper.Measure returns an object array. Going by the casts below, index 0 holds
                // the service response, 1 the elapsed milliseconds as a long and 2 the action
                // name.
                var login = Helper.Measure(_service.Login, loginRequest);

                EFaturaEDM.LoginResponse response = (EFaturaEDM.LoginResponse)login[0];
                long actionElapsedMs = (long)login[1];
                string actionName = (string)login[2];

                // Both an empty session ID and the literal "0" count as a failed login. In those
                // cases the header keeps its previous session and Status stays false.
                if (!string.IsNullOrEmpty(response.SESSION_ID) && response.SESSION_ID != "0")
                {
                    _requestHeader.SESSION_ID = response.SESSION_ID;
                    loginResult.Status = true;
                    loginResult.Token = response.SESSION_ID;
                }
                // Logs the serialized header after the call, so on success the log line includes
                // the new SESSION_ID.
                logger.Info(Helper.SerializeObject(loginRequest.REQUEST_HEADER));

            }
            catch (FaultException<REQUEST_ERRORType> fault)
            {
                string faultDetails = Tools.XmlSerializeObject(fault.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + faultDetails);

                // Only the fault message is passed back to the caller. The detailed XML goes to
                // the log alone.
                loginResult.ErrorMessage = fault.Message;
            }
            catch (FaultException fault)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + (fault.Code == null ? "" : fault.Code.ToString()));
                logger.Error("FaultException fault details:" + (fault.Data == null ? "" : fault.Data.ToString()));
                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("FaultException fault reason:" + (fault.Reason == null ? "" : fault.Reason.ToString()));
                logger.Error("FaultException :" + fault.ToString());
                loginResult.ErrorMessage = fault.Message;
            }
            catch (Exception e)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + (e.Data == null ? "" : e.Data.ToString()));
                logger.Error("Exception message:" + e.ToString());
                loginResult.ErrorMessage = e.Message;
            }
            return loginResult;
        }

        public void LogOut()
        {

        }

        /// <summary>
        /// The invoice's HTML view from the portal, or null when no invoice has that ETTN.
        /// </summary>
        public string GetInvoiceHtml(string ettn)
        {
            // No try block here, so service faults and exceptions propagate to the caller instead
            // of being recorded in FormValues. HEADER_ONLY "N" asks for the content together with
            // the header.
            EFaturaEDM.INVOICE[] invoices = _service.GetInvoice(new EFaturaEDM.GetInvoiceRequest
            {
                REQUEST_HEADER = _requestHeader,
                HEADER_ONLY = "N",
                INVOICE_CONTENT_TYPE = EFaturaEDM.INVOICE_CONTENT_TYPE.HTML,
                INVOICE_SEARCH_KEY = new EFaturaEDM.GetInvoiceRequestINVOICE_SEARCH_KEY { UUID = ettn }
            });
            // Returns null when the array is empty or the first invoice has no CONTENT. Otherwise
            // the raw bytes are decoded as UTF-8 text.
            return invoices.Length > 0 && invoices[0].CONTENT != null ? System.Text.Encoding.UTF8.GetString(invoices[0].CONTENT.Value) : null;
        }

        /// <summary>
        /// Delegates to CreateInvoiceType, which builds the UBL XML, writes it to disk and sends it
        /// through SendInvoice(path, customer).
        /// </summary>
        public EFatura.Response.SendInvoiceResponse SendInvoice(ECommerce ecommerce)
        {
            return CreateInvoiceType(ecommerce);
        }

        /// <summary>
        /// Searches invoices by direction, creation date range, document number and UUID, and maps
        /// up to 100 results into InvoiceResponse rows. Any caught error is recorded in FormValues
        /// and produces an empty list.
        /// </summary>
        public List<InvoiceResponse> GetInvoice(InvoiceRequest request)
        {
            logger.Info("GetInvoice test...");

            // Stays null when an exception is caught. The projection below then falls back to an
            // empty array, so callers get an empty list rather than null.
            EFaturaEDM.INVOICE[] _getInvoice = null;
            try
            {
                // The static element array is reset to ten empty slots on every search, before the
                // request is sent.
                FormValues.invoiceElements = new string[10];

                EFaturaEDM.GetInvoiceRequest GetInvoiceRequest = new EFaturaEDM.GetInvoiceRequest();
                EFaturaEDM.GetInvoiceRequestINVOICE_SEARCH_KEY apiSearchKey = new EFaturaEDM.GetInvoiceRequestINVOICE_SEARCH_KEY();
                // The enum value's name is sent as the DIRECTION text, so the enum member names
                // must match what the service expects.
                apiSearchKey.DIRECTION = request.Duration.ToString();
                apiSearchKey.CR_START_DATE = request.StartDate;
                apiSearchKey.CR_START_DATESpecified = true;
                apiSearchKey.CR_END_DATE = request.EndDate;
                apiSearchKey.CR_END_DATESpecified = true;
                // At most 100 invoices are returned per call. A range holding more is cut off, and
                // nothing here asks for the rest.
                apiSearchKey.LIMIT = 100;
                apiSearchKey.LIMITSpecified = true;
                apiSearchKey.READ_INCLUDED = true;
                apiSearchKey.READ_INCLUDEDSpecified = true;
                apiSearchKey.ID = request.DocumentNo;
                apiSearchKey.UUID = request.Uuid;
                // With DownloadContent false only headers are fetched, and Content in the results
                // is then null unless the service sends it anyway. PDF is the content type asked
                // for when content is included.
                GetInvoiceRequest.HEADER_ONLY = request.DownloadContent ? "N" : "Y";
                GetInvoiceRequest.INVOICE_CONTENT_TYPE = EFaturaEDM.INVOICE_CONTENT_TYPE.PDF;
                GetInvoiceRequest.INVOICE_SEARCH_KEY = apiSearchKey;
                GetInvoiceRequest.REQUEST_HEADER = _requestHeader;
                _getInvoice = _service.GetInvoice(GetInvoiceRequest);

                logger.Info("{0} adet, OK", _getInvoice.Count());
            }
            catch (FaultException<REQUEST_ERRORType> fault)
            {
                string faultDetails = Tools.XmlSerializeObject(fault.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + faultDetails);
                FormValues.getInvoiceEnter = "Faturalar indirilemedi.";
                FormValues.ifHaveError = fault;
                FormValues.ifHaveErrorDetail = faultDetails;

            }
            catch (FaultException fault)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + (fault.Code == null ? "" : fault.Code.ToString()));
                logger.Error("FaultException fault details:" + (fault.Data == null ? "" : fault.Data.ToString()));
                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("FaultException fault reason:" + (fault.Reason == null ? "" : fault.Reason.ToString()));
                logger.Error("FaultException :" + fault.ToString());
                FormValues.getInvoiceEnter = "Faturalar indirilemedi.";
                FormValues.ifHaveError = fault;
            }
            catch (Exception e)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + (e.Data == null ? "" : e.Data.ToString()));
                logger.Error("Exception message:" + e.ToString());
                FormValues.getInvoiceEnter = "Faturalar indirilemedi.";
                FormValues.ifHaveError = e;
            }
            finally
            {
            }
            // The mapping runs outside the try block, so a null HEADER or PAYABLE_AMOUNT throws to
            // the caller. When Duration is the enum's zero value, the customer and receiver fill
            // the counterparty columns; otherwise the supplier and sender do. Status text comes
            // from TransformationManagerHelper.GetPortalStatusTR.
            var invoiceResponse =
                from c in (_getInvoice ?? new EFaturaEDM.INVOICE[0]).ToList()
                select new InvoiceResponse
                {
                    FaturaNo = c.ID,
                    ETTN = c.UUID,
                    GonderimTuru = c.HEADER.INVOICE_SEND_TYPE,
                    FaturaTarihi = c.HEADER.CDATE.ToLongDateString(),
                    GibFaturaTuru = string.Format("{0} {1}", c.HEADER.INVOICE_TYPE, c.HEADER.INVOICE_SEND_TYPE),
                    Tutar = c.HEADER.PAYABLE_AMOUNT.Value.ToDecimal(),
                    PostaKutusu = c.HEADER.TO,
                    ErpDurumu = c.HEADER.ERP_STATUS,
                    Musteri = request.Duration == 0 ? c.HEADER.CUSTOMER : c.HEADER.SUPPLIER,
                    MusteriVKN = request.Duration == 0 ? c.HEADER.RECEIVER : c.HEADER.SENDER,
                    Content = c.CONTENT?.Value,
                    Statu = TransformationManagerHelper.GetPortalStatusTR(c.HEADER.STATUS)
                };
            // ToList runs the deferred query here, so any mapping exception is raised at this
            // point.
            List<BusinessLayer.EFatura.Response.InvoiceResponse> list = invoiceResponse.ToList();
            return list;

        }

        /// <summary>
        /// Fetches invoices with the given request, saves the first one's PDF content under the
        /// e-invoice folder and opens it. Errors, including those thrown while GetInvoice maps
        /// results, are caught and recorded in FormValues.
        /// </summary>
        public void PreviewInvoice(InvoiceRequest request)
        {
            try
            {
                List<InvoiceResponse> list = GetInvoice(request);
                // Nothing is written when the search returns no invoices or the first one has no
                // content. The request must have DownloadContent set for content to be present.
                if (list.Any())
                {
                    string path = "";
                    if (list.First().Content != null)
                    {
                        InvoiceResponse response = list.First();
                        string routeDownloadFolder = Helper.GetEInvoicePath();
                        // Incoming invoices go to a "GELEN" subfolder and every other direction to
                        // "GİDEN". The existence check simply avoids a call that CreateDirectory
                        // would also accept.
                        if (request.Duration == EFatura.Enum.InvoiceDuraction.IN)
                        {
                            if (!Directory.Exists(Path.Combine(routeDownloadFolder, "GELEN")))
                                Directory.CreateDirectory(Path.Combine(routeDownloadFolder, "GELEN"));
                            path = Path.Combine(routeDownloadFolder, "GELEN");
                        }
                        else
                        {
                            if (!Directory.Exists(Path.Combine(routeDownloadFolder, "GİDEN")))
                                Directory.CreateDirectory(Path.Combine(routeDownloadFolder, "GİDEN"));
                            path = Path.Combine(routeDownloadFolder, "GİDEN");
                        }
                        // The file is named after the ETTN, so previewing the same invoice again
                        // overwrites the earlier PDF.
                        File.WriteAllBytes(Path.Combine(path, response.ETTN + ".pdf"), response.Content);
                        // Hands the path to Process.Start, which opens the PDF with whatever
                        // program the system associates with it.
                        Process.Start(Path.Combine(path, response.ETTN + ".pdf"));
                    }
                }
            }
            catch (FaultException<REQUEST_ERRORType> fault)
            {
                string faultDetails = Tools.XmlSerializeObject(fault.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + faultDetails);
                FormValues.getInvoiceEnter = "Faturalar indirilemedi.";
                FormValues.ifHaveError = fault;
                FormValues.ifHaveErrorDetail = faultDetails;

            }
            catch (FaultException fault)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + (fault.Code == null ? "" : fault.Code.ToString()));
                logger.Error("FaultException fault details:" + (fault.Data == null ? "" : fault.Data.ToString()));
                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("FaultException fault reason:" + (fault.Reason == null ? "" : fault.Reason.ToString()));
                logger.Error("FaultException :" + fault.ToString());
                FormValues.getInvoiceEnter = "Faturalar indirilemedi.";
                FormValues.ifHaveError = fault;
            }
            catch (Exception e)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + (e.Data == null ? "" : e.Data.ToString()));
                logger.Error("Exception message:" + e.ToString());
                FormValues.getInvoiceEnter = "Faturalar indirilemedi.";
                FormValues.ifHaveError = e;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends a "KABUL" response for the invoice whose ID is the request's document number,
        /// signed on the server side. It returns true when the call completes without an exception,
        /// without inspecting the response body.
        /// </summary>
        public bool AcceptInvoice(InvoiceRequest request)
        {
            var isTrue = false;
            try
            {
                logger.Info("SendInvoiceResponseWithServerSign for KABUL test...");
                EFaturaEDM.SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest = new EFaturaEDM.SendInvoiceResponseWithServerSignRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                    STATUS = "KABUL",
                    INVOICE = new EFaturaEDM.INVOICE[]
                    {
                        new EFaturaEDM.INVOICE
                        {
                            // The document number is trimmed here. RejectInvoice sends it as
                            // given.
                            ID = request.DocumentNo.ToString().Trim()
                        }
                    }
                };

                EFaturaEDM.SendInvoiceResponseWithServerSignResponse sendInv = _service.SendInvoiceResponseWithServerSign(SendInvoiceResponseWithServerSignRequest);

                logger.Info("Ok");
                // Reached only when the service call returned normally, which is the only
                // condition for a true result.
                isTrue = true;
            }
            catch (FaultException<REQUEST_ERRORType> fault)
            {
                string faultDetails = Tools.XmlSerializeObject(fault.Detail);

                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("requestError ERROR_SHORT_DES:" + fault.Detail.ERROR_SHORT_DES);
                logger.Error("requestError ERROR_LONG_DES:" + fault.Detail.ERROR_LONG_DES);
                // These handlers record the outcome through FormValues.sendInvoiceEnter, which
                // SendInvoice and RejectInvoice's paths also use, so the shared field reflects
                // only the most recent call.
                FormValues.sendInvoiceEnter = "Hata";
                FormValues.ifHaveError = fault;
                FormValues.ifHaveErrorDetail = faultDetails;
            }
            catch (FaultException fault)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + (fault.Code == null ? "" : fault.Code.ToString()));
                logger.Error("FaultException fault details:" + (fault.Data == null ? "" : fault.Data.ToString()));
                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("FaultException fault reason:" + (fault.Reason == null ? "" : fault.Reason.ToString()));
                logger.Error("FaultException :" + fault.ToString());
                FormValues.sendInvoiceEnter = "Hata";
                FormValues.ifHaveError = fault;
                FormValues.ifHaveErrorDetail = fault.Message;
            }
            catch (Exception e)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + (e.Data == null ? "" : e.Data.ToString()));
                logger.Error("Exception message:" + e.ToString());
                FormValues.sendInvoiceEnter = "Fatura Gönderilemedi";
                FormValues.ifHaveError = e;
            }

            return isTrue;
        }

        /// <summary>
        /// Sends a "RED" response with a fixed description for the invoice ID taken from the
        /// request. It returns true only when the service call completes without an exception.
        /// </summary>
        public bool RejectInvoice(InvoiceRequest request)
        {
            var isTrue = false;
            try
            {
                logger.Info("SendInvoiceResponseWithServerSign for RED test...");

                EFaturaEDM.SendInvoiceResponseWithServerSignRequest sendInvoiceResponseWithServerSignRequest = new EFaturaEDM.SendInvoiceResponseWithServerSignRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                    DESCRIPTION = new string[] { "Fatura Reddediliyor." },
                    STATUS = "RED",
                    INVOICE = new EFaturaEDM.INVOICE[]
                    {
                        new EFaturaEDM.INVOICE
                        {
                            // Not trimmed, so surrounding spaces in DocumentNo are sent to the
                            // service.
                            ID = request.DocumentNo.ToString()
                        }
                    }
                };

                EFaturaEDM.SendInvoiceResponseWithServerSignResponse sendInv = _service.SendInvoiceResponseWithServerSign(sendInvoiceResponseWithServerSignRequest);

                logger.Info("Ok");
                isTrue = true;
            }
            catch (FaultException<REQUEST_ERRORType> fault)
            {
                string faultDetails = Tools.XmlSerializeObject(fault.Detail);

                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("requestError ERROR_SHORT_DES:" + fault.Detail.ERROR_SHORT_DES);
                logger.Error("requestError ERROR_LONG_DES:" + fault.Detail.ERROR_LONG_DES);
                FormValues.sendInvoiceEnter = "Hata";
                FormValues.ifHaveError = fault;
                FormValues.ifHaveErrorDetail = faultDetails;
            }
            catch (FaultException fault)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + (fault.Code == null ? "" : fault.Code.ToString()));
                logger.Error("FaultException fault details:" + (fault.Data == null ? "" : fault.Data.ToString()));
                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("FaultException fault reason:" + (fault.Reason == null ? "" : fault.Reason.ToString()));
                logger.Error("FaultException :" + fault.ToString());
                FormValues.sendInvoiceEnter = "Hata";
                FormValues.ifHaveError = fault;
                FormValues.ifHaveErrorDetail = fault.Message;
            }
            catch (Exception e)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + (e.Data == null ? "" : e.Data.ToString()));
                logger.Error("Exception message:" + e.ToString());
                FormValues.sendInvoiceEnter = "Fatura Gönderilemedi";
                FormValues.ifHaveError = e;
            }
            finally
            {
                
            }

            return isTrue;
        }


        /// <summary>
        /// Asks the service to cancel the invoice whose ID is the request's document number. It
        /// returns true when the call returns without an exception, and false with FormValues
        /// updated otherwise.
        /// </summary>
        public bool CancelEArsivInvoice(InvoiceRequest request)
        {
            var isTrue = false;
            try
            {
                logger.Info("Current_CancelEarchieveInvoice test...");

                EFaturaEDM.CancelInvoiceRequest cancelInvoiceRequest = new EFaturaEDM.CancelInvoiceRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                    INVOICE = new EFaturaEDM.INVOICE[]
                    {
                        new EFaturaEDM.INVOICE
                        {
                            // Only the ID is filled. UUID and header fields are left empty in the
                            // cancellation request.
                            ID = request.DocumentNo
                        }
                    }
                };

                EFaturaEDM.CancelInvoiceResponse sendInv = _service.CancelInvoice(cancelInvoiceRequest);

                logger.Info("Ok");
                isTrue = true;
            }
            catch (FaultException<REQUEST_ERRORType> fault)
            {
                string faultDetails = Tools.XmlSerializeObject(fault.Detail);

                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("requestError ERROR_SHORT_DES:" + fault.Detail.ERROR_SHORT_DES);
                logger.Error("requestError ERROR_LONG_DES:" + fault.Detail.ERROR_LONG_DES);
                FormValues.sendInvoiceEnter = "Hata";
                FormValues.ifHaveError = fault;
                FormValues.ifHaveErrorDetail = faultDetails;
            }
            catch (FaultException fault)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + (fault.Code == null ? "" : fault.Code.ToString()));
                logger.Error("FaultException fault details:" + (fault.Data == null ? "" : fault.Data.ToString()));
                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("FaultException fault reason:" + (fault.Reason == null ? "" : fault.Reason.ToString()));
                logger.Error("FaultException :" + fault.ToString());
                FormValues.sendInvoiceEnter = "Hata";
                FormValues.ifHaveError = fault;
                FormValues.ifHaveErrorDetail = fault.Message;
            }
            catch (Exception e)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + (e.Data == null ? "" : e.Data.ToString()));
                logger.Error("Exception message:" + e.ToString());
                FormValues.sendInvoiceEnter = "Fatura Gönderilemedi";
                FormValues.ifHaveError = e;
            }

            return isTrue;
        }

        /// <summary>
        /// Downloads the full registered-user list, keeps only entries whose UNIT is "PK" and
        /// stores them in FormValues.gibUserList together with a status message. Nothing is
        /// returned; callers read the FormValues fields.
        /// </summary>
        public void GetUserList()
        {
            try
            {
                logger.Info("GetUserList test...");
                // Reset to an array of ten null slots before the call. If the request then fails,
                // that placeholder array stays in FormValues.
                FormValues.gibUserList = new EFaturaEDM.GIBUSER[10];
                EFaturaEDM.GetUserListRequest getUserList = new EFaturaEDM.GetUserListRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                };

                EFaturaEDM.GetUserListResponse getUserListResponse = _service.GetUserList(getUserList);
                logger.Info("{0} adet, OK", getUserListResponse.Items.Count());

                EFaturaEDM.GIBUSER[] allReceiverTrue = getUserListResponse.Items;
                // Filtering is an exact, case-sensitive match on "PK", and every other UNIT value
                // is dropped. A null Items array throws before this point and is handled by the
                // general Exception block.
                EFaturaEDM.GIBUSER[] allReceiver = allReceiverTrue.Where(t => t.UNIT == "PK").ToArray();
                FormValues.gibUserList = allReceiver;
                if (allReceiver != null)
                    FormValues.gibUserListEnter = "Yükleme başarıyla tamamlandı.";
                if (allReceiver == null)
                    FormValues.gibUserListEnter = "Yükleme gerçekleştirilemiyor.";
            }
            catch (FaultException<REQUEST_ERRORType> fault)
            {
                string faultDetails = Tools.XmlSerializeObject(fault.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + faultDetails);
                FormValues.gibUserListEnter = "Yükleme başarısız.";
                FormValues.ifHaveError = fault;
                FormValues.ifHaveErrorDetail = faultDetails;

            }
            catch (FaultException fault)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + (fault.Code == null ? "" : fault.Code.ToString()));
                logger.Error("FaultException fault details:" + (fault.Data == null ? "" : fault.Data.ToString()));
                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("FaultException fault reason:" + (fault.Reason == null ? "" : fault.Reason.ToString()));
                logger.Error("FaultException :" + fault.ToString());
                FormValues.gibUserListEnter = "Yükleme başarısız.";
                FormValues.ifHaveError = fault;
            }
            catch (Exception e)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + (e.Data == null ? "" : e.Data.ToString()));
                logger.Error("Exception message:" + e.ToString());
                FormValues.gibUserListEnter = "Yükleme başarısız.";
                FormValues.ifHaveError = e;
            }
        }

        /// <summary>
        /// Same lookup as CheckUserByIdentifier, but it returns the service's own GIBUSER object
        /// for the first match. Null comes back for no match and for any caught error.
        /// </summary>
        public EFaturaEDM.GIBUSER CheckUser_byIdentifier(string taxNumber)
        {
            EFaturaEDM.GIBUSER _result = null;
            try
            {
                EFaturaEDM.CheckUserRequest userRequest = new EFaturaEDM.CheckUserRequest();
                userRequest.USER = new EFaturaEDM.GIBUSER();
                userRequest.REQUEST_HEADER = _requestHeader;
                userRequest.USER.IDENTIFIER = taxNumber;

                EFaturaEDM.GIBUSER[] response = _service.CheckUser(userRequest);

                if (response.Length > 0)
                {
                    // When the service returns several entries for the tax number, only the first
                    // is kept.
                    _result = response[0];
                }
                else
                {
                    _result = null;
                }

                return _result;
            }
            catch (FaultException<REQUEST_ERRORType> fault)
            {
                string faultDetails = Tools.XmlSerializeObject(fault.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + faultDetails);
                FormValues.checkUserEnter = "Kullanıcı arama hatalı..";
                FormValues.ifHaveError = fault;
                FormValues.ifHaveErrorDetail = faultDetails;

            }
            catch (FaultException fault)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + (fault.Code == null ? "" : fault.Code.ToString()));
                logger.Error("FaultException fault details:" + (fault.Data == null ? "" : fault.Data.ToString()));
                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("FaultException fault reason:" + (fault.Reason == null ? "" : fault.Reason.ToString()));
                logger.Error("FaultException :" + fault.ToString());
                FormValues.checkUserEnter = "Kullanıcı arama hatalı..";
                FormValues.ifHaveError = fault;
            }
            catch (Exception e)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + (e.Data == null ? "" : e.Data.ToString()));
                logger.Error("Exception message:" + e.ToString());
                FormValues.checkUserEnter = "Kullanıcı arama hatalı..";
                FormValues.ifHaveError = e;
            }
            finally
            {
            }
            return null;
        }

        /// <summary>
        /// Builds a UBL 2.1 invoice from the commerce record: supplier from CompanyInformation,
        /// customer from the first address, tax totals grouped by rate and one line per detail row.
        /// It then writes the XML to the e-invoice folder and passes that path to SendInvoice.
        /// Exceptions raised here, before SendInvoice, are not caught and reach the caller.
        /// </summary>
        EFatura.Response.SendInvoiceResponse CreateInvoiceType(ECommerce eCommerce)
        {
            ECustomer customer = eCommerce.CommerceCustomer;
            // Only the first address is used, for the customer identity and contact details. An
            // empty address list throws here.
            EAddress eaddress = customer.ListAddress[0];

            #region CreateElements

            // The same UUID is used for the invoice UUID, the additional document reference and
            // the saved file name.
            string uuid = Guid.NewGuid().ToString();
            List<InvoiceType> invoiceTypeList = new List<InvoiceType>();
            InvoiceType invoiceType = new InvoiceType();
            invoiceType.UBLExtensions = new UBLExtensionType[] { new UBLExtensionType() { ExtensionContent = new ExtensionContentType() } };
            invoiceType.UBLVersionID = new UBLVersionIDType() { Value = "2.1" };
            invoiceType.CustomizationID = new CustomizationIDType() { Value = "TR1.2" };
            // A blank GibTag (after trimming) marks the customer as not registered for e-invoice,
            // so the profile becomes EARSIVFATURA. Any non-blank tag gives TICARIFATURA. The same
            // test later picks the party layout and the EARCHIVE flag.
            invoiceType.ProfileID = new ProfileIDType() { Value = customer.GibTag.Trim().Length == 0 ? "EARSIVFATURA" : "TICARIFATURA" }; // TICARIFATURA EARSIVFATURA YOLCUBERABERFATURA
            invoiceType.ID = new IDType() { Value = eCommerce.CommerceDocument.DocumentNo };
            invoiceType.CopyIndicator = new CopyIndicatorType() { Value = false };
            // A despatch reference is added only when a despatch document number is set, and its
            // date is converted from the stored despatch date.
            if (!string.IsNullOrEmpty(ECommerceDocumentDefinitions.DespatchDocumentNumber))
            {
                invoiceType.DespatchDocumentReference = new UblLibrary.DocumentReferenceType[]
                {
                    new DocumentReferenceType()
                    {
                        ID = new IDType{ Value = ECommerceDocumentDefinitions.DespatchDocumentNumber},
                        IssueDate = new IssueDateType(){Value = ECommerceDocumentDefinitions.DespatchDocumentDate.ToDateTime()}
                    }
                };
            }
            invoiceType.UUID = new UUIDType() { Value = uuid };
            ;
            // A missing transaction date falls back to the current time. Issue date, the
            // additional reference date and the payment due date each use this fallback.
            invoiceType.IssueDate = new IssueDateType() { Value = eCommerce.TransactionDate ?? DateTime.Now };
            invoiceType.InvoiceTypeCode = new InvoiceTypeCodeType() { Value = "SATIS" };

            List<NoteType> notes = new List<NoteType>();
            // The single note holds the total converted to words by MoneyConvertLetter.
            notes.Add(new NoteType() { Value = eCommerce.Total.MoneyConvertLetter() });

            invoiceType.Note = notes.ToArray();
            invoiceType.DocumentCurrencyCode = new DocumentCurrencyCodeType() { Value = "TRY" };
            invoiceType.AdditionalDocumentReference = new DocumentReferenceType[] {
                    new DocumentReferenceType()
                    {
                        ID = new IDType(){Value = uuid},
                        IssueDate =new IssueDateType(){Value = eCommerce.TransactionDate ?? DateTime.Now}
                    }
                };

            // An 11-character company tax number is treated as a personal ID and sent with scheme
            // TCKN. Any other length is sent as VKN. The personal branch also fills Person, using
            // the company name as both first and family name, with a single space as PartyName.
            if (CompanyInformation.CompanyInfo.TaxNumber.Length == 11)
            {
                // Both supplier branches send the same MERSISNO and TICARETSICILNO identifications
                // next to the tax ID, and the same address, tax office, web site and phone. City
                // and subdivision are sent as empty strings.
                invoiceType.AccountingSupplierParty = new SupplierPartyType()
                {
                    Party = new PartyType()
                    {
                        PartyIdentification = new PartyIdentificationType[]{
                                        new PartyIdentificationType
                                        {
                                            ID = new IDType
                                            {
                                                schemeID = "TCKN",
                                                Value = CompanyInformation.CompanyInfo.TaxNumber
                                            }
                                        },
                                        new PartyIdentificationType
                                        {
                                            ID = new IDType
                                            {
                                                schemeID = "MERSISNO",
                                                Value = CompanyInformation.CompanyInfo.MersisNumber
                                            }
                                        },
                                        new PartyIdentificationType
                                        {
                                            ID = new IDType
                                            {
                                                schemeID = "TICARETSICILNO",
                                                Value = CompanyInformation.CompanyInfo.TradeRegisterNumber
                                            }
                                        }
                        },
                        Person = new PersonType
                        {
                            FirstName = new FirstNameType { Value = CompanyInformation.CompanyInfo.CompanyInfoName },
                            FamilyName = new FamilyNameType { Value = CompanyInformation.CompanyInfo.CompanyInfoName }
                        },
                        PartyName = new PartyNameType { Name = new NameType1 { Value = " " } },
                        PostalAddress = new AddressType
                        {
                            StreetName = new StreetNameType { Value = CompanyInformation.CompanyInfo.Address },
                            CitySubdivisionName = new CitySubdivisionNameType { Value = "" },
                            CityName = new CityNameType { Value = "" },
                            Country = new CountryType
                            {
                                IdentificationCode = new IdentificationCodeType { Value = "TR" },
                                Name = new NameType1 { Value = "Türkiye" }
                            }
                        },
                        PartyTaxScheme = new PartyTaxSchemeType
                        {
                            TaxScheme = new TaxSchemeType { Name = new NameType1 { Value = CompanyInformation.CompanyInfo.TaxOffice } }
                        },
                        WebsiteURI = new WebsiteURIType { Value = CompanyInformation.CompanyInfo.WebSite },
                        Contact = new ContactType
                        {
                            Telephone = new TelephoneType { Value = CompanyInformation.CompanyInfo.Gsm }
                        }
                    }
                };
            }
            else
            {
                invoiceType.AccountingSupplierParty = new SupplierPartyType()
                {
                    Party = new PartyType()
                    {
                        PartyIdentification = new PartyIdentificationType[]{
                                        new PartyIdentificationType
                                        {
                                            ID = new IDType
                                            {
                                                schemeID = "VKN",
                                                Value = CompanyInformation.CompanyInfo.TaxNumber
                                            }
                                        },
                                        new PartyIdentificationType
                                        {
                                            ID = new IDType
                                            {
                                                schemeID = "MERSISNO",
                                                Value = CompanyInformation.CompanyInfo.MersisNumber
                                            }
                                        },
                                        new PartyIdentificationType
                                        {
                                            ID = new IDType
                                            {
                                                schemeID = "TICARETSICILNO",
                                                Value = CompanyInformation.CompanyInfo.TradeRegisterNumber
                                            }
                                        }
                        },
                        PartyName = new PartyNameType { Name = new NameType1 { Value = CompanyInformation.CompanyInfo.CompanyInfoName } },
                        PostalAddress = new AddressType
                        {
                            StreetName = new StreetNameType { Value = CompanyInformation.CompanyInfo.Address },
                            CitySubdivisionName = new CitySubdivisionNameType { Value = "" },
                            CityName = new CityNameType { Value = "" },
                            Country = new CountryType
                            {
                                IdentificationCode = new IdentificationCodeType { Value = "TR" },
                                Name = new NameType1 { Value = "Türkiye" }
                            }
                        },
                        PartyTaxScheme = new PartyTaxSchemeType
                        {
                            TaxScheme = new TaxSchemeType { Name = new NameType1 { Value = CompanyInformation.CompanyInfo.TaxOffice } }
                        },
                        WebsiteURI = new WebsiteURIType { Value = CompanyInformation.CompanyInfo.WebSite },
                        Contact = new ContactType
                        {
                            Telephone = new TelephoneType { Value = CompanyInformation.CompanyInfo.Gsm }
                        }
                    }
                };
            }


            {
                // The customer block sits in its own braces, so customerParty and party are scoped
                // to this part of the method.
                var customerParty = new CustomerPartyType();

                var party = new PartyType();
                party.PartyIdentification = new PartyIdentificationType[]{
                    new PartyIdentificationType
                    {
                        // A 10-character tax number is sent as VKN and any other length as TCKN.
                        // For example, "1234567890" gets VKN and an 11-character ID gets TCKN. The
                        // length is checked without trimming here.
                        ID = new IDType
                        {
                           schemeID= eaddress.TaxNumber.Length==10 ? "VKN" : "TCKN",
                            Value= eaddress.TaxNumber
                        }
                    }
                };

                // For e-archive customers, a 10-character tax number gets a single-space
                // PartyName. Person is always filled, and an empty surname falls back to the
                // customer name for both name fields.
                if (customer.GibTag.Trim().Length == 0) // E-ARŞİV
                {
                    if (eaddress.TaxNumber.Length == 10)
                    {
                        party.PartyName = new PartyNameType { Name = new NameType1 { Value = " " } };
                    }
                    party.Person = new PersonType
                    {
                        FirstName = new FirstNameType { Value = customer.CustomerName },
                        FamilyName = new FamilyNameType { Value = customer.SurName.Length == 0 ? customer.CustomerName : customer.SurName }
                    };

                }
                else // E-FATURA
                {
                    // For e-invoice customers PartyName carries the customer name. Person is added
                    // only when the trimmed tax number has 11 characters, again falling back to
                    // the customer name when the surname is empty.
                    party.PartyName = new PartyNameType { Name = new NameType1 { Value = customer.CustomerName } };

                    if (eaddress.TaxNumber.Trim().Length == 11)
                    {
                        party.Person = new PersonType
                        {
                            FirstName = new FirstNameType { Value = customer.CustomerName },
                            FamilyName = new FamilyNameType { Value = customer.SurName.Length == 0 ? customer.CustomerName : customer.SurName }
                        };
                    }
                }

                // The customer address has the same shape as the supplier's: street from the
                // address record, empty city fields and a fixed TR country.
                party.PostalAddress = new AddressType
                {
                    StreetName = new StreetNameType { Value = eaddress.Address },
                    CitySubdivisionName = new CitySubdivisionNameType { Value = "" },
                    CityName = new CityNameType { Value = "" },
                    Country = new CountryType
                    {
                        IdentificationCode = new IdentificationCodeType { Value = "TR" },
                        Name = new NameType1 { Value = "Türkiye" }
                    }
                };
                party.PartyTaxScheme = new PartyTaxSchemeType
                {
                    TaxScheme = new TaxSchemeType { Name = new NameType1 { Value = eaddress.TaxOffice } }
                };
                party.WebsiteURI = new WebsiteURIType { Value = "" };
                // Phone and e-mail come from the first address. For e-archive customers
                // SendInvoice also uses that same address's e-mail as the delivery target.
                party.Contact = new ContactType
                {
                    Telephone = new TelephoneType { Value = eaddress.Gsm },
                    ElectronicMail = new ElectronicMailType { Value = eaddress.Email }
                };

                customerParty.Party = party;

                invoiceType.AccountingCustomerParty = customerParty;
            }

            // The payment due date equals the issue date, and the company description is carried
            // as the payment note.
            invoiceType.PaymentTerms = new PaymentTermsType
            {
                PaymentDueDate = new PaymentDueDateType { Value = eCommerce.TransactionDate ?? DateTime.Now },
                Note = new NoteType { Value = CompanyInformation.CompanyInfo.Description }
            };

            // The document-level tax total has one subtotal per KDV rate of the detail lines, each
            // summing the taxable amount and tax of its lines.
            invoiceType.TaxTotal = new TaxTotalType[]
            {
                new TaxTotalType()
                {
                    #region KDVTOPLAMLARI
                    // The document tax amount comes from eCommerce.KDVTotal, not from summing the
                    // subtotals below. For lines at KDV 18 (100 base, 18 tax), 18 (50, 9) and 8
                    // (200, 16), the groups become rate 18 with 150 and 27 at sequence 1, and rate
                    // 8 with 200 and 16 at sequence 2. Groups follow the order in which each rate
                    // first appears.
                    TaxAmount = new UblLibrary.TaxAmountType
                    {
                        currencyID="TRY",
                        Value = eCommerce.KDVTotal
                    },
                    TaxSubtotal = eCommerce.ListCommerceDetail.GroupBy(d => d.KDV.ToDouble()).Select((rate, i) =>
                        new TaxSubtotalType
                        {
                            TaxableAmount = new TaxableAmountType
                            {
                                currencyID="TRY",
                                Value = rate.Sum(d => d.SubTotal.ToDouble())
                            },
                            TaxAmount = new TaxAmountType
                            {
                                currencyID="TRY",
                                Value = rate.Sum(d => d.KDVTotal.ToDouble())
                            },
                            CalculationSequenceNumeric = new CalculationSequenceNumericType
                            {
                                Value = i + 1
                            },
                            Percent = new PercentType1
                            {
                                Value = rate.Key
                            },
                            TaxCategory = new TaxCategoryType
                            {
                                TaxScheme = new TaxSchemeType
                                {
                                    Name = new NameType1
                                    {
                                        Value = "KDV GERCEK"
                                    },
                                    TaxTypeCode = new TaxTypeCodeType
                                    {
                                        Value = "0015"
                                    }
                                }
                            }
                        }).ToArray()
                    #endregion
                }
            };


            // The line extension and tax-exclusive amounts both take eCommerce.SubTotal, and the
            // tax-inclusive and payable amounts both take eCommerce.Total. The general discount is
            // reported as the allowance total.
            invoiceType.LegalMonetaryTotal = new MonetaryTotalType
            {
                LineExtensionAmount = new LineExtensionAmountType
                {
                    currencyID = "TRY",
                    Value = eCommerce.SubTotal
                },
                TaxExclusiveAmount = new TaxExclusiveAmountType
                {
                    currencyID = "TRY",
                    Value = eCommerce.SubTotal
                },
                TaxInclusiveAmount = new TaxInclusiveAmountType
                {
                    currencyID = "TRY",
                    Value = eCommerce.Total
                },
                AllowanceTotalAmount = new AllowanceTotalAmountType
                {
                    currencyID = "TRY",
                    Value = eCommerce.GeneralDiscount.ToDouble()
                },
                PayableAmount = new PayableAmountType
                {
                    currencyID = "TRY",
                    Value = eCommerce.Total
                }
            };



            //Fatura Detay
            var invoiceLines = new List<InvoiceLineType>();
            // When the detail list is null or empty, InvoiceLine and LineCountNumeric stay unset.
            var details = eCommerce.ListCommerceDetail;
            if (details != null)
            {
                if (details.Count > 0)
                {
                    // count is incremented per line, so line IDs run 1, 2, 3 and so on.
                    int count = 0;
                    foreach (var detail in details)
                    {
                        // Quantity is sent as an absolute value, so a negative Amount of -3
                        // becomes 3. Each line carries its own one-entry tax subtotal at sequence
                        // 1, using that line's KDV rate.
                        var invoiceLine = new InvoiceLineType
                        {
                            ID = new IDType { Value = (++count).ToString() },
                            InvoicedQuantity = new InvoicedQuantityType
                            {
                                unitCode = TransformationManagerHelper.GetUnitCode(EUnitDefinition.GetUnitDefinition(detail.UnitID)),
                                Value = Math.Abs(detail.Amount.ToString().ToDouble())
                            },
                            LineExtensionAmount = new LineExtensionAmountType
                            {
                                currencyID = "TRY",
                                Value = detail.SubTotal.ToDouble()
                            },
                            TaxTotal = new TaxTotalType
                            {
                                TaxAmount = new UblLibrary.TaxAmountType
                                {
                                    currencyID="TRY",
                                    Value= detail.KDVTotal.ToDouble()
                                },
                                TaxSubtotal = new TaxSubtotalType[]
                                {
                                     new TaxSubtotalType
                                     {
                                         TaxableAmount = new TaxableAmountType
                                         {
                                             currencyID="TRY",
                                             Value= detail.SubTotal.ToDouble()
                                         },
                                         TaxAmount = new TaxAmountType
                                         {
                                             currencyID="TRY",
                                             Value= detail.KDVTotal.ToDouble()
                                         },
                                         CalculationSequenceNumeric= new CalculationSequenceNumericType
                                         {
                                             Value=1
                                         },
                                         Percent = new PercentType1
                                         {
                                             Value= detail.KDV.ToDouble()
                                         },
                                         TaxCategory = new TaxCategoryType
                                         {
                                             TaxScheme = new TaxSchemeType
                                             {
                                                 Name = new NameType1
                                                 {
                                                     Value= "KDV GERCEK"
                                                 },
                                                 TaxTypeCode = new TaxTypeCodeType
                                                 {
                                                     Value="0015"
                                                 }
                                             }
                                         }
                                     }
                                }
                            },
                            AllowanceCharge = new AllowanceChargeType[]
                            {
                                #region INDIRIMLER
                                new AllowanceChargeType
                                {
                                    // Each line has one allowance (ChargeIndicator false marks it
                                    // as a discount). The multiplier is Discount1 divided by 100,
                                    // so 15 becomes 0.15, with the line Total as base amount and
                                    // DiscountTotal as the amount.
                                    ChargeIndicator = new ChargeIndicatorType
                                    {
                                        Value = false
                                    },
                                    Amount = new AmountType2
                                    {
                                        Value = detail.DiscountTotal.ToDouble(),
                                        currencyID = "TRY"
                                    },
                                    MultiplierFactorNumeric = new MultiplierFactorNumericType
                                    {
                                        Value = detail.Discount1.ToDouble() / 100
                                    },
                                    BaseAmount = new BaseAmountType
                                    {
                                        currencyID = "TRY",
                                        Value = detail.Total.ToDouble()
                                    }
                                }
                                #endregion
                            },
                            Item = new ItemType
                            {
                                Name = new NameType1 { Value = detail.InventoryName.ToString() }
                            },
                            Price = new PriceType
                            {
                                PriceAmount = new PriceAmountType
                                {
                                    currencyID = "TRY",
                                    Value = detail.UnitPrice.ToDouble()
                                }
                            }
                        };

                        invoiceLines.Add(invoiceLine);

                        // The line array and count are rebuilt after each added line, so after the
                        // last pass they hold every line. For three details the count ends at 3.
                        invoiceType.InvoiceLine = invoiceLines.ToArray();
                        invoiceType.LineCountNumeric = new LineCountNumericType
                        {
                            Value = invoiceLines.Count()
                        };



                        invoiceTypeList.Add(invoiceType);
                    }
                }
            }
            #endregion


            // Serialization comes after the loop, so the XML contains every line built above.
            var xmlResult = invoiceType.SerializeF();
            string xmlstylesheetorj = "<?xml-stylesheet type='text/xsl' href='eFatura.xslt'?>";
            // The stylesheet instruction is inserted after the first 38 characters, which is the
            // length of a declaration such as <?xml version="1.0" encoding="utf-8"?>. This places
            // the instruction between that declaration and the root element.
            string xmlCreateFile = xmlResult.Substring(0, 38) + xmlstylesheetorj + xmlResult.Substring(38);
            // Plain string concatenation, so the folder returned by GetEInvoicePath must end with
            // a path separator for the file to land inside it.
            var path = Helper.GetEInvoicePath() + uuid + ".xml";
            File.WriteAllText(path, xmlCreateFile, System.Text.Encoding.GetEncoding("UTF-8"));
            // The saved file, not the in-memory object, is what gets sent: SendInvoice reads it
            // back from this path.
            var sendinvoice = SendInvoice(path, customer);

            return sendinvoice;
        }


        /// <summary>
        /// Loads a saved UBL file, strips fractional seconds and offsets from its time values,
        /// wraps it with sender and receiver routing, and submits it. Errors are turned into
        /// ErrorMessage text, and Status is finally derived from whether a message was set.
        /// </summary>
        public EFatura.Response.SendInvoiceResponse SendInvoice(string ublfilefullpath, ECustomer eCustomer)
        {
            EFatura.Response.SendInvoiceResponse response = new EFatura.Response.SendInvoiceResponse();
            // Neither the documents list nor formParameter's timing values are copied into the
            // returned response.
            var documents = new List<FormParameters>();

            FormParameters formParameter = new FormParameters();

            #region SEND_INVOICE
            // Declared outside the try block, so it stays null when reading or parsing the file
            // fails.
            string receiverVkn = null;
            try
            {
                byte[] documentFile = File.ReadAllBytes(ublfilefullpath);
                // The file bytes are decoded as UTF-8 before deserializing, which matches the
                // UTF-8 encoding CreateInvoiceType writes with.
                InvoiceType invType = UblLibrary.InvoiceType.DeserializeF(System.Text.Encoding.UTF8.GetString(documentFile));
                var invoiceXML = invType.SerializeF();
                List<EFaturaEDM.INVOICE> invoices = new List<EFaturaEDM.INVOICE>();
                invoiceXML = invType.SerializeF();
                // Removes the seven fractional digits and zone offset after each hh:mm:ss time in
                // the XML. The uploaded content is built from this adjusted text, not from the
                // original file bytes.
                invoiceXML = timeZoneRegex.Replace(invoiceXML, "$1");
                documentFile = System.Text.Encoding.UTF8.GetBytes(invoiceXML);
                // The receiver ID is the first customer identification whose scheme is VKN or
                // TCKN. First throws when there is none, and that exception is caught below as a
                // general error.
                receiverVkn = invType.AccountingCustomerParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value;
                receiverVkn = invType.AccountingCustomerParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value;

                // A blank customer GibTag makes the invoice e-archive and sends it to the first
                // address's e-mail. Otherwise the GibTag itself is the destination alias. The
                // sender is always the company tax number and company GibTag.
                EFaturaEDM.INVOICE invoice = new EFaturaEDM.INVOICE()
                {
                    ID = invType.ID.Value,
                    UUID = invType.UUID.Value,
                    HEADER = new EFaturaEDM.INVOICEHEADER()
                    {
                        EARCHIVE = eCustomer.GibTag.Trim().Length == 0 ? true : false,
                        SENDER = CompanyInformation.CompanyInfo.TaxNumber,
                        FROM = CompanyInformation.CompanyInfo.GibTag,
                        RECEIVER = receiverVkn,
                        TO = eCustomer.GibTag.Trim().Length == 0 ? eCustomer.ListAddress[0].Email : eCustomer.GibTag

                    },
                    CONTENT = new EFaturaEDM.base64Binary()
                    {
                        Value = documentFile
                    }
                };
                invoices.Add(invoice);

                // DocumentNo and Uuid are filled before the send, so a failed upload still returns
                // them. Status set here is overwritten in the finally block.
                if (invoice.UUID != null)
                {
                    response.Status = true;
                    response.DocumentNo = invoice.ID;
                    response.Uuid = invoice.UUID;
                }

                // The receiver block repeats the routing values from the single invoice's header,
                // so the request always targets one receiver.
                EFaturaEDM.SendInvoiceRequest SendInvoiceRequest = new EFaturaEDM.SendInvoiceRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                    RECEIVER = new EFaturaEDM.SendInvoiceRequestRECEIVER()
                    {
                        vkn = invoices[0].HEADER.RECEIVER,
                        alias = invoices[0].HEADER.TO
                    },
                    INVOICE = invoices.ToArray()
                };

                // Measure wraps the service call. The service response at index 0 is not read, so
                // the send counts as successful whenever no exception is raised.
                var sendInv = Helper.Measure(_service.SendInvoice, SendInvoiceRequest);

                long actionElapsedMs = (long)sendInv[1];
                string actionName = (string)sendInv[2];
                formParameter.ActionElapsedMs = actionElapsedMs;
                formParameter.ActionName = actionName;
            }
            catch (FaultException<REQUEST_ERRORType> fault)
            {
                string faultDetails = Tools.XmlSerializeObject(fault.Detail);
                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("requestError ERROR_SHORT_DES:" + fault.Detail.ERROR_SHORT_DES);
                logger.Error("requestError ERROR_LONG_DES:" + fault.Detail.ERROR_LONG_DES);
                // Every failure path sets ErrorMessage with the same prefix, and that is what the
                // finally block uses to mark the send as failed.
                response.ErrorMessage = "Fatura Gönderilemedi " + fault.Message;
            }
            catch (FaultException fault)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + (fault.Code == null ? "" : fault.Code.ToString()));
                logger.Error("FaultException fault details:" + (fault.Data == null ? "" : fault.Data.ToString()));
                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("FaultException fault reason:" + (fault.Reason == null ? "" : fault.Reason.ToString()));
                logger.Error("FaultException :" + fault.ToString());
                response.ErrorMessage = "Fatura Gönderilemedi " + fault.Message;
            }
            catch (Exception e)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + (e.Data == null ? "" : e.Data.ToString()));
                logger.Error("Exception message:" + e.ToString());
                response.ErrorMessage = "Fatura Gönderilemedi " + e.Message;
            }
            finally
            {
                // Status ends up true exactly when no handler set an ErrorMessage, whatever it was
                // set to earlier in the try block.
                response.Status = string.IsNullOrEmpty(response.ErrorMessage);
            }
            #endregion
            return response;
        }
    }
}
