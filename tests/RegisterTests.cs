/*
 * Registers, changes and deletes products with F12 and F3, then checks the tables directly through
 * H.Rows. Each test starts from reloaded data, sometimes altered by setup SQL passed to H, e.g. to
 * change an SNAME setting or rename a table so a write fails. Local and link-schema rows are
 * checked together. So is the ssyohn history kubn, which these tests show as 1 for new, 2 for
 * change and 3 for delete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace H1210MT.Tests
{
    public class RegisterTests
    {
        /// <summary>
        /// Today's date as an integer in yyyymmdd form, for comparison with deldate.
        /// </summary>
        private const string Today = "to_char(now(), 'YYYYMMDD')::int";

        /// <summary>
        /// The least a new product needs: name, department 10, supplier 502 entered so that its
        /// lookup runs, and a tax-in price of 330.
        /// </summary>
        private static void Fill(H h, string name)
        {
            h.C("txt商品名").Text = name;
            h.C("txt部門").Text = "10";
            h.Enter("txt仕入先1", "502");
            h.C("txt税込売価1_1").Text = "330";
        }

        [Fact]
        public void F12_NewProductsOneAfterAnother_ThenF2BringsTheLastBack()
        {
            using (var h = new H())
            {
                h.Show(1, 4900000000017);
                Fill(h, "Gum");
                h.Key(Keys.F12);
                // A successful F12 clears the screen, including the mode label and the JAN.
                Assert.Equal("", h.Text("mlbl処理区分") + h.Text("txt商品") + h.Text("txt商品名"));
                h.Show(1, 4900000000024);
                Fill(h, "Candy");
                h.Key(Keys.F12);

                // cd < 4901000000000 keeps only the two new products, since the sample JANs lie
                // above it.
                Assert.Equal("4900000000017,Gum,10,502,330.00;4900000000024,Candy,10,502,330.00", H.Rows("select cd, nm, bumon, siire, ukins from syohn where cd < 4901000000000 order by cd"));
                Assert.Equal("1,1;1,1", H.Rows("select s.kubn, p.kubn from ssyohn s join syohnpr p using (cd) order by cd"));
                Assert.Equal("2", H.Rows("select count(*) from syohn_h where cd < 4901000000000"));
                // Supplier 502's EOS codes are numbered 1 and 2 in registration order.
                Assert.Equal("4900000000017,1;4900000000024,2", H.Rows("select jan, eoscd from eoscd where siire = 502 order by jan"));

                // F2 asks, with a Yes answer, to bring back the last registered product, listing
                // its store, JAN and name.
                string msg = H.Dialog(() => h.Key(Keys.F2), DialogResult.Yes);
                Assert.Contains("店舗 : 1\r\n    商品 : 4900000000024\r\n    名前 : Candy", msg);
                Assert.Equal("Candy", h.Text("txt商品名"));
                // The first product is found stored, so showing it again puts the screen in change
                // mode.
                h.Show(1, 4900000000017);
                Assert.Equal("変更/Gum", h.Text("mlbl処理区分") + "/" + h.Text("txt商品名"));
            }
        }

        [Fact]
        public void F12_ChangeThenF3Delete_LocalAndLinkTogether()
        {
            using (var h = new H())
            {
                h.Show(1, 4901234567894);
                h.C("txt商品名").Text = "Dark";
                h.Enter("txt仕入先1", "502");
                h.C("txt仕入単品CD1").Text = "5";
                h.Key(Keys.F12);
                Assert.Equal("Dark,502", H.Rows("select nm, siire from syohn where tenpo = 1 and cd = 4901234567894"));
                Assert.Equal("502,5", H.Rows("select siire, eoscd from eoscd where jan = 4901234567894"));
                // A single history row with kubn 2 records the change.
                Assert.Equal("2", H.Rows("select kubn from ssyohn"));
                // link row absent: inserted, with its SYOHN_H and SYRITU under the link company
                Assert.Equal("1,1,Dark,0", H.Rows("select kaisya, tenpo, nm, deldate from link.syohn"));
                Assert.Equal("1", H.Rows("select count(*) from link.syohn_h"));
                // Link SYRITU rows are written with it: sub 0 carries the product name, subs 1 and
                // 2 the price kinds.
                Assert.Equal("0,Dark;1,会員;2,社員", H.Rows("select sub, nm from link.syritu order by sub"));

                // link row present: updated
                h.Show(1, 4901234567894);
                h.C("txt商品名").Text = "Bitter";
                h.Key(Keys.F12);
                Assert.Equal("Bitter;Bitter", H.Rows("select nm from syohn where cd = 4901234567894 union all select nm from link.syohn"));

                h.Show(1, 4901234567894);
                // F3 only switches the screen to delete mode. The following F12 carries the delete
                // out.
                h.Key(Keys.F3);
                Assert.Equal("削除", h.Text("mlbl処理区分"));
                h.Key(Keys.F12);
                // A delete sets deldate to today on the local and link rows, while their SYOHN_H
                // rows are removed.
                Assert.Equal("True;True", H.Rows($"select deldate = {Today} from syohn where cd = 4901234567894 union all select deldate = {Today} from link.syohn"));
                Assert.Equal("0,0", H.Rows("select (select count(*) from syohn_h where cd = 4901234567894), (select count(*) from link.syohn_h)"));
                // Ordered by time, the history reads 2, 2, 3: two changes and then the delete.
                Assert.Equal("2,2,3", H.Rows("select string_agg(kubn::text, ',' order by udate, utime, kubn) from ssyohn"));
                Assert.Equal("1;1", H.Rows("select string_agg(distinct tg::text, ',') from syritu union all select string_agg(distinct tg::text, ',') from link.syritu"));
            }
        }

        [Fact]
        public void F6ThenF12_UpdatesTheStoreThatHasItAndInsertsTheOthers()
        {
            using (var h = new H())
            {
                h.Show(1, 4901234567894);
                h.Key(Keys.F6);
                h.C("txt商品名").Text = "All";
                h.Key(Keys.F12);
                // With F6, store 1 already had the product and is updated (kubn 2), while stores 2
                // and 3 are inserted (kubn 1).
                Assert.Equal("1,All,2;2,All,1;3,All,1", H.Rows("select y.tenpo, y.nm, s.kubn from syohn y join ssyohn s using (tenpo, cd) where cd = 4901234567894 order by tenpo"));
                Assert.Equal("1;2;3", H.Rows("select tenpo from link.syohn order by tenpo"));
                Assert.Equal("3", H.Rows("select count(*) from syohn_h where cd = 4901234567894"));
            }
        }

        [Fact]
        public void CrossMall_OneTanakanRowPerStoreAndJan()
        {
            // The setup changes SNAME 999/451, after which F12 also writes TANAKAN rows.
            using (var h = new H("update sname set value2 = 1 where main = 999 and sub = 451;"))
            {
                h.Show(1, 4901234567894);
                h.Key(Keys.F6);
                h.Key(Keys.F12);
                h.Show(1, 4901234567801);
                h.Key(Keys.F12);
                // Six rows, stores 1 to 3 for each JAN, with none repeated across the two
                // registrations.
                Assert.Equal("1,1,1,4901234567801,2,1,H1210MT;1,1,2,4901234567801,2,1,H1210MT;1,1,3,4901234567801,2,1,H1210MT;"
                    + "1,1,1,4901234567894,2,1,H1210MT;1,1,2,4901234567894,2,1,H1210MT;1,1,3,4901234567894,2,1,H1210MT",
                    H.Rows("select tenpo, tnmtno, ttenpo, tjan, tyou, tbumon, pgmid from tanakan order by tjan, ttenpo"));
            }
        }

        [Fact]
        public void F12_HistoryOff_NothingInModeZero_AllZeroPriceRowsSkipped()
        {
            // The setup changes SNAME 999/32. An F12 on an empty screen, still in mode zero, then
            // writes no history at all.
            using (var h = new H("update sname set value1 = 0 where main = 999 and sub = 32;"))
            {
                h.Key(Keys.F12);
                Assert.Equal("0", H.Rows("select count(*) from ssyohn"));

                h.Show(1, 4901234567894);
                var rows = (List<SYRITU>)((GrapeCity.Win.MultiRow.GcMultiRow)h.C("Mrs売価")).DataSource;
                // Zeroing every price on the second grid row makes F12 skip that row. Only subs 0
                // and 1 remain in syritu, and syohnpr gets no row.
                rows[1].Ritu = rows[1].Ukin = rows[1].Ukins = 0;
                h.Key(Keys.F12);
                Assert.Equal("0", H.Rows("select count(*) from syohnpr"));
                Assert.Equal("0,チョコレート;1,会員", H.Rows("select sub, nm from syritu order by sub"));
            }
        }

        [Fact]
        public void F12_APriceTypedInTheGridIsSaved()
        {
            using (var h = new H())
            {
                h.Show(1, 4901234567894);
                var grid = (DataGridView)h.C("Mrs売価");
                ((TabControl)h.C("TabControl1")).SelectedTab = (TabPage)h.C("TabPage売価");
                // The cell is changed through a real editing control, so the value reaches the
                // bound data as typing would. The tab is selected first so the grid can edit.
                grid.CurrentCell = grid["Ritu", 0];
                Assert.True(grid.BeginEdit(false));
                grid.EditingControl.Text = "96";
                grid.EndEdit();
                h.Key(Keys.F12);
                // The 96 typed into the first row is stored as the ritu of syritu sub 1.
                Assert.Equal("96.00", H.Rows("select ritu from syritu where sub = 1"));
            }
        }

        [Fact]
        public void F12_AFailedWriteSaysSoAndKeepsTheScreen()
        {
            // Renaming ssyohn makes the history write fail. The error message appears, the screen
            // keeps the product in change mode, and no link row remains.
            using (var h = new H("alter table ssyohn rename to ssyohn_x;"))
            {
                h.Show(1, 4901234567894);
                Assert.Equal("登録できませんでした。", H.Dialog(() => h.Key(Keys.F12)));
                Assert.Equal("変更/チョコレート", h.Text("mlbl処理区分") + "/" + h.Text("txt商品名"));
                Assert.Equal("0", H.Rows("select count(*) from link.syohn"));
            }
            // the link database's price rows fail
            using (var h = new H("alter table link.syritu rename to syritu_x;"))
            {
                h.Show(1, 4901234567894);
                // A failure on the link side's price table gives the same message.
                Assert.Equal("登録できませんでした。", H.Dialog(() => h.Key(Keys.F12)));
            }
        }
    }
}
