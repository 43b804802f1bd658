/*
 * Runs the product master maintenance form. On load it checks the database, picks the single-tax
 * or multi-tax panel and registers itself as a message filter. Leaving the store and product boxes
 * looks the product up and sets the mode to new or change, while supplier and tax class boxes fill
 * in names, rates and order codes. Function keys are latched per press, and their releases are
 * caught through the filter. F12 runs Sub登録, which copies the screen into the shared product
 * record, writes it for every target store and clears the screen. Most state lives in
 * ModH1210MT_Main globals such as gintTENPO, glngJAN and the shared data objects.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace H1210MT
{
    public partial class FrmH1210MT : IMessageFilter
    {
        private int mintMax_項目;
        private 項目[] mudt項目Data;
        private bool[] mbln有効;
        private string mstr画面定義_File;
        private System.Text.Encoding Shift_JIS;
        private XmlData mXml画面定義;
        private XmlSerializer serializer;
        private string mstrXmlCRSSMALL_File;
        private Xml_Data[] gudt検索情報;
        private TextBox[] cntTextBox;
        /// <summary>
        /// One latch per function key, indexed by key number 1 to 12, plus 12 when Shift is held.
        /// It is set on press and cleared on release; index 0 is never used.
        /// </summary>
        private bool[] Fkey;
        private Control mconCONTROL;
        /// <summary>
        /// Shows the mode name written by Sub処理区分_Set.
        /// </summary>
        private Label mlbl処理区分;
        private bool mblnReturn;
        private bool mblnCalledFromMenu;
        private int gintInTenpo;
        private long glngInJan;
        private string mstrCalled;
        private char[] characters;

        /// <summary>処理区分　1 新規、2 変更、3 削除、0 なし</summary>
        private int mint処理区分;

        /// <summary>
        /// If fncInitDB returns a message, it is shown and the form is closed before any other
        /// setup runs.
        /// </summary>
        private void frmH1210MT_Load(object sender, EventArgs e)
        {
            string strMSG = fncInitDB();
            if (strMSG != "")
            {
                Interaction.MsgBox(strMSG, MsgBoxStyle.OkOnly);
                this.Close();
                return;
            }

            // gintMultiTax picks the price panel. Sub画面_Data_Set reads the _0 boxes when it is 0
            // and the slot 1 boxes otherwise.
            this.pnl単税.Visible = ModH1210MT_Main.gintMultiTax == 0;
            this.pnlMulti.Visible = ModH1210MT_Main.gintMultiTax != 0;
            // Registered here and removed in frmH1210MT_FormClosed. While registered,
            // PreFilterMessage sees every message of the thread, including those meant for
            // dialogs.
            Application.AddMessageFilter(this);
            SubgdtbCrssMall_Set();
            Fncコピー先店舗数(ModH1210MT_Main.gintTENPO);
            Sub画面_Clear();
            // Pre-fills the store box only for a configured store; 0 and 99999 leave it blank.
            if (ModH1210MT_Main.gintIni処理店舗 != 0 && ModH1210MT_Main.gintIni処理店舗 != 99999)
            {
                this.txt店舗.Text = Strings.Format(ModH1210MT_Main.gintIni処理店舗, "0");
            }
        }

        private void FrmH1210MT_Shown(object sender, EventArgs e)
        {
            this.txt店舗.Focus();
        }

        private void frmH1210MT_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.RemoveMessageFilter(this);
            // Closes the shared mcnnMate connection, so nothing may touch the database after this.
            ModH1210MT_Main.gobjCommDB.mcnnMate.Close();
        }

        /// <summary>
        /// 画面クリア（店舗・商品は残す）
        /// </summary>
        private void Sub画面_Clear()
        {
            // Walks every nested control, so boxes inside both tax panels are cleared too.
            foreach (Control ctl in FncControls(this))
            {
                if (ctl is NnsTextBox.NnsTextBox && ctl != this.txt店舗 && ctl != this.txt商品)
                {
                    ctl.Text = "";
                }
                else if (ctl.Name.StartsWith("lbl税率") && ctl.Name.Count(c => c == '_') == 2)
                {
                    // Only labels whose name has exactly two underscores, such as lbl税率2_1_売価, are
                    // reset. This leaves "0%" for the price handlers to parse as rate 0.
                    ctl.Text = "0%";
                }
                else if (ctl.Name.StartsWith("lbl税分類名称") && ctl.Name.Count(c => c == '_') == 2)
                {
                    ctl.Text = "";
                }
            }
            foreach (Label lbl in new[] { lblクラス名, lbl部門名, lbl酒級名, lbl単位名, lblカラー名, lblサイズ名, lbl季節名, lbl品番区分名1, lbl品番区分名２ })
            {
                lbl.Text = "";
            }
            // Both tax divisions return to 0, which the price handlers treat as taxable.
            this.txt税区分売上.Text = "0";
            this.txt税区分仕入.Text = "0";
            // Dropping the data source empties the rate grid that FncSyritu処理 reads.
            this.Mrs売価.DataSource = null;
        }

        /// <summary>
        /// Depth-first: each control is yielded before its children, and recursion reaches every
        /// level.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> FncControls(Control ctlParent) =>
            ctlParent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(FncControls(c)));

        private void Sub処理区分_Set(int intKubn)
        {
            mint処理区分 = intKubn;
            // intKubn must be 0 to 3 to match the name table; any other value throws
            // IndexOutOfRangeException.
            this.mlbl処理区分.Text = new[] { "", "新規", "変更", "削除" }[intKubn];
        }

        private void txt商品_LostFocus(object sender, EventArgs e)
        {
            // Runs only when both store and product are non-zero. The two values are then
            // published as gintTENPO and glngJAN for all later reads and writes.
            if (Conversion.Val(this.txt店舗.Text) == 0 || Conversion.Val(this.txt商品.Text) == 0)
            {
                return;
            }
            ModH1210MT_Main.gintTENPO = (int)Math.Round(Conversion.Val(this.txt店舗.Text));
            ModH1210MT_Main.glngJAN = (long)Math.Round(Conversion.Val(this.txt商品.Text));

            var clsDf = ModH1210MT_Main.gobjSyohn;
            // The shared record is cleared before the keys are set, so no field from a previous
            // product leaks into the lookup.
            clsDf.sub商品_Clear_All();
            clsDf.mudtSYOHN[0].mintKAISYA = ModH1210MT_Main.gintIni会社;
            clsDf.mudtSYOHN[0].mintTENPO = ModH1210MT_Main.gintTENPO;
            clsDf.mudtSYOHN[0].mlngCD = ModH1210MT_Main.glngJAN;
            if (clsDf.fnc商品_get())
            {
                Sub処理区分_Set(2);
                // The record as found is kept in gmudtOldSyohn before the screen is filled.
                ModH1210MT_Main.gmudtOldSyohn = clsDf.mudtSYOHN[0];
                Sub商品参照表示_Disp();
            }
            else
            {
                // A product that is not found is treated as new: mode 1 and a cleared screen, with
                // store and product kept.
                Sub処理区分_Set(1);
                Sub画面_Clear();
            }
        }

        /// <summary>
        /// Both the multi-tax box txt仕入先1 and the single-tax box txt仕入先1_0 map to position 1.
        /// </summary>
        private void txt仕入先1_LostFocus(object sender, EventArgs e) => Sub仕入先_Set(1, this.txt仕入先1, this.txt仕入先名1);
        private void txt仕入先1_0_LostFocus(object sender, EventArgs e) => Sub仕入先_Set(1, this.txt仕入先1_0, this.txt仕入先名1_0);
        private void txt仕入先２_LostFocus(object sender, EventArgs e) => Sub仕入先_Set(2, this.txt仕入先2, this.txt仕入先名2);
        private void txt仕入先３_LostFocus(object sender, EventArgs e) => Sub仕入先_Set(3, this.txt仕入先3, this.txt仕入先名3);

        /// <summary>
        /// 仕入先名の表示と仕入単品CD の自動取得
        /// </summary>
        private void Sub仕入先_Set(int intPos, TextBox txt仕入先, TextBox txt仕入先名)
        {
            int intSIIRE = (int)Math.Round(Conversion.Val(txt仕入先.Text));
            txt仕入先名.Text = Strings.Trim(fncGetSiireName(intSIIRE));
            // The order code lookup is skipped while no mode is set, that is, before a product has
            // been read.
            if (mint処理区分 != 0)
            {
                SubEOSCD_AutoGet(intPos, intSIIRE);
            }
        }

        private void txt税分類2_1_売価_LostFocus(object sender, EventArgs e) => Sub税分類_Set(this.txt税分類2_1_売価, lbl税率2_1_売価, lbl税分類名称2_1_売価);
        private void txt税分類2_2_売価_LostFocus(object sender, EventArgs e) => Sub税分類_Set(this.txt税分類2_2_売価, lbl税率2_2_売価, lbl税分類名称2_2_売価);
        private void txt税分類2_1_原価_LostFocus(object sender, EventArgs e) => Sub税分類_Set(this.txt税分類2_1_原価, lbl税率2_1_原価, lbl税分類名称2_1_原価);
        private void txt税分類3_2_売価_LostFocus(object sender, EventArgs e) => Sub税分類_Set(this.txt税分類3_2_売価, lbl税率3_2_売価, lbl税分類名称3_2_売価);

        /// <summary>
        /// 税分類から税率・税分類名称を表示（名称ラベルの無い欄は税率のみ）
        /// </summary>
        private void Sub税分類_Set(TextBox txt税分類, Label lbl税率, Label lbl税分類名称)
        {
            // Looks the class up at the system date; a blank class box is passed as 0.
            var tax = ModH1210MT_Main.gobjTaxmf.GetTaxInfo((int)Math.Round(Conversion.Val(txt税分類.Text)), ModH1210MT_Main.gobjCommDB.mintSYSDATE);
            // A missing class shows "0%", so the rate label always stays parsable by the price
            // handlers. Otherwise RITU is formatted without decimals, for example 10 as "10%".
            lbl税率.Text = tax is null ? "0%" : Strings.Format(tax.RITU, "0") + "%";
            if (lbl税分類名称 != null)
            {
                lbl税分類名称.Text = tax is null ? "" : tax.NM;
            }
        }

        /// <summary>
        /// Slot 3_1 cost, tax-excluding to tax-including. It fills the tax-including box only while
        /// that box is still zero; purchase division 2 copies the amount.
        /// </summary>
        private void txt税抜原価3_1_LostFocus(object sender, EventArgs e)
        {
            cls共通.mclsTAX mc_objTax = new cls共通.mclsTAX();
            decimal decGenWoTax;

            decimal decGenWithTax;

            decimal decTaxRate;

            decGenWoTax = new decimal(Conversion.Val(Strings.Replace(txt税抜原価3_1.Text, ",", "", 1, -1, CompareMethod.Binary)));
            decTaxRate = Conversions.ToDecimal(lbl税率3_1_原価.Text.Replace(",", "").Replace("%", ""));

            if (Conversion.Val(Strings.Replace(txt税込原価3_1.Text, ",", "", 1, -1, CompareMethod.Binary)) != 0)
            {
                return;
            }

            if (Conversion.Val(txt税区分仕入.Text) == 2)
            {
                // 非課税
                txt税込原価3_1.Text = txt税抜原価3_1.Text;
            }
            else
            {
                decGenWithTax = mc_objTax.GetPriceWithTax(decGenWoTax, decTaxRate, 2, ModH1210MT_Main.gintHasuu);
                txt税込原価3_1.Text = Strings.Format(decGenWithTax, "#,##0.00");
            }
        }

        private void FrmH1210MT_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F1 to F12 are handled here; other keys pass through untouched.
            if (e.KeyCode < Keys.F1 || e.KeyCode > Keys.F12)
            {
                return;
            }
            // Key number plus 12 with Shift: F3 gives 3 and Shift+F3 gives 15. Index 15 has no
            // case below, so it only sets the latch.
            int n = e.KeyCode - Keys.F1 + 1 + (e.Shift ? 12 : 0);
            e.Handled = true;
            // Holding a key repeats KeyDown, and the latch makes each action run once per press.
            if (Fkey[n])
            {
                // 押しっぱなしは一度だけ
                return;
            }
            Fkey[n] = true;
            switch (n)
            {
                case 1:
                    Sub商品検索参照();
                    break;
                case 2:
                    Sub商品前回参照();
                    break;
                case 3:
                    // F3 turns a found product into delete mode; it has no effect for a new
                    // product.
                    if (mint処理区分 == 2)
                    {
                        Sub処理区分_Set(3);
                    }
                    break;
                case 6:
                    // F6 toggles. With no stores selected it selects all; otherwise it clears the
                    // selection and recounts target stores for the current store.
                    if (ModH1210MT_Main.gobj店舗選択.mintTenpo_Max == 0)
                    {
                        SubTenpo_Set_All();
                    }
                    else
                    {
                        ModH1210MT_Main.gobj店舗選択.mintTenpo_Max = 0;
                        Fncコピー先店舗数(ModH1210MT_Main.gintTENPO);
                    }
                    break;
                case 9:
                    // F9 prints a label only when label use is enabled.
                    if (ModH1210MT_Main.gblnUseLabel)
                    {
                        subLabelPrint();
                    }
                    break;
                case 12:
                    Sub登録();
                    break;
            }
        }

        /// <summary>
        /// ダイアログに離されたＦキーも次の押下で働くように、スレッドのキー離しをすべて見る
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            // This message is treated as a key release and passed to FrmH1210MT_KeyUp with the
            // current modifier keys. That way a key released while a dialog has focus still clears
            // its latch.
            if (m.Msg == 0x0101)
            {
                FrmH1210MT_KeyUp(this, new KeyEventArgs((Keys)(int)m.WParam | Control.ModifierKeys));
            }
            // Returning false lets every message continue to its normal target.
            return false;
        }

        private void FrmH1210MT_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12)
            {
                // 押下中に Shift が変わっても離したキーは両方とも戻す
                int n = e.KeyCode - Keys.F1 + 1;
                // Shift may change between press and release, so both the plain latch and the
                // Shift latch are cleared.
                Fkey[n] = Fkey[n + 12] = false;
            }
        }
    }
}

namespace H1210MT
{
    public partial class FrmH1210MT
    {
        /// <summary>
        /// Strips commas and slashes, then rounds: "1,234" gives 1234, "2/5" gives 25, and blank
        /// gives 0.
        /// </summary>
        private static int FncInt(TextBox txt) => (int)Math.Round(Conversion.Val(txt.Text.Replace(",", "").Replace("/", "")));
        /// <summary>
        /// Strips commas only and keeps decimals; for example, "1,234.50" gives 1234.5.
        /// </summary>
        private static decimal FncDec(TextBox txt) => (decimal)Conversion.Val(txt.Text.Replace(",", ""));

        /// <summary>
        /// 登録（F12）：処理店舗ごとに自店・リンク先・CrossMall へ
        /// </summary>
        private void Sub登録()
        {
            // Nothing is written until a product has been read and a mode set.
            if (mint処理区分 == 0)
            {
                return;
            }
            // Target stores are resolved and the screen is copied into the shared record once. The
            // same record is then written for each store.
            sub処理店舗取得();
            Sub画面_Data_Set();

            int intTENPO = ModH1210MT_Main.gintTENPO;
            string strSyohnName = ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrNM;
            bool blnOK = true;
            // Loops over store entries 1 to gintTenpo_Max and stops at the first failure; stores
            // after it are not written.
            for (int i = 1; i <= ModH1210MT_Main.gintTenpo_Max && blnOK; i++)
            {
                // gintTENPO is switched per store because the write helpers read it. It is
                // restored after the loop whether or not every store succeeded.
                ModH1210MT_Main.gintTENPO = ModH1210MT_Main.gudtTenpo[i].intT_CD;
                if (mint処理区分 == 3)
                {
                    // In delete mode, a store that does not have the product counts as done.
                    blnOK = !ModH1210MT_Main.gudtTenpo[i].bln商品Get || Fnc削除処理();
                }
                else
                {
                    // For each store, an existing product is updated and a missing one inserted,
                    // whatever the screen mode is.
                    blnOK = ModH1210MT_Main.gudtTenpo[i].bln商品Get ? Fnc変更処理() : Fnc新規処理();
                    if (blnOK && !ModH1210MT_Main.gudtTenpo[i].bln発注get)
                    {
                        // The order product row is added only for stores where bln発注get is false.
                        blnOK = FncSyohnH().FncSyohnH_Insert_Main();
                    }
                    blnOK = blnOK && FncEOSCD_Set();
                }
                if (blnOK && ModH1210MT_Main.gintDB_Link == 1)
                {
                    blnOK = FncDB_Link_Main();
                }
                if (blnOK && ModH1210MT_Main.gintCRSSMALL_Go == 1)
                {
                    // Queued once per store with the mode and the sales tax division;
                    // FncCrssMall_TANAKAN_Out_Main outputs the queue after the loop.
                    SubgdtbCrssMall_ADD(mint処理区分, FncInt(this.txt税区分売上));
                }
            }
            if (blnOK && ModH1210MT_Main.gintTab売価制御 == 1)
            {
                // The rate grid is written once per product after all stores, with the name cut to
                // 20 bytes.
                blnOK = FncSyritu処理(ModH1210MT_Main.glngJAN, Fncバイトカット(strSyohnName, 20));
            }
            if (blnOK && ModH1210MT_Main.gintCRSSMALL_Go == 1)
            {
                blnOK = FncCrssMall_TANAKAN_Out_Main();
            }
            ModH1210MT_Main.gintTENPO = intTENPO;

            if (!blnOK)
            {
                Interaction.MsgBox("登録できませんでした。", MsgBoxStyle.OkOnly);
                return;
            }
            if (mint処理区分 != 3)
            {
                // After a new or changed product, but not a delete, the store, code and name are
                // kept in the _Back globals.
                ModH1210MT_Main.gintTenpo_Back = intTENPO;
                ModH1210MT_Main.glngSyohn_Back = ModH1210MT_Main.glngJAN;
                ModH1210MT_Main.gstrSyohn_Back_NM = strSyohnName;
            }
            // Leaves the store in place, blanks the product, resets the mode to 0 and returns
            // focus to the product box.
            Sub画面_Clear();
            this.txt商品.Text = "";
            Sub処理区分_Set(0);
            this.txt商品.Focus();
        }

        /// <summary>
        /// 画面 → 商品データ（Sub商品参照表示_Disp の逆）
        /// </summary>
        private void Sub画面_Data_Set()
        {
            // The record is cleared first, so any field not assigned below keeps whatever
            // sub商品_Clear_All leaves. ref var d binds to element 0 itself, so each assignment
            // writes straight into the shared record.
            ModH1210MT_Main.gobjSyohn.sub商品_Clear_All();
            ref var d = ref ModH1210MT_Main.gobjSyohn.mudtSYOHN[0];
            d.mintKAISYA = ModH1210MT_Main.gintIni会社;
            d.mintTENPO = ModH1210MT_Main.gintTENPO;
            d.mlngCD = ModH1210MT_Main.glngJAN;
            d.mstrNM = this.txt商品名.Text;
            d.mstrKANA = this.txtカナ.Text;
            d.mstrKIKAKU = this.txt規格.Text;
            d.mintCLASS = FncInt(this.txtクラス);
            d.mintBUMON = FncInt(this.txt部門);
            d.mintMAKER = FncInt(this.txtメーカー);
            d.mdecTEIKA = FncDec(this.txt定価);
            d.mintGENKA = FncInt(this.txt原価);
            d.mstrOPEN1 = this.txtOpen1.Text;
            d.mdecIDKIN = FncDec(this.txt移動平均原価);
            d.mintURITAX = FncInt(this.txt税区分売上);
            d.mintSIRTAX = FncInt(this.txt税区分仕入);
            d.mintITAK = FncInt(this.txt委託区分);
            d.mintTANABAN = FncInt(this.txt棚番号);
            d.mintSYUKYU = FncInt(this.txt酒級);
            d.mdecDOSUU = FncDec(this.txt度数);
            d.mdecYOURYOU = FncDec(this.txt容量);
            d.mdecIRISUU = FncDec(this.txt入り数);
            d.mintTANI = FncInt(this.txt単位);
            d.mintREPOT = FncInt(this.txtレポート);
            // Single-tax screens read the _0 boxes, including special prices. Multi-tax screens
            // read slot 1 and its tax classes; the slot 2 and slot 3 boxes are not copied here.
            if (ModH1210MT_Main.gintMultiTax == 0)
            {
                d.mintSIIRE = FncInt(this.txt仕入先1_0);
                d.mdecUKINS = FncDec(this.txt税込売単価1_0);
                d.mdecUKIN = FncDec(this.txt税抜売単価1_0);
                d.mdecDKINS = FncDec(this.txt税込原単価1_0);
                d.mdecDKIN = FncDec(this.txt税抜原単価1_0);
                d.mdecTUKINS = FncDec(this.txt税込特売価_0);
                d.mdecTUKIN = FncDec(this.txt税抜特売価_0);
                d.mdecTDKINS = FncDec(this.txt税込特原価_0);
                d.mdecTDKIN = FncDec(this.txt税抜特原価_0);
            }
            else
            {
                d.mintSIIRE = FncInt(this.txt仕入先1);
                d.mintTAXNO = FncInt(this.txt税分類1_1_売価);
                d.mintTAXNO2 = FncInt(this.txt税分類1_2_売価);
                d.mintTAXNO_D = FncInt(this.txt税分類1_1_原価);
                d.mdecUKINS = FncDec(this.txt税込売価1_1);
                d.mdecUKIN = FncDec(this.txt税抜売価1_1);
                d.mdecDKINS = FncDec(this.txt税込原価1_1);
                d.mdecDKIN = FncDec(this.txt税抜原価1_1);
                d.mdecUKINS_K2 = FncDec(this.txt税込売価1_2);
                d.mdecUKIN_K2 = FncDec(this.txt税抜売価1_2);
            }
            d.mstrHINBAN = this.txt品番.Text;
            d.mstrCOLOR = this.txtカラー.Text;
            d.mstrSSIZE = this.txtサイズ.Text;
            d.mintCOLONO = FncInt(this.txtカラー番号);
            d.mintSIZENO = FncInt(this.txtサイズ番号);
            d.mintKISETU = FncInt(this.txt季節番号);
            d.mintPRES = FncInt(this.txtプレス検品金額);
            d.mintNKUBN1 = FncInt(this.txt値引対象１);
            d.mintNKUBN2 = FncInt(this.txt値引対象２);
            d.mintPBAISU = FncInt(this.txtポイント倍数);
            d.mintKIKAKCD1 = FncInt(this.txt企画コード1);
            d.mintKIKAKCD2 = FncInt(this.txt企画コード2);
            d.mintKIKAKCD3 = FncInt(this.txt企画コード3);
            d.mintKIKAKCD4 = FncInt(this.txt企画コード4);
            d.mintKIKAKCD5 = FncInt(this.txt企画コード5);
            d.mintKIKAKCD6 = FncInt(this.txt企画コード6);
            d.mdecKUKIN1 = FncDec(this.txt顧客販売単価1);
            d.mdecKUKIN2 = FncDec(this.txt顧客販売単価2);
            d.mdecKUKIN3 = FncDec(this.txt顧客販売単価3);
            d.mintHINKUBN1 = FncInt(this.txt品番区分1);
            d.mintHINKUBN2 = FncInt(this.txt品番区分2);
            d.mstrMEMO = this.txtメモ.Text;
            d.mstrGAZOU = this.txtGAZOU.Text;
            d.mintMENKUBN = FncInt(this.txt免税区分);
            d.mintFPOINT = FncInt(this.txt付与ポイント);
            d.mstrMemo2 = this.txtメモ2.Text;
            d.mstrMemo3 = this.txtメモ3.Text;
        }

        private bool Fnc新規処理() => Fnc商品書込(1);

        private bool Fnc変更処理() => Fnc商品書込(2);

        private bool Fnc削除処理()
        {
            // The deletion date is today as an integer in yyyyMMdd form, set before the write.
            ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintDELDATE = Conversions.ToInteger(Strings.Format(DateAndTime.Now, "yyyyMMdd"));
            // The order product is deleted only when the product write succeeded.
            return Fnc商品書込(3) && FncSyohnH().FncSyohnH_Delete();
        }

        /// <summary>
        /// 自店の商品を書き込み、送信用商品と（設定があれば）変更履歴を残す（1 新規、2 変更、3 削除）
        /// </summary>
        private bool Fnc商品書込(int intKubn)
        {
            var clsDf = ModH1210MT_Main.gobjSyohn;
            clsDf.mintTenpo = ModH1210MT_Main.gintTENPO;
            clsDf.mlngCd = ModH1210MT_Main.glngJAN;

            // Only mode 1 inserts; modes 2 and 3 update. Each step runs only if the one before it
            // succeeded, and the history step is skipped unless gintInI商品変更履歴 is 1.
            return (intKubn == 1 ? clsDf.FncSyohn_Insert_Main() : clsDf.FncSyohn_Update_Main())
                && clsDf.FncSSyohn_Main(intKubn)
                && (ModH1210MT_Main.gintInI商品変更履歴 != 1 || clsDf.FncSyohnPR_Main(intKubn));
        }

        /// <summary>
        /// 処理中の店舗・商品の発注商品
        /// </summary>
        private clsSYOHN_H.mclsSYOHN_H FncSyohnH()
        {
            var clsDfH = ModH1210MT_Main.gobjSyohn_h;
            // The shared order product object is cleared on every call, so each caller gets fresh
            // keys for the current gintTENPO and glngJAN.
            clsDfH.sub発注商品_Clear_All();
            clsDfH.mudtSYOHN_H[0].mintKAISYA = ModH1210MT_Main.gintIni会社;
            clsDfH.mintTenpo = ModH1210MT_Main.gintTENPO;
            clsDfH.mlngCd = ModH1210MT_Main.glngJAN;
            return clsDfH;
        }

        /// <summary>
        /// 仕入先１の仕入単品CD を保存（仕入先が変わったら旧仕入先の行を消す）
        /// </summary>
        private bool FncEOSCD_Set()
        {
            var clsDf = ModH1210MT_Main.gobjEoscd;
            // A new single-row array replaces any earlier rows before the keys are filled.
            clsDf.mudtEOSCD = new clsEOSCD.mclsEOSCD.Data[1];
            clsDf.mudtEOSCD[0].mintKAISYA = ModH1210MT_Main.gintIni会社;
            clsDf.mudtEOSCD[0].mintTENPO = ModH1210MT_Main.gintTENPO;
            clsDf.mudtEOSCD[0].mlngJAN = ModH1210MT_Main.glngJAN;
            clsDf.mudtEOSCD[0].mintSIIRE = ModH1210MT_Main.gintOldSiire1;
            // If the update for the old supplier fails, the method returns before the new
            // supplier's row is written.
            if (mint処理区分 == 2 && ModH1210MT_Main.gintOldSiire1 != ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintSIIRE && !clsDf.fnc仕入単品CD_Update())
            {
                return false;
            }
            clsDf.mudtEOSCD[0].mintSIIRE = ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mintSIIRE;
            // The order code box follows the tax panel in use.
            clsDf.mudtEOSCD[0].mlngEOSCD = FncInt(ModH1210MT_Main.gintMultiTax == 0 ? this.txt仕入単品CD1_0 : this.txt仕入単品CD1);
            return clsDf.fnc仕入単品CD_Update();
        }

        private bool FncSyritu処理(long lngMain, string SyohnNm)
        {
            var clsDf = ModH1210MT_Main.gobjSyritu;
            clsDf.mintKaisya = ModH1210MT_Main.gintIni会社;
            clsDf.mlngMain = lngMain;
            // All rate rows for the product are removed first, so an empty grid leaves the product
            // with no rate rows and still returns true.
            if (!clsDf.FncSYritu_Delete_Main())
            {
                return false;
            }

            var lst売価情報 = this.Mrs売価.DataSource as System.Collections.Generic.List<SYRITU>;
            if (lst売価情報 == null || lst売価情報.Count == 0)
            {
                return true;
            }

            //リンク区分
            int intTG = mint処理区分 == 3 ? 1 : 0;
            // Records whether any item row was written; the header row below is added only then.
            bool blnUp = false;
            foreach (var item in lst売価情報)
            {
                // すべてが0の場合はスキップ
                if (item.Ritu == 0 && item.Ukin == 0 && item.Ukins == 0)
                {
                    continue;
                }
                // Each row is written for the grid's category key and name, with rate and prices
                // set on the fresh record.
                SubSyritu_Set(lngMain, item.BkKubn, item.KubnName);
                clsDf.mudtSYRITU[0].mdecRITU = item.Ritu;
                clsDf.mudtSYRITU[0].mdecUKIN = item.Ukin;
                clsDf.mudtSYRITU[0].mdecUKINS = item.Ukins;
                if (!clsDf.FncSYritu_Insert_Sub(intTG))
                {
                    return false;
                }
                blnUp = true;
            }

            if (blnUp)
            {
                // Header row with sub key 0 and the product name. For example, two non-zero grid
                // rows give two item rows followed by this one.
                SubSyritu_Set(lngMain, 0, SyohnNm);
                return clsDf.FncSYritu_Insert_Sub(intTG);
            }
            return true;
        }

        /// <summary>
        /// Resets the shared object and fills keys, name, terminal and program id. The caller sets
        /// rate and prices afterwards.
        /// </summary>
        private void SubSyritu_Set(long lngMain, long lngSub, string strNM)
        {
            var clsDf = ModH1210MT_Main.gobjSyritu;
            clsDf.sub商品掛率_Clear_All();
            clsDf.mintKaisya = ModH1210MT_Main.gintIni会社;
            clsDf.mlngMain = lngMain;
            clsDf.mlngSub = lngSub;
            clsDf.mudtSYRITU[0].mstrNM = strNM;
            clsDf.mudtSYRITU[0].mintTNMTNO = ModH1210MT_Main.gintIni端末;
            clsDf.mudtSYRITU[0].mstrPGMID = ModH1210MT_Main.gstrPGMID;
        }
    }
}
