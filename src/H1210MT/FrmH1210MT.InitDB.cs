/*
 * Startup setup for the product-maintenance form, plus two helpers that describe which stores a
 * copy will reach. fncInitDB opens the shared database connection if it is closed and hands that
 * connection and the gobjCommDB object to every table-access object held in ModH1210MT_Main. It
 * then reads the start date and time and a long run of per-company settings into ModH1210MT_Main
 * globals, mostly from the その他名 table through the single gobjSName object. It returns an error
 * message or an empty string. Fncコピー先店舗数 and SubTenpo_Set_All both work on the shared gobj店舗選択
 * store list and write their result into lblCopyTenpo.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using cls共通;
namespace H1210MT
{
    public partial class FrmH1210MT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns an empty string on success, or a message when the database cannot be opened.
        /// Callers must treat any non-empty result as fatal. On that early return none of the
        /// shared objects or globals below have been set, so nothing after it may be relied on.
        /// </summary>
        public string fncInitDB()
        {
            // Stays empty unless the open fails; the success path at the end returns a literal
            // empty string instead.
            string stg = "";
            // Only a Closed connection triggers an open attempt; any other ConnectionState is used
            // as it stands.
            if (ModH1210MT_Main.gobjCommDB.mcnnMate.State == System.Data.ConnectionState.Closed)
            {
                if (!(ModH1210MT_Main.gobjCommDB.pfcDBOpen()))
                {
                    // The message says the database could not be connected and that the program
                    // will be forced to end.
                    stg = "データベースに接続できませんでした。強制終了いたします。";
                    return stg;
                }
            }
            // Every table object gets the same connection instance, so they all run on the one
            // connection opened above and never open their own. A new table object added to the
            // module needs a matching line here, or it will have no connection.
            ModH1210MT_Main.gobjTenpo.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjBumon.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjClass.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjMaker.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjSName.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjSiire.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjEoscd.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjSetmf.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjSyohn.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjSyohn_h.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjSSyohn.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjTanto.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjMixmt.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjTaxmf.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            // The store-selection object is wired like the others, but its database-object field
            // is named gobjcommDB rather than mobjcommDB.
            ModH1210MT_Main.gobj店舗選択.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjLastSiire.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjSYOHNPR.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gObjBSYOHN.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjHinban.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjSyritu.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            ModH1210MT_Main.gobjSYCATA.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            // Each table object also keeps a reference to the shared gobjCommDB object. These
            // lines must follow the connection block above, because the connection they share is
            // the one checked or opened there.
            ModH1210MT_Main.gobjTenpo.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjBumon.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjClass.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjMaker.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjSName.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjSiire.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjEoscd.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjSetmf.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjSyohn.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjSyohn_h.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjSSyohn.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjTanto.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjMixmt.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjTaxmf.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobj店舗選択.gobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjLastSiire.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjSYOHNPR.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gObjBSYOHN.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjHinban.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjSyritu.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            ModH1210MT_Main.gobjSYCATA.mobjcommDB = ModH1210MT_Main.gobjCommDB;
            // gobjSystem receives only the connection and no gobjCommDB reference; it is used
            // below only for fncシステム_get.
            ModH1210MT_Main.gobjSystem.mcnnMate = ModH1210MT_Main.gobjCommDB.mcnnMate;
            // Must run before the next two lines, because they copy mintSYSDATE and
            // mintSYSDATE_Time, which this call is expected to fill in.
            ModH1210MT_Main.gobjCommDB.pfcGetSysdate();
            ModH1210MT_Main.gintSTART_Date = ModH1210MT_Main.gobjCommDB.mintSYSDATE;
            ModH1210MT_Main.gintSTART_Time = ModH1210MT_Main.gobjCommDB.mintSYSDATE_Time;
            // From here on every その他名 lookup reuses gobjSName and its record slot mudtSNAME[0].
            // Company, main key and sub key are written into the slot, fncその他名_get is called, and
            // on true the result fields of that same slot are read. A global is set to its default
            // first and is overwritten only when the lookup returns true, so a missing row leaves
            // the default.
            var withBlock = ModH1210MT_Main.gobjSName;
            // Clears the slot before the first lookup. Later blocks that skip this call overwrite
            // only the three key fields, so the other fields keep what the previous lookup left
            // until a lookup fills them again.
            withBlock.subその他名_Clear_All();
            withBlock.mudtSNAME[0].mintKAISYA = (System.Int16)(ModH1210MT_Main.gintIni会社);
            withBlock.mudtSNAME[0].mintMAIN = 999;
            withBlock.mudtSNAME[0].mlngSUB = 22;
            if (withBlock.fncその他名_get() == true)
            {
                // Val turns the first value into a number, and the int cast drops any fraction, so
                // 2.9 becomes 2.
                ModH1210MT_Main.gintIniJanToMaker = (int)(Conversion.Val(withBlock.mudtSNAME[0].mdecVALUE1));
            }
            // Only clears the local alias; the shared gobjSName object stays in the module and is
            // used again just below.
            withBlock = null;
            ModH1210MT_Main.gintInI商品変更履歴 = 0;

            {
                var withBlock1 = ModH1210MT_Main.gobjSName;
                withBlock1.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock1.mudtSNAME[0].mintMAIN = 999;
                withBlock1.mudtSNAME[0].mlngSUB = 32;

                // This and each later lookup repeats the pattern with a different sub key under
                // main key 999 for the configured company.
                if (withBlock1.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintInI商品変更履歴 = (int)(withBlock1.mudtSNAME[0].mdecVALUE1);
                }

            }

            ModH1210MT_Main.gblnIniReSetMF = false;

            {
                var withBlock2 = ModH1210MT_Main.gobjSName;
                withBlock2.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock2.mudtSNAME[0].mintMAIN = 999;
                withBlock2.mudtSNAME[0].mlngSUB = 37;

                if (withBlock2.fncその他名_get() == true)
                {
                    // Only an exact value of 1 turns the flag on; 0, 2 or a missing row all leave
                    // it false.
                    if (withBlock2.mudtSNAME[0].mdecVALUE1 == 1)
                    {
                        ModH1210MT_Main.gblnIniReSetMF = true;
                    }
                }
            }

            ModH1210MT_Main.gblnIniReSYOHNMF = false;

            {
                var withBlock3 = ModH1210MT_Main.gobjSName;
                withBlock3.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock3.mudtSNAME[0].mintMAIN = 999;
                withBlock3.mudtSNAME[0].mlngSUB = 38;

                if (withBlock3.fncその他名_get() == true)
                {
                    if (withBlock3.mudtSNAME[0].mdecVALUE1 == 1)
                    {
                        ModH1210MT_Main.gblnIniReSYOHNMF = true;
                    }
                }
            }

            {
                var withBlock4 = ModH1210MT_Main.gobjSName;
                withBlock4.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock4.mudtSNAME[0].mintMAIN = 999;
                withBlock4.mudtSNAME[0].mlngSUB = 39;

                // gblnUseLabel is not reset to false in this method, so when this lookup fails or
                // the value is not 1 it keeps whatever value it already had.
                if (withBlock4.fncその他名_get() == true)
                {
                    if (withBlock4.mudtSNAME[0].mdecVALUE1 == 1)
                    {
                        ModH1210MT_Main.gblnUseLabel = true;
                    }
                }
            }

            // Both values come from the same row (sub key 40), VALUE1 and VALUE2 respectively, so
            // they are reset together.
            ModH1210MT_Main.gintSyohnTenpoLock = 0;
            ModH1210MT_Main.gintSyohnBuZaiko = 0;

            {
                var withBlock5 = ModH1210MT_Main.gobjSName;
                withBlock5.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock5.mudtSNAME[0].mintMAIN = 999;
                withBlock5.mudtSNAME[0].mlngSUB = 40;

                if (withBlock5.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintSyohnTenpoLock = (int)(withBlock5.mudtSNAME[0].mdecVALUE1);
                    ModH1210MT_Main.gintSyohnBuZaiko = (int)(withBlock5.mudtSNAME[0].mdecVALUE2);
                }
            }

            // Copies the lock setting into gobjSyohn. This must come after the sub-key-40 lookup,
            // or gobjSyohn would get the default 0 even when a row exists.
            ModH1210MT_Main.gobjSyohn.mintSyohnTenpoLock = ModH1210MT_Main.gintSyohnTenpoLock;
            ModH1210MT_Main.gintEOSCDAutoSet = 0;

            {
                var withBlock6 = ModH1210MT_Main.gobjSName;
                withBlock6.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock6.mudtSNAME[0].mintMAIN = 999;
                withBlock6.mudtSNAME[0].mlngSUB = 41;

                if (withBlock6.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintEOSCDAutoSet = (int)(withBlock6.mudtSNAME[0].mdecVALUE1);
                }
            }

            ModH1210MT_Main.gintTenpoSet = 0;

            {
                var withBlock7 = ModH1210MT_Main.gobjSName;
                withBlock7.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock7.mudtSNAME[0].mintMAIN = 999;
                withBlock7.mudtSNAME[0].mlngSUB = 45;

                if (withBlock7.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintTenpoSet = (int)(withBlock7.mudtSNAME[0].mdecVALUE1);
                }
            }

            ModH1210MT_Main.gintCD_AutoGet = 0;
            ModH1210MT_Main.gintJAN_Head = 0;

            {
                var withBlock8 = ModH1210MT_Main.gobjSName;
                withBlock8.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock8.mudtSNAME[0].mintMAIN = 999;
                withBlock8.mudtSNAME[0].mlngSUB = 83;

                if (withBlock8.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintCD_AutoGet = (int)(withBlock8.mudtSNAME[0].mdecVALUE1);
                }

                // Reuses the same slot for a second key. Only mlngSUB changes; company and main
                // key still hold the values set for sub key 83.
                withBlock8.mudtSNAME[0].mlngSUB = 48;

                if (withBlock8.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintJAN_Head = (int)(withBlock8.mudtSNAME[0].mdecVALUE1);
                }

            }

            // Sub key 382 supplies both label types, VALUE1 for gint02LabelType and VALUE2 for
            // gint04LabelType.
            ModH1210MT_Main.gint02LabelType = 0;
            ModH1210MT_Main.gint04LabelType = 0;

            {
                var withBlock9 = ModH1210MT_Main.gobjSName;
                withBlock9.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock9.mudtSNAME[0].mintMAIN = 999;
                withBlock9.mudtSNAME[0].mlngSUB = 382;

                if (withBlock9.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gint02LabelType = (int)(withBlock9.mudtSNAME[0].mdecVALUE1);
                    ModH1210MT_Main.gint04LabelType = (int)(withBlock9.mudtSNAME[0].mdecVALUE2);
                }
            }

            ModH1210MT_Main.gintDenpCutType = 0;

            {
                var withBlock10 = ModH1210MT_Main.gobjSName;
                // This block clears the slot before its lookup, so no result field from the
                // previous lookup can carry over into it.
                withBlock10.subその他名_Clear_All();
                withBlock10.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock10.mudtSNAME[0].mintMAIN = 999;
                withBlock10.mudtSNAME[0].mlngSUB = 163;

                if (withBlock10.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintDenpCutType = (int)(withBlock10.mudtSNAME[0].mdecVALUE1);
                }
            }

            // Sub key 455 supplies two settings at once, VALUE1 for gintSyohn_H_Sel and VALUE2 for
            // gintNew_Update.
            ModH1210MT_Main.gintSyohn_H_Sel = 0;
            ModH1210MT_Main.gintNew_Update = 0;

            {
                var withBlock11 = ModH1210MT_Main.gobjSName;
                withBlock11.subその他名_Clear_All();
                withBlock11.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock11.mudtSNAME[0].mintMAIN = 999;
                withBlock11.mudtSNAME[0].mlngSUB = 455;

                if (withBlock11.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintSyohn_H_Sel = (int)(withBlock11.mudtSNAME[0].mdecVALUE1);
                    ModH1210MT_Main.gintNew_Update = (int)(withBlock11.mudtSNAME[0].mdecVALUE2);
                }
            }

            // The multi-tax setting comes from the system table rather than その他名, keyed only by
            // company through gobjSystem.
            ModH1210MT_Main.gintMultiTax = 0;
            ModH1210MT_Main.gobjSystem.subシステム_Clear_All();
            ModH1210MT_Main.gobjSystem.mudtSYSTM[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;

            // gobjSystem uses the connection set on it earlier in this method.
            if (ModH1210MT_Main.gobjSystem.fncシステム_get() == true)
            {
                ModH1210MT_Main.gintMultiTax = ModH1210MT_Main.gobjSystem.mudtSYSTM[0].mintMULTI_TAX;
            }

            // All fourteen display-sort settings are reset to 0 first, so any key whose row is
            // missing keeps 0.
            ModH1210MT_Main.gintDispSort_03 = 0;
            ModH1210MT_Main.gintDispSort_07 = 0;
            ModH1210MT_Main.gintDispSort_06 = 0;
            ModH1210MT_Main.gintDispSort_05 = 0;
            ModH1210MT_Main.gintDispSort_08 = 0;
            ModH1210MT_Main.gintDispSort_09 = 0;
            ModH1210MT_Main.gintDispSort_14 = 0;
            ModH1210MT_Main.gintDispSort_22 = 0;
            ModH1210MT_Main.gintDispSort_23 = 0;
            ModH1210MT_Main.gintDispSort_1308 = 0;
            ModH1210MT_Main.gintDispSort_1306 = 0;
            ModH1210MT_Main.gintDispSort_1303 = 0;
            ModH1210MT_Main.gintDispSort_10 = 0;
            ModH1210MT_Main.gintDispSort_04 = 0;

            {
                var withBlock12 = ModH1210MT_Main.gobjSName;
                withBlock12.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock12.mudtSNAME[0].mintMAIN = 999;
                // Sub keys 101 to 114 are read in order, but they map onto the suffixes in a
                // different order. For example, 101 feeds gintDispSort_03, 102 feeds _07, 110
                // feeds _1308 and 114 feeds _04. Keep the pairs together if one is added or moved.
                withBlock12.mudtSNAME[0].mlngSUB = 101;

                if (withBlock12.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintDispSort_03 = (int)(withBlock12.mudtSNAME[0].mdecVALUE1);
                }

                withBlock12.mudtSNAME[0].mlngSUB = 102;

                if (withBlock12.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintDispSort_07 = (int)(withBlock12.mudtSNAME[0].mdecVALUE1);
                }

                withBlock12.mudtSNAME[0].mlngSUB = 103;

                if (withBlock12.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintDispSort_06 = (int)(withBlock12.mudtSNAME[0].mdecVALUE1);
                }

                withBlock12.mudtSNAME[0].mlngSUB = 104;

                if (withBlock12.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintDispSort_05 = (int)(withBlock12.mudtSNAME[0].mdecVALUE1);
                }

                withBlock12.mudtSNAME[0].mlngSUB = 105;

                if (withBlock12.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintDispSort_08 = (int)(withBlock12.mudtSNAME[0].mdecVALUE1);
                }

                withBlock12.mudtSNAME[0].mlngSUB = 106;

                if (withBlock12.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintDispSort_09 = (int)(withBlock12.mudtSNAME[0].mdecVALUE1);
                }

                withBlock12.mudtSNAME[0].mlngSUB = 107;

                if (withBlock12.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintDispSort_14 = (int)(withBlock12.mudtSNAME[0].mdecVALUE1);
                }

                withBlock12.mudtSNAME[0].mlngSUB = 108;

                if (withBlock12.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintDispSort_22 = (int)(withBlock12.mudtSNAME[0].mdecVALUE1);
                }

                withBlock12.mudtSNAME[0].mlngSUB = 109;

                if (withBlock12.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintDispSort_23 = (int)(withBlock12.mudtSNAME[0].mdecVALUE1);
                }

                withBlock12.mudtSNAME[0].mlngSUB = 110;

                if (withBlock12.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintDispSort_1308 = (int)(withBlock12.mudtSNAME[0].mdecVALUE1);
                }

                withBlock12.mudtSNAME[0].mlngSUB = 111;

                if (withBlock12.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintDispSort_1306 = (int)(withBlock12.mudtSNAME[0].mdecVALUE1);
                }

                withBlock12.mudtSNAME[0].mlngSUB = 112;

                if (withBlock12.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintDispSort_1303 = (int)(withBlock12.mudtSNAME[0].mdecVALUE1);
                }

                withBlock12.mudtSNAME[0].mlngSUB = 113;

                if (withBlock12.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintDispSort_10 = (int)(withBlock12.mudtSNAME[0].mdecVALUE1);
                }

                withBlock12.mudtSNAME[0].mlngSUB = 114;

                if (withBlock12.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintDispSort_04 = (int)(withBlock12.mudtSNAME[0].mdecVALUE1);
                }

                // Sub key 63 is read under the same main key after the sort settings, reusing the
                // slot.
                withBlock12.mudtSNAME[0].mlngSUB = 63;

                if (withBlock12.fncその他名_get() == true)
                {
                    // gblnIsDispGenkaPres is only ever set to false here, and only when VALUE1 is
                    // exactly 1. In every other case it keeps the value it held before this method
                    // ran.
                    if (withBlock12.mudtSNAME[0].mdecVALUE1 == 1)
                    {
                        ModH1210MT_Main.gblnIsDispGenkaPres = false;
                    }
                }
            }
            ModH1210MT_Main.gintCheck差額 = 0;

            {
                var withBlock13 = ModH1210MT_Main.gobjSName;
                withBlock13.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock13.mudtSNAME[0].mintMAIN = 999;
                // A single value from sub key 301 sets gintCheck差額; a missing row leaves 0.
                withBlock13.mudtSNAME[0].mlngSUB = 301;

                if (withBlock13.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintCheck差額 = (int)(withBlock13.mudtSNAME[0].mdecVALUE1);
                }

            }
            ModH1210MT_Main.gintSSTabセット物 = 0;
            ModH1210MT_Main.gintSSTab発注 = 0;
            {
                var withBlock14 = ModH1210MT_Main.gobjSName;
                withBlock14.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock14.mudtSNAME[0].mintMAIN = 999;
                // Sub key 306 supplies both tab settings, VALUE1 for セット物 and VALUE2 for 発注.
                withBlock14.mudtSNAME[0].mlngSUB = 306;

                if (withBlock14.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintSSTabセット物 = (int)(withBlock14.mudtSNAME[0].mdecVALUE1);
                    ModH1210MT_Main.gintSSTab発注 = (int)(withBlock14.mudtSNAME[0].mdecVALUE2);
                }

            }
            {
                var withBlock15 = ModH1210MT_Main.gobjTenpo;
                // The store load is filtered by the configured company, set on the object before
                // the call.
                withBlock15.mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                // Fills the shared gdtbTenpo table through the ref parameter. The call's return
                // value is not checked, so a failed load goes unnoticed here.
                withBlock15.FncTENPO_DataTable_Get(ref ModH1210MT_Main.gdtbTenpo, true, false, 0, 99999);
            }

            // The flag read below decides whether the six gstrKikakuLabel entries are loaded at
            // all.
            ModH1210MT_Main.gintUseSname4KikakuFlag = 0;

            {
                var withBlock16 = ModH1210MT_Main.gobjSName;
                withBlock16.subその他名_Clear_All();
                withBlock16.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock16.mudtSNAME[0].mintMAIN = 999;
                withBlock16.mudtSNAME[0].mlngSUB = 236;

                if (withBlock16.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintUseSname4KikakuFlag = (int)(withBlock16.mudtSNAME[0].mdecVALUE1);
                }
            }

            // The labels are loaded only when the flag is exactly 1; otherwise gstrKikakuLabel
            // keeps whatever it held before.
            if (ModH1210MT_Main.gintUseSname4KikakuFlag == 1)
            {
                {
                    var withBlock17 = ModH1210MT_Main.gobjSName;
                    withBlock17.subその他名_Clear_All();
                    withBlock17.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                    // Unlike the settings above, each label is keyed by its own main key (61 to
                    // 66) with sub key 0, and the name text mstrNM is read instead of a numeric
                    // value. Main key 61 goes to index 0, up to 66 at index 5.
                    withBlock17.mudtSNAME[0].mintMAIN = 61;
                    withBlock17.mudtSNAME[0].mlngSUB = 0;

                    if (withBlock17.fncその他名_get() == true)
                    {
                        // gstrKikakuLabel must already hold at least six entries, or these
                        // assignments throw when indexing.
                        ModH1210MT_Main.gstrKikakuLabel[0] = withBlock17.mudtSNAME[0].mstrNM;
                    }


                    // Clearing before each label lookup keeps a name from an earlier row from
                    // being read when a lookup fails.
                    withBlock17.subその他名_Clear_All();
                    withBlock17.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                    withBlock17.mudtSNAME[0].mintMAIN = 62;
                    withBlock17.mudtSNAME[0].mlngSUB = 0;

                    if (withBlock17.fncその他名_get() == true)
                    {
                        ModH1210MT_Main.gstrKikakuLabel[1] = withBlock17.mudtSNAME[0].mstrNM;
                    }


                    withBlock17.subその他名_Clear_All();
                    withBlock17.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                    withBlock17.mudtSNAME[0].mintMAIN = 63;
                    withBlock17.mudtSNAME[0].mlngSUB = 0;

                    if (withBlock17.fncその他名_get() == true)
                    {
                        ModH1210MT_Main.gstrKikakuLabel[2] = withBlock17.mudtSNAME[0].mstrNM;
                    }


                    withBlock17.subその他名_Clear_All();
                    withBlock17.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                    withBlock17.mudtSNAME[0].mintMAIN = 64;
                    withBlock17.mudtSNAME[0].mlngSUB = 0;

                    if (withBlock17.fncその他名_get() == true)
                    {
                        ModH1210MT_Main.gstrKikakuLabel[3] = withBlock17.mudtSNAME[0].mstrNM;
                    }


                    withBlock17.subその他名_Clear_All();
                    withBlock17.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                    withBlock17.mudtSNAME[0].mintMAIN = 65;
                    withBlock17.mudtSNAME[0].mlngSUB = 0;

                    if (withBlock17.fncその他名_get() == true)
                    {
                        ModH1210MT_Main.gstrKikakuLabel[4] = withBlock17.mudtSNAME[0].mstrNM;
                    }


                    withBlock17.subその他名_Clear_All();
                    withBlock17.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                    withBlock17.mudtSNAME[0].mintMAIN = 66;
                    withBlock17.mudtSNAME[0].mlngSUB = 0;

                    if (withBlock17.fncその他名_get() == true)
                    {
                        ModH1210MT_Main.gstrKikakuLabel[5] = withBlock17.mudtSNAME[0].mstrNM;
                    }

                }

            }
            // Sub key 237 gives gintNmKanaLength; it stays 0 when the row is missing.
            ModH1210MT_Main.gintNmKanaLength = 0;
            {
                var withBlock18 = ModH1210MT_Main.gobjSName;
                withBlock18.subその他名_Clear_All();
                withBlock18.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock18.mudtSNAME[0].mintMAIN = 999;
                withBlock18.mudtSNAME[0].mlngSUB = 237;

                if (withBlock18.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintNmKanaLength = (int)(withBlock18.mudtSNAME[0].mdecVALUE1);
                }

            }
            // Sub key 319 gives gintTaxFree; it stays 0 when the row is missing.
            ModH1210MT_Main.gintTaxFree = 0;

            {
                var withBlock19 = ModH1210MT_Main.gobjSName;
                withBlock19.subその他名_Clear_All();
                withBlock19.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock19.mudtSNAME[0].mintMAIN = 999;
                withBlock19.mudtSNAME[0].mlngSUB = 319;

                if (withBlock19.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintTaxFree = (int)(withBlock19.mudtSNAME[0].mdecVALUE1);
                }
            }

            ModH1210MT_Main.gintSyohnNm_To_HinbanNm = 0;
            {
                // From here several blocks skip the clear and set only the key fields on the slot
                // before each lookup.
                var withBlock20 = ModH1210MT_Main.gobjSName;
                withBlock20.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock20.mudtSNAME[0].mintMAIN = 999;
                withBlock20.mudtSNAME[0].mlngSUB = 327;

                if (withBlock20.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintSyohnNm_To_HinbanNm = (int)(withBlock20.mudtSNAME[0].mdecVALUE1);
                }
            }

            // Sub key 60 gives gintTEIKA_TAX; it stays 0 when the row is missing.
            ModH1210MT_Main.gintTEIKA_TAX = 0;
            {
                var withBlock21 = ModH1210MT_Main.gobjSName;
                withBlock21.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock21.mudtSNAME[0].mintMAIN = 999;
                withBlock21.mudtSNAME[0].mlngSUB = 60;

                if (withBlock21.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintTEIKA_TAX = (int)(withBlock21.mudtSNAME[0].mdecVALUE1);
                }
            }
            // Sub key 377 supplies both settings, VALUE1 for gintTab売価制御 and VALUE2 for
            // gintSYCATA.
            ModH1210MT_Main.gintTab売価制御 = 0;
            ModH1210MT_Main.gintSYCATA = 0;

            {
                var withBlock22 = ModH1210MT_Main.gobjSName;
                withBlock22.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock22.mudtSNAME[0].mintMAIN = 999;
                withBlock22.mudtSNAME[0].mlngSUB = 377;

                if (withBlock22.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintTab売価制御 = (int)(withBlock22.mudtSNAME[0].mdecVALUE1);
                    ModH1210MT_Main.gintSYCATA = (int)(withBlock22.mudtSNAME[0].mdecVALUE2);
                }
            }
            // Sub key 65 gives gint値引端数処理; it stays 0 when the row is missing.
            ModH1210MT_Main.gint値引端数処理 = 0;

            {
                var withBlock23 = ModH1210MT_Main.gobjSName;
                withBlock23.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock23.mudtSNAME[0].mintMAIN = 999;
                withBlock23.mudtSNAME[0].mlngSUB = 65;

                if (withBlock23.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gint値引端数処理 = (int)(withBlock23.mudtSNAME[0].mdecVALUE1);
                }
            }

            // Sub key 404 gives gintPassWord; it stays 0 when the row is missing.
            ModH1210MT_Main.gintPassWord = 0;

            {
                var withBlock24 = ModH1210MT_Main.gobjSName;
                withBlock24.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock24.mudtSNAME[0].mintMAIN = 999;
                withBlock24.mudtSNAME[0].mlngSUB = 404;

                if (withBlock24.fncその他名_get() == true)
                {
                    ModH1210MT_Main.gintPassWord = (int)(withBlock24.mudtSNAME[0].mdecVALUE1);
                }
            }

            ModH1210MT_Main.gintCRSSMALL_Go = 0;

            {
                var withBlock25 = ModH1210MT_Main.gobjSName;
                withBlock25.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock25.mudtSNAME[0].mintMAIN = 999;
                withBlock25.mudtSNAME[0].mlngSUB = 451;

                if (withBlock25.fncその他名_get() == true)
                {
                    // Only the second value of the sub-key-451 row is used here; VALUE1 is not
                    // read.
                    ModH1210MT_Main.gintCRSSMALL_Go = (int)(withBlock25.mudtSNAME[0].mdecVALUE2);
                }
            }
            // The four DB-link settings are reset together, because all of them come from one row
            // read below.
            ModH1210MT_Main.gintDB_Link = 0;
            ModH1210MT_Main.gintDB_Link_KAISYA = 0;
            ModH1210MT_Main.gstrDB_Link = "";
            ModH1210MT_Main.gintDB_Link_SYUKYU = 0;

            {
                var withBlock26 = ModH1210MT_Main.gobjSName;
                withBlock26.subその他名_Clear_All();
                withBlock26.mudtSNAME[0].mintKAISYA = (short)ModH1210MT_Main.gintIni会社;
                withBlock26.mudtSNAME[0].mintMAIN = 999;
                withBlock26.mudtSNAME[0].mlngSUB = 464;

                // This lookup uses fncその他名_Get_v3v4 instead of fncその他名_get, and it is the only one
                // here whose result includes mdecVALUE3.
                if (withBlock26.fncその他名_Get_v3v4() == true)
                {
                    ModH1210MT_Main.gintDB_Link = (int)(withBlock26.mudtSNAME[0].mdecVALUE1);
                    ModH1210MT_Main.gintDB_Link_KAISYA = (int)(withBlock26.mudtSNAME[0].mdecVALUE2);

                    // Strings.Trim removes leading and trailing spaces from the name field before
                    // it is stored as the link text.
                    ModH1210MT_Main.gstrDB_Link = Strings.Trim(withBlock26.mudtSNAME[0].mstrNM);
                    ModH1210MT_Main.gintDB_Link_SYUKYU = (int)(withBlock26.mudtSNAME[0].mdecVALUE3);
                }
            }
            // Runs last, and only on the success path. It builds the result from gobjCommDB, so it
            // depends on the connection opened above, and stores it in the form-level characters
            // field.
            characters = new IllegalCharactersFactory(ModH1210MT_Main.gobjCommDB).Create商品名規格名();
            // An empty string tells the caller that setup finished.
            return "";
        }

        /// <summary>
        /// Counts the stores in the shared selection list that are marked selected, excluding the
        /// store passed in, and shows the result in lblCopyTenpo. For example, with mintTenpo_Max
        /// 3, stores 10 and 20 selected and 30 not selected, and inttenpo 10, the count is 1 and
        /// the label reads "対象は設定店舗＋ 1 店舗です。".
        /// </summary>
        private int Fncコピー先店舗数(int inttenpo)
        {
            int i;
            int intRtn = 0;
            var withBlock = ModH1210MT_Main.gobj店舗選択;

            // With mintTenpo_Max at 0 the loop is skipped and the count stays 0. This is the state
            // SubTenpo_Set_All leaves if its call does not refill the list.
            if (withBlock.mintTenpo_Max != 0)
            {
                {
                    var withBlock1 = withBlock;
                    var loopTo = withBlock1.mintTenpo_Max - 1;
                    // Walks entries 0 to mintTenpo_Max - 1, so mudtTENPO_SET must hold at least
                    // that many entries.
                    for (i = 0; i <= loopTo; i++)
                    {
                        // The store being edited is never counted, even when it is marked
                        // selected, because the label already covers it as the set store.
                        if (withBlock1.mudtTENPO_SET[i].intCd != inttenpo && withBlock1.mudtTENPO_SET[i].blnTSEL == true)
                        {
                            intRtn = intRtn + 1;
                        }
                    }

                }
            }

            withBlock = null;
            if (intRtn == 0)
            {
                // A count of zero means only the set store is targeted.
                lblCopyTenpo.Text = "対象は設定店舗のみです。";
            }
            else
            {
                // The "#0" format writes the count with no padding, so 12 shows as "12".
                lblCopyTenpo.Text = "対象は設定店舗＋ " + Strings.Format(intRtn, "#0") + " 店舗です。";
            }

            return intRtn;
        }
        /// <summary>
        /// Marks the copy target as all stores through gobj店舗選択 and updates lblCopyTenpo only when
        /// Fnc商品メンテ_Tenpo_All returns true; on false the label keeps its earlier text.
        /// </summary>
        private void SubTenpo_Set_All()
        {
            var withBlock = ModH1210MT_Main.gobj店舗選択;
            // The selection count is cleared before the call, so any store list from an earlier
            // selection no longer counts unless the call fills it again.
            withBlock.mintTenpo_Max = 0;
            if (withBlock.Fnc商品メンテ_Tenpo_All(ModH1210MT_Main.gintIni会社))
            {
                lblCopyTenpo.Text = "対象は全店舗です。";
            }
            // Only clears the local alias; the shared selection object keeps its state.
            withBlock = null;
        }
    }
}
