using System.Windows;

namespace FPUpdate
{
    public partial class App : Application
    {
    }
}
