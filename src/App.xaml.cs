using System.Windows;

namespace XamDataChart_ShareXAxis {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application {
        /// <summary>
        /// StartupUri opens SecondWindow; MainWindow opens beside it.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e) {
            base.OnStartup(e);
            new MainWindow().Show();
        }
    }
}
