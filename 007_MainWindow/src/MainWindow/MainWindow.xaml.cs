/*
 * Shows that each closed construction of a nested generic type has its own static fields: a button
 * click calls Outer<T>.Inner<U,V>.DynamicMethod for four type combinations, and each call appends
 * its init flag and a hash taken from Outer<T> to the window's text box.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace 静态类型嵌套
{
    class 静态类型和实例类型
    {
    }

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public void OutPutMsg(string str)
        {
            Txb_Msg.Text += str + Environment.NewLine;
        }

        public MainWindow()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Outer<int>.Inner<string, DateTime>.DynamicMethod(this);

            Outer<string>.Inner<int, int>.DynamicMethod(this);

            Outer<object>.Inner<string, int>.DynamicMethod(this);

            // This is the same closed type as the first call, so its static constructor does not
            // run again and this line prints True.
            Outer<int>.Inner<string, DateTime>.DynamicMethod(this);
        }
    }

    public class Outer<T>
    {
        public class Inner<U, V>
        {
            private static readonly int HashCode;
            private static bool IsInit = false;

            static Inner()
            {
                IsInit = false;
                // The value depends only on T, so constructions that share T show the same number
                // whatever U and V are.
                HashCode = typeof(Outer<T>).GetHashCode();
            }

            public static void DynamicMethod(object sender)
            {
                var window = sender as MainWindow;
                window.OutPutMsg(string.Format("[{4},{3}] Outer<{0}>.Inner<{1},{2}>", typeof(T), typeof(U), typeof(V),
                                               HashCode,IsInit));
                // The flag is set after printing, so the first call for each closed type reports
                // False.
                IsInit = true;
            }
        }
    }
}
