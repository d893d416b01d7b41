/*
 * Flattens the warehouse address hierarchy of one ambar ID into a single list, walking five levels
 * depth-first: alan, cadde, kapi, kat and bolum. Each level's rows come from the list method on
 * that level's singleton, called once for each parent row. Each parent row is added before its
 * children, so the list reads in tree order. Codes are joined with dots along the path. Only alan
 * rows carry DepoBilgisi, and only bolum rows carry a barcode, the per-level code and description
 * fields, and cari data.
 */
using MyLibrary;
using DRATERA.Urunler.AlanYonetimi;
using DRATERA.Urunler.BolumYonetimi;
using DRATERA.Urunler.CaddeYonetimi;
using DRATERA.Urunler.KapiYonetimi;
using DRATERA.Urunler.KatYonetimi;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DRATERA.AdresYonetimi
{
    public class clsAdresleme
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default thread-safe mode runs the factory once, on the first read
        /// of Instance; later reads return that same object.
        /// </summary>
        private static readonly Lazy<clsAdresleme> lazy =
          new Lazy<clsAdresleme>(() => new clsAdresleme());

        public static clsAdresleme Instance { get { return lazy.Value; } }
        /// <summary>
        /// The number of calls to the child list methods grows with the row count at each level,
        /// and an empty level only cuts off that branch. Turu_ runs from 1 for alan to 5 for bolum,
        /// and together with ID it tells which level the ID belongs to.
        /// </summary>
        public List<clsAdres> Adresler(int _ambarID)
        {
            List<clsAdres> list = new List<clsAdres>();
            List<clsAlan> _alanlar = clsAlanlar.Instance.AlanListesi(_ambarID);
            foreach (var itemAlan in _alanlar)
            {
                // Example: AmbarKodu "A1" and AmbarAciklamasi "Main" give DepoBilgisi "(A1) Main".
                list.Add(new clsAdres() { ID = itemAlan.ID, Aciklamasi = itemAlan.Aciklamasi, AdresKodu = itemAlan.AlanKodu, Barkod = "", Turu_ = 1, DepoBilgisi = "(" + itemAlan.AmbarKodu + ") " + itemAlan.AmbarAciklamasi });
                List<clsCadde> _caddeler = clsCaddeler.Instance.CaddeListesi(itemAlan.ID);
                foreach (var itemCadde in _caddeler)
                {
                    list.Add(new clsAdres() { ID = itemCadde.ID, Aciklamasi = itemCadde.CaddeAciklamasi, AdresKodu = itemAlan.AlanKodu + "." + itemCadde.CaddeKodu, Barkod = "", Turu_ = 2 });
                    List<clsKapi> _kapilar = clsKapilar.Instance.KapiListesi(itemCadde.ID);
                    foreach (var itemKapi in _kapilar)
                    {
                        // Example: alan code "A", cadde "01" and kapi "03" give AdresKodu
                        // "A.01.03".
                        list.Add(new clsAdres() { ID = itemKapi.ID, Aciklamasi = itemKapi.KapiAciklamasi, AdresKodu = itemAlan.AlanKodu + "." + itemCadde.CaddeKodu + "." + itemKapi.KapiKodu, Barkod = "", Turu_ = 3 });
                        List<clsKat> _katlar = clsKatlar.Instance.KatListesi(itemKapi.ID);
                        foreach (var itemKat in _katlar)
                        {
                            list.Add(new clsAdres() { ID = itemKat.ID, Aciklamasi = itemKat.KatAciklamasi, AdresKodu = itemAlan.AlanKodu + "." + itemCadde.CaddeKodu + "." + itemKapi.KapiKodu + "." + itemKat.KatKodu, Barkod = "", Turu_ = 4 });
                            List<clsBolum> _bolumler = clsBolumler.Instance.BolumListesi(itemKat.ID);
                            foreach (var _itemBolum in _bolumler)
                            {
                                // This row's ID comes from BolumID, not ID, and the barcode is the
                                // bolum's own, while rows of levels 1 to 4 keep an empty one.
                                list.Add(new clsAdres() { ID = _itemBolum.BolumID, Aciklamasi = _itemBolum.BolumAciklamasi, AdresKodu = itemAlan.AlanKodu + "." + itemCadde.CaddeKodu + "." + itemKapi.KapiKodu + "." + itemKat.KatKodu + "." + _itemBolum.BolumKodu, Barkod = _itemBolum.Barkod, Turu_ = 5, AK = itemAlan.AlanKodu, AA = itemAlan.Aciklamasi, CK = itemCadde.CaddeKodu, CA = itemCadde.CaddeAciklamasi, PK = itemKapi.KapiKodu, PA = itemKapi.KapiAciklamasi, TK = itemKat.KatKodu, TA = itemKat.KatAciklamasi, BK = _itemBolum.BolumKodu, BA = _itemBolum.BolumAciklamasi, CariID = _itemBolum.CariID, CariBilgisi = _itemBolum.CariBilgisi });
                            }
                        }
                    }
                }
            }
            return list;
        }
    }
    public class clsAdres
    {
        public int ID { get; set; }
        public int Turu_ { get; set; }
        public bool S { get; set; }
        /// <summary>
        /// Maps Turu_ to a label; 0, which is the default for a new object, and any value outside 1
        /// to 5 fall back to "BÖLÜM".
        /// </summary>
        public string TURU
        {
            get
            {
                switch (Turu_)
                {
                    case 1:
                        return "ALAN";
                    case 2:
                        return "CADDE";
                    case 3:
                        return "KAPI";
                    case 4:
                        return "KAT";
                    case 5:
                        return "BÖLÜM";
                    default:
                        return "BÖLÜM";
                }
            }
        }
        public string AdresKodu { get; set; }
        public string Aciklamasi { get; set; }
        public string Barkod { get; set; }
        public string AK { get; set; }
        public string AA { get; set; }
        public string CK { get; set; }
        public string CA { get; set; }
        public string PK { get; set; }
        public string PA { get; set; }
        public string TK { get; set; }
        public string TA { get; set; }
        public string BK { get; set; }
        public string BA { get; set; }
        /// <summary>
        /// On rows that are not level 5 these parts stay null, and C# concatenation treats null as
        /// empty, so the result is "////".
        /// </summary>
        public string AdresUzun { get { return AA + "/" + CA + "/" + PA + "/" + TA + "/" + BA; } }
        public int CariID { get; set; }
        public string CariBilgisi { get; set; }
        public string DepoBilgisi { get; set; }
    }
}
