/*
 * Main window code-behind, whose constructor only loads the XAML-defined layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace 泛型约束
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
