using System.Windows;

namespace XamDataChart_ShareXAxis {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application {
    }
}
