/*
 * Passes string lookups to Ac.Mui.Localization with an assembly to search, and forwards Windows
 * Forms control text setting.
 */
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

using Ac.Mui;





namespace VelraVio.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// NoInlining keeps this method's own frame, so GetExecutingAssembly reports this assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }

        /// <summary>
        /// Unlike the overload above, this one searches the caller's assembly; NoInlining keeps
        /// that caller from shifting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {
            return Ac.Mui.Localization.GetString(Assembly.GetCallingAssembly(), name, arguments);
        }

        



        


        public static void SetControlsText(System.Windows.Forms.Control container)
        { Ac.Mui.Localization.SetControlsText(container); }



    }



    public class SmartBrowserMuiHack
    {
    }



}
