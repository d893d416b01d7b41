/*
 * Asks the remote service to change a delivery's state: the order number goes in the body and the
 * chosen TeslimatTipi goes in an action query parameter appended to the TeslimatGonderimIzni link.
 * The call blocks until the reply arrives, and the reply is reduced to a yes or no.
 */
using MyLibrary;
using Newtonsoft.Json;
using MelreRio.TeslimatIslemi.Model;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace MelreRio.TeslimatIslemi.Business
{
    public class clsTeslimatIslemleri
    {
        private static readonly Lazy<clsTeslimatIslemleri> lazy = new Lazy<clsTeslimatIslemleri>(() => { return new clsTeslimatIslemleri(); });
        public static clsTeslimatIslemleri Instance { get { return lazy.Value; } }
        public clsTeslimatIslemleri()
        {

        }
        /// <summary>
        /// Values are sent as the action parameter; TeslimatGonder in TeslimatinGonderilmesi
        /// hard-codes action 3, the value of lotVeMiktarlarGonderildi.
        /// </summary>
        public enum TeslimatTipi
        {
            duzgunAktarilmis = 1,
            toplamayaGonder = 2,
            lotVeMiktarlarGonderildi = 3,
            SoDeliveryIssue = 4,
        }
        public bool TeslimatSevkOnaylimi(string siparisNo, TeslimatTipi teslimatTipi)
        {
            string _jsonData = JsonConvert.SerializeObject(new TeslimatActionDegisiklik()
            {
                FICHENO = siparisNo
            });
            var content = new StringContent(_jsonData, Encoding.UTF8, "application/json");
            Dictionary<string, string> _data = new Dictionary<string, string>();
            Task<string> yanit = Task.Run(() => Http_Crud.DataGonderimi(new Uri($"{clsSAPGenel.Instance.BaseLink(clsSAPGenel.LinkBilgisi.TeslimatGonderimIzni)}&action={MyExtension._ToIntegerR(teslimatTipi)}"), content, _data));
            yanit.Wait();
            var sonuc = JsonConvert.DeserializeObject<ReturnMessage>(yanit.Result);
            // True only when MTYPE is exactly "S"; any other code, including an empty one, gives
            // false.
            return sonuc.MTYPE == "S" ? true : false;
        }
    }
}
