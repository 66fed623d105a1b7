using System;
using System.Windows;
using System.Windows.Controls;

namespace 程序闭包
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region 声明一个委托用于创建代理
        #region 殊途同归的方式
        /*  Declare a delegate for CreateDelegateInstance method  */
        public delegate Delegate CreateDelegateInstance(Object sender);
        #endregion
        #endregion

        #region OnCreateDelegate 创建一个 事件 来引用委托 CreateDelegateInstance()
        #region 殊途同归的方式
        /* Create an event that will reference the delegate CreateDelegateInstance() */
        public event CreateDelegateInstance OnCreateDelegate;
        #endregion
        #endregion
        #region 构造函数
        public MainWindow()
        {
            InitializeComponent();
        }
        #endregion
        #region 1#Button1_Click
        private void Button1_Click(object sender, RoutedEventArgs e)
        {
            int outerVariableCaptured = 5;
            int localVariable = 50;

            if (DateTime.Now.Hour <= 24)  // always true, so this block always runs
            {
                int blockLocalVariable = 1;// declared in the if block's own scope
                Txb_Msg.Text += string.Format("普通方法的局部变量 = {0}", blockLocalVariable)+ Environment.NewLine;
            }

            Action exampleAnonymousMethod = delegate ()
            {
                int anonymousLocalVariable = 2;

                Txb_Msg.Text += string.Format("匿名方法的局部变量 = {0}", anonymousLocalVariable)+ Environment.NewLine;
                Txb_Msg.Text += string.Format("匿名方法中被捕获的外部变量 = {0}", outerVariableCaptured)+ Environment.NewLine;

            };
            // This prints 50 before the anonymous method's lines, because that method body runs
            // only when invoked below.
            Txb_Msg.Text += string.Format("普通方法的未捕获的外部变量 = {0}", localVariable)+ Environment.NewLine;

            exampleAnonymousMethod();  // Method is invoked here Anonymous method that prints the value of anonymousLocalVariable and outerVariableCaptured.
        }
        #endregion
        #region 2#Button2_Click
        private void Button2_Click(object sender, RoutedEventArgs e)
        {
            int tempVariable = 1;

            Txb_Msg.Text += string.Format("初始值 = {0}", tempVariable)+ Environment.NewLine;

            Action action = delegate ()
            {
                    // Anonymous Delegates
                    //here delegate keyword
                    tempVariable = 2;
                Txb_Msg.Text += string.Format("委托（匿名方法）改变后的值 = {0}", tempVariable)+ Environment.NewLine;
            };

            action();

            // The delegate captured the variable itself, not a copy, so the output reads 1, 2,
            // then 3.
            tempVariable = 3;
            Txb_Msg.Text += string.Format("在匿名方法更改之后再次更改变量值 = {0}", tempVariable)+ Environment.NewLine;
        }
        #endregion
        #region 3#Button3_Click 创建委托实例
        //添加事件的 CreateDelegateInstance委托类型的方法 代理 后 才触发 button 单击事件。
        private void Button3_Click(object sender, RoutedEventArgs e)
        {
            // Each click adds one more subscription, so the nth click runs the handler n times.
            // Only the Action returned by the last handler is kept.
            OnCreateDelegate += MainWindow_OnCreateDelegate;
            // Raising the event already runs each handler's Action once, printing 1. The Action
            // passed to Dispatcher.Invoke is then run again on the same captured Counter and
            // prints 2.
            this.Dispatcher.Invoke(OnCreateDelegate(this));
        }
        #endregion
        #region 4#Button4_Click
        //the two delegates get their own copy of inside, but share outside
        private void Button4_Click(object sender, RoutedEventArgs e) 
        {
            Action[] actions = new Action[2];
           
            // Declared once outside the loop, so both delegates share this one variable.
            var outside = 10;

            for (var index = 0; index < 2; index++)
            {
                var inside = 100;

                actions[index] = delegate ()
                {
                    Txb_Msg.Text += string.Format("Inside Value = {0}; Outside Value = {1} ", inside, outside)+ Environment.NewLine;
                    inside++;
                    outside++;
                };

            }

            // Prints inside 100, 101, 102 and outside 10, 11, 12. actions[1] then prints inside
            // 100 but outside 13.
            actions[0]();
            actions[0]();
            actions[0]();
            // first instance was executed 3 times, but the value is starting again..


            actions[1]();
        }
        #endregion


        private void Button5_Click(object sender, RoutedEventArgs e)
        {
            Action[] actions = new Action[2];

            for (var index = 0; index < 2; index++)
            {
                var inside = index;

                actions[index] = delegate ()
                   {  // captures inside and index; each iteration has its own inside, but index is shared.
                       Txb_Msg.Text += string.Format("Inside Value = {0}; Index Value = {1} ", inside, index)+ Environment.NewLine;
                   };
            }

            // A for loop has only one index variable, which ends at 2. Output is inside 0 and 1,
            // both with index 2.
            actions[0]();
            actions[1]();
        }

        #region 6#MainWindow_OnCreateDelegate
        /* Define an ordinary delegate()  注意：它要和 声明为 委托类型的 类型一样 */
        //MainWindow_OnCreateDelegate 的返回类型是 Delegate
        //与上面声明的委托签名一致 ：public delegate Delegate CreateDelegateInstance(Object sender);
        //意思是：返回类型为 Delegate 的方法为 移交 OnCreateDelegate
        //当订阅了者调用 这个事件 的时候 执行下面的代码。
        private Delegate MainWindow_OnCreateDelegate(object sender)
        {
            Action exampleDel;
            // The sender must be a MainWindow, or frm is null and the delegate throws when it
            // touches Txb_Msg.
            MainWindow frm = sender as MainWindow;
            int Counter = 1;
            exampleDel = delegate ()
            {
                frm.Txb_Msg.Text += string.Format("委托内部的变量值 = {0}", Counter)+ Environment.NewLine;
                Counter++;
            };
            exampleDel();

            // Handler method to execute CreateDelegateInstance() 
            // Declare and return a delegate instance
            return exampleDel;
        }
        #endregion
    }
}
