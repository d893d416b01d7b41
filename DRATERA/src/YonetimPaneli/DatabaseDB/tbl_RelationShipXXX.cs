/*
 * Adds the foreign keys that are missing from one company's SQL Server tables, using ALTER TABLE
 * ... ADD CONSTRAINT statements built from the company number. TabloKontrol, the public method
 * here, turns away a number with characters other than letters, digits and underscores. It then
 * calls TumRelationShips, which reads the existing constraint names from sys.foreign_keys into the
 * shared relations list, and only after that walks through the links table by table. For each
 * link, CheckRelation looks up the exact name in relations; when the name is absent, the statement
 * is sent through MyConnect.Instance.ExecuteNonQuery on clsGenel.MyConnect. Callers use one lazily
 * created instance, so relations is state that lasts across calls.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// Adds the foreign keys that a company's tables lack. The company number is built into every
    /// table and constraint name, so LANRERO_&lt;no&gt;_X links to LANRERO_&lt;no&gt;_Y. Shared tables such
    /// as LANRERO_KULLANICILAR, LANRERO_AMBARLAR and LANRERO_ILLER have no company number. Each link is added
    /// only when its exact constraint name is not already in the database, so running this again
    /// for the same company skips links that already exist.
    /// </summary>
    public class tbl_RelationShipXXX:frmTbl
    {
        #region singleton
        /// <summary>
        /// Holds the single shared object. A Lazy&lt;T&gt; built with only a factory uses its
        /// thread-safe default mode. If two threads read instance at the same moment, the factory
        /// still runs once and both get the same object, and with it the same relations list.
        /// </summary>
        static Lazy<tbl_RelationShipXXX> lazy = new Lazy<tbl_RelationShipXXX>(() => {
            // Runs only on the first read of instance. No constructor is declared, so the default
            // public one exists and other code may still call new tbl_RelationShipXXX(). Such an
            // object gets its own empty relations list, separate from the shared one.
            return new tbl_RelationShipXXX();
        });
         /// <summary>
         /// Every caller that goes through this property works on one object. Names that an earlier
         /// TabloKontrol call read into relations are still there when the next call runs.
         /// </summary>
         public static tbl_RelationShipXXX instance
        {
            // Reading the property is what first starts the factory; nothing else forces the
            // object to be built.
            get
            {
                // Value runs the factory on its first read and afterwards returns the stored
                // object without running it again.
                return lazy.Value;
            }
        }
        #endregion
        
        /// <summary>
        /// Constraint names already in the database. TumRelationShips fills this list and
        /// CheckRelation reads it. The shown code only ever calls Add on it, never Clear or Remove,
        /// so on the shared instance it grows with each TabloKontrol call. It is also not updated
        /// when an ALTER below adds a constraint: every check in one run compares against the names
        /// read at the start.
        /// </summary>
        List<string> relations = new List<string>();


        #region core metods
        /// <summary>
        /// Entry point for one company. It validates frmNo, takes one snapshot of existing
        /// constraint names, then runs a long fixed series of check-and-add pairs, one per link.
        /// Nothing here reads the value that ExecuteNonQuery returns, or MyConnect.Instance.exp,
        /// before the next check. Each out argument overwrites that same field, so after the method
        /// ends exp holds whatever the last statement that ran left in it.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            // frmNo is pasted straight into table names, constraint names and a LIKE pattern, so
            // only letters, digits and underscores get past this point. A null or empty frmNo is
            // not rejected here and carries on. The names then read like
            // FK_LANRERO__BARKOD_LANRERO__MALZEME.
            if (!string.IsNullOrEmpty(frmNo) && !Regex.IsMatch(frmNo, "^[A-Za-z0-9_]+$"))
                return;

            // Must run before the first CheckRelation. If the order were reversed, relations would
            // hold no names for this company, every check would report the link as missing, and
            // the method would try to add constraints that already exist.
            TumRelationShips(frmNo);


            #region LANRERO_101_BARKOD
            // With frmNo "101", the name is FK_LANRERO_101_BARKOD_LANRERO_101_MALZEME, and the
            // statement ties LANRERO_101_BARKOD.ITEM_ID to LANRERO_101_MALZEME.ID. WITH CHECK
            // makes SQL Server test every existing barcode row first. A single ITEM_ID that has no
            // MALZEME row makes the ALTER fail and leaves the constraint absent.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_BARKOD_LANRERO_" + frmNo + "_MALZEME"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                   "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_BARKOD] " +
                   "WITH CHECK " +
                   " ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_BARKOD_LANRERO_" + frmNo + "_MALZEME] " +
                   "FOREIGN KEY ([ITEM_ID] )" +
                   "REFERENCES [dbo].[LANRERO_" + frmNo + "_MALZEME] ([ID]) " +
                   "ON UPDATE NO ACTION " +
                   " ON DELETE NO ACTION " +
                   ";", CommandType.Text, 20, out MyConnect.Instance.exp);

            // A second link on the barcode table, from BIRIM_ID to MALZEME_BIRIMI. The name passed
            // to CheckRelation and the name inside ADD CONSTRAINT must stay identical. If only one
            // of them is edited, the lookup never matches and the ALTER is sent again on every
            // run.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_BARKOD_LANRERO_" + frmNo + "_MALZEME_BIRIMI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_BARKOD] " +
                "WITH CHECK " +
                "ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_BARKOD_LANRERO_" + frmNo + "_MALZEME_BIRIMI] " +
                "FOREIGN KEY ([BIRIM_ID] ) " +
                "REFERENCES [dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI] ([ID]) " +
                "ON UPDATE NO ACTION  " +
                "ON DELETE NO ACTION " +
                ";", CommandType.Text, 20, out MyConnect.Instance.exp);
            #endregion
            #region LANRERO_101_BIRIM
            // Ties BIRIM.BIRIMSET_ID to BIRIMSET.ID, both company tables. With ON DELETE NO
            // ACTION, SQL Server refuses to delete a BIRIMSET row while any BIRIM row still points
            // at it; it neither clears nor removes the BIRIM row.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_BIRIM_LANRERO_" + frmNo + "_BIRIMSET"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_BIRIM] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_BIRIM_LANRERO_" + frmNo + "_BIRIMSET] FOREIGN KEY([BIRIMSET_ID])" +
                                                          "REFERENCES[dbo].[LANRERO_" + frmNo + "_BIRIMSET]([ID]) ON UPDATE NO ACTION ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);
            // KULLANICI_ID points at the shared LANRERO_KULLANICILAR, so the name carries the
            // company number only once. For 101 it is FK_LANRERO_101_BIRIM_LANRERO_KULLANICILAR.
            // The BIRIM table of every company refers to the same set of user rows.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_BIRIM_LANRERO_KULLANICILAR"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_BIRIM] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_BIRIM_LANRERO_KULLANICILAR] FOREIGN KEY([KULLANICI_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);



            #endregion
            #region LANRERO_101_BIRIMSET
            // Links BIRIMSET.KULLANICI_ID to the shared user table. The constraint name and
            // FOREIGN KEY meet with no space between them. The closing bracket ends the delimited
            // name, so SQL Server still reads them as separate tokens.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_BIRIMSET_LANRERO_KULLANICILAR"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_BIRIMSET] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_BIRIMSET_LANRERO_KULLANICILAR]" +
                                                          "FOREIGN KEY([KULLANICI_ID])REFERENCES [dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_CARILER
            // Ties CARILER.KATEGORI_ID to KATEGORI. SQL Server checks only non-null foreign key
            // values, so rows with a NULL KATEGORI_ID pass WITH CHECK and later inserts. Only
            // filled values must exist in KATEGORI.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_CARILER_LANRERO_" + frmNo + "_KATEGORI"))                
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_CARILER]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_CARILER_LANRERO_" + frmNo + "_KATEGORI]" +
                                                          " FOREIGN KEY([KATEGORI_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_KATEGORI] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // ILCE_ID points at the shared LANRERO_ILCELER. For the ALTER to succeed, that table
            // must already exist and its ID must be a primary key or carry a unique constraint;
            // SQL Server rejects a foreign key to any other column.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_CARILER_LANRERO_ILCELER"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_CARILER]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_CARILER_LANRERO_ILCELER] " +
                                                          " FOREIGN KEY([ILCE_ID])  REFERENCES[dbo].[LANRERO_ILCELER]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // IL_ID on CARILER points at LANRERO_ILLER. Nothing here ties IL_ID and ILCE_ID to
            // each other: each column is checked only against its own table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_CARILER_LANRERO_ILLER"))                  
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_CARILER]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_CARILER_LANRERO_ILLER] " +
                                                          " FOREIGN KEY([IL_ID])  REFERENCES[dbo].[LANRERO_ILLER]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // Ties CARILER.KULLANICI_ID to the shared user table. Every KULLANICILAR link in this
            // method uses ON DELETE NO ACTION. A user row can therefore be deleted only once no
            // row in any of these company tables still points at it.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_CARILER_LANRERO_KULLANICILAR"))                  
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_CARILER]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_CARILER_LANRERO_KULLANICILAR]" +
                                                          "  FOREIGN KEY([KULLANICI_ID])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


           
            // ULKE_ID on CARILER points at the shared LANRERO_ULKELER. A CARILER row thus refers
            // to three shared lookup tables through ULKE_ID, IL_ID and ILCE_ID.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_CARILER_LANRERO_ULKELER"))                
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_CARILER]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_CARILER_LANRERO_ULKELER]" +
                                                          " FOREIGN KEY([ULKE_ID])  REFERENCES[dbo].[LANRERO_ULKELER]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_CARIYE_B
            // Ties CARIYE_B.CARI_ID to the company's CARILER. While any CARIYE_B row refers to a
            // CARILER row, that row cannot be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_CARIYE_B_LANRERO_" + frmNo + "_CARILER"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_CARIYE_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_CARIYE_B_LANRERO_" + frmNo + "_CARILER]" +
                                                          "  FOREIGN KEY([CARI_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_CARILER]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            
            // DEPO_ID on CARIYE_B points at the shared LANRERO_AMBARLAR. This constraint has the
            // plain name. The second AMBARLAR link on the same table, added next, has the suffix.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_CARIYE_B_LANRERO_AMBARLAR"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                         "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_CARIYE_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_CARIYE_B_LANRERO_AMBARLAR]" +
                                                         "  FOREIGN KEY([DEPO_ID])  REFERENCES[dbo].[LANRERO_AMBARLAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                         , CommandType.Text, 20, out MyConnect.Instance.exp);

            
            // DEPO_ID and TALEP_DEPO_ID both point at LANRERO_AMBARLAR. The trailing 1 keeps the two
            // constraint names apart.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_CARIYE_B_LANRERO_AMBARLAR1"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_CARIYE_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_CARIYE_B_LANRERO_AMBARLAR1]" +
                                                          "  FOREIGN KEY([TALEP_DEPO_ID])  REFERENCES[dbo].[LANRERO_AMBARLAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // The user column here is USER_ID, not KULLANICI_ID as on most other tables; only the
            // target table appears in the constraint name, not the column.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_CARIYE_B_LANRERO_KULLANICILAR"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_CARIYE_B]  WITH CHECK ADD CONSTRAINT[FK_LANRERO_" + frmNo + "_CARIYE_B_LANRERO_KULLANICILAR]" +
                                                          "  FOREIGN KEY([USER_ID])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


            #endregion
            #region LANRERO_101_CARIYE_S
              
            // The only link so far that cascades. Deleting a CARIYE_B row also deletes every
            // CARIYE_S row whose SIP_ID holds its ID: header ID 7 with three lines whose SIP_ID is
            // 7 removes all four rows. The lowercase cascade works because T-SQL keywords are not
            // case-sensitive.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_CARIYE_S_LANRERO_" + frmNo + "_CARIYE_B"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                         "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_CARIYE_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_CARIYE_S_LANRERO_" + frmNo + "_CARIYE_B]" +
                                                         "  FOREIGN KEY([SIP_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_CARIYE_B]([ID]) ON UPDATE NO ACTION  ON DELETE cascade;"
                                                         , CommandType.Text, 20, out MyConnect.Instance.exp);

            // TM_ID on CARIYE_S points at MALZEME with NO ACTION. Lines go away with their header
            // through the cascade above, but a MALZEME row cannot be deleted while any line still
            // names it.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_CARIYE_S_LANRERO_" + frmNo + "_MALZEME"))                 
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_CARIYE_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_CARIYE_S_LANRERO_" + frmNo + "_MALZEME]" +
                                                          "  FOREIGN KEY([TM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // Ties CARIYE_S.BIRIM_ID to MALZEME_BIRIMI. The CARIYE_S rows thus refer to an item
            // and a unit, each checked on its own.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_CARIYE_S_LANRERO_" + frmNo + "_MALZEME_BIRIMI"))                 
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                         "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_CARIYE_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_CARIYE_S_LANRERO_" + frmNo + "_MALZEME_BIRIMI]" +
                                                         "  FOREIGN KEY([BIRIM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                         , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_DEPOSAYIMB
              
            // Ties DEPOSAYIMB.DEPO_ID to the shared LANRERO_AMBARLAR. A warehouse row referred to
            // by a count header cannot be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_DEPOSAYIMB_LANRERO_AMBARLAR"))                
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                         "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_DEPOSAYIMB]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_DEPOSAYIMB_LANRERO_AMBARLAR]" +
                                                         "  FOREIGN KEY([DEPO_ID])  REFERENCES[dbo].[LANRERO_AMBARLAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                         , CommandType.Text, 20, out MyConnect.Instance.exp);

           
            // KULLANICI_ID on DEPOSAYIMB points at the shared user table, with the usual NO ACTION
            // delete rule.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_DEPOSAYIMB_LANRERO_KULLANICILAR"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                        "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_DEPOSAYIMB]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_DEPOSAYIMB_LANRERO_KULLANICILAR]" +
                                                        "  FOREIGN KEY([KULLANICI_ID])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                        , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_DEPOSAYIMS
              
            // Cascades from DEPOSAYIMB to DEPOSAYIMS through BASLIK_ID. Once the SERILOT_SAYIMI
            // link further down exists, deleting a header whose lines are named in
            // SERILOT_SAYIMI.SAYIM_SATIR_ID fails. The cascade tries to remove those lines, and
            // the NO ACTION rule on SERILOT_SAYIMI stops the whole delete.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_DEPOSAYIMS_LANRERO_" + frmNo + "_DEPOSAYIMB"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                         "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_DEPOSAYIMS]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_DEPOSAYIMS_LANRERO_" + frmNo + "_DEPOSAYIMB]" +
                                                         "  FOREIGN KEY([BASLIK_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_DEPOSAYIMB]([ID]) ON UPDATE NO ACTION  ON DELETE cascade;"
                                                         , CommandType.Text, 20, out MyConnect.Instance.exp);


             
            // BIRIM_ID on DEPOSAYIMS points at MALZEME_BIRIMI. Unlike the other line tables,
            // DEPOSAYIMS gets no ITEM_ID link in this method.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_DEPOSAYIMS_LANRERO_" + frmNo + "_MALZEME_BIRIMI"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                         "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_DEPOSAYIMS]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_DEPOSAYIMS_LANRERO_" + frmNo + "_MALZEME_BIRIMI]" +
                                                         " FOREIGN KEY([BIRIM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                         , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // The column is ADRES_ID but the target is the shared LANRERO_BOLUMLER. The constraint
            // name follows the target table, not the column, so it reads
            // DEPOSAYIMS_LANRERO_BOLUMLER.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_DEPOSAYIMS_LANRERO_BOLUMLER"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                         "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_DEPOSAYIMS]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_DEPOSAYIMS_LANRERO_BOLUMLER]" +
                                                         "  FOREIGN KEY([ADRES_ID])  REFERENCES[dbo].[LANRERO_BOLUMLER]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                         , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // Ties DEPOSAYIMS.KULLANICI_ID to the user table. A DEPOSAYIMS line thus refers to a
            // user of its own, besides the one on its DEPOSAYIMB header.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_DEPOSAYIMS_LANRERO_KULLANICILAR"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                        "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_DEPOSAYIMS]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_DEPOSAYIMS_LANRERO_KULLANICILAR]" +
                                                        "  FOREIGN KEY([KULLANICI_ID])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                        , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_EKSTRA
            // The only link added for EKSTRA: KULLANICI_ID to the shared user table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_EKSTRA_LANRERO_KULLANICILAR"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_EKSTRA] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_EKSTRA_LANRERO_KULLANICILAR] FOREIGN KEY([KULLANICI_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);



            #endregion
            #region LANRERO_101_EKSTRALAR 
            // Ties EKSTRALAR.EKSTRA_ID to EKSTRA. With NO ACTION, an EKSTRA row cannot be deleted
            // while an EKSTRALAR row names it.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_EKSTRALAR_LANRERO_" + frmNo + "_EKSTRA"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_EKSTRALAR] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_EKSTRALAR_LANRERO_" + frmNo + "_EKSTRA] FOREIGN KEY([EKSTRA_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_EKSTRA]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


            
            // FIS_ID on EKSTRALAR cascades from FBASLIK. Deleting an FBASLIK row removes its
            // EKSTRALAR rows here and, through the FSATIR cascade below, its line rows as well.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_EKSTRALAR_LANRERO_" + frmNo + "_FBASLIK"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_EKSTRALAR] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_EKSTRALAR_LANRERO_" + frmNo + "_FBASLIK] FOREIGN KEY([FIS_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_FBASLIK]([ID]) ON UPDATE NO ACTION  ON DELETE cascade ;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);



            #endregion
            #region LANRERO_101_FBASLIK
            // Ties FBASLIK.CARI_ID to CARILER. A CARILER row that has documents in FBASLIK cannot
            // be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_" + frmNo + "_CARILER"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FBASLIK] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_" + frmNo + "_CARILER] FOREIGN KEY([CARI_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_CARILER] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            // Links FBASLIK.KATEGORI_ID to KATEGORI. CARILER, MALZEME, FBASLIK and SIPARIS_B all
            // point at this one company KATEGORI table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_" + frmNo + "_KATEGORI"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FBASLIK] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_" + frmNo + "_KATEGORI] FOREIGN KEY([KATEGORI_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_KATEGORI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

           
            // SEVKIYAT_ID on FBASLIK points at SEVKIYAT_ADRESLERI, which itself has a CARI_ID link
            // further down. Nothing here requires the address to belong to the same CARILER row as
            // FBASLIK.CARI_ID.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FBASLIK] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI] FOREIGN KEY([SEVKIYAT_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


          
            // Ties FBASLIK.URETIM_ID to URETIM_EMRI_B. A production order header that a document
            // refers to cannot be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_" + frmNo + "_URETIM_EMRI_B"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FBASLIK] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_" + frmNo + "_URETIM_EMRI_B] FOREIGN KEY([URETIM_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_URETIM_EMRI_B] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


              
            // URETIM_ISLEM_ID on FBASLIK points at URETIM_ISLEMI. There is no link back from
            // URETIM_ISLEMI to FBASLIK, so the reference runs one way only.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_" + frmNo + "_URETIM_ISLEMI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FBASLIK] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_" + frmNo + "_URETIM_ISLEMI] FOREIGN KEY([URETIM_ISLEM_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_URETIM_ISLEMI] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);



            // AMBAR_ID1 and AMBAR_ID2 both point at LANRERO_AMBARLAR. They are told apart only by the
            // name suffix.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_AMBARLAR"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FBASLIK] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_AMBARLAR] FOREIGN KEY([AMBAR_ID1])" +
                                                          "REFERENCES [dbo].[LANRERO_AMBARLAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


              
            // The suffix is 1 while the column is AMBAR_ID2. SQL Server needs constraint names to
            // be unique within the schema, so any further AMBARLAR link on FBASLIK must use a
            // suffix not taken yet.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_AMBARLAR1"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FBASLIK] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_AMBARLAR1] FOREIGN KEY([AMBAR_ID2])" +
                                                          "REFERENCES [dbo].[LANRERO_AMBARLAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


             
            // Four columns point at LANRERO_KULLANICILAR, each under a numbered constraint name. The
            // number sits in the name only, so it has to stay stable or the existence check misses
            // it.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_KULLANICILAR1"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FBASLIK] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_KULLANICILAR1] FOREIGN KEY([EKLEYEN_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);
             
            // GUNCELLEYEN_ID takes number 2 of the four user links on FBASLIK.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_KULLANICILAR2"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FBASLIK] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_KULLANICILAR2] FOREIGN KEY([GUNCELLEYEN_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


                   
            // Number 3 is IPTAL_EDEN. The column has no _ID ending, but it is still a foreign key
            // to KULLANICILAR.ID.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_KULLANICILAR3"))                
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FBASLIK] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_KULLANICILAR3] FOREIGN KEY([IPTAL_EDEN])" +
                                                          "REFERENCES [dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

             
            // Number 4 is SILEN_KULLANICI. A user named in any of the four columns cannot be
            // deleted while the FBASLIK row remains.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_KULLANICILAR4"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FBASLIK] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FBASLIK_LANRERO_KULLANICILAR4] FOREIGN KEY([SILEN_KULLANICI])" +
                                                          "REFERENCES [dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_FSATIR
              
            // The main line-to-header link, BASLIK_ID, cascades. Trace: deleting FBASLIK row 10
            // removes every FSATIR row with BASLIK_ID 10. The SERILOT cascade further down then
            // removes the SERILOT rows of those lines, so a single delete reaches three tables.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_FBASLIK"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FSATIR] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_FBASLIK] FOREIGN KEY([BASLIK_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_FBASLIK] ([ID]) ON UPDATE NO ACTION  ON DELETE cascade ;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // KONSINYE_BASLIK_ID is a second FSATIR link to FBASLIK, told apart by the suffix 1
            // and using NO ACTION. An FBASLIK row named by another line's KONSINYE_BASLIK_ID
            // cannot be deleted, even though its own lines would be removed by the cascade.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_FBASLIK1"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FSATIR] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_FBASLIK1] FOREIGN KEY([KONSINYE_BASLIK_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_FBASLIK]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

             
            // IRSALIYE_BASLIK_ID links to FBASLIK under the suffix 2, again with NO ACTION.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_FBASLIK2"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FSATIR] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_FBASLIK2] FOREIGN KEY([IRSALIYE_BASLIK_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_FBASLIK]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // REZERV_BASLIK_ID uses suffix 3. All three extra header links use NO ACTION. SQL
            // Server refuses a second cascading path from FBASLIK to FSATIR, so changing any of
            // them to cascade would make its ALTER fail.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_FBASLIK3"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FSATIR] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_FBASLIK3] FOREIGN KEY([REZERV_BASLIK_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_FBASLIK]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // A self-reference: KONSINYE_SATIR_ID points at another row of the same FSATIR table.
            // SQL Server does not allow cascade on a self-referencing key. With NO ACTION,
            // deleting a line that another line names here is refused, and that includes a delete
            // started by the header cascade.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_FSATIR"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FSATIR] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_FSATIR] FOREIGN KEY([KONSINYE_SATIR_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_FSATIR] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


             
            // IRSALIYE_SATIR_ID is the second self-reference on FSATIR, under the name suffix 1.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_FSATIR1"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FSATIR] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_FSATIR1] FOREIGN KEY([IRSALIYE_SATIR_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_FSATIR] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // REZERV_SATIR_ID is the third self-reference, suffix 2. Both this and the previous
            // one check only that the named line exists, not which header it belongs to.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_FSATIR2"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FSATIR] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_FSATIR2] FOREIGN KEY([REZERV_SATIR_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_FSATIR] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // ITEM_ID on FSATIR points at MALZEME. An item used on any document line cannot be
            // deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_MALZEME"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FSATIR] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_MALZEME] FOREIGN KEY([ITEM_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_MALZEME] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

             
            // BIRIM_ID on FSATIR points at MALZEME_BIRIMI, the unit table that also has its own
            // ITEM_ID link. Nothing here forces the line's unit to belong to the line's item.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_MALZEME_BIRIMI"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FSATIR] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_MALZEME_BIRIMI] FOREIGN KEY([BIRIM_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

             
            // SIPARIS_BASLIK_ID ties an FSATIR line to a SIPARIS_B header. An order header that a
            // document line refers to cannot be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_SIPARIS_B"))                
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FSATIR] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_SIPARIS_B] FOREIGN KEY([SIPARIS_BASLIK_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_SIPARIS_B] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

             
            // SIPARIS_SATIR_ID ties the line to a SIPARIS_S row. Header and line references are
            // checked separately, so nothing makes the order line belong to the order header named
            // above.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_SIPARIS_S"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FSATIR] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_" + frmNo + "_SIPARIS_S] FOREIGN KEY([SIPARIS_SATIR_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_" + frmNo + "_SIPARIS_S] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);
             
            // Links AMBAR_ID on FSATIR to the shared LANRERO_AMBARLAR. Each line therefore carries
            // a warehouse of its own, besides the two on its FBASLIK header.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_AMBARLAR"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_FSATIR] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_FSATIR_LANRERO_AMBARLAR] FOREIGN KEY([AMBAR_ID])" +
                                                          "REFERENCES [dbo].[LANRERO_AMBARLAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_GECICI_B
              
            // The only GECICI_B link: SATIS_CARISI to CARILER. The column name has no _ID ending,
            // while the constraint name is built from the target table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_GECICI_B_LANRERO_" + frmNo + "_CARILER"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_GECICI_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_GECICI_B_LANRERO_" + frmNo + "_CARILER]" +
                                                          " FOREIGN KEY([SATIS_CARISI])  REFERENCES[dbo].[LANRERO_" + frmNo + "_CARILER]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);
            #endregion
            #region LANRERO_101_GECICI_O
            // GECICI_O.SIP_ID points at GECICI_B with NO ACTION, unlike the cascading SIP_ID on
            // CARIYE_S. A GECICI_B row that still has GECICI_O rows cannot be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_GECICI_O_LANRERO_" + frmNo + "_GECICI_B"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_GECICI_O]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_GECICI_O_LANRERO_" + frmNo + "_GECICI_B]" +
                                                          " FOREIGN KEY([SIP_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_GECICI_B]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


            #endregion
            #region LANRERO_101_GECICI_S
              
            // GECICI_S.SIP_ID also points at GECICI_B with NO ACTION. Before a GECICI_B row can be
            // deleted, the rows that refer to it in both GECICI_O and GECICI_S have to go first.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_GECICI_S_LANRERO_" + frmNo + "_GECICI_B"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_GECICI_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_GECICI_S_LANRERO_" + frmNo + "_GECICI_B]" +
                                                          " FOREIGN KEY([SIP_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_GECICI_B]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // ITEM_ID on GECICI_S points at MALZEME. An item used in any GECICI_S row cannot be
            // deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_GECICI_S_LANRERO_" + frmNo + "_MALZEME"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_GECICI_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_GECICI_S_LANRERO_" + frmNo + "_MALZEME]" +
                                                          " FOREIGN KEY([ITEM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // BIRIM_ID on GECICI_S points at MALZEME_BIRIMI. This is the same item and unit pair
            // that CARIYE_S, FSATIR and SIPARIS_S use.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_GECICI_S_LANRERO_" + frmNo + "_MALZEME_BIRIMI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_GECICI_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_GECICI_S_LANRERO_" + frmNo + "_MALZEME_BIRIMI]" +
                                                          " FOREIGN KEY([BIRIM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_IS_ISTASYONU_CHECKLIST
              
            // Ties IS_ISTASYONU_CHECKLIST.BID to IS_ISTASYONLARI. With NO ACTION, a station with
            // checklist rows cannot be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_IS_ISTASYONU_CHECKLIST_LANRERO_" + frmNo + "_IS_ISTASYONLARI"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_IS_ISTASYONU_CHECKLIST]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_IS_ISTASYONU_CHECKLIST_LANRERO_" + frmNo + "_IS_ISTASYONLARI]" +
                                                          " FOREIGN KEY([BID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_IS_ISTASYONLARI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_ISLETME_ODEME
              
            // The foreign key column is the row's own ID. A value can be stored in
            // ISLETME_ODEME.ID only if an FBASLIK row with the same ID already exists.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_ISLETME_ODEME_LANRERO_" + frmNo + "_FBASLIK"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_ISLETME_ODEME]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_ISLETME_ODEME_LANRERO_" + frmNo + "_FBASLIK]" +
                                                          "  FOREIGN KEY([ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_FBASLIK]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_ISTASYON_GRUP_SATIRLARI
              
            // BID on ISTASYON_GRUP_SATIRLARI points at IS_ISTASYON_GRUPLARI, the group table. Note
            // the different ISTASYON and IS_ISTASYON spellings in the two table names.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_ISTASYON_GRUP_SATIRLARI_LANRERO_" + frmNo + "_IS_ISTASYON_GRUPLARI"))             
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                         "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_ISTASYON_GRUP_SATIRLARI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_ISTASYON_GRUP_SATIRLARI_LANRERO_" + frmNo + "_IS_ISTASYON_GRUPLARI]" +
                                                         "  FOREIGN KEY([BID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_IS_ISTASYON_GRUPLARI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                         , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // ISTASYON_ID on the same group-line table points at IS_ISTASYONLARI. Together with
            // the link above, each group line names one group and one station.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_ISTASYON_GRUP_SATIRLARI_LANRERO_" + frmNo + "_IS_ISTASYONLARI"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_ISTASYON_GRUP_SATIRLARI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_ISTASYON_GRUP_SATIRLARI_LANRERO_" + frmNo + "_IS_ISTASYONLARI]" +
                                                          " FOREIGN KEY([ISTASYON_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_IS_ISTASYONLARI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_ISTASYON_PERSONELLERI
              
            // Links ISTASYON_PERSONELLERI.ISTASYON_ID to IS_ISTASYONLARI. A station that has staff
            // rows cannot be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_ISTASYON_PERSONELLERI_LANRERO_" + frmNo + "_IS_ISTASYONLARI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_ISTASYON_PERSONELLERI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_ISTASYON_PERSONELLERI_LANRERO_" + frmNo + "_IS_ISTASYONLARI]" +
                                                          " FOREIGN KEY([ISTASYON_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_IS_ISTASYONLARI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

             
            // PERSONEL_ID here points at the company table IS_ISTASYONU_PERSONELLERI, not at
            // LANRERO_KULLANICILAR, which the same column name targets on SAYIM_RAFLARI.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_ISTASYON_PERSONELLERI_LANRERO_" + frmNo + "_IS_ISTASYONU_PERSONELLERI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_ISTASYON_PERSONELLERI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_ISTASYON_PERSONELLERI_LANRERO_" + frmNo + "_IS_ISTASYONU_PERSONELLERI]" +
                                                          " FOREIGN KEY([PERSONEL_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_IS_ISTASYONU_PERSONELLERI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_KATEGORI
             
            // A self-reference: UST_ID points at another KATEGORI row, which gives a tree. A top
            // row with NULL UST_ID passes the check. Cascade on a self-reference is refused by SQL
            // Server, and with NO ACTION a category that still has child rows cannot be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_KATEGORI_LANRERO_" + frmNo + "_KATEGORI"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_KATEGORI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_KATEGORI_LANRERO_" + frmNo + "_KATEGORI]" +
                                                          " FOREIGN KEY([UST_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_KATEGORI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // KULLANICI_ID on KATEGORI points at the shared user table, as on most company tables.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_KATEGORI_LANRERO_KULLANICILAR"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_KATEGORI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_KATEGORI_LANRERO_KULLANICILAR]" +
                                                          " FOREIGN KEY([KULLANICI_ID])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_KRITIK_STOK
             
            // ITEM_ID on KRITIK_STOK points at MALZEME. WITH CHECK fails if any existing
            // KRITIK_STOK row names an item that no longer exists.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_KRITIK_STOK_LANRERO_" + frmNo + "_MALZEME"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_KRITIK_STOK]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_KRITIK_STOK_LANRERO_" + frmNo + "_MALZEME]" +
                                                          " FOREIGN KEY([ITEM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // AMBAR_ID on KRITIK_STOK points at the shared AMBARLAR, so each row names one item
            // and one warehouse.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_KRITIK_STOK_LANRERO_AMBARLAR"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_KRITIK_STOK]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_KRITIK_STOK_LANRERO_AMBARLAR]" +
                                                          " FOREIGN KEY([AMBAR_ID])  REFERENCES[dbo].[LANRERO_AMBARLAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_MALZEME_BIRIMI
              
            // MALZEME_BIRIMI.ITEM_ID points at MALZEME, and further down MALZEME.ANABIRIM_ID
            // points back at MALZEME_BIRIMI. This string has no leading empty piece and ends in a
            // space after the semicolon; neither changes the statement.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_MALZEME_BIRIMI_LANRERO_" + frmNo + "_MALZEME"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                    "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_MALZEME_BIRIMI_LANRERO_" + frmNo + "_MALZEME] FOREIGN KEY([ITEM_ID])" +
                    "REFERENCES [dbo].[LANRERO_" + frmNo + "_MALZEME]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION; "
                    , CommandType.Text, 20, out MyConnect.Instance.exp);


            #endregion
            #region LANRERO_101_MALZEME
              
            // KATEGORI_ID on MALZEME points at the company KATEGORI. A category cannot be deleted
            // while items refer to it.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_MALZEME_LANRERO_" + frmNo + "_KATEGORI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_MALZEME]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_MALZEME_LANRERO_" + frmNo + "_KATEGORI]" +
                                                          " FOREIGN KEY([KATEGORI_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_KATEGORI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

             
            // Closes the loop with MALZEME_BIRIMI.ITEM_ID. Once both keys exist, inserting a new
            // item together with its main unit needs one of the two columns to start as NULL and
            // be filled by a later UPDATE. Deleting the pair works the same way in reverse.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_MALZEME_LANRERO_" + frmNo + "_MALZEME_BIRIMI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_MALZEME]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_MALZEME_LANRERO_" + frmNo + "_MALZEME_BIRIMI]" +
                                                          " FOREIGN KEY([ANABIRIM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // KULLANICI_ID on MALZEME points at the shared user table, with NO ACTION.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_MALZEME_LANRERO_KULLANICILAR"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_MALZEME]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_MALZEME_LANRERO_KULLANICILAR]" +
                                                          " FOREIGN KEY([KULLANICI_ID])  REFERENCES [dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // The column TURU, with no _ID ending, points at the shared LANRERO_TURU. The name
            // therefore has one company number: FK_LANRERO_101_MALZEME_LANRERO_TURU.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_MALZEME_LANRERO_TURU"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_MALZEME]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_MALZEME_LANRERO_TURU]" +
                                                          " FOREIGN KEY([TURU])  REFERENCES [dbo].[LANRERO_TURU]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


            #endregion
            #region LANRERO_101_MALZEME_RESIMLER
              
            // MALZEME_ID on MALZEME_RESIMLER points at MALZEME with NO ACTION. Image rows
            // therefore block deleting their item until they are removed.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_MALZEME_RESIMLER_LANRERO_" + frmNo + "_MALZEME"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_MALZEME_RESIMLER]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_MALZEME_RESIMLER_LANRERO_" + frmNo + "_MALZEME]" +
                                                          " FOREIGN KEY([MALZEME_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_MASRAF
              
            // The only link added for MASRAF: KULLANICI_ID to the shared user table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_MASRAF_LANRERO_KULLANICILAR"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_MASRAF]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_MASRAF_LANRERO_KULLANICILAR]" +
                                                          " FOREIGN KEY([KULLANICI_ID])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);
            #endregion
            #region LANRERO_101_MERKEZ_B
              
            // DEPO_ID on MERKEZ_B points at the shared LANRERO_AMBARLAR. For 101 the name is
            // FK_LANRERO_101_MERKEZ_B_LANRERO_AMBARLAR.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_MERKEZ_B_LANRERO_AMBARLAR"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_MERKEZ_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_MERKEZ_B_LANRERO_AMBARLAR]" +
                                                          " FOREIGN KEY([DEPO_ID])  REFERENCES[dbo].[LANRERO_AMBARLAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // The user column on MERKEZ_B is USER_ID, as on CARIYE_B, and it points at the shared
            // user table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_MERKEZ_B_LANRERO_KULLANICILAR"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_MERKEZ_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_MERKEZ_B_LANRERO_KULLANICILAR]" +
                                                          " FOREIGN KEY([USER_ID])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_MERKEZ_S
              
            // ITEM_ID on MERKEZ_S points at MALZEME. The same item check is applied to every line
            // table that has ITEM_ID.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_MERKEZ_S_LANRERO_" + frmNo + "_MALZEME"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_MERKEZ_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_MERKEZ_S_LANRERO_" + frmNo + "_MALZEME]" +
                                                          " FOREIGN KEY([ITEM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // BIRIM_ID on MERKEZ_S points at MALZEME_BIRIMI.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_MERKEZ_S_LANRERO_" + frmNo + "_MALZEME_BIRIMI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_MERKEZ_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_MERKEZ_S_LANRERO_" + frmNo + "_MALZEME_BIRIMI]" +
                                                          " FOREIGN KEY([BIRIM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // BID ties MERKEZ_S to MERKEZ_B with NO ACTION. This differs from the cascading
            // CARIYE_S link: MERKEZ_S lines must be deleted before their MERKEZ_B header.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_MERKEZ_S_LANRERO_" + frmNo + "_MERKEZ_B"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_MERKEZ_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_MERKEZ_S_LANRERO_" + frmNo + "_MERKEZ_B]" +
                                                          " FOREIGN KEY([BID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MERKEZ_B]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_OZELLIK_SATIRLARI
              
            // OZELLIK_ID on OZELLIK_SATIRLARI points at OZELLIK_SETI. A set row that still has
            // OZELLIK_SATIRLARI rows cannot be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_OZELLIK_SATIRLARI_LANRERO_" + frmNo + "_OZELLIK_SETI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_OZELLIK_SATIRLARI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_OZELLIK_SATIRLARI_LANRERO_" + frmNo + "_OZELLIK_SETI]" +
                                                          " FOREIGN KEY([OZELLIK_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_OZELLIK_SETI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);
            #endregion
            #region LANRERO_101_OZELLIKLERI
              
            // MALZEME_ID on OZELLIKLERI points at MALZEME. Nothing here links OZELLIKLERI to
            // OZELLIK_SETI.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_OZELLIKLERI_LANRERO_" + frmNo + "_MALZEME"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_OZELLIKLERI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_OZELLIKLERI_LANRERO_" + frmNo + "_MALZEME]" +
                                                          " FOREIGN KEY([MALZEME_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_RECETE_B
              
            // URUN_ID on RECETE_B points at MALZEME. The column name differs from ITEM_ID, but the
            // target is the same item table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_RECETE_B_LANRERO_" + frmNo + "_MALZEME"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_RECETE_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_RECETE_B_LANRERO_" + frmNo + "_MALZEME]" +
                                                          " FOREIGN KEY([URUN_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // BIRIM_ID on RECETE_B points at MALZEME_BIRIMI.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_RECETE_B_LANRERO_" + frmNo + "_MALZEME_BIRIMI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_RECETE_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_RECETE_B_LANRERO_" + frmNo + "_MALZEME_BIRIMI]" +
                                                          " FOREIGN KEY([BIRIM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // KULLANICI_ID on RECETE_B points at the shared user table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_RECETE_B_LANRERO_KULLANICILAR"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_RECETE_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_RECETE_B_LANRERO_KULLANICILAR]" +
                                                          " FOREIGN KEY([KULLANICI_ID])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_RECETE_S
              
            // RECETE_S also uses URUN_ID to point at MALZEME. Only the table part keeps this name
            // apart from the RECETE_B one.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_RECETE_S_LANRERO_" + frmNo + "_MALZEME"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_RECETE_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_RECETE_S_LANRERO_" + frmNo + "_MALZEME]" +
                                                          " FOREIGN KEY([URUN_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // BIRIM_ID on RECETE_S points at MALZEME_BIRIMI.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_RECETE_S_LANRERO_" + frmNo + "_MALZEME_BIRIMI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_RECETE_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_RECETE_S_LANRERO_" + frmNo + "_MALZEME_BIRIMI]" +
                                                          " FOREIGN KEY([BIRIM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

             
            // BID ties RECETE_S to RECETE_B with NO ACTION. A header with lines cannot be deleted,
            // and the URETIM_IS_PLANI_ISTASYONLARI link further down also points at RECETE_B.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_RECETE_S_LANRERO_" + frmNo + "_RECETE_B"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_RECETE_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_RECETE_S_LANRERO_" + frmNo + "_RECETE_B]" +
                                                          " FOREIGN KEY([BID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_RECETE_B]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_S_EKSTRALAR
              
            // EKSTRA_ID on S_EKSTRALAR points at EKSTRA, like EKSTRALAR.EKSTRA_ID above.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_S_EKSTRALAR_LANRERO_" + frmNo + "_EKSTRA"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_S_EKSTRALAR]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_S_EKSTRALAR_LANRERO_" + frmNo + "_EKSTRA]" +
                                                          " FOREIGN KEY([EKSTRA_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_EKSTRA]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // FIS_ID on S_EKSTRALAR points at SIPARIS_B with NO ACTION. On EKSTRALAR the same
            // column name points at FBASLIK and cascades, so the same column name carries a
            // different target and delete rule here.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_S_EKSTRALAR_LANRERO_" + frmNo + "_SIPARIS_B"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_S_EKSTRALAR]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_S_EKSTRALAR_LANRERO_" + frmNo + "_SIPARIS_B]" +
                                                          " FOREIGN KEY([FIS_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_SIPARIS_B]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_S_OZELLIKLERI
              
            // SATIR_ID on S_OZELLIKLERI points at SIPARIS_S. An order line with S_OZELLIKLERI rows
            // cannot be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_S_OZELLIKLERI_LANRERO_" + frmNo + "_SIPARIS_S"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_S_OZELLIKLERI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_S_OZELLIKLERI_LANRERO_" + frmNo + "_SIPARIS_S]" +
                                                          " FOREIGN KEY([SATIR_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_SIPARIS_S]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_SATISFIYATLARI
              
            // CARI_ID on SATISFIYATLARI points at CARILER. SATISFIYATLARI gets four links, each
            // checked and added on its own.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SATISFIYATLARI_LANRERO_" + frmNo + "_CARILER"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SATISFIYATLARI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SATISFIYATLARI_LANRERO_" + frmNo + "_CARILER]" +
                                                          " FOREIGN KEY([CARI_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_CARILER]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // ITEM_ID on SATISFIYATLARI points at MALZEME.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SATISFIYATLARI_LANRERO_" + frmNo + "_MALZEME"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SATISFIYATLARI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SATISFIYATLARI_LANRERO_" + frmNo + "_MALZEME]" +
                                                          " FOREIGN KEY([ITEM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // BIRIM_ID on SATISFIYATLARI points at MALZEME_BIRIMI.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SATISFIYATLARI_LANRERO_" + frmNo + "_MALZEME_BIRIMI"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SATISFIYATLARI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SATISFIYATLARI_LANRERO_" + frmNo + "_MALZEME_BIRIMI]" +
                                                          " FOREIGN KEY([BIRIM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

             
            // KULLANICI_ID on SATISFIYATLARI points at the shared user table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SATISFIYATLARI_LANRERO_KULLANICILAR"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SATISFIYATLARI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SATISFIYATLARI_LANRERO_KULLANICILAR]" +
                                                          " FOREIGN KEY([KULLANICI_ID])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_SAYIM_PERSONELLERI
            // SAYIM_ID on SAYIM_PERSONELLERI points at DEPOSAYIMB. In "ALTER TABLE[dbo]" the
            // missing space is harmless, because the bracket opens a delimited identifier.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SAYIM_PERSONELLERI_LANRERO_" + frmNo + "_DEPOSAYIMB"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE[dbo].[LANRERO_" + frmNo + "_SAYIM_PERSONELLERI] WITH CHECK  ADD CONSTRAINT[FK_LANRERO_" + frmNo + "_SAYIM_PERSONELLERI_LANRERO_" + frmNo + "_DEPOSAYIMB]" +
                                                          "FOREIGN KEY([SAYIM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_DEPOSAYIMB]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            // KULLANICI_ID on SAYIM_PERSONELLERI points at the shared user table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SAYIM_PERSONELLERI_LANRERO_KULLANICILAR"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SAYIM_PERSONELLERI] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SAYIM_PERSONELLERI_LANRERO_KULLANICILAR]" +
                                                          "FOREIGN KEY([KULLANICI_ID])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


            #endregion
            #region LANRERO_101_SAYIM_RAFLARI 
            // SAYIM_ID on SAYIM_RAFLARI also points at DEPOSAYIMB. Deleting a DEPOSAYIMB header
            // cascades to DEPOSAYIMS but fails while rows here or in SAYIM_PERSONELLERI still name
            // it.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SAYIM_RAFLARI_LANRERO_" + frmNo + "_DEPOSAYIMB"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE[dbo].[LANRERO_" + frmNo + "_SAYIM_RAFLARI]  WITH CHECK  ADD CONSTRAINT[FK_LANRERO_" + frmNo + "_SAYIM_RAFLARI_LANRERO_" + frmNo + "_DEPOSAYIMB]" +
                                                          "FOREIGN KEY([SAYIM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_DEPOSAYIMB]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            // BOLUM_ID on SAYIM_RAFLARI points at the shared LANRERO_BOLUMLER, the same table that
            // DEPOSAYIMS.ADRES_ID uses.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SAYIM_RAFLARI_LANRERO_BOLUMLER"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SAYIM_RAFLARI]  WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SAYIM_RAFLARI_LANRERO_BOLUMLER]" +
                                                          "FOREIGN KEY([BOLUM_ID])  REFERENCES[dbo].[LANRERO_BOLUMLER]([ID]) ON UPDATE NO ACTION ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            // PERSONEL_ID on SAYIM_RAFLARI points at LANRERO_KULLANICILAR. On
            // ISTASYON_PERSONELLERI a column with the same name points at a company table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SAYIM_RAFLARI_LANRERO_KULLANICILAR"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SAYIM_RAFLARI]  WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SAYIM_RAFLARI_LANRERO_KULLANICILAR]" +
                                                          "FOREIGN KEY([PERSONEL_ID])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_SERILOT 
            // SATIR_ID on SERILOT cascades from FSATIR. Together with the FSATIR cascade from
            // FBASLIK, deleting a header removes its lines and then their serial and lot rows.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SERILOT_LANRERO_" + frmNo + "_FSATIR"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SERILOT]   WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SERILOT_LANRERO_" + frmNo + "_FSATIR]" +
                                                          "FOREIGN KEY([SATIR_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_FSATIR]([ID]) ON UPDATE NO ACTION  ON DELETE cascade;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            // ITEM_ID on SERILOT points at MALZEME with NO ACTION. An item cannot be deleted while
            // serial or lot rows name it, even though those rows can go with their lines.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SERILOT_LANRERO_" + frmNo + "_MALZEME"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SERILOT]   WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SERILOT_LANRERO_" + frmNo + "_MALZEME]" +
                                                          "FOREIGN KEY([ITEM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            // BIRIM_ID on SERILOT points at MALZEME_BIRIMI.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SERILOT_LANRERO_" + frmNo + "_MALZEME_BIRIMI"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SERILOT]   WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SERILOT_LANRERO_" + frmNo + "_MALZEME_BIRIMI]" +
                                                          "FOREIGN KEY([BIRIM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


            #endregion
            #region LANRERO_101_SERILOT_SAYIMI
            // SAYIM_SATIR_ID on SERILOT_SAYIMI points at DEPOSAYIMS with NO ACTION. Because of
            // this link, the DEPOSAYIMB cascade fails for any count line that is named here.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SERILOT_SAYIMI_LANRERO_" + frmNo + "_DEPOSAYIMS"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SERILOT_SAYIMI]  WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SERILOT_SAYIMI_LANRERO_" + frmNo + "_DEPOSAYIMS]" +
                                                          "FOREIGN KEY([SAYIM_SATIR_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_DEPOSAYIMS]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_SEVKIYAT_ADRESLERI
              
            // CARI_ID on SEVKIYAT_ADRESLERI points at CARILER. The "\r\n" before FOREIGN KEY is
            // whitespace to SQL Server, so the statement reads the same as with a space.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI_LANRERO_" + frmNo + "_CARILER"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI_LANRERO_" + frmNo + "_CARILER]" +
                                                          "\r\nFOREIGN KEY([CARI_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_CARILER]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // ILCE_ID on SEVKIYAT_ADRESLERI points at the shared LANRERO_ILCELER, as on CARILER.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI_LANRERO_ILCELER"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI_LANRERO_ILCELER]" +
                                                          " FOREIGN KEY([ILCE_ID])  REFERENCES[dbo].[LANRERO_ILCELER]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // IL_ID on SEVKIYAT_ADRESLERI points at the shared LANRERO_ILLER.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI_LANRERO_ILLER"))                
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI_LANRERO_ILLER]" +
                                                          " FOREIGN KEY([IL_ID])  REFERENCES[dbo].[LANRERO_ILLER]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


             
            // KULLANICI_ID on SEVKIYAT_ADRESLERI points at the shared user table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI_LANRERO_KULLANICILAR"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI_LANRERO_KULLANICILAR]" +
                                                          " FOREIGN KEY([KULLANICI_ID])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // ULKE_ID on SEVKIYAT_ADRESLERI points at LANRERO_ULKELER. This gives these rows the
            // same three lookup links as CARILER.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI_LANRERO_ULKELER"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI_LANRERO_ULKELER]" +
                                                          " FOREIGN KEY([ULKE_ID])  REFERENCES[dbo].[LANRERO_ULKELER]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


            #endregion
            #region LANRERO_101_SIPARIS_B
            // CARI_ID on SIPARIS_B points at CARILER. A CARILER row with orders cannot be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SIPARIS_B_LANRERO_" + frmNo + "_CARILER"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SIPARIS_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SIPARIS_B_LANRERO_" + frmNo + "_CARILER]" +
                                                          " FOREIGN KEY([CARI_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_CARILER]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


             
            // KATEGORI_ID on SIPARIS_B points at the company KATEGORI.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SIPARIS_B_LANRERO_" + frmNo + "_KATEGORI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SIPARIS_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SIPARIS_B_LANRERO_" + frmNo + "_KATEGORI]" +
                                                          " FOREIGN KEY([KATEGORI_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_KATEGORI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // SEVKIYAT_ID on SIPARIS_B points at SEVKIYAT_ADRESLERI, as on FBASLIK.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SIPARIS_B_LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SIPARIS_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SIPARIS_B_LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI]" +
                                                          " FOREIGN KEY([SEVKIYAT_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

             
            // AMBAR_ID on SIPARIS_B points at LANRERO_AMBARLAR under the plain name. The ARAC_ID
            // link that follows needs the suffix because of this one.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SIPARIS_B_LANRERO_AMBARLAR"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SIPARIS_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SIPARIS_B_LANRERO_AMBARLAR]" +
                                                          " FOREIGN KEY([AMBAR_ID])  REFERENCES[dbo].[LANRERO_AMBARLAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // ARAC_ID is linked to LANRERO_AMBARLAR, the same table as AMBAR_ID. The suffix 1
            // separates the names.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SIPARIS_B_LANRERO_AMBARLAR1"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SIPARIS_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SIPARIS_B_LANRERO_AMBARLAR1]" +
                                                          " FOREIGN KEY([ARAC_ID])  REFERENCES[dbo].[LANRERO_AMBARLAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

             
            // IPTAL_EDEN on SIPARIS_B is the first of two user links. Its numbering starts at 1
            // because SIPARIS_B has no unnumbered KULLANICILAR link.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SIPARIS_B_LANRERO_KULLANICILAR1"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SIPARIS_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SIPARIS_B_LANRERO_KULLANICILAR1]" +
                                                          " FOREIGN KEY([IPTAL_EDEN])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


              
            // SILEN_KULLANICI gets number 2 here but number 4 on FBASLIK. The numbers only have to
            // be unique per table, because the table part of the name already tells the tables
            // apart.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SIPARIS_B_LANRERO_KULLANICILAR2"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SIPARIS_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SIPARIS_B_LANRERO_KULLANICILAR2]" +
                                                          " FOREIGN KEY([SILEN_KULLANICI])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_SIPARIS_ODEMELERI
            // SIP_ID on SIPARIS_ODEMELERI points at SIPARIS_B with NO ACTION. A SIPARIS_B row that
            // still has SIPARIS_ODEMELERI rows cannot be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SIPARIS_ODEMELERI_LANRERO_" + frmNo + "_SIPARIS_B"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SIPARIS_ODEMELERI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SIPARIS_ODEMELERI_LANRERO_" + frmNo + "_SIPARIS_B]" +
                                                          " FOREIGN KEY([SIP_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_SIPARIS_B]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_SIPARIS_S
              
            // ITEM_ID on SIPARIS_S points at MALZEME.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SIPARIS_S_LANRERO_" + frmNo + "_MALZEME"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SIPARIS_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SIPARIS_S_LANRERO_" + frmNo + "_MALZEME]" +
                                                          " FOREIGN KEY([ITEM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // BIRIM_ID on SIPARIS_S points at MALZEME_BIRIMI.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SIPARIS_S_LANRERO_" + frmNo + "_MALZEME_BIRIMI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SIPARIS_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SIPARIS_S_LANRERO_" + frmNo + "_MALZEME_BIRIMI]" +
                                                          " FOREIGN KEY([BIRIM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // BASLIK_ID ties SIPARIS_S to SIPARIS_B with NO ACTION. Before deleting an order
            // header, its SIPARIS_S lines, SIPARIS_ODEMELERI and S_EKSTRALAR rows, and any
            // FSATIR.SIPARIS_BASLIK_ID that names it must be cleared.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_SIPARIS_S_LANRERO_" + frmNo + "_SIPARIS_B"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_SIPARIS_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_SIPARIS_S_LANRERO_" + frmNo + "_SIPARIS_B]" +
                                                          " FOREIGN KEY([BASLIK_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_SIPARIS_B]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_TAHSILAT_HAREKETLERI
             
            // CARI_ID on TAHSILAT_HAREKETLERI points at CARILER.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_TAHSILAT_HAREKETLERI_LANRERO_" + frmNo + "_CARILER"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_TAHSILAT_HAREKETLERI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_TAHSILAT_HAREKETLERI_LANRERO_" + frmNo + "_CARILER]" +
                                                          " FOREIGN KEY([CARI_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_CARILER]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // KASA_ID on TAHSILAT_HAREKETLERI points at the company KASA table. For the ALTER to
            // succeed, that table has to exist and have ID as its key.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_TAHSILAT_HAREKETLERI_LANRERO_" + frmNo + "_KASA"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_TAHSILAT_HAREKETLERI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_TAHSILAT_HAREKETLERI_LANRERO_" + frmNo + "_KASA]" +
                                                          " FOREIGN KEY([KASA_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_KASA]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // DOVIZ_ID on TAHSILAT_HAREKETLERI points at the shared LANRERO_DOVIZ_TURU, which
            // HESAP also uses further down.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_TAHSILAT_HAREKETLERI_LANRERO_DOVIZ_TURU"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_TAHSILAT_HAREKETLERI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_TAHSILAT_HAREKETLERI_LANRERO_DOVIZ_TURU]" +
                                                          " FOREIGN KEY([DOVIZ_ID]) REFERENCES[dbo].[LANRERO_DOVIZ_TURU]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_TALEPLER
             
            // CARI_ID on TALEPLER points at CARILER. The line break before REFERENCES is ordinary
            // whitespace for SQL Server.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_TALEPLER_LANRERO_" + frmNo + "_CARILER"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_TALEPLER] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_TALEPLER_LANRERO_" + frmNo + "_CARILER] FOREIGN KEY([CARI_ID])" +
                                                          "\r\nREFERENCES [dbo].[LANRERO_" + frmNo + "_CARILER]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // KULLANICI_ID on TALEPLER points at the shared user table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_TALEPLER_LANRERO_KULLANICILAR"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_TALEPLER]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_TALEPLER_LANRERO_KULLANICILAR]" +
                                                          " FOREIGN KEY([KULLANICI_ID])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_URETIM_EMRI_B
             
            // URUN_ID on URETIM_EMRI_B points at MALZEME. A production order header refers to the
            // item being produced, as RECETE_B does.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_EMRI_B_LANRERO_" + frmNo + "_MALZEME"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_EMRI_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_EMRI_B_LANRERO_" + frmNo + "_MALZEME]" +
                                                          " FOREIGN KEY([URUN_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


              
            // BIRIM_ID on URETIM_EMRI_B points at MALZEME_BIRIMI.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_EMRI_B_LANRERO_" + frmNo + "_MALZEME_BIRIMI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_EMRI_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_EMRI_B_LANRERO_" + frmNo + "_MALZEME_BIRIMI]" +
                                                          " FOREIGN KEY([BIRIM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);



              
            // DEPO_ID on URETIM_EMRI_B points at the shared LANRERO_AMBARLAR, under the plain
            // name.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_EMRI_B_LANRERO_AMBARLAR"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_EMRI_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_EMRI_B_LANRERO_AMBARLAR]" +
                                                          " FOREIGN KEY([DEPO_ID])  REFERENCES[dbo].[LANRERO_AMBARLAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);




              
            // KULLANICI_ID on URETIM_EMRI_B points at KULLANICILAR under the plain name. The
            // IPTAL_EDEN link that follows therefore takes suffix 1.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_EMRI_B_LANRERO_KULLANICILAR"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_EMRI_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_EMRI_B_LANRERO_KULLANICILAR]" +
                                                          " FOREIGN KEY([KULLANICI_ID])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);




              
            // IPTAL_EDEN on URETIM_EMRI_B points at KULLANICILAR with suffix 1.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_EMRI_B_LANRERO_KULLANICILAR1"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_EMRI_B]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_EMRI_B_LANRERO_KULLANICILAR1]" +
                                                          " FOREIGN KEY([IPTAL_EDEN])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_URETIM_EMRI_S
              
            // URUN_ID on URETIM_EMRI_S points at MALZEME.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_EMRI_S_LANRERO_" + frmNo + "_MALZEME"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_EMRI_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_EMRI_S_LANRERO_" + frmNo + "_MALZEME]" +
                                                          " FOREIGN KEY([URUN_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


             
            // BIRIM_ID on URETIM_EMRI_S points at MALZEME_BIRIMI.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_EMRI_S_LANRERO_" + frmNo + "_MALZEME_BIRIMI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_EMRI_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_EMRI_S_LANRERO_" + frmNo + "_MALZEME_BIRIMI]" +
                                                          " FOREIGN KEY([BIRIM_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // BID ties URETIM_EMRI_S to URETIM_EMRI_B with NO ACTION. Lines must be removed before
            // their header, and FBASLIK.URETIM_ID can also block deleting the header.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_EMRI_S_LANRERO_" + frmNo + "_URETIM_EMRI_B"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_EMRI_S]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_EMRI_S_LANRERO_" + frmNo + "_URETIM_EMRI_B]  " +
                                                          "FOREIGN KEY([BID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_URETIM_EMRI_B]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_URETIM_IS_PLANI_CHECKLIST
              
            // PLAN_ISTASYON_ID on URETIM_IS_PLANI_CHECKLIST points at
            // URETIM_IS_PLANI_ISTASYONLARI. The statement is built from several pieces joined with
            // no separator; each joint falls at a space or a bracket, so SQL Server still reads it
            // correctly.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_IS_PLANI_CHECKLIST_LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_IS_PLANI_CHECKLIST] " +
                                                          "WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_IS_PLANI_CHECKLIST_LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI]" +
                                                          "FOREIGN KEY([PLAN_ISTASYON_ID])  " +
                                                          "REFERENCES[dbo].[LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI] ([ID]) " +
                                                          "ON UPDATE NO ACTION  " +
                                                          "ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            #endregion
            #region LANRERO_101_URETIM_IS_PLANI_ISTASYONLARI
            // ISTASYON_ID on URETIM_IS_PLANI_ISTASYONLARI points at IS_ISTASYONLARI. This is the
            // first of three links on this table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI_LANRERO_" + frmNo + "_IS_ISTASYONLARI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI_LANRERO_" + frmNo + "_IS_ISTASYONLARI]" +
                                                          "FOREIGN KEY([ISTASYON_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_IS_ISTASYONLARI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // RECETE_ID on URETIM_IS_PLANI_ISTASYONLARI points at RECETE_B. A recipe header used
            // in a plan row cannot be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI_LANRERO_" + frmNo + "_RECETE_B"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI_LANRERO_" + frmNo + "_RECETE_B]" +
                                                          " FOREIGN KEY([RECETE_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_RECETE_B]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);


             
            // PLAN_ID on URETIM_IS_PLANI_ISTASYONLARI points at URETIM_IS_PLANLAMASI. This puts
            // each plan station row under a plan header.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI_LANRERO_" + frmNo + "_URETIM_IS_PLANLAMASI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI_LANRERO_" + frmNo + "_URETIM_IS_PLANLAMASI]" +
                                                          " FOREIGN KEY([PLAN_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_URETIM_IS_PLANLAMASI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_URETIM_IS_PLANI_LOGLAMASI
              
            // PLAN_ID on URETIM_IS_PLANI_LOGLAMASI also points at URETIM_IS_PLANLAMASI, with NO
            // ACTION. A plan header with log rows cannot be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_IS_PLANI_LOGLAMASI_LANRERO_" + frmNo + "_URETIM_IS_PLANLAMASI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_IS_PLANI_LOGLAMASI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_IS_PLANI_LOGLAMASI_LANRERO_" + frmNo + "_URETIM_IS_PLANLAMASI]" +
                                                          " FOREIGN KEY([PLAN_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_URETIM_IS_PLANLAMASI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // PERSONEL_ID on URETIM_IS_PLANI_LOGLAMASI points at the shared user table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_IS_PLANI_LOGLAMASI_LANRERO_KULLANICILAR"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_IS_PLANI_LOGLAMASI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_IS_PLANI_LOGLAMASI_LANRERO_KULLANICILAR]" +
                                                          " FOREIGN KEY([PERSONEL_ID])  REFERENCES[dbo].[LANRERO_KULLANICILAR]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_URETIM_ISLEMI
             
            // URETIM_PERSONELI_ID on URETIM_ISLEMI points at IS_ISTASYONU_PERSONELLERI, the same
            // company table that ISTASYON_PERSONELLERI.PERSONEL_ID uses.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_ISLEMI_LANRERO_" + frmNo + "_IS_ISTASYONU_PERSONELLERI"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_ISLEMI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_ISLEMI_LANRERO_" + frmNo + "_IS_ISTASYONU_PERSONELLERI]" +
                                                          " FOREIGN KEY([URETIM_PERSONELI_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_IS_ISTASYONU_PERSONELLERI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

              
            // URETIM_IS_PLANI_SATIR_ID on URETIM_ISLEMI points at URETIM_IS_PLANI_ISTASYONLARI.
            // The chain runs FBASLIK to URETIM_ISLEMI, to the plan station row, to
            // URETIM_IS_PLANLAMASI, and each step blocks deletes of the row it names.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_ISLEMI_LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI"))              
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_ISLEMI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_ISLEMI_LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI]" +
                                                          "FOREIGN KEY([URETIM_IS_PLANI_SATIR_ID])  REFERENCES[dbo].[LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

             
            // URETIM_TERMINALI on URETIM_ISLEMI points at URETIM_ISTASYON_TERMINALLERI.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_URETIM_ISLEMI_LANRERO_" + frmNo + "_URETIM_ISTASYON_TERMINALLERI"))               
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                                                          "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_ISLEMI]  WITH CHECK ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_URETIM_ISLEMI_LANRERO_" + frmNo + "_URETIM_ISTASYON_TERMINALLERI]" +
                                                          "FOREIGN KEY([URETIM_TERMINALI])  REFERENCES[dbo].[LANRERO_" + frmNo + "_URETIM_ISTASYON_TERMINALLERI]([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION;"
                                                          , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_BANKATRANSFERDETAY 
            // BANKA_ID on BANKA_TRANSFER_DETAY points at BANKA. No ON UPDATE or ON DELETE clause
            // is given, and SQL Server then uses NO ACTION for both. The missing semicolon does
            // not matter for a single statement.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_BANKA_TRANSFER_DETAY_LANRERO_" + frmNo + "_BANKA"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, ""+
                    "ALTER TABLE [dbo].[LANRERO_"+ frmNo+ "_BANKA_TRANSFER_DETAY]  WITH CHECK ADD  CONSTRAINT [FK_LANRERO_"+ frmNo+ "_BANKA_TRANSFER_DETAY_LANRERO_"+ frmNo+ "_BANKA] FOREIGN KEY([BANKA_ID]) REFERENCES [dbo].[LANRERO_"+ frmNo+ "_BANKA] ([ID])"
                    , CommandType.Text, 20, out MyConnect.Instance.exp);

            // BASLIK_ID on BANKA_TRANSFER_DETAY points at BANKA_TRANSFER. Under the default NO
            // ACTION, a transfer header with detail rows cannot be deleted.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_BANKA_TRANSFER_DETAY_LANRERO_" + frmNo + "_BANKA_TRANSFER"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                    "ALTER TABLE [dbo].[LANRERO_" + frmNo+ "_BANKA_TRANSFER_DETAY]  WITH CHECK ADD  CONSTRAINT [FK_LANRERO_"+ frmNo+ "_BANKA_TRANSFER_DETAY_LANRERO_"+ frmNo+ "_BANKA_TRANSFER] FOREIGN KEY([BASLIK_ID])REFERENCES [dbo].[LANRERO_"+ frmNo+ "_BANKA_TRANSFER] ([ID])"
                    , CommandType.Text, 20, out MyConnect.Instance.exp);

            // HESAP_ID on BANKA_TRANSFER_DETAY points at the company HESAP table. On HESAP itself,
            // a column with the same name points at the shared LANRERO_HESAP_TURU.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_BANKA_TRANSFER_DETAY_LANRERO_" + frmNo + "_HESAP"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                    "ALTER TABLE [dbo].[LANRERO_" + frmNo+ "_BANKA_TRANSFER_DETAY]  WITH CHECK ADD  CONSTRAINT [FK_LANRERO_"+ frmNo+ "_BANKA_TRANSFER_DETAY_LANRERO_"+ frmNo+ "_HESAP] FOREIGN KEY([HESAP_ID])REFERENCES [dbo].[LANRERO_"+ frmNo+ "_HESAP] ([ID])"
                    , CommandType.Text, 20, out MyConnect.Instance.exp);

            #endregion
            #region LANRERO_101_HESAP
            // BANKA_ID on HESAP points at BANKA. No WITH CHECK is written here, but for a newly
            // added constraint SQL Server checks existing rows anyway, so orphan BANKA_ID values
            // still make the ALTER fail.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_HESAP_LANRERO_" + frmNo + "_BANKA")) 
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_HESAP] "
                    + "ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_HESAP_LANRERO_" + frmNo + "_BANKA] "
                    + "FOREIGN KEY ([BANKA_ID])"
                    + "REFERENCES [dbo].[LANRERO_" + frmNo + "_BANKA] ([ID])", CommandType.Text, 20, out MyConnect.Instance.exp);
            // DOVIZ_ID on HESAP points at the shared LANRERO_DOVIZ_TURU, the same target as
            // TAHSILAT_HAREKETLERI.DOVIZ_ID.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_HESAP_LANRERO_DOVIZ_TURU")) 
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_HESAP] "
                   + "ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_HESAP_LANRERO_DOVIZ_TURU] "
                   + "FOREIGN KEY ([DOVIZ_ID])"
                   + "REFERENCES [dbo].[LANRERO_DOVIZ_TURU] ([ID])", CommandType.Text, 20, out MyConnect.Instance.exp);
            // HESAP_ID here references the shared LANRERO_HESAP_TURU table, not a company table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_HESAP_LANRERO_HESAP_TURU")) 
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_HESAP] "
                   + "ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_HESAP_LANRERO_HESAP_TURU] "
                   + "FOREIGN KEY ([HESAP_ID])"
                   + "REFERENCES [dbo].[LANRERO_HESAP_TURU] ([ID])", CommandType.Text, 20, out MyConnect.Instance.exp);
            #endregion
            #region LANRERO_101_ISLETME_ODEME
            // Tests the same name as the ISLETME_ODEME link above against the same snapshot in
            // relations. With no WITH CHECK or ON DELETE clause written, SQL Server's defaults for
            // a new constraint apply: existing rows are checked and deletes use NO ACTION.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_ISLETME_ODEME_LANRERO_" + frmNo + "_FBASLIK"))
            {
                // In "([ID])REFERENCES" the closing parenthesis ends the column list, so the
                // missing space does not join the tokens.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                        "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_ISLETME_ODEME] "
                        + "ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_ISLETME_ODEME_LANRERO_" + frmNo + "_FBASLIK] "
                        + "FOREIGN KEY ([ID])"
                        + "REFERENCES [dbo].[LANRERO_" + frmNo + "_FBASLIK] ([ID])", CommandType.Text, 20, out MyConnect.Instance.exp);
            }
            #endregion
            #region LANRERO_101_ISLETME_PAKET_SERVIS
            // CARI_ID on ISLETME_PAKET_SERVIS points at CARILER. ISLETME_PAKET_SATIRLARI further
            // down refers to this table, so those lines also depend on it existing.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_ISLETME_PAKET_SERVIS_LANRERO_" + frmNo + "_CARILER"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                        "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_ISLETME_PAKET_SERVIS] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_ISLETME_PAKET_SERVIS_LANRERO_" + frmNo + "_CARILER] FOREIGN KEY([CARI_ID]) REFERENCES [dbo].[LANRERO_" + frmNo + "_CARILER] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION"
                        , CommandType.Text, 20, out MyConnect.Instance.exp);
            // TESLIM_EDEN_PERSONEL references LANRERO_ISLETME_USER rather than LANRERO_KULLANICILAR, which
            // the other user links use.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_ISLETME_PAKET_SERVIS_LANRERO_ISLETME_USER"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                        "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_ISLETME_PAKET_SERVIS] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_ISLETME_PAKET_SERVIS_LANRERO_ISLETME_USER] FOREIGN KEY([TESLIM_EDEN_PERSONEL]) REFERENCES [dbo].[LANRERO_ISLETME_USER] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION"
                        , CommandType.Text, 20, out MyConnect.Instance.exp);            
            // ISLETME_ID points at the shared LANRERO_SUBELER table.
            if (CheckRelation("FK_LANRERO_" + frmNo + "_ISLETME_PAKET_SERVIS_LANRERO_SUBELER"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                        "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_ISLETME_PAKET_SERVIS] WITH CHECK  ADD CONSTRAINT [FK_LANRERO_" + frmNo + "_ISLETME_PAKET_SERVIS_LANRERO_SUBELER] FOREIGN KEY([ISLETME_ID]) REFERENCES [dbo].[LANRERO_SUBELER] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION"
                        , CommandType.Text, 20, out MyConnect.Instance.exp);
            #endregion
            #region LANRERO_102_ISLETME_PAKET_SATIRLARI


            // This name is built as "FK_LANRERO" + frmNo with no underscore after LANRERO. CheckRelation
            // only finds a constraint spelled exactly that way.
            if (CheckRelation("FK_LANRERO"+frmNo+"_ISLETME_PAKET_SATIRLARI_LANRERO"+frmNo+"_ISLETME_PAKET_SERVIS"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                        "ALTER TABLE [dbo].[LANRERO_"+frmNo+"_ISLETME_PAKET_SATIRLARI] WITH CHECK  ADD CONSTRAINT [FK_LANRERO"+ frmNo + "_ISLETME_PAKET_SATIRLARI_LANRERO"+ frmNo + "_ISLETME_PAKET_SERVIS] FOREIGN KEY([PAKET_ID]) REFERENCES [dbo].[LANRERO_"+ frmNo + "_ISLETME_PAKET_SERVIS] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION"
                        , CommandType.Text, 20, out MyConnect.Instance.exp);
            // Only the constraint name leaves out the underscore; the table names in brackets keep
            // it. For frmNo "102" the name is
            // FK_LANRERO102_ISLETME_PAKET_SATIRLARI_LANRERO102_MALZEME, which still contains
            // "102", so the LIKE search in TumRelationShips still picks it up.
            if (CheckRelation("FK_LANRERO" + frmNo + "_ISLETME_PAKET_SATIRLARI_LANRERO" + frmNo + "_MALZEME"))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "" +
                        "ALTER TABLE [dbo].[LANRERO_" + frmNo + "_ISLETME_PAKET_SATIRLARI] WITH CHECK  ADD CONSTRAINT [FK_LANRERO" + frmNo + "_ISLETME_PAKET_SATIRLARI_LANRERO" + frmNo + "_MALZEME] FOREIGN KEY([URUN_ID]) REFERENCES [dbo].[LANRERO_" + frmNo + "_MALZEME] ([ID]) ON UPDATE NO ACTION  ON DELETE NO ACTION"
                        , CommandType.Text, 20, out MyConnect.Instance.exp);
            #endregion
        }

        /// <summary>
        /// Fills relations with the names of foreign keys that contain frmNo anywhere. A null or
        /// empty frmNo concatenates as nothing and gives the pattern '%%', which matches every
        /// foreign key in the database. The caller's check on characters keeps quotes out of this
        /// SQL text.
        /// </summary>
        void TumRelationShips(string frmNo)
        {
            // The LIKE pattern matches anywhere in the name, so frmNo "10" also collects
            // "FK_LANRERO_101_…" names. An underscore in frmNo acts as a one-character LIKE wildcard.
            // Either way the list can only hold extra names. That is harmless because
            // CheckRelation compares whole names.
            DataTable dt1 = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "select name from sys.foreign_keys where name like '%" + frmNo + "%'", CommandType.Text, 60, out MyConnect.Instance.exp);
            // Each row holds the name column as its only column, read by position. Rows are
            // appended without removing duplicates, and a repeated name makes no difference to
            // Contains.
            foreach (DataRow item in dt1.Rows)
                relations.Add(item[0]._ToString());
        }
        /// <summary>
        /// Returns true when the name is missing, which is the case in which TabloKontrol sends the
        /// ALTER. The result is only as current as the last TumRelationShips call.
        /// </summary>
        bool CheckRelation(string relation)
        {
            // List.Contains compares with the default string comparer, which is ordinal and
            // case-sensitive. A constraint stored as fk_lanrero_101_barkod_lanrero_101_malzeme
            // would therefore count as missing, and the ALTER would still be sent.
            return !relations.Contains(relation);
        }


        #endregion

    }
}
