// Stand-in for the maker's data agents and the server behind them (not to be had): the server's
// tables live in ServerData.xml beside the exe, read and written whole.
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;

namespace Torvoza.Core
{
    internal static class DataServer
    {
        private static string FileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.xml"); }
        }

        internal static DataSet Read()
        {
            DataSet data = new DataSet();
            data.ReadXml(FileName, XmlReadMode.ReadSchema);
            return data;
        }

        internal static void Write(DataSet data)
        {
            data.WriteXml(FileName, XmlWriteMode.WriteSchema);
        }
    }
}

namespace Torvoza.Fgs.Agent
{
    public static class Generic
    {
        public static DataTable GetTableData(string tableName)
        {
            return Torvoza.Core.DataServer.Read().Tables[tableName];
        }
    }
}

namespace Torvoza.Com.Agent
{
    public static class Common
    {
        /// <summary>
        /// The given fields ("*" for all) of the rows that the where text ("And ..." in the
        /// table's filter syntax) selects; distinct drops repeated rows.
        /// </summary>
        public static DataTable GetTableData(string tableName, string fields, string where, bool distinct)
        {
            DataTable table = Torvoza.Core.DataServer.Read().Tables[tableName];
            string filter = Regex.Replace(where ?? "", @"^\s*and\s+", "", RegexOptions.IgnoreCase);
            DataView view = new DataView(table, filter, "", DataViewRowState.CurrentRows);
            if (fields.Trim() == "*") return view.ToTable(distinct);
            return view.ToTable(distinct, Array.ConvertAll(fields.Split(','), field => field.Trim()));
        }
    }
}
