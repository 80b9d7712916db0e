// Stand-in for the maker's PluginManager library (not to be had): finds the plugin types in the
// DLLs of the Enhancement folder beside the exe.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using Torvoza.Core;

namespace PluginManager
{
    /// <summary>
    /// A plugin window: Text is its module name, ParentText the ModuleName of the node it goes
    /// under, ReplaceModule the FullTypeName of the system module it takes over ("" for none).
    /// </summary>
    public interface IPlugin
    {
        string Text { get; }
        string ParentText { get; }
        string ReplaceModule { get; }
    }

    public interface IBackgroundWorker
    {
        void DoWork(object argument);
    }

    public class PluginInfo
    {
        public string Text { get; set; }
        public string ParentText { get; set; }
        public string ReplaceModule { get; set; }
        public bool IsHaveRight { get; set; }
        public Type ObjectType { get; set; }
    }

    public class PluginManager
    {
        private static IEnumerable<Type> EnhancementTypes()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Enhancement");
            if (!Directory.Exists(folder)) yield break;
            foreach (string file in Directory.GetFiles(folder, "*.dll"))
            {
                foreach (Type type in Assembly.LoadFile(file).GetExportedTypes())
                {
                    if (type.IsClass && !type.IsAbstract) yield return type;
                }
            }
        }

        /// <summary>
        /// One entry a plugin type; IsHaveRight when the signed-in user's rights hold its full name.
        /// </summary>
        public PluginInfo[] GetPluginTypeList()
        {
            List<PluginInfo> list = new List<PluginInfo>();
            foreach (Type type in EnhancementTypes())
            {
                if (!typeof(IPlugin).IsAssignableFrom(type)) continue;
                IPlugin plugin = (IPlugin)Activator.CreateInstance(type);
                PluginInfo info = new PluginInfo { Text = plugin.Text, ParentText = plugin.ParentText, ReplaceModule = plugin.ReplaceModule, ObjectType = type };
                foreach (DataRow right in AccessRightManager.DtRightList.Rows)
                {
                    if (Convert.ToString(right["ModuleID"]) == type.FullName) info.IsHaveRight = true;
                }
                if (plugin is IDisposable) ((IDisposable)plugin).Dispose();
                list.Add(info);
            }
            return list.ToArray();
        }

        /// <summary>
        /// A new instance of the first plugin type that implements the named interface, or null.
        /// </summary>
        public object GetPluginFunction(string interfaceName)
        {
            foreach (Type type in EnhancementTypes())
            {
                if (type.GetInterface(interfaceName) != null) return Activator.CreateInstance(type);
            }
            return null;
        }
    }
}
