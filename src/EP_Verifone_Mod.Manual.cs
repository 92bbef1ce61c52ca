/*
 * Sends a manually keyed card transaction to the remote card-processing service, either as a
 * lodging check-in or as a credit sale, using card data captured earlier and stored on the current
 * transaction. Both methods follow the same steps: pick or fetch a session key, open a
 * CardProcessClient, copy billing and end-customer details from InEmvParams, call the service
 * inside a try, then sort the response into approved, declined or error. Each result is written
 * into ThisTrans, shown on the device, logged, and reported through an event after the reset timer
 * restarts and IamBusy clears. Error codes 5050 and 5030 trigger one recursive retry, limited by
 * the shared Retry5050Count.
 */
using DPayments.DPaymentsSDK;
using System;
using System.Threading;
using System.Timers;
using System.Diagnostics;
using System.ServiceModel;
using TALSADEX.Enterprise.Vx820Lib.CardProc;


using System.ServiceModel.Security;
using System.Net;
using TALSADEX.Vx820.Common.Security;
namespace TALSADEX.Enterprise.Vx820Lib
{
    public partial class EP_Verifone_Mod
    {
        #region ASPEN CHECK-IN
        /// <summary>
        /// Lodging check-in path. It needs ThisTrans to hold EmvRespE06, EmvRespS16 and an amount,
        /// and InEmvParams to carry the stay dates, account holder and end customer; outcomes are
        /// reported through FireChekinEvent.
        /// </summary>
        private void AspenCheckinManual()
        {
            // An external key longer than 30 characters is used as the session key as given, with
            // an expiry 23 hours from now; a shorter key falls through to GetSessionKey.
            if (Credentials.ExternalSessKey.Length > 30)
            {
                Credentials.InternalSessKey = Credentials.ExternalSessKey;
                Credentials.SessKeyExpiresOn = DateTime.Now.AddHours(23);
            }
            else
            {
                // If GetSessionKey reports failure the method stops here without firing an event,
                // restarting the reset timer or clearing IamBusy.
                if (!GetSessionKey())
                {
                    return;
                }
            }

            // Cleared before the call so the field never holds an earlier transaction's response;
            // if the call throws, the catch returns before this empty object is read.
            CheckInResp = new api_LodgingCheckInRespEMV();


            // The client is disposed at the end of this block, so the response below is read from
            // CheckInResp after the connection is closed.
            using (EPproc = new CardProcessClient(serviceBinding, endpointAddress))
            {
                // This is a process-wide setting and must be in place before the service call
                // below opens its connection.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                api_Person BillPers = new api_Person();
                BillPers.Lastname = InEmvParams.AcctHolder.Lastname;
                BillPers.Firstname = InEmvParams.AcctHolder.Firstname;
                BillPers.Email = InEmvParams.AcctHolder.Email;
                BillPers.Phone = InEmvParams.AcctHolder.Phone;
                BillPers.BillIngAdress = new api_Address();
                BillPers.BillIngAdress.Address1 = InEmvParams.AcctHolder.BillIngAdress.Address1;
                BillPers.BillIngAdress.Address2 = InEmvParams.AcctHolder.BillIngAdress.Address2;
                BillPers.BillIngAdress.City = InEmvParams.AcctHolder.BillIngAdress.City;
                BillPers.BillIngAdress.State = InEmvParams.AcctHolder.BillIngAdress.State;
                BillPers.BillIngAdress.ZIP = InEmvParams.AcctHolder.BillIngAdress.ZIP;

                api_Person EndCustomerPers = new api_Person();
                // The literal "Same_As" in the end customer's first name means the end customer is
                // the account holder, so the billing person's details are used for both.
                if (InEmvParams.EndCustomer.Firstname == "Same_As")
                {
                    EndCustomerPers = BillPers;
                }
                else
                {
                    EndCustomerPers.Firstname = InEmvParams.EndCustomer.Firstname;
                    EndCustomerPers.Lastname = InEmvParams.EndCustomer.Lastname;
                    EndCustomerPers.Email = InEmvParams.EndCustomer.Email;
                    EndCustomerPers.Phone = InEmvParams.EndCustomer.Phone;
                    EndCustomerPers.BillIngAdress = new api_Address();
                    EndCustomerPers.BillIngAdress.Address1 = InEmvParams.EndCustomer.BillIngAdress.Address1;
                    EndCustomerPers.BillIngAdress.Address2 = InEmvParams.EndCustomer.BillIngAdress.Address2;
                    EndCustomerPers.BillIngAdress.City = InEmvParams.EndCustomer.BillIngAdress.City;
                    EndCustomerPers.BillIngAdress.State = InEmvParams.EndCustomer.BillIngAdress.State;
                    EndCustomerPers.BillIngAdress.ZIP = InEmvParams.EndCustomer.BillIngAdress.ZIP;
                }

                api_Amounts Amts = new api_Amounts();
                // The total comes from ThisTrans, not from InEmvParams, and is reused below as the
                // check-in's AuthAmount.
                Amts.TotalAmt = ThisTrans.Amt;


                api_LodgingCheckInDetails api_LogCheckInDets = new api_LodgingCheckInDetails();
                api_LogCheckInDets.ArrivalDate = InEmvParams.StartDate;
                api_LogCheckInDets.Duration = InEmvParams.NumDays;
                // The guest name on the check-in is taken from the account holder, not from the
                // end customer.
                api_LogCheckInDets.FirstName = BillPers.Firstname;
                api_LogCheckInDets.LastName = BillPers.Lastname;
                api_LogCheckInDets.AuthAmount = Amts.TotalAmt;
                api_LogCheckInDets.ClientRefID = InEmvParams.RefID;
                api_LogCheckInDets.CustomerData = InEmvParams.CustomerData;
                api_LogCheckInDets.Folio = InEmvParams.Folio;


                api_Purchase PT = new api_Purchase();
                // The purchase is marked as manually keyed even though the card data comes from an
                // earlier device read.
                PT.PurchType = PURCH_Type.ManKey;

                //fill cardinfo with EMV, Use info saved in previous transaction
                api_CardInfo CInfo = new api_CardInfo();
                // Four values joined by pipes: the key index, then the data type and encrypted
                // blob from the E06 response, then the Track field from the S16 response. For
                // values a, b, c and d this gives "a|b|c|d".
                CInfo.AccountNumber = KeyIndex + "|" + ThisTrans.EmvRespE06.DataType + "|" + ThisTrans.EmvRespE06.EncryptedBlob + "|" + ThisTrans.EmvRespS16.Track;
                // Track2 of the S16 response is sent in the CSV field.
                CInfo.CSV = ThisTrans.EmvRespS16.Track2;
                PT.CardInfo = CInfo;
                int exMonth = 0;
                int exYear = 0;
                // The expiry is read from the first four characters of Track1, with characters 0-1
                // as the month and 2-3 as the year, so "0927..." gives ExpMonth 9 and ExpYear 27.
                string stMonth = ThisTrans.EmvRespS16.Track1.Substring(0, 2);
                string stYear = ThisTrans.EmvRespS16.Track1.Substring(2, 2);
                // TryParse leaves 0 when a part is not numeric, so a bad month or year is sent as
                // 0 and does not stop the call.
                int.TryParse(stMonth, out exMonth);
                int.TryParse(stYear, out exYear);
                CInfo.ExpMonth = exMonth;
                CInfo.ExpYear = exYear;
                //END EMV


                try
                {
                    AuditLog.WriteAudit("Attempt ASPEN sale Manual", EventLogEntryType.Information, 10, 200);

                    // Only a returned response reaches the lines below; any exception from the
                    // call, including a transport fault, goes to the catch.
                    CheckInResp = EPproc.LodgingCheckin_Composite(Credentials.InternalSessKey, PT, BillPers, EndCustomerPers, Amts, api_LogCheckInDets, InEmvParams.MerchID);

                    // The names and GoneOnline are recorded only after the service returned
                    // without throwing.
                    ThisTrans.FirstName = BillPers.Firstname;
                    ThisTrans.LastName = BillPers.Lastname;

                    AuditLog.WriteAudit("ASPEN sale Manual OK"+ "  , no exception ", EventLogEntryType.Information, 10, 200);
                    ThisTrans.GoneOnline = true;
                }
                catch (Exception ex)
                {
                    AuditLog.WriteAudit("Error : Exception on API call CreditCardSale_Manual " + ex.Message, EventLogEntryType.Error);
                    
                    // An exception is reported with code 3724, amount 0 and the exception message;
                    // this path makes no retry.
                    CheckinArgs RespArgs = new CheckinArgs(TxEventType.Exception, false, 0, "", "Exception While doing API call CreditCardSale_Manual " + ex.Message, 3724, "", 0, 0);
                    ThisTrans.AspenErrMsg = "Exception Encountered " + ex.Message;
                    WriteMesssageTodevice("Error", "Aspen Exception");
                    // This blocks the calling thread for three seconds after the device message.
                    // The reset timer then restarts and IamBusy clears before listeners are
                    // notified, so handlers already see the module as idle.
                    Thread.Sleep(3000);
                    ResetTmr.Start();
                    IamBusy = false;
                    FireChekinEvent(RespArgs);
                    // Returning here skips the response handling below, which would otherwise read
                    // the empty CheckInResp.
                    return;
                }
            }




            // FunctionOk false means the service call itself failed; TxApproved is read only when
            // FunctionOk is true.
            if (!CheckInResp.FunctionOk)
            {
                AuditLog.WriteAudit("ASPEN MANUAL sale functionOK = " + CheckInResp.FunctionOk.ToString() + " " + CheckInResp.ErrMsg, EventLogEntryType.Error, 10, 200);
                // Codes 5050 and 5030 are treated as a recoverable session-key problem and get one
                // retry; any other code is reported at once.
                if (CheckInResp.ErrCode == 5050 || CheckInResp.ErrCode == 5030)
                {
                    Err = BuildErr(CheckInResp.ErrCode, ErrLevel.NORMAL, "IP Address Changed or Key Expired , Non Fatal Error", CheckInResp.ErrMsg, "AspenSwipeTransaction()");
                    AuditLog.WriteAudit("Error " + Err.ErrorCode.ToString() + "IP Address Changed or Key Expired , Non Fatal Error..attempt get new key", EventLogEntryType.Error, Err.ErrorCode, 200);
                    // The counter is shared with AspenManualTransaction and only increments, so a
                    // limit of below 1 allows a single retry across both methods while it stays at
                    // 1.
                    if (Retry5050Count < 1)
                    {
                        Retry5050Count++;
                        // The expiry is backdated by an hour before recursing. The recursive call
                        // reruns the key selection at the top, and when the external key is over
                        // 30 characters that selection sets a fresh 23-hour expiry again.
                        Credentials.SessKeyExpiresOn = System.DateTime.Now.AddHours(-1);
                        // The recursive call rebuilds and resends the whole request and fires its
                        // own event; nothing after it runs in this call.
                        AspenCheckinManual();
                    }
                    else
                    {
                        //no session key or invalid key
                        WriteMesssageTodevice("Aspen Error", CheckInResp.ErrCode.ToString());
                        ThisTrans.AspenErrMsg = CheckInResp.ErrMsg;
                        // Only this branch, where the retry has been used up, stops TimerExt.
                        TimerExt.Stop();
                        CheckinArgs RespArgs = new CheckinArgs(TxEventType.AspenError, false, 0, "", CheckInResp.ErrMsg, CheckInResp.ErrCode, "", 0, 0);
                        ResetTmr.Start();
                        IamBusy = false;
                        FireChekinEvent(RespArgs);
                    }
                }
                else
                {
                    // Any other failure code is marked as not OK, logged, and reported as
                    // AspenError with the service's code and message after the same three-second
                    // pause.
                    ThisTrans.AspenFunctionOK = false;
                    AuditLog.WriteAudit("Aspen Error : " + CheckInResp.ErrMsg, EventLogEntryType.Error);
                    CheckinArgs RespArgs = new CheckinArgs(TxEventType.AspenError, false, 0, "", CheckInResp.ErrMsg, CheckInResp.ErrCode, "", 0, 0);
                    WriteMesssageTodevice("Error", "Exception");

                    Thread.Sleep(3000);
                    ResetTmr.Start();
                    IamBusy = false;
                    FireChekinEvent(RespArgs);
                }
            }
            else
            {
                AuditLog.WriteAudit("ASPEN MANUAL sale functionOK = " + CheckInResp.FunctionOk.ToString(), EventLogEntryType.Information, 10, 200);

                ThisTrans.AspenFunctionOK = true;
                // TxID is recorded for both approvals and declines.
                ThisTrans.TxID = CheckInResp.TxID;

                if (CheckInResp.TxApproved)
                {
                    ThisTrans.TxApproved = true;
                    ThisTrans.TxnCode = CheckInResp.TxnCode;
                    ThisTrans.TxID = CheckInResp.TxID;
                    ThisTrans.AspenRspMsg = CheckInResp.RespMsg;

                    AuditLog.WriteAudit("Aspen checkin manual Transaction Approved TXID " + CheckInResp.TxID.ToString() + " Approval Code : " + CheckInResp.TxnCode, EventLogEntryType.Information, 100, 200);

                    WriteMesssageTodevice("Approved", CheckInResp.TxnCode);
                    // An approval reports ThisTrans.Amt as the amount, together with the approval
                    // code, TxID and ConsentID from the response.
                    CheckinArgs RespArgs = new CheckinArgs(TxEventType.TxApproved, false, ThisTrans.Amt, CheckInResp.RespMsg, "", 0, CheckInResp.TxnCode, CheckInResp.TxID, CheckInResp.ConsentID);
                    ResetTmr.Start();
                    IamBusy = false;
                    FireChekinEvent(RespArgs);
                }
                else
                {
                    ThisTrans.TxnCode = CheckInResp.TxnCode;
                    ThisTrans.TxID = CheckInResp.TxID;
                    ThisTrans.AspenRspMsg = CheckInResp.RespMsg;
                    ThisTrans.TxApproved = false;
                    AuditLog.WriteAudit("Aspen MANUAL checkin Transaction declined TXID " + CheckInResp.TxID.ToString() + " Decline Code : " + CheckInResp.TxnCode, EventLogEntryType.Information, 100, 200);

                    WriteMesssageTodevice("Declined", CheckInResp.TxnCode);

                    // A decline reports amount 0 but still carries the code, TxID and ConsentID.
                    CheckinArgs RespArgs = new CheckinArgs(TxEventType.TxDecline, false, 0, CheckInResp.RespMsg, "", 0, CheckInResp.TxnCode, CheckInResp.TxID, CheckInResp.ConsentID);
                    ResetTmr.Start();
                    IamBusy = false;
                    FireChekinEvent(RespArgs);
                }
            }
        }

        #endregion

        #region ASPEN SALE MANUAL
        /// <summary>
        /// Manual credit sale path. It uses the same session-key handling, customer mapping and
        /// card-data packing as the check-in, but calls CreditCardSale_Manual, handles partial
        /// approvals, and reports TxArgs either through FireEvent or directly through OnDeviceMsg.
        /// </summary>
        private void AspenManualTransaction()
        {
            if (Credentials.ExternalSessKey.Length > 30)
            {
                Credentials.InternalSessKey = Credentials.ExternalSessKey;
                Credentials.SessKeyExpiresOn = DateTime.Now.AddHours(23);
            }
            else
            {
                if (!GetSessionKey())
                {
                    return;
                }
            }
            // Cleared before the call and cleared again inside the block; it is read only after a
            // call that did not throw.
            SaleResp = new api_CCSaleResponse();
            using (EPproc = new CardProcessClient(serviceBinding, endpointAddress))
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                api_Person BillPers = new api_Person();
                SaleResp = new api_CCSaleResponse();
                BillPers.Lastname = InEmvParams.AcctHolder.Lastname;
                BillPers.Firstname = InEmvParams.AcctHolder.Firstname;
                BillPers.Email = InEmvParams.AcctHolder.Email;
                BillPers.Phone = InEmvParams.AcctHolder.Phone;
                BillPers.BillIngAdress = new api_Address();
                BillPers.BillIngAdress.Address1 = InEmvParams.AcctHolder.BillIngAdress.Address1;
                BillPers.BillIngAdress.Address2 = InEmvParams.AcctHolder.BillIngAdress.Address2;
                BillPers.BillIngAdress.City = InEmvParams.AcctHolder.BillIngAdress.City;
                BillPers.BillIngAdress.State = InEmvParams.AcctHolder.BillIngAdress.State;
                BillPers.BillIngAdress.ZIP = InEmvParams.AcctHolder.BillIngAdress.ZIP;

                api_Person EndCustomerPers = new api_Person();
                if (InEmvParams.EndCustomer.Firstname == "Same_As")
                {
                    EndCustomerPers = BillPers;
                }
                else
                {
                    EndCustomerPers.Firstname = InEmvParams.EndCustomer.Firstname;
                    EndCustomerPers.Lastname = InEmvParams.EndCustomer.Lastname;
                    EndCustomerPers.Email = InEmvParams.EndCustomer.Email;
                    EndCustomerPers.Phone = InEmvParams.EndCustomer.Phone;
                    EndCustomerPers.BillIngAdress = new api_Address();
                    EndCustomerPers.BillIngAdress.Address1 = InEmvParams.EndCustomer.BillIngAdress.Address1;
                    EndCustomerPers.BillIngAdress.Address2 = InEmvParams.EndCustomer.BillIngAdress.Address2;
                    EndCustomerPers.BillIngAdress.City = InEmvParams.EndCustomer.BillIngAdress.City;
                    EndCustomerPers.BillIngAdress.State = InEmvParams.EndCustomer.BillIngAdress.State;
                    EndCustomerPers.BillIngAdress.ZIP = InEmvParams.EndCustomer.BillIngAdress.ZIP;
                }

                api_Amounts Amts = new api_Amounts();
                Amts.TotalAmt = ThisTrans.Amt;



                // Details used only by the sale: the client reference, RPGUID and service
                // description, all taken from InEmvParams.
                api_PurchDetails PurchDets = new api_PurchDetails();
                PurchDets.ClientRefID = InEmvParams.RefID;
                PurchDets.RPGUID = InEmvParams.RPGUID;
                PurchDets.ServiceDescrip = InEmvParams.ServiceDesc;

                api_Purchase PT = new api_Purchase();
                PT.PurchType = PURCH_Type.ManKey;

                //fill cardinfo with EMV, Use info saved in previous transaction
                api_CardInfo CInfo = new api_CardInfo();

                // Same pipe-joined packing as the check-in: key index, E06 data type, E06
                // encrypted blob, then the S16 Track field.
                CInfo.AccountNumber = KeyIndex + "|" + ThisTrans.EmvRespE06.DataType + "|" + ThisTrans.EmvRespE06.EncryptedBlob + "|" + ThisTrans.EmvRespS16.Track;
                CInfo.CSV = ThisTrans.EmvRespS16.Track2;
                int exMonth = 0;
                int exYear = 0;
                // Characters 0-1 and 2-3 of Track1 become the month and year, and a non-numeric
                // part leaves 0, so "12ab" gives month 12 and year 0.
                string stMonth = ThisTrans.EmvRespS16.Track1.Substring(0, 2);
                string stYear = ThisTrans.EmvRespS16.Track1.Substring(2, 2);
                int.TryParse(stMonth, out exMonth);
                int.TryParse(stYear, out exYear);
                CInfo.ExpMonth = exMonth;
                CInfo.ExpYear = exYear;
                //END EMV




                try
                {
                    AuditLog.WriteAudit("Attempt ASPEN sale Manual", EventLogEntryType.Information, 10, 200);

                    // Sends the card info, both persons, the amount and the purchase details with
                    // the session key and merchant ID; an exception skips the success logging
                    // below.
                    SaleResp = EPproc.CreditCardSale_Manual(Credentials.InternalSessKey, CInfo, BillPers, EndCustomerPers, Amts, PurchDets, InEmvParams.MerchID);
                    
                    ThisTrans.FirstName = BillPers.Firstname;
                    ThisTrans.LastName = BillPers.Lastname;

                    AuditLog.WriteAudit("ASPEN sale Manual OK"+ "  , no exception ", EventLogEntryType.Information, 10, 200);
                    ThisTrans.GoneOnline = true;
                }
                catch (Exception ex)
                {
                    AuditLog.WriteAudit("Error : Exception on API call CreditCardSale_Manual " + ex.Message, EventLogEntryType.Error);
                    // Same exception report as the check-in, with code 3724 and amount 0, but sent
                    // as TxArgs through FireEvent.
                    TxArgs RespArgs = new TxArgs(TxEventType.Exception, false, 0, "", "Exception While doing API call CreditCardSale_Manual " + ex.Message, 3724, "", 0);
                    ThisTrans.AspenErrMsg = "Exception Encountered " + ex.Message;
                    WriteMesssageTodevice("Error", "Aspen Exception");
                    Thread.Sleep(3000);
                    ResetTmr.Start();
                    IamBusy = false;
                    FireEvent(RespArgs);
                    return;
                }
            }


            // As in the check-in, FunctionOk decides between the error branches and the
            // approve/decline branches.
            if (!SaleResp.FunctionOk)
            {
                AuditLog.WriteAudit("ASPEN MANUAL sale functionOK = " + SaleResp.FunctionOk.ToString() + " " + SaleResp.ErrMsg, EventLogEntryType.Error, 10, 200);
                // Codes 5050 and 5030 get the single shared retry; other codes are reported as
                // AspenError.
                if (SaleResp.ErrCode == 5050 || SaleResp.ErrCode == 5030)
                {
                    Err = BuildErr(SaleResp.ErrCode, ErrLevel.NORMAL, "IP Address Changed or Key Expired , Non Fatal Error", SaleResp.ErrMsg, "AspenSwipeTransaction()");
                    AuditLog.WriteAudit("Error " + Err.ErrorCode.ToString() + "IP Address Changed or Key Expired , Non Fatal Error..attempt get new key", EventLogEntryType.Error, Err.ErrorCode, 200);
                    if (Retry5050Count < 1)
                    {
                        Retry5050Count++;
                        Credentials.SessKeyExpiresOn = System.DateTime.Now.AddHours(-1);
                        // Same backdating and single recursive retry as the check-in; the repeated
                        // sale reports its own outcome.
                        AspenManualTransaction();
                    }
                    else
                    {
                        //no session key or invalid key
                        WriteMesssageTodevice("Aspen Error", SaleResp.ErrCode.ToString());
                        ThisTrans.AspenErrMsg = SaleResp.ErrMsg;
                        TimerExt.Stop();
                        TxArgs RespArgs = new TxArgs(TxEventType.AspenError, false, 0, "", SaleResp.ErrMsg, SaleResp.ErrCode, "", 0);
                        ResetTmr.Start();
                        IamBusy = false;
                        // When the retry has been used up, the outcome goes straight to
                        // OnDeviceMsg instead of through FireEvent.
                        OnDeviceMsg.Invoke(this, RespArgs);
                    }
                }
                else
                {
                    ThisTrans.AspenFunctionOK = false;
                    AuditLog.WriteAudit("Aspen Error : " + SaleResp.ErrMsg, EventLogEntryType.Error);
                    TxArgs RespArgs = new TxArgs(TxEventType.AspenError, false, 0, "", SaleResp.ErrMsg, SaleResp.ErrCode, "", 0);
                    WriteMesssageTodevice("Error", "Exception");

                    Thread.Sleep(3000);
                    ResetTmr.Start();
                    IamBusy = false;
                    FireEvent(RespArgs);
                }
            }
            else
            {
                AuditLog.WriteAudit("ASPEN MANUAL sale functionOK = " + SaleResp.FunctionOk.ToString(), EventLogEntryType.Information, 10, 200);

                ThisTrans.AspenFunctionOK = true;
                ThisTrans.TxID = SaleResp.TxID;

                if (SaleResp.TxApproved)
                {
                    ThisTrans.TxApproved = true;
                    ThisTrans.TxnCode = SaleResp.TxnCode;
                    ThisTrans.TxID = SaleResp.TxID;
                    ThisTrans.AspenRspMsg = SaleResp.RespMsg;

                    // For a partial approval the event carries ResponseAuthorizedAmount with its
                    // flag set to true, while a full approval passes ThisTrans.Amt with the flag
                    // false.
                    if (SaleResp.IsPartialApproval)
                    {
                        AuditLog.WriteAudit("Aspen manual Transaction Approved (Partial ) TXID " + SaleResp.TxID.ToString() + " Approval Code : " + SaleResp.TxnCode, EventLogEntryType.Warning, 100, 200);
                        WriteMesssageTodevice("Approved", SaleResp.TxnCode);
                        // The "c" format uses the current culture's currency style, so 12.5
                        // appears as $12.50 under en-US; this audit entry also attaches EmvBytes.
                        AuditLog.WriteAudit("Partial Approval : TxID " + SaleResp.TxID.ToString() + " For " + SaleResp.ResponseAuthorizedAmount.ToString("c"), EventLogEntryType.Information, 10, 200, EmvBytes);
                        WriteMesssageTodevice("Partial Aprroval", SaleResp.ResponseAuthorizedAmount.ToString("c"));

                        TxArgs RespArgs = new TxArgs(TxEventType.TxApproved, true, SaleResp.ResponseAuthorizedAmount, SaleResp.RespMsg, "", 0, SaleResp.TxnCode, SaleResp.TxID);
                        ResetTmr.Start();
                        IamBusy = false;
                        // Like the branch where the retry has been used up, a partial approval is
                        // raised directly on OnDeviceMsg.
                        OnDeviceMsg.Invoke(this, RespArgs);
                    }
                    else
                    {
                        AuditLog.WriteAudit("Aspen manual Transaction Approved TXID " + SaleResp.TxID.ToString() + " Approval Code : " + SaleResp.TxnCode, EventLogEntryType.Information, 100, 200);

                        WriteMesssageTodevice("Approved", SaleResp.TxnCode);
                        TxArgs RespArgs = new TxArgs(TxEventType.TxApproved, false, ThisTrans.Amt, SaleResp.RespMsg, "", 0, SaleResp.TxnCode, SaleResp.TxID);
                        ResetTmr.Start();
                        IamBusy = false;
                        // A full approval goes through FireEvent with the requested amount and the
                        // service's approval code and TxID.
                        FireEvent(RespArgs);
                    }
                }
                else
                {
                    ThisTrans.TxnCode = SaleResp.TxnCode;
                    ThisTrans.TxID = SaleResp.TxID;
                    ThisTrans.AspenRspMsg = SaleResp.RespMsg;
                    ThisTrans.TxApproved = false;
                    AuditLog.WriteAudit("Aspen MANUAL Transaction declined TXID " + SaleResp.TxID.ToString() + " Decline Code : " + SaleResp.TxnCode, EventLogEntryType.Information, 100, 200);

                    WriteMesssageTodevice("Declined", SaleResp.TxnCode);

                    // A decline reports amount 0 with the service's code and TxID, after ThisTrans
                    // has been marked not approved.
                    TxArgs RespArgs = new TxArgs(TxEventType.TxDecline, false, 0, SaleResp.RespMsg, "", 0, SaleResp.TxnCode, SaleResp.TxID);
                    ResetTmr.Start();
                    IamBusy = false;
                    FireEvent(RespArgs);
                }
            }
        }
        #endregion
    }
}
