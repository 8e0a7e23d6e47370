/*
 * Starts the WinForms app by wiring global exception logging, loading the config file, applying
 * visual style settings, building the main form, skinning it and running the message loop on it.
 */
using PelroVia.Assist;
using System;
using System.Windows.Forms;

namespace RTS820
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Bound first so that an exception thrown during startup still reaches the AppDomain
            // handler and is logged.
            BindExceptionHandler();

            //初始化配置文件
            Config.AppInit("Config.xml");

            //轮廓主题风格加载
            Application.EnableVisualStyles();
            // Must run before any window is created, or WinForms throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);

            //载入界面
            var frm = new AppMainFrm();

            //更换皮肤
            Config.LoadSkin(frm);

            //创建主窗体
            Application.Run(frm);
        }

        private static void BindExceptionHandler()
        {
            // Sends UI-thread exceptions to ThreadException instead of the default error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            LogHelper.WriteErrorLog(null, e.Exception);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; then null is logged.
            LogHelper.WriteErrorLog(null, e.ExceptionObject as Exception);
        }
    }
}
