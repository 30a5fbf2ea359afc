/*
 * Collects the file names, folder fragments and fixed strings that paths and lookups are built
 * from: one XML file per feature or device, folder names, a separator line and entity-name
 * strings. Each folder constant starts and ends with a backslash. Plain concatenation therefore
 * puts one separator on each side: "C:\Data" + "\Log\" + "Application.xml" gives
 * "C:\Data\Log\Application.xml". A base that already ends in a backslash would give a doubled one.
 */
namespace RenraNia.Const;

public static class ClConstSystem
{
    public const string ApplicationFileName = "Application.xml";
    public const string WeightFileName = "Weight.xml";
    public const string P400FileName = "P400.xml";
    public const string BaxiFileName = "Baxi.xml";
    public const string FlatPayFileName = "FlatPay.xml";
    public const string MobilePayFileName = "MobilePay.xml";
    public const string VippsMobilePayFileName = "VippsMobilePay.xml";
    public const string Skat2024 = "Skat2024.xml";
    public const string ExternalProgram = "ExternalProgram.xml";
    public const string Restaurant = "Resturant.xml";
    public const string SubProducts = "SubProducts.xml";
    public const string ScannerName = "Scanner.xml";
    public const string PrinterFileName = "Printer.xml";
    public const string CustomerDisplayFileName = "Display.xml";
    public const string MenuFileName = "StartMenu.xml";
    public const string TextFileName = "LoginText.xml";
    /// <summary>
    /// Unlike the file names around them, these three values have no .xml extension.
    /// </summary>
    public const string LastOnLine = "LastOnLine";
    public const string LastOffLine = "LastOffLine";
    public const string LastNetsTransaction = "LastNetsTransaction";
    public const string FileNameSelfCatering = "SelfCatering.xml";
    public const string FileNameCanteenCard = "CanteenCard.xml";
    public const string FileNameCompanyInfo = "CompanyInfo.xml";
    public const string FileNameFastLane = "FastLane.xml";
    public const string FileNamePaymentButtons = "ButtonsPayment.xml";
    public const string FileNameToolMenuButtons = "ButtonsToolMenu.xml";
    public const string FileNameLayout = "Layout.xml";
    public const string FileNameUpdate = "Update.xml";
    public const string FileNameStyle = "Style.xml";
    public const string FileNameButtonsFunction = "ButtonsFunction.xml";
    public const string FileNameNewLand = "NewLand.xml";
    public const string DatabaseFolderName = "\\DataBase\\";
    public const string SetupFolder = "\\Setup\\";
    public const string SvgFolder = "\\SVG\\";
    /// <summary>
    /// ReceiptsFolder and ReceiptFolder differ only by the trailing s and hold different folder
    /// names, so they resolve to different directories.
    /// </summary>
    public const string ReceiptsFolder = "\\Receipts\\";
    public const string ReceiptFolder = "\\Receipt\\";
    public const string ReceiptCreditCard = "\\CreditCard\\";
    public const string ReceiptMobilePay = "\\MobilePay\\";
    public const string ApplicationFolderName = "\\RenraNia\\";
    public const string Log = "\\Log\\";
    /// <summary>
    /// This is a different string from CoSystem.Stars, which has more asterisks.
    /// </summary>
    public const string Stars = "***************************************************";
    /// <summary>
    /// The value is the key text entityName. The three constants after it hold entity names that
    /// begin with a capital letter.
    /// </summary>
    public const string EntityName = "entityName";
    public const string TerminalMenuFunctionButtonEntityName = "TerminalMenuFunctionButton";
    public const string TerminalMenuLayoutButtonEntityName = "TerminalMenuLayoutButton";
    public const string TerminalMenuCategoryButtonEntityName = "TerminalMenuCategoryButton";


}
