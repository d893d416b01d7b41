/*
 * Gives one lazily created shared instance whose only method reads the running program's version.
 */
using System;
using System.Reflection;

namespace MyLibrary
{
    public class VersiyonGuncelleme
    {
        private static readonly Lazy<VersiyonGuncelleme> lazy = new Lazy<VersiyonGuncelleme>(() => new VersiyonGuncelleme());
        public static VersiyonGuncelleme Instance { get { return lazy.Value; } }

        /// <summary>The version of the running program.</summary>
        public Version GetAssemblyVersion()
        {
            // GetEntryAssembly gives null when the process was not started from a managed
            // executable, and then this library's own version is read instead.
            return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
        }
    }
}
