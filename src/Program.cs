using System;
using System.Configuration;
using System.Windows.Forms;

using Torvoza.Core;

namespace Torvoza.Report.Main
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：登录后打开主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (!SignIn())
            {
                MessageBox.Show("登录失败：" + ConfigurationManager.AppSettings["UserID"], "提示信息");
                return;
            }
            Application.Run(new FormMdiParent());
        }

        /// <summary>
        /// Signs in the user named by the UserID setting, which loads the rights FormMdiParent waits for.
        /// </summary>
        internal static bool SignIn()
        {
            return SignInService.SignIn(ConfigurationManager.AppSettings["UserID"]);
        }
    }
}
