/*
 * Starts the client: loads the data store, gives the same store to every module proxy and to
 * Program.Store, signs in a user, then runs the main window. The order matters, because
 * F_MainWindow's constructor reads both Program.Store and LogInUserInfo.CurrentUser. Main returns
 * 1 without opening any window when no user matches.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.Shell
{
    /// <summary>
    /// 启动程序
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 替代服务端的数据（主画面按其中的工序编排菜单）
        /// </summary>
        public static DataStore Store { get; private set; }

        /// <summary>
        /// 读取种子数据，连接服务，登录，打开主画面。参数：登录的用户编码（省略时为第一个用户）
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // These two calls must come before any window is created, because the text rendering
            // default can only be set before the first window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            DataStore store = DataStore.Load();
            Connect(store);
            // With no arguments, FirstOrDefault gives null and SignIn takes the first active user.
            if (!SignIn(store, args.FirstOrDefault()))
            {
                // When no argument was given, the message shows an empty code; that only happens
                // when the User table has no active user.
                MessageBox.Show("用户不存在：" + args.FirstOrDefault(), "登录");
                return 1;
            }
            Application.Run(new F_MainWindow());
            return 0;
        }

        /// <summary>
        /// 把服务交给各代理
        /// </summary>
        public static void Connect(DataStore store)
        {
            // Every service receives the same store object, so data written through one proxy is
            // seen through the others and through Program.Store.
            Store = store;
            PMModuleProxy.Service = new PMModuleService(store);
            PMModuleProxyNew.Service = new PMModuleServiceNew(store);
            CommonModuleProxy.Service = new CommonModuleService(store);
            SystemModuleProxy.Service = new SystemModuleService(store);
            PCModuleProxy.Service = new PCModuleService(store);
            HRModuleProxy.Service = new HRModuleService(store);
        }

        /// <summary>
        /// 登录（替代：不校验密码）。用户编码为空时登录第一个有效用户
        /// </summary>
        public static bool SignIn(DataStore store, string userCode)
        {
            // Rows are scanned in table order. Only rows whose ValueFlag equals the string "1"
            // count; a value of another type never matches. The code comparison ignores case, so
            // "abc" finds "ABC".
            DataRow user = store["User"].Rows.Cast<DataRow>()
                .Where(r => "1".Equals(r["ValueFlag"]))
                .FirstOrDefault(r => string.IsNullOrEmpty(userCode)
                    || string.Equals((string)r["UserCode"], userCode, StringComparison.OrdinalIgnoreCase));
            if (user == null)
            {
                return false;
            }
            // Clone copies only the schema, and ImportRow then adds just this user's rows, so the
            // user's right table has the same columns as UserRight.
            DataTable rights = store["UserRight"].Clone();
            foreach (DataRow right in store["UserRight"].Select("UserID = " + user["UserID"]))
            {
                rights.ImportRow(right);
            }
            DataSet parameters = new DataSet();
            // Each name in Constant.SysCacheTable must also be a table in the store. Copy gives
            // the session its own tables with both structure and data.
            foreach (string name in Enum.GetNames(typeof(Constant.SysCacheTable)))
            {
                parameters.Tables.Add(store[name].Copy());
            }
            LogInUserInfo.CurrentUser = new LogInUserInfo
            {
                SystemParameterData = parameters,
                CurrentUserEntity = new UserEntity
                {
                    UserID = (int)user["UserID"],
                    UserCode = (string)user["UserCode"],
                    UserName = (string)user["UserName"],
                    UserRightData = rights,
                    FunctionData = store["Function"].Copy(),
                },
            };
            return true;
        }
    }
}
