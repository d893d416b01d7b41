/*
 * Runs the reads and writes behind the inter-warehouse request screens against the current firm's
 * request header, request line and slip line tables. It is reached through one lazily created
 * shared instance. Its only state is that instance, and each query picks its firm's table names
 * when it runs. Requests are never deleted here; they change state through TALEP_ONAY_DURUMU.
 * Talepler leaves out removed requests, and TalepIptaliGeriAl reverses exactly the fields that
 * TalepIptali sets. TalepSatirlari adds up slip quantities so each line carries what has been
 * shipped against it.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DRATERA.TalepYonetimi.AmbarlararasiTalep
{
    /// <summary>
    /// Inter-warehouse requests (AMBARLARARASI_TALEP_B/_S): AMBAR_ID1 is the requesting
    /// warehouse, AMBAR_ID2 the one asked to send. TRANSFER_YONU tells a transfer request from a
    /// return request. TALEP_ONAY_DURUMU: 0 waiting, 1 cancelled, 2 removed, 3 approved, 4 sent,
    /// 5 refused.
    /// </summary>
    public class clsAmbarlararasiTalepYonetimi
    {
        /// <summary>
        /// The numeric value is what gets stored in and filtered on TRANSFER_YONU, so existing
        /// values must not be renumbered.
        /// </summary>
        public enum transferTipleri
        {
            AmbarlararasiTransfer = 0,
            AmbarlararasiIadeTransfer = 1
        }

        /// <summary>
        /// Lazy builds the instance on the first read of Instance and, by default, only once even
        /// when several threads read it together.
        /// </summary>
        static readonly Lazy<clsAmbarlararasiTalepYonetimi> lazy = new Lazy<clsAmbarlararasiTalepYonetimi>(() => new clsAmbarlararasiTalepYonetimi());
        public static clsAmbarlararasiTalepYonetimi Instance { get { return lazy.Value; } }

        /// <summary>
        /// Read again on every call, so each query goes to the tables of the firm the current user
        /// is in at that moment.
        /// </summary>
        static string Frm { get { return clsGenel.User.firmaBilgileri.FirmaKodu; } }

        static MyConnect.KomutArgumanlari Arg(string ad, object deger)
        {
            // A null value becomes DBNull.Value, so the parameter reaches SQL as NULL instead of
            // being left without a value.
            return new MyConnect.KomutArgumanlari { ParametreAdi = ad, Parametre = deger ?? DBNull.Value };
        }

        /// <summary>
        /// The requests of one direction dated between the two days, in the column order that
        /// frmAmbarlararasiTalepYonetimi reads by position.
        /// </summary>
        internal DataTable Talepler(DateTime ilk, DateTime son, int transferYonu)
        {
            // The first six columns are raw values for the caller, followed by the labelled
            // display columns. The left joins keep a request even when its warehouse or user row
            // is missing, leaving that label null. Removed requests (status 2) are left out.
            string komut = "SELECT TB.ID, TB.AMBAR_ID1, TB.AMBAR_ID2, TB.FIS_NO, TB.TALEP_TOPLANMA_DURUMU, TB.TALEP_GONDERILME_DURUMU, TB.FIS_NO AS [FİŞ NO], TB.TARIH AS TARİH, " +
                "'(' + AM1.KODU + ') ' + AM1.ACIKLAMASI AS [TALEP EDEN AMBAR], KL.UNVAN AS [TALEP EDEN], " +
                "CASE TB.TALEP_GONDERILME_DURUMU WHEN 0 THEN 'GÖNDERİLMEDİ' WHEN 1 THEN 'KISMİ GÖNDERİLDİ' ELSE 'GÖNDERİLDİ' END AS [GÖNDERİM DURUMU], " +
                "'(' + AM2.KODU + ') ' + AM2.ACIKLAMASI AS [GÖNDEREN AMBAR], " +
                "CASE TB.TALEP_TOPLANMA_DURUMU WHEN 0 THEN 'TOPLANMADI' WHEN 1 THEN 'TOPLANIYOR' ELSE 'TOPLANDI' END AS [TOPLANMA DURUMU], " +
                "CASE WHEN TB.IPTAL_EDEN_ID IS NULL THEN 'H' ELSE 'E' END AS [İPTAL], ISNULL(TB.IPTAL_EDEN_ID, 0) AS IPTAL_EDEN_ID, TB.BELGE_NO AS [BELGE NO], TB.TalepKapali, " +
                "CASE TB.TalepKapali WHEN 0 THEN 'AÇIK' ELSE 'KAPALI' END AS [TALEP DURUMU], TB.TESLIM_TARIHI AS [TESLİM TARİHİ], TB.ACIKLAMASI AS [AÇIKLAMA], TB.IPTAL_NEDENI AS [İPTAL NEDENİ] " +
                $"FROM LANRERO_{Frm}_AMBARLARARASI_TALEP_B AS TB LEFT OUTER JOIN LANRERO_AMBARLAR AS AM1 ON TB.AMBAR_ID1 = AM1.ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM2 ON TB.AMBAR_ID2 = AM2.ID " +
                "LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON TB.EKLEYEN_ID = KL.ID " +
                "WHERE TB.TARIH >= @ILK AND TB.TARIH < @SON AND TB.TRANSFER_YONU = @YON AND TB.TALEP_ONAY_DURUMU <> 2 ORDER BY TB.TARIH DESC, TB.ID DESC";
            // Both bounds are cut to whole days and the upper one moved to the next midnight, so
            // both ends are included in full. For example, ilk at 14:00 on day 5 and son at 09:00
            // on day 7 select TARIH from day 5 00:00 up to, but not including, day 8 00:00.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp,
                Arg("@ILK", ilk.Date), Arg("@SON", son.Date.AddDays(1)), Arg("@YON", transferYonu));
        }

        /// <summary>
        /// True once a slip line has been shipped against the request.
        /// </summary>
        internal bool TalepIslmeGordumu(int ID)
        {
            // Counts slip lines of any type that point at the request header, while TalepSatirlari
            // counts only type 51 lines.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT COUNT(ID) FROM LANRERO_{Frm}_FSATIR WHERE AMBAR_TALEP_B = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID)) > 0;
        }

        internal void TalepIptali(int ID, string iptalSebebi)
        {
            // The user, the server time and the reason are stored, and a null reason is stored as
            // NULL through Arg.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{Frm}_AMBARLARARASI_TALEP_B SET TALEP_ONAY_DURUMU = 1, IPTAL_EDEN_ID = @KL, IPTAL_ZAMANI = GETDATE(), IPTAL_NEDENI = @NEDEN WHERE ID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@KL", clsGenel.User.ID), Arg("@NEDEN", iptalSebebi), Arg("@ID", ID));
        }

        internal void TalepIptaliGeriAl(int ID)
        {
            // Sets status back to waiting whatever it was before, and clears IPTAL_EDEN_ID, so
            // Talepler shows İPTAL as 'H' again.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{Frm}_AMBARLARARASI_TALEP_B SET TALEP_ONAY_DURUMU = 0, IPTAL_EDEN_ID = NULL, IPTAL_ZAMANI = NULL, IPTAL_NEDENI = NULL WHERE ID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID));
        }

        internal void SistemdenSilinmesi(int ID)
        {
            // Soft delete: the row stays in the table but no longer appears in Talepler.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{Frm}_AMBARLARARASI_TALEP_B SET TALEP_ONAY_DURUMU = 2, GUNCELLEYEN_ID = @KL, GUNCELLEME_TARIHI = GETDATE() WHERE ID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@KL", clsGenel.User.ID), Arg("@ID", ID));
        }

        /// <summary>
        /// The request's lines in line order; YuklenenMiktar is what the transfer slips tied to
        /// the line have sent (type 51 lines, in the line's unit).
        /// </summary>
        internal List<clsAmbarlararasiTalepS> TalepSatirlari(int ID)
        {
            // The unnamed eighth column is a correlated sum that gives 0 for a line with no type
            // 51 slip lines. Ordering by ID as well keeps lines that share a SATIR_NO in a fixed
            // order.
            string komut = "SELECT TS.ID, TS.ITEM_ID, TS.BIRIM_ID, KT.ACIKLAMA, MZ.KODU, MZ.ACIKLAMASI, TS.ISTENEN_MIKTAR, " +
                $"(SELECT ISNULL(SUM(FS.MIKTAR), 0) FROM LANRERO_{Frm}_FSATIR AS FS WHERE FS.AMBAR_TALEP_S = TS.ID AND FS.TURU = 51), MB.KODU, TS.CARPAN1, TS.CARPAN2 " +
                $"FROM LANRERO_{Frm}_AMBARLARARASI_TALEP_S AS TS LEFT OUTER JOIN LANRERO_{Frm}_MALZEME AS MZ ON TS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{Frm}_KATEGORI AS KT ON MZ.KATEGORI_ID = KT.ID " +
                $"LEFT OUTER JOIN LANRERO_{Frm}_MALZEME_BIRIMI AS MB ON TS.BIRIM_ID = MB.ID WHERE TS.BASLIK_ID = @ID ORDER BY TS.SATIR_NO, TS.ID";
            // Fields are read by position, so the SELECT list and this mapping must change
            // together.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID)).Rows.Cast<DataRow>()
                .Select(r => new clsAmbarlararasiTalepS
                {
                    ID = r[0]._ToIntegerR(), ItemID = r[1]._ToIntegerR(), BirimID = r[2]._ToIntegerR(), Kategori = r[3]._ToString(), Kodu = r[4]._ToString(), Aciklamasi = r[5]._ToString(),
                    IstenenMiktar = r[6]._ToDoubleR(), YuklenenMiktar = r[7]._ToDoubleR(), Birim = r[8]._ToString(), Carpan1 = r[9]._ToDoubleR(), Carpan2 = r[10]._ToDoubleR()
                }).ToList();
        }
    }
}
