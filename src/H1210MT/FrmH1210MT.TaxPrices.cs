/*
 * Keeps each pair of tax-including and tax-excluding price boxes in step when one of them loses
 * focus. It covers selling prices in slots 2_1, 2_2, 3_1 and 3_2, and cost prices in slots 2_1 and
 * 3_1. Each handler parses the box just left and reads the rate from that slot's percent label. It
 * fills the partner box only while that box is still zero, so a typed value is never overwritten.
 * Non-taxable items (tax division 2) copy the amount unchanged; all others go through the mclsTAX
 * conversions with the rounding setting gintHasuu. After filling its own pair, each selling
 * handler also seeds the other slot of the same row if that slot has a tax class but no prices
 * yet.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using GrapeCity.Win.MultiRow;
using System.Windows.Forms;
using static cls共通処理.cls共通;
using static cls共通処理.ClsStringUtils;
using static cls共通処理.ClsBaseForm;
using static cntHaedPanel.cntHaedPanel;
using static cntFkeyPanel.cntFkeyPanel;
using static cntHaedPanel.ExecFunc;
using static cntFkeyPanel.ExecFkeyFunc;
using static H1210MT.ModH1210MT_Main;
using static clsCommDB.clsCommDB;
using static clsTENPO.DataGetTENPO31;
using static clsBUMON.clsBUMON;
using static clsBUMON.DataGetBUMON31;
using static clsCLASS.DataGetCLASS31;
using static clsSNAME.DataGetCLASS;
using static clsMAKER.DataGetCLASS;
using static clsSIIRE.clsSIIRE;
using static clsSIIRE.DataGetDLSIIRE;
using static clsSIIRE.DataGetSIIRE;
using static clsEOSCD.clsEOSCD;
using static clsEOSCD.DataGetEOSCD;
using static clsSETMF.DataGetCLASS;
using static clsSYOHN.DataGetCLASS;
using static clsSYOHN_H.DataGetCLASS;
using static clsSSYOHN.DataGetCLASS;
using static clsTANTO.DataGetCLASS;
using static clsMIXMT.DataGetCLASS;
using static clsTAXMF.clsTAXMF;
using static clsTAXMF.DataGetCLASS;
using static clsSYOHNPR.DataGetCLASS;
using static ClsLASTSIIRE.DataGetCLASS;
using static Frm店舗選択.FormFrm店舗選択;
using static clsBSYOHN.DataGetBSYOHN;
using static clsHINBAN.clsHINBAN;
using static clsHINBAN.DataGetHINBAN;
using static FrmMaker_Quick.FormFrmMaker_Quick;
using static clsSYCATA.DataGetSYCATA;
using static clsTANAKAN配列.DataGetTANAK;
using static clsSYRITU.DataGetSYRITU;
using static clsSYSTM.DataGetSYSTM;

namespace H1210MT
{
    public partial class FrmH1210MT
    {
        /// <summary>
        /// Runs when the tax-including selling price of slot 2_1 loses focus. It derives the
        /// tax-excluding price and may then seed slot 2_2. For example, text "1,100" with rate
        /// label "10%" passes 1100 and 10 to the conversion, and the result is shown as a whole
        /// number with thousands separators.
        /// </summary>
        private void txt税込売価2_1_LostFocus(object sender, EventArgs e)
        {
            cls共通.mclsTAX mc_objTax = new cls共通.mclsTAX();
            decimal decUriWoTax;

            decimal decUriWithTax;

            decimal decTaxRate;

            // Commas are stripped before Conversion.Val, which reads the leading number and gives
            // 0 for blank or non-numeric text, so an empty box counts as 0.
            decUriWithTax     = new decimal(Conversion.Val(Strings.Replace(txt税込売価2_1.Text, ",", "", 1, -1, CompareMethod.Binary)));
            // The label holds text such as "10%", written by Sub税分類_Set, or "0%" after
            // Sub画面_Clear. Stripping commas and the percent sign leaves a number for
            // Conversions.ToDecimal. The rate is parsed before the guard below, so the label must
            // hold a number even when nothing will be filled.
            decTaxRate        = Conversions.ToDecimal(lbl税率2_1_売価.Text.Replace(",", "").Replace("%", ""));

            // If the partner box already holds any non-zero amount, the handler stops here, so
            // only an empty partner is ever derived.
            if (Conversion.Val(Strings.Replace(txt税抜売価2_1.Text, ",", "", 1, -1, CompareMethod.Binary)) != 0)
            {
                return;
            }

            // Sales tax division 2 puts the same text in both boxes. Any other value, including 0
            // or blank, goes through the rate conversion.
            if (Conversion.Val(txt税区分売上.Text) == 2)
            {
                // 非課税
                txt税抜売価2_1.Text = txt税込売価2_1.Text;
            }
            else
            {
                // Selling prices always pass 0 as the third argument and are shown with "#,##0";
                // the cost handlers pass 2 and use "#,##0.00".
                decUriWoTax = mc_objTax.GetPriceWithoutTax(decUriWithTax, decTaxRate, 0, gintHasuu);
                txt税抜売価2_1.Text = Strings.Format(decUriWoTax, "#,##0");
            }

            // Seeds slot 2_2 only when its tax class text is not "0" and both of its prices round
            // to 0. The test compares text, so a blank class box also passes. Slot 2_1's
            // tax-excluding price is copied, and the tax-including price is then computed with
            // slot 2_2's own rate.
            if (txt税分類2_2_売価.Text != "0" && Math.Round(Conversion.Val( txt税抜売価2_2.Text.Replace(",",""))) == 0 && Math.Round(Conversion.Val(txt税込売価2_2.Text.Replace(",", ""))) == 0)
            {
                txt税抜売価2_2.Text = txt税抜売価2_1.Text;
                // The copied text is parsed again because decUriWoTax is not set on the
                // non-taxable path. This way the displayed, already rounded amount is the one
                // converted.
                decUriWoTax = new decimal(Conversion.Val(Strings.Replace(txt税抜売価2_2.Text, ",", "", 1, -1, CompareMethod.Binary)));
                decTaxRate = Conversions.ToDecimal(lbl税率2_2_売価.Text.Replace(",", "").Replace("%", ""));
                if (Conversion.Val(txt税区分売上.Text) == 2)
                {
                    // 非課税
                    txt税込売価2_2.Text = txt税抜売価2_2.Text;
                }
                else
                {
                    // Slot 2_2 is always derived from its tax-excluding price, even when the user
                    // started from a tax-including price in slot 2_1.
                    decUriWithTax = mc_objTax.GetPriceWithTax(decUriWoTax, decTaxRate, 0, gintHasuu);
                    txt税込売価2_2.Text = Strings.Format(decUriWithTax, "#,##0");
                }
            }
        }

        /// <summary>
        /// The opposite direction for slot 2_1. It derives the tax-including price from the
        /// tax-excluding one, then seeds slot 2_2 under the same rule as txt税込売価2_1_LostFocus.
        /// </summary>
        private void txt税抜売価2_1_LostFocus(object sender, EventArgs e)
        {
            cls共通.mclsTAX mc_objTax = new cls共通.mclsTAX();
            decimal decUriWoTax ;

            decimal decUriWithTax;

            decimal decTaxRate;

            decUriWoTax = new decimal(Conversion.Val(Strings.Replace(txt税抜売価2_1.Text, ",", "", 1, -1, CompareMethod.Binary)));
            decTaxRate = Conversions.ToDecimal(lbl税率2_1_売価.Text.Replace(",", "").Replace("%", ""));

            // Stops when the tax-including box already has a value such as "1,100", leaving both
            // boxes as they are.
            if (Conversion.Val(Strings.Replace(txt税込売価2_1.Text, ",", "", 1, -1, CompareMethod.Binary)) != 0)
            {
                return;
            }

            if (Conversion.Val(txt税区分売上.Text) == 2)
            {
                // 非課税
                txt税込売価2_1.Text = txt税抜売価2_1.Text;
            }
            else
            {
                // For example, a tax-excluding price of 1000 at rate 10 calls
                // GetPriceWithTax(1000, 10, 0, gintHasuu), and the result is formatted without
                // decimals.
                decUriWithTax = mc_objTax.GetPriceWithTax(decUriWoTax, decTaxRate, 0, gintHasuu);
                txt税込売価2_1.Text = Strings.Format(decUriWithTax, "#,##0");
            }

            // Same seeding rule as the tax-including handler. Slot 2_1's tax-excluding text is
            // copied as it is, then converted with slot 2_2's rate.
            if (txt税分類2_2_売価.Text != "0" && Math.Round(Conversion.Val(txt税抜売価2_2.Text.Replace(",", ""))) == 0 && Math.Round(Conversion.Val(txt税込売価2_2.Text.Replace(",", ""))) == 0)
            {
                txt税抜売価2_2.Text = txt税抜売価2_1.Text;
                decUriWoTax = new decimal(Conversion.Val(Strings.Replace(txt税抜売価2_2.Text, ",", "", 1, -1, CompareMethod.Binary)));
                decTaxRate = Conversions.ToDecimal(lbl税率2_2_売価.Text.Replace(",", "").Replace("%", ""));
                if (Conversion.Val(txt税区分売上.Text) == 2)
                {
                    // 非課税
                    txt税込売価2_2.Text = txt税抜売価2_2.Text;
                }
                else
                {
                    decUriWithTax = mc_objTax.GetPriceWithTax(decUriWoTax, decTaxRate, 0, gintHasuu);
                    txt税込売価2_2.Text = Strings.Format(decUriWithTax, "#,##0");
                }
            }
        }

        /// <summary>
        /// The reverse direction for slot 2_2. It fills the tax-excluding price from the
        /// tax-including one, then seeds slot 2_1 if that slot has a class and no prices.
        /// </summary>
        private void txt税込売価2_2_LostFocus(object sender, EventArgs e)
        {
            cls共通.mclsTAX mc_objTax = new cls共通.mclsTAX();
            decimal decUriWoTax;
            
            decimal decUriWithTax;

            decimal decTaxRate;

            decUriWithTax = new decimal(Conversion.Val(Strings.Replace(txt税込売価2_2.Text, ",", "", 1, -1, CompareMethod.Binary)));
            // Uses slot 2_2's own rate label, so the two slots of a row can convert at different
            // rates.
            decTaxRate = Conversions.ToDecimal(lbl税率2_2_売価.Text.Replace(",", "").Replace("%", ""));

            if (Conversion.Val(Strings.Replace(txt税抜売価2_2.Text, ",", "", 1, -1, CompareMethod.Binary)) != 0)
            {
                return;
            }

            if (Conversion.Val(txt税区分売上.Text) == 2)
            {
                // 非課税
                txt税抜売価2_2.Text = txt税込売価2_2.Text;
            }
            else
            {
                decUriWoTax = mc_objTax.GetPriceWithoutTax(decUriWithTax, decTaxRate, 0, gintHasuu);
                txt税抜売価2_2.Text = Strings.Format(decUriWoTax, "#,##0");
            }
            // Seeding runs back into slot 2_1 with slot 2_1's rate, so a price entered first in
            // either slot fills the other.
            if (txt税分類2_1_売価.Text != "0" && Math.Round(Conversion.Val(txt税抜売価2_1.Text.Replace(",", ""))) == 0 && Math.Round(Conversion.Val(txt税込売価2_1.Text.Replace(",", ""))) == 0)
            {
                txt税抜売価2_1.Text = txt税抜売価2_2.Text;
                decUriWoTax = new decimal(Conversion.Val(Strings.Replace(txt税抜売価2_1.Text, ",", "", 1, -1, CompareMethod.Binary)));
                decTaxRate = Conversions.ToDecimal(lbl税率2_1_売価.Text.Replace(",", "").Replace("%", ""));
                if (Conversion.Val(txt税区分売上.Text) == 2)
                {
                    // 非課税
                    txt税込売価2_1.Text = txt税抜売価2_1.Text;
                }
                else
                {
                    decUriWithTax = mc_objTax.GetPriceWithTax(decUriWoTax, decTaxRate, 0, gintHasuu);
                    txt税込売価2_1.Text = Strings.Format(decUriWithTax, "#,##0");
                }
            }
        }

        /// <summary>
        /// The tax-excluding handler for slot 2_2. It derives the tax-including price and may seed
        /// slot 2_1.
        /// </summary>
        private void txt税抜売価2_2_LostFocus(object sender, EventArgs e)
        {

            cls共通.mclsTAX mc_objTax = new cls共通.mclsTAX();
            decimal decUriWoTax;

            decimal decUriWithTax;

            decimal decTaxRate;

            decUriWoTax = new decimal(Conversion.Val(Strings.Replace(txt税抜売価2_2.Text, ",", "", 1, -1, CompareMethod.Binary)));
            decTaxRate = Conversions.ToDecimal(lbl税率2_2_売価.Text.Replace(",", "").Replace("%", ""));

            // Leaves the tax-including box alone once it holds a non-zero amount.
            if (Conversion.Val(Strings.Replace(txt税込売価2_2.Text, ",", "", 1, -1, CompareMethod.Binary)) != 0)
            {
                return;
            }

            if (Conversion.Val(txt税区分売上.Text) == 2)
            {
                // 非課税
                txt税込売価2_2.Text = txt税抜売価2_2.Text;
            }
            else
            {
                decUriWithTax = mc_objTax.GetPriceWithTax(decUriWoTax, decTaxRate, 0, gintHasuu);
                txt税込売価2_2.Text = Strings.Format(decUriWithTax, "#,##0");
            }
            // Copies slot 2_2's tax-excluding text into slot 2_1 only while slot 2_1 has a class
            // and both of its prices are still zero.
            if (txt税分類2_1_売価.Text != "0" && Math.Round(Conversion.Val(txt税抜売価2_1.Text.Replace(",", ""))) == 0 && Math.Round(Conversion.Val(txt税込売価2_1.Text.Replace(",", ""))) == 0)
            {
                txt税抜売価2_1.Text = txt税抜売価2_2.Text;
                decUriWoTax = new decimal(Conversion.Val(Strings.Replace(txt税抜売価2_1.Text, ",", "", 1, -1, CompareMethod.Binary)));
                decTaxRate = Conversions.ToDecimal(lbl税率2_1_売価.Text.Replace(",", "").Replace("%", ""));
                if (Conversion.Val(txt税区分売上.Text) == 2)
                {
                    // 非課税
                    txt税込売価2_1.Text = txt税抜売価2_1.Text;
                }
                else
                {
                    decUriWithTax = mc_objTax.GetPriceWithTax(decUriWoTax, decTaxRate, 0, gintHasuu);
                    txt税込売価2_1.Text = Strings.Format(decUriWithTax, "#,##0");
                }
            }
        }

        /// <summary>
        /// Cost version for slot 2_1. It derives the tax-excluding cost from the tax-including
        /// cost, using the purchase tax division and the cost rate label. There is no second cost
        /// slot to seed.
        /// </summary>
        private void txt税込原価2_1_LostFocus(object sender, EventArgs e)
        {
            cls共通.mclsTAX mc_objTax = new cls共通.mclsTAX();
            decimal decGenWoTax;

            decimal decGenWithTax;
            
            decimal decTaxRate;

            decGenWithTax = new decimal(Conversion.Val(Strings.Replace(txt税込原価2_1.Text, ",", "", 1, -1, CompareMethod.Binary)));
            decTaxRate    = Conversions.ToDecimal(lbl税率2_1_原価.Text.Replace(",","").Replace("%",""));

            if (Conversion.Val(Strings.Replace(txt税抜原価2_1.Text, ",", "", 1, -1, CompareMethod.Binary)) != 0)
            {
                return;
            }

            // Purchases use txt税区分仕入 instead of the sales division, so one product can be taxable
            // on one side and non-taxable on the other.
            if (Conversion.Val(txt税区分仕入.Text) == 2)
            {
                // 非課税
                txt税抜原価2_1.Text = txt税込原価2_1.Text;
            }
            else
            {
                // Costs pass 2 and are shown with two decimals; for example, 1234.5 displays as
                // "1,234.50".
                decGenWoTax = mc_objTax.GetPriceWithoutTax(decGenWithTax, decTaxRate, 2, gintHasuu);
                txt税抜原価2_1.Text = Strings.Format(decGenWoTax, "#,##0.00");
            }
        }

        /// <summary>
        /// The opposite direction for the slot 2_1 cost. It fills the tax-including cost only while
        /// that box is still zero.
        /// </summary>
        private void txt税抜原価2_1_LostFocus(object sender, EventArgs e)
        {
            cls共通.mclsTAX mc_objTax = new cls共通.mclsTAX();
            decimal decGenWoTax;
            
            decimal decGenWithTax;

            decimal decTaxRate;

            decGenWoTax = new decimal(Conversion.Val(Strings.Replace(txt税抜原価2_1.Text, ",", "", 1, -1, CompareMethod.Binary)));
            decTaxRate = Conversions.ToDecimal(lbl税率2_1_原価.Text.Replace(",", "").Replace("%", ""));

            if (Conversion.Val(Strings.Replace(txt税込原価2_1.Text, ",", "", 1, -1, CompareMethod.Binary)) != 0)
            {
                return;
            }

            if (Conversion.Val(txt税区分仕入.Text) == 2)
            {
                // 非課税
                txt税込原価2_1.Text = txt税抜原価2_1.Text;
            }
            else
            {
                // Same call as for selling prices but with 2 as the third argument, and the result
                // is formatted with two decimals.
                decGenWithTax = mc_objTax.GetPriceWithTax(decGenWoTax, decTaxRate, 2, gintHasuu);
                txt税込原価2_1.Text = Strings.Format(decGenWithTax, "#,##0.00");
            }
        }

        /// <summary>
        /// Refreshes the rate and class name for slot 3_1's selling tax class. The price handlers
        /// for slot 3_1 read this rate label, so the class should be entered before the prices.
        /// </summary>
        private void txt税分類3_1_売価_LostFocus(object sender, EventArgs e)
        {
            Sub税分類_Set(txt税分類3_1_売価, lbl税率3_1_売価, lbl税分類名称3_1_売価);
        }

        /// <summary>
        /// Slot 3_1 version of the slot 2_1 tax-including handler. It seeds slot 3_2 when that slot
        /// has a class and no prices.
        /// </summary>
        private void txt税込売価3_1_LostFocus(object sender, EventArgs e)
        {
            cls共通.mclsTAX mc_objTax = new cls共通.mclsTAX();
            decimal decUriWoTax;
            
            decimal decUriWithTax;

            decimal decTaxRate;

            decUriWithTax = new decimal(Conversion.Val(Strings.Replace(txt税込売価3_1.Text, ",", "", 1, -1, CompareMethod.Binary)));
            decTaxRate = Conversions.ToDecimal(lbl税率3_1_売価.Text.Replace(",", "").Replace("%", ""));

            if (Conversion.Val(Strings.Replace(txt税抜売価3_1.Text, ",", "", 1, -1, CompareMethod.Binary)) != 0)
            {
                return;
            }

            if (Conversion.Val(txt税区分売上.Text) == 2)
            {
                // 非課税
                txt税抜売価3_1.Text = txt税込売価3_1.Text;
            }
            else
            {
                decUriWoTax = mc_objTax.GetPriceWithoutTax(decUriWithTax, decTaxRate, 0, gintHasuu);
                txt税抜売価3_1.Text = Strings.Format(decUriWoTax, "#,##0");
            }
            // Slot 3_2 is seeded from slot 3_1's tax-excluding text and converted with slot 3_2's
            // rate.
            if (txt税分類3_2_売価.Text != "0" && Math.Round(Conversion.Val(txt税抜売価3_2.Text.Replace(",", ""))) == 0 && Math.Round(Conversion.Val(txt税込売価3_2.Text.Replace(",", ""))) == 0)
            {
                txt税抜売価3_2.Text = txt税抜売価3_1.Text;
                decUriWoTax = new decimal(Conversion.Val(Strings.Replace(txt税抜売価3_2.Text, ",", "", 1, -1, CompareMethod.Binary)));
                decTaxRate = Conversions.ToDecimal(lbl税率3_2_売価.Text.Replace(",", "").Replace("%", ""));
                if (Conversion.Val(txt税区分売上.Text) == 2)
                {
                    // 非課税
                    txt税込売価3_2.Text = txt税抜売価3_2.Text;
                }
                else
                {
                    decUriWithTax = mc_objTax.GetPriceWithTax(decUriWoTax, decTaxRate, 0, gintHasuu);
                    txt税込売価3_2.Text = Strings.Format(decUriWithTax, "#,##0");
                }
            }
        }

        /// <summary>
        /// Tax-excluding handler for slot 3_1. It derives the tax-including price and may seed slot
        /// 3_2.
        /// </summary>
        private void txt税抜売価3_1_LostFocus(object sender, EventArgs e)
        {
            cls共通.mclsTAX mc_objTax = new cls共通.mclsTAX();
            decimal decUriWoTax ;

            decimal decUriWithTax;

            decimal decTaxRate;

            decUriWoTax = new decimal(Conversion.Val(Strings.Replace(txt税抜売価3_1.Text, ",", "", 1, -1, CompareMethod.Binary)));
            decTaxRate = Conversions.ToDecimal(lbl税率3_1_売価.Text.Replace(",", "").Replace("%", ""));

            if (Conversion.Val(Strings.Replace(txt税込売価3_1.Text, ",", "", 1, -1, CompareMethod.Binary)) != 0)
            {
                return;
            }

            if (Conversion.Val(txt税区分売上.Text) == 2)
            {
                // 非課税
                txt税込売価3_1.Text = txt税抜売価3_1.Text;
            }
            else
            {
                decUriWithTax = mc_objTax.GetPriceWithTax(decUriWoTax, decTaxRate, 0, gintHasuu);
                txt税込売価3_1.Text = Strings.Format(decUriWithTax, "#,##0");
            }
            // Same seeding rule as the other selling handlers: the class text must not be "0" and
            // both slot 3_2 prices must round to 0.
            if (txt税分類3_2_売価.Text != "0" && Math.Round(Conversion.Val(txt税抜売価3_2.Text.Replace(",", ""))) == 0 && Math.Round(Conversion.Val(txt税込売価3_2.Text.Replace(",", ""))) == 0)
            {
                txt税抜売価3_2.Text = txt税抜売価3_1.Text;
                decUriWoTax = new decimal(Conversion.Val(Strings.Replace(txt税抜売価3_2.Text, ",", "", 1, -1, CompareMethod.Binary)));
                decTaxRate = Conversions.ToDecimal(lbl税率3_2_売価.Text.Replace(",", "").Replace("%", ""));
                if (Conversion.Val(txt税区分売上.Text) == 2)
                {
                    // 非課税
                    txt税込売価3_2.Text = txt税抜売価3_2.Text;
                }
                else
                {
                    decUriWithTax = mc_objTax.GetPriceWithTax(decUriWoTax, decTaxRate, 0, gintHasuu);
                    txt税込売価3_2.Text = Strings.Format(decUriWithTax, "#,##0");
                }
            }
        }

        /// <summary>
        /// Tax-including handler for slot 3_2. It derives the tax-excluding price and may seed slot
        /// 3_1 using slot 3_1's rate.
        /// </summary>
        private void txt税込売価3_2_LostFocus(object sender, EventArgs e)
        {
            cls共通.mclsTAX mc_objTax = new cls共通.mclsTAX();
            decimal decUriWoTax;
                                   
            decimal decUriWithTax;

            decimal decTaxRate;

            decUriWithTax = new decimal(Conversion.Val(Strings.Replace(txt税込売価3_2.Text, ",", "", 1, -1, CompareMethod.Binary)));
            decTaxRate = Conversions.ToDecimal(lbl税率3_2_売価.Text.Replace(",", "").Replace("%", ""));

            if (Conversion.Val(Strings.Replace(txt税抜売価3_2.Text, ",", "", 1, -1, CompareMethod.Binary)) != 0)
            {
                return;
            }

            if (Conversion.Val(txt税区分売上.Text) == 2)
            {
                // 非課税
                txt税抜売価3_2.Text = txt税込売価3_2.Text;
            }
            else
            {
                decUriWoTax = mc_objTax.GetPriceWithoutTax(decUriWithTax, decTaxRate, 0, gintHasuu);
                txt税抜売価3_2.Text = Strings.Format(decUriWoTax, "#,##0");
            }
            // Fills slot 3_1 from slot 3_2 only while slot 3_1 has a class and no prices, so an
            // earlier entry in slot 3_1 is kept.
            if (txt税分類3_1_売価.Text != "0" && Math.Round(Conversion.Val(txt税抜売価3_1.Text.Replace(",", ""))) == 0 && Math.Round(Conversion.Val(txt税込売価3_1.Text.Replace(",", ""))) == 0)
            {
                txt税抜売価3_1.Text = txt税抜売価3_2.Text;
                decUriWoTax = new decimal(Conversion.Val(Strings.Replace(txt税抜売価3_1.Text, ",", "", 1, -1, CompareMethod.Binary)));
                decTaxRate = Conversions.ToDecimal(lbl税率3_1_売価.Text.Replace(",", "").Replace("%", ""));
                if (Conversion.Val(txt税区分売上.Text) == 2)
                {
                    // 非課税
                    txt税込売価3_1.Text = txt税抜売価3_1.Text;
                }
                else
                {
                    decUriWithTax = mc_objTax.GetPriceWithTax(decUriWoTax, decTaxRate, 0, gintHasuu);
                    txt税込売価3_1.Text = Strings.Format(decUriWithTax, "#,##0");
                }
            }
        }

        /// <summary>
        /// Tax-excluding handler for slot 3_2. Unlike the other handlers, it also records the
        /// parsed price on the shared gobjTax.
        /// </summary>
        private void txt税抜売価3_2_LostFocus(object sender, EventArgs e)
        {
            cls共通.mclsTAX mc_objTax = new cls共通.mclsTAX();
            decimal decUriWoTax;
            
            decimal decUriWithTax;

            decimal decTaxRate;

            decUriWoTax = new decimal(Conversion.Val(Strings.Replace(txt税抜売価3_2.Text, ",", "", 1, -1, CompareMethod.Binary)));
            decTaxRate = Conversions.ToDecimal(lbl税率3_2_売価.Text.Replace(",", "").Replace("%", ""));

            // This is set on every call and before the guard. So gobjTax.mdecTAXOutData holds the
            // latest slot 3_2 tax-excluding price even when the partner box is already filled.
            gobjTax.mdecTAXOutData = new decimal(Conversion.Val(Strings.Replace(txt税抜売価3_2.Text, ",", "", 1, -1, CompareMethod.Binary)));

            if (Conversion.Val(Strings.Replace(txt税込売価3_2.Text, ",", "", 1, -1, CompareMethod.Binary)) != 0)
            {
                return;
            }

            if (Conversion.Val(txt税区分売上.Text) == 2)
            {
                // 非課税
                txt税込売価3_2.Text = txt税抜売価3_2.Text;
            }
            else
            {
                decUriWithTax = mc_objTax.GetPriceWithTax(decUriWoTax, decTaxRate, 0, gintHasuu);
                txt税込売価3_2.Text = Strings.Format(decUriWithTax, "#,##0");
            }
            // Seeds slot 3_1 from slot 3_2 under the usual rule: class text not "0" and both
            // prices zero.
            if (txt税分類3_1_売価.Text != "0" && Math.Round(Conversion.Val(txt税抜売価3_1.Text.Replace(",", ""))) == 0 && Math.Round(Conversion.Val(txt税込売価3_1.Text.Replace(",", ""))) == 0)
            {
                txt税抜売価3_1.Text = txt税抜売価3_2.Text;
                decUriWoTax = new decimal(Conversion.Val(Strings.Replace(txt税抜売価3_1.Text, ",", "", 1, -1, CompareMethod.Binary)));
                decTaxRate = Conversions.ToDecimal(lbl税率3_1_売価.Text.Replace(",", "").Replace("%", ""));
                if (Conversion.Val(txt税区分売上.Text) == 2)
                {
                    // 非課税
                    txt税込売価3_1.Text = txt税抜売価3_1.Text;
                }
                else
                {
                    decUriWithTax = mc_objTax.GetPriceWithTax(decUriWoTax, decTaxRate, 0, gintHasuu);
                    txt税込売価3_1.Text = Strings.Format(decUriWithTax, "#,##0");
                }
            }
        }

        /// <summary>
        /// The slot 3_1 cost tax class has no name label, so passing null makes Sub税分類_Set update
        /// only the rate.
        /// </summary>
        private void txt税分類3_1_原価_LostFocus(object sender, EventArgs e)
        {
            Sub税分類_Set(txt税分類3_1_原価, lbl税率3_1_原価, null);
        }

        /// <summary>
        /// Cost version for slot 3_1. It converts the tax-including cost to tax-excluding with two
        /// decimals, following the purchase tax division.
        /// </summary>
        private void txt税込原価3_1_LostFocus(object sender, EventArgs e)
        {
            cls共通.mclsTAX mc_objTax = new cls共通.mclsTAX();
            decimal decGenWoTax;
                                  
            decimal decGenWithTax;

            decimal decTaxRate;

            decGenWithTax = new decimal(Conversion.Val(Strings.Replace(txt税込原価3_1.Text, ",", "", 1, -1, CompareMethod.Binary)));
            decTaxRate = Conversions.ToDecimal(lbl税率3_1_原価.Text.Replace(",", "").Replace("%", ""));

            if (Conversion.Val(Strings.Replace(txt税抜原価3_1.Text, ",", "", 1, -1, CompareMethod.Binary)) != 0)
            {
                return;
            }

            // Purchase division 2 copies the cost as typed; any other value is converted at the
            // slot 3_1 cost rate.
            if (Conversion.Val(txt税区分仕入.Text) == 2)
            {
                // 非課税
                txt税抜原価3_1.Text = txt税込原価3_1.Text;
            }
            else
            {
                decGenWoTax = mc_objTax.GetPriceWithoutTax(decGenWithTax, decTaxRate, 2, gintHasuu);
                txt税抜原価3_1.Text = Strings.Format(decGenWoTax, "#,##0.00");
            }
        }
    }
}
