/*
 * Builds and sends two kinds of payment consent from EMV card data already held in ThisTrans: a
 * recurring schedule and a limited-period consent with per-charge and lifetime limits. Each method
 * follows the same path. It gets a session key into Credentials.InternalSessKey, pulls tag values
 * from the stored EMV responses (EmvRespC30, C32, C36, E06) into receipt, person and track fields,
 * then calls the card-processing client inside a using block. The reply sets ThisTrans flags, a
 * message on the device, a ConsentArgs event through FireConsEvent, a timer restart and IamBusy
 * being cleared. Error codes 5050 and 5030 get one retry with a re-run of a consent method,
 * limited by the shared Retry5050Count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics;

using System.ServiceModel;

using TALSADEX.Enterprise.Vx820Lib.CardProc;
using System.Timers;
using Dpayments.Api;
using DPayments.SDK;
using TALSADEX.Vx820.Common;


namespace TALSADEX.Enterprise.Vx820Lib
{
    public partial class EP_Verifone_Mod
    {
        #region ASPEN METHODS

        
        /// <summary>
        /// Creates a recurring consent: the card data plus InEmvParams' total, payment,
        /// last-payment amounts, period and payment count go to ConsentRecurring_Composite. On
        /// success the returned payment schedule is copied into SchedLine objects and passed to
        /// listeners in the ConsentSuccess event.
        /// </summary>
        private void AspenConsent_Recurring_CP2()
        {
            // TimerExt runs during the whole key-and-call sequence and is stopped once the remote
            // call returns without an exception.
            TimerExt.Start();
            ErrorObj ThisErr = new ErrorObj();
            ThisTrans.GoneOnline = true;
            AuditLog.WriteAudit("Attempting ASPEN EMV Recurring Consent", EventLogEntryType.Information, 100, 200);
            #region Key Retrieve


            AuditLog.WriteAudit("Attempt Get Session Key For Aspen EMV Recurring Consent", EventLogEntryType.Information, 10, 200);
            // An external key longer than 30 characters is used as-is and given a 23-hour expiry.
            // Shorter or empty keys make GetSessionKey run, and if that fails this method returns
            // without firing any consent event.
            if (Credentials.ExternalSessKey.Length > 30)
            {
                Credentials.InternalSessKey = Credentials.ExternalSessKey;
                Credentials.SessKeyExpiresOn = DateTime.Now.AddHours(23);
            }
            else
            {
                if (!GetSessionKey()) return;
            }

            AuditLog.WriteAudit("Get Session Key For Aspen EMV Recurring Consent OK ", EventLogEntryType.Information, 10, 200);
            #endregion
            // The response object is created up front so the field holds a fresh instance even if
            // the call below throws.
            ConsentRecurResp = new api_RecurConsentCreateResponse();

            // The using block disposes the client when the method leaves it, including through
            // every early return below.
            using (EPproc = new CardProcessClient(serviceBinding, endpointAddress))
            {
                // This is a process-wide .NET setting, applied before the service call so that the
                // call negotiates TLS 1.2.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // Load EMV Tags we need to do the Purchase

                #region Load Paras for Aspen
                string Track = GetATagValue("57", ThisTrans.EmvRespC30, true);

                api_EmvReceipt MyEmvTaglist = new api_EmvReceipt();
                // The AID comes from whichever tag holds the longer value. For example, with 4F 14
                // characters long and C30's 84 only 10, C36's 84 is tried, and it wins if it is
                // longer than 14.
                string AID = GetATagValue("4F", ThisTrans.EmvRespC30, true);
                string AID2 = GetATagValue("84", ThisTrans.EmvRespC30, true);
                if (AID2.Length > AID.Length)
                {
                    AID = AID2;
                }
                else
                {
                    AID2 = GetATagValue("84", ThisTrans.EmvRespC36, true);
                    if (AID2.Length > AID.Length)
                    {
                        AID = AID2;
                    }
                }

                // The application name is looked up in three tags in turn, and a value must be
                // longer than 2 characters to count as found.
                string AppName = GetATagValue("9F12", ThisTrans.EmvRespC30, true);
                bool AppnameFound = false;
                if (AppName != null)
                {
                    if (AppName.Length > 2)
                    {
                        // Tag 9F12 is held as a hex string, so it is turned into bytes and read as
                        // UTF-8 text. An 8-character hex value becomes 4 bytes and then 4
                        // characters.
                        byte[] byteArray = StringToByteArray(AppName);
                        AppName = System.Text.Encoding.UTF8.GetString(byteArray);
                        AppnameFound = true;
                    }
                }
                if (!AppnameFound)
                {
                    // Tag 50 is used as returned, with no hex-to-text conversion, unlike 9F12 and
                    // 9FA150.
                    AppName = GetATagValue("50", ThisTrans.EmvRespC30, true);
                    if (AppName != null)
                    {
                        if (AppName.Length > 2)
                        {
                            AppnameFound = true;
                        }
                    }
                }
                if (!AppnameFound)
                {
                    AppName = GetATagValue("9FA150", ThisTrans.EmvRespC30, true);
                    if (AppName != null)
                    {
                        if (AppName.Length > 2)
                        {
                            byte[] byteArray = StringToByteArray(AppName);
                            AppName = System.Text.Encoding.UTF8.GetString(byteArray);
                            AppnameFound = true;
                        }
                    }
                }
                // If all three lookups come back null, AppName becomes empty so the TSI
                // concatenation below has no null in it.
                if (AppName == null) AppName = "";

                string PINState = "";
                // The PIN message stays empty unless the C32 response and its PinMsg are both
                // present.
                if (ThisTrans.EmvRespC32 != null) { if (ThisTrans.EmvRespC32.PinMsg != null) { PINState = ThisTrans.EmvRespC32.PinMsg; } }

                // CVM success defaults to true, and stays true whenever the tag checked below is
                // missing or shorter than 2 characters.
                bool CvmSuccessfull = true;
                // When DataType is "05", the receipt tags come from the C30 response. Otherwise
                // they come from C32, and the CVM check reads C36.
                if (ThisTrans.EmvRespE06.DataType == "05")
                {
                    string TVR = GetATagValue("9FA006", ThisTrans.EmvRespC30, true);
                    // Only the second character of 9FA006 is checked. A value starting "14" gives
                    // "4" and so success, while "10" gives failure.
                    if (TVR != null) { if (TVR.Length > 1) { string Last1 = TVR.Substring(1, 1); CvmSuccessfull = Last1 == "4"; } }

                    MyEmvTaglist.AID = AID;
                    MyEmvTaglist.TVR = GetATagValue("95", ThisTrans.EmvRespC30, true);
                    MyEmvTaglist.ARC = "";
                    // The TSI field carries four comma-joined values: tag 9B, the app name, the
                    // CVM flag as "True" or "False", and the PIN message, e.g.
                    // "6800,AppLabel,True,PinMsg".
                    MyEmvTaglist.TSI = GetATagValue("9B", ThisTrans.EmvRespC30, true) + "," + AppName + "," + CvmSuccessfull + "," + PINState;
                    MyEmvTaglist.AC = GetATagValue("9F26", ThisTrans.EmvRespC30, true);
                }
                else
                {
                    string CvmResults = GetATagValue("9F34", ThisTrans.EmvRespC36, true);
                    // Here the second character of 9F34 must be "E". "1E0300" counts as success,
                    // while "1F0300" does not.
                    if (CvmResults != null) { if (CvmResults.Length > 1) { string Last1 = CvmResults.Substring(1, 1); CvmSuccessfull = Last1 == "E"; } }

                    MyEmvTaglist.AID = AID;
                    MyEmvTaglist.TVR = GetATagValue("95", ThisTrans.EmvRespC32, true);
                    MyEmvTaglist.ARC = "";
                    MyEmvTaglist.TSI = GetATagValue("9B", ThisTrans.EmvRespC32, true) + "," + AppName + "," + CvmSuccessfull + "," + PINState;
                    MyEmvTaglist.AC = GetATagValue("9F26", ThisTrans.EmvRespC32, true);
                }

                api_Person BillTo = new api_Person();
                // The cardholder name tag is split at "/" into last and first name, so "DOE/JOHN
                // " gives Lastname "DOE" and Firstname "JOHN" after trailing spaces are trimmed.
                string CardName = GetATagValue("5F20", ThisTrans.EmvRespC30, true) ?? "";
                if (CardName.Contains("/"))
                {
                    string[] CardNameParts = CardName.Split('/');
                    BillTo.Lastname = CardNameParts[0].TrimEnd(' ');
                    BillTo.Firstname = CardNameParts[1].TrimEnd(' ');
                }
                else
                {
                    // Without a "/", the whole trimmed name goes into both Lastname and Firstname.
                    BillTo.Lastname = CardName.TrimEnd(' ');
                    BillTo.Firstname = CardName.TrimEnd(' ');
                }
                BillTo.Company = "";
                BillTo.Email = InEmvParams.AcctHolder.Email;
                BillTo.Phone = InEmvParams.AcctHolder.Phone;
                BillTo.Title = "";
                BillTo.Url = "";
                BillTo.BillIngAdress = new api_Address();
                BillTo.BillIngAdress.Address1 = InEmvParams.AcctHolder.BillIngAdress.Address1;
                BillTo.BillIngAdress.Address2 = InEmvParams.AcctHolder.BillIngAdress.Address2;
                BillTo.BillIngAdress.City = InEmvParams.AcctHolder.BillIngAdress.City;
                BillTo.BillIngAdress.State = InEmvParams.AcctHolder.BillIngAdress.State;
                BillTo.BillIngAdress.ZIP = InEmvParams.AcctHolder.BillIngAdress.ZIP;

                api_Person ShipTo = new api_Person();
                // The literal Firstname "Same_As" makes the ship-to party take BillTo's value
                // instead of being filled from EndCustomer.
                if (InEmvParams.EndCustomer.Firstname == "Same_As")
                {
                    ShipTo = BillTo;
                }
                else
                {
                    ShipTo.Firstname = InEmvParams.EndCustomer.Firstname;
                    ShipTo.Lastname = InEmvParams.EndCustomer.Lastname;
                    ShipTo.Company = "";
                    ShipTo.Email = InEmvParams.EndCustomer.Email;
                    ShipTo.Phone = InEmvParams.EndCustomer.Phone;
                    ShipTo.Title = "";
                    ShipTo.Url = "";
                    ShipTo.BillIngAdress = new api_Address();
                    ShipTo.BillIngAdress.Address1 = InEmvParams.EndCustomer.BillIngAdress.Address1;
                    ShipTo.BillIngAdress.Address2 = InEmvParams.EndCustomer.BillIngAdress.Address2;
                    ShipTo.BillIngAdress.City = InEmvParams.EndCustomer.BillIngAdress.City;
                    ShipTo.BillIngAdress.State = InEmvParams.EndCustomer.BillIngAdress.State;
                    ShipTo.BillIngAdress.ZIP = InEmvParams.EndCustomer.BillIngAdress.ZIP;
                }

                api_Amounts MyAmounts = new api_Amounts();

                MyAmounts.TotalAmt = 0.00M;

                api_PurchDetails MyDetails = new api_PurchDetails();
                MyDetails.ClientRefID = InEmvParams.RefID;
                MyDetails.RPGUID = InEmvParams.RPGUID;
                MyDetails.ServiceDescrip = InEmvParams.ServiceDesc;

                // Every schedule parameter of the consent is copied straight from InEmvParams,
                // with no checks made here.
                api_ConsentRecurringCreator2 MyConsentInfo = new api_ConsentRecurringCreator2();
                MyConsentInfo.CustomerRefID = InEmvParams.RefID;
                MyConsentInfo.TotalAmount = InEmvParams.TotalAmount;
                MyConsentInfo.PaymentAmount = InEmvParams.PaymentAmount;
                MyConsentInfo.LastPaymentAmount = InEmvParams.LastPaymentAmount;
                MyConsentInfo.MerchID = InEmvParams.MerchID;
                MyConsentInfo.RPGUID = InEmvParams.RPGUID;
                MyConsentInfo.ServiceDescrip = InEmvParams.ServiceDesc;
                MyConsentInfo.StartDate = InEmvParams.StartDate;
                MyConsentInfo.Period = InEmvParams.Period;
                MyConsentInfo.NumPayments = InEmvParams.NumPayments;
                MyConsentInfo.StartDate = InEmvParams.StartDate;
                string TheTags;
                // DataType "05" builds the authorisation tag string with GetEmvAuthTagsCTLS, and
                // every other DataType uses GetEmvAuthTags.
                if (ThisTrans.EmvRespE06.DataType == "05") { TheTags = GetEmvAuthTagsCTLS(); } else { TheTags = GetEmvAuthTags(); }

                api_Purchase PurchItems = new api_Purchase();
                PurchItems.EMVRecTags = MyEmvTaglist;

                PurchItems.Track = Track.Replace("F", "");
                // The track sent is four pipe-separated parts: KeyIndex, DataType, the encrypted
                // blob, and tag 57 with every "F" removed, e.g. "1|05|blob|4111...D25".
                PurchItems.Track = KeyIndex + "|" + ThisTrans.EmvRespE06.DataType + "|" + ThisTrans.EmvRespE06.EncryptedBlob + "|" + Track.Replace("F", "");

                PurchItems.EmvTags = TheTags;
                // The transaction amount is recorded as zero, matching the zero TotalAmt above.
                ThisTrans.Amt = 0.00M;
                // The purchase type is the track-1 fallback swipe when ThisTrans.FailBackToTrack1
                // is set, and EMV chip otherwise.
                if (ThisTrans.FailBackToTrack1) { PurchItems.PurchType = PURCH_Type.CPSwipeFBTrack1; }
                else { PurchItems.PurchType = PURCH_Type.EMVchip; }
                #endregion
                try
                {
                    #region Call The API To Do EMV Recurring Consent

                    AuditLog.WriteAudit("Attempt ASPEN Recurring Consent Create CP", EventLogEntryType.Information, 10, 200);
                    // The session key must already be in InternalSessKey at this point, set by the
                    // key retrieval at the top of the method.
                    ConsentRecurResp = EPproc.ConsentRecurring_Composite(Credentials.InternalSessKey, PurchItems, BillTo, ShipTo, MyConsentInfo);
                    AuditLog.WriteAudit("ASPEN Recurring Consent Create CP  , no exception ", EventLogEntryType.Information, 10, 200);
                    #endregion
                }
                catch (Exception ex)
                {
                    AuditLog.WriteAudit("Error : Exception on API call AConsentRecurring_Create2 " + ex.Message, EventLogEntryType.Error, 0, 0);
                    // On an exception, listeners get an Exception event. First the device shows an
                    // error for 3 seconds, the reset timer starts and the busy flag clears.
                    ConsentArgs nostate = new ConsentArgs(ConsentEventType.Exception, false, "", 0, "", "Exception While doing API call ConsentRecurring_Create2 " + ex.Message, 0, 0, null);
                    WriteMesssageTodevice("Error", "Exception On API Call");
                    System.Threading.Thread.Sleep(3000);
                    ResetTmr.Start();
                    IamBusy = false;
                    FireConsEvent(nostate);
                    return;
                }

                // TimerExt is only reached and stopped here when the call returned normally. The
                // exception path above returns without stopping it.
                TimerExt.Stop();

                if (!ConsentRecurResp.FunctionOk)
                {
                    AuditLog.WriteAudit("ASPEN ConsentRecurring_Create2 functionOK = " + ConsentRecurResp.FunctionOk.ToString() + " " + ConsentRecurResp.ErrMsg, EventLogEntryType.Error, 10, 200);
                    // The code's own messages treat 5050 and 5030 as a changed IP address or
                    // expired key. These two codes are the only ones retried.
                    if (ConsentRecurResp.ErrCode == 5050 || ConsentRecurResp.ErrCode == 5030)
                    {
                        Err = BuildErr(ConsentRecurResp.ErrCode, ErrLevel.NORMAL, "IP Address Changed or Key Expired , Non Fatal Error", ConsentRecurResp.ErrMsg, "AspenSwipeTransaction()");
                        AuditLog.WriteAudit("Error " + Err.ErrorCode.ToString() + "IP Address Changed or Key Expired , Non Fatal Error..attempt get new key", EventLogEntryType.Error, Err.ErrorCode, 200);
                        // One retry is allowed while Retry5050Count is below 1. Once it has been
                        // incremented, a repeat of either code goes to the else branch and is
                        // reported as an error.
                        if (Retry5050Count < 1)
                        {
                            Retry5050Count++;
                            // Setting the expiry one hour in the past marks the stored key as
                            // expired before the method below runs again.
                            Credentials.SessKeyExpiresOn = DateTime.Now.AddHours(-1);
                            // Control passes to AspenConsentCP, and this method returns straight
                            // after so that no second event is fired from here.
                            AspenConsentCP();
                            return;
                        }
                        else
                        {
                            // After the retry has been used up, the device shows the error code,
                            // the message is stored on ThisTrans, and an AspenError event is fired
                            // after a 3-second pause.
                            WriteMesssageTodevice("Aspen Error", ConsentRecurResp.ErrCode.ToString());
                            ThisTrans.AspenErrMsg = ConsentRecurResp.ErrMsg;
                            TimerExt.Stop();
                            ConsentArgs Auth2 = new ConsentArgs(ConsentEventType.AspenError, false, "", 0, "", ConsentRecurResp.ErrMsg, 0, 0, null);
                            WriteMesssageTodevice("Error", "Aspen " + ConsentRecurResp.ErrCode.ToString());
                            System.Threading.Thread.Sleep(3000);
                            ResetTmr.Start();
                            IamBusy = false;
                            FireConsEvent(Auth2);
                            return;
                        }

                    }
                    // Any other failing code is reported as AspenError with the server's code and
                    // message. This event fires before the timers are restarted.
                    ThisTrans.AspenFunctionOK = false;
                    AuditLog.WriteAudit("Aspen Error : " + ConsentRecurResp.ErrMsg, EventLogEntryType.Error, ConsentRecurResp.ErrCode, 0);
                    ConsentArgs Auth = new ConsentArgs(ConsentEventType.AspenError, false, "NA", 0, "NA", ConsentRecurResp.ErrMsg, ConsentRecurResp.ErrCode, 0, null);
                    WriteMesssageTodevice("Error", "Aspen " + ConsentRecurResp.ErrCode.ToString());
                    System.Threading.Thread.Sleep(3000);
                    FireConsEvent(Auth);
                    // DataType "02" starts TimerRemove and any other type starts ResetTmr. In both
                    // cases IamBusy is cleared so the next request is accepted.
                    if (ThisTrans.EmvRespE06.DataType == "02") { TimerRemove.Start(); IamBusy = false; }
                    else
                    {
                        ResetTmr.Start();
                        IamBusy = false;
                    }
                    return;
                }
                AuditLog.WriteAudit("ASPEN ConsentRecurring_Create2 CP FunctionOK = " + ConsentRecurResp.FunctionOk.ToString(), EventLogEntryType.Information, 10, 200);
                ThisTrans.AspenFunctionOK = true;

                // FunctionOk means the call itself worked, while CreationSuccess tells whether the
                // consent was actually created. The two are handled separately.
                if (ConsentRecurResp.CreationSuccess)
                {
                    ThisTrans.TxApproved = true;
                    List<SchedLine> MyLines = new List<SchedLine>();
                    // Each schedule line from the response is copied field by field into a local
                    // SchedLine, keeping the server's order.
                    foreach (api_SchedLine MyAPiLine in ConsentRecurResp.MySched)
                    {
                        SchedLine InMyLine = new SchedLine();
                        InMyLine.paymentAmt = MyAPiLine.paymentAmt;
                        InMyLine.paymentDate = MyAPiLine.paymentDate;
                        InMyLine.paymentNo = MyAPiLine.paymentNo;
                        InMyLine.SchedID = MyAPiLine.SchedID;
                        InMyLine.Remaining = MyAPiLine.Remaining;
                        MyLines.Add(InMyLine);
                    }
                    AuditLog.WriteAudit("Aspen Consent Recurring CP Success CID " + ConsentRecurResp.ConsentID.ToString(), EventLogEntryType.Information, 100, 200);
                    WriteMesssageTodevice("Approved", ConsentRecurResp.ConsentID.ToString());
                    // The success event carries the pre-consent authorisation result, message and
                    // transaction ID, the response message, the new ConsentID and the copied
                    // schedule.
                    ConsentArgs Auth = new ConsentArgs(ConsentEventType.ConsentSuccess, ConsentRecurResp.PreConsentAuthSuccess, ConsentRecurResp.PreConsentAuthMessage, ConsentRecurResp.PreConsentAuthTxID, ConsentRecurResp.RespMsg, "", 0, ConsentRecurResp.ConsentID, MyLines);
                    FireConsEvent(Auth);
                    if (ThisTrans.EmvRespE06.DataType == "02") { TimerRemove.Start(); IamBusy = false; }
                    else
                    {
                        ResetTmr.Start();
                        IamBusy = false;
                    }
                    return;
                }
                // A consent that was not created, with no call error, ends in a ConsentFailed
                // event carrying only RespMsg. ResetTmr is used here whatever the DataType.
                ThisTrans.TxApproved = false;
                AuditLog.WriteAudit(" ASPEN Consent Recurring CP Not SuccessFul ", EventLogEntryType.Warning, 100, 200);
                WriteMesssageTodevice("Failed To Create", "Consent");
                ConsentArgs Auth1 = new ConsentArgs(ConsentEventType.ConsentFailed, false, "", 0, ConsentRecurResp.RespMsg, "", 0, 0, null);
                ResetTmr.Start();
                IamBusy = false;
                FireConsEvent(Auth1);
            }
        }

        /// <summary>
        /// Creates a consent with a lifetime limit, a per-charge limit and a number of days through
        /// ConsentAnnual_Composite. Card data handling matches the recurring method, but the event
        /// carries no schedule and failures are handled differently.
        /// </summary>
        private void AspenConsent_CP2()
        {
            TimerExt.Start();
            ErrorObj ThisErr = new ErrorObj();
            ThisTrans.GoneOnline = true;
            AuditLog.WriteAudit("Attempting ASPEN EMV Consent", EventLogEntryType.Information, 100, 200);
            #region Key Retrieve


            AuditLog.WriteAudit("Attempt Get Session Key For Aspen EMV Consent", EventLogEntryType.Information, 10, 200);
            // Key retrieval is the same as in the recurring method. An external key longer than 30
            // characters is used for 23 hours, and otherwise a failed GetSessionKey ends the
            // method with no event.
            if (Credentials.ExternalSessKey.Length > 30)
            {
                Credentials.InternalSessKey = Credentials.ExternalSessKey;
                Credentials.SessKeyExpiresOn = DateTime.Now.AddHours(23);
            }
            else
            {
                if (!GetSessionKey()) return;
            }


           

            AuditLog.WriteAudit("Get Session Key For Aspen EMV Consent OK ", EventLogEntryType.Information, 10, 200);
            #endregion
            // The response field is reset before the call, so the result of an earlier consent is
            // not read by mistake.
            ConsentResp = new api_ConsentCreateResponse();

            // The client is disposed when the using block ends, on both normal and early returns.
            using (EPproc = new CardProcessClient(serviceBinding, endpointAddress))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // Load EMV Tags we need to do the Purchase

                #region Load Paras for Aspen
                string Track = GetATagValue("57", ThisTrans.EmvRespC30, true);

                api_EmvReceipt MyEmvTaglist = new api_EmvReceipt();
                string AID = GetATagValue("4F", ThisTrans.EmvRespC30, true);
                string AID2 = GetATagValue("84", ThisTrans.EmvRespC30, true);
                // The AID is picked the same way as above: the longer of 4F and C30's 84, falling
                // back to C36's 84.
                if (AID2.Length > AID.Length)
                {
                    AID = AID2;
                }
                else
                {
                    AID2 = GetATagValue("84", ThisTrans.EmvRespC36, true);
                    if (AID2.Length > AID.Length)
                    {
                        AID = AID2;
                    }
                }

                // The app name is looked up in 9F12, then 50, then 9FA150. Only 9F12 and 9FA150
                // are converted from hex to UTF-8, and anything of 2 characters or fewer counts as
                // not found.
                string AppName = GetATagValue("9F12", ThisTrans.EmvRespC30, true);
                bool AppnameFound = false;
                if (AppName != null)
                {
                    if (AppName.Length > 2)
                    {
                        byte[] byteArray = StringToByteArray(AppName);
                        AppName = System.Text.Encoding.UTF8.GetString(byteArray);
                        AppnameFound = true;
                    }
                }
                if (!AppnameFound)
                {
                    AppName = GetATagValue("50", ThisTrans.EmvRespC30, true);
                    if (AppName != null)
                    {
                        if (AppName.Length > 2)
                        {
                            AppnameFound = true;
                        }
                    }
                }
                if (!AppnameFound)
                {
                    AppName = GetATagValue("9FA150", ThisTrans.EmvRespC30, true);
                    if (AppName != null)
                    {
                        if (AppName.Length > 2)
                        {
                            byte[] byteArray = StringToByteArray(AppName);
                            AppName = System.Text.Encoding.UTF8.GetString(byteArray);
                            AppnameFound = true;
                        }
                    }
                }
                if (AppName == null) AppName = "";

                string PINState = "";
                if (ThisTrans.EmvRespC32 != null) { if (ThisTrans.EmvRespC32.PinMsg != null) { PINState = ThisTrans.EmvRespC32.PinMsg; } }

                bool CvmSuccessfull = true;
                // With DataType "05", the CVM flag comes from the second character of 9FA006 being
                // "4", and the receipt tags come from C30. Otherwise 9F34 from C36 must have "E"
                // there, and the receipt tags come from C32.
                if (ThisTrans.EmvRespE06.DataType == "05")
                {
                    string TVR = GetATagValue("9FA006", ThisTrans.EmvRespC30, true);
                    if (TVR != null) { if (TVR.Length > 1) { string Last1 = TVR.Substring(1, 1); CvmSuccessfull = Last1 == "4"; } }

                    MyEmvTaglist.AID = AID;
                    MyEmvTaglist.TVR = GetATagValue("95", ThisTrans.EmvRespC30, true);
                    MyEmvTaglist.ARC = "";
                    MyEmvTaglist.TSI = GetATagValue("9B", ThisTrans.EmvRespC30, true) + "," + AppName + "," + CvmSuccessfull + "," + PINState;
                    MyEmvTaglist.AC = GetATagValue("9F26", ThisTrans.EmvRespC30, true);
                }
                else
                {
                    string CvmResults = GetATagValue("9F34", ThisTrans.EmvRespC36, true);
                    if (CvmResults != null) { if (CvmResults.Length > 1) { string Last1 = CvmResults.Substring(1, 1); CvmSuccessfull = Last1 == "E"; } }

                    MyEmvTaglist.AID = AID;
                    MyEmvTaglist.TVR = GetATagValue("95", ThisTrans.EmvRespC32, true);
                    MyEmvTaglist.ARC = "";
                    MyEmvTaglist.TSI = GetATagValue("9B", ThisTrans.EmvRespC32, true) + "," + AppName + "," + CvmSuccessfull + "," + PINState;
                    MyEmvTaglist.AC = GetATagValue("9F26", ThisTrans.EmvRespC32, true);
                }

                api_Person BillTo = new api_Person();
                string CardName = GetATagValue("5F20", ThisTrans.EmvRespC30, true) ?? "";
                // The cardholder name is split at "/" into last and first name as in the recurring
                // method, and a name without "/" fills both.
                if (CardName.Contains("/"))
                {
                    string[] CardNameParts = CardName.Split('/');
                    BillTo.Lastname = CardNameParts[0].TrimEnd(' ');
                    BillTo.Firstname = CardNameParts[1].TrimEnd(' ');
                }
                else
                {
                    BillTo.Lastname = CardName.TrimEnd(' ');
                    BillTo.Firstname = CardName.TrimEnd(' ');
                }
                BillTo.Company = "";
                BillTo.Email = InEmvParams.AcctHolder.Email;
                BillTo.Phone = InEmvParams.AcctHolder.Phone;
                BillTo.Title = "";
                BillTo.Url = "";
                BillTo.BillIngAdress = new api_Address();
                BillTo.BillIngAdress.Address1 = InEmvParams.AcctHolder.BillIngAdress.Address1;
                BillTo.BillIngAdress.Address2 = InEmvParams.AcctHolder.BillIngAdress.Address2;
                BillTo.BillIngAdress.City = InEmvParams.AcctHolder.BillIngAdress.City;
                BillTo.BillIngAdress.State = InEmvParams.AcctHolder.BillIngAdress.State;
                BillTo.BillIngAdress.ZIP = InEmvParams.AcctHolder.BillIngAdress.ZIP;

                api_Person ShipTo = new api_Person();
                // "Same_As" in EndCustomer.Firstname reuses the bill-to party for shipping.
                if (InEmvParams.EndCustomer.Firstname == "Same_As")
                {
                    ShipTo = BillTo;
                }
                else
                {
                    ShipTo.Firstname = InEmvParams.EndCustomer.Firstname;
                    ShipTo.Lastname = InEmvParams.EndCustomer.Lastname;
                    ShipTo.Company = "";
                    ShipTo.Email = InEmvParams.EndCustomer.Email;
                    ShipTo.Phone = InEmvParams.EndCustomer.Phone;
                    ShipTo.Title = "";
                    ShipTo.Url = "";
                    ShipTo.BillIngAdress = new api_Address();
                    ShipTo.BillIngAdress.Address1 = InEmvParams.EndCustomer.BillIngAdress.Address1;
                    ShipTo.BillIngAdress.Address2 = InEmvParams.EndCustomer.BillIngAdress.Address2;
                    ShipTo.BillIngAdress.City = InEmvParams.EndCustomer.BillIngAdress.City;
                    ShipTo.BillIngAdress.State = InEmvParams.EndCustomer.BillIngAdress.State;
                    ShipTo.BillIngAdress.ZIP = InEmvParams.EndCustomer.BillIngAdress.ZIP;
                }

                api_Amounts MyAmounts = new api_Amounts();

                MyAmounts.TotalAmt = 0.00M;

                api_PurchDetails MyDetails = new api_PurchDetails();
                MyDetails.ClientRefID = InEmvParams.RefID;
                MyDetails.RPGUID = InEmvParams.RPGUID;
                MyDetails.ServiceDescrip = InEmvParams.ServiceDesc;

                // The consent sent here holds limits and a day count rather than a payment
                // schedule.
                api_ConsentAnnualCreator MyConsentInfo = new api_ConsentAnnualCreator();

                MyConsentInfo.CustomerRefID = InEmvParams.RefID;
                MyConsentInfo.LimitLifeTime = InEmvParams.LimitLifeTime;
                MyConsentInfo.LimitPerCharge = InEmvParams.LimitPerCharge;
                MyConsentInfo.MerchID = InEmvParams.MerchID;
                MyConsentInfo.NumDays = InEmvParams.NumDays;
                MyConsentInfo.RPGUID = InEmvParams.RPGUID;
                MyConsentInfo.ServiceDescrip = InEmvParams.ServiceDesc;
                MyConsentInfo.StartDate = InEmvParams.StartDate;
                string TheTags;
                // The tag builder is chosen by DataType, with "05" using the CTLS variant.
                if (ThisTrans.EmvRespE06.DataType == "05") { TheTags = GetEmvAuthTagsCTLS(); } else { TheTags = GetEmvAuthTags(); }

                api_Purchase PurchItems = new api_Purchase();
                PurchItems.EMVRecTags = MyEmvTaglist;

                PurchItems.Track = Track.Replace("F", "");
                // The track keeps the KeyIndex|DataType|EncryptedBlob|track layout, with every "F"
                // removed from tag 57.
                PurchItems.Track = KeyIndex + "|" + ThisTrans.EmvRespE06.DataType + "|" + ThisTrans.EmvRespE06.EncryptedBlob + "|" + Track.Replace("F", "");

                PurchItems.EmvTags = TheTags;
                ThisTrans.Amt = 0.00M;
                if (ThisTrans.FailBackToTrack1) { PurchItems.PurchType = PURCH_Type.CPSwipeFBTrack1; }
                else { PurchItems.PurchType = PURCH_Type.EMVchip; }
                #endregion


                try
                {
                    #region Call The API To Do EMV Consent

                    AuditLog.WriteAudit("Attempt ASPEN Consent EMV", EventLogEntryType.Information, 10, 200);
                    // The call takes the same session key, purchase, bill-to and ship-to objects
                    // as the recurring call, plus the limit-based consent data.
                    ConsentResp = EPproc.ConsentAnnual_Composite(Credentials.InternalSessKey, PurchItems, BillTo, ShipTo, MyConsentInfo);
                    AuditLog.WriteAudit("ASPEN Consent EMV OK  , no exception ", EventLogEntryType.Information, 10, 200);
                    #endregion
                }
                catch (Exception ex)
                {
                    // When the call throws, this method marks the service as disconnected, stops
                    // TimerExt, writes a fixed value to the device and records error 38681. It
                    // returns with no consent event, no timer restart and IamBusy unchanged.
                    ThisTrans.AspenDisconnected = true;
                    TimerExt.Stop();
                    WriteArcTodevice("8A023131", false, false);
                    Err = BuildErr(38681, ErrLevel.NORMAL, "Error executing Aspen EMV Consent ", ex.Message, "AspenConsent_CP2()");
                    AuditLog.WriteAudit("Error " + Err.ErrorCode.ToString() + "Error executing Aspen EMV Consent Annual " + ex.Message, EventLogEntryType.Error, Err.ErrorCode, 200);

                    return;
                }

                TimerExt.Stop();

                // A failed function call is logged at Information level here, and the code decides
                // what follows.
                if (!ConsentResp.FunctionOk)
                {
                    AuditLog.WriteAudit("ASPEN emv Consent Annual functionOK = " + ConsentResp.FunctionOk.ToString() + " " + ConsentResp.ErrMsg, EventLogEntryType.Information, 10, 200);
                    if (ConsentResp.ErrCode == 5050 || ConsentResp.ErrCode == 5030)
                    {
                        Err = BuildErr(ConsentResp.ErrCode, ErrLevel.NORMAL, "IP Address Changed or Key Expired , Non Fatal Error", ConsentResp.ErrMsg, "AspenConsent_CP2()");
                        AuditLog.WriteAudit("Error " + Err.ErrorCode.ToString() + "IP Address Changed or Key Expired , Non Fatal Error..attempt get new key", EventLogEntryType.Error, Err.ErrorCode, 200);
                        // Codes 5050 and 5030 get one retry while Retry5050Count is below 1: the
                        // key expiry is moved an hour into the past and this method calls itself.
                        if (Retry5050Count < 1)
                        {
                            Retry5050Count++;
                            Credentials.SessKeyExpiresOn = DateTime.Now.AddHours(-1);
                            AspenConsent_CP2();
                            return;
                        }
                        else
                        {
                            WriteMesssageTodevice("Aspen Error", ConsentResp.ErrCode.ToString());
                            ThisTrans.AspenErrMsg = ConsentResp.ErrMsg;
                            TimerExt.Stop();
                            // When the retry is used up, the AspenError event carries an empty
                            // schedule list instead of null, and TimerRemove starts whatever the
                            // DataType.
                            ConsentArgs Auth2 = new ConsentArgs(ConsentEventType.AspenError, false, "", 0, "", ConsentResp.ErrMsg, ConsentResp.ErrCode, 0, new List<SchedLine>());

                            TimerRemove.Start();
                            IamBusy = false;
                            FireConsEvent(Auth2);
                            return;
                        }
                    }
                    ThisTrans.AspenFunctionOK = false;
                    // For any other failing code, an error object is built with the server's code
                    // and message, and the message is stored on ThisTrans.
                    Err = BuildErr(ConsentResp.ErrCode, ErrLevel.NORMAL, ConsentResp.ErrMsg, ConsentResp.ErrMsg, "AspenConsent_CP2()");
                    AuditLog.WriteAudit("Error " + Err.ErrorCode.ToString() + " : " + ConsentResp.ErrMsg + "  Error creating EMV Consent ", EventLogEntryType.Error, Err.ErrorCode, 200);
                    string TheError = "";
                    // The device gets at most 16 characters of the message, so a 40-character
                    // message shows only its first 16.
                    if (ConsentResp.ErrMsg.Length > 16) TheError = ConsentResp.ErrMsg.Substring(0, 16); else TheError = ConsentResp.ErrMsg;
                    WriteMesssageTodevice("Aspen Error", TheError);
                    ThisTrans.AspenErrMsg = ConsentResp.ErrMsg;
                    TimerExt.Stop();
                    ConsentArgs Auth = new ConsentArgs(ConsentEventType.AspenError, false, "", 0, "", ConsentResp.ErrMsg, ConsentResp.ErrCode, 0, null);

                    TimerRemove.Start();
                    IamBusy = false;
                    FireConsEvent(Auth);
                    return;
                }
                AuditLog.WriteAudit("ASPEN emv Consent functionOK = " + ConsentResp.FunctionOk.ToString(), EventLogEntryType.Information, 10, 200);
                ThisTrans.AspenFunctionOK = true;

                // A successful call that also created the consent marks the transaction approved
                // and shows the ConsentID on the device.
                if (ConsentResp.CreationSuccess)
                {
                    ThisTrans.TxApproved = true;
                    AuditLog.WriteAudit("Aspen Consent Annual CP Success CID " + ConsentResp.ConsentID.ToString(), EventLogEntryType.Information, 100, 200);
                    WriteMesssageTodevice("Approved", ConsentResp.ConsentID.ToString());
                    // This success event passes null for the schedule, since this consent type has
                    // none.
                    ConsentArgs Auth = new ConsentArgs(ConsentEventType.ConsentSuccess, ConsentResp.PreConsentAuthSuccess, ConsentResp.PreConsentAuthMessage, ConsentResp.PreConsentAuthTxID, ConsentResp.RespMsg, "", 0, ConsentResp.ConsentID, null);
                    FireConsEvent(Auth);
                    // As in the recurring method, DataType "02" starts TimerRemove and other types
                    // start ResetTmr, and both clear IamBusy after the event.
                    if (ThisTrans.EmvRespE06.DataType == "02") { TimerRemove.Start(); IamBusy = false; }
                    else
                    {
                        ResetTmr.Start();
                        IamBusy = false;
                    }
                    return;
                }
                // A consent that was not created ends as ConsentFailed with RespMsg. ResetTmr
                // starts and IamBusy clears before the event fires.
                ThisTrans.TxApproved = false;
                AuditLog.WriteAudit(" ASPEN Consent Annual CP Not SuccessFul ", EventLogEntryType.Warning, 100, 200);
                WriteMesssageTodevice("Failed To Create", "Consent");
                ConsentArgs Auth1 = new ConsentArgs(ConsentEventType.ConsentFailed, false, "", 0, ConsentResp.RespMsg, "", 0, 0, null);
                ResetTmr.Start();
                IamBusy = false;
                FireConsEvent(Auth1);
            }
        }

       
        #endregion

        
    }
}
