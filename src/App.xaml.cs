using System.Windows;

namespace LorvoNor
{
	public partial class App : Application
	{
	}
}
