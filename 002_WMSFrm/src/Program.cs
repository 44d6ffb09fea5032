/*
 * Entry point: sets up WinForms rendering and a global UI-thread error box, loads the user named
 * by the first argument into two static slots, then runs the main frame.
 */
using System;
using System.Windows.Forms;
using WMS.Business;
using WMS.Business.Base;
using WMS.Common;
using WMS.Frm.Base;

namespace WMS.Frm
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：WMS.Frm.exe 用户编号
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += (sender, e) => SystemCommon.ShowErrorMessageBox(e.Exception.GetBaseException().Message);
            // With no argument, args[0] throws before any window exists.
            FormBase.LoginUser = FrmSysFrame.userData = IBussFactory<BussSystemUser>.Instance().GetUserData(args[0]);
            Application.Run(new FrmSysFrame());
        }
    }
}
