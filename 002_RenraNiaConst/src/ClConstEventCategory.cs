/*
 * Gives fixed integer ids to the categories that events are grouped under, such as start-up,
 * web-service threads, hardware, payment terminals, receipts and settings. Every value is a
 * compile-time const, so any assembly that reads one embeds the number when it is built. A changed
 * value only reaches other assemblies after they are rebuilt, and numbers already stored or logged
 * keep their old meaning.
 */
namespace RenraNia.Const;

public static class ClConstEventCategory
{
    /// <summary>
    /// Values run from 0 to 62 and are all distinct. No member in this class has 4, 6, 16 or 47, so
    /// a stored number equal to one of those maps back to no name here.
    /// </summary>
    public const int EventApplicationStart = 0;
    public const int EventCategoryIdWebServiceThread = 1;
    public const int EventCategoryIdRegedit = 2;
    public const int EventCategoryIdHardWare = 3;
    public const int EventCategoryIdWebService = 5;
    public const int EventCategoryIdProductDefaultPrices = 7;
    public const int EventCategoryIdPayCreditCard = 8;
    public const int EventCategoryIdProducts = 9;
    public const int EventCategoryIdBackOfficeUsers = 10;
    public const int EventCategoryIdSqlCategoryProductRelation = 11;
    public const int EventCategoryIdNetsIpp350 = 12;
    public const int EventCategoryIdTranslate = 13;
    public const int EventCategoryIdCategoriesProducts = 14;
    /// <summary>
    /// EventCategoryIdMainForm (15) and EventMainForm (26) are separate ids, as are
    /// EventCategoryIdWebService (5) and EventWebService (59). Picking by a similar name gives a
    /// different number.
    /// </summary>
    public const int EventCategoryIdMainForm = 15;
    public const int EventCategoryIdMobilePay = 17;
    public const int EventParkOrder = 18;
    public const int EventGraphQl = 19;
    public const int EventCategoryIdWsBackOffice = 20;
    public const int EventExternCustomerDisplay = 21;
    public const int EventExternVerifoneP400 = 22;
    public const int EventFunctionPay = 23;
    public const int EventReceipt = 24;
    public const int EventFunctions = 25;
    public const int EventMainForm = 26;
    public const int EventLogin = 27;
    public const int EventWsCatalogs = 28;
    public const int EventSql = 29;
    public const int EventButtons = 30;
    public const int EventPay = 31;
    public const int EventMustache = 32;
    public const int EventSettings = 33;
    public const int EventView = 34;
    public const int EventMessageDlg = 35;
    public const int EventCreditCard = 36;
    public const int EventGiftCard = 37;
    public const int EventCanteenCard = 38;
    public const int EventRegistryTerminal = 39;
    public const int EventDiscount = 40;
    public const int EventPushMessage = 41;
    public const int EventGlobalError = 42;
    public const int EventMenu = 43;
    public const int EventTools = 44;
    public const int EventNetwork = 45;
    public const int EventWeight = 46;
    public const int EventScan = 48;
    public const int EventNumpad = 49;
    public const int EventTerminalMenu = 50;
    public const int EventBoot = 51;
    public const int EventTerminalPermissions = 52;
    public const int EventSystem = 53;
    /// <summary>
    /// This is the one member here whose name starts with neither Event nor EventCategoryId, though
    /// its value follows on from EventSystem.
    /// </summary>
    public const int TerminalFunction = 54;
    public const int EventProductVariants = 55;
    public const int EventProducts = 56;
    public const int EventVariantPrice = 57;
    public const int EventTaxGroups = 58;
    public const int EventWebService = 59;
    public const int EventFastLane = 60;
    public const int EventFlatPay = 61;
    public const int EventVippsMobilePay = 62;

}
