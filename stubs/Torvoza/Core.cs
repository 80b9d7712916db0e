// Stand-in for the maker's Torvoza.Core library (not to be had): options, rights, the module
// table and the favourites, read from and written to the stand-in server's data file.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Generic;

namespace Torvoza.Core
{
    public static class GlobalObject
    {
        public static string UserID { get; set; }
    }

    public static class AccessRightManager
    {
        /// <summary>
        /// The signed-in user's rows of the UserRight table; null until the sign-in loads them.
        /// </summary>
        public static DataTable DtRightList { get; set; }
    }

    /// <summary>
    /// Stand-in for the sign-in service: a user of the Right table is signed in without a password
    /// check, with the user's rights loaded.
    /// </summary>
    public static class SignInService
    {
        public static bool SignIn(string userID)
        {
            DataSet data = DataServer.Read();
            foreach (DataRow user in data.Tables["Right"].Rows)
            {
                if (user["UserNo"].ConvertToString() != userID) continue;

                GlobalObject.UserID = userID;
                GlobalRegent.GlobalRegentObject = new GlobalRegentObject { UserID = userID, LanguageID = user["LanguageID"].ConvertToString() };
                GlobalRegent.MiteNixMode = CacheManager.GetOption("MiteNixMode").ConvertToBoolean();

                DataTable rights = data.Tables["UserRight"].Clone();
                foreach (DataRow right in data.Tables["UserRight"].Rows)
                {
                    if (right["UserNo"].ConvertToString() == userID) rights.ImportRow(right);
                }
                AccessRightManager.DtRightList = rights;
                return true;
            }
            return false;
        }
    }

    public static class CacheManager
    {
        private static Dictionary<string, string> _Options;

        /// <summary>
        /// The Value of the Option row with that Name, "" when there is none; read once.
        /// </summary>
        public static string GetOption(string name)
        {
            if (_Options == null)
            {
                _Options = new Dictionary<string, string>();
                foreach (DataRow row in Torvoza.Fgs.Agent.Generic.GetTableData("Option").Rows)
                {
                    _Options[row["Name"].ConvertToString()] = row["Value"].ConvertToString();
                }
            }
            string value;
            return _Options.TryGetValue(name, out value) ? value : "";
        }
    }

    public static class ExceptionManager
    {
        public static void ShowMessage(string message, string caption, string detail)
        {
            XtraMessageBox.Show(message + Environment.NewLine + Environment.NewLine + detail, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    public static class CommonService
    {
        /// <summary>
        /// Writes the appSettings value into the exe's config file.
        /// </summary>
        public static void SaveConfigValue(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[key] == null) config.AppSettings.Settings.Add(key, value);
            else config.AppSettings.Settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }

    public class OpenFormByTreeNodeTextEventArgs : EventArgs
    {
        public OpenFormByTreeNodeTextEventArgs(string moduleText, bool isOpenNewForm)
        {
            ModuleText = moduleText;
            IsOpenNewForm = isOpenNewForm;
        }

        public string ModuleText { get; private set; }
        public bool IsOpenNewForm { get; private set; }
    }

    public static class EventManager
    {
        public static event EventHandler<OpenFormByTreeNodeTextEventArgs> OpenFormByTreeNodeTextEvent;

        /// <summary>
        /// Asks the main window to open the module whose tree text this is.
        /// </summary>
        public static void OpenFormByTreeNodeText(object sender, string moduleText, bool isOpenNewForm)
        {
            if (OpenFormByTreeNodeTextEvent != null) OpenFormByTreeNodeTextEvent(sender, new OpenFormByTreeNodeTextEventArgs(moduleText, isOpenNewForm));
        }
    }

    public class ModuleManager
    {
        public ModuleManager()
        {
            ModuleData = Torvoza.Fgs.Agent.Generic.GetTableData("Module");
        }

        public DataTable ModuleData { get; private set; }

        /// <summary>
        /// The folders (ModuleID starting with "_") and, with a name, the modules whose name holds
        /// it; else, with an ID, that module; else all modules.
        /// </summary>
        public DataTable GetModules(string moduleID, string moduleName)
        {
            DataTable modules = ModuleData.Clone();
            foreach (DataRow row in ModuleData.Rows)
            {
                string id = row["ModuleID"].ConvertToString();
                bool keep = !string.IsNullOrWhiteSpace(moduleName) ? row["ModuleName"].ConvertToString().Contains(moduleName)
                    : string.IsNullOrWhiteSpace(moduleID) || id == moduleID;
                if (keep || id.StartsWith("_")) modules.ImportRow(row);
            }
            return modules;
        }
    }

    public static class ModuleManagement
    {
        /// <summary>
        /// Adds the module of that ID to the user's favourites; false when it is there already.
        /// </summary>
        public static bool AddStandardModule(string moduleID, string autoID, string userID)
        {
            DataSet data = DataServer.Read();
            DataTable favourites = data.Tables["CommonlyUserModule"];
            int lastID = 0;
            foreach (DataRow row in favourites.Rows)
            {
                if (row["UserNo"].ConvertToString() == userID && row["ModuleID"].ConvertToString() == moduleID) return false;
                lastID = Math.Max(lastID, Convert.ToInt32(row["Autoid"]));
            }

            DataRow module = null;
            foreach (DataRow row in data.Tables["Module"].Rows)
            {
                if (row["ID"].ConvertToString() == autoID) module = row;
            }

            DataRow favourite = favourites.NewRow();
            favourite["Autoid"] = lastID + 1;
            favourite["UserNo"] = userID;
            favourite["ModuleID"] = moduleID;
            favourite["ModuleName"] = module == null ? moduleID : module["ModuleName"];
            favourite["ParentID"] = 200000;
            favourite["Depth"] = 2;
            favourite["Insert_Date"] = DateTime.Now;
            favourites.Rows.Add(favourite);
            DataServer.Write(data);
            return true;
        }

        /// <summary>
        /// Removes the user's favourite whose Autoid is autoID.
        /// </summary>
        public static void DeleteStandardModule(string moduleID, string autoID, string userID)
        {
            DataSet data = DataServer.Read();
            foreach (DataRow row in data.Tables["CommonlyUserModule"].Select())
            {
                if (row["Autoid"].ConvertToString() == autoID && row["UserNo"].ConvertToString() == userID && row["ModuleID"].ConvertToString() == moduleID) row.Delete();
            }
            DataServer.Write(data);
        }
    }
}
