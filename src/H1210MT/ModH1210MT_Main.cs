/*
 * Holds the program's shared state as public static fields and starts the program. The service
 * objects are created in the order written when the class is first used. One database object,
 * gobjCommDB, is handed both to gobjTANAKAN配列 and to the main form. Main reads four integer
 * settings from the application configuration, then runs FrmH1210MT until that form closes. The
 * remaining fields hold the values written here, or else 0, false or null.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace H1210MT
{
    /// <summary>
    /// 商品マスタメンテ　共通モジュール
    /// </summary>
    public static class ModH1210MT_Main
    {
        /// <summary>
        /// Element type of gudtTenpo. Because it is a struct, an element read into a local variable
        /// is a copy, so a change takes effect only when it is written back through the array
        /// index.
        /// </summary>
        public struct TENPO
        {
            public int intT_CD;
            public bool bln商品Get;
            public bool bln発注get;
        }

        public static string gstrPGMID = "H1210MT";

        /// <summary>
        /// Main passes this same instance to the form, and gobjTANAKAN配列 receives it in its
        /// constructor, so both work on one object.
        /// </summary>
        public static clsCommDB.mclsCommDB gobjCommDB = new clsCommDB.mclsCommDB();
        public static clsTENPO.mclsTENPO gobjTenpo = new clsTENPO.mclsTENPO();
        public static clsBUMON.mclsBUMON gobjBumon = new clsBUMON.mclsBUMON();
        public static clsCLASS.mclsCLASS gobjClass = new clsCLASS.mclsCLASS();
        public static clsMAKER.mclsMAKER gobjMaker = new clsMAKER.mclsMAKER();
        public static clsSNAME.mclsSNAME gobjSName = new clsSNAME.mclsSNAME();
        public static clsSIIRE.mclsSIIRE gobjSiire = new clsSIIRE.mclsSIIRE();
        public static clsEOSCD.mclsEOSCD gobjEoscd = new clsEOSCD.mclsEOSCD();
        public static clsSETMF.mclsSETMF gobjSetmf = new clsSETMF.mclsSETMF();
        public static clsSYOHN.mclsSYOHN gobjSyohn = new clsSYOHN.mclsSYOHN();
        public static clsSYOHN_H.mclsSYOHN_H gobjSyohn_h = new clsSYOHN_H.mclsSYOHN_H();
        public static clsSSYOHN.mclsSSYOHN gobjSSyohn = new clsSSYOHN.mclsSSYOHN();
        public static clsTANTO.mclsTANTO gobjTanto = new clsTANTO.mclsTANTO();
        public static clsMIXMT.mclsMIXMT gobjMixmt = new clsMIXMT.mclsMIXMT();
        public static clsTAXMF.mclsTAXMF gobjTaxmf = new clsTAXMF.mclsTAXMF();
        public static Frm店舗選択.mFrm店舗選択 gobj店舗選択 = new Frm店舗選択.mFrm店舗選択();
        public static ClsLASTSIIRE.mclsLASTSIIRE gobjLastSiire = new ClsLASTSIIRE.mclsLASTSIIRE();
        public static clsSYOHNPR.mclsSYOHNPR gobjSYOHNPR = new clsSYOHNPR.mclsSYOHNPR();
        public static clsBSYOHN.mclsBSYOHN gObjBSYOHN = new clsBSYOHN.mclsBSYOHN();
        public static clsHINBAN.mclsHINBAN gobjHinban = new clsHINBAN.mclsHINBAN();
        public static clsSYRITU.mclsSYRITU gobjSyritu = new clsSYRITU.mclsSYRITU();
        public static clsSYCATA.mclsSYCATA gobjSYCATA = new clsSYCATA.mclsSYCATA();
        public static clsSYSTM.mclsSYSTM gobjSystem = new clsSYSTM.mclsSYSTM();
        /// <summary>
        /// Static field initializers run from top to bottom, so gobjCommDB is already set here;
        /// moving this line above it would pass null.
        /// </summary>
        public static clsTANAKAN配列.mclsTANAKAN配列 gobjTANAKAN配列 = new clsTANAKAN配列.mclsTANAKAN配列(gobjCommDB);
        public static cls共通.mclsTAX gobjTax = new cls共通.mclsTAX();

        /// <summary>
        /// Main sets these from AppSettings before it constructs the form, so code that reads them
        /// earlier sees 0.
        /// </summary>
        public static int gintIni会社;
        public static int gintIni店舗;
        public static int gintIni端末;
        public static int gintIni処理店舗;

        public static int gintTENPO;
        public static long glngJAN;
        public static TENPO[] gudtTenpo;
        public static int gintTenpo_Max;
        public static int gintTenpo_Back;
        public static long glngSyohn_Back;
        public static string gstrSyohn_Back_NM;
        public static clsSYOHN.mclsSYOHN.Data gmudtOldSyohn;
        public static int gintOldSiire1;
        public static long glngOldEosCd1;
        public static decimal gdecDkin_Old;
        public static decimal gdecDkins_old;
        public static decimal gdecTax;
        public static int gintHasuu;
        /// <summary>
        /// gdtbCrssMall starts as an empty table with no columns, while gdtbTenpo on the next line
        /// starts as null.
        /// </summary>
        public static DataTable gdtbCrssMall = new DataTable();
        public static DataTable gdtbTenpo;
        public static string[] gstrKikakuLabel = new string[6];
        /// <summary>
        /// Starts as true, unlike the bool flags below, which start as false.
        /// </summary>
        public static bool gblnIsDispGenkaPres = true;

        // fncInitDB が設定する値
        public static int gintSTART_Date, gintSTART_Time, gintIniJanToMaker, gintInI商品変更履歴, gintSyohnTenpoLock, gintSyohnBuZaiko;
        /// <summary>
        /// Until fncInitDB assigns them, these fields hold 0, false or null, and any earlier read
        /// sees those defaults.
        /// </summary>
        public static bool gblnIniReSetMF, gblnIniReSYOHNMF, gblnUseLabel;
        public static int gintEOSCDAutoSet, gintTenpoSet, gintCD_AutoGet, gintJAN_Head, gint02LabelType, gint04LabelType, gintDenpCutType;
        public static int gintSyohn_H_Sel, gintNew_Update, gintMultiTax, gintCheck差額, gintSSTabセット物, gintSSTab発注, gintUseSname4KikakuFlag;
        public static int gintDispSort_03, gintDispSort_04, gintDispSort_05, gintDispSort_06, gintDispSort_07, gintDispSort_08, gintDispSort_09;
        public static int gintDispSort_10, gintDispSort_14, gintDispSort_22, gintDispSort_23, gintDispSort_1303, gintDispSort_1306, gintDispSort_1308;
        public static int gintNmKanaLength, gintTaxFree, gintSyohnNm_To_HinbanNm, gintTEIKA_TAX, gintTab売価制御, gintSYCATA, gint値引端数処理, gintPassWord;
        public static int gintCRSSMALL_Go, gintDB_Link, gintDB_Link_KAISYA, gintDB_Link_SYUKYU;
        public static string gstrDB_Link;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for features such as the clipboard,
        /// drag-and-drop and common dialogs.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // AppSettings gives null for a missing key, and null converts to 0. Text that is not a
            // number makes ToInteger throw InvalidCastException before any form appears. Halves
            // round to even, so "2.5" gives 2 and "3.5" gives 4.
            gintIni会社 = Conversions.ToInteger(ConfigurationManager.AppSettings["会社"]);
            gintIni店舗 = Conversions.ToInteger(ConfigurationManager.AppSettings["店舗"]);
            gintIni端末 = Conversions.ToInteger(ConfigurationManager.AppSettings["端末"]);
            gintIni処理店舗 = Conversions.ToInteger(ConfigurationManager.AppSettings["処理店舗"]);

            // Application.Run shows the form and processes its messages until the form closes;
            // Main returns only after that.
            Application.Run(new FrmH1210MT(gobjCommDB));
        }
    }
}
