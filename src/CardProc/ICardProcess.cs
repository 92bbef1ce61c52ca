namespace TALSADEX.Enterprise.Vx820Lib.CardProc
{
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PURCH_Type", Namespace="http://schemas.datacontract.org/2004/07/TALSADEX.Enterprise.API")]
    public enum PURCH_Type : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        notSet = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPSwipe = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManKey = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPSwipeFBTrack1 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPSwipeFBTrack2 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EMVchip = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EMVCtls = 6,
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CardProc.ICardProcess")]
    public interface ICardProcess {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/Authenticate", ReplyAction="http://tempuri.org/ICardProcess/AuthenticateResponse")]
        api_AuthResponse Authenticate(string AcctCode, string Token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/VTAuthenticate", ReplyAction="http://tempuri.org/ICardProcess/VTAuthenticateResponse")]
        api_VTauthResponse VTAuthenticate(string UserName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ACHConsentAnnual_ProcPayment", ReplyAction="http://tempuri.org/ICardProcess/ACHConsentAnnual_ProcPaymentResponse")]
        api_ACHSaleResponse ACHConsentAnnual_ProcPayment(string SessKey, int ConsentID, decimal ProcessAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ACHConsentAnnual_ProcPayment_Alt", ReplyAction="http://tempuri.org/ICardProcess/ACHConsentAnnual_ProcPayment_AltResponse")]
        api_ACHSaleResponse ACHConsentAnnual_ProcPayment_Alt(string SessKey, int ConsentID, decimal ProcessAmount, int AlternateMerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ACHTransaction_Void", ReplyAction="http://tempuri.org/ICardProcess/ACHTransaction_VoidResponse")]
        api_ACHVoidResponse ACHTransaction_Void(string Sesskey, int TxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ACH_ApplyCredit", ReplyAction="http://tempuri.org/ICardProcess/ACH_ApplyCreditResponse")]
        api_ACH_TransactionCreditResponse ACH_ApplyCredit(string SessKey, int TxID, decimal CreditAmout);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ACHTransaction_Query", ReplyAction="http://tempuri.org/ICardProcess/ACHTransaction_QueryResponse")]
        api_ACHTransactionQryResponse ACHTransaction_Query(string SessKey, string Query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentRecurring_Create", ReplyAction="http://tempuri.org/ICardProcess/ConsentRecurring_CreateResponse")]
        api_RecurConsentCreateResponse ConsentRecurring_Create(string SessKey, api_CardInfo2 ccCardInfo, api_ConsentRecurringCreator ConsentCreator, api_Person AcctHolder, api_Person EndCustomer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentRecurring_Create2", ReplyAction="http://tempuri.org/ICardProcess/ConsentRecurring_Create2Response")]
        api_RecurConsentCreateResponse ConsentRecurring_Create2(string SessKey, api_CardInfo2 ccCardInfo, api_ConsentRecurringCreator2 ConsentCreator, api_Person AcctHolder, api_Person EndCustomer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/CreditCardSale_Composite", ReplyAction="http://tempuri.org/ICardProcess/CreditCardSale_CompositeResponse")]
        api_CCSaleResponse CreditCardSale_Composite(string SessKey, api_Purchase Purchase, api_Person AcctHolder, api_Person EndCustomer, api_Amounts Amounts, api_PurchDetails PurchItems, int MerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentAnnual_Composite", ReplyAction="http://tempuri.org/ICardProcess/ConsentAnnual_CompositeResponse")]
        api_ConsentCreateResponse ConsentAnnual_Composite(string SessKey, api_Purchase Purchase, api_Person AcctHolder, api_Person EndCustomer, api_ConsentAnnualCreator ConsentCreator);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentRecurring_Composite", ReplyAction="http://tempuri.org/ICardProcess/ConsentRecurring_CompositeResponse")]
        api_RecurConsentCreateResponse ConsentRecurring_Composite(string SessKey, api_Purchase Purchase, api_Person AcctHolder, api_Person EndCustomer, api_ConsentRecurringCreator2 ConsentCreator);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/CreditCardSale_CardPresent", ReplyAction="http://tempuri.org/ICardProcess/CreditCardSale_CardPresentResponse")]
        api_CCSaleResponse CreditCardSale_CardPresent(string SessKey, string Track, api_Person AcctHolder, api_Person EndCustomer, api_Amounts Amounts, api_PurchDetails PurchItems, int MerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/CreditCardSale_EMV", ReplyAction="http://tempuri.org/ICardProcess/CreditCardSale_EMVResponse")]
        api_CCSaleResponse CreditCardSale_EMV(string SessKey, string Track, string EmvTags, api_EmvReceipt RecTags, api_Person AcctHolder, api_Person EndCustomer, api_Amounts Amounts, api_PurchDetails PurchItems, int MerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/CreditCardSale_Manual", ReplyAction="http://tempuri.org/ICardProcess/CreditCardSale_ManualResponse")]
        api_CCSaleResponse CreditCardSale_Manual(string SessKey, api_CardInfo ccCardInfo, api_Person AcctHolder, api_Person EndCustomer, api_Amounts Amounts, api_PurchDetails PurchItems, int MerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/CreditCardAuthOnly_CardPresent", ReplyAction="http://tempuri.org/ICardProcess/CreditCardAuthOnly_CardPresentResponse")]
        api_CCSaleResponse CreditCardAuthOnly_CardPresent(string SessKey, string Track, api_Person AcctHolder, api_Person EndCustomer, api_Amounts Amounts, api_PurchDetails PurchItems, int MerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/CreditCardAuthOnly_Manual", ReplyAction="http://tempuri.org/ICardProcess/CreditCardAuthOnly_ManualResponse")]
        api_CCSaleResponse CreditCardAuthOnly_Manual(string SessKey, api_CardInfo ccCardInfo, api_Person AcctHolder, api_Person EndCustomer, api_Amounts Amounts, api_PurchDetails PurchItems, int MerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentAnnual_Create_CP", ReplyAction="http://tempuri.org/ICardProcess/ConsentAnnual_Create_CPResponse")]
        api_ConsentCreateResponse ConsentAnnual_Create_CP(string SessKey, string Track, api_ConsentAnnualCreator ConsentCreator, api_Person AcctHolder, api_Person EndCustomer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentAnnual_Create_MAN", ReplyAction="http://tempuri.org/ICardProcess/ConsentAnnual_Create_MANResponse")]
        api_ConsentCreateResponse ConsentAnnual_Create_MAN(string SessKey, api_CardInfo ccCardInfo, api_ConsentAnnualCreator ConsentCreator, api_Person AcctHolder, api_Person EndCustomer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentAnnual_Query", ReplyAction="http://tempuri.org/ICardProcess/ConsentAnnual_QueryResponse")]
        api_ConsentAnnualQryResponse ConsentAnnual_Query(string SessKey, string Query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentAnnual_Stats", ReplyAction="http://tempuri.org/ICardProcess/ConsentAnnual_StatsResponse")]
        api_ConsentAnnualStatsResponse ConsentAnnual_Stats(string SessKey, int ConsentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentAnnual_FullDetail", ReplyAction="http://tempuri.org/ICardProcess/ConsentAnnual_FullDetailResponse")]
        api_ConsentAnnualFullDetailResponse ConsentAnnual_FullDetail(string SessKey, int ConsentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentAnnual_ProcPayment", ReplyAction="http://tempuri.org/ICardProcess/ConsentAnnual_ProcPaymentResponse")]
        api_CCSaleResponse ConsentAnnual_ProcPayment(string SessKey, int ConsentID, decimal ProcessAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentAnnual_ProcPayment_Alt", ReplyAction="http://tempuri.org/ICardProcess/ConsentAnnual_ProcPayment_AltResponse")]
        api_CCSaleResponse ConsentAnnual_ProcPayment_Alt(string SessKey, int ConsentID, decimal ProcessAmount, int AlternateMerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/Transaction_Query", ReplyAction="http://tempuri.org/ICardProcess/Transaction_QueryResponse")]
        api_TransactionQryResponse Transaction_Query(string SessKey, string Query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/Enum_Query", ReplyAction="http://tempuri.org/ICardProcess/Enum_QueryResponse")]
        api_EnumQryResponse Enum_Query(string SessKey, string Query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/Enum_QueryLodging", ReplyAction="http://tempuri.org/ICardProcess/Enum_QueryLodgingResponse")]
        api_EnumQryResponse Enum_QueryLodging(string SessKey, string Query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/Settlement_ExecuteBatch_All", ReplyAction="http://tempuri.org/ICardProcess/Settlement_ExecuteBatch_AllResponse")]
        api_SettlementResponse Settlement_ExecuteBatch_All(string Sesskey, int MerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/Settlement_ExecuteBatch_Selective", ReplyAction="http://tempuri.org/ICardProcess/Settlement_ExecuteBatch_SelectiveResponse")]
        api_SettlementResponse Settlement_ExecuteBatch_Selective(string Sesskey, int[] TransactionIDs, int MerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/Settlement_ExecuteBatch_SA", ReplyAction="http://tempuri.org/ICardProcess/Settlement_ExecuteBatch_SAResponse")]
        api_SettlementResponse Settlement_ExecuteBatch_SA(string Sesskey, int[] TransactionIDs, api_CCsaMerchant MerchRec);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/Batch_Log_Query", ReplyAction="http://tempuri.org/ICardProcess/Batch_Log_QueryResponse")]
        api_BatchLogQueryResponse Batch_Log_Query(string SessKey, string Query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/Transaction_FullDetail", ReplyAction="http://tempuri.org/ICardProcess/Transaction_FullDetailResponse")]
        api_TransactionFullDetailResponse Transaction_FullDetail(string Sesskey, int TxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/Transaction_Void", ReplyAction="http://tempuri.org/ICardProcess/Transaction_VoidResponse")]
        api_TransactionVoidResponse Transaction_Void(string Sesskey, int TxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/Transaction_ApplyCredit", ReplyAction="http://tempuri.org/ICardProcess/Transaction_ApplyCreditResponse")]
        api_TransactionCreditResponse Transaction_ApplyCredit(string SessKey, int TxID, decimal CreditAmout);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/VoiceSettingsQry", ReplyAction="http://tempuri.org/ICardProcess/VoiceSettingsQryResponse")]
        api_VoiceAuthSettingsResponse VoiceSettingsQry(string SessKey, int TxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/CreditCardVoiceAuth", ReplyAction="http://tempuri.org/ICardProcess/CreditCardVoiceAuthResponse")]
        api_CCSaleResponse CreditCardVoiceAuth(string SessKey, string ApprovalCode, int TxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/CreditCardVoiceAuthSA", ReplyAction="http://tempuri.org/ICardProcess/CreditCardVoiceAuthSAResponse")]
        api_SALodgingSaleResponse CreditCardVoiceAuthSA(string SessKey, string ApprovalCode, int TxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/utilAppSession", ReplyAction="http://tempuri.org/ICardProcess/utilAppSessionResponse")]
        api_UtilAppSessionResponse utilAppSession(string SessKey, string UtilCode, string RecogWord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/UnlockRecordsWithOptions", ReplyAction="http://tempuri.org/ICardProcess/UnlockRecordsWithOptionsResponse")]
        api_UnlockRecordsResponse UnlockRecordsWithOptions(string SessKey, api_UnlockRecordsOptions UnLockOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentAnnual_Cancel", ReplyAction="http://tempuri.org/ICardProcess/ConsentAnnual_CancelResponse")]
        api_ConsentAnnualCancelResponse ConsentAnnual_Cancel(string Sesskey, int ConsentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/LodgingSale_SA", ReplyAction="http://tempuri.org/ICardProcess/LodgingSale_SAResponse")]
        api_SALodgingSaleResponse LodgingSale_SA(string SessKey, api_CCsaMerchant MerchRec, api_CardInfo3 CI, api_Person AcctHolder, api_LodgingDetails LodgeDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/LodgingSale_CardPres", ReplyAction="http://tempuri.org/ICardProcess/LodgingSale_CardPresResponse")]
        api_LodgingSaleResponse LodgingSale_CardPres(string SessKey, string Track, api_Person AcctHolder, api_Person EndCustomer, api_LodgingDetails LodgeDetails, int MerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/LodgingSale_Manual", ReplyAction="http://tempuri.org/ICardProcess/LodgingSale_ManualResponse")]
        api_LodgingSaleResponse LodgingSale_Manual(string SessKey, api_CardInfo ccCardInfo, api_Person AcctHolder, api_Person EndCustomer, api_LodgingDetails LodgeDetails, int MerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/LodgingSale_ByConsent", ReplyAction="http://tempuri.org/ICardProcess/LodgingSale_ByConsentResponse")]
        api_LodgingSaleResponse LodgingSale_ByConsent(string SessKey, int ConsentID, api_LodgingDetails LodgeDetails, int MerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/LodgingSale_ByConsent_Exp", ReplyAction="http://tempuri.org/ICardProcess/LodgingSale_ByConsent_ExpResponse")]
        api_LodgingSaleResponse LodgingSale_ByConsent_Exp(string SessKey, int ConsentID, api_LodgingDetails LodgeDetails, string UserOperator, int MerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/TransactionReceiptQry", ReplyAction="http://tempuri.org/ICardProcess/TransactionReceiptQryResponse")]
        api_TxReceiptQryResponse TransactionReceiptQry(string SessKey, int TxID, int ReceiptType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentRecurring_FullDetail", ReplyAction="http://tempuri.org/ICardProcess/ConsentRecurring_FullDetailResponse")]
        api_ConsentRecurringFullDetailResponse ConsentRecurring_FullDetail(string SessKey, int ConsentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentRecurring_Query", ReplyAction="http://tempuri.org/ICardProcess/ConsentRecurring_QueryResponse")]
        api_ConsentRecurringQryResponse ConsentRecurring_Query(string SessKey, string Query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentGeneral_Query", ReplyAction="http://tempuri.org/ICardProcess/ConsentGeneral_QueryResponse")]
        api_ConsentGeneralQryResponse ConsentGeneral_Query(string SessKey, string Query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/AcctSettingsGroup_Query", ReplyAction="http://tempuri.org/ICardProcess/AcctSettingsGroup_QueryResponse")]
        api_AcctSettingsQryResponse AcctSettingsGroup_Query(string SessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentAnnual_Query_Apr", ReplyAction="http://tempuri.org/ICardProcess/ConsentAnnual_Query_AprResponse")]
        api_ConsentAnnualAprQryResponse ConsentAnnual_Query_Apr(string SessKey, string Query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentAnnual_Modify", ReplyAction="http://tempuri.org/ICardProcess/ConsentAnnual_ModifyResponse")]
        api_ConsentModifyResponse ConsentAnnual_Modify(string SessKey, int ConsentID, api_ConsentAnnualEditor ConsentMods);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentAnnualReceiptQry", ReplyAction="http://tempuri.org/ICardProcess/ConsentAnnualReceiptQryResponse")]
        api_ConsentReceiptQryResponse ConsentAnnualReceiptQry(string SessKey, int ConsentID, int ReceiptType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentRecurring_Modify", ReplyAction="http://tempuri.org/ICardProcess/ConsentRecurring_ModifyResponse")]
        api_ConsentModifyResponse ConsentRecurring_Modify(string SessKey, int ConsentID, api_ConsentRecurringEditor ConsentMods);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ReceiptGenerate", ReplyAction="http://tempuri.org/ICardProcess/ReceiptGenerateResponse")]
        api_ReceiptQryResponse ReceiptGenerate(string SessKey, int REFID, int ReceiptType, int Recipient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ReceiptGenerate_DS", ReplyAction="http://tempuri.org/ICardProcess/ReceiptGenerate_DSResponse")]
        api_ReceiptQryResponse ReceiptGenerate_DS(string SessKey, int REFID, int ReceiptType, int Recipient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentRecurring_Cancel", ReplyAction="http://tempuri.org/ICardProcess/ConsentRecurring_CancelResponse")]
        api_ConsentRecurringCancelResponse ConsentRecurring_Cancel(string Sesskey, int ConsentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentsExpiringCards", ReplyAction="http://tempuri.org/ICardProcess/ConsentsExpiringCardsResponse")]
        api_ConsentsExpiringCardsQryResponse ConsentsExpiringCards(string Sesskey, int NumDays);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentsExpiringCards_01", ReplyAction="http://tempuri.org/ICardProcess/ConsentsExpiringCards_01Response")]
        api_ConsentsExpiringCardsQryResponse ConsentsExpiringCards_01(string Sesskey, string StartDate, string EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/RecurringSchedule_Query", ReplyAction="http://tempuri.org/ICardProcess/RecurringSchedule_QueryResponse")]
        api_RecurringScheduleQryResponse RecurringSchedule_Query(string SessKey, string Query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/RecurringSchedule_Modify", ReplyAction="http://tempuri.org/ICardProcess/RecurringSchedule_ModifyResponse")]
        api_RecurringScheduleModifyResponse RecurringSchedule_Modify(string SessKey, int SchedID, decimal PaymentAmount, string DueDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/RecurringSchedule_Cancel", ReplyAction="http://tempuri.org/ICardProcess/RecurringSchedule_CancelResponse")]
        api_RecurringScheduleModifyResponse RecurringSchedule_Cancel(string SessKey, int SchedID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/LodgingCheckoutByTxID", ReplyAction="http://tempuri.org/ICardProcess/LodgingCheckoutByTxIDResponse")]
        api_LodgingCheckoutResponse LodgingCheckoutByTxID(string SessKey, int TxID, decimal FinalAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/LodgingCheckoutByStayID", ReplyAction="http://tempuri.org/ICardProcess/LodgingCheckoutByStayIDResponse")]
        api_LodgingCheckoutResponse LodgingCheckoutByStayID(string SessKey, int StayID, decimal FinalAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/LodgingCheckoutFullByTxID", ReplyAction="http://tempuri.org/ICardProcess/LodgingCheckoutFullByTxIDResponse")]
        api_LodgingCheckoutResponse LodgingCheckoutFullByTxID(string SessKey, int TxID, string ExtraChargesCode, System.DateTime DepartureDate, decimal FinalAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/LodgingCheckin_Composite", ReplyAction="http://tempuri.org/ICardProcess/LodgingCheckin_CompositeResponse")]
        api_LodgingCheckInRespEMV LodgingCheckin_Composite(string SessKey, api_Purchase Purch, api_Person AcctHolder, api_Person EndCustomer, api_Amounts Amounts, api_LodgingCheckInDetails Chk, int MerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/LodgingCheckinByConsentID", ReplyAction="http://tempuri.org/ICardProcess/LodgingCheckinByConsentIDResponse")]
        api_LodgingCheckInResponse LodgingCheckinByConsentID(string SessKey, int ConsentID, api_LodgingCheckInDetails CheckInDetails, int MerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ProcessScheduledPayments", ReplyAction="http://tempuri.org/ICardProcess/ProcessScheduledPaymentsResponse")]
        api_ConsentsProcessScheduledResponse ProcessScheduledPayments(string SessKey, int MerchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ProcessScheduledPaymentsSelective", ReplyAction="http://tempuri.org/ICardProcess/ProcessScheduledPaymentsSelectiveResponse")]
        api_ConsentsProcessScheduledResponse ProcessScheduledPaymentsSelective(string SessKey, int[] SchedIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentSubscription_Create_CP", ReplyAction="http://tempuri.org/ICardProcess/ConsentSubscription_Create_CPResponse")]
        api_ConsentCreateResponse ConsentSubscription_Create_CP(string SessKey, string Track, api_ConsentSubscriptionCreator ConsentCreator, api_Person AcctHolder, api_Person EndCustomer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentSubscription_Create_MAN", ReplyAction="http://tempuri.org/ICardProcess/ConsentSubscription_Create_MANResponse")]
        api_ConsentCreateResponse ConsentSubscription_Create_MAN(string SessKey, api_CardInfo ccCardInfo, api_ConsentSubscriptionCreator ConsentCreator, api_Person AcctHolder, api_Person EndCustomer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentSubscription_FullDetail", ReplyAction="http://tempuri.org/ICardProcess/ConsentSubscription_FullDetailResponse")]
        api_ConsentSubscriptionFullDetailResponse ConsentSubscription_FullDetail(string SessKey, int ConsentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentSubscription_Modify", ReplyAction="http://tempuri.org/ICardProcess/ConsentSubscription_ModifyResponse")]
        api_ConsentModifyResponse ConsentSubscription_Modify(string SessKey, int ConsentID, api_ConsentSubscriptionEditor ConsentMods);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ConsentSubscription_Cancel", ReplyAction="http://tempuri.org/ICardProcess/ConsentSubscription_CancelResponse")]
        api_ConsentSubscriptionCancelResponse ConsentSubscription_Cancel(string Sesskey, int ConsentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/AccountProfileQry", ReplyAction="http://tempuri.org/ICardProcess/AccountProfileQryResponse")]
        api_AccountProfileQryResponse AccountProfileQry(string Sesskey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/AccountSettingsQry", ReplyAction="http://tempuri.org/ICardProcess/AccountSettingsQryResponse")]
        api_AccountSettingsQryResponse AccountSettingsQry(string SessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/DeclineCodeQry", ReplyAction="http://tempuri.org/ICardProcess/DeclineCodeQryResponse")]
        api_DeclineCodeQryResponse DeclineCodeQry(string Sesskey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/ReceiptDetail_Query", ReplyAction="http://tempuri.org/ICardProcess/ReceiptDetail_QueryResponse")]
        api_ReceiptDetail_QueryResponse ReceiptDetail_Query(string SessKey, int TxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/SMSPayment", ReplyAction="http://tempuri.org/ICardProcess/SMSPaymentResponse")]
        api_SMSPaymentResponse SMSPayment(string SessKey, api_SMSPayment PaymentObject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardProcess/SendEmail", ReplyAction="http://tempuri.org/ICardProcess/SendEmailResponse")]
        api_SendEmailResponse SendEmail(string SessKey, api_MailMessage Msg);
    }
}
