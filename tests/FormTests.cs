/*
 * Drives the product-master form through the harness H. Each test builds a fresh form on a
 * reloaded test database, then reads back control texts and module-level settings. Fields are
 * typed with H.Enter, which runs the lost-focus handling the form uses to look up names and
 * compute prices, and function keys are sent with H.Key. Message boxes and modal dialogs are
 * answered by H.Dialog from a UI timer, so no user is needed. Module settings are static and
 * shared by every form, so the unreachable-database test puts the original connection back in a
 * finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace H1210MT.Tests
{
    public class FormTests
    {
        [Fact]
        public void Start_ReadsSettingsFromTheDatabase()
        {
            using (var h = new H())
            {
                // The sample settings give gintMultiTax 1, which is why the multi-tax panel is the
                // visible one and the single-tax panel is hidden.
                Assert.Equal(1, ModH1210MT_Main.gintMultiTax);
                ((TabControl)h.C("TabControl1")).SelectedIndex = 1;
                // Visible reports false for a control on an unselected tab page, so the second tab
                // is selected before the panels are checked.
                Assert.True(h.C("pnlMulti").Visible);
                Assert.False(h.C("pnl単税").Visible);
                Assert.True(ModH1210MT_Main.gblnUseLabel);
                Assert.Equal("link", ModH1210MT_Main.gstrDB_Link);
                // Before any product is shown, start-up leaves the copy target on the set-store
                // wording, the sales tax class at 0 and the row-2 rate at 0%.
                Assert.Equal("対象は設定店舗のみです。", h.Text("lblCopyTenpo"));
                Assert.Equal("0", h.Text("txt税区分売上"));
                Assert.Equal("0%", h.Text("lbl税率2_1_売価"));
            }
        }

        [Fact]
        public void Start_UnreachableDatabase_SaysSoAndCloses()
        {
            // The shared connection is closed and replaced with one to port 1, so the form's
            // start-up connect fails. The original is kept in cnn and restored in finally, because
            // every later form is built on the same gobjCommDB.
            var db = ModH1210MT_Main.gobjCommDB;
            var cnn = db.mcnnMate;
            cnn.Close();
            db.mcnnMate = new NpgsqlConnection("Host=localhost;Port=1;Username=postgres;Database=h1210mt_test");
            try
            {
                FrmH1210MT f = null;
                // Show runs inside H.Dialog because the failure opens a modal message box that
                // would block the test. The timer answers the box and returns its text.
                string msg = H.Dialog(() => { f = new FrmH1210MT(db); f.Show(); });
                Assert.Equal("データベースに接続できませんでした。強制終了いたします。", msg);
                // After the message the form shuts itself, so it is either disposed or at least no
                // longer visible.
                Assert.True(f.IsDisposed || !f.Visible);
            }
            finally
            {
                db.mcnnMate = cnn;
            }
        }

        [Fact]
        public void ShowProduct_FillsTheScreenInChangeMode()
        {
            using (var h = new H())
            {
                // Store 1 with a JAN from the sample data puts the screen into change mode and
                // fills the names from the related master tables.
                h.Show(1, 4901234567894);
                Assert.Equal("変更", h.Text("mlbl処理区分"));
                Assert.Equal(new[] { "チョコレート", "菓子", "食品", "山田製菓", "東京問屋", "12", "8%", "軽減税率", "216", "100.00" },
                    new[] { "txt商品名", "lblクラス名", "lbl部門名", "txtメーカー名", "txt仕入先名1", "txt仕入単品CD1", "lbl税率1_1_売価", "lbl税分類名称1_1_売価", "txt税込売価1_1", "txt税抜原価1_1" }.Select(h.Text));
                // The price grid is bound to a List<SYRITU>. Each row's KubnName and Ukins, the
                // latter formatted with no decimals, are joined, e.g. "会員:205".
                var rows = (System.Collections.Generic.List<SYRITU>)((GrapeCity.Win.MultiRow.GcMultiRow)h.C("Mrs売価")).DataSource;
                Assert.Equal("会員:205,社員:194", string.Join(",", rows.Select(r => r.KubnName + ":" + r.Ukins.ToString("0"))));

                // SNAME keys 4 (酒級) and 5 (単位)
                h.Show(1, 4901234567801);
                Assert.Equal("特級/本", h.Text("lbl酒級名") + "/" + h.Text("lbl単位名"));
            }
        }

        [Fact]
        public void ShowProduct_UnknownJan_IsNewOnAClearScreen()
        {
            using (var h = new H())
            {
                // A known product is shown first, so the unknown JAN must clear that product's
                // fields rather than leave them on screen.
                h.Show(1, 4901234567894);
                h.Show(1, 4900000000000);
                Assert.Equal("新規", h.Text("mlbl処理区分"));
                Assert.Equal("", h.Text("txt商品名") + h.Text("lbl部門名") + h.Text("txt仕入先名1"));
                // The typed JAN stays in the product field, so the new product can be registered
                // under it.
                Assert.Equal("4900000000000", h.Text("txt商品"));
            }
        }

        [Fact]
        public void StoreField_FixedByTheSettingIsLocked()
        {
            // processTenpo 2 sets gintIni処理店舗, which fixes the store field to 2 as soon as the
            // form starts.
            using (var h = new H(processTenpo: 2))
            {
                Assert.Equal("2", h.Text("txt店舗"));
                // OnGotFocus is called directly through reflection. This runs the form's focus
                // handling, which locks the fixed store field, without depending on the window
                // actually receiving focus.
                typeof(Control).GetMethod("OnGotFocus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(h.C("txt店舗"), new object[] { EventArgs.Empty });
                Assert.True(((TextBox)h.C("txt店舗")).ReadOnly);
            }
            using (var h = new H())
            {
                // With processTenpo 0 no store is fixed, so the field starts empty and stays
                // editable after focus.
                Assert.Equal("", h.Text("txt店舗"));
                h.C("txt店舗").Focus();
                Assert.False(((TextBox)h.C("txt店舗")).ReadOnly);
            }
        }

        [Fact]
        public void TaxPrices_Row2_TaxInFillsTaxOutAndTheSecondRate()
        {
            using (var h = new H())
            {
                // With sales tax class 1 and tax class 1 on row 2, the labels read 10%/標準税率. A
                // tax-in of 1,100 gives a tax-out of 1,000 (1,100 / 1.10). Column 2, with class 2
                // at 8%, takes that same tax-out of 1,000 and derives a tax-in of 1,080.
                h.Show(1, 4900000000000);
                h.Enter("txt税区分売上", "1");
                h.Enter("txt税分類2_1_売価", "1");
                Assert.Equal("10%/標準税率", h.Text("lbl税率2_1_売価") + "/" + h.Text("lbl税分類名称2_1_売価"));
                h.Enter("txt税分類2_2_売価", "2");
                h.Enter("txt税込売価2_1", "1,100");
                Assert.Equal("1,000", h.Text("txt税抜売価2_1"));
                Assert.Equal("1,000/1,080", h.Text("txt税抜売価2_2") + "/" + h.Text("txt税込売価2_2"));

                // a filled pair is left alone
                h.Enter("txt税込売価2_1", "2,200");
                Assert.Equal("1,000", h.Text("txt税抜売価2_1"));
            }
        }

        /// <summary>
        /// 125 × 1.10 = 137.5 and 123 × 1.10 = 135.3. Hasuu 0 truncates (137/135), 1 rounds half up
        /// (138/135) and 2 rounds up (138/136).
        /// </summary>
        [Theory]
        [InlineData(0, "137/135")]
        [InlineData(1, "138/135")]
        [InlineData(2, "138/136")]
        public void TaxPrices_Row3_RoundingFollowsHasuu(int hasuu, string expected)
        {
            using (var h = new H())
            {
                h.Show(1, 4900000000000);
                ModH1210MT_Main.gintHasuu = hasuu;
                h.Enter("txt税区分売上", "1");
                h.Enter("txt税分類3_1_売価", "1");
                h.Enter("txt税抜売価3_1", "125");
                string first = h.Text("txt税込売価3_1");
                // The tax-in field is emptied before the second value, because a pair that is
                // already filled is not recalculated.
                h.C("txt税込売価3_1").Text = "";
                h.Enter("txt税抜売価3_1", "123");
                Assert.Equal(expected, first + "/" + h.Text("txt税込売価3_1"));
            }
        }

        [Fact]
        public void TaxPrices_NonTaxableCopiesAndCostRow3UsesItsOwnHandler()
        {
            using (var h = new H())
            {
                h.Show(1, 4900000000000);
                // Sales tax class 2 is non-taxable, so the tax-in of 500 is copied unchanged into
                // the tax-out.
                h.Enter("txt税区分売上", "2");
                h.Enter("txt税分類2_1_売価", "1");
                h.Enter("txt税込売価2_1", "500");
                Assert.Equal("500", h.Text("txt税抜売価2_1"));

                ModH1210MT_Main.gintHasuu = 1;
                h.Enter("txt税区分仕入", "1");
                h.Enter("txt税分類3_1_原価", "2");
                // Cost row 3 with tax class 2 (8%) gives 100.5 × 1.08 = 108.54. Cost prices keep
                // two decimals.
                h.Enter("txt税抜原価3_1", "100.5");
                Assert.Equal("108.54", h.Text("txt税込原価3_1"));

                // an emptied tax class is taxed, not an error
                h.Enter("txt税区分仕入", "");
                h.C("txt税込原価3_1").Text = "";
                h.Enter("txt税抜原価3_1", "100");
                h.Enter("txt税分類2_1_原価", "2");
                h.Enter("txt税抜原価2_1", "100");
                // Once the purchase tax class is blank, both cost rows tax at 8%: 100 × 1.08 =
                // 108.00.
                Assert.Equal("108.00/108.00", h.Text("txt税込原価3_1") + "/" + h.Text("txt税込原価2_1"));
            }
        }

        [Fact]
        public void SupplierEntry_ShowsNameAndNextEosCodeForANewProduct()
        {
            using (var h = new H())
            {
                h.Show(1, 4900000000000);
                // On a new product, supplier 501 shows its name and EOS code 13, one past the 12
                // the sample product already uses with that supplier. Supplier 503 has no codes
                // yet and starts at 1, and the unknown supplier 999 leaves the name empty.
                h.Enter("txt仕入先2", "501");
                Assert.Equal("東京問屋/13", h.Text("txt仕入先名2") + "/" + h.Text("txt仕入単品CD2"));
                h.Enter("txt仕入先1", "503");
                Assert.Equal("名古屋物産/1", h.Text("txt仕入先名1") + "/" + h.Text("txt仕入単品CD1"));
                h.Enter("txt仕入先3", "999");
                Assert.Equal("", h.Text("txt仕入先名3"));
            }
        }

        [Fact]
        public void F1_SearchDialogPutsTheChosenProductOnScreen()
        {
            using (var h = new H())
            {
                h.Show(1, 4900000000000);
                // onForm runs on the modal search form that F1 opens. It moves to the row named
                // "生ビール 350ml" and calls the form's private Sub選択, as a selection by the user
                // would.
                H.Dialog(() => h.Key(Keys.F1), onForm: frm =>
                {
                    var grid = frm.Controls.OfType<DataGridView>().Single();
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["NM"].Value.ToString() == "生ビール 350ml").Cells[0];
                    frm.GetType().GetMethod("Sub選択", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, null);
                });
                Assert.Equal("生ビール 350ml", h.Text("txt商品名"));
            }
        }

        [Fact]
        public void F2_WithoutAPreviousProduct_SaysSo()
        {
            using (var h = new H())
            {
                // Only the key-down is sent, so from the form's side F2 is still held while the
                // message box is up.
                Assert.Equal("前回参照商品は、ありません。", H.Dialog(() => h.Key(Keys.F2, release: false)));
                // the release went to the dialog: the next press still acts
                var up = Message.Create(IntPtr.Zero, 0x0101, (IntPtr)(int)Keys.F2, IntPtr.Zero);
                ((IMessageFilter)h.F).PreFilterMessage(ref up);
                // The key-up has been fed through the form's message filter, so a second F2 must
                // act again and show the same message.
                Assert.Equal("前回参照商品は、ありません。", H.Dialog(() => h.Key(Keys.F2)));
            }
        }

        [Fact]
        public void F6_AllStoresThenBackToTheSetStore()
        {
            using (var h = new H())
            {
                // Each F6 toggles the copy target, first to all stores and then back to the set
                // store.
                h.Key(Keys.F6);
                Assert.Equal("対象は全店舗です。", h.Text("lblCopyTenpo"));
                h.Key(Keys.F6);
                Assert.Equal("対象は設定店舗のみです。", h.Text("lblCopyTenpo"));
            }
        }

        [Fact]
        public void F9_LabelPrintHandsTheFieldsToFrmTagPrint()
        {
            // The output file is deleted first, so the polling below only succeeds on a file
            // written in this run.
            string dir = Path.Combine(H.Root, "bin/Debug/net48"), output = Path.Combine(dir, "FrmTagPrint.out");
            string cwd = Environment.CurrentDirectory;
            File.Delete(output);
            try
            {
                using (var h = new H())
                {
                    // The label program is started relative to the current directory, so the
                    // directory is pointed at the build output that holds it.
                    Environment.CurrentDirectory = dir;
                    h.Show(1, 4901234567894);
                    h.C("txt商品名").Text = "Choco \"Big\" bar";
                    h.Key(Keys.F9);
                    // Waits up to about 10 s for the file to appear, then 300 ms more so it is
                    // fully written.
                    for (int i = 0; i < 100 && !File.Exists(output); i++) Thread.Sleep(100);
                    Thread.Sleep(300);
                    string[] fields = File.ReadAllLines(output);
                    // The fields come in order, starting with the JAN and ending with the calling
                    // program's id. The name keeps its embedded quotes through the hand-off.
                    Assert.Equal(new[] { "4901234567894", "10", "501", "1001", "Choco \"Big\" bar", "食品", "東京問屋", "山田製菓" }, fields.Take(8));
                    Assert.Equal("H1210MT", fields.Last());
                    // the form comes back on its own thread when the label program ends
                    int ui = Thread.CurrentThread.ManagedThreadId, seen = 0;
                    // Records which thread raises EnabledChanged when the form is re-enabled.
                    h.F.EnabledChanged += (s, e) => seen = Thread.CurrentThread.ManagedThreadId;
                    // Messages are pumped for up to about 5 s, because the re-enable only runs
                    // once the UI thread processes it.
                    for (int i = 0; i < 100 && !h.F.Enabled; i++) { Application.DoEvents(); Thread.Sleep(50); }
                    Assert.True(h.F.Enabled);
                    Assert.Equal(ui, seen);

                    // From the temp directory the label program cannot be found, so F9 reports
                    // that it cannot run and cancels.
                    Environment.CurrentDirectory = Path.GetTempPath();
                    Assert.Equal("ラベル印刷が実行できません。実行をキャンセルします。", H.Dialog(() => h.Key(Keys.F9)));
                }
            }
            finally
            {
                // Restored so that later tests do not run from the build output or the temp
                // directory.
                Environment.CurrentDirectory = cwd;
            }
        }
    }
}
