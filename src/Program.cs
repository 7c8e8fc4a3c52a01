using System;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;

namespace ColorProWheel
{
    static class Program
    {        
        [DllImportAttribute("User32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(String classname, String name);//查找windows窗口方法

        [STAThread]        
        static void Main()
        {
            //高DPI支持.
#if NETCOREAPP
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
#endif

            // createNew is false when another copy already holds the product-named mutex.
            bool createNew;
            //防止多次运行
            Mutex m = new Mutex(true, Application.ProductName, out createNew);
            if (createNew)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
                // Keeps the mutex reachable until the window closes; if it were collected earlier,
                // a second copy could start.
                GC.KeepAlive(m);
            }
            else
            {
                // The caption must match the notice title below, or each extra launch shows
                // another notice.
                IntPtr hwnd = FindWindow(null, "ColorPro Integrate Waring");//已经在运行，给出提示。
                if (IntPtr.Zero == hwnd)
                {
                    MessageBox.Show("Color Pro Integrate is already exist", "ColorPro Integrate Waring", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.ServiceNotification);//在最顶层显示提示框。
                    Environment.Exit(1); //退出当前实例。
                }
            }
        }
    }
}    
