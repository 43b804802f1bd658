/*
 * Holds form logic that sends product data to places outside the form. It starts a label-printing
 * executable with the current field values and keeps the form disabled until that process exits.
 * It copies the product, its history row and optional per-category price rates into a linked
 * database, and the mode in mint処理区分 picks insert, update or delete. It also builds store/JAN rows
 * in the shared table gdtbCrssMall and writes them out through gobjTANAKAN配列. The smaller helpers
 * fill in one of the shared lookup objects in ModH1210MT_Main, run its lookup and read back a name
 * or code.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using GrapeCity.Win.MultiRow;
using Microsoft.VisualBasic;


namespace H1210MT
{
	public partial class FrmH1210MT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a space-separated argument list whose meaning depends only on position. Numbers
        /// are read from the text boxes through fncAnyTrim, so a blank box becomes 0 and "1,234"
        /// becomes 1234. Text that still is not a number makes the Conversions call throw before
        /// any process starts. Free-text fields are quoted with FncQuoteArg, so names with spaces
        /// or quotes stay one argument each. gdecTax and gintHasuu are whatever the last
        /// fncGetBumonName call left in them.
        /// </summary>
        private void subLabelPrint()
        {
            var args = new List<object>();
            args.Add(Conversions.ToLong(this.fncAnyTrim(this.txt商品.Text, null)));
            args.Add(Conversions.ToInteger(this.fncAnyTrim(this.txt部門.Text, null)));
            args.Add(Conversions.ToInteger(this.fncAnyTrim(this.txt仕入先1.Text, null)));
            args.Add(Conversions.ToInteger(this.fncAnyTrim(this.txtメーカー.Text, null)));
            args.Add(FncQuoteArg(this.txt商品名.Text));
            args.Add(FncQuoteArg(this.lbl部門名.Text));
            args.Add(FncQuoteArg(this.txt仕入先名1.Text));
            args.Add(FncQuoteArg(this.txtメーカー名.Text));
            args.Add(Conversions.ToDecimal(this.fncAnyTrim(this.txt定価.Text, null)));
            // The four price arguments come from the _1_1 boxes in multi-tax mode and from the
            // _1_0 boxes otherwise. Their position in the list is the same either way.
            if (ModH1210MT_Main.gintMultiTax == 1)
            {
                args.Add(Conversions.ToDecimal(this.fncAnyTrim(this.txt税込売価1_1.Text, null)));
                args.Add(Conversions.ToDecimal(this.fncAnyTrim(this.txt税抜売価1_1.Text, null)));
                args.Add(Conversions.ToDecimal(this.fncAnyTrim(this.txt税込原価1_1.Text, null)));
                args.Add(Conversions.ToDecimal(this.fncAnyTrim(this.txt税抜原価1_1.Text, null)));
            }
            else
            {
                args.Add(Conversions.ToDecimal(this.fncAnyTrim(this.txt税込売単価1_0.Text, null)));
                args.Add(Conversions.ToDecimal(this.fncAnyTrim(this.txt税抜売単価1_0.Text, null)));
                args.Add(Conversions.ToDecimal(this.fncAnyTrim(this.txt税込原単価1_0.Text, null)));
                args.Add(Conversions.ToDecimal(this.fncAnyTrim(this.txt税抜原単価1_0.Text, null)));
            }
            args.Add(1);
            args.Add(FncQuoteArg(this.txt品番.Text));
            args.Add(FncQuoteArg(this.txtカラー.Text));
            args.Add(FncQuoteArg(this.txtサイズ.Text));
            args.Add(FncQuoteArg(this.lbl季節名.Text));
            args.Add(Conversions.ToInteger(this.fncAnyTrim(this.txtカラー番号.Text, null)));
            args.Add(Conversions.ToInteger(this.fncAnyTrim(this.txtサイズ番号.Text, null)));
            args.Add(Conversions.ToInteger(this.fncAnyTrim(this.txt季節番号.Text, null)));
            args.Add(Conversions.ToInteger(this.fncAnyTrim(this.txt店舗.Text, null)));
            args.Add(Conversions.ToInteger(this.fncAnyTrim(this.txt委託区分.Text, null)));
            args.Add(Conversions.ToLong(this.fncAnyTrim(this.txt担当者.Text, null)));
            args.Add(FncQuoteArg(this.txt規格.Text));
            args.Add(Conversions.ToInteger(this.fncAnyTrim(this.txt発注点.Text, null)));
            args.Add(Conversions.ToDecimal(this.fncAnyTrim(this.txt発注単位数.Text, null)));
            args.Add(Conversions.ToInteger(this.fncAnyTrim(this.txt最終仕入.Text, null)));
            args.Add(ModH1210MT_Main.gintTEIKA_TAX);
            args.Add(ModH1210MT_Main.gdecTax);
            args.Add(ModH1210MT_Main.gintHasuu);
            args.Add(FncQuoteArg(ModH1210MT_Main.gstrPGMID));
            bool ret = false;

            // The form is disabled only once Start reports a new process, and Exited turns it back
            // on. A process that fails to start never locks the screen.
            var shell = new System.Diagnostics.Process();
            shell.StartInfo.FileName = "FrmTagPrint.exe";
            shell.StartInfo.Arguments = string.Join(" ", args);
            shell.EnableRaisingEvents = true;
            // 終了通知は画面のスレッドで受ける
            shell.SynchronizingObject = this;

            Action<bool> SetformState = delegate (bool state)
            {
                this.Enabled = state;
            };
            // Runs when the tag-print process ends. It re-enables the form and releases the
            // Process object, and nothing else in this method waits on the process.
            shell.Exited += (s, e) =>
            {
                SetformState(true);
                shell.Dispose();
            };
            // Start can throw, for example when the executable is not found. The user then sees a
            // message, the error is cleared from the VB project-error state and ret stays false.
            try
            {
                ret = shell.Start();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("ラベル印刷が実行できません。実行をキャンセルします。", "確認");
                ProjectData.ClearProjectError();
            }
            // When ret is false, whether from an exception or from Start returning false, Exited
            // will not fire for this object, so it is disposed here.
            if (ret)
            {
                SetformState(false);
            }
            else
            {
                shell.Dispose();
            }
        }

        /// <summary>
        /// Wraps a value in double quotes so that the standard Windows command-line parser gives it
        /// back unchanged. Backslashes are counted and held back. Before a quote they are doubled
        /// and one more is added to escape that quote. Before any other character they are written
        /// as they are. Before the closing quote they are doubled. For example a"b becomes "a\"b"
        /// and a\ becomes "a\\". Null is treated as empty and becomes "".
        /// </summary>
        private static string FncQuoteArg(string strValue)
        {
            var sb = new StringBuilder("\"");
            int intSlash = 0;
            foreach (char c in strValue ?? "")
            {
                if (c == '\\')
                {
                    intSlash++;
                    continue;
                }
                if (c == '"')
                {
                    // With n held backslashes in front of a quote, 2n+1 are written. 2n of them
                    // read back as n literal backslashes and the last one escapes the quote.
                    sb.Append('\\', intSlash * 2 + 1);
                }
                else
                {
                    sb.Append('\\', intSlash);
                }
                sb.Append(c);
                intSlash = 0;
            }
            // Trailing backslashes are doubled so that the closing quote added next is not taken
            // as escaped.
            sb.Append('\\', intSlash * 2);
            sb.Append('"');
            return sb.ToString();
        }




        /// <summary>
        /// Turns text-box input into something the numeric conversions accept. Text that is empty
        /// or only whitespace becomes "0". Otherwise every comma, slash, colon and backslash is
        /// removed, so "2,500" gives "2500" and "12:30" gives "1230". The text is not trimmed in
        /// that case, and letters are left in place. strReplace is not read.
        /// </summary>
        public string fncAnyTrim(string strValue, string strReplace = null)
        {
            if (0 == Operators.CompareString(Strings.Trim(strValue), "", false))
            {
                return "0";
            }

            string strRepValue = Strings.Replace(strValue, ",", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            strRepValue = Strings.Replace(strRepValue, "/", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            strRepValue = Strings.Replace(strRepValue, ":", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            strRepValue = Strings.Replace(strRepValue, "\\", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

            return strRepValue;
        }

        /// <summary>
        /// Cuts a string to at most intBYTE bytes in Shift_JIS, where half-width characters take
        /// one byte and full-width characters take two. Null or empty input returns "" because VB
        /// string comparison treats null as empty. Input that fits is returned unchanged.
        /// </summary>
        private string Fncバイトカット(string strDATA, int intBYTE)
        {
            int len;
            System.Text.Encoding enc;
            string Fncバイトカット = "";

            enc = Encoding.GetEncoding("Shift_JIS");

            if (0 == Operators.CompareString(strDATA, null, false))
            {

            }
            else
            {


                len = enc.GetByteCount(strDATA);
                if (len <= intBYTE)
                {
                    Fncバイトカット = strDATA;
                }
                else
                {
                    byte[] b = enc.GetBytes(strDATA);
                    // The byte cut can fall inside a two-byte character. For example, "A" followed
                    // by ten full-width characters is 21 bytes, and with a limit of 20 only the
                    // first byte of the last character is kept.
                    Fncバイトカット = enc.GetString(b, 0, intBYTE);
                    // When the decoded cut ends in "・", it is decoded again one byte shorter, so
                    // that last character is dropped and the result stays within intBYTE.
                    if (Fncバイトカット.EndsWith("・"))
                    {
                        Fncバイトカット = enc.GetString(b, 0, intBYTE - 1);
                    }
                }
            }
            return Fncバイトカット;
        }

        /// <summary>
        /// When gintIni処理店舗 is 0 or 99999, the store field can be edited and its text is selected
        /// on focus. For any other value the field is made read-only and focus moves on to the
        /// product field, so the store cannot be changed from the keyboard.
        /// </summary>
        private void txt店舗_GotFocus(object sender, EventArgs e)
        {
            if (ModH1210MT_Main.gintIni処理店舗 == 0 | ModH1210MT_Main.gintIni処理店舗 == 99999)
            {
                this.txt店舗.SelectAll();
            }
            else
            {
                this.txt店舗.ReadOnly = true;
                this.txt商品.Focus();
            }
        }

        /// <summary>
        /// Defines the columns of the shared table gdtbCrssMall. It must run once before
        /// SubgdtbCrssMall_ADD, because Rows.Find needs the primary key. Running it a second time
        /// on the same table throws, since the columns already exist.
        /// </summary>
        private void SubgdtbCrssMall_Set()
        {
            DataColumn[] PK = new DataColumn[2];
            PK[0] = ModH1210MT_Main.gdtbCrssMall.Columns.Add("TENPO", typeof(int));
            PK[1] = ModH1210MT_Main.gdtbCrssMall.Columns.Add("JAN", typeof(long));
            ModH1210MT_Main.gdtbCrssMall.Columns["TENPO"].DefaultValue = 0;
            ModH1210MT_Main.gdtbCrssMall.Columns["JAN"].DefaultValue = 0;
            // With TENPO and JAN as a composite key, each store/JAN pair can appear at most once.
            // Find below depends on this key.
            ModH1210MT_Main.gdtbCrssMall.PrimaryKey = PK;

            ModH1210MT_Main.gdtbCrssMall.Columns.Add("UPDATE", typeof(int)).DefaultValue = 0;
            ModH1210MT_Main.gdtbCrssMall.Columns.Add("TAX", typeof(int)).DefaultValue = 0;
        }

        /// <summary>
        /// Adds or updates the row keyed by the current gintTENPO and glngJAN. A second call for
        /// the same pair overwrites UPDATE and TAX, so the last values win and the table never
        /// holds duplicates.
        /// </summary>
        private void SubgdtbCrssMall_ADD(int intUpDate, int intTAX)
        {
            DataRow MyRow;

            object[] findTheseVals = new object[2];
            findTheseVals[0] = ModH1210MT_Main.gintTENPO;
            findTheseVals[1] = ModH1210MT_Main.glngJAN;

            MyRow = ModH1210MT_Main.gdtbCrssMall.Rows.Find(findTheseVals);

            if (MyRow == null) // Data Newadd
            {
                MyRow = ModH1210MT_Main.gdtbCrssMall.NewRow();
                MyRow["TENPO"] = ModH1210MT_Main.gintTENPO;
                MyRow["JAN"] = ModH1210MT_Main.glngJAN;
                MyRow["UPDATE"] = intUpDate;
                MyRow["TAX"] = intTAX;
                ModH1210MT_Main.gdtbCrssMall.Rows.Add(MyRow);
            }
            else
            {
                MyRow["UPDATE"] = intUpDate;
                MyRow["TAX"] = intTAX;
            }
        }

        /// <summary>
        /// Sets the company, store, terminal and program ID on the shared gobjTANAKAN配列 object
        /// first. It then deletes that object's earlier rows and writes every row of gdtbCrssMall.
        /// If the delete fails, nothing is written. Either failure shows a message box and returns
        /// false.
        /// </summary>
        private bool FncCrssMall_TANAKAN_Out_Main()
        {
            bool FncCrssMall_TANAKAN_Out_Main = true;

            var clsDf = ModH1210MT_Main.gobjTANAKAN配列;

            clsDf.gintKAISYA = ModH1210MT_Main.gintIni会社;
            clsDf.gintTENPO = ModH1210MT_Main.gintIni店舗;
            clsDf.gintTNMTNO = ModH1210MT_Main.gintIni端末;
            clsDf.gstrPGMID = ModH1210MT_Main.gstrPGMID;
            if (clsDf.FncTANAKAN_SUB_Delete())
            {
                FncCrssMall_TANAKAN_Out_Main = FncTANAKAN_Up_Go();
            }
            else
            {
                FncCrssMall_TANAKAN_Out_Main = false;
            }
            clsDf = null;

            if (!FncCrssMall_TANAKAN_Out_Main)
            {
                Interaction.MsgBox("CRSSMALL用ファイル作成に失敗しました。", MsgBoxStyle.OkOnly, null);
            }

            return FncCrssMall_TANAKAN_Out_Main;
        }

        /// <summary>
        /// Sizes the parallel arrays of gobjTANAKAN配列 to the row count and copies each gdtbCrssMall
        /// row into index i, then inserts them all in one call. An empty table still reaches the
        /// insert, with gintMax set to 0.
        /// </summary>
        private bool FncTANAKAN_Up_Go()
        {
            int intMax;
            bool FncTANAKAN_Up_Go = true;
            DataRow row;

            intMax = ModH1210MT_Main.gdtbCrssMall.Rows.Count;
            var clsDf = ModH1210MT_Main.gobjTANAKAN配列;

            // The arrays must be resized before the loop, because every index from 0 to intMax-1
            // is written below.
            clsDf.SubTANAKAN_配列_ReDim(intMax);

            for (int i = 0; i < intMax; i++)
            {
                row = ModH1210MT_Main.gdtbCrssMall.Rows[i];

                clsDf.mintKAISYA[i] = ModH1210MT_Main.gintIni会社;
                clsDf.mintTENPO[i] = ModH1210MT_Main.gintIni店舗;
                clsDf.mintTNMTNO[i] = ModH1210MT_Main.gintIni端末;
                clsDf.mintTTENPO[i] = Conversions.ToInteger(row["TENPO"]);
                // The TAX column goes into mintTBUMON and the UPDATE column into mintTYOU.
                // mintTANA is always 0 here.
                clsDf.mintTBUMON[i] = Conversions.ToInteger(row["TAX"]);
                clsDf.mlngTJAN[i] = Conversions.ToLong(row["JAN"]);
                clsDf.mintTYOU[i] = Conversions.ToInteger(row["UPDATE"]);
                clsDf.mintTANA[i] = 0;

            }

            clsDf.gintMax = intMax;
            FncTANAKAN_Up_Go = clsDf.FncTANAKAN_Insert配列();

            clsDf = null;

            return FncTANAKAN_Up_Go;
        }


		/// <summary>
		/// リンク先商品マスターの更新
		/// </summary>
		public bool FncDB_Link_Main()
        {
            // mint処理区分 decides the work. Mode 1 inserts the linked product only if it is missing
            // and leaves an existing one alone. Mode 2 inserts it or updates it. Mode 3 deletes it
            // only if it exists. Any other value changes nothing and returns true. The history (H)
            // record is handled the same way, but only after the product step succeeds.
            bool FncDB_Link_Main = true;
            bool blnLink_Exist, blnH_Link_Exist;
            string strSyohnName;

            // The name is cut to 20 Shift_JIS bytes before any link call runs. It is passed to
            // FncSyritu処理_Link as the name of the header rate row.
            strSyohnName = Fncバイトカット(ModH1210MT_Main.gobjSyohn.mudtSYOHN[0].mstrNM, 20);

            var clsDf = ModH1210MT_Main.gobjSyohn;
            clsDf.mintKaisya_Link = ModH1210MT_Main.gintDB_Link_KAISYA;
            clsDf.mstrLink = ModH1210MT_Main.gstrDB_Link;
            clsDf.mintTenpo = ModH1210MT_Main.gintTENPO;
            clsDf.mlngCd = ModH1210MT_Main.glngJAN;

            // FncSyohn_Check_Link uses the link company, link name, store and JAN that were just
            // set on the shared gobjSyohn. Those same values are set again inside each _Link
            // helper.
            blnLink_Exist = clsDf.FncSyohn_Check_Link();

            switch (mint処理区分)
            {
                case 1:
                    if (!blnLink_Exist)
                    {
                        FncDB_Link_Main = Fnc新規処理_Link();
                    }
                    break;
                case 2:
                    if (!blnLink_Exist)
                    {
                        FncDB_Link_Main = Fnc新規処理_Link();
                    }
                    else
                    {
                        FncDB_Link_Main = Fnc変更処理_Link();
                    }
                    break;
                case 3:
                    if (blnLink_Exist)
                    {
                        FncDB_Link_Main = Fnc削除処理_Link();
                    }
                    break;
            }
            clsDf = null;


            if (FncDB_Link_Main)
            {
                var clsDfH = ModH1210MT_Main.gobjSyohn_h;
                clsDfH.mintKaisya_Link = ModH1210MT_Main.gintDB_Link_KAISYA;
                clsDfH.mstrLink = ModH1210MT_Main.gstrDB_Link;
                clsDfH.mintTenpo = ModH1210MT_Main.gintTENPO;
                clsDfH.mlngCd = ModH1210MT_Main.glngJAN;
                blnH_Link_Exist = clsDfH.FncSyohnH_Check_Link();
                switch (mint処理区分)
                {
                    case 1:
                        if (!blnH_Link_Exist)
                        {
                            // ZHADATE is set to 0 before every history insert, in both mode 1 and
                            // mode 2.
                            clsDfH.mudtSYOHN_H[0].mintZHADATE = 0;
                            if (clsDfH.FncSyohnH_Insert_Link_Main())
                            {
                            }
                            else
                            {
                                FncDB_Link_Main = false;
                            }
                        }
                        break;
                    case 2:
                        if (!blnH_Link_Exist)
                        {
                            clsDfH.mudtSYOHN_H[0].mintZHADATE = 0;
                            if (clsDfH.FncSyohnH_Insert_Link_Main())
                            {
                            }
                            else
                            {
                                FncDB_Link_Main = false;
                            }
                        }
                        else
                        {
                            if (clsDfH.FncSyohnH_Update_Link_Main())
                            {
                            }
                            else
                            {
                                FncDB_Link_Main = false;
                            }
                        }
                        break;
                    case 3:
                        if (blnH_Link_Exist)
                        {
                            if (clsDfH.FncSyohnH_Delete_Link())
                            {
                            }
                            else
                            {
                                FncDB_Link_Main = false;
                            }
                        }
                        break;
                }
                clsDfH = null;

                // The price-rate rows are copied only after the product and history steps have
                // both succeeded, and only when gintTab売価制御 is 1.
                if (FncDB_Link_Main && ModH1210MT_Main.gintTab売価制御 == 1)
                {
                    FncDB_Link_Main = FncSyritu処理_Link(ModH1210MT_Main.glngJAN, strSyohnName);
                }
            }


            return FncDB_Link_Main;
        }

        /// <summary>
        /// Inserts the linked product. If that insert fails, nothing else runs. If it succeeds, the
        /// FncSSyohn_Link_Main(1) step runs, and the change-history step runs too when
        /// gintInI商品変更履歴 is 1. Both of these run even when the other fails, and any failure makes
        /// the result false.
        /// </summary>
        private bool Fnc新規処理_Link()
        {
            bool Fnc新規処理_Link = true;

            var clsDf = ModH1210MT_Main.gobjSyohn;
            clsDf.mintKaisya_Link = ModH1210MT_Main.gintDB_Link_KAISYA;
            clsDf.mstrLink = ModH1210MT_Main.gstrDB_Link;
            clsDf.mintTenpo = ModH1210MT_Main.gintTENPO;
            clsDf.mlngCd = ModH1210MT_Main.glngJAN;


            if (clsDf.FncSyohn_Insert_Link_Main())
            {
                if (clsDf.FncSSyohn_Link_Main(1))
                {
                }
                else
                {
                    Fnc新規処理_Link = false;
                }
                if (ModH1210MT_Main.gintInI商品変更履歴 == 1)
                {
                    if (clsDf.FncSyohnPR_Link_Main(1))
                    {
                    }
                    else
                    {
                        Fnc新規処理_Link = false;
                    }
                }
            }
            else
            {
                Fnc新規処理_Link = false;
            }

            clsDf = null;

            return Fnc新規処理_Link;

        }

        /// <summary>
        /// Updates the linked product after setting several mbln有効 entries of the shared gobjSyohn
        /// to false. Entries 54–56 are always cleared, and 100–101 are cleared when gintSyohn_H_Sel
        /// is 1. Nothing here sets them back to true. As on insert, the SSyohn and history steps
        /// run only after the main update succeeds.
        /// </summary>
        private bool Fnc変更処理_Link()
        {
            bool Fnc変更処理_Link = true;

            var clsDf = ModH1210MT_Main.gobjSyohn;
            clsDf.mintKaisya_Link = ModH1210MT_Main.gintDB_Link_KAISYA;
            clsDf.mstrLink = ModH1210MT_Main.gstrDB_Link;
            clsDf.mintTenpo = ModH1210MT_Main.gintTENPO;
            clsDf.mlngCd = ModH1210MT_Main.glngJAN;

            clsDf.mbln有効[54] = false;
            clsDf.mbln有効[55] = false;
            clsDf.mbln有効[56] = false;


            if (ModH1210MT_Main.gintSyohn_H_Sel == 1)
            {
                clsDf.mbln有効[100] = false;
                clsDf.mbln有効[101] = false;
            }

            if (clsDf.FncSyohn_Update_Link_Main())
            {
                if (clsDf.FncSSyohn_Link_Main(2))
                {
                }
                else
                {
                    Fnc変更処理_Link = false;
                }
                if (ModH1210MT_Main.gintInI商品変更履歴 == 1)
                {
                    if (clsDf.FncSyohnPR_Link_Main(2))
                    {
                    }
                    else
                    {
                        Fnc変更処理_Link = false;
                    }
                }
            }
            else
            {
                Fnc変更処理_Link = false;
            }

            clsDf = null;

            return Fnc変更処理_Link;
        }

        /// <summary>
        /// Deletes by updating. mintDELDATE is set to today as an eight-digit yyyyMMdd integer, and
        /// the row goes through FncSyohn_Update_Link_Main with the same mbln有効 entries cleared as
        /// in Fnc変更処理_Link. Unlike insert and update, the history step here runs only if
        /// FncSSyohn_Link_Main(3) succeeded.
        /// </summary>
        private bool Fnc削除処理_Link()
        {
            bool Fnc削除処理_Link = true;

            var clsDf = ModH1210MT_Main.gobjSyohn;
            clsDf.mintKaisya_Link = ModH1210MT_Main.gintDB_Link_KAISYA;
            clsDf.mstrLink = ModH1210MT_Main.gstrDB_Link;
            clsDf.mintTenpo = ModH1210MT_Main.gintTENPO;
            clsDf.mlngCd = ModH1210MT_Main.glngJAN;

            clsDf.mbln有効[54] = false;
            clsDf.mbln有効[55] = false;
            clsDf.mbln有効[56] = false;


            if (ModH1210MT_Main.gintSyohn_H_Sel == 1)
            {
                clsDf.mbln有効[100] = false;
                clsDf.mbln有効[101] = false;
            }


            clsDf.mudtSYOHN[0].mintDELDATE = Conversions.ToInteger(Strings.Format(DateAndTime.Now, "yyyyMMdd"));
            if (clsDf.FncSyohn_Update_Link_Main())
            {
                if (clsDf.FncSSyohn_Link_Main(3))
                {
                    if (ModH1210MT_Main.gintInI商品変更履歴 == 1)
                    {
                        if (clsDf.FncSyohnPR_Link_Main(3))
                        {
                        }
                        else
                        {
                            Fnc削除処理_Link = false;
                        }
                    }
                }
                else
                {
                    Fnc削除処理_Link = false;
                }
            }
            else
            {
                Fnc削除処理_Link = false;
            }

            clsDf = null;

            return Fnc削除処理_Link;
        }

        /// <summary>
        /// Replaces the linked price-rate rows for lngMain. All existing linked rows are deleted
        /// first. Each rate in the grid is then inserted with its category code as mlngSub, and a
        /// final header row with mlngSub 0 carries the product name. If the grid has no list or an
        /// empty list, the method returns true after the delete, so the linked side is left with no
        /// rows.
        /// </summary>
        private bool FncSyritu処理_Link(long lngMain, string SyohnNm)
        {
            int intTG;
            bool FncSyritu処理_Link = true;

            if (ModH1210MT_Main.gintTab売価制御 != 1)
            {
                return true;
            }

            bool blnUp;

            var clsDf = ModH1210MT_Main.gobjSyritu;
            clsDf.mintKaisya = ModH1210MT_Main.gintIni会社;
            clsDf.mlngMain = lngMain;
            clsDf.mintKaisya_Link = ModH1210MT_Main.gintDB_Link_KAISYA;
            clsDf.mstrLink = ModH1210MT_Main.gstrDB_Link;

            if (!clsDf.FncSYritu_Delete_Link_Main())
            {
                return false;
            }
            clsDf = null;

            List<SYRITU> lst売価情報;
            lst売価情報 = this.Mrs売価.DataSource as List<SYRITU>;
            if (lst売価情報 == null)
                return true;


            if (0 == lst売価情報.Count)
            {
                return true;
            }

            //リンク区分
            if (mint処理区分 == 3)
            {
                intTG = 1;
            }
            else
            {
                intTG = 0;
            }

            blnUp = false;
            // Each pass clears and refills the shared gobjSyritu before inserting. The first
            // failed insert returns false at once, and rows already inserted stay in place.
            foreach (var item in lst売価情報)
            {

                ModH1210MT_Main.gobjSyritu.sub商品掛率_Clear_All();
                ModH1210MT_Main.gobjSyritu.mintKaisya = ModH1210MT_Main.gintIni会社;
                ModH1210MT_Main.gobjSyritu.mlngMain = lngMain;
                ModH1210MT_Main.gobjSyritu.mlngSub = item.BkKubn;
                ModH1210MT_Main.gobjSyritu.mudtSYRITU[0].mstrNM = item.KubnName;
                ModH1210MT_Main.gobjSyritu.mudtSYRITU[0].mdecRITU = item.Ritu;
                ModH1210MT_Main.gobjSyritu.mudtSYRITU[0].mdecUKIN = item.Ukin;
                ModH1210MT_Main.gobjSyritu.mudtSYRITU[0].mdecUKINS = item.Ukins;
                ModH1210MT_Main.gobjSyritu.mudtSYRITU[0].mintTNMTNO = ModH1210MT_Main.gintIni端末;
                ModH1210MT_Main.gobjSyritu.mudtSYRITU[0].mstrPGMID = ModH1210MT_Main.gstrPGMID;

                // すべてが0の場合はスキップ
                if (decimal.Compare(item.Ritu, 0) == 0 &&
                    decimal.Compare(item.Ukin, 0) == 0 &&
                    decimal.Compare(item.Ukins, 0) == 0)
                {
                    continue;
                }

                if (!ModH1210MT_Main.gobjSyritu.FncSYritu_Insert_Link_Sub(intTG))
                {
                    return false;
                }

                blnUp = true;
            }

            // The header row is written only if at least one rate row was inserted. If every grid
            // row was all zeros, nothing is written after the delete and the result stays true.
            if (blnUp)
            {
                ModH1210MT_Main.gobjSyritu.sub商品掛率_Clear_All();
                ModH1210MT_Main.gobjSyritu.mintKaisya = ModH1210MT_Main.gintIni会社;
                ModH1210MT_Main.gobjSyritu.mlngMain = lngMain;
                ModH1210MT_Main.gobjSyritu.mlngSub = 0;
                ModH1210MT_Main.gobjSyritu.mudtSYRITU[0].mstrNM = SyohnNm;
                ModH1210MT_Main.gobjSyritu.mudtSYRITU[0].mintTNMTNO = ModH1210MT_Main.gintIni端末;
                ModH1210MT_Main.gobjSyritu.mudtSYRITU[0].mstrPGMID = ModH1210MT_Main.gstrPGMID;
                FncSyritu処理_Link = ModH1210MT_Main.gobjSyritu.FncSYritu_Insert_Link_Sub(intTG);
            }


            return FncSyritu処理_Link;

        }

        /// <summary>
        ///  イオス単品コード自動取得
        /// </summary>
        private void SubEOSCD_AutoGet(int intPos, int intSIIRE)
        {
            // Runs only for a new registration (mint処理区分 1) with auto-set turned on.
            // Conversion.Val reads the leading number of the text and never throws, so "12abc"
            // gives 12.
            int intTENPO;
            intTENPO = (int)System.Math.Round(Conversion.Val(this.txt店舗.Text));

            if ((ModH1210MT_Main.gintEOSCDAutoSet == 1) & (mint処理区分 == 1))
            {
                long lngEOSCD;
                // In cut type 3 the code is built from the product number rather than looked up.
                // The number is padded to at least six digits, its last six digits are kept and
                // "00" is added. For 4901234567894 this gives 56789400, and for 123 it gives
                // "000123"+"00", which is 12300.
                if (ModH1210MT_Main.gintDenpCutType == 3)
                {
                    string strJAN;
                    strJAN = ((long)System.Math.Round(Conversion.Val(this.txt商品.Text))).ToString("000000");
                    lngEOSCD = Conversions.ToLong(strJAN.Substring(strJAN.Length - 6, 6) + "00");
                }
                else
                {
                    var clsDf = ModH1210MT_Main.gobjEoscd;
                    clsDf.mintKaisya = ModH1210MT_Main.gintIni会社;
                    clsDf.mintTenpo = intTENPO;
                    clsDf.mintSiire = intSIIRE;
                    lngEOSCD = clsDf.FncEOSCD_Auto_Get();
                    clsDf = null;
                }


                // The code goes into box 1, 2 or 3 by intPos. The _0 boxes are used when
                // gintMultiTax is 0 and the plain boxes otherwise. Any other intPos writes
                // nothing.
                if (ModH1210MT_Main.gintMultiTax == 0)
                {
                    switch (intPos)
                    {
                        case 1:
                            this.txt仕入単品CD1_0.Text = Strings.Format(lngEOSCD, "#0");
                            break;
                        case 2:
                            this.txt仕入単品CD2_0.Text = Strings.Format(lngEOSCD, "#0");
                            break;
                        case 3:
                            this.txt仕入単品CD3_0.Text = Strings.Format(lngEOSCD, "#0");
                            break;
                    }
                }
                else
                {
                    switch (intPos)
                    {
                        case 1:
                            this.txt仕入単品CD1.Text = Strings.Format(lngEOSCD, "#0");
                            break;
                        case 2:
                            this.txt仕入単品CD2.Text = Strings.Format(lngEOSCD, "#0");
                            break;
                        case 3:
                            this.txt仕入単品CD3.Text = Strings.Format(lngEOSCD, "#0");
                            break;
                    }
                }

            }
        }



        /// <summary>
        /// Sets the company and code on the shared gobjTenpo, runs its check and returns the name
        /// field it holds. The check's result is not looked at, and inTenpo is not changed even
        /// though it is passed by ref. The class, maker, supplier and staff lookups below follow
        /// the same pattern.
        /// </summary>
        private string fncGetTenpoName(ref int inTenpo)
        {
            ModH1210MT_Main.gobjTenpo.mintKAISYA = ModH1210MT_Main.gintIni会社;
            ModH1210MT_Main.gobjTenpo.mintCD = inTenpo;
            ModH1210MT_Main.gobjTenpo.fncTENPO_Check();
            return ModH1210MT_Main.gobjTenpo.mstrTENPO_Name;
        }

        private string fncGetClassName(ref int inClass)
        {
            ModH1210MT_Main.gobjClass.mintKaisya = ModH1210MT_Main.gintIni会社;
            ModH1210MT_Main.gobjClass.mintCd = inClass;
            ModH1210MT_Main.gobjClass.fncClass_Check();
            return ModH1210MT_Main.gobjClass.mstrClass_Name;
        }

        /// <summary>
        /// Returns the department name and also sets the shared tax values. gdecTax is reset to 0
        /// first, so an unknown department leaves it at 0 while gintHasuu keeps its earlier value.
        /// subLabelPrint passes both values to the label program.
        /// </summary>
        private string fncGetBumonName(ref int inBumon)
        {
            string fncGetBumonName = "";

            ModH1210MT_Main.gdecTax = 0;

            ModH1210MT_Main.gobjBumon.mudtBUMON = new clsBUMON.mclsBUMON.Data[1];
            ModH1210MT_Main.gobjBumon.mudtBUMON[0].mintKAISYA = ModH1210MT_Main.gintIni会社;
            ModH1210MT_Main.gobjBumon.mudtBUMON[0].mintCD = inBumon;
            if (ModH1210MT_Main.gobjBumon.fnc部門_get())
            {
                fncGetBumonName = ModH1210MT_Main.gobjBumon.mudtBUMON[0].mstrNM;

                ModH1210MT_Main.gobjTaxmf.mudtTAXMF = new clsTAXMF.mclsTAXMF.Data[1];
                ModH1210MT_Main.gobjTaxmf.mudtTAXMF[0].mintKAISYA = ModH1210MT_Main.gintIni会社;
                ModH1210MT_Main.gobjTaxmf.mudtTAXMF[0].mintCD = ModH1210MT_Main.gobjBumon.mudtBUMON[0].mintTAXNO;
                if (ModH1210MT_Main.gobjTaxmf.fnc税_get())
                {
                    ModH1210MT_Main.gobjCommDB.pfcGetSysdate();
                    // ZDATE is the date the tax rate changes over. When it is 0 or still later
                    // than the system date, RITU1 applies. When ZDATE is on or before today, RITU2
                    // applies. For example, a ZDATE equal to SYSDATE selects RITU2.
                    if (ModH1210MT_Main.gobjTaxmf.mudtTAXMF[0].mintZDATE == 0 | ModH1210MT_Main.gobjTaxmf.mudtTAXMF[0].mintZDATE > ModH1210MT_Main.gobjCommDB.mintSYSDATE)
                    {
                        ModH1210MT_Main.gdecTax = ModH1210MT_Main.gobjTaxmf.mudtTAXMF[0].mdecRITU1;
                    }
                    else
                    {
                        ModH1210MT_Main.gdecTax = ModH1210MT_Main.gobjTaxmf.mudtTAXMF[0].mdecRITU2;
                    }
                    ModH1210MT_Main.gintHasuu = ModH1210MT_Main.gobjTaxmf.mudtTAXMF[0].mintHASU;
                }
            }

            return fncGetBumonName;
        }

        private string fncGetMakerName(ref int inMaker)
        {
            ModH1210MT_Main.gobjMaker.mintKaisya = ModH1210MT_Main.gintIni会社;
            ModH1210MT_Main.gobjMaker.mintCd = inMaker;
            ModH1210MT_Main.gobjMaker.fncMaker_Check();
            return ModH1210MT_Main.gobjMaker.mstrMaker_Name;
        }

        private string fncGetSiireName(int SiireCd)
        {
            ModH1210MT_Main.gobjSiire.mintKAISYA = ModH1210MT_Main.gintIni会社;
            ModH1210MT_Main.gobjSiire.mintCD = SiireCd;
            ModH1210MT_Main.gobjSiire.fncSIIRE_Check();
            return ModH1210MT_Main.gobjSiire.mstrSIIRE_Name;
        }

        /// <summary>
        /// Looks up the stored unit code for the store and product in the text boxes and the given
        /// supplier. The value in mlngEOSCD is returned as a string whether or not the lookup found
        /// a row.
        /// </summary>
        private string fncGetEoscdCode(int SiireCd)
        {
            ModH1210MT_Main.gobjEoscd.mudtEOSCD[0].mintKAISYA = ModH1210MT_Main.gintIni会社;
            ModH1210MT_Main.gobjEoscd.mudtEOSCD[0].mintTENPO = (int)System.Math.Round(Conversion.Val(this.txt店舗.Text));
            ModH1210MT_Main.gobjEoscd.mudtEOSCD[0].mlngJAN = (long)System.Math.Round(Conversion.Val(this.txt商品.Text));
            ModH1210MT_Main.gobjEoscd.mudtEOSCD[0].mintSIIRE = SiireCd;
            ModH1210MT_Main.gobjEoscd.fnc仕入単品CD_get();
            return Conversions.ToString(ModH1210MT_Main.gobjEoscd.mudtEOSCD[0].mlngEOSCD);
        }

        /// <summary>
        /// The store is read from the text box through Val, so the mix name is looked up for
        /// whatever store is shown on screen.
        /// </summary>
        private string fncGetMixName(int MixmtCd)
        {
            ModH1210MT_Main.gobjMixmt.mintKAISYA = ModH1210MT_Main.gintIni会社;
            ModH1210MT_Main.gobjMixmt.mintTENPO = (int)System.Math.Round(Conversion.Val(this.txt店舗.Text));
            ModH1210MT_Main.gobjMixmt.mintCD = MixmtCd;
            ModH1210MT_Main.gobjMixmt.fncMixmt_Check();
            return ModH1210MT_Main.gobjMixmt.mstrMixmt_Name;
        }

        /// <summary>
        /// A sub-key of 0 returns "" without any lookup. For any other key, the name field is
        /// returned whether or not fncSname_Check succeeded.
        /// </summary>
        private string fncGetSName(int MainKey, int SubKey)
        {
            if (SubKey == 0)
            {
                return "";
            }
            ModH1210MT_Main.gobjSName.mintKaisya = ModH1210MT_Main.gintIni会社;
            ModH1210MT_Main.gobjSName.mintMain = MainKey;
            ModH1210MT_Main.gobjSName.mlngSub = SubKey;
            ModH1210MT_Main.gobjSName.fncSname_Check();
            return ModH1210MT_Main.gobjSName.mstrSname_Name;
        }


        /// <summary>
        /// SName名称取得
        /// </summary>
        private string FncSname_NM_Get(int intMain, long lngSub)
        {
            string FncSname_NM_Get = "";

            var clsDf = ModH1210MT_Main.gobjSName;

            clsDf.mintKaisya = ModH1210MT_Main.gintIni会社;
            clsDf.mintMain = intMain;
            clsDf.mlngSub = lngSub;
            if (clsDf.fncSname_Check())
            {
                FncSname_NM_Get = clsDf.mstrSname_Name;
            }

            clsDf = null;

            return FncSname_NM_Get;
        }

        private string fncGetTantoName(long lngTanto)
        {
            ModH1210MT_Main.gobjTanto.mintKAISYA = ModH1210MT_Main.gintIni会社;
            ModH1210MT_Main.gobjTanto.mlngCD = lngTanto;
            ModH1210MT_Main.gobjTanto.fncTANTO_Check();
            return ModH1210MT_Main.gobjTanto.mstrTANTO_Name;
        }



    }
}
