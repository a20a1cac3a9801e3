/*
 * Window shell that builds the grid control in code and places it in its panel.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics_xamDataGrid_Problem
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();

            // Added in code, so the control is not declared in the window's markup.
            UserControl1 uc = new UserControl1();
            sp.Children.Add(uc);
        }
    }
}
