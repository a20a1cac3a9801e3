using System.Windows;

namespace Infragistics_xamDataGrid_Problem
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
	{
	}
}
