/*
 * Writes an edited stock document back to per-company tables whose names embed
 * clsGenel.User.firmaBilgileri.FirmaKodu. FisGuncelle works out the document totals and rewrites
 * the header row. It then walks the item lines, inserting, updating or deleting each FSATIR row
 * together with its SERILOT, ELLECLEME, ADRES_SATIRLARI and gift-card rows. For document type 5152
 * it next calls TransferGirisiniEsitle per line to mirror it into an incoming line, and last it
 * rewrites the EKSTRALAR rows. Every database call reports through the shared
 * MyConnect.Instance.exp field, and a local keeps the first error so later calls cannot hide it.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DRATERA.StokFisleri
{
	public partial class clsStokFisiIslemleri
	{
		/// <summary>
		/// Saves an edited stock document. The header is updated first, then each line with an
		/// ItemID is inserted, updated or deleted, a transfer's incoming lines following, and finally
		/// the document's extra charges are deleted and rewritten. Every statement runs as its own
		/// command with no shared transaction, so a failure partway leaves the earlier writes in place. The method
		/// returns false when a statement failed, with the first error left in MyConnect.Instance.exp.
		/// </summary>
		internal bool FisGuncelle(clsFisB gelen)
		{
			// Holds the first error seen. Each later step uses hata ?? exp, so neither a later
			// success nor a later failure replaces it. It is what the method finally hands back
			// through exp.
			Exception hata = null;
			object cariID;
			// Zero or negative IDs are written as database NULL rather than 0. The same pattern
			// follows for the shipment, second warehouse and project IDs.
			if ((gelen.CARI_ID > 0))
			{
				cariID = gelen.CARI_ID;
			}
			else
			{
				cariID = DBNull.Value;
			}
			object sevkiyatID;
			if ((gelen.SEVKIYAT_ID > 0))
			{
				sevkiyatID = gelen.SEVKIYAT_ID;
			}
			else
			{
				sevkiyatID = DBNull.Value;
			}
			object ambarID2;
			// AMBAR_ID2 is the header's second warehouse. TransferGirisiniEsitle repeats this same
			// > 0 test when it binds its own @AMBAR_ID.
			if ((gelen.AMBAR_ID2 > 0))
			{
				ambarID2 = gelen.AMBAR_ID2;
			}
			else
			{
				ambarID2 = DBNull.Value;
			}
			object projeID;
			// The project ID is bound to @KATEGORI_ID below, so it lands in the header's
			// KATEGORI_ID column.
			if ((gelen.PROJE_ID > 0))
			{
				projeID = gelen.PROJE_ID;
			}
			else
			{
				projeID = DBNull.Value;
			}
			object rezervTarihi;
			// DateTime.MinValue, the default of an unset DateTime, counts as no reservation date
			// and is stored as NULL. The same object is reused for every newly inserted line's
			// REZERV_TARIHI.
			if ((gelen.RezervTarihi == DateTime.MinValue))
			{
				rezervTarihi = DBNull.Value;
			}
			else
			{
				rezervTarihi = gelen.RezervTarihi;
			}
			// Only visible lines (visi true) count toward the goods total. Hidden lines, which the
			// line loop deletes or skips, add nothing here.
			double malToplami = gelen.Satirlar.Where(x => x.visi).Sum(x => x.Hesap);
			// Extras with Durum true add and those with Durum false subtract. For example, extras
			// of 30 (true) and 10 (false) give ekstraToplami = 30 - 10 = 20.
			double ekstraToplami = gelen.Ekstralar.Where(x => x.Durum).Sum(x => x.Tutar) - gelen.Ekstralar.Where(x => !x.Durum).Sum(x => x.Tutar);
			// genelToplam is the total before VAT: with goods of 200 and extras of 20 it is 220.
			double genelToplam = malToplami + ekstraToplami;
			double kdvTutari = 0.0;
			// The extras are spread over the lines in proportion to each line's share of the goods
			// total, so VAT is charged on the adjusted amount. For example, with lines of 100 at
			// 18% and 100 at 8% and extras of 20, each line carries 10 extra, and VAT is 110*0.18
			// + 110*0.08 = 28.6. The guard keeps the division by malToplami away from zero. When the
			// goods total is zero or negative, VAT stays 0.
			if ((malToplami > 0.0))
			{
				// This loop takes only visible lines, the same lines that are counted in malToplami.
				foreach (clsSiparisSatir satir in gelen.Satirlar.Where(x => x.visi))
				{
					// Each term is the line's own value plus its proportional share of the extras,
					// multiplied by the rate taken as a percentage. A negative ekstraToplami
					// lowers each line's base in the same proportion.
					kdvTutari += (satir.Hesap + satir.Hesap * ekstraToplami / malToplami) * satir.KdvOran / 100.0;
				}
			}
			// For the example above, net = 220 + 28.6 = 248.6, which is bound to @NET_.
			double net = genelToplam + kdvTutari;
			// The array has exactly 54 slots, indices 0 to 53, all filled below. Adding a header
			// column means enlarging it, filling the new slot and adding the matching SET clause.
			MyConnect.KomutArgumanlari[] baslikArgumanlari = new MyConnect.KomutArgumanlari[54];
			baslikArgumanlari[0] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.ID,
				ParametreAdi = "@ID"
			};
			baslikArgumanlari[1] = new MyConnect.KomutArgumanlari
			{
				Parametre = cariID,
				ParametreAdi = "@CARI_ID"
			};
			baslikArgumanlari[2] = new MyConnect.KomutArgumanlari
			{
				Parametre = sevkiyatID,
				ParametreAdi = "@SEVKIYAT_ID"
			};
			baslikArgumanlari[3] = new MyConnect.KomutArgumanlari
			{
				Parametre = projeID,
				ParametreAdi = "@KATEGORI_ID"
			};
			baslikArgumanlari[4] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.SatirRafi,
				ParametreAdi = "@SATIR_RAF"
			};
			baslikArgumanlari[5] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.FIS_NO,
				ParametreAdi = "@FIS_NO"
			};
			baslikArgumanlari[6] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.BELGE_NO,
				ParametreAdi = "@BELGE_NO"
			};
			baslikArgumanlari[7] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.ACIKLAMASI,
				ParametreAdi = "@ACIKLAMASI"
			};
			// The date fields go through _ToDateTimeOnly, while the times are bound separately
			// from SAAT and GUNCELLEME_SAATI.
			baslikArgumanlari[8] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.TARIH._ToDateTimeOnly(),
				ParametreAdi = "@TARIH"
			};
			baslikArgumanlari[9] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.SAAT,
				ParametreAdi = "@SAAT"
			};
			baslikArgumanlari[10] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.AMBAR_ID1,
				ParametreAdi = "@AMBAR_ID1"
			};
			baslikArgumanlari[11] = new MyConnect.KomutArgumanlari
			{
				Parametre = ambarID2,
				ParametreAdi = "@AMBAR_ID2"
			};
			baslikArgumanlari[12] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.TUR,
				ParametreAdi = "@TUR"
			};
			baslikArgumanlari[13] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.MUSTERI_SIPARIS_NO,
				ParametreAdi = "@MUSTERI_SIPARIS_NO"
			};
			baslikArgumanlari[14] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.TESLIM_TARIHI._ToDateTimeOnly(),
				ParametreAdi = "@TESLIM_TARIHI"
			};
			baslikArgumanlari[15] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.GUNCELLEYEN_ID,
				ParametreAdi = "@GUNCELLEYEN_ID"
			};
			baslikArgumanlari[16] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.GUNCELLEME_TARIHI._ToDateTimeOnly(),
				ParametreAdi = "@GUNCELLEME_TARIHI"
			};
			baslikArgumanlari[17] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.GUNCELLEME_SAATI,
				ParametreAdi = "@GUNCELLEME_SAATI"
			};
			// The header stores the totals computed above, not values carried on gelen, so they
			// match the visible lines and the extras being saved.
			baslikArgumanlari[18] = new MyConnect.KomutArgumanlari
			{
				Parametre = malToplami,
				ParametreAdi = "@TOPLAM"
			};
			baslikArgumanlari[19] = new MyConnect.KomutArgumanlari
			{
				Parametre = ekstraToplami,
				ParametreAdi = "@EKSTRALAR_TOPLAMI"
			};
			baslikArgumanlari[20] = new MyConnect.KomutArgumanlari
			{
				Parametre = genelToplam,
				ParametreAdi = "@GENEL_TOPLAM"
			};
			baslikArgumanlari[21] = new MyConnect.KomutArgumanlari
			{
				Parametre = kdvTutari,
				ParametreAdi = "@KDV_TUTAR"
			};
			baslikArgumanlari[22] = new MyConnect.KomutArgumanlari
			{
				Parametre = net,
				ParametreAdi = "@NET_"
			};
			baslikArgumanlari[23] = new MyConnect.KomutArgumanlari
			{
				Parametre = rezervTarihi,
				ParametreAdi = "@REZERV_TARIHI"
			};
			baslikArgumanlari[24] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.KurID,
				ParametreAdi = "@KUR_ID"
			};
			baslikArgumanlari[25] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.KurDegeri,
				ParametreAdi = "@KUR_BILGISI"
			};
			baslikArgumanlari[26] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.RafAcik,
				ParametreAdi = "@RAF_ACIK"
			};
			baslikArgumanlari[27] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.RafBilgisiID,
				ParametreAdi = "@RAF_ID"
			};
			baslikArgumanlari[28] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.RafAciklamasi,
				ParametreAdi = "@RAF_DESC"
			};
			// Each of the free fields EK01 to EK20 is passed through _ToString before binding.
			baslikArgumanlari[29] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek01._ToString(),
				ParametreAdi = "@EK01"
			};
			baslikArgumanlari[30] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek02._ToString(),
				ParametreAdi = "@EK02"
			};
			baslikArgumanlari[31] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek03._ToString(),
				ParametreAdi = "@EK03"
			};
			baslikArgumanlari[32] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek04._ToString(),
				ParametreAdi = "@EK04"
			};
			baslikArgumanlari[33] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek05._ToString(),
				ParametreAdi = "@EK05"
			};
			baslikArgumanlari[34] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek06._ToString(),
				ParametreAdi = "@EK06"
			};
			baslikArgumanlari[35] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek07._ToString(),
				ParametreAdi = "@EK07"
			};
			baslikArgumanlari[36] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek08._ToString(),
				ParametreAdi = "@EK08"
			};
			baslikArgumanlari[37] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek09._ToString(),
				ParametreAdi = "@EK09"
			};
			baslikArgumanlari[38] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek10._ToString(),
				ParametreAdi = "@EK10"
			};
			baslikArgumanlari[39] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek11._ToString(),
				ParametreAdi = "@EK11"
			};
			baslikArgumanlari[40] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek12._ToString(),
				ParametreAdi = "@EK12"
			};
			baslikArgumanlari[41] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek13._ToString(),
				ParametreAdi = "@EK13"
			};
			baslikArgumanlari[42] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek14._ToString(),
				ParametreAdi = "@EK14"
			};
			baslikArgumanlari[43] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek15._ToString(),
				ParametreAdi = "@EK15"
			};
			baslikArgumanlari[44] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek16._ToString(),
				ParametreAdi = "@EK16"
			};
			baslikArgumanlari[45] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek17._ToString(),
				ParametreAdi = "@EK17"
			};
			baslikArgumanlari[46] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek18._ToString(),
				ParametreAdi = "@EK18"
			};
			baslikArgumanlari[47] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek19._ToString(),
				ParametreAdi = "@EK19"
			};
			baslikArgumanlari[48] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek20._ToString(),
				ParametreAdi = "@EK20"
			};
			baslikArgumanlari[49] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.TeslimatID,
				ParametreAdi = "@TESLIMAT_ID"
			};
			baslikArgumanlari[50] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.IS_FATURA,
				ParametreAdi = "@IS_FATURA"
			};
			baslikArgumanlari[51] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.FATURA_IS_GUID,
				ParametreAdi = "@FATURA_IS_GUID"
			};
			baslikArgumanlari[52] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.FATURA_NO._ToString(),
				ParametreAdi = "@FATURA_NO"
			};
			baslikArgumanlari[53] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.ISLEM_DURUMU,
				ParametreAdi = "@ISLEM_DURUMU"
			};

			// The header UPDATE matches on @ID and runs before any line is touched. If it fails,
			// its error is kept, but the line writes still go ahead.
			MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FBASLIK SET CARI_ID = @CARI_ID, SEVKIYAT_ID = @SEVKIYAT_ID, FIS_NO = @FIS_NO, BELGE_NO = @BELGE_NO, ACIKLAMASI = @ACIKLAMASI, TARIH = @TARIH, SAAT = @SAAT, AMBAR_ID1 = @AMBAR_ID1, AMBAR_ID2 = @AMBAR_ID2, TUR = @TUR, MUSTERI_SIPARIS_NO = @MUSTERI_SIPARIS_NO, TESLIM_TARIHI = @TESLIM_TARIHI, GUNCELLEYEN_ID = @GUNCELLEYEN_ID, GUNCELLEME_TARIHI = @GUNCELLEME_TARIHI, GUNCELLEME_SAATI = @GUNCELLEME_SAATI, TOPLAM = @TOPLAM, EKSTRALAR_TOPLAMI = @EKSTRALAR_TOPLAMI, GENEL_TOPLAM = @GENEL_TOPLAM, KDV_TUTAR = @KDV_TUTAR, NET_ = @NET_, REZERV_TARIHI = @REZERV_TARIHI, KATEGORI_ID = @KATEGORI_ID, KUR_ID = @KUR_ID, KUR_BILGISI = @KUR_BILGISI, RAF_ACIK = @RAF_ACIK, RAF_ID  = @RAF_ID, RAF_DESC = @RAF_DESC, SATIR_RAF = @SATIR_RAF, EK01 = @EK01, EK02 = @EK02, EK03 = @EK03, EK04 = @EK04, EK05 = @EK05, EK06 = @EK06, EK07 = @EK07, EK08 = @EK08, EK09 = @EK09, EK10 = @EK10, EK11 = @EK11, EK12 = @EK12, EK13 = @EK13, EK14 = @EK14, EK15 = @EK15, EK16 = @EK16, EK17 = @EK17, EK18 = @EK18, EK19 = @EK19, EK20 = @EK20 , TESLIMAT_ID = @TESLIMAT_ID, IS_FATURA = @IS_FATURA, FATURA_IS_GUID = @FATURA_IS_GUID, FATURA_NO = @FATURA_NO, ISLEM_DURUMU = @ISLEM_DURUMU  WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, baslikArgumanlari);
			hata = hata ?? MyConnect.Instance.exp;

			// ToList takes a snapshot of the lines with an item, so lines with ItemID 0 are never
			// written. Each remaining line falls into one of three cases. It is new when visible,
			// with quantity > 0 and ID 0. It is existing when visible, with quantity > 0 and ID
			// not 0. It is removed when hidden or its quantity is ≤ 0 and its ID is > 0.
			foreach (clsSiparisSatir satir in (from x in gelen.Satirlar
			                                   where x.ItemID != 0
			                                   select x).ToList())
			{
				if (satir.visi && satir.Miktar > 0.0)
				{
					// ID 0 marks a line not yet in the database. This branch inserts it and ends
					// with continue, so it never reaches the update code.
					if ((satir.ID == 0))
					{
						List<MyConnect.KomutArgumanlari> ekleArgumanlari = new List<MyConnect.KomutArgumanlari>();
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = gelen.ID,
							ParametreAdi = "@BASLIK_ID"
						});
						// The optional link IDs (order line, consignment line and header, unit,
						// extra) are bound as NULL when 0, so the column stays empty rather than
						// pointing at row 0.
						if (satir.SIPARIS_SATIR_ID == 0)
						{
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = DBNull.Value,
								ParametreAdi = "@SIPARIS_SATIR_ID"
							});
						}
						else
						{
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = satir.SIPARIS_SATIR_ID,
								ParametreAdi = "@SIPARIS_SATIR_ID"
							});
						}
						if (satir.KonsinyeS_ID == 0)
						{
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = DBNull.Value,
								ParametreAdi = "@KONSINYE_SATIR_ID"
							});
						}
						else
						{
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = satir.KonsinyeS_ID,
								ParametreAdi = "@KONSINYE_SATIR_ID"
							});
						}
						if (satir.KonsinyeB_ID == 0)
						{
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = DBNull.Value,
								ParametreAdi = "@KONSINYE_BASLIK_ID"
							});
						}
						else
						{
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = satir.KonsinyeB_ID,
								ParametreAdi = "@KONSINYE_BASLIK_ID"
							});
						}
						// For type 5152 the line itself is stored with TURU 51. Its incoming twin
						// with TURU 52 is created later by TransferGirisiniEsitle. Every other
						// type is stored unchanged.
						if (gelen.TUR == 5152)
						{
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = 51,
								ParametreAdi = "@TURU"
							});
						}
						else
						{
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = gelen.TUR,
								ParametreAdi = "@TURU"
							});
						}
						if (satir.ItemID == 0)
						{
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = DBNull.Value,
								ParametreAdi = "@ITEM_ID"
							});
						}
						else
						{
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = satir.ItemID,
								ParametreAdi = "@ITEM_ID"
							});
						}
						// New lines always take the header's first warehouse, AMBAR_ID1.
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = gelen.AMBAR_ID1,
							ParametreAdi = "@AMBAR_ID"
						});
						if (satir.BirimID == 0)
						{
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = DBNull.Value,
								ParametreAdi = "@BIRIM_ID"
							});
						}
						else
						{
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = satir.BirimID,
								ParametreAdi = "@BIRIM_ID"
							});
						}
						// Quantity is written as entered; the CARPAN values below are stored
						// beside it.
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.Miktar,
							ParametreAdi = "@MIKTAR"
						});
						// A new line starts with YUKLENEN_MIKTAR 0. The update path never sets
						// this column, so later saves keep whatever it holds.
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = 0,
							ParametreAdi = "@YUKLENEN_MIKTAR"
						});
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.Fiyat,
							ParametreAdi = "@BIRIM_FIYAT"
						});
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.IndirimCesidi,
							ParametreAdi = "@INDIRIM_TURU"
						});
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.Indirim,
							ParametreAdi = "@INDIRIM"
						});
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.KdvOran,
							ParametreAdi = "@KDV_ORAN"
						});
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.KdvTutar,
							ParametreAdi = "@KDV_TUTAR"
						});
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.Tutar,
							ParametreAdi = "@TUTAR"
						});
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.MusteriStokKodu,
							ParametreAdi = "@MUSTERI_STOK_KODU"
						});
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.TeslimTarihi,
							ParametreAdi = "@TESLIM_TARIHI"
						});
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.SeriLot,
							ParametreAdi = "@SERI_LOT"
						});
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.SATIR_NO,
							ParametreAdi = "@SATIR_NO"
						});
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = rezervTarihi,
							ParametreAdi = "@REZERV_TARIHI"
						});
						// Only lines with SatirTip Malzeme (0) look up their unit multipliers. Other line
						// types store 1 and 1.
						if (satir.SatirTip == satirTip.Malzeme)
						{
							// When BirimID is 0 no unit row matches, so @CARPAN1 and @CARPAN2 are
							// added as 1 and 1.
							CarpanlariEkle(ekleArgumanlari, clsGenel.User.firmaBilgileri.FirmaKodu, satir.BirimID);
						}
						else
						{
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = 1,
								ParametreAdi = "@CARPAN1"
							});
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = 1,
								ParametreAdi = "@CARPAN2"
							});
						}
						// SatirTip is stored as its integer value through _ToIntegerR.
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.SatirTip._ToIntegerR(),
							ParametreAdi = "@SATIR_TIP"
						});
						if ((satir.SATIR_EKSTRA_ID == 0L))
						{
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = DBNull.Value,
								ParametreAdi = "@SATIR_EKSTRA_ID"
							});
						}
						else
						{
							ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = satir.SATIR_EKSTRA_ID,
								ParametreAdi = "@SATIR_EKSTRA_ID"
							});
						}
						// A missing GUID is generated and written back onto the line object, not
						// just into the parameter. TransferGirisiniEsitle later finds the incoming
						// line by this same Guid_, and on a later save the value is already there.
						if (string.IsNullOrWhiteSpace(satir.Guid_))
						{
							satir.Guid_ = Guid.NewGuid().ToString();
						}
						ekleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.Guid_,
							ParametreAdi = "@GUI_ID"
						});
						// SELECT SCOPE_IDENTITY() returns the new row's identity, which is stored
						// in satir.ID. The lot rows below and TransferGirisiniEsitle both key on
						// that ID, so it must be set before they run.
						satir.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FSATIR (BASLIK_ID, SIPARIS_SATIR_ID, TURU, ITEM_ID, BIRIM_ID, MIKTAR, YUKLENEN_MIKTAR, BIRIM_FIYAT, INDIRIM_TURU, INDIRIM, KDV_ORAN, KDV_TUTAR, TUTAR, MUSTERI_STOK_KODU, TESLIM_TARIHI, AMBAR_ID, SERI_LOT, SATIR_NO, KONSINYE_SATIR_ID, KONSINYE_BASLIK_ID, REZERV_TARIHI, CARPAN1, CARPAN2, GUI_ID, SATIR_TIP, SATIR_EKSTRA_ID) VALUES (@BASLIK_ID, @SIPARIS_SATIR_ID, @TURU, @ITEM_ID, @BIRIM_ID, @MIKTAR, @YUKLENEN_MIKTAR, @BIRIM_FIYAT, @INDIRIM_TURU, @INDIRIM, @KDV_ORAN, @KDV_TUTAR, @TUTAR, @MUSTERI_STOK_KODU, @TESLIM_TARIHI, @AMBAR_ID, @SERI_LOT, @SATIR_NO, @KONSINYE_SATIR_ID, @KONSINYE_BASLIK_ID, @REZERV_TARIHI, @CARPAN1, @CARPAN2, @GUI_ID, @SATIR_TIP, @SATIR_EKSTRA_ID); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp, ekleArgumanlari.ToArray());
						hata = hata ?? MyConnect.Instance.exp;

						// An absent lot list is replaced by an empty one, so the Count test cannot
						// throw. The new list stays on the line object.
						if (satir.SeriLotlar == null)
						{
							satir.SeriLotlar = new List<clsSeriLot>();
						}
						if (satir.SeriLotlar.Count > 0)
						{
							bool cikisMi;
							// TUR values 1, 2, 3, 9, 19, 20, 23, 24, 26, 29 and 30 give cikisMi
							// false; every other type gives true, including 5152. The flag is
							// stored in the lot row's G_C column. For example, TUR 2 gives false
							// and TUR 7 gives true.
							if (gelen.TUR == 1 || gelen.TUR == 2 || gelen.TUR == 3 || gelen.TUR == 9 || gelen.TUR == 19 || gelen.TUR == 20 || gelen.TUR == 23 || gelen.TUR == 24 || gelen.TUR == 26 || gelen.TUR == 29 || gelen.TUR == 30)
							{
								cikisMi = false;
							}
							else
							{
								cikisMi = true;
							}
							bool hediyeKartiMi = false;
							// The HEDIYE lookup runs only when TUR equals fisTip.satisIrsFaturasi,
							// because && skips the query for any other type. The item ID is
							// formatted into the SQL text, and the result is read through
							// _ToBooleanR.
							if (gelen.TUR == (int)fisTip.satisIrsFaturasi && MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, string.Format("SELECT HEDIYE FROM LANRERO_{0}_MALZEME WHERE ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ItemID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0])._ToBooleanR())
							{
								hediyeKartiMi = true;
							}
							// Only lots whose visi flag is false are written. ToList snapshots
							// that selection before the inserts begin.
							foreach (clsSeriLot seriLot in (from x in satir.SeriLotlar
							                               where !x.visi
							                               select x).ToList())
							{
								object skt;
								// SKT is stored only when
								// clsGenel.User.genelParametreler.LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK
								// is true. Otherwise the column gets NULL, whatever the lot holds.
								if (clsGenel.User.genelParametreler.LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK)
								{
									skt = seriLot.SKT;
								}
								else
								{
									skt = DBNull.Value;
								}
								MyConnect.KomutArgumanlari[] lotArgumanlari = new MyConnect.KomutArgumanlari[11];
								// Lots take the same TURU mapping as their line: 5152 becomes 51,
								// and any other type stays as it is.
								lotArgumanlari[0] = new MyConnect.KomutArgumanlari
								{
									Parametre = (( gelen.TUR != 5152) ? gelen.TUR : 51),
									ParametreAdi = "@TURU"
								};
								lotArgumanlari[1] = new MyConnect.KomutArgumanlari
								{
									Parametre = satir.ID,
									ParametreAdi = "@SATIR_ID"
								};
								lotArgumanlari[2] = new MyConnect.KomutArgumanlari
								{
									Parametre = satir.ItemID,
									ParametreAdi = "@ITEM_ID"
								};
								lotArgumanlari[3] = new MyConnect.KomutArgumanlari
								{
									Parametre = satir.BirimID,
									ParametreAdi = "@BIRIM_ID"
								};
								lotArgumanlari[4] = new MyConnect.KomutArgumanlari
								{
									Parametre = seriLot.Miktar,
									ParametreAdi = "@MIKTAR"
								};
								lotArgumanlari[5] = new MyConnect.KomutArgumanlari
								{
									Parametre = seriLot.LotNo,
									ParametreAdi = "@LOT_NO"
								};
								lotArgumanlari[6] = new MyConnect.KomutArgumanlari
								{
									Parametre = seriLot.Aciklama,
									ParametreAdi = "@ACIKLAMA"
								};
								lotArgumanlari[7] = new MyConnect.KomutArgumanlari
								{
									Parametre = skt,
									ParametreAdi = "@SKT"
								};
								lotArgumanlari[8] = new MyConnect.KomutArgumanlari
								{
									Parametre = gelen.AMBAR_ID1,
									ParametreAdi = "@AMBAR_ID"
								};
								lotArgumanlari[9] = new MyConnect.KomutArgumanlari
								{
									Parametre = clsGenel.User.ID,
									ParametreAdi = "@PERSONEL_ID"
								};
								lotArgumanlari[10] = new MyConnect.KomutArgumanlari
								{
									Parametre = cikisMi,
									ParametreAdi = "@G_C"
								};
								// The lot row is inserted with FIS_KILIT 0. Its new identity is
								// kept in lotID so that each box number can be attached to it.
								int lotID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SERILOT (TURU, SATIR_ID, ITEM_ID, BIRIM_ID, MIKTAR, LOT_NO, ACIKLAMA, SKT, AMBAR_ID, PERSONEL_ID, FIS_KILIT, G_C) VALUES (@TURU, @SATIR_ID, @ITEM_ID, @BIRIM_ID, @MIKTAR, @LOT_NO, @ACIKLAMA, @SKT, @AMBAR_ID, @PERSONEL_ID, 0, @G_C); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp, lotArgumanlari);
								hata = hata ?? MyConnect.Instance.exp;
								if (seriLot.Kutular.Count > 0)
								{
									// Each box string becomes one ELLECLEME row tied to lotID.
									// lotID is formatted into the text while the box number is a
									// parameter, with null sent as an empty string. The lambda
									// assigns the captured local hata, so a failed box insert
									// still makes the method return false.
									seriLot.Kutular.ForEach(delegate(string x)
									{
										MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("INSERT INTO LANRERO_{0}_ELLECLEME (LOT_ID, KUTU_NO) VALUES ({1}, @KUTU_NO)", clsGenel.User.firmaBilgileri.FirmaKodu, lotID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[]
										{
											new MyConnect.KomutArgumanlari
											{
												Parametre = x ?? string.Empty,
												ParametreAdi = "@KUTU_NO"
											}
										});
										hata = hata ?? MyConnect.Instance.exp;
									});
								}
								// For gift-card items, each lot number is taken as a card number
								// and that card is activated. It is linked to this document's ID,
								// dated with the document date, marked with the current user and
								// set to AKTIF = 1. Only cards whose type has FIRMA_ID equal to
								// the company code and URUN_ID equal to the item match.
								if (hediyeKartiMi)
								{
									MyConnect.KomutArgumanlari[] kartArgumanlari = new MyConnect.KomutArgumanlari[2];
									kartArgumanlari[0] = new MyConnect.KomutArgumanlari
									{
										Parametre = seriLot.LotNo,
										ParametreAdi = "@KART_NO"
									};
									kartArgumanlari[1] = new MyConnect.KomutArgumanlari
									{
										Parametre = gelen.TARIH,
										ParametreAdi = "@AKTIF_TARIHI"
									};
									MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE HK SET AKTIF_IRSALIYE_ID = {0}, AKTIF_TARIHI = @AKTIF_TARIHI, AKTIFLESTIREN = {1}, AKTIF = 1 FROM LANRERO_HEDIYE_KART AS HK LEFT OUTER JOIN LANRERO_HEDIYE_KART_TIPI AS HT ON HK.TIP_ID = HT.ID WHERE HT.FIRMA_ID = {2} AND HT.URUN_ID = {3} AND HK.KART_NO = @KART_NO", gelen.ID, clsGenel.User.ID, clsGenel.User.firmaBilgileri.FirmaKodu, satir.ItemID), CommandType.Text, 60, out MyConnect.Instance.exp, kartArgumanlari);
									hata = hata ?? MyConnect.Instance.exp;
								}
							}
							// Both continue statements end the new-line case, so a line just
							// inserted is not updated again in the same pass.
							continue;
						}

						continue;
					}
					// Existing line: the UPDATE below rewrites only its listed columns. The order
					// link, consignment links, SATIR_NO, TURU, GUI_ID, REZERV_TARIHI and
					// YUKLENEN_MIKTAR keep their stored values.
					List<MyConnect.KomutArgumanlari> guncelleArgumanlari = new List<MyConnect.KomutArgumanlari>();
					guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.ID,
						ParametreAdi = "@ID"
					});
					if (satir.ItemID == 0)
					{
						guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = DBNull.Value,
							ParametreAdi = "@ITEM_ID"
						});
					}
					else
					{
						guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.ItemID,
							ParametreAdi = "@ITEM_ID"
						});
					}
					if (satir.BirimID == 0)
					{
						guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = DBNull.Value,
							ParametreAdi = "@BIRIM_ID"
						});
					}
					else
					{
						guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.BirimID,
							ParametreAdi = "@BIRIM_ID"
						});
					}
					// carpan1 and carpan2 stay 1 for lines that are not Malzeme. For Malzeme lines
					// they take the pair CarpanlariEkle returns, and the address update below
					// reuses them.
					double carpan1 = 1.0;
					double carpan2 = 1.0;
					if (satir.SatirTip == satirTip.Malzeme)
					{
						// CarpanlariEkle adds @CARPAN1 and @CARPAN2 to the list, which the UPDATE
						// needs. It also returns a pair, read here with element 0 as carpan1 and
						// element 1 as carpan2.
						double[] carpan = CarpanlariEkle(guncelleArgumanlari, clsGenel.User.firmaBilgileri.FirmaKodu, satir.BirimID);
						carpan1 = carpan[0];
						carpan2 = carpan[1];
					}
					else
					{
						guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = 1,
							ParametreAdi = "@CARPAN1"
						});
						guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = 1,
							ParametreAdi = "@CARPAN2"
						});
					}
					guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.SeriLot,
						ParametreAdi = "@SERI_LOT"
					});
					guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = gelen.AMBAR_ID1,
						ParametreAdi = "@AMBAR_ID"
					});
					guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.Fiyat,
						ParametreAdi = "@BIRIM_FIYAT"
					});
					guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.IndirimCesidi,
						ParametreAdi = "@INDIRIM_TURU"
					});
					guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.Indirim,
						ParametreAdi = "@INDIRIM"
					});
					guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.KdvOran,
						ParametreAdi = "@KDV_ORAN"
					});
					guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.Miktar,
						ParametreAdi = "@MIKTAR"
					});
					guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.KdvTutar,
						ParametreAdi = "@KDV_TUTAR"
					});
					guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.Tutar,
						ParametreAdi = "@TUTAR"
					});
					guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.MusteriStokKodu,
						ParametreAdi = "@MUSTERI_STOK_KODU"
					});
					guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.TeslimTarihi,
						ParametreAdi = "@TESLIM_TARIHI"
					});
					guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.SatirTip._ToIntegerR(),
						ParametreAdi = "@SATIR_TIP"
					});
					if ((satir.SATIR_EKSTRA_ID == 0L))
					{
						guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = DBNull.Value,
							ParametreAdi = "@SATIR_EKSTRA_ID"
						});
					}
					else
					{
						guncelleArgumanlari.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.SATIR_EKSTRA_ID,
							ParametreAdi = "@SATIR_EKSTRA_ID"
						});
					}
					// The UPDATE matches on the line's own ID. AMBAR_ID is reset to the header's
					// AMBAR_ID1, so changing the document's warehouse moves every saved line with
					// it.
					MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FSATIR SET AMBAR_ID = @AMBAR_ID, BIRIM_FIYAT = @BIRIM_FIYAT, INDIRIM_TURU = @INDIRIM_TURU, INDIRIM = @INDIRIM, KDV_ORAN = @KDV_ORAN, KDV_TUTAR = @KDV_TUTAR, TUTAR = @TUTAR, MUSTERI_STOK_KODU = @MUSTERI_STOK_KODU ,TESLIM_TARIHI = @TESLIM_TARIHI, MIKTAR = @MIKTAR, ITEM_ID = @ITEM_ID, BIRIM_ID = @BIRIM_ID, CARPAN1 = @CARPAN1, CARPAN2 = @CARPAN2, SATIR_TIP= @SATIR_TIP, SATIR_EKSTRA_ID = @SATIR_EKSTRA_ID, SERI_LOT = @SERI_LOT WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, guncelleArgumanlari.ToArray());
					hata = hata ?? MyConnect.Instance.exp;
					// Lines without serial/lot tracking have their address rows set to the new
					// quantity, item, unit and multipliers. Tracked lines skip this and have their
					// lots rebuilt in the next block instead.
					if (!satir.SeriLot)
					{
						MyConnect.KomutArgumanlari[] adresArgumanlari = new MyConnect.KomutArgumanlari[5];
						adresArgumanlari[0] = new MyConnect.KomutArgumanlari
						{
							Parametre = satir.ItemID,
							ParametreAdi = "@ITEM_ID"
						};
						adresArgumanlari[1] = new MyConnect.KomutArgumanlari
						{
							Parametre = satir.BirimID,
							ParametreAdi = "@BIRIM_ID"
						};
						adresArgumanlari[2] = new MyConnect.KomutArgumanlari
						{
							Parametre = satir.Miktar,
							ParametreAdi = "@MIKTAR"
						};
						adresArgumanlari[3] = new MyConnect.KomutArgumanlari
						{
							Parametre = carpan1,
							ParametreAdi = "@CARPAN1"
						};
						adresArgumanlari[4] = new MyConnect.KomutArgumanlari
						{
							Parametre = carpan2,
							ParametreAdi = "@CARPAN2"
						};
						// Address rows are found by FSATIR_ID equal to the line ID. The ID is
						// formatted into the SQL text, while the new values are parameters.
						MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE LANRERO_{0}_ADRES_SATIRLARI SET MIKTAR = @MIKTAR, ITEM_ID = @ITEM_ID, BIRIM_ID = @BIRIM_ID, CARPAN_1 = @CARPAN1, CARPAN_2 = @CARPAN2 WHERE FSATIR_ID <> 0 AND FSATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ID), CommandType.Text, 60, out MyConnect.Instance.exp, adresArgumanlari);
						hata = hata ?? MyConnect.Instance.exp;
					}
					// Lots are rebuilt, not compared one by one. Existing gift cards are
					// deactivated, all SERILOT rows of the line are deleted, and the current lot
					// list is inserted afresh. The card reset must read LOT_NO before the delete,
					// or no card numbers would be found.
					if (satir.SeriLot)
					{
						bool hediyeKartiMi = false;
						// hediyeKartiMi is set only inside this test, so for other document types
						// the reinserted lots leave cards alone.
						if (gelen.TUR == (int)fisTip.satisIrsFaturasi && MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, string.Format("SELECT HEDIYE FROM LANRERO_{0}_MALZEME WHERE ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ItemID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0])._ToBooleanR())
						{
							hediyeKartiMi = true;
							// Each stored lot number is used as a card number. That card is reset
							// to inactive, with its document link, date and user cleared, before
							// the lots are removed.
							foreach (DataRow lotSatiri in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT LOT_NO FROM LANRERO_{0}_SERILOT WHERE SATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]).Rows)
							{
								MyConnect.KomutArgumanlari[] kartArgumanlari = new MyConnect.KomutArgumanlari[1];
								kartArgumanlari[0] = new MyConnect.KomutArgumanlari
								{
									Parametre = lotSatiri[0]._ToString(),
									ParametreAdi = "@KART_NO"
								};
								MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE HK SET AKTIF_IRSALIYE_ID = 0, AKTIF_TARIHI=NULL, AKTIFLESTIREN = 0, AKTIF = 0 FROM LANRERO_HEDIYE_KART AS HK LEFT OUTER JOIN LANRERO_HEDIYE_KART_TIPI AS HT ON HK.TIP_ID = HT.ID WHERE HT.FIRMA_ID = {0} AND HT.URUN_ID = {1} AND HK.KART_NO = @KART_NO", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ItemID), CommandType.Text, 60, out MyConnect.Instance.exp, kartArgumanlari);
								hata = hata ?? MyConnect.Instance.exp;
							}
						}
						// Deleting every lot row of the line first means the inserts below cannot
						// duplicate lots saved on earlier passes.
						MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("delete FROM LANRERO_{0}_SERILOT WHERE SATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
						hata = hata ?? MyConnect.Instance.exp;
						bool cikisMi;
						if (gelen.TUR == 1 || gelen.TUR == 2 || gelen.TUR == 3 || gelen.TUR == 9 || gelen.TUR == 19 || gelen.TUR == 20 || gelen.TUR == 23 || gelen.TUR == 24 || gelen.TUR == 26 || gelen.TUR == 29 || gelen.TUR == 30)
						{
							cikisMi = false;
						}
						else
						{
							cikisMi = true;
						}
						// This is the same insert as for new lines, keyed on the existing
						// satir.ID. When hediyeKartiMi is set, each reinserted lot activates its
						// card again, so a card whose lot is still listed ends up active.
						foreach (clsSeriLot seriLot in (from x in satir.SeriLotlar
						                               where !x.visi
						                               select x).ToList())
						{
							object skt;
							if (clsGenel.User.genelParametreler.LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK)
							{
								skt = seriLot.SKT;
							}
							else
							{
								skt = DBNull.Value;
							}
							MyConnect.KomutArgumanlari[] lotArgumanlari = new MyConnect.KomutArgumanlari[11];
							lotArgumanlari[0] = new MyConnect.KomutArgumanlari
							{
								Parametre = (( gelen.TUR != 5152) ? gelen.TUR : 51),
								ParametreAdi = "@TURU"
							};
							lotArgumanlari[1] = new MyConnect.KomutArgumanlari
							{
								Parametre = satir.ID,
								ParametreAdi = "@SATIR_ID"
							};
							lotArgumanlari[2] = new MyConnect.KomutArgumanlari
							{
								Parametre = satir.ItemID,
								ParametreAdi = "@ITEM_ID"
							};
							lotArgumanlari[3] = new MyConnect.KomutArgumanlari
							{
								Parametre = satir.BirimID,
								ParametreAdi = "@BIRIM_ID"
							};
							lotArgumanlari[4] = new MyConnect.KomutArgumanlari
							{
								Parametre = seriLot.Miktar,
								ParametreAdi = "@MIKTAR"
							};
							lotArgumanlari[5] = new MyConnect.KomutArgumanlari
							{
								Parametre = seriLot.LotNo,
								ParametreAdi = "@LOT_NO"
							};
							lotArgumanlari[6] = new MyConnect.KomutArgumanlari
							{
								Parametre = seriLot.Aciklama,
								ParametreAdi = "@ACIKLAMA"
							};
							lotArgumanlari[7] = new MyConnect.KomutArgumanlari
							{
								Parametre = skt,
								ParametreAdi = "@SKT"
							};
							lotArgumanlari[8] = new MyConnect.KomutArgumanlari
							{
								Parametre = gelen.AMBAR_ID1,
								ParametreAdi = "@AMBAR_ID"
							};
							lotArgumanlari[9] = new MyConnect.KomutArgumanlari
							{
								Parametre = clsGenel.User.ID,
								ParametreAdi = "@PERSONEL_ID"
							};
							lotArgumanlari[10] = new MyConnect.KomutArgumanlari
							{
								Parametre = cikisMi,
								ParametreAdi = "@G_C"
							};
							int lotID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SERILOT (TURU, SATIR_ID, ITEM_ID, BIRIM_ID, MIKTAR, LOT_NO, ACIKLAMA, SKT, AMBAR_ID, PERSONEL_ID, FIS_KILIT, G_C) VALUES (@TURU, @SATIR_ID, @ITEM_ID, @BIRIM_ID, @MIKTAR, @LOT_NO, @ACIKLAMA, @SKT, @AMBAR_ID, @PERSONEL_ID, 0, @G_C); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp, lotArgumanlari);
							hata = hata ?? MyConnect.Instance.exp;
							if (seriLot.Kutular.Count > 0)
							{
								seriLot.Kutular.ForEach(delegate(string x)
								{
									MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("INSERT INTO LANRERO_{0}_ELLECLEME (LOT_ID, KUTU_NO) VALUES ({1}, @KUTU_NO)", clsGenel.User.firmaBilgileri.FirmaKodu, lotID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[]
									{
										new MyConnect.KomutArgumanlari
										{
											Parametre = x ?? string.Empty,
											ParametreAdi = "@KUTU_NO"
										}
									});
									hata = hata ?? MyConnect.Instance.exp;
								});
							}
							if (hediyeKartiMi)
							{
								MyConnect.KomutArgumanlari[] kartArgumanlari = new MyConnect.KomutArgumanlari[2];
								kartArgumanlari[0] = new MyConnect.KomutArgumanlari
								{
									Parametre = seriLot.LotNo,
									ParametreAdi = "@KART_NO"
								};
								kartArgumanlari[1] = new MyConnect.KomutArgumanlari
								{
									Parametre = gelen.TARIH,
									ParametreAdi = "@AKTIF_TARIHI"
								};
								MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE HK SET AKTIF_IRSALIYE_ID = {0}, AKTIF_TARIHI = @AKTIF_TARIHI, AKTIFLESTIREN = {1}, AKTIF = 1 FROM LANRERO_HEDIYE_KART AS HK LEFT OUTER JOIN LANRERO_HEDIYE_KART_TIPI AS HT ON HK.TIP_ID = HT.ID WHERE HT.FIRMA_ID = {2} AND HT.URUN_ID = {3} AND HK.KART_NO = @KART_NO", gelen.ID, clsGenel.User.ID, clsGenel.User.firmaBilgileri.FirmaKodu, satir.ItemID), CommandType.Text, 60, out MyConnect.Instance.exp, kartArgumanlari);
								hata = hata ?? MyConnect.Instance.exp;
							}
						}
					}
					// Ends the existing-line case, so the delete branch below is reached only by
					// hidden or zero-quantity lines.
					continue;
				}
				// Removed line: hidden, or quantity ≤ 0. Lines with an ID of 0 or less were never
				// saved, so nothing is deleted for them. For example, a row typed and then hidden
				// before the first save leaves no trace.
				if (satir.ID > 0)
				{
					if (satir.SeriLot)
					{
						// The serial/lot rows are deleted only for lines currently flagged as
						// serial/lot. In type 7 documents, gift cards on those rows are reset first.
						if (gelen.TUR == (int)fisTip.satisIrsFaturasi && MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, string.Format("SELECT HEDIYE FROM LANRERO_{0}_MALZEME WHERE ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ItemID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0])._ToBooleanR())
						{
							foreach (DataRow lotSatiri in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT LOT_NO FROM LANRERO_{0}_SERILOT WHERE SATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]).Rows)
							{
								MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE HK SET AKTIF_IRSALIYE_ID = 0, AKTIF_TARIHI=NULL, AKTIFLESTIREN = 0, AKTIF = 0 FROM LANRERO_HEDIYE_KART AS HK LEFT OUTER JOIN LANRERO_HEDIYE_KART_TIPI AS HT ON HK.TIP_ID = HT.ID WHERE HT.FIRMA_ID = {0} AND HT.URUN_ID = {1} AND HK.KART_NO = @KART_NO", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ItemID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[]
								{
									new MyConnect.KomutArgumanlari
									{
										Parametre = lotSatiri[0]._ToString(),
										ParametreAdi = "@KART_NO"
									}
								});
								hata = hata ?? MyConnect.Instance.exp;
							}
						}
						MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_{0}_SERILOT WHERE SATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
						hata = hata ?? MyConnect.Instance.exp;
					}
					// Lots go before their line row, and the address rows go after it. Only the
					// lot step depends on SeriLot, so address rows are removed for every deleted
					// line.
					MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_{0}_FSATIR WHERE ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
					hata = hata ?? MyConnect.Instance.exp;
					MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_{0}_ADRES_SATIRLARI WHERE FSATIR_ID <> 0 AND FSATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
					hata = hata ?? MyConnect.Instance.exp;
				}
			}
			// A transfer's incoming lines follow the outgoing lines just written.
			if (gelen.TUR == 5152)
			{
				// This loop takes every item line, visible or not, so the helper can also delete
				// the incoming twin of a line removed above. It runs after the line loop because
				// it needs each line's final ID and Guid_, and it copies values from the saved
				// row.
				foreach (clsSiparisSatir satir in gelen.Satirlar.Where(x => x.ItemID != 0))
				{
					TransferGirisiniEsitle(gelen, satir);
					// TransferGirisiniEsitle runs one batched command and never assigns hata
					// itself, so its error is picked up here from exp.
					hata = hata ?? MyConnect.Instance.exp;
				}
			}
			MyConnect.KomutArgumanlari[] ekstraSilArgumanlari = new MyConnect.KomutArgumanlari[1];
			ekstraSilArgumanlari[0] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.ID,
				ParametreAdi = "@FIS_ID"
			};
			// All extras of the document are deleted and then written again, so editing, adding or
			// removing an extra needs no per-row matching.
			MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_EKSTRALAR WHERE FIS_ID = @FIS_ID", CommandType.Text, 60, out MyConnect.Instance.exp, ekstraSilArgumanlari);
			hata = hata ?? MyConnect.Instance.exp;
			// Only extras with a non-zero amount and a positive ID are written back. For example,
			// an extra with Tutar 0 disappears from the table on save.
			foreach (clsSEkstrasi ekstra in (from x in gelen.Ekstralar
			                                where x.Tutar != 0.0 && x.ID > 0
			                                select x).ToList())
			{
				List<MyConnect.KomutArgumanlari> ekstraArgumanlari = new List<MyConnect.KomutArgumanlari>();
				ekstraArgumanlari.Add(new MyConnect.KomutArgumanlari
				{
					Parametre = gelen.ID,
					ParametreAdi = "@FIS_ID"
				});
				ekstraArgumanlari.Add(new MyConnect.KomutArgumanlari
				{
					Parametre = ekstra.EkstraID,
					ParametreAdi = "@EKSTRA_ID"
				});
				ekstraArgumanlari.Add(new MyConnect.KomutArgumanlari
				{
					Parametre = ekstra.Tutar,
					ParametreAdi = "@TUTAR"
				});
				// DURUM keeps the add-or-subtract choice that ekstraToplami applied above.
				ekstraArgumanlari.Add(new MyConnect.KomutArgumanlari
				{
					Parametre = ekstra.Durum,
					ParametreAdi = "@DURUM"
				});
				MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_EKSTRALAR (FIS_ID, EKSTRA_ID, TUTAR, DURUM) VALUES (@FIS_ID, @EKSTRA_ID, @TUTAR, @DURUM)", CommandType.Text, 60, out MyConnect.Instance.exp, ekstraArgumanlari.ToArray());
				hata = hata ?? MyConnect.Instance.exp;
			}
			// exp is overwritten with the first collected error, replacing whatever the last call
			// left, so callers see the earliest failure. A null means every step succeeded.
			MyConnect.Instance.exp = hata;
			return hata == null;
		}

		/// <summary>
		/// The incoming line of a transfer (TURU 52, the outgoing line's GUI_ID) is brought in step
		/// with its outgoing line as FisEkle writes it: the same values in the receiving warehouse
		/// (AMBAR_ID2), added when missing, removed with the outgoing line; its lots are the outgoing
		/// line's lots again, coming in (G_C false).
		/// </summary>
		private void TransferGirisiniEsitle(clsFisB gelen, clsSiparisSatir satir)
		{
			// frm is the company code that prefixes every table name in the batch.
			string frm = clsGenel.User.firmaBilgileri.FirmaKodu;
			// giris is a subquery reused throughout the batch. It finds the incoming twin as the
			// FSATIR row of the same header with TURU 52 and the outgoing line's GUI_ID. For a
			// line with Guid_ g in document 12, it selects rows where BASLIK_ID = 12, GUI_ID = g
			// and TURU = 52.
			string giris = "SELECT ID FROM LANRERO_" + frm + "_FSATIR WHERE BASLIK_ID = @BASLIK_ID AND GUI_ID = @GUI_ID AND TURU = 52";
			// These 19 columns are copied from the outgoing line to its twin. The UPDATE and the
			// INSERT both use this list, so a column added here reaches both. ID, BASLIK_ID, TURU,
			// AMBAR_ID, GUI_ID and YUKLENEN_MIKTAR are handled separately.
			string[] kolonlar = { "SIPARIS_SATIR_ID", "ITEM_ID", "BIRIM_ID", "MIKTAR", "BIRIM_FIYAT", "INDIRIM_TURU", "INDIRIM", "KDV_ORAN", "KDV_TUTAR", "TUTAR", "MUSTERI_STOK_KODU", "TESLIM_TARIHI", "SERI_LOT", "SATIR_NO", "REZERV_TARIHI", "CARPAN1", "CARPAN2", "SATIR_TIP", "SATIR_EKSTRA_ID" };
			// The batch always starts by deleting the twin's lots. This holds both when the twin
			// is removed and when its lots are copied again, so repeated saves do not pile up lot
			// rows.
			string komut = "DELETE FROM LANRERO_" + frm + "_SERILOT WHERE SATIR_ID IN (" + giris + "); ";
			// This is the same removal test the line loop uses: a hidden line, or one with
			// quantity ≤ 0, loses its incoming twin.
			if (!satir.visi || satir.Miktar <= 0.0)
			{
				komut += "DELETE FROM LANRERO_" + frm + "_FSATIR WHERE ID IN (" + giris + ")";
			}
			else
			{
				// Each listed column is set from a subquery on the outgoing row C with ID
				// @SATIR_ID, and AMBAR_ID becomes the receiving warehouse. The UPDATE runs before
				// the INSERT, so a twin just inserted is not updated again. When no twin exists,
				// NOT EXISTS lets the INSERT copy the outgoing row with TURU 52 and
				// YUKLENEN_MIKTAR 0. It keeps the same BASLIK_ID and GUI_ID, so giris finds the
				// twin next time.
				komut += "UPDATE LANRERO_" + frm + "_FSATIR SET AMBAR_ID = @AMBAR_ID, " + string.Join(", ", kolonlar.Select(k => k + " = (SELECT C." + k + " FROM LANRERO_" + frm + "_FSATIR AS C WHERE C.ID = @SATIR_ID)")) + " WHERE ID IN (" + giris + "); " +
					"INSERT INTO LANRERO_" + frm + "_FSATIR (BASLIK_ID, TURU, AMBAR_ID, GUI_ID, YUKLENEN_MIKTAR, " + string.Join(", ", kolonlar) + ") SELECT BASLIK_ID, 52, @AMBAR_ID, GUI_ID, 0, " + string.Join(", ", kolonlar) +
					" FROM LANRERO_" + frm + "_FSATIR WHERE ID = @SATIR_ID AND NOT EXISTS (" + giris + "); " +
					"INSERT INTO LANRERO_" + frm + "_SERILOT (TURU, SATIR_ID, ITEM_ID, BIRIM_ID, MIKTAR, LOT_NO, ACIKLAMA, SKT, AMBAR_ID, PERSONEL_ID, FIS_KILIT, G_C) SELECT 52, G.ID, L.ITEM_ID, L.BIRIM_ID, L.MIKTAR, L.LOT_NO, L.ACIKLAMA, L.SKT, @AMBAR_ID, L.PERSONEL_ID, 0, 0 " +
					"FROM LANRERO_" + frm + "_SERILOT AS L INNER JOIN LANRERO_" + frm + "_FSATIR AS G ON G.ID IN (" + giris + ") WHERE L.SATIR_ID = @SATIR_ID";
			}
			// The lot copy runs last, so its join on giris sees a twin inserted just before. Each
			// copied lot keeps the outgoing lot's item, unit, quantity, lot number, description,
			// expiry and staff, and takes TURU 52, the receiving warehouse and G_C 0. @AMBAR_ID is
			// AMBAR_ID2, or NULL when that is not positive, and a null Guid_ is sent as an empty
			// string.
			MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp,
				new MyConnect.KomutArgumanlari { Parametre = gelen.ID, ParametreAdi = "@BASLIK_ID" },
				new MyConnect.KomutArgumanlari { Parametre = satir.Guid_ ?? "", ParametreAdi = "@GUI_ID" },
				new MyConnect.KomutArgumanlari { Parametre = satir.ID, ParametreAdi = "@SATIR_ID" },
				new MyConnect.KomutArgumanlari { Parametre = (gelen.AMBAR_ID2 > 0) ? (object)gelen.AMBAR_ID2 : DBNull.Value, ParametreAdi = "@AMBAR_ID" });
		}
	}
}
