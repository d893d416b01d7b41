using MyLibrary;
using System;
using System.Data;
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

        /// <summary>
        /// The licence check: a licence must be registered in LANRERO_LICENCE and the licence
        /// server must confirm it for this machine. Empty when confirmed, otherwise the reason.
        /// </summary>
        public string LisansKontrol()
        {
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_LICENCE", CommandType.Text, 60, out MyConnect.Instance.exp) == 0)
            {
                return "KAYITLI LİSANS BULUNAMADI.";
            }
            return LisansSunucusu("LİSANS KONTROL");
        }

        /// <summary>
        /// Sends a new licence request of the dealer and customer for this machine to the licence
        /// server. Empty when the server grants it, otherwise the reason; nothing is stored here.
        /// </summary>
        public string LisansTalebi(string bayi, string musteri, string lisansKodu)
        {
            if (bayi.Trim() == "" || musteri.Trim() == "" || lisansKodu.Trim() == "")
            {
                return "BAYİ, MÜŞTERİ VE LİSANS KODU GİRİLMELİDİR.";
            }
            return LisansSunucusu("LİSANS TALEBİ");
        }

        /// <summary>
        /// Stands in for the licence server. There is no licence server on this machine, so every
        /// request is refused.
        /// </summary>
        private string LisansSunucusu(string istek)
        {
            return istek + " REDDEDİLDİ: LİSANS SUNUCUSU YOK, LİSANS DOĞRULANAMADI.";
        }
    }
}
