using MyLibrary;
using System;
using System.Management;

namespace DRATERA.YonetimPaneli.Lisans
{
    public class clsLisansx
    {
        private static readonly Lazy<clsLisansx> lazy = new Lazy<clsLisansx>(() => new clsLisansx());
        public static clsLisansx Instance { get { return lazy.Value; } }

        /// <summary>
        /// The serial numbers of this machine's main boards as WMI reports them (Win32_BaseBoard),
        /// joined in the order WMI lists them; empty where the platform has no WMI (Mono).
        /// </summary>
        public string getBoardSerials()
        {
            string seriler = "";
            try
            {
                using (ManagementObjectSearcher arama = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BaseBoard"))
                {
                    foreach (ManagementObject kart in arama.Get())
                    {
                        seriler += kart["SerialNumber"]._ToString();
                    }
                }
            }
            catch (NotImplementedException)
            {
            }
            return seriler;
        }
    }
}
