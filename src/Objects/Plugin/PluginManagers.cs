using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace CompanyName1.ProgramName1.Objects.Plugin
{
    /// <summary>
    /// Makes one of each non-abstract class of type T in the assemblies of the Plugins folder beside
    /// the running program; no folder gives none.
    /// </summary>
    internal static class PluginLoader
    {
        public static IEnumerable<T> Load<T>()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins");
            if (!Directory.Exists(folder))
            {
                return new T[0];
            }
            return Directory.GetFiles(folder, "*.dll").OrderBy(file => file)
                .SelectMany(file => Assembly.LoadFrom(file).GetTypes())
                .Where(type => typeof(T).IsAssignableFrom(type) && !type.IsAbstract)
                .Select(type => (T)Activator.CreateInstance(type)).ToList();
        }
    }

    /// <summary>
    /// The import plug-ins found in the Plugins folder.
    /// </summary>
    public class ImportPluginManager
    {
        private ImportPluginBaseList Plugins = new ImportPluginBaseList();

        public ImportPluginManager()
        {
            this.Plugins.AddRange(PluginLoader.Load<ImportPluginBase>());
        }

        public ImportPluginBaseList GetPlugins()
        {
            return this.Plugins;
        }

        public ImportPluginBase GetPlugin(int index)
        {
            return this.Plugins[index];
        }
    }

    /// <summary>
    /// The export plug-ins found in the Plugins folder.
    /// </summary>
    public class ExportPluginManager
    {
        private ExportPluginBaseList Plugins = new ExportPluginBaseList();

        public ExportPluginManager()
        {
            this.Plugins.AddRange(PluginLoader.Load<ExportPluginBase>());
        }

        public ExportPluginBaseList GetPlugins()
        {
            return this.Plugins;
        }

        public ExportPluginBase GetPlugin(int index)
        {
            return this.Plugins[index];
        }
    }
}
