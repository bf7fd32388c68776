/*
 * The main window uses the given model as its data context for bindings.
 */
using System.Windows;

namespace IndexedBindingStudy;

public partial class MainView : Window
{
    public MainView( MainModel model )
    {
        InitializeComponent();
        DataContext = model;
    }
}
