namespace TALSADEX.Enterprise.Vx820Lib
{
    public enum Hotel_ChargeDescriptor : int
    {
        cdHealthClub = 0,
        cdLodging = 1,
        cdRestaurant = 2,
        cdGiftShop = 3,
        cdHairSalon = 4,
        cdConventionFees = 5,
        cdTennisClub = 6,
        cdGolfShop = 7
    };
    public enum Hotel_DetailType : int
    {
        epNotSet = 0,
        epCheckin = 1,
        epAppendToCheckin = 2,
        epStandAloneAuthonly = 3,
        epStandAloneSale = 4,
        epCheckOutSale = 5
    };
    public enum Hotel_SaleCode : int
    {
        scNotSet = 0,
        scSale = 1,
        scNoShow = 2,
        scDeposit = 3,
        scDelayedCharge = 4,
        scExpressService = 5,
        scAssuredReservation = 6
    };
    /// <summary>
    /// this enum can be used as a err level parameter, it specifies how high a priority to assign err msgs
    /// ErrLevel.LOW indicates low priority
    /// ErrLevel.NORMAL indicates a standard priority
    /// ErrLevel.HIGH indicates a high priority
    /// ErrLevel.CRITICAL indicates a highest priority
    /// </summary>
    public enum ErrLevel : int
    {
        HIGH = 3,
        CRITICAL = 4,
        NORMAL = 2,
        LOW = 1,
    }
    /// <summary>
    ///  this member is to designate the TENDERA_OTHERS value
    ///  for cTenderA proprietary attribute and helds identify 
    ///  the source of the payment, stand alone card present, 
    ///  manual card entry, ConsentID etc.
    ///  the value <c>EP_AuthSource.epNotSet</c> value is the default
    /// and if you dont know what to use, use this as a default.
    /// </summary>
    public enum EP_AuthSource : int
    {
        epNotSet = 0,
        epCardPresent = 1,
        epManual = 2,
        epConsentID = 3,
    }

    public enum TxEntryTypes : int
    {
        Swipe = 0,
        EMV = 1,
        CTLSmsd = 2,
        Manual = 3,
        CTLSemv = 4,
    }
    public enum TxEventType : int 
    {

        TimeOut = 0,
        Exception = 1,
        PreSaleDeviceCode = 2,
        PostSaleDeviceCode = 3,
        AspenError = 4,
        AuthFail = 5,
        TxDecline = 6,
        TxApproved = 7,
        TxReversed = 8,
        FunctionOK = 9,
        FunctionFail = 10

    }
    public enum ConsentEventType : int
    {
        Exception = 0,
        AspenError = 1,
        ConsentSuccess = 2,
        ConsentFailed = 3
    }
}
