/*
 * Shows the main screen's report panels for the warehouse chosen in cmbCalistigiAmbar. One loader
 * fills gridControl4 with pending transfer slips, and another fills gridControl3 with open orders;
 * each loader stops early when no warehouse is selected. The order actions work on rows whose
 * column 2 checkbox is ticked. They use column 0 as the order ID and column 3 as the order number,
 * and every action reloads the order list afterwards except printing and the preparation document.
 * A timer reruns each loader whose auto checkbox is ticked. Group headers in gridView4 are rebuilt
 * from the grid's data table by PaketVeMiktar.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using MyLibrary;
using DRATERA.Raporlar.StokRaporlari.LogoRaporlari;
using DRATERA.Urunler.Raporlar_.Lot_Yeni;
using MelreRio.TeslimatIslemi.Business;
using DevExpress.XtraWizard;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Permissions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Timers;
using Tulpep.NotificationWindow;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.Finans.Islemler.CariOdemeIslemleri;
using DRATERA.SiparisYonetimi;
using DRATERA.SiparisYonetimi.HazirlikEvragi;
using DRATERA.Raporlar.StokRaporlari.LotRaporlari;
using DevExpress.XtraEditors.Container;
using DRATERA.UretimYonetimi.IstasyonYonetimi.IsKodlari;

namespace DRATERA
{
	public partial class frmAnaMenu2 : DevExpress.XtraEditors.XtraForm
	{
		#region kritik stok veri gridview
		private async void GetKritikStokVerisiAsync()
		{
			// A warehouse ID of 0 means nothing is selected, so no query is run and the grid keeps
			// its old data.
			int AmbarID = cmbCalistigiAmbar.SelectedValue._ToIntegerR();
			if (AmbarID==0) return;

			// rdGonderilenler sets the direction of the query. When it is checked, the slip must
			// have the selected warehouse as AMBAR_ID1, and the depot label comes from the
			// AMBAR_ID2 side. When it is unchecked, the filter is on AMBAR_ID2 and the label comes
			// from AMBAR_ID1. Only slips with TERMINAL_ALINDI = 0 are listed.
			string sql = string.Format($"SELECT FB.ID,AM{(rdGonderilenler.Checked == true ? "2" : "1")}.KODU + ' ' + AM{(rdGonderilenler.Checked == true ? "2" : "1")}.ACIKLAMASI [DEPO BİLGİSİ], FB.FIS_NO [FİŞ NO], MZ.KODU, MZ.ACIKLAMASI AÇIKLAMASI, LT.MIKTAR MİKTAR, LT.LOT_NO [LOT NO], FB.GONDERI_ZAMANI [TARİH] FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FBASLIK AS FB LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FSATIR AS FS ON FB.ID = FS.BASLIK_ID LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SERILOT AS LT ON LT.SATIR_ID = FS.ID LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_MALZEME AS MZ ON LT.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM1 ON FB.AMBAR_ID1 = AM1.ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM2 ON FB.AMBAR_ID2 = AM2.ID WHERE TUR = 5152 AND TERMINAL_ALINDI = 0 AND FB.AMBAR_ID{(rdGonderilenler.Checked == true ? "1" : "2")} = {AmbarID}");

			await Task.Factory.StartNew(() =>
			{
				// When the task runs off the grid's thread, the query and the binding run inside
				// Invoke on the control's thread, because a DataSource may only be set there.
				if (gridControl4.InvokeRequired)
				{
					gridControl4.Invoke((MethodInvoker)(() =>
					{
						gridControl4.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql, CommandType.Text);
					}));
				}
				else
				{
					gridControl4.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql, CommandType.Text);
				}
			});

			// Column indexes follow the SELECT order: 0 ID, 1 depot, 2 slip no, 3 code, 4
			// description, 5 quantity. The ID is hidden and rows are grouped by slip no.
			gridView4.Columns[0].Visible = false;
			gridView4.Columns[2].Group();
			// Each summary is cleared before it is added so that repeated refreshes don't stack
			// summaries. The summary on column 3 sums the quantity field of column 5, and
			// VirguldenSonraHane sets the decimals, so a value of 2 gives the format "{0:n2}".
			gridView4.Columns[3].Summary.Clear();
			gridView4.Columns[3].Summary.Add(DevExpress.Data.SummaryItemType.Sum, gridView4.Columns[5].FieldName, "Miktar: {0:n" + clsGenel.User.genelParametreler.VirguldenSonraHane.ToString() + "}");
			gridView4.Columns[1].Summary.Clear();
			// Counting rows in the depot column gives the pallet count, one row per lot line.
			gridView4.Columns[1].Summary.Add(DevExpress.Data.SummaryItemType.Count, gridView4.Columns[1].FieldName, "Palet Sayısı: {0}");

			gridView4.BestFitColumns();
		}
		#endregion

		#region sevkedilmeyenleri bekleyen siparişler

		#region sevkedilmeyenleri bekleyen siparişler
		private async void GetSevkedilmeyenleriBekleyenler()
		{
			// Like the stock loader, this loads nothing and keeps the old rows when the warehouse
			// ID is 0.
			int ambar = cmbCalistigiAmbar.SelectedValue._ToIntegerR();
			if (ambar == 0) return;

			await Task.Factory.StartNew(() =>
			{
				if (gridControl3.InvokeRequired)
				{
					gridControl3.Invoke((MethodInvoker)(() =>
					{
						gridControl3.DataSource = SiparisYonetimi.clsSiparisYonetimi.Instance.SiparislerBasic(ambar);
					}));
				}
				else
				{
					gridControl3.DataSource = SiparisYonetimi.clsSiparisYonetimi.Instance.SiparislerBasic(ambar);
				}
			});


			// Columns 0 and 1 are hidden. The loop locks columns 3 through Count-2, so the column
			// 2 checkbox and the last column stay editable; with 8 columns, indexes 3 to 6 are
			// locked.
			gridView3.Columns[0].Visible = gridView3.Columns[1].Visible = false;
			for (int i = 3; i < gridView3.Columns.Count - 1; i++)
			{
				gridView3.Columns[i].OptionsColumn.AllowEdit = false;
				gridView3.Columns[i].OptionsColumn.ReadOnly = true;
			}
			gridView3.BestFitColumns();
		}

		#endregion


		private void tsSecilenleriPersoneleAta_Click(object sender, EventArgs e)
		{
			if (gridView3.RowCount > 0)
			{
				// The list starts with "0" so the SQL IN list is never empty and "0" alone means
				// nothing was picked. Ticked orders 12 and 15 give "0,12,15".
				string IDLER = "0";
				for (int i = 0; i < gridView3.RowCount; i++)
				{
					if (gridView3.GetRowCellValue(i, gridView3.Columns[2])._ToBooleanR() == true)
					{
						// When the integration flag is set, each ticked order must pass
						// TeslimatSevkOnaylimi for toplamayaGonder. An order that fails is
						// reported and skipped, and the other ticked orders still go through.
						if (clsGenel.User.genelParametreler.SAP_Entegrasyonu == true)
						{
							if (clsTeslimatIslemleri.Instance.TeslimatSevkOnaylimi(gridView3.GetRowCellDisplayText(i, gridView3.Columns[3]), clsTeslimatIslemleri.TeslimatTipi.toplamayaGonder) == false)
							{
								MessageBox.Show(gridView3.GetRowCellDisplayText(i, gridView3.Columns[3]) + " nolu sipariş SAP de değiştirilmiş veya engellenmiştir.\nÇıkışı yapılamaz.", DRATERA.Language.clsLang.Instance.dilGetir(2658), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								continue;
							}
							IDLER += "," + gridView3.GetRowCellDisplayText(i, gridView3.Columns[0]);
						}
						else IDLER += "," + gridView3.GetRowCellDisplayText(i, gridView3.Columns[0]);
					}
				}

				// When no row is ticked, the focused row is used instead. Here a failed check ends
				// the whole action, and the dialog is not opened.
				if (IDLER == "0")
				{
					IDLER += "," + gridView3.GetFocusedRowCellDisplayText(gridView3.Columns[0]);
					if (clsGenel.User.genelParametreler.SAP_Entegrasyonu == true)
					{
						if (clsTeslimatIslemleri.Instance.TeslimatSevkOnaylimi(gridView3.GetFocusedRowCellDisplayText(gridView3.Columns[3]), clsTeslimatIslemleri.TeslimatTipi.toplamayaGonder) == false)
						{
							MessageBox.Show(gridView3.GetFocusedRowCellDisplayText(gridView3.Columns[3]) + " nolu sipariş SAP de değiştirilmiş veya engellenmiştir.\nÇıkışı yapılamaz.", DRATERA.Language.clsLang.Instance.dilGetir(2658), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}
					}
				}

				// The dialog is modal, so the list is reloaded only after it closes and shows the
				// new assignments.
				frmTerminaleGonder frmTerminalGonder = new frmTerminaleGonder(IDLER, _CikisYeri: 1, AmbarId: cmbCalistigiAmbar.SelectedValue._ToIntegerR());
				frmTerminalGonder.ShowDialog();
				GetSevkedilmeyenleriBekleyenler();
			}
		}

		private void tsSevkiyatiPersoneldenGeriAl_Click(object sender, EventArgs e)
		{
			if (gridView3.RowCount > 0)
			{
				string IDLER = "0";
				for (int i = 0; i < gridView3.RowCount; i++)
				{
					if (gridView3.GetRowCellValue(i, gridView3.Columns[2])._ToBooleanR() == true)
					{
						if (clsGenel.User.genelParametreler.SAP_Entegrasyonu == true)
						{
							// Withdrawal checks with SoDeliveryIssue rather than toplamayaGonder.
							// Unlike assignment, this action has no fallback to the focused row.
							if (clsTeslimatIslemleri.Instance.TeslimatSevkOnaylimi(gridView3.GetRowCellDisplayText(i, gridView3.Columns[3]), clsTeslimatIslemleri.TeslimatTipi.SoDeliveryIssue) == false)
							{
								MessageBox.Show(gridView3.GetRowCellDisplayText(i, gridView3.Columns[3]) + " nolu sipariş SAP de değiştirilmiş veya engellenmiştir.\nÇıkışı yapılamaz.", DRATERA.Language.clsLang.Instance.dilGetir(2658), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								continue;
							}
							IDLER += "," + gridView3.GetRowCellDisplayText(i, gridView3.Columns[0]);
						}
						else IDLER += "," + gridView3.GetRowCellDisplayText(i, gridView3.Columns[0]);
					}
				}
				// If nothing was ticked, or every ticked order failed its check, no question is
				// asked. A Yes answer clears DEPO_PERSONELI for all the collected IDs in one
				// UPDATE.
				if (IDLER != "0" && gridView3.RowCount > 0)
					if (MessageBox.Show(DRATERA.Language.clsLang.Instance.dilGetir(3543), DRATERA.Language.clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SIPARIS_B SET DEPO_PERSONELI = null WHERE ID IN (" + IDLER + ")", CommandType.Text);
						GetSevkedilmeyenleriBekleyenler();
					}
			}
		}

		private void tsSecilenleriManuelKapat_Click(object sender, EventArgs e)
		{
			// Confirmation is asked before any ticked row is looked for. If none is ticked,
			// nothing is updated, but the list is still reloaded.
			if (gridView3.RowCount > 0 && MessageBox.Show("Seçilen Siparişler Manuel Kapatılacaktır.\nOnaylıyor musunuz?", "KULLANICI BİLGİSİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				for (int i = 0; i < gridView3.RowCount; i++)
				{
					// Each ticked order is closed by its own UPDATE, which records the current
					// user's ID and the server time from GETDATE().
					if (gridView3.GetRowCellValue(i, gridView3.Columns[2])._ToBooleanR() == true)
						MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE LANRERO_{0}_SIPARIS_B SET MANUEL_KAPAT = 1, MANUEL_KAPATAN = {1}, MANUEL_KAPATMA = GETDATE() WHERE ID = {2}", clsGenel.User.firmaBilgileri.FirmaKodu, clsGenel.User.ID, gridView3.GetRowCellDisplayText(i, gridView3.Columns[0])._ToIntegerR()), CommandType.Text);
				}
				GetSevkedilmeyenleriBekleyenler();
			}
		}

		private void tsSiparisiYazdir_Click(object sender, EventArgs e)
		{
			if (gridView3.RowCount > 0)
			{
				// Only the focused order is printed; ticked rows are ignored.
				frmYazdirmaListesi frmYazdirmaListesi = new frmYazdirmaListesi(gridView3.GetFocusedRowCellValue(gridView3.Columns[0])._ToIntegerR(),
					false);
				frmYazdirmaListesi.ShowDialog();
			}
		}

		private void tsHazirlikEvraginiGetir_Click(object sender, EventArgs e)
		{
			if (gridView3.RowCount > 0)
			{
				// The answer about orders without an address record is asked first and passed on
				// as the last constructor flag. The UID list is passed in empty.
				DialogResult sor = MessageBox.Show("Adres kaydı olmayanlar gelsin mi?", "KULLANICI BİLGİSİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				List<int> _ID = new List<int>(); List<string> _Fiş_No = new List<string>(); List<string> UID = new List<string>();

				for (int i = 0; i < gridView3.RowCount; i++)
				{
					if (gridView3.GetRowCellValue(i, gridView3.Columns[2])._ToBooleanR() == true)
					{
						// _Fiş_No and _ID are filled in the same step, so index i in both lists
						// refers to the same order.
						_Fiş_No.Add(gridView3.GetRowCellDisplayText(i, gridView3.Columns[3]));
						_ID.Add(gridView3.GetRowCellValue(i, gridView3.Columns[0])._ToIntegerR());
					}
				}

				// This action has no fallback to the focused row, so if no row is ticked, no
				// document opens.
				if (_ID.Count > 0)
				{
					frmYazdirmaListesi_HazirlikEvragi frmHazirlikEvragi = new frmYazdirmaListesi_HazirlikEvragi(_ID, cmbCalistigiAmbar.SelectedValue._ToIntegerR(), cmbCalistigiAmbar.Text, _Fiş_No, UID, (sor == DialogResult.Yes) ? true : false);
					frmHazirlikEvragi.ShowDialog();
				}
			}
		}

		#endregion

		private void btnLogoMaliyetAnalizi_Click(object sender, EventArgs e)
		{
			Form frm = new frmLogoMaliyetAnalizi();
			frm.ShowDialog();
		}

		private void gridView3_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// A change in the checkbox column is written to the focused row at once, and focus
			// then moves on to the next row. From the last row it wraps round to the first.
			if (e.Column == gridView3.Columns[2])
			{
				gridView3.SetFocusedRowCellValue(e.Column, e.Value);
				if (gridView3.FocusedRowHandle == gridView3.RowCount - 1)
					gridView3.MoveFirst();
				else
					gridView3.MoveNext();
			}
		}

		private void gridView3_DoubleClick(object sender, EventArgs e)
		{
			if (gridView3.RowCount > 0)
			{
				string KAYITLI_KULLANICI = "";

				var siparisID = gridView3.GetFocusedRowCellValue(gridView3.Columns[0])._ToIntegerR();

				// AKTIFKULLANICI holds the user who has the order open; a value of 0 means nobody
				// has it.
				var _UID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format($"select AKTIFKULLANICI from LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SIPARIS_B where ID={siparisID}"))._ToIntegerR();
				if (_UID > 0)
					KAYITLI_KULLANICI = clsIsKodlari.Instance.KullaniciGetir(_UID).UNVAN;

				// If the order is free or already held by the current user, the current user
				// claims it before the edit form opens.
				if (_UID == 0 || _UID == clsGenel.User.ID)
				{
					MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format($"update LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SIPARIS_B SET AKTIFKULLANICI={clsGenel.User.ID} WHERE ID={siparisID} "));

					frmSiparisIslemleri frmSiparisIslemleri = new frmSiparisIslemleri(siparisID, (int)sipTip.satis);
					frmSiparisIslemleri.ShowDialog();
				}
				else
				{
					// If another user holds the order, the current user is warned with that user's
					// title. Answering Yes opens the form without taking the claim over.
					if (MessageBox.Show($" '{KAYITLI_KULLANICI}'  {DRATERA.Language.clsLang.Instance.dilGetir(3547)}", DRATERA.Language.clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
					{
						frmSiparisIslemleri frmSiparisIslemleri = new frmSiparisIslemleri(siparisID, (int)sipTip.satis);
						frmSiparisIslemleri.ShowDialog();
					}
				}
			}
		}

		/// <param name="disposing"> Yönetilen kaynaklar elde edilmeli diyorsa true; aksi halde yanlış. </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void tmrAnaEkranRaporlari_Elapsed(object sender, ElapsedEventArgs e)
		{

			// Each panel reloads only if its auto checkbox is ticked, so each refresh can be
			// turned off on its own.
			if (chkOto1.Checked)
				GetKritikStokVerisiAsync();

			if (chkOto2.Checked)
				GetSevkedilmeyenleriBekleyenler();

			if (chkOto3.Checked)
				GetProductAsync();

			if (chkOto4.Checked)
				GetProductAdressAsync();
		}

		private void accordionControlElement2_Click(object sender, EventArgs e)
		{
			Form frm = new frmCariOdemeleri();
			_formBilgisi(frm);
		}

		private void tsLotListesi_Click(object sender, EventArgs e)
		{
			if (gridView2.RowCount > 0)
			{
				// Opens the lot list for the product ID in column 0 of the focused row, with tab
				// flag 0.
				Urunler.Raporlar_.Lot_Yeni.frmLotGetir fmr = new Urunler.Raporlar_.Lot_Yeni.frmLotGetir(_TabAcFlag: 0, _ItemId: gridView2.GetFocusedRowCellValue(gridView2.Columns[0])._ToIntegerR());
				fmr.ShowDialog();
			}
		}

		private void tsDetayliLotListesi_Click(object sender, EventArgs e)
		{
			if (gridView2.RowCount > 0)
			{
				// Opens without blocking, so the query screen stays usable next to the main menu.
				frmSeriLotSorgulama frm = new frmSeriLotSorgulama()
				{
					_SorgulamaYeri = frmSeriLotSorgulama.SorgulamaYeri.UrunBazliSorgulama,
					_UrunID = gridView2.GetFocusedRowCellValue(gridView2.Columns[0])._ToIntegerR()
				};
				frm.Show();
			}
		}

		private void chkSadeceSecilenDepo_CheckedChanged(object sender, EventArgs e)
		{
			// Any change to the depot-only checkbox reloads the product list.
			GetProductAsync();
		}

		private void btnSatisSiparisleri_Click(object sender, EventArgs e)
		{
			Form frm = new frmSiparisYonetimi(sipTip.satis);
			_formBilgisi(frm);
		}

		private void bdDuzen(object sender, EventArgs e)
		{
			GetKritikStokVerisiAsync();
		}

		private void gridView4_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
		{
			GridGroupRowInfo ee = (e.Info as GridGroupRowInfo);
			// Only groups by the slip-no column get this custom text; other groupings keep the
			// default header.
			if (ee.Column == gridView4.Columns[2])
			{
				Tuple<int, double, string> dgr = PaketVeMiktar(ee.GroupValueText);
				ee.GroupText = string.Format($"Fiş No: {ee.GroupValueText} | Palet Adet: {dgr.Item1} | Miktar: {dgr.Item2} | Depo: {dgr.Item3}");
			}
		}

		/// <summary>
		/// Scans every row of gridControl4's data table whose column 2 text equals the group value.
		/// It counts those rows as pallets, sums column 5, and keeps the depot label of the last
		/// match. Three rows of one slip with 10, 5 and 2.5 give (3, 17.5, depot).
		/// </summary>
		private Tuple<int, double, String> PaketVeMiktar(string groupValueText)
		{
			var PaketAdet = 0;
			var Miktar = 0d;
			var Depo = "";

			var dt = gridControl4.DataSource as DataTable;
			foreach (DataRow dr in dt.Rows)
			{
				if (dr[2].ToString() == groupValueText)
				{
					PaketAdet++;
					Miktar += dr[5]._ToDoubleR();
					Depo = dr[1]._ToString();
				}
			}
			dt.Dispose();
			Tuple<int, double, string> _sonuc = new Tuple<int, double, string>(PaketAdet, Miktar, Depo);
			return _sonuc;
		}

		private void btnUrunListExcel_Click(object sender, EventArgs e)
		{
			clsGenel.SaveFileGridToExcel(gridView2);
		}

		private void btnSktKayitlari_Click(object sender, EventArgs e)
		{
			new frmCariSktKayitlari().ShowDialog();
		}

		private void btnAdresListesiExcel_Click(object sender, EventArgs e)
		{
			clsGenel.SaveFileGridToExcel(gridView1);
		}

		private void btnCariBazliUretimRaporu_Click(object sender, EventArgs e)
		{
			Form frm = new frmCariBazliUrunEkrani();
			frm.Show();
		}

		private void btnHizliTransfer_Click(object sender, EventArgs e)
		{
			new HizliTransfer.frmHizliTransfer().ShowDialog();
		}
	}
}
