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
		/// command with no shared transaction, so a failure partway leaves the earlier writes in place. The method always
		/// returns true; a database error is only stored in MyConnect.Instance.exp and is not
		/// checked here.
		/// </summary>
		internal bool FisGuncelle(clsFisB gelen)
		{
			object cARIID;
			if ((gelen.CARI_ID > 0))
			{
				cARIID = gelen.CARI_ID;
			}
			else
			{
				cARIID = DBNull.Value;
			}
			object sEVKIYATID;
			if ((gelen.SEVKIYAT_ID > 0))
			{
				sEVKIYATID = gelen.SEVKIYAT_ID;
			}
			else
			{
				sEVKIYATID = DBNull.Value;
			}
			object aMBARID;
			if ((gelen.AMBAR_ID2 > 0))
			{
				aMBARID = gelen.AMBAR_ID2;
			}
			else
			{
				aMBARID = DBNull.Value;
			}
			object pROJEID;
			if ((gelen.PROJE_ID > 0))
			{
				pROJEID = gelen.PROJE_ID;
			}
			else
			{
				pROJEID = DBNull.Value;
			}
			object rEZERVTARIHI;
			if ((gelen.RezervTarihi == DateTime.MinValue))
			{
				rEZERVTARIHI = DBNull.Value;
			}
			else
			{
				rEZERVTARIHI = gelen.RezervTarihi;
			}
			// The goods total counts only visible lines. Lines with visi false are still iterated
			// later, where they are deleted if they already have an ID.
			double num = gelen.Satirlar.Where((clsSiparisSatir x) => x.visi).Sum((clsSiparisSatir x) => x.Hesap);
			// Extras with Durum true add to the total and those with Durum false subtract from it.
			// For example, 30 added and 10 subtracted give an extras total of 20.
			double num2 = gelen.Ekstralar.Where((clsSEkstrasi x) => x.Durum).Sum((clsSEkstrasi x) => x.Tutar) - gelen.Ekstralar.Where((clsSEkstrasi x) => !x.Durum).Sum((clsSEkstrasi x) => x.Tutar);
			double num3 = num + num2;
			double num4 = 0.0;
			// The extras are spread over the lines in proportion to each line's share of the goods
			// total, so VAT is charged on the adjusted amount. For example, with lines of 100 at
			// 18% and 100 at 8% and extras of 20, each line carries 10 extra, and VAT is 110*0.18
			// + 110*0.08 = 28.6. The guard keeps the division by num away from zero. When the
			// goods total is zero or negative, VAT stays 0.
			if ((num > 0.0))
			{
				// This loop takes only visible lines, the same lines that are counted in num.
				foreach (clsSiparisSatir current in gelen.Satirlar.Where((clsSiparisSatir x) => x.visi))
				{
					num4 += (current.Hesap + current.Hesap * num2 / num) * current.KdvOran / 100.0;
				}
			}
			// Net equals the goods total plus the extras plus the VAT.
			double value = num3 + num4;
			MyConnect instance = MyConnect.Instance;
			string myConnect = clsGenel.MyConnect;
			string parCtlstr = "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FBASLIK SET CARI_ID = @CARI_ID, SEVKIYAT_ID = @SEVKIYAT_ID, FIS_NO = @FIS_NO, BELGE_NO = @BELGE_NO, ACIKLAMASI = @ACIKLAMASI, TARIH = @TARIH, SAAT = @SAAT, AMBAR_ID1 = @AMBAR_ID1, AMBAR_ID2 = @AMBAR_ID2, TUR = @TUR, MUSTERI_SIPARIS_NO = @MUSTERI_SIPARIS_NO, TESLIM_TARIHI = @TESLIM_TARIHI, GUNCELLEYEN_ID = @GUNCELLEYEN_ID, GUNCELLEME_TARIHI = @GUNCELLEME_TARIHI, GUNCELLEME_SAATI = @GUNCELLEME_SAATI, TOPLAM = @TOPLAM, EKSTRALAR_TOPLAMI = @EKSTRALAR_TOPLAMI, GENEL_TOPLAM = @GENEL_TOPLAM, KDV_TUTAR = @KDV_TUTAR, NET_ = @NET_, REZERV_TARIHI = @REZERV_TARIHI, KATEGORI_ID = @KATEGORI_ID, KUR_ID = @KUR_ID, KUR_BILGISI = @KUR_BILGISI, RAF_ACIK = @RAF_ACIK, RAF_ID  = @RAF_ID, RAF_DESC = @RAF_DESC, SATIR_RAF = @SATIR_RAF, EK01 = @EK01, EK02 = @EK02, EK03 = @EK03, EK04 = @EK04, EK05 = @EK05, EK06 = @EK06, EK07 = @EK07, EK08 = @EK08, EK09 = @EK09, EK10 = @EK10, EK11 = @EK11, EK12 = @EK12, EK13 = @EK13, EK14 = @EK14, EK15 = @EK15, EK16 = @EK16, EK17 = @EK17, EK18 = @EK18, EK19 = @EK19, EK20 = @EK20 , TESLIMAT_ID = @TESLIMAT_ID, IS_FATURA = @IS_FATURA, FATURA_IS_GUID = @FATURA_IS_GUID, FATURA_NO = @FATURA_NO, ISLEM_DURUMU = @ISLEM_DURUMU  WHERE ID = @ID";
			int parType = (int)CommandType.Text;
			int parCmdTimout = 60;
			ref Exception ptrParExp = ref MyLibrary.MyConnect.Instance.exp;
			// The array has 54 slots, one per parameter in the UPDATE. Adding a column means
			// growing this size and filling the new slot, or the statement will be short a value.
			MyConnect.KomutArgumanlari[] array = new MyConnect.KomutArgumanlari[54];
			array[0] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.ID,
				ParametreAdi = "@ID"
			};
			array[1] = new MyConnect.KomutArgumanlari
			{
				Parametre = cARIID,
				ParametreAdi = "@CARI_ID"
			};
			array[2] = new MyConnect.KomutArgumanlari
			{
				Parametre = sEVKIYATID,
				ParametreAdi = "@SEVKIYAT_ID"
			};
			// The PROJE_ID value is written to the KATEGORI_ID column. There is no PROJE_ID column
			// in this statement.
			array[3] = new MyConnect.KomutArgumanlari
			{
				Parametre = pROJEID,
				ParametreAdi = "@KATEGORI_ID"
			};
			array[4] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.SatirRafi,
				ParametreAdi = "@SATIR_RAF"
			};
			array[5] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.FIS_NO,
				ParametreAdi = "@FIS_NO"
			};
			array[6] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.BELGE_NO,
				ParametreAdi = "@BELGE_NO"
			};
			array[7] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.ACIKLAMASI,
				ParametreAdi = "@ACIKLAMASI"
			};
			array[8] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.TARIH._ToDateTimeOnly(),
				ParametreAdi = "@TARIH"
			};
			array[9] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.SAAT,
				ParametreAdi = "@SAAT"
			};
			array[10] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.AMBAR_ID1,
				ParametreAdi = "@AMBAR_ID1"
			};
			array[11] = new MyConnect.KomutArgumanlari
			{
				Parametre = aMBARID,
				ParametreAdi = "@AMBAR_ID2"
			};
			array[12] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.TUR,
				ParametreAdi = "@TUR"
			};
			array[13] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.MUSTERI_SIPARIS_NO,
				ParametreAdi = "@MUSTERI_SIPARIS_NO"
			};
			array[14] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.TESLIM_TARIHI._ToDateTimeOnly(),
				ParametreAdi = "@TESLIM_TARIHI"
			};
			array[15] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.GUNCELLEYEN_ID,
				ParametreAdi = "@GUNCELLEYEN_ID"
			};
			array[16] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.GUNCELLEME_TARIHI._ToDateTimeOnly(),
				ParametreAdi = "@GUNCELLEME_TARIHI"
			};
			array[17] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.GUNCELLEME_SAATI,
				ParametreAdi = "@GUNCELLEME_SAATI"
			};
			array[18] = new MyConnect.KomutArgumanlari
			{
				Parametre = num,
				ParametreAdi = "@TOPLAM"
			};
			array[19] = new MyConnect.KomutArgumanlari
			{
				Parametre = num2,
				ParametreAdi = "@EKSTRALAR_TOPLAMI"
			};
			array[20] = new MyConnect.KomutArgumanlari
			{
				Parametre = num3,
				ParametreAdi = "@GENEL_TOPLAM"
			};
			array[21] = new MyConnect.KomutArgumanlari
			{
				Parametre = num4,
				ParametreAdi = "@KDV_TUTAR"
			};
			array[22] = new MyConnect.KomutArgumanlari
			{
				Parametre = value,
				ParametreAdi = "@NET_"
			};
			array[23] = new MyConnect.KomutArgumanlari
			{
				Parametre = rEZERVTARIHI,
				ParametreAdi = "@REZERV_TARIHI"
			};
			array[24] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.KurID,
				ParametreAdi = "@KUR_ID"
			};
			array[25] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.KurDegeri,
				ParametreAdi = "@KUR_BILGISI"
			};
			array[26] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.RafAcik,
				ParametreAdi = "@RAF_ACIK"
			};
			array[27] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.RafBilgisiID,
				ParametreAdi = "@RAF_ID"
			};
			array[28] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.RafAciklamasi,
				ParametreAdi = "@RAF_DESC"
			};
			array[29] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek01._ToString(),
				ParametreAdi = "@EK01"
			};
			array[30] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek02._ToString(),
				ParametreAdi = "@EK02"
			};
			array[31] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek03._ToString(),
				ParametreAdi = "@EK03"
			};
			array[32] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek04._ToString(),
				ParametreAdi = "@EK04"
			};
			array[33] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek05._ToString(),
				ParametreAdi = "@EK05"
			};
			array[34] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek06._ToString(),
				ParametreAdi = "@EK06"
			};
			array[35] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek07._ToString(),
				ParametreAdi = "@EK07"
			};
			array[36] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek08._ToString(),
				ParametreAdi = "@EK08"
			};
			array[37] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek09._ToString(),
				ParametreAdi = "@EK09"
			};
			array[38] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek10._ToString(),
				ParametreAdi = "@EK10"
			};
			array[39] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek11._ToString(),
				ParametreAdi = "@EK11"
			};
			array[40] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek12._ToString(),
				ParametreAdi = "@EK12"
			};
			array[41] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek13._ToString(),
				ParametreAdi = "@EK13"
			};
			array[42] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek14._ToString(),
				ParametreAdi = "@EK14"
			};
			array[43] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek15._ToString(),
				ParametreAdi = "@EK15"
			};
			array[44] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek16._ToString(),
				ParametreAdi = "@EK16"
			};
			array[45] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek17._ToString(),
				ParametreAdi = "@EK17"
			};
			array[46] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek18._ToString(),
				ParametreAdi = "@EK18"
			};
			array[47] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek19._ToString(),
				ParametreAdi = "@EK19"
			};
			array[48] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.Ek20._ToString(),
				ParametreAdi = "@EK20"
			};
			array[49] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.TeslimatID,
				ParametreAdi = "@TESLIMAT_ID"
			};
			array[50] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.IS_FATURA,
				ParametreAdi = "@IS_FATURA"
			};
			array[51] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.FATURA_IS_GUID,
				ParametreAdi = "@FATURA_IS_GUID"
			};
			array[52] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.FATURA_NO._ToString(),
				ParametreAdi = "@FATURA_NO"
			};
			array[53] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.ISLEM_DURUMU,
				ParametreAdi = "@ISLEM_DURUMU"
			};

			instance.ExecuteNonQuery(myConnect, parCtlstr, ( CommandType)parType, parCmdTimout, out ptrParExp, array);

			// Lines without an item are skipped entirely, so they are never inserted, updated or
			// deleted here. ToList takes a snapshot before the loop starts, so the loop works from
			// that copy.
			foreach (clsSiparisSatir satir in (from x in gelen.Satirlar
			                                   where x.ItemID != 0
			                                   select x).ToList<clsSiparisSatir>())
			{
				// A line that is visible and has a positive quantity is saved. Any other line that
				// already has an ID is deleted further down.
				if (satir.visi && satir.Miktar > 0.0)
				{
					// ID 0 marks a line that is not yet in the database, so it is inserted and
					// gets its identity back.
					if ((satir.ID == 0))
					{
						List<MyConnect.KomutArgumanlari> list = new List<MyConnect.KomutArgumanlari>();
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = gelen.ID,
							ParametreAdi = "@BASLIK_ID"
						});
						if (satir.SIPARIS_SATIR_ID == 0)
						{
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = DBNull.Value,
								ParametreAdi = "@SIPARIS_SATIR_ID"
							});
						}
						else
						{
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = satir.SIPARIS_SATIR_ID,
								ParametreAdi = "@SIPARIS_SATIR_ID"
							});
						}
						if (satir.KonsinyeS_ID == 0)
						{
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = DBNull.Value,
								ParametreAdi = "@KONSINYE_SATIR_ID"
							});
						}
						else
						{
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = satir.KonsinyeS_ID,
								ParametreAdi = "@KONSINYE_SATIR_ID"
							});
						}
						if (satir.KonsinyeB_ID == 0)
						{
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = DBNull.Value,
								ParametreAdi = "@KONSINYE_BASLIK_ID"
							});
						}
						else
						{
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = satir.KonsinyeB_ID,
								ParametreAdi = "@KONSINYE_BASLIK_ID"
							});
						}
						// Document type 5152 is stored on its line and serial/lot rows as type 51.
						// The same mapping appears in the serial/lot inserts below.
						if (gelen.TUR == 5152)
						{
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = 51,
								ParametreAdi = "@TURU"
							});
						}
						else
						{
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = gelen.TUR,
								ParametreAdi = "@TURU"
							});
						}
						// This branch never runs, because the loop's filter already drops lines
						// with ItemID 0.
						if (satir.ItemID == 0)
						{
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = DBNull.Value,
								ParametreAdi = "@ITEM_ID"
							});
						}
						else
						{
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = satir.ItemID,
								ParametreAdi = "@ITEM_ID"
							});
						}
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = gelen.AMBAR_ID1,
							ParametreAdi = "@AMBAR_ID"
						});
						if (satir.BirimID == 0)
						{
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = DBNull.Value,
								ParametreAdi = "@BIRIM_ID"
							});
						}
						else
						{
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = satir.BirimID,
								ParametreAdi = "@BIRIM_ID"
							});
						}
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.Miktar,
							ParametreAdi = "@MIKTAR"
						});
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = 0,
							ParametreAdi = "@YUKLENEN_MIKTAR"
						});
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.Fiyat,
							ParametreAdi = "@BIRIM_FIYAT"
						});
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.IndirimCesidi,
							ParametreAdi = "@INDIRIM_TURU"
						});
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.Indirim,
							ParametreAdi = "@INDIRIM"
						});
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.KdvOran,
							ParametreAdi = "@KDV_ORAN"
						});
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.KdvTutar,
							ParametreAdi = "@KDV_TUTAR"
						});
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.Tutar,
							ParametreAdi = "@TUTAR"
						});
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.MusteriStokKodu,
							ParametreAdi = "@MUSTERI_STOK_KODU"
						});
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.TeslimTarihi,
							ParametreAdi = "@TESLIM_TARIHI"
						});
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.SeriLot,
							ParametreAdi = "@SERI_LOT"
						});
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.SATIR_NO,
							ParametreAdi = "@SATIR_NO"
						});
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = rEZERVTARIHI,
							ParametreAdi = "@REZERV_TARIHI"
						});
						// Only lines with SatirTip 0 look up their unit multipliers. Other line
						// types store 1 and 1.
						if ((int)satir.SatirTip == 0)
						{
							MyConnect instance2 = MyConnect.Instance;
							string myConnect2 = clsGenel.MyConnect;
							// BirimID is built straight into the SQL text. When BirimID is 0 no
							// unit row matches, so @CARPAN1 and @CARPAN2 are added as 1 and 1.
							string parCtlstr2 = "SELECT CARPAN1, CARPAN2 FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_MALZEME_BIRIMI WHERE ID = " + satir.BirimID + "";
							int parType2 = (int)CommandType.Text;
							int parCmdTimout2 = 60;
							ref Exception ptrParExp2 = ref MyLibrary.MyConnect.Instance.exp;
							MyConnect.KomutArgumanlari[] array2 = new MyConnect.KomutArgumanlari[0];

							DataTable dataTable = instance2.ExecuteReader(myConnect2, parCtlstr2, (CommandType)parType2, parCmdTimout2, out ptrParExp2, array2);
							// A unit ID that matches more than one row would add each parameter
							// name more than once.
							foreach (DataRow dataRow in dataTable.Rows)
							{
								list.Add(new MyConnect.KomutArgumanlari
								{
									Parametre = dataRow[0]._ToDoubleR(),
									ParametreAdi = "@CARPAN1"
								});
								list.Add(new MyConnect.KomutArgumanlari
								{
									Parametre = dataRow[1]._ToDoubleR(),
									ParametreAdi = "@CARPAN2"
								});
							}
							if (dataTable.Rows.Count == 0)
							{
								list.Add(new MyConnect.KomutArgumanlari
								{
									Parametre = 1,
									ParametreAdi = "@CARPAN1"
								});
								list.Add(new MyConnect.KomutArgumanlari
								{
									Parametre = 1,
									ParametreAdi = "@CARPAN2"
								});
							}
						}
						else
						{
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = 1,
								ParametreAdi = "@CARPAN1"
							});
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = 1,
								ParametreAdi = "@CARPAN2"
							});
						}
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.SatirTip._ToIntegerR(),
							ParametreAdi = "@SATIR_TIP"
						});
						if ((satir.SATIR_EKSTRA_ID == 0L))
						{
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = DBNull.Value,
								ParametreAdi = "@SATIR_EKSTRA_ID"
							});
						}
						else
						{
							list.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = satir.SATIR_EKSTRA_ID,
								ParametreAdi = "@SATIR_EKSTRA_ID"
							});
						}
						// A line with no GUID gets a new one before the insert. The value is
						// written back to satir, so the caller's object keeps it.
						if (string.IsNullOrWhiteSpace(satir.Guid_) || string.IsNullOrEmpty(satir.Guid_))
						{
							satir.Guid_ = Guid.NewGuid().ToString();
						}
						list.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.Guid_,
							ParametreAdi = "@GUI_ID"
						});
						// SCOPE_IDENTITY returns the new line ID, which is stored on satir. It has
						// to be set before the serial/lot rows below, because they point to it
						// through SATIR_ID.
						satir.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FSATIR (BASLIK_ID, SIPARIS_SATIR_ID, TURU, ITEM_ID, BIRIM_ID, MIKTAR, YUKLENEN_MIKTAR, BIRIM_FIYAT, INDIRIM_TURU, INDIRIM, KDV_ORAN, KDV_TUTAR, TUTAR, MUSTERI_STOK_KODU, TESLIM_TARIHI, AMBAR_ID, SERI_LOT, SATIR_NO, KONSINYE_SATIR_ID, KONSINYE_BASLIK_ID, REZERV_TARIHI, CARPAN1, CARPAN2, GUI_ID, SATIR_TIP, SATIR_EKSTRA_ID) VALUES (@BASLIK_ID, @SIPARIS_SATIR_ID, @TURU, @ITEM_ID, @BIRIM_ID, @MIKTAR, @YUKLENEN_MIKTAR, @BIRIM_FIYAT, @INDIRIM_TURU, @INDIRIM, @KDV_ORAN, @KDV_TUTAR, @TUTAR, @MUSTERI_STOK_KODU, @TESLIM_TARIHI, @AMBAR_ID, @SERI_LOT, @SATIR_NO, @KONSINYE_SATIR_ID, @KONSINYE_BASLIK_ID, @REZERV_TARIHI, @CARPAN1, @CARPAN2, @GUI_ID, @SATIR_TIP, @SATIR_EKSTRA_ID); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp, list.ToArray<MyConnect.KomutArgumanlari>());

						if (satir.SeriLotlar == null)
						{
							satir.SeriLotlar = new List<clsSeriLot>();
						}
						if (satir.SeriLotlar.Count > 0)
						{
							bool flag;
							// For these document types G_C is saved as false, and for every other
							// type as true. The same list is repeated in the update branch, so the
							// two must be changed together.
							if (gelen.TUR == 1 || gelen.TUR == 2 || gelen.TUR == 3 || gelen.TUR == 9 || gelen.TUR == 19 || gelen.TUR == 20 || gelen.TUR == 23 || gelen.TUR == 24 || gelen.TUR == 26 || gelen.TUR == 29 || gelen.TUR == 30)
							{
								flag = false;
							}
							else
							{
								flag = true;
							}
							bool flag2 = false;
							// In type 7 documents, gift-card items get their serial/lot numbers
							// treated as card numbers to activate. This costs one extra query per
							// line.
							if (gelen.TUR == 7 && MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, string.Format("SELECT HEDIYE FROM LANRERO_{0}_MALZEME WHERE ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ItemID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0])._ToBooleanR())
							{
								flag2 = true;
							}
							// Only serial/lot entries with visi false are saved. Entries with visi
							// true are skipped.
							using (List<clsSeriLot>.Enumerator enumerator3 = (from x in satir.SeriLotlar
							                                                 where !x.visi
							                                                 select x).ToList<clsSeriLot>().GetEnumerator())
							{
								while (enumerator3.MoveNext())
								{
									clsSeriLot current = enumerator3.Current;
									object parametre;
									// The expiry date is stored only when the lot date check
									// setting is on. Otherwise it is stored as NULL.
									if (clsGenel.User.genelParametreler.LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK)
									{
										parametre = current.SKT;
									}
									else
									{
										parametre = DBNull.Value;
									}
									MyConnect instance3 = MyConnect.Instance;
									string myConnect3 = clsGenel.MyConnect;
									string parCtlstr3 = "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SERILOT (TURU, SATIR_ID, ITEM_ID, BIRIM_ID, MIKTAR, LOT_NO, ACIKLAMA, SKT, AMBAR_ID, PERSONEL_ID, FIS_KILIT, G_C) VALUES (@TURU, @SATIR_ID, @ITEM_ID, @BIRIM_ID, @MIKTAR, @LOT_NO, @ACIKLAMA, @SKT, @AMBAR_ID, @PERSONEL_ID, 0, @G_C); SELECT SCOPE_IDENTITY()";
									int parType3 = (int)CommandType.Text;
									int parCmdTimout3 = 60;
									ref Exception ptrParExp3 = ref MyLibrary.MyConnect.Instance.exp;
									MyConnect.KomutArgumanlari[] array3 = new MyConnect.KomutArgumanlari[11];
									array3[0] = new MyConnect.KomutArgumanlari
									{
										Parametre = (( gelen.TUR != 5152) ? gelen.TUR : 51),
										ParametreAdi = "@TURU"
									};
									array3[1] = new MyConnect.KomutArgumanlari
									{
										Parametre = satir.ID,
										ParametreAdi = "@SATIR_ID"
									};
									array3[2] = new MyConnect.KomutArgumanlari
									{
										Parametre = satir.ItemID,
										ParametreAdi = "@ITEM_ID"
									};
									array3[3] = new MyConnect.KomutArgumanlari
									{
										Parametre = satir.BirimID,
										ParametreAdi = "@BIRIM_ID"
									};
									array3[4] = new MyConnect.KomutArgumanlari
									{
										Parametre = current.Miktar,
										ParametreAdi = "@MIKTAR"
									};
									array3[5] = new MyConnect.KomutArgumanlari
									{
										Parametre = current.LotNo,
										ParametreAdi = "@LOT_NO"
									};
									array3[6] = new MyConnect.KomutArgumanlari
									{
										Parametre = current.Aciklama,
										ParametreAdi = "@ACIKLAMA"
									};
									array3[7] = new MyConnect.KomutArgumanlari
									{
										Parametre = parametre,
										ParametreAdi = "@SKT"
									};
									array3[8] = new MyConnect.KomutArgumanlari
									{
										Parametre = gelen.AMBAR_ID1,
										ParametreAdi = "@AMBAR_ID"
									};
									array3[9] = new MyConnect.KomutArgumanlari
									{
										Parametre = clsGenel.User.ID,
										ParametreAdi = "@PERSONEL_ID"
									};
									array3[10] = new MyConnect.KomutArgumanlari
									{
										Parametre = flag,
										ParametreAdi = "@G_C"
									};
									// The new serial/lot ID links each box number entered for that
									// lot.
									int lotID = instance3.ExecuteScalar_Int(myConnect3, parCtlstr3, (CommandType)parType3, parCmdTimout3, out ptrParExp3, array3);
									if (current.Kutular.Count > 0)
									{
										current.Kutular.ForEach(delegate(string x)
										{
											MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("INSERT INTO LANRERO_{0}_ELLECLEME (LOT_ID, KUTU_NO) VALUES ({1}, @KUTU_NO)", clsGenel.User.firmaBilgileri.FirmaKodu, lotID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[]
											{
												new MyConnect.KomutArgumanlari
												{
													// A null box number is stored as an empty string.
													Parametre = x ?? string.Empty,
													ParametreAdi = "@KUTU_NO"
												}
											});
										});
									}
									// This activates the card whose number equals the lot number,
									// for this company and product, and records this document, the
									// current user and the document date.
									if (flag2)
									{
										MyConnect instance4 = MyConnect.Instance;
										string myConnect4 = clsGenel.MyConnect;
										string parCtlstr4 = string.Format("UPDATE HK SET AKTIF_IRSALIYE_ID = {0}, AKTIF_TARIHI = @AKTIF_TARIHI, AKTIFLESTIREN = {1}, AKTIF = 1 FROM LANRERO_HEDIYE_KART AS HK LEFT OUTER JOIN LANRERO_HEDIYE_KART_TIPI AS HT ON HK.TIP_ID = HT.ID WHERE HT.FIRMA_ID = {2} AND HT.URUN_ID = {3} AND HK.KART_NO = @KART_NO", new object[]
										{
											gelen.ID,
											clsGenel.User.ID,
											clsGenel.User.firmaBilgileri.FirmaKodu,
											satir.ItemID
										});
										int parType4 = (int)CommandType.Text;
										int parCmdTimout4 = 60;
										ref Exception ptrParExp4 = ref MyLibrary.MyConnect.Instance.exp;
										MyConnect.KomutArgumanlari[] array4 = new MyConnect.KomutArgumanlari[2];
										array4[0] = new MyConnect.KomutArgumanlari
										{
											Parametre = current.LotNo,
											ParametreAdi = "@KART_NO"
										};
										array4[1] = new MyConnect.KomutArgumanlari
										{
											Parametre = gelen.TARIH,
											ParametreAdi = "@AKTIF_TARIHI"
										};
										instance4.ExecuteNonQuery(myConnect4, parCtlstr4, ( CommandType)parType4, parCmdTimout4, out ptrParExp4, array4);
									}
								}
								// Both continue statements move on to the next line, so a newly
								// inserted line never reaches the update code below.
								continue;
							}
						}

						continue;
					}
					// This is an existing visible line. Its row is updated in place, and
					// BASLIK_ID, SATIR_NO and the order and consignment links are left unchanged.
					List<MyConnect.KomutArgumanlari> list2 = new List<MyConnect.KomutArgumanlari>();
					list2.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.ID,
						ParametreAdi = "@ID"
					});
					if (satir.ItemID == 0)
					{
						list2.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = DBNull.Value,
							ParametreAdi = "@ITEM_ID"
						});
					}
					else
					{
						list2.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.ItemID,
							ParametreAdi = "@ITEM_ID"
						});
					}
					if (satir.BirimID == 0)
					{
						list2.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = DBNull.Value,
							ParametreAdi = "@BIRIM_ID"
						});
					}
					else
					{
						list2.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.BirimID,
							ParametreAdi = "@BIRIM_ID"
						});
					}
					// These start at 1 and are overwritten by the unit lookup. Their values are
					// reused for the address rows, which read them in both line-type cases.
					double num5 = 1.0;
					double num6 = 1.0;
					if ((int)satir.SatirTip == 0)
					{
						foreach (DataRow dataRow2 in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT CARPAN1, CARPAN2 FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_MALZEME_BIRIMI WHERE ID = " + satir.BirimID + "", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]).Rows)
						{
							num5 = dataRow2[0]._ToDoubleR();
							num6 = dataRow2[1]._ToDoubleR();
							list2.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = dataRow2[0]._ToDoubleR(),
								ParametreAdi = "@CARPAN1"
							});
							list2.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = dataRow2[1]._ToDoubleR(),
								ParametreAdi = "@CARPAN2"
							});
						}
						if (!list2.Exists((MyConnect.KomutArgumanlari x) => x.ParametreAdi == "@CARPAN1"))
						{
							list2.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = num5,
								ParametreAdi = "@CARPAN1"
							});
							list2.Add(new MyConnect.KomutArgumanlari
							{
								Parametre = num6,
								ParametreAdi = "@CARPAN2"
							});
						}
					}
					else
					{
						list2.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = 1,
							ParametreAdi = "@CARPAN1"
						});
						list2.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = 1,
							ParametreAdi = "@CARPAN2"
						});
					}
					list2.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.SeriLot,
						ParametreAdi = "@SERI_LOT"
					});
					list2.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = gelen.AMBAR_ID1,
						ParametreAdi = "@AMBAR_ID"
					});
					list2.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.Fiyat,
						ParametreAdi = "@BIRIM_FIYAT"
					});
					list2.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.IndirimCesidi,
						ParametreAdi = "@INDIRIM_TURU"
					});
					list2.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.Indirim,
						ParametreAdi = "@INDIRIM"
					});
					list2.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.KdvOran,
						ParametreAdi = "@KDV_ORAN"
					});
					list2.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.Miktar,
						ParametreAdi = "@MIKTAR"
					});
					list2.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.KdvTutar,
						ParametreAdi = "@KDV_TUTAR"
					});
					list2.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.Tutar,
						ParametreAdi = "@TUTAR"
					});
					list2.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.MusteriStokKodu,
						ParametreAdi = "@MUSTERI_STOK_KODU"
					});
					list2.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.TeslimTarihi,
						ParametreAdi = "@TESLIM_TARIHI"
					});
					list2.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = satir.SatirTip._ToIntegerR(),
						ParametreAdi = "@SATIR_TIP"
					});
					if ((satir.SATIR_EKSTRA_ID == 0L))
					{
						list2.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = DBNull.Value,
							ParametreAdi = "@SATIR_EKSTRA_ID"
						});
					}
					else
					{
						list2.Add(new MyConnect.KomutArgumanlari
						{
							Parametre = satir.SATIR_EKSTRA_ID,
							ParametreAdi = "@SATIR_EKSTRA_ID"
						});
					}
					MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FSATIR SET AMBAR_ID = @AMBAR_ID, BIRIM_FIYAT = @BIRIM_FIYAT, INDIRIM_TURU = @INDIRIM_TURU, INDIRIM = @INDIRIM, KDV_ORAN = @KDV_ORAN, KDV_TUTAR = @KDV_TUTAR, TUTAR = @TUTAR, MUSTERI_STOK_KODU = @MUSTERI_STOK_KODU ,TESLIM_TARIHI = @TESLIM_TARIHI, MIKTAR = @MIKTAR, ITEM_ID = @ITEM_ID, BIRIM_ID = @BIRIM_ID, CARPAN1 = @CARPAN1, CARPAN2 = @CARPAN2, SATIR_TIP= @SATIR_TIP, SATIR_EKSTRA_ID = @SATIR_EKSTRA_ID, SERI_LOT = @SERI_LOT WHERE ID = @ID", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp, list2.ToArray<MyConnect.KomutArgumanlari>());
					// Address rows are kept in step only for lines without serial/lot tracking.
					// The FSATIR_ID <> 0 check stops unlinked rows from matching.
					if (!satir.SeriLot)
					{
						MyConnect instance5 = MyConnect.Instance;
						string myConnect5 = clsGenel.MyConnect;
						string parCtlstr5 = string.Format("UPDATE LANRERO_{0}_ADRES_SATIRLARI SET MIKTAR = @MIKTAR, ITEM_ID = @ITEM_ID, BIRIM_ID = @BIRIM_ID, CARPAN_1 = @CARPAN1, CARPAN_2 = @CARPAN2 WHERE FSATIR_ID <> 0 AND FSATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ID);
						int parType5 = (int)CommandType.Text;
						int parCmdTimout5 = 60;
						ref Exception ptrParExp5 = ref MyLibrary.MyConnect.Instance.exp;
						MyConnect.KomutArgumanlari[] array5 = new MyConnect.KomutArgumanlari[5];
						array5[0] = new MyConnect.KomutArgumanlari
						{
							Parametre = satir.ItemID,
							ParametreAdi = "@ITEM_ID"
						};
						array5[1] = new MyConnect.KomutArgumanlari
						{
							Parametre = satir.BirimID,
							ParametreAdi = "@BIRIM_ID"
						};
						array5[2] = new MyConnect.KomutArgumanlari
						{
							Parametre = satir.Miktar,
							ParametreAdi = "@MIKTAR"
						};
						array5[3] = new MyConnect.KomutArgumanlari
						{
							Parametre = num5,
							ParametreAdi = "@CARPAN1"
						};
						array5[4] = new MyConnect.KomutArgumanlari
						{
							Parametre = num6,
							ParametreAdi = "@CARPAN2"
						};
						instance5.ExecuteNonQuery(myConnect5, parCtlstr5, ( CommandType)parType5, parCmdTimout5, out ptrParExp5, array5);
					}
					// Serial/lot lines are rebuilt rather than edited. Cards are deactivated, the
					// old serial/lot rows are deleted, and the current entries are inserted again.
					if (satir.SeriLot)
					{
						bool flag4 = false;
						// Cards need to be reset while the old lot numbers still exist, because
						// they are read from the rows that are deleted next. Moving the DELETE
						// before this step would leave the cards active.
						if (gelen.TUR == 7 && MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, string.Format("SELECT HEDIYE FROM LANRERO_{0}_MALZEME WHERE ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ItemID), CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0])._ToBooleanR())
						{
							flag4 = true;
							foreach (DataRow dataRow3 in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT LOT_NO FROM LANRERO_{0}_SERILOT WHERE SATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ID), CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]).Rows)
							{
								MyConnect instance6 = MyConnect.Instance;
								string myConnect6 = clsGenel.MyConnect;
								// This clears activation for each old card number. Cards that are
								// still on the line are activated again in the insert loop below.
								string parCtlstr6 = string.Format("UPDATE HK SET AKTIF_IRSALIYE_ID = 0, AKTIF_TARIHI=NULL, AKTIFLESTIREN = 0, AKTIF = 0 FROM LANRERO_HEDIYE_KART AS HK LEFT OUTER JOIN LANRERO_HEDIYE_KART_TIPI AS HT ON HK.TIP_ID = HT.ID WHERE HT.FIRMA_ID = {0} AND HT.URUN_ID = {1} AND HK.KART_NO = @KART_NO", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ItemID);
								int parType6 = (int)CommandType.Text;
								int parCmdTimout6 = 60;
								ref Exception ptrParExp6 = ref MyLibrary.MyConnect.Instance.exp;
								MyConnect.KomutArgumanlari[] array6 = new MyConnect.KomutArgumanlari[1];
								array6[0] = new MyConnect.KomutArgumanlari
								{
									Parametre = dataRow3[0]._ToString(),
									ParametreAdi = "@KART_NO"
								};
								instance6.ExecuteNonQuery(myConnect6, parCtlstr6, ( CommandType)parType6, parCmdTimout6, out ptrParExp6, array6);
							}
						}
						// All serial/lot rows for the line are removed. Box entries tied to those
						// lot IDs are not deleted here.
						MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("delete FROM LANRERO_{0}_SERILOT WHERE SATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ID), CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
						bool flag3;
						if (gelen.TUR == 1 || gelen.TUR == 2 || gelen.TUR == 3 || gelen.TUR == 9 || gelen.TUR == 19 || gelen.TUR == 20 || gelen.TUR == 23 || gelen.TUR == 24 || gelen.TUR == 26 || gelen.TUR == 29 || gelen.TUR == 30)
						{
							flag3 = false;
						}
						else
						{
							flag3 = true;
						}
						using (List<clsSeriLot>.Enumerator enumerator7 = (from x in satir.SeriLotlar
						                                                  where !x.visi
						                                                  select x).ToList<clsSeriLot>().GetEnumerator())
						{
							while (enumerator7.MoveNext())
							{
								clsSeriLot current2 = enumerator7.Current;
								object parametre2;
								if (clsGenel.User.genelParametreler.LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK)
								{
									parametre2 = current2.SKT;
								}
								else
								{
									parametre2 = DBNull.Value;
								}
								MyConnect instance7 = MyConnect.Instance;
								string myConnect7 = clsGenel.MyConnect;
								string parCtlstr7 = "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SERILOT (TURU, SATIR_ID, ITEM_ID, BIRIM_ID, MIKTAR, LOT_NO, ACIKLAMA, SKT, AMBAR_ID, PERSONEL_ID, FIS_KILIT, G_C) VALUES (@TURU, @SATIR_ID, @ITEM_ID, @BIRIM_ID, @MIKTAR, @LOT_NO, @ACIKLAMA, @SKT, @AMBAR_ID, @PERSONEL_ID, 0, @G_C); SELECT SCOPE_IDENTITY()";
								int parType7 = (int)CommandType.Text;
								int parCmdTimout7 = 60;
								ref Exception ptrParExp7 = ref MyLibrary.MyConnect.Instance.exp;
								MyConnect.KomutArgumanlari[] array7 = new MyConnect.KomutArgumanlari[11];
								array7[0] = new MyConnect.KomutArgumanlari
								{
									Parametre = (( gelen.TUR != 5152) ? gelen.TUR : 51),
									ParametreAdi = "@TURU"
								};
								array7[1] = new MyConnect.KomutArgumanlari
								{
									Parametre = satir.ID,
									ParametreAdi = "@SATIR_ID"
								};
								array7[2] = new MyConnect.KomutArgumanlari
								{
									Parametre = satir.ItemID,
									ParametreAdi = "@ITEM_ID"
								};
								array7[3] = new MyConnect.KomutArgumanlari
								{
									Parametre = satir.BirimID,
									ParametreAdi = "@BIRIM_ID"
								};
								array7[4] = new MyConnect.KomutArgumanlari
								{
									Parametre = current2.Miktar,
									ParametreAdi = "@MIKTAR"
								};
								array7[5] = new MyConnect.KomutArgumanlari
								{
									Parametre = current2.LotNo,
									ParametreAdi = "@LOT_NO"
								};
								array7[6] = new MyConnect.KomutArgumanlari
								{
									Parametre = current2.Aciklama,
									ParametreAdi = "@ACIKLAMA"
								};
								array7[7] = new MyConnect.KomutArgumanlari
								{
									Parametre = parametre2,
									ParametreAdi = "@SKT"
								};
								array7[8] = new MyConnect.KomutArgumanlari
								{
									Parametre = gelen.AMBAR_ID1,
									ParametreAdi = "@AMBAR_ID"
								};
								array7[9] = new MyConnect.KomutArgumanlari
								{
									Parametre = clsGenel.User.ID,
									ParametreAdi = "@PERSONEL_ID"
								};
								array7[10] = new MyConnect.KomutArgumanlari
								{
									Parametre = flag3,
									ParametreAdi = "@G_C"
								};
								int lotID2 = instance7.ExecuteScalar_Int(myConnect7, parCtlstr7, (CommandType)parType7, parCmdTimout7, out ptrParExp7, array7);
								if (current2.Kutular.Count > 0)
								{
									current2.Kutular.ForEach(delegate(string x)
									{
										MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("INSERT INTO LANRERO_{0}_ELLECLEME (LOT_ID, KUTU_NO) VALUES ({1}, @KUTU_NO)", clsGenel.User.firmaBilgileri.FirmaKodu, lotID2), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[]
										{
											new MyConnect.KomutArgumanlari
											{
												Parametre = x ?? string.Empty,
												ParametreAdi = "@KUTU_NO"
											}
										});
									});
								}
								// Re-activation happens only when the deactivation step above ran,
								// which is the type 7 gift-card case.
								if (flag4)
								{
									MyConnect instance8 = MyConnect.Instance;
									string myConnect8 = clsGenel.MyConnect;
									string parCtlstr8 = string.Format("UPDATE HK SET AKTIF_IRSALIYE_ID = {0}, AKTIF_TARIHI = @AKTIF_TARIHI, AKTIFLESTIREN = {1}, AKTIF = 1 FROM LANRERO_HEDIYE_KART AS HK LEFT OUTER JOIN LANRERO_HEDIYE_KART_TIPI AS HT ON HK.TIP_ID = HT.ID WHERE HT.FIRMA_ID = {2} AND HT.URUN_ID = {3} AND HK.KART_NO = @KART_NO", new object[]
									{
										gelen.ID,
										clsGenel.User.ID,
										clsGenel.User.firmaBilgileri.FirmaKodu,
										satir.ItemID
									});
									int parType8 = (int)CommandType.Text;
									int parCmdTimout8 = 60;
									ref Exception ptrParExp8 = ref MyLibrary.MyConnect.Instance.exp;
									MyConnect.KomutArgumanlari[] array8 = new MyConnect.KomutArgumanlari[2];
									array8[0] = new MyConnect.KomutArgumanlari
									{
										Parametre = current2.LotNo,
										ParametreAdi = "@KART_NO"
									};
									array8[1] = new MyConnect.KomutArgumanlari
									{
										Parametre = gelen.TARIH,
										ParametreAdi = "@AKTIF_TARIHI"
									};
									instance8.ExecuteNonQuery(myConnect8, parCtlstr8, ( CommandType)parType8, parCmdTimout8, out ptrParExp8, array8);
								}
							}
						}
					}
					continue;
				}
				// A hidden line, or one with a quantity of 0 or less, is deleted only if it was
				// saved before. A line that was never saved is just dropped.
				if (satir.ID > 0)
				{
					if (satir.SeriLot)
					{
						// The serial/lot rows are deleted only for lines currently flagged as
						// serial/lot. In type 7 documents, gift cards on those rows are reset first.
						if (gelen.TUR == 7 && MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, string.Format("SELECT HEDIYE FROM LANRERO_{0}_MALZEME WHERE ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ItemID), CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0])._ToBooleanR())
						{
							foreach (DataRow dataRow4 in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT LOT_NO FROM LANRERO_{0}_SERILOT WHERE SATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ID), CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]).Rows)
							{
								MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE HK SET AKTIF_IRSALIYE_ID = 0, AKTIF_TARIHI=NULL, AKTIFLESTIREN = 0, AKTIF = 0 FROM LANRERO_HEDIYE_KART AS HK LEFT OUTER JOIN LANRERO_HEDIYE_KART_TIPI AS HT ON HK.TIP_ID = HT.ID WHERE HT.FIRMA_ID = {0} AND HT.URUN_ID = {1} AND HK.KART_NO = @KART_NO", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ItemID), CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[]
								{
									new MyConnect.KomutArgumanlari
									{
										Parametre = dataRow4[0]._ToString(),
										ParametreAdi = "@KART_NO"
									}
								});
							}
						}
						MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_{0}_SERILOT WHERE SATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ID), CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
					}
					MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_{0}_FSATIR WHERE ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ID), CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
					MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_{0}_ADRES_SATIRLARI WHERE FSATIR_ID <> 0 AND FSATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satir.ID), CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
				}
			}
			// A transfer's incoming lines follow the outgoing lines just written.
			if (gelen.TUR == 5152)
			{
				foreach (clsSiparisSatir satir in gelen.Satirlar.Where((clsSiparisSatir x) => x.ItemID != 0))
				{
					TransferGirisiniEsitle(gelen, satir);
				}
			}
			MyConnect instance9 = MyConnect.Instance;
			string myConnect9 = clsGenel.MyConnect;
			// All extras for the document are deleted and rewritten from the list. A failure after
			// this DELETE leaves the document with no extras.
			string parCtlstr9 = "DELETE FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_EKSTRALAR WHERE FIS_ID = @FIS_ID";
			int parType9 = (int)CommandType.Text;
			int parCmdTimout9 = 60;
			ref Exception ptrParExp9 = ref MyLibrary.MyConnect.Instance.exp;
			MyConnect.KomutArgumanlari[] array9 = new MyConnect.KomutArgumanlari[1];
			array9[0] = new MyConnect.KomutArgumanlari
			{
				Parametre = gelen.ID,
				ParametreAdi = "@FIS_ID"
			};
			instance9.ExecuteNonQuery(myConnect9, parCtlstr9, ( CommandType)parType9, parCmdTimout9, out ptrParExp9, array9);
			// Zero-amount extras, and extras whose ID is not positive, are not saved, although
			// every extra still counted in the totals above.
			using (List<clsSEkstrasi>.Enumerator enumerator8 = (from x in gelen.Ekstralar
			                                                    where x.Tutar != 0.0 && x.ID > 0
			                                                    select x).ToList<clsSEkstrasi>().GetEnumerator())
			{
				while (enumerator8.MoveNext())
				{
					clsSEkstrasi current3 = enumerator8.Current;
					List<MyConnect.KomutArgumanlari> list3 = new List<MyConnect.KomutArgumanlari>();
					list3.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = gelen.ID,
						ParametreAdi = "@FIS_ID"
					});
					list3.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = current3.EkstraID,
						ParametreAdi = "@EKSTRA_ID"
					});
					list3.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = current3.Tutar,
						ParametreAdi = "@TUTAR"
					});
					list3.Add(new MyConnect.KomutArgumanlari
					{
						Parametre = current3.Durum,
						ParametreAdi = "@DURUM"
					});
					MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_EKSTRALAR (FIS_ID, EKSTRA_ID, TUTAR, DURUM) VALUES (@FIS_ID, @EKSTRA_ID, @TUTAR, @DURUM)", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp, list3.ToArray<MyConnect.KomutArgumanlari>());
				}
			}
			return true;
		}

		/// <summary>
		/// The incoming line of a transfer (TURU 52, the outgoing line's GUI_ID) is brought in step
		/// with its outgoing line as FisEkle writes it: the same values in the receiving warehouse
		/// (AMBAR_ID2), added when missing, removed with the outgoing line; its lots are the outgoing
		/// line's lots again, coming in (G_C false).
		/// </summary>
		private void TransferGirisiniEsitle(clsFisB gelen, clsSiparisSatir satir)
		{
			string frm = clsGenel.User.firmaBilgileri.FirmaKodu;
			string giris = "SELECT ID FROM LANRERO_" + frm + "_FSATIR WHERE BASLIK_ID = @BASLIK_ID AND GUI_ID = @GUI_ID AND TURU = 52";
			string[] kolonlar = { "SIPARIS_SATIR_ID", "ITEM_ID", "BIRIM_ID", "MIKTAR", "BIRIM_FIYAT", "INDIRIM_TURU", "INDIRIM", "KDV_ORAN", "KDV_TUTAR", "TUTAR", "MUSTERI_STOK_KODU", "TESLIM_TARIHI", "SERI_LOT", "SATIR_NO", "REZERV_TARIHI", "CARPAN1", "CARPAN2", "SATIR_TIP", "SATIR_EKSTRA_ID" };
			string komut = "DELETE FROM LANRERO_" + frm + "_SERILOT WHERE SATIR_ID IN (" + giris + "); ";
			if (!satir.visi || satir.Miktar <= 0.0)
			{
				komut += "DELETE FROM LANRERO_" + frm + "_FSATIR WHERE ID IN (" + giris + ")";
			}
			else
			{
				komut += "UPDATE LANRERO_" + frm + "_FSATIR SET AMBAR_ID = @AMBAR_ID, " + string.Join(", ", kolonlar.Select((string k) => k + " = (SELECT C." + k + " FROM LANRERO_" + frm + "_FSATIR AS C WHERE C.ID = @SATIR_ID)")) + " WHERE ID IN (" + giris + "); " +
					"INSERT INTO LANRERO_" + frm + "_FSATIR (BASLIK_ID, TURU, AMBAR_ID, GUI_ID, YUKLENEN_MIKTAR, " + string.Join(", ", kolonlar) + ") SELECT BASLIK_ID, 52, @AMBAR_ID, GUI_ID, 0, " + string.Join(", ", kolonlar) +
					" FROM LANRERO_" + frm + "_FSATIR WHERE ID = @SATIR_ID AND NOT EXISTS (" + giris + "); " +
					"INSERT INTO LANRERO_" + frm + "_SERILOT (TURU, SATIR_ID, ITEM_ID, BIRIM_ID, MIKTAR, LOT_NO, ACIKLAMA, SKT, AMBAR_ID, PERSONEL_ID, FIS_KILIT, G_C) SELECT 52, G.ID, L.ITEM_ID, L.BIRIM_ID, L.MIKTAR, L.LOT_NO, L.ACIKLAMA, L.SKT, @AMBAR_ID, L.PERSONEL_ID, 0, 0 " +
					"FROM LANRERO_" + frm + "_SERILOT AS L INNER JOIN LANRERO_" + frm + "_FSATIR AS G ON G.ID IN (" + giris + ") WHERE L.SATIR_ID = @SATIR_ID";
			}
			MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp,
				new MyConnect.KomutArgumanlari { Parametre = gelen.ID, ParametreAdi = "@BASLIK_ID" },
				new MyConnect.KomutArgumanlari { Parametre = satir.Guid_ ?? "", ParametreAdi = "@GUI_ID" },
				new MyConnect.KomutArgumanlari { Parametre = satir.ID, ParametreAdi = "@SATIR_ID" },
				new MyConnect.KomutArgumanlari { Parametre = (gelen.AMBAR_ID2 > 0) ? (object)gelen.AMBAR_ID2 : DBNull.Value, ParametreAdi = "@AMBAR_ID" });
		}
	}
}
