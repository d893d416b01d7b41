/*
 * Reads a customer account's remaining risk limit and balance, its transaction statement, and the
 * list of firms from a Logo database through the shared MyConnect helper, all through one lazily
 * created instance. Both account methods first check that the firm number is all digits, because
 * it is pasted into table names, then escape quotes in the account code and look up the card's
 * LOGICALREF. Only a positive reference leads to further queries. Every query uses a 60-second
 * timeout and writes its error into the shared MyConnect.Instance.exp field.
 */
using MyLibrary;
using System;
using System.Data;
namespace DRATERA.Cariler.Cariler
{
    public class clsLogoBakiyeleri
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the single instance once, on the first read of
        /// Instance, even if several threads read it at the same time.
        /// </summary>
        private static Lazy<clsLogoBakiyeleri> lazy = new Lazy<clsLogoBakiyeleri>(() =>
        {
            return new clsLogoBakiyeleri();
        });

        public static clsLogoBakiyeleri Instance { get { return lazy.Value; } }

        /// <summary>
        /// True only for a non-empty string of the digits 0 to 9. For example, "001" passes, while
        /// "" and "01a" fail. Since the value becomes part of names such as LG_001_CLCARD, no other
        /// text can reach the SQL this way.
        /// </summary>
        private static bool FirmaNoGecerli(string firmaNo)
        {
            if (string.IsNullOrEmpty(firmaNo))
                return false;
            foreach (var c in firmaNo)
            {
                if (c < '0' || c > '9')
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns (limit, balance). An invalid firm number or an account code with no card gives
        /// (0, 0).
        /// </summary>
        public Tuple<double, double> LogoCariBakiye(string LogoCnn, string LogoFirmaNo, string kodu)
        {
            if (!FirmaNoGecerli(LogoFirmaNo))
                return new Tuple<double, double>(0, 0);
            // Doubling single quotes keeps a code such as O'NEIL inside its SQL string literal. A
            // null code is searched as an empty string.
            kodu = (kodu ?? "").Replace("'", "''");
            var logoRef = MyConnect.Instance.ExecuteScalar_Int(LogoCnn, string.Format("SELECT LOGICALREF FROM LG_{0}_CLCARD WHERE CODE = '{1}'", LogoFirmaNo, kodu), CommandType.Text, 60, out MyConnect.Instance.exp);
            double limit = 0, bakiye = 0;
            if (logoRef > 0)
            {
                // Remaining limit is ACCRISKLIMIT minus (ACCRISKTOTAL less both cheque and note
                // risk totals), with null parts counted as 0. For example, 1000 - (600 - (100 +
                // 50)) = 550.
                limit = MyExtension._ToDoubleR(MyConnect.Instance.ExecuteScalar(LogoCnn, string.Format("SELECT ISNULL(ACCRISKLIMIT, 0) - ISNULL((ACCRISKTOTAL-(CSTCSCIRORISKTOTAL + CSTCSOWNRISKTOTAL)), 0) FROM LG_{0}_01_CLRNUMS WITH(NOLOCK)  WHERE CLCARDREF={1}", LogoFirmaNo, logoRef), CommandType.Text, 60, out MyConnect.Instance.exp));
                // Balance is total debit minus total credit over TOTTYP 1 rows for branches -1 and
                // 0. For example, debit 800 and credit 300 give 500.
                bakiye = MyExtension._ToDoubleR(MyConnect.Instance.ExecuteScalar(LogoCnn, string.Format("SELECT SUM (CTOT.DEBIT)-SUM (CTOT.CREDIT) FROM LV_{0}_01_CLTOTFIL CTOT WITH(NOLOCK) WHERE (CTOT.CARDREF = {1}) AND (CTOT.MONTH_ >= 0) AND (CTOT.TOTTYP = 1) AND (CTOT.BRANCH IN (-1 ,0))", LogoFirmaNo, logoRef), CommandType.Text, 60, out MyConnect.Instance.exp));
            }

            return new Tuple<double, double>(limit, bakiye);
        }

        /// <summary>
        /// Unlike LogoCariBakiye, the account code comes before the firm number here. The method
        /// returns null for an invalid firm number or an unknown code.
        /// </summary>
        public DataTable LogoCariEkstre(string LogoCnn, string kodu, string firmaKodu)
        {
            var sql = "";
            if (!FirmaNoGecerli(firmaKodu))
                return null;
            kodu = (kodu ?? "").Replace("'", "''");
            var logoRef = MyConnect.Instance.ExecuteScalar_Int(LogoCnn, string.Format("SELECT LOGICALREF FROM LG_{0}_CLCARD WHERE CODE = '{1}'", firmaKodu, kodu), CommandType.Text, 60, out MyConnect.Instance.exp);
            if (logoRef > 0)
            {
                // For TRCODE 3 the due date is read from the description, using 10 characters from
                // position 14 with dots turned into slashes. Otherwise it is the transaction date
                // plus the payment plan's day count (one per plan, so a plan of several lines
                // does not repeat the transaction), with '+' removed and an empty value treated
                // as 0.
                sql = string.Format("SELECT CONVERT(NVARCHAR(10), CTRNS.DATE_, 103) 'C.Hareket Tarihi',CTRNS.TRANNO 'C.Hareket Fiş No', case CTRNS.TRCODE when 1 then 'Nakit Tahsilat' when 2 then 'Nakit Ödeme' when 3 then 'Borç Dekontu' when 4 then 'Alacak Dekontu' when 5 then 'Virman Fişi' when 6 then 'Kur Farkı İşlemi' when 12 then 'Özel Fiş' when 14 then 'Açılış Fişi' when 20 then 'Gelen Havale' when 21 then 'Gönderilen Havale' when 31 then 'Satınalma Faturası' when 32 then 'Perakende Satış İade' when 33 then 'Toptan Satış İade Faturası' when 34 then 'Alınan Hizmet Faturası' when 36 then 'Satınalma İade Faturası' when 37 then 'Perakende Satış Faturası' when 38 then 'Toptan Satış Faturası' when 39 then 'Verilen Hizmet Faturası' when 41 then 'Verilen Vade Farkı Faturası' when 42 then 'Alınan Vade Farkı Faturası' when 43 then 'Satınalma Fiyat Farkı Faturası' when 44 then 'Satış Fiyat Farkı Faturası' when 45 then 'Verilen Serbest Meslek Makbuzu' when 46 then 'Alınan Serbest Meslek Makbuzu' when 56 then 'Müstahsil Makbuzu' when 61 then 'Çek Giriş' when 62 then 'Senet Giriş' when 63 then 'Çek Çıkış (Cari Hesaba)' when 64 then 'Senet Çıkış (Cari Hesaba)' when 70 then 'Kredi Kartı Fişi' when 71 then 'Kredi Kartı İade Fişi' when 72 then 'Firma Kredi Kartı Fişi' when 73 then 'Firma Kredi Kartı İade Fişi' else 'KOD BİLİNMİYOR' end 'C.Hareket Tür Kodu', 0, CTRNS.LINEEXP 'Açıklaması',CASE CTRNS.SIGN WHEN 0 THEN  CTRNS.AMOUNT  ELSE  0 END BORÇ,CASE CTRNS.SIGN WHEN 1 THEN  CTRNS.AMOUNT  ELSE  0 END 'ALACAK', CTRNS.AMOUNT 'C.Hareket Tutarı', CTRNS.TRNET 'C.Hareket İşlem Döviz Tutarı' ,CASE CTRNS.TRCODE WHEN 3 THEN REPLACE(SUBSTRING(CTRNS.LINEEXP,14,10),'.','/') ELSE CONVERT(NVARCHAR(10), DATEADD(DAY, CONVERT(INT, CASE ISNULL(REPLACE(PAYPL.DAY_, '+', ''), 0) WHEN '' THEN '0' ELSE ISNULL(REPLACE(PAYPL.DAY_, '+', ''), 0) END), CTRNS.DATE_),103) END VADE, CONVERT(DECIMAL(18, 2), 0) BAKİYE,CTRNS.SIGN FROM LG_{0}_01_CLFLINE CTRNS LEFT OUTER JOIN LG_{0}_CLCARD CLNTC ON CTRNS.CLIENTREF = CLNTC.LOGICALREF LEFT OUTER JOIN (SELECT PAYPLANREF, MIN(DAY_) DAY_ FROM LG_{0}_PAYLINES GROUP BY PAYPLANREF) PAYPL ON CTRNS.PAYDEFREF = PAYPL.PAYPLANREF WHERE (CTRNS.CANCELLED <> 1) AND CLNTC.CODE='{1}'  order by CTRNS.DATE_", firmaKodu, kodu);
                var dt = MyConnect.Instance.ExecuteReader(LogoCnn, sql, CommandType.Text, 60, out MyConnect.Instance.exp);
                // Index 10 is the BAKİYE column, which the query fills with 0 for every row.
                // Clearing ReadOnly lets values be written into it after loading.
                dt.Columns[10].ReadOnly = false;

                return dt;
            }
            else
                return null;
        }

        /// <summary>
        /// Returns firm numbers and names ordered by number. No input goes into this SQL, so no
        /// check is needed.
        /// </summary>
        public DataTable LogoFirmalari(string LogoCnn)
        {
            return MyConnect.Instance.ExecuteReader(LogoCnn, "SELECT NR, [NAME] FROM L_CAPIFIRM ORDER BY 1", CommandType.Text, 60, out MyConnect.Instance.exp);
        }
    }
}
