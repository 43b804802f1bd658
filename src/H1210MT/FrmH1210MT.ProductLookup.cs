/*
 * Loads one product record for the form and copies it into the form's text boxes, labels and
 * sales-rate grid. The record is chosen in one of two ways: the last-referenced product kept in
 * the module's _Back fields, or a pick from a product search dialog. Both paths call
 * Sub商品参照表示_Get. That method puts a single key record into the shared gobjSyohn buffer, calls
 * fnc商品_get, keeps a copy in gmudtOldSyohn, and on success calls Sub商品参照表示_Disp. The display step
 * reads only element 0 of that buffer, so it must run after a fetch. It also sets module-level
 * supplier, EOS-code and cost values from what it shows.
 */
using System;
using System.Data;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace H1210MT
{
	public partial class FrmH1210MT : System.Windows.Forms.Form
	{
		/// <summary>
		/// A stored product code of 0 means nothing was referenced before, so only a message is
		/// shown. Otherwise the user confirms, and only a Yes passes the saved store and code to
		/// the fetch.
		/// </summary>
		private void Sub商品前回参照()
		{
			string strMSG = "";

			if (ModH1210MT_Main.glngSyohn_Back == 0L)
			{
				Microsoft.VisualBasic.Interaction.MsgBox("前回参照商品は、ありません。", MsgBoxStyle.OkOnly);
			}
			else
			{
				// Store and product are formatted with "0", so store 3 and product 4901234 show as
				// "3" and "4901234", with no separators. The name is shown as stored, untrimmed.
				strMSG = "この商品を参照してもよいですか？" + "\r\n" + "\r\n" + "    店舗 : " + Strings.Format(ModH1210MT_Main.gintTenpo_Back, "0") + "\r\n" + "    商品 : " + Strings.Format(ModH1210MT_Main.glngSyohn_Back, "0") + "\r\n" + "    名前 : " + ModH1210MT_Main.gstrSyohn_Back_NM + "\r\n" + "\r\n";

				if (System.Windows.Forms.MessageBox.Show(strMSG, "確認", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
				{
					Sub商品参照表示_Get(ModH1210MT_Main.gintTenpo_Back, ModH1210MT_Main.glngSyohn_Back);
				}
			}
		}
		/// <summary>
		/// Opens the search dialog modally in single-select mode, starting from the company and
		/// from the store typed on this form. A product is fetched only when the dialog sets
		/// mblnOutFlag.
		/// </summary>
		private void Sub商品検索参照()
		{
			frmSYOHN_SELECT.mFrmSYOHN_SELECT objFrm = new frmSYOHN_SELECT.mFrmSYOHN_SELECT();

			objFrm.mintInKaisya = ModH1210MT_Main.gintIni会社;
			mbln有効[0] = true;
			objFrm.CommDB = ModH1210MT_Main.gobjCommDB;
			objFrm.mblnMultiSelect = false;
			// Conversion.Val reads the leading number of the store text, so empty or non-numeric
			// text gives 0. Math.Round then makes it whole: "12.6" becomes 13, and "12.5" becomes
			// 12 because of banker's rounding.
			objFrm.mintInTENPO = Conversions.ToInteger(Math.Round(Conversion.Val(txt店舗.Text)));
			objFrm.mbln初期表示 = true;

			objFrm.ShowDialog();

			if (objFrm.mblnOutFlag == true)
			{
				// With multi-select off, only the first returned entry is used.
				Sub商品参照表示_Get(objFrm.mudtOutSYOHN[0].intTENPO, objFrm.mudtOutSYOHN[0].lngCD);
			}

			// The dialog is disposed only after its output fields have been read.
			objFrm.Dispose();
			objFrm = null;
		}

		/// <summary>
		/// Replaces the shared product buffer with a one-element array holding only company, store
		/// and code as keys. fnc商品_get fills the rest and reports success.
		/// </summary>
		private void Sub商品参照表示_Get(int intTENPO, long lngSyohn)
		{
			bool blnResult = false;

			//商品を取得する
			ModH1210MT_Main.gobjSyohn.mudtSYOHN = new clsSYOHN.mclsSYOHN.Data[1];
			ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintKAISYA = ModH1210MT_Main.gintIni会社;
			ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintTENPO = intTENPO;
			ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mlngCD = lngSyohn;
			blnResult = ModH1210MT_Main.gobjSyohn.fnc商品_get();

			// This assignment happens before the result is checked, so gmudtOldSyohn is
			// overwritten even when the fetch fails.
			ModH1210MT_Main.gmudtOldSyohn = ModH1210MT_Main.gobjSyohn.mudtSYOHN[0];


			if (blnResult == true)
			{
				Sub商品参照表示_Disp();
			}
			else
			{
				Microsoft.VisualBasic.Interaction.MsgBox("商品参照できませんでした。", MsgBoxStyle.OkOnly);
			}


		}
		/// <summary>
		/// Reads everything from gobjSyohn.mudtSYOHN[0], so a successful fetch must come first. The
		/// same product name goes into the name box on each of the four tabs.
		/// </summary>
		private void Sub商品参照表示_Disp()
		{
			this.txt商品名.Text = Strings.Trim(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrNM);
			this.txt商品名発注.Text = Strings.Trim(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrNM);
			this.txt商品名セット物.Text = Strings.Trim(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrNM);
			this.txt商品名その他.Text = Strings.Trim(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrNM);
			this.txtカナ.Text = Strings.Trim(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrKANA);
			this.txt規格.Text = Strings.Trim(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrKIKAKU);
			// "###0" prints 0 as "0" and 1234 as "1234", with no group separator.
			this.txtクラス.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintCLASS, "###0");
			// The class code is passed by ref straight from the buffer field, so anything the
			// lookup writes to it lands in the loaded record.
			this.lblクラス名.Text = Strings.Trim(fncGetClassName(ref ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintCLASS));
			this.txt部門.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintBUMON, "###0");
			this.lbl部門名.Text = Strings.Trim(fncGetBumonName(ref ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintBUMON));
			// The department name is copied from the label set just above, so these lines must
			// stay after the department lookup.
			this.txt部門名発注.Text = lbl部門名.Text;
			this.txt部門名セット物.Text = lbl部門名.Text;
			this.txt部門名その他.Text = lbl部門名.Text;
			this.txtメーカー.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintMAKER, "########0");
			this.txtメーカー名.Text = Strings.Trim(fncGetMakerName(ref ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintMAKER));
			this.txtメーカー名.Enabled = false;
			// "###,###,##0" prints 1234567 as "1,234,567" and 0 as "0".
			this.txt定価.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecTEIKA, "###,###,##0");

			// When gblnIsDispGenkaPres is false, the cost box is not written at all and keeps its
			// previous text.
			if (ModH1210MT_Main.gblnIsDispGenkaPres == true)
			{
				this.txt原価.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintGENKA, "###,###,##0");
			}

			this.txtOpen1.Text = ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrOPEN1;
			// Two decimals are forced, so 1234.5 shows as "1,234.50".
			this.txt移動平均原価.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecIDKIN, "###,###,##0.00");
			this.txt税区分売上.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintURITAX, "0");
			this.txt税区分仕入.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintSIRTAX, "0");
			this.txt委託区分.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintITAK, "0");
			this.txt棚番号.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintTANABAN, "#######0");
			this.txt酒級.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintSYUKYU, "#0");

			// A liquor grade of 0 clears the name label without a lookup. Any other value is
			// looked up under category 4.
			if (ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintSYUKYU == 00)
			{
				this.lbl酒級名.Text = null;
			}
			else
			{
				this.lbl酒級名.Text = Strings.Trim(fncGetSName(4, ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintSYUKYU));
			}

			this.txt度数.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecDOSUU, "#0.00");
			this.txt容量.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecYOURYOU, "###,##0.00");
			this.txt入り数.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecIRISUU, "###,###,##0.00");
			this.txt単位.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintTANI, "#0");

			// Same rule as the liquor grade: unit 0 clears the label, and other values are looked
			// up under category 5.
			if (ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintTANI == 00)
			{
				this.lbl単位名.Text = null;
			}
			else
			{
				this.lbl単位名.Text = Strings.Trim(fncGetSName(5, ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintTANI));
			}

			this.txtレポート.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintREPOT, "###0");

			// A gintMultiTax of 0 fills the single-rate controls with the _0 suffix. Any other
			// value fills the multi-tax controls. Both branches set gintOldSiire1 and
			// glngOldEosCd1 from the text they display, so those module values always match the
			// screen.
			if (ModH1210MT_Main.gintMultiTax == 0)
			{ //マルチタックスでない場合
				//--------------------------------------------
				//旧形式仕入先項目表示（単税率）
				//--------------------------------------------
				this.txt仕入先1_0.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintSIIRE, "#####0");
				this.txt仕入先名1_0.Text = Strings.Trim(fncGetSiireName(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintSIIRE));
				// The supplier code is parsed back from the box just filled. For example, "123"
				// becomes 123, and an empty box gives 0.
				ModH1210MT_Main.gintOldSiire1 = Conversions.ToInteger(Math.Round(Conversion.Val(txt仕入先1_0.Text)));

				// The EOS buffer is reset to a single element before fncGetEoscdCode runs.
				ModH1210MT_Main.gobjEoscd.mudtEOSCD = new clsEOSCD.mclsEOSCD.Data[1];
				this.txt仕入単品CD1_0.Text = Strings.Trim(fncGetEoscdCode(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintSIIRE));
				// Conversions.ToLong needs the returned code text to be numeric.
				ModH1210MT_Main.glngOldEosCd1 = Conversions.ToLong(txt仕入単品CD1_0.Text);

				this.txt税込売単価1_0.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecUKINS, "###,###,##0");
				this.txt税抜売単価1_0.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecUKIN, "###,###,##0");
				this.txt税込原単価1_0.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecDKINS, "###,###,##0.00");
				this.txt税抜原単価1_0.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecDKIN, "###,###,##0.00");

				this.txt税込特売価_0.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecTUKINS, "###,###,##0");
				this.txt税抜特売価_0.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecTUKIN, "###,###,##0");
				this.txt税込特原価_0.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecTDKINS, "###,###,##0.00");
				this.txt税抜特原価_0.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecTDKIN, "###,###,##0.00");

			}
			else
			{
				//--------------------------------------------
				//新形式仕入先項目表示（マルチタックス）
				//--------------------------------------------
				this.txt仕入先1.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintSIIRE, "#####0");
				this.txt仕入先名1.Text = Strings.Trim(fncGetSiireName(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintSIIRE));
				ModH1210MT_Main.gintOldSiire1 = Conversions.ToInteger(Math.Round(Conversion.Val(txt仕入先1.Text)));

				ModH1210MT_Main.gobjEoscd.mudtEOSCD = new clsEOSCD.mclsEOSCD.Data[1];
				this.txt仕入単品CD1.Text = Strings.Trim(fncGetEoscdCode(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintSIIRE));
				ModH1210MT_Main.glngOldEosCd1 = Conversions.ToLong(txt仕入単品CD1.Text);


				this.txt税分類1_1_売価.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintTAXNO, "0");
				// The tax class is looked up by its number and the system date from gobjCommDB.
				// With no match the labels show "0%" and an empty name; a rate of 10 shows as
				// "10%".
				var tax = ModH1210MT_Main.gobjTaxmf.GetTaxInfo(Conversions.ToInteger(this.txt税分類1_1_売価.Text), ModH1210MT_Main.gobjCommDB.mintSYSDATE);
				if (tax is null)
				{
					lbl税率1_1_売価.Text = "0%";
					lbl税分類名称1_1_売価.Text = "";
				}
				else
				{
					lbl税率1_1_売価.Text = Strings.Format(tax.RITU, "0") + "%";
					lbl税分類名称1_1_売価.Text = tax.NM;
				}

				// Second sales tax class. Same lookup and the same "0%" fallback as the first.
				this.txt税分類1_2_売価.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintTAXNO2, "0");
				var tax2 = ModH1210MT_Main.gobjTaxmf.GetTaxInfo(Conversions.ToInteger(this.txt税分類1_2_売価.Text), ModH1210MT_Main.gobjCommDB.mintSYSDATE);
				if (tax2 is null)
				{
					lbl税率1_2_売価.Text = "0%";
					lbl税分類名称1_2_売価.Text = "";
				}
				else
				{
					lbl税率1_2_売価.Text = Strings.Format(tax2.RITU, "0") + "%";
					lbl税分類名称1_2_売価.Text = tax2.NM;
				}

				// Cost tax class. Same lookup pattern, using mintTAXNO_D.
				this.txt税分類1_1_原価.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintTAXNO_D, "0");
				var taxd = ModH1210MT_Main.gobjTaxmf.GetTaxInfo(Conversions.ToInteger(this.txt税分類1_1_原価.Text), ModH1210MT_Main.gobjCommDB.mintSYSDATE);
				if (taxd is null)
				{
					lbl税率1_1_原価.Text = "0%";
					lbl税分類名称1_1_原価.Text = "";
				}
				else
				{
					lbl税率1_1_原価.Text = Strings.Format(taxd.RITU, "0") + "%";
					lbl税分類名称1_1_原価.Text = taxd.NM;
				}

				// In multi-tax mode, prices use "#,##0". For whole amounts this prints the same
				// digits as the single-rate format.
				this.txt税込売価1_1.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecUKINS, "#,##0");
				this.txt税抜売価1_1.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecUKIN, "#,##0");
				this.txt税込原価1_1.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecDKINS, "#,##0.00");
				this.txt税抜原価1_1.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecDKIN, "#,##0.00");

				// The second-rate slot gets only sales prices (the _K2 fields); no cost price is
				// shown for it.
				this.txt税込売価1_2.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecUKINS_K2, "#,##0");
				this.txt税抜売価1_2.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecUKIN_K2, "#,##0");


			}

			// These module fields get the loaded cost excluding and including tax in both tax
			// modes.
			ModH1210MT_Main.gdecDkin_Old = ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecDKIN;
			ModH1210MT_Main.gdecDkins_old = ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecDKINS;

			this.txt品番.Text = Strings.Trim(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrHINBAN);
			this.txtカラー.Text = Strings.Trim(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrCOLOR);
			this.txtサイズ.Text = Strings.Trim(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrSSIZE);
			this.txtカラー番号.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintCOLONO, "###0");
			// Unlike liquor grade and unit, colour, size, season and item-type names are looked up
			// even when the code is 0. They use categories 8, 6, 3 and 99.
			this.lblカラー名.Text = Strings.Trim(fncGetSName(8, ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintCOLONO));

			this.txtサイズ番号.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintSIZENO, "###0");
			this.lblサイズ名.Text = Strings.Trim(fncGetSName(6, ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintSIZENO));

			this.txt季節番号.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintKISETU, "#0");
			this.lbl季節名.Text = Strings.Trim(fncGetSName(3, ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintKISETU));
			// Controlled by the same flag as the cost box; when it is false, the box keeps its
			// previous text.
			if (ModH1210MT_Main.gblnIsDispGenkaPres == true)
			{
				this.txtプレス検品金額.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintPRES, "###,###,##0");
			}

			this.txt値引対象１.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintNKUBN1, "0");
			this.txt値引対象２.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintNKUBN2, "0");


			this.txtポイント倍数.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintPBAISU, "0");
			this.txt企画コード1.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintKIKAKCD1, "#0");
			this.txt企画コード2.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintKIKAKCD2, "#0");
			this.txt企画コード3.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintKIKAKCD3, "#0");
			this.txt企画コード4.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintKIKAKCD4, "#0");
			this.txt企画コード5.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintKIKAKCD5, "#0");
			this.txt企画コード6.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintKIKAKCD6, "#0");
			this.txt顧客販売単価1.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecKUKIN1, "###,###,##0.00");
			this.txt顧客販売単価2.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecKUKIN2, "###,###,##0.00");
			this.txt顧客販売単価3.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mdecKUKIN3, "###,###,##0.00");
			this.txt品番区分1.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintHINKUBN1, "#0");
			this.lbl品番区分名1.Text = Strings.Trim(fncGetSName(99, ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintHINKUBN1));
			this.txt品番区分2.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintHINKUBN2, "#0");
			this.lbl品番区分名２.Text = Strings.Trim(fncGetSName(99, ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintHINKUBN2));

			// Both purchase-date boxes are always set to 0 formatted as "0000/00/00", which gives
			// "0000/00/00". They are not read from the record.
			this.txt最初仕入.Text = Strings.Format(0, "0000/00/00");
			this.txt最終仕入.Text = Strings.Format(0, "0000/00/00");

			this.txtメモ.Text = Strings.Trim(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrMEMO);
			this.txtGAZOU.Text = Strings.Trim(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrGAZOU);

			this.txt免税区分.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintMENKUBN, "0");
			this.txt付与ポイント.Text = Strings.Format(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintFPOINT, "0");
			this.txtメモ2.Text = Strings.Trim(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrMemo2);
			this.txtメモ3.Text = Strings.Trim(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrMemo3);

			this.txt商品名売価.Text = Strings.Trim(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrNM);
			// Must follow the department lookup. The sales-rate grid below is rebuilt from the
			// fncLoadFor rows, numbering its lines from 1, one line per row.
			this.txt部門名売価.Text = lbl部門名.Text;

			// 売価・粗利関連- Start

			Mrs売価.DataSource = ModH1210MT_Main.gobjSyritu.fncLoadFor(ModH1210MT_Main.gintIni会社, ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mlngCD)
								.AsEnumerable()
					.Select((r, i) => new SYRITU
					{
						Line = i + 1,
						BkKubn = Conversions.ToLong(r["SUB"]),
						KubnName = r["NM"].ToString(),
						Ritu = Conversions.ToDecimal(r["RITU"]),
						Ukins = Conversions.ToDecimal(r["UKINS"]),
						Ukin = Conversions.ToDecimal(r["UKIN"])
					})
					.ToList();


			// 売価・粗利関連 - End

		}

		/// <summary>
		/// コントロールを全て切り替える
		/// </summary>
		/// <param name="flg"></param>
		private void SubSetControlsEnabled(bool flg)
		{
			// Only the form's direct child controls are set. Controls inside containers are not
			// visited; they follow their container's Enabled state.
			foreach (System.Windows.Forms.Control ctrl in this.Controls)
			{
				ctrl.Enabled = flg;
			}
		}

		/// <summary>
		/// One string per screen item. It includes three supplier slots, ten customer prices in two
		/// forms, and three groups of tax-class and price fields.
		/// </summary>
		public struct XmlData
		{
			public string Xml;
			public string Xml会社;
			public string Xml店舗;
			public string Xml商品;
			public string Xml登録日;
			public string Xml最終買上日;
			public string Xml削除日;
			public string Xmlサブ商品;
			public string Xml商品名;
			public string Xmlカナ;
			public string Xml規格;
			public string Xmlクラス;
			public string Xml部門;
			public string Xmlメーカー;
			public string Xml定価;
			public string Xml移動平均原価;
			public string Xml税区分売上;
			public string Xml税区分仕入;
			public string Xml委託区分;
			public string Xmlミックスマッチ;
			public string Xmlセット物区分;
			public string Xml棚番号;
			public string Xml酒級;
			public string Xml度数;
			public string Xml容量;
			public string Xml入り数;
			public string Xml単位;
			public string Xml担当者;
			public string Xmlレポート;
			public string Xml仕入先1;
			public string Xml仕入先名1;
			public string Xml仕入単品CD1;
			public string Xml税込売単価1;
			public string Xml税抜売単価1;
			public string Xml税込原単価1;
			public string Xml税抜原単価1;
			public string Xml税込特売価;
			public string Xml税抜特売価;
			public string Xml税込特原価;
			public string Xml税抜特原価;
			public string Xml仕入先2;
			public string Xml仕入先名2;
			public string Xml仕入単品CD2;
			public string Xml税込売単価2;
			public string Xml税抜売単価2;
			public string Xml税込原単価2;
			public string Xml税抜原単価2;
			public string Xml仕入先3;
			public string Xml仕入先名3;
			public string Xml仕入単品CD3;
			public string Xml税込売単価3;
			public string Xml税抜売単価3;
			public string Xml税込原単価3;
			public string Xml税抜原単価3;
			public string Xml商品名発注;
			public string Xml部門名発注;
			public string Xml発注区分;
			public string Xml発注点;
			public string Xml発注単位数;
			public string Xml適正在庫;
			public string Xml発注停止日;
			public string Xml前回発注日;
			public string Xml商品名セット物;
			public string Xml部門名セット物;
			public string Xml数量計;
			public string Xml原価計;
			public string Xml売価計;
			public string Xml商品名その他;
			public string Xml部門名その他;
			public string Xml品番;
			public string Xmlカラー;
			public string Xmlサイズ;
			public string Xmlカラー番号;
			public string Xmlサイズ番号;
			public string Xml季節番号;
			public string Xml原価;
			public string Xmlプレス検品金額;
			public string Xml値引対象1;
			public string Xml値引対象2;
			public string Xmlポイント倍数;
			public string Xml企画コード1;
			public string Xml企画コード2;
			public string Xml企画コード3;
			public string Xml企画コード4;
			public string Xml企画コード5;
			public string Xml企画コード6;
			public string Xml顧客販売単価1;
			public string Xml顧客販売単価2;
			public string Xml顧客販売単価3;
			public string Xml品番区分1;
			public string Xml品番区分2;
			public string XmlOPEN1;
			public string Xml最初仕入;
			public string Xml最終仕入;
			public string Xml緊急登録;
			public string Xml在庫数;
			public string Xml決済日付;
			public string Xml顧客売価1;
			public string Xml顧客売価2;
			public string Xml顧客売価3;
			public string Xml顧客売価4;
			public string Xml顧客売価5;
			public string Xml顧客売価6;
			public string Xml顧客売価7;
			public string Xml顧客売価8;
			public string Xml顧客売価9;
			public string Xml顧客売価10;
			public string Xml顧客売価1S;
			public string Xml顧客売価2S;
			public string Xml顧客売価3S;
			public string Xml顧客売価4S;
			public string Xml顧客売価5S;
			public string Xml顧客売価6S;
			public string Xml顧客売価7S;
			public string Xml顧客売価8S;
			public string Xml顧客売価9S;
			public string Xml顧客売価10S;
			public string Xml発売日;
			public string Xml締切日;
			public string Xml画像;
			public string Xmlメモ;
			public string Xml売上値引;
			public string Xml最小発注;
			public string Xml最大発注;
			public string Xml画像ファイル名;
			public string Xml免税区分;
			public string Xml付与ポイント;
			public string Xml商品名売価;
			public string Xml部門名売価;
			public string Xmlメモ2;
			public string Xmlメモ3;
			public string Xml税分類1_1_売価;
			public string Xml税込売単価1_1;
			public string Xml税抜売単価1_1;
			public string Xml税分類1_2_売価;
			public string Xml税込売単価1_2;
			public string Xml税抜売単価1_2;
			public string Xml税分類1_1_原価;
			public string Xml税込原価1_1;
			public string Xml税抜原価1_1;

			public string Xml税分類2_1_売価;
			public string Xml税込売単価2_1;
			public string Xml税抜売単価2_1;
			public string Xml税分類2_2_売価;
			public string Xml税込売単価2_2;
			public string Xml税抜売単価2_2;
			public string Xml税分類2_1_原価;
			public string Xml税込原価2_1;
			public string Xml税抜原価2_1;

			public string Xml税分類3_1_売価;
			public string Xml税込売単価3_1;
			public string Xml税抜売単価3_1;
			public string Xml税分類3_2_売価;
			public string Xml税込売単価3_2;
			public string Xml税抜売単価3_2;
			public string Xml税分類3_1_原価;
			public string Xml税込原価3_1;
			public string Xml税抜原価3_1;
			public string XmlCrossMall;
			public string Xml商品コード;
			public string Xml属性1コード;
			public string Xml属性2コード;
		}

		public struct Xml_Data
		{
			public int intGet;
			public string strName;
			public int intNumber;
		}

		public struct 項目
		{
			public string mstrName;
			public int mintLevel;
			public int mintTag;
			public int mintLine;
			public int mintPos1;
			public int mintPos2;
			public int mintPos3;
			public int mintPos4;
			public int mintIndex;
			public int mintTabStop;
			public int mintHome;
			public string mstrNewSet;
			public string mstrMemo1;
			public string mstrMemo2;
		}

	}
}
