/*
 * Startup creates the main model, hands it to the main window as its data source, and shows that
 * window.
 */
using System.Windows;

namespace IndexedBindingStudy 
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        void App_OnStartup(object sender, StartupEventArgs e) 
        {
            var main = new MainModel();
            var view = new MainView(main);
            view.Show();
        }
    }
}
