// Stand-in for the maker's Regent libraries (not to be had): the signed-in user, value
// conversions, the report settings and the MainConsole that hosts a work area.
using System;
using System.Data;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Regent.Generic
{
    /// <summary>
    /// The client of the web service; the stand-in has no server behind it.
    /// </summary>
    public class WebServiceRegentGeneric
    {
    }

    public class GlobalRegentObject
    {
        public string UserID { get; set; }
        public string LanguageID { get; set; }
    }

    public static class GlobalRegent
    {
        static GlobalRegent()
        {
            GlobalRegentObject = new GlobalRegentObject();
        }

        public static GlobalRegentObject GlobalRegentObject { get; set; }
        public static bool MiteNixMode { get; set; }
    }

    public static class GenericObject
    {
        /// <summary>
        /// "" for null and DBNull, else the value's text.
        /// </summary>
        public static string ConvertToString(this object value)
        {
            return value == null || value is DBNull ? "" : value.ToString();
        }

        /// <summary>
        /// True for true, "1" and "true" in any case.
        /// </summary>
        public static bool ConvertToBoolean(this object value)
        {
            if (value is bool) return (bool)value;
            string text = ConvertToString(value).Trim();
            return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsHasRow(this DataTable table)
        {
            return table != null && table.Rows.Count > 0;
        }

        /// <summary>
        /// AES with a key and IV derived from the key text; the result is Base64.
        /// </summary>
        public static string EncryptEx(string text, string key)
        {
            byte[] keyBytes = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
            using (Aes aes = Aes.Create())
            {
                aes.Key = keyBytes;
                aes.IV = MD5.Create().ComputeHash(keyBytes);
                byte[] plain = Encoding.UTF8.GetBytes(text);
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
                }
            }
        }
    }
}

namespace Regent.Report.Define
{
    public static class ReportHelper
    {
        public static string Operator { get; set; }
        public static string Locale { get; set; }
        public static string WebUser { get; set; }
        public static string WebPassword { get; set; }
    }
}

namespace Regent.Report.Generic
{
    using Regent.Report.Define;

    public static class Util
    {
        /// <summary>
        /// Makes ReportHelper.Locale the UI culture of the reports, when it names one.
        /// </summary>
        public static void ResetBaseLocale()
        {
            if (string.IsNullOrEmpty(ReportHelper.Locale)) return;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(ReportHelper.Locale);
        }
    }
}

namespace Regent.Windows
{
    using Regent.Generic;

    /// <summary>
    /// The window that hosts one work area, with a tool strip that the work area may fill.
    /// </summary>
    public class MainConsole : XtraForm
    {
        public MainConsole(GlobalRegentObject regentObject, WebServiceRegentGeneric regentGeneric)
        {
            WorkTools = new ToolStrip();
            Controls.Add(WorkTools);
        }

        internal ToolStrip WorkTools { get; private set; }

        public AreaWorkBase GetAreaWork { get; private set; }

        public void OpenWork(AreaWorkBase work)
        {
            GetAreaWork = work;
            work.Dock = DockStyle.Fill;
            Controls.Add(work);
            work.BringToFront();
        }
    }

    /// <summary>
    /// A work area; its Name is its type's name, the key under which an open one is found.
    /// </summary>
    public class AreaWorkBase : UserControl
    {
        private readonly MainConsole _Console;

        public AreaWorkBase(MainConsole console)
        {
            _Console = console;
            Name = GetType().Name;
        }

        public void ClearWorkToolsEx()
        {
            _Console.WorkTools.Items.Clear();
        }

        public Control ActiveCtrl()
        {
            return GetNextControl(this, true) ?? this;
        }
    }
}
