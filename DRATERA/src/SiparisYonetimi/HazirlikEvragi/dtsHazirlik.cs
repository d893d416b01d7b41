/*
 * Assembles by hand a three-level data set: a document header, its product lines and each line's
 * pick addresses. Two relations link these levels: header ID to line EvrakID, and line SatirID to
 * detail SatirID. The typed Add methods copy the key from the parent row passed in, so a parent
 * must be added before its children. Because the relations carry foreign-key constraints, a child
 * whose key has no parent row is rejected.
 */
using System;
using System.Data;

namespace DRATERA.SiparisYonetimi.HazirlikEvragi
{
    /// <summary>
    /// The preparation document's data: one header (EvrakBilgileri), its product lines
    /// (EvrakSatirlari) and, under each line, the addresses it is picked from (SatirDetaylari).
    /// The report designs under HazirlikEvragi bind to these tables and relations.
    /// </summary>
    public class dtsHazirlik : DataSet
    {
        public dtsHazirlik()
        {
            DataSetName = "dtsHazirlik";
            EvrakBilgileri = new EvrakBilgileriDataTable();
            EvrakSatirlari = new EvrakSatirlariDataTable();
            SatirDetaylari = new SatirDetaylariDataTable();
            Tables.Add(EvrakBilgileri);
            Tables.Add(EvrakSatirlari);
            Tables.Add(SatirDetaylari);
            // Adding a relation this way also puts a unique constraint on EvrakBilgileri.ID. Two
            // headers with the same ID therefore fail.
            Relations.Add("EvrakBilgileri_EvrakSatirlari", EvrakBilgileri.Columns["ID"], EvrakSatirlari.Columns["EvrakID"]);
            Relations.Add("EvrakSatirlari_SatirDetaylari", EvrakSatirlari.Columns["SatirID"], SatirDetaylari.Columns["SatirID"]);
        }

        public EvrakBilgileriDataTable EvrakBilgileri { get; }
        public EvrakSatirlariDataTable EvrakSatirlari { get; }
        public SatirDetaylariDataTable SatirDetaylari { get; }

        public class EvrakBilgileriDataTable : TypedTable<EvrakBilgileriRow>
        {
            public EvrakBilgileriDataTable() : base("EvrakBilgileri")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("Tarih", typeof(DateTime));
                Columns.Add("Ambar", typeof(string));
                Columns.Add("Cariler", typeof(string));
                Columns.Add("Siparisler", typeof(string));
                Columns.Add("Aciklama", typeof(string));
            }

            public EvrakBilgileriRow AddEvrakBilgileriRow(int ID, DateTime Tarih, string Ambar, string Cariler, string Siparisler, string Aciklama)
            {
                return (EvrakBilgileriRow)Rows.Add(ID, Tarih, Ambar, Cariler, Siparisler, Aciklama);
            }
        }

        public class EvrakSatirlariDataTable : TypedTable<EvrakSatirlariRow>
        {
            public EvrakSatirlariDataTable() : base("EvrakSatirlari")
            {
                // SatirID counts up from 0 by 1 within one data set, so the first line gets 0 and
                // the next gets 1.
                Columns.Add("SatirID", typeof(int)).AutoIncrement = true;
                Columns.Add("EvrakID", typeof(int));
                Columns.Add("UrunID", typeof(int));
                Columns.Add("UrunBilgisi", typeof(string));
                Columns.Add("Miktar", typeof(double));
                Columns.Add("Birim", typeof(string));
                Columns.Add("DepoAnaMiktar", typeof(double));
                Columns.Add("AnaMiktar", typeof(double));
                Columns.Add("AnaBirim", typeof(string));
                Columns.Add("DepoYanMiktar1", typeof(double));
                Columns.Add("YanMiktar1", typeof(double));
                Columns.Add("YanBirim1", typeof(string));
                Columns.Add("DepoYanMiktar2", typeof(double));
                Columns.Add("YanMiktar2", typeof(double));
                Columns.Add("YanBirim2", typeof(string));
                Columns.Add("AnaBarkod", typeof(string));
                Columns.Add("YanBarkod1", typeof(string));
                Columns.Add("YanBarkod2", typeof(string));
                Columns.Add("Kodu", typeof(string));
            }

            public EvrakSatirlariRow AddEvrakSatirlariRow(EvrakBilgileriRow evrak, int UrunID, string UrunBilgisi, double Miktar, string Birim,
                double DepoAnaMiktar, double AnaMiktar, string AnaBirim, double DepoYanMiktar1, double YanMiktar1, string YanBirim1,
                double DepoYanMiktar2, double YanMiktar2, string YanBirim2, string AnaBarkod, string YanBarkod1, string YanBarkod2, string Kodu)
            {
                // Passing null for SatirID lets the table assign the next auto-increment value.
                // The header's ID is copied into EvrakID, which is what ties the line to its
                // header.
                return (EvrakSatirlariRow)Rows.Add(null, evrak["ID"], UrunID, UrunBilgisi, Miktar, Birim, DepoAnaMiktar, AnaMiktar, AnaBirim,
                    DepoYanMiktar1, YanMiktar1, YanBirim1, DepoYanMiktar2, YanMiktar2, YanBirim2, AnaBarkod, YanBarkod1, YanBarkod2, Kodu);
            }
        }

        public class SatirDetaylariDataTable : TypedTable<DataRow>
        {
            public SatirDetaylariDataTable() : base("SatirDetaylari")
            {
                Columns.Add("SatirID", typeof(int));
                Columns.Add("Alan", typeof(string));
                Columns.Add("Cadde", typeof(string));
                Columns.Add("Kapi", typeof(string));
                Columns.Add("Kat", typeof(string));
                Columns.Add("Bolum", typeof(string));
                Columns.Add("AnaMiktar", typeof(double));
                Columns.Add("YanMiktar1", typeof(double));
                Columns.Add("YanMiktar2", typeof(double));
            }

            public DataRow AddSatirDetaylariRow(string Alan, string Cadde, string Kapi, string Kat, string Bolum, double AnaMiktar,
                EvrakSatirlariRow satir, double YanMiktar1, double YanMiktar2)
            {
                // satir["SatirID"] is read from a row that is already added, so it holds the value
                // the table assigned. That value links the detail to its line.
                return Rows.Add(satir["SatirID"], Alan, Cadde, Kapi, Kat, Bolum, AnaMiktar, YanMiktar1, YanMiktar2);
            }
        }

        public class EvrakBilgileriRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so these rows are made only through the table's
            /// NewRowFromBuilder.
            /// </summary>
            internal EvrakBilgileriRow(DataRowBuilder builder) : base(builder) { }
        }

        public class EvrakSatirlariRow : DataRow
        {
            internal EvrakSatirlariRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// The "as string" cast yields null for a cell that is still DBNull, so an unset
            /// barcode reads as null instead of throwing.
            /// </summary>
            public string AnaBarkod { get { return this["AnaBarkod"] as string; } set { this["AnaBarkod"] = value; } }
            public string YanBarkod1 { get { return this["YanBarkod1"] as string; } set { this["YanBarkod1"] = value; } }
            public string YanBarkod2 { get { return this["YanBarkod2"] as string; } set { this["YanBarkod2"] = value; } }
        }

        /// <summary>
        /// A table whose rows are of type T, reached by index as the typed data sets do.
        /// </summary>
        public class TypedTable<T> : DataTable where T : DataRow
        {
            public TypedTable(string name) : base(name) { }
            /// <summary>
            /// The cast holds because NewRowFromBuilder creates every row of this table as T.
            /// </summary>
            public T this[int index] { get { return (T)Rows[index]; } }
            public int Count { get { return Rows.Count; } }
            /// <summary>
            /// GetRowType and NewRowFromBuilder together make Rows.Add return a T. This is what the
            /// casts in the Add methods rely on.
            /// </summary>
            protected override Type GetRowType() { return typeof(T); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Only EvrakBilgileriRow and EvrakSatirlariRow are built specially. Any other T
                // falls through to a plain DataRow, so T must be one of these two or DataRow
                // itself, as it is for SatirDetaylari.
                if (typeof(T) == typeof(EvrakBilgileriRow)) return new EvrakBilgileriRow(builder);
                if (typeof(T) == typeof(EvrakSatirlariRow)) return new EvrakSatirlariRow(builder);
                return base.NewRowFromBuilder(builder);
            }
        }
    }
}
