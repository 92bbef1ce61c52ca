using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using TALSADEX.XDevice;
using TALSADEX.Vx820.Common;

namespace TALSADEX.Enterprise.Vx820Lib
{
    public class TLV
    {
        public string Tag;
        public int Length;
        public string Lngth;
        public string Value;
        public string AltValue;
        public string TagMeaning;
    }


    public class TxHist
    {
        public int ID;
        public TxEntryTypes TxEntryTyp;
        public C30Resp EmvRespE06;
        public C30Resp EmvRespE09;
        public C30Resp EmvRespC30;
        public C30Resp EmvRespC32;
        public C30Resp EmvRespC36;
        public C30Resp EmvRespC34;
        public C30Resp EmvRespI02;
        public C30Resp EmvRespS16;
        public C30Resp EmvRespC25;
        public bool GoneOffLine;
        public string OffLineStatus;
        public bool GoneOnline;
        public bool FailBackToTrack1;
        public bool FailBackToTrack2;
        public string FailBackCode;
        public bool AspenFunctionOK;
        public bool TxApproved;
        public string AspenErrMsg;
        public string AspenRspMsg;
        public string TxnCode;
        public int TxID;
        public decimal Amt;
        public string ScriptExecuted;
        public string AcquirerResponse;
        public bool RequiresReversal;
        public string ReversalResp;
        public string FirstName;
        public string LastName;
        public string last4;
        public string CardType;
        public string CardNum;
        public bool AspenDisconnected;
        public TxHist()
        {
            EmvRespC30 = new C30Resp();
            EmvRespC32 = new C30Resp();
            EmvRespC34 = new C30Resp();
            EmvRespC36 = new C30Resp();
            EmvRespE06 = new C30Resp();
        }
    }

    public class EP_Person
    {
        public string Firstname;/** @brief FirstName.*/
        public string Lastname;/** @brief LastName.*/
        public EP_Address BillIngAdress;/** @brief Customer Address.*/
        public string Email;/** @brief eMail Address.*/
        public string Phone;/** @brief Phone Number.*/

        public EP_Person()
        {
            Firstname = "";
            Lastname = "";
            Email = "";
            Phone = "";
            BillIngAdress = new EP_Address();
        }

    }

    public class EP_Address
    {
        public string Address1;
        public string Address2;
        public string City;
        public string State;
        public string ZIP;

        public EP_Address()
        {
            Address1 = "";
            Address2 = "";
            City = "";
            State = "";
            ZIP = "";
        }
    }

    public class EP_LodgingDetail
    {

        /// <summary>
        /// This is the first name on the card or the cardholder"s name
        /// </summary>
        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// true=card will be authorized, amount will be authorized, only a single authorization will be
        /// added to the batch;  
        /// false=card will be authorized, amount will be authorized, the "permission for this amount" will be
        /// entered on the file (no authorization completes but will be added to the sale on a later date) which
        /// is different then CONSENT!!!.
        /// </summary>
        public bool IsAuthOnly { get; set; }
        /// <summary>
        /// ConsentID=customer ID, the unique customer ID as setup in the EOD system; use 0 whenever the consent is new   
        /// they are vendor specific
        /// </summary>
        public int ConsentID4Auth { get; set; }

        /// <summary>
        /// What device or software the authorization came from.
        /// </summary>
        public EP_AuthSource AuthSource { get; set; }

        /// <summary>
        /// dtHotelDetail=hotel customer details, the Hotel_DetailType will contain the real info, this is something the 
        /// lodging customer adds 80=72-charcter string; these strings are only limited by the OWNER (booking company)
        /// They have alots of members there were not exposed here
        /// </summary>
        public Hotel_DetailType DetailType { get; set; }

        public string Folio { get; set; }

        /// <summary>
        /// The check in date
        /// </summary>
        public DateTime ArrivalDate { get; set; }

        /// <summary>
        /// The date of departure.
        /// </summary>
        public DateTime DepartureDate { get; set; }

        /// <summary>
        /// The Nightly Duration or the check in - date of depearture
        /// </summary>
        public int Duration { get; set; }

        /// <summary>
        /// What kind of charges will be associated with the transaction
        /// </summary>
        public Hotel_ChargeDescriptor ChargeDescriptor { get; set; }

        public decimal ChargeAmount { get; set; }

        public decimal ExtraChargeAmount { get; set; }

        public string ExtraChargesCode { get; set; }

        public bool PreferredCustomer { get; set; }
        /// <summary>
        /// Identifies the sales code used in a transaction.  Such as incremental 
        /// charge or an adjustment of a pre-existing transaction.
        /// </summary>
        public Hotel_SaleCode SaleCode { get; set; }

        /// <summary>
        /// Stay Id ,folio or confirmation number
        /// </summary>
        public int StayID { get; set; }

        public string CustomerData { get; set; }
        public EP_LodgingDetail()
        {

            ArrivalDate = DateTime.Now;
            DepartureDate = ArrivalDate;
            Duration = 0;
            ChargeDescriptor = Hotel_ChargeDescriptor.cdLodging;
            ExtraChargeAmount = decimal.Zero;
            ExtraChargesCode = "";
            PreferredCustomer = false;
            SaleCode = Hotel_SaleCode.scSale;
            StayID = 0;
        }
    }


    public class ErrorObj
    {
        public string SafeMessage
        {
            get;
            set;
        }
        public string VerboseMessage
        {
            get;
            set;
        }
        public int ErrorCode
        {
            get;
            set;
        }
        //how vebose
        public ErrLevel ErrorLevel
        {
            get;
            set;
        }
        public string PertainsTo
        {
            get;
            set;
        }

        public ErrorObj()
        {
            SafeMessage = "";
            VerboseMessage = "";
            ErrorCode = 0;
            ErrorLevel = ErrLevel.NORMAL;
            PertainsTo = "";
        }
    }

    public class EmvParams
    {
        public int MerchID = 0;//must be here

        public string RefID;

        public string RPGUID;

        /// <summary>
        /// Amount of the payment transaction.
        /// WRITE-ONLY.
        /// </summary>
        public decimal TxAmount = 0;


        /// <summary>
        /// Service descriptionReference to the service which the charge has to done for.
        /// WRITE-ONLY.
        /// </summary>
        public string ServiceDesc;

        public EP_Person AcctHolder = new EP_Person();

        public EP_Person EndCustomer = new EP_Person();

        /// <summary>
        /// Additional Lodging details
        /// </summary>
        public EP_LodgingDetail LodgDetail;


        /// <summary>
        /// Start date of the run which will be charged.
        /// 
        /// WRITE-ONLY.
        /// </summary>
        public DateTime StartDate;

        /// <summary>
        /// Number of days the customer wants to have the charge.
        /// 
        /// WRITE=ONLY.
        /// </summary>
        public int NumDays;
       /// <summary>
        /// Maximum amount which may be charged on each single rebill event.
        /// 
        /// WRITE-ONLY.
        /// </summary>
        public decimal LimitPerCharge = 0;

        /// <summary>
        /// Maximum amount which may be charged during the lifetime of the run.
        /// 
        /// WRITE-ONLY.
        /// </summary>
        public decimal LimitLifeTime = 0;



        /// <summary>
        /// Scheduled recurring amount, which is split into separate payments as following SchedTotalMaxAmount/SchedAmount. (Note: last installment may be slightly larger than the rest of payments).
        /// 
        /// WRITE-ONLY.
        /// </summary><remarks>MaxAmount and SchedTotalMaxAmount are symbolic names for the same entry</remarks>
        public decimal TotalAmount = 0;

        /// <summary>
        /// Amount for each scheduled installment. Should be used jointly with MaxAmount, which stands for SchedTotalMaxAmount
        /// 
        /// WRITE-ONLY
        /// </summary>
        public decimal PaymentAmount = 0;

        /// <summary>
        /// This is the amount threshold that allows the end-user to setup the amount
        /// of their final payment to something they prefer.  Typically this will be 
        /// the sum of the non-final payments subtracted from the total.  NumPayments
        /// equals the total number of payments, including this one.  This amount can be
        /// slided to be a larger % of the total.  By default, this transaction is
        /// associated with the ANNUAL Charges.
        /// 
        /// WRITE-ONLY
        /// </summary>
        public decimal LastPaymentAmount = 0;

        /// <summary>
        /// This is the number of total payments made in consent process. 
        /// 
        /// WRITE-ONLY
        /// </summary>
        public int NumPayments = 0;

        /// <summary>
        /// Number of days between recurring charges.
        /// 
        /// WRITE-ONLY
        /// </summary>
        public int Period = 0;




        /// <summary>
        /// The client id
        /// </summary>
        public string Folio;

        /// <summary>
        /// Customer ID
        /// </summary>
        public string CustomerData;




        /// <summary>
        /// What the index value is based on the current version of the Master File
        /// </summary>
        public string KeyIndex;
    }

    public class WidgetArgs
    {
        public TxEventType TxEventTyp
        {
            get;
            set;
        }
        public decimal ApprovedAmt
        {
            get;
            set;
        }
        public bool IsPartialApproval
        {
            get;
            set;
        }
        public string RespMsg
        {
            get;
            set;
        }
        public string ErrMsg
        {
            get;
            set;
        }
        public string TxnCode
        {
            get;
            set;
        }
        public int TxID
        {
            get;
            set;
        }
        public int ErrCode
        {
            get;
            set;
        }

        public string Mask
        
        {
            get;
            set;
        }

        public string cardType
        {
            get;
            set;
        }

        public WidgetArgs()
        {
        }
        public WidgetArgs(TxArgs zArgs)
        {
            TxEventTyp = zArgs.TxEventType;
            ApprovedAmt = zArgs.ApprovedAmt;
            IsPartialApproval = zArgs.IsPartialApproval;
            RespMsg = zArgs.RespMsg;
            ErrMsg = zArgs.ErrMsg;
            TxnCode = zArgs.TxnCode;
            TxID = zArgs.TxID;
            ErrCode = zArgs.ErrCode;
        }
    }
    public class WidgetArgs2
    {
        public ConsentEventType ConsEventTyp
        {
            get;
            set;
        }
        public bool AuthSuccess
        {
            get;
            set;
        }
        public string AuthMsg
        {
            get;
            set;
        }
        public int AuthTxID
        {
            get;
            set;
        }

        public string RespMsg
        {
            get;
            set;
        }
        public string ErrMsg
        {
            get;
            set;
        }
        public int ConsentID
        {
            get;
            set;
        }
        public int ErrCode
        {
            get;
            set;
        }
        public List<SchedLine> RecurSched
        {
            get;
            set;
        }
        public string Mask
        {
            get;
            set;
        }

        public string cardType
        {
            get;
            set;
        }

        public WidgetArgs2()
        {
        }
        public WidgetArgs2(ConsentArgs zArgs)
        {
            ConsEventTyp = zArgs.ConsEventTyp;
            AuthSuccess = zArgs.AuthSuccess;
            AuthMsg = zArgs.AuthMsg;
            AuthTxID = zArgs.AuthTxID;
            RespMsg = zArgs.RespMsg;
            ErrMsg = zArgs.ErrMsg;
            ErrCode = zArgs.ErrCode;
            ConsentID = zArgs.ConsentID;
            RecurSched = zArgs.RecurSched;
        }
    }

    public class TxArgs : System.EventArgs
    {
        TxEventType pTxEventTyp;
        decimal pApprovedAmt;
        bool pIsPartialApproval;
        string pRespMsg;
        string pErrMsg;
        string pTxnCode;
        int pTxID;
        int pErrCode;

        public TxArgs(TxEventType _TxEventTyp, bool _IsPartialApproval, decimal _ApprovedAmt, string _RspMsg, string _ErrMsg, int _ErrCode,
            string _TxnCode, int _TxID)
        {

            pTxEventTyp = _TxEventTyp;
            pIsPartialApproval = _IsPartialApproval;
            pApprovedAmt = _ApprovedAmt;
            pRespMsg = _RspMsg;
            pTxID = _TxID;
            pTxnCode = _TxnCode;
            pErrCode = _ErrCode;
            pErrMsg = _ErrMsg;

        }
        private TxArgs()
        { }


        public TxEventType TxEventType
        {
            get { return pTxEventTyp; }
        }

        public bool IsPartialApproval
        {
            get { return pIsPartialApproval; }
        }
        public decimal ApprovedAmt
        {
            get { return pApprovedAmt; }
        }
        public string RespMsg
        {
            get { return pRespMsg; }
        }

        public int TxID
        {
            get { return pTxID; }
        }
        public string TxnCode
        {
            get { return pTxnCode; }
        }

        public int ErrCode
        {
            get { return pErrCode; }
        }

        public string ErrMsg
        {
            get { return pErrMsg; }
        }
    }

    public class CheckinArgs : System.EventArgs
    {
        TxEventType pTxEventTyp;
        decimal pApprovedAmt;
        bool pIsPartialApproval;
        string pRespMsg;
        string pErrMsg;
        string pTxnCode;
        int pTxID;
        int pConsentID;
        int pErrCode;

        public CheckinArgs(TxEventType _TxEventTyp, bool _IsPartialApproval, decimal _ApprovedAmt, string _RspMsg, string _ErrMsg, int _ErrCode,
            string _TxnCode, int _TxID, int _ConsentID)
        {

            pTxEventTyp = _TxEventTyp;
            pIsPartialApproval = _IsPartialApproval;
            pApprovedAmt = _ApprovedAmt;
            pRespMsg = _RspMsg;
            pTxID = _TxID;
            pTxnCode = _TxnCode;
            pErrCode = _ErrCode;
            pErrMsg = _ErrMsg;
            pConsentID = _ConsentID;
        }
        private CheckinArgs()
        { }


        public TxEventType TxEventType
        {
            get { return pTxEventTyp; }
        }

        public bool IsPartialApproval
        {
            get { return pIsPartialApproval; }
        }
        public decimal ApprovedAmt
        {
            get { return pApprovedAmt; }
        }
        public string RespMsg
        {
            get { return pRespMsg; }
        }

        public int ConsentID
        {
            get { return pConsentID; }
        }
        public int TxID
        {
            get { return pTxID; }
        }
        public string TxnCode
        {
            get { return pTxnCode; }
        }

        public int ErrCode
        {
            get { return pErrCode; }
        }

        public string ErrMsg
        {
            get { return pErrMsg; }
        }
    }

    public class ConsentArgs : System.EventArgs
    {
        ConsentEventType pConsEventTyp;
        bool pAuthSuccess;
        string pAuthMsg;
        int pAuthTxID;
        string pRespMsg;
        string pErrMsg;
        int pErrCode;
        int pConsentID;
        List<SchedLine> pRecurSched;

        public ConsentArgs(ConsentEventType _ConsEventTyp, bool _AuthSuccess, string _AuthMsg, int _AuthTxID, string _RspMsg, string _ErrMsg,
            int _ErrCode, int _ConsentID, List<SchedLine> _RecurSched)
        {

            pConsEventTyp = _ConsEventTyp;
            pAuthSuccess = _AuthSuccess;
            pAuthMsg = _AuthMsg;
            pAuthTxID = _AuthTxID;
            pRespMsg = _RspMsg;
            pErrMsg = _ErrMsg;
            pErrCode = _ErrCode;
            pConsentID = _ConsentID;
            pRecurSched = _RecurSched;
        }


        public ConsentEventType ConsEventTyp
        {
            get { return pConsEventTyp; }
        }

        public bool AuthSuccess
        {
            get { return pAuthSuccess; }
        }
        public string AuthMsg
        {
            get { return pAuthMsg; }
        }
        public int AuthTxID
        {
            get { return pAuthTxID; }
        }
        public string RespMsg
        {
            get { return pRespMsg; }
        }

        public string ErrMsg
        {
            get { return pErrMsg; }
        }
        public int ErrCode
        {
            get { return pErrCode; }
        }

        public int ConsentID
        {
            get { return pConsentID; }
        }
        public List<SchedLine> RecurSched
        {
            get { return pRecurSched; }
        }
    }



    public class SchedLine
    {
        public int SchedID
        {
            get;
            set;
        }
        public int paymentNo
        {
            get;
            set;
        }
        public decimal paymentAmt
        {
            get;
            set;
        }
        public DateTime paymentDate
        {
            get;
            set;
        }
        public decimal Remaining
        {
            get;
            set;
        }
        public SchedLine()
        {

        }
    }

    public class EP_CardInfo
    {
        public string AccountNumber
        {
            get;
            set;
        }
        public int ExpMonth
        {
            get;
            set;
        }
        public int ExpYear
        {
            get;
            set;
        }

        public string CSV
        {
            get;
            set;
        }
        public string TrackData
        {
            get;
            set;
        }
        public int cardtype
        {
            get;
            set;
        }
        public string CardType
        {
            get;
            set;
        }

        public string NameOnCard
        {
        get;
            set;
        }

        public string FirstName
        {
            get;
            set;
        }
        public string LastName
        {
            get;
            set;
        }

        public string Mask
        {
            get;
            set;
        }
        public CardDataType CardNumType
        {
            get;
            set;
        }
        public bool IsValidCardData
        {
            get;
            set;
        }

        public string trackType
        {
            get;
            set;
        }


        public EP_CardInfo()
        {
            AccountNumber = "";
            ExpMonth = 0;
            ExpYear = 0;
            CSV = "";
            TrackData = "";
            cardtype= -1;
            CardType = "";
            NameOnCard = "";
            trackType = "";
            FirstName = "";
            LastName = "";
        }
    }

    public class PaymentCalcs
    {
        string LastScheduleKey = "";
        
        public PaymentCalcs()
        {

        }

        decimal GetCurrencyValue(string UserEntered)
        {
            UserEntered = UserEntered.TrimStart(new char[] { '$' });
            decimal x;
            if (decimal.TryParse(UserEntered, out x))
            {
                return x;
            }
            return decimal.Zero;
        }

        string GetCurrencyText(string UserEntered)
        {
            UserEntered = UserEntered.TrimStart(new char[] { '$' });
            decimal x;
            if (decimal.TryParse(UserEntered, out x))
            {
                if (x < decimal.Zero)
                {
                    x = decimal.MinusOne * x;
                }
                return x.ToString("c");
            }
            return "$0.00";
        }

        string GetIntText(string UserEntered)
        {
            int x = 0;
            if (int.TryParse(UserEntered, out x))
            {

                return x.ToString();
            }
            return "0";
        }

        int GetIntValue(string UserEntered)
        {
            int x = 0;
            if (int.TryParse(UserEntered, out x))
            {

                return x;
            }
            return 0;
        }


        public bool CalculateScheduleBasedPaymentAmount(string TotalPayment, string PaymentAmount,
            ref string NumberPayments, ref string RecalcPaymentAmt,
            ref string LastPaymentAmt, ref string ErrMsg)
        {
            try
            {
                ErrMsg = "";
                PaymentAmount = GetCurrencyText(PaymentAmount);
                decimal DecPaymentAmt = GetCurrencyValue(PaymentAmount);
                if (DecPaymentAmt < decimal.Zero)
                {
                    ErrMsg = "Payment Amount is invalid";
                    return false;
                }

                if (GetCurrencyValue(TotalPayment) > decimal.Zero)
                {
                    if (GetCurrencyValue(PaymentAmount) >= GetCurrencyValue(TotalPayment))
                    {//if the user has made one payment effectively paying the entire amount up front 

                        ErrMsg = "Payment Amount cannot be greater than the Total Amount";
                        return false;
                    }
                    decimal TotalAmt = GetCurrencyValue(TotalPayment);
                    decimal CalcPaymentAmt = GetCurrencyValue(PaymentAmount);

                    int PaymentCount = System.Convert.ToInt32(TotalAmt / CalcPaymentAmt);
                    NumberPayments =PaymentCount.ToString() ;

                    decimal NonFinalAmt = CalcPaymentAmt * (PaymentCount - 1);
                    decimal CalcLastPaymentAmt = TotalAmt - NonFinalAmt;

                    RecalcPaymentAmt = CalcPaymentAmt.ToString("c");
                    LastPaymentAmt = CalcLastPaymentAmt.ToString("c");
                    return true;
                }
                ErrMsg = "ERROR:INALID TOTAL AMOUNT";
                return false;
            }
            catch (Exception Ex)
            {
                ErrMsg = "Error Calculating Payments. Check PaymentAmount and TotalAmount " +
                     Ex.Message;
                return false;
            }
        }

        public bool CalculateScheduleBasedNumberPayments(string TotalPayment, string NumberPayments,
            ref string LastPaymentAmount, ref string CalcPaymentAmt, ref string ErrMsg)
        {
            int x = GetIntValue(NumberPayments);
            ErrMsg = "";
            if (x < 1)
            {
                ErrMsg = "Number of Payments is invalid";
                return false;
            }
            NumberPayments = GetIntText(NumberPayments);

            if (GetCurrencyValue(TotalPayment) < decimal.Zero)
            {
                ErrMsg = "Total Amount is invalid";
                return false;
            }
            try
            {
                decimal TotalAmt = GetCurrencyValue(TotalPayment);
                int NumPayments = GetIntValue(NumberPayments);

                decimal CalcPaymentAmt1PreRound = TotalAmt / NumPayments;
                CalcPaymentAmt1PreRound = GetCurrencyValue(GetCurrencyText(CalcPaymentAmt1PreRound.ToString()));
                decimal CalcNonFinalAmt = CalcPaymentAmt1PreRound * (NumPayments - 1);
                decimal CalcLastPaymentAmt = TotalAmt - CalcNonFinalAmt;

                CalcPaymentAmt = CalcPaymentAmt1PreRound.ToString("c");
                LastPaymentAmount = CalcLastPaymentAmt.ToString("c");


                decimal CalcPaymentAmt2PreRound = TotalAmt / NumPayments;
                decimal CalcPaymentAmt2 = decimal.Round(CalcPaymentAmt2PreRound, 2, MidpointRounding.AwayFromZero);
                decimal CalcLastPaymentAmt2 = TotalAmt - (NumPayments - 1) * CalcPaymentAmt2;

                CalcPaymentAmt = CalcPaymentAmt2.ToString("c");
                LastPaymentAmount = CalcLastPaymentAmt2.ToString("c");

                return true;
            }
            catch (Exception Ex)
            {
                ErrMsg = "ERROR:" + Ex.Message;
                return false;
            }
        }

        public bool CalculateScheduleBasedLastPayment(string TotalPayment, string LastPayment, string NumberPayments,
            ref string CalcPaymentAmt, ref string CalcLastPaymentAmt, ref string ErrMsg)
        {
            ErrMsg = "";
            LastPayment = GetCurrencyText(LastPayment);
            decimal DecLastPayment = GetCurrencyValue(LastPayment);
            if (DecLastPayment < decimal.Zero)
            {
                ErrMsg = "Last Payment Amount is invalid";
                return false;
            }
            if (NumberPayments != "")
            {
                int x = GetIntValue(NumberPayments);
                if (x < 1)
                {
                    ErrMsg = "Number of Payments is invalid";
                    return false;
                }
            }
            else
            {
                ErrMsg = "Number of Payments is missing";
                return false;
            }
            if (GetCurrencyValue(TotalPayment) > decimal.Zero)
            {
                if (DecLastPayment >= GetCurrencyValue(TotalPayment))
                {
                    ErrMsg = "LastPayment Amount cannot be greater than the Total Amount";
                    return false;
                }

                try
                {
                    decimal TotalAmt = GetCurrencyValue(TotalPayment);
                    int NumPayments = GetIntValue(NumberPayments);


                    decimal CalcNonFinalAmt = TotalAmt - DecLastPayment;
                    decimal CalcPaymentAmt2 = CalcNonFinalAmt / (NumPayments - 1);
                    CalcPaymentAmt2 = GetCurrencyValue(GetCurrencyText(CalcPaymentAmt2.ToString()));

                    decimal CalcNonFinalAmt2 = CalcPaymentAmt2 * (NumPayments - 1);
                    decimal CalcLastPaymentAmt2 = TotalAmt - CalcNonFinalAmt2;

                    CalcPaymentAmt = CalcPaymentAmt2.ToString("c");
                    CalcLastPaymentAmt = CalcLastPaymentAmt2.ToString("c");
                    return true;
                }
                catch (Exception Ex)
                {
                    ErrMsg = "ERROR:" + Ex.Message;
                    return false;
                }

            }
            ErrMsg = "ERROR:INALID TOTAL AMOUNT";
            return false;
        }

    }
}
