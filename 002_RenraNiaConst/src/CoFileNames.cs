/*
 * Names the executables the program refers to, one per application variant plus remote-support
 * tools, and two installer XML files. These values are bare file names with no folder part.
 */
namespace RenraNia.Const;

public static class CoFileNames
{
    public const string FileNameStudentCard = "Elevkortet.exe";
    public const string FileNameCanteen = "Canteen.exe";
    public const string FileNameSelfCatering = "SelfCatering.exe";
    public const string FileNameDetail = "Detail.exe";
    public const string FileNameStartMenu = "StartMenu.exe";
    public const string FileNamePizza = "Pizza.exe";
    public const string FileNameShop = "Shop.exe";
    public const string FileNameTakeAway = "TakeAway.exe";
    public const string FileNameRestaurant = "Restaurant.exe";
    public const string TeamViewer = "TeamViewerQS.exe";
    public const string RenraNiaSupport = "FPSupport.exe";
    public const string AnyDesk = "AnyDesk.exe";
    public const string FileNameSetupInnoBuilder = "Setup.Xml";
    public const string FileNameSetupInnoBuilderSystems = "Installer.Xml";
}
