// Stand-in for the company's product classes (SYOHN, SYOHN_H, SSYOHN, SYOHNPR, SYRITU, TANAKAN):
// real SQL on PostgreSQL (db/schema.sql). The link database is a schema of the same database named
// by mstrLink; its calls use mintKaisya_Link as company. Link and local forms of each write share
// one implementation.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using clsCommDB;

namespace clsSYOHN
{
    public class mclsSYOHN : mclsDB
    {
        /// <summary>商品マスタ。列名は項目名から mint/mlng/mdec/mstr を除いたもの。54〜56 はキー</summary>
        public struct Data
        {
            public string mstrNM, mstrKANA, mstrKIKAKU;
            public int mintCLASS, mintBUMON, mintMAKER;
            public decimal mdecTEIKA;
            public int mintGENKA;
            public string mstrOPEN1;
            public decimal mdecIDKIN;
            public int mintURITAX, mintSIRTAX, mintITAK, mintTANABAN, mintSYUKYU;
            public decimal mdecDOSUU, mdecYOURYOU, mdecIRISUU;
            public int mintTANI, mintREPOT, mintSIIRE;
            public decimal mdecUKINS, mdecUKIN, mdecDKINS, mdecDKIN, mdecTUKINS, mdecTUKIN, mdecTDKINS, mdecTDKIN;
            public int mintTAXNO, mintTAXNO2, mintTAXNO_D;
            public decimal mdecUKINS_K2, mdecUKIN_K2;
            public string mstrHINBAN, mstrCOLOR, mstrSSIZE;
            public int mintCOLONO, mintSIZENO, mintKISETU, mintPRES, mintNKUBN1, mintNKUBN2, mintPBAISU;
            public int mintKIKAKCD1, mintKIKAKCD2, mintKIKAKCD3, mintKIKAKCD4, mintKIKAKCD5, mintKIKAKCD6;
            public decimal mdecKUKIN1, mdecKUKIN2, mdecKUKIN3;
            public int mintHINKUBN1;
            public int mintKAISYA, mintTENPO;
            public long mlngCD;
            public int mintHINKUBN2;
            public string mstrMEMO, mstrGAZOU;
            public int mintMENKUBN, mintFPOINT;
            public string mstrMemo2, mstrMemo3;
            public int mintDELDATE;
        }

        private static readonly FieldInfo[] mfldData = typeof(Data).GetFields();
        private static readonly string[] mstrCol = mfldData.Select(f => f.Name.Substring(4)).ToArray();
        private static readonly int KEY = Array.IndexOf(mstrCol, "KAISYA");

        public Data[] mudtSYOHN = new Data[1];
        public bool[] mbln有効 = Enumerable.Repeat(true, 102).ToArray();
        public int mintSyohnTenpoLock;
        public int mintKaisya_Link;
        public string mstrLink;
        public int mintTenpo;
        public long mlngCd;

        public void sub商品_Clear_All()
        {
            mudtSYOHN = new Data[1];
            mbln有効 = Enumerable.Repeat(true, 102).ToArray();
        }

        public bool fnc商品_get()
        {
            var dtb = FncTable("select * from SYOHN where KAISYA=@p0 and TENPO=@p1 and CD=@p2", mudtSYOHN[0].mintKAISYA, mudtSYOHN[0].mintTENPO, mudtSYOHN[0].mlngCD);
            if (dtb.Rows.Count == 0) return false;
            object objData = mudtSYOHN[0];
            for (int i = 0; i < mfldData.Length; i++)
            {
                mfldData[i].SetValue(objData, Convert.ChangeType(dtb.Rows[0][mstrCol[i]], mfldData[i].FieldType));
            }
            mudtSYOHN[0] = (Data)objData;
            return true;
        }

        public bool FncSyohn_Check_Link() => FncExists(FncLink(mstrLink) + "SYOHN", mintKaisya_Link);
        public bool FncSyohn_Insert_Link_Main() => FncInsert(FncLink(mstrLink), mintKaisya_Link);
        public bool FncSyohn_Update_Link_Main() => FncUpdate(FncLink(mstrLink), mintKaisya_Link);
        public bool FncSSyohn_Link_Main(int intKubn) => FncSSyohn(FncLink(mstrLink), mintKaisya_Link, intKubn);
        public bool FncSyohnPR_Link_Main(int intKubn) => FncSyohnPR(FncLink(mstrLink), mintKaisya_Link, intKubn);
        public bool FncSyohn_Insert_Main() => FncInsert("", mudtSYOHN[0].mintKAISYA);
        public bool FncSyohn_Update_Main() => FncUpdate("", mudtSYOHN[0].mintKAISYA);
        public bool FncSSyohn_Main(int intKubn) => FncSSyohn("", mudtSYOHN[0].mintKAISYA, intKubn);
        public bool FncSyohnPR_Main(int intKubn) => FncSyohnPR("", mudtSYOHN[0].mintKAISYA, intKubn);

        private bool FncExists(string strTable, int intKaisya) =>
            FncScalar("select 1 from " + strTable + " where KAISYA=@p0 and TENPO=@p1 and CD=@p2", intKaisya, mintTenpo, mlngCd) != null;

        private object[] FncValues(int intKaisya)
        {
            object objData = mudtSYOHN[0];
            object[] objValues = mfldData.Select(f => f.GetValue(objData) ?? "").ToArray();
            objValues[KEY] = intKaisya;
            objValues[KEY + 1] = mintTenpo;
            objValues[KEY + 2] = mlngCd;
            return objValues;
        }

        private bool FncInsert(string strSchema, int intKaisya) =>
            FncExec("insert into " + strSchema + "SYOHN (" + string.Join(", ", mstrCol) + ") values (" + string.Join(", ", mstrCol.Select((c, i) => "@p" + i)) + ")", FncValues(intKaisya));

        /// <summary>mbln有効 が false の項目は更新しない</summary>
        private bool FncUpdate(string strSchema, int intKaisya) =>
            FncExec("update " + strSchema + "SYOHN set " + string.Join(", ", mstrCol.Select((c, i) => c + "=@p" + i).Where((c, i) => mbln有効[i] && (i < KEY || i > KEY + 2)))
                + " where KAISYA=@p" + KEY + " and TENPO=@p" + (KEY + 1) + " and CD=@p" + (KEY + 2), FncValues(intKaisya));

        /// <summary>送信用商品（1 新規、2 変更、3 削除）</summary>
        private bool FncSSyohn(string strSchema, int intKaisya, int intKubn) =>
            FncExec("insert into " + strSchema + "SSYOHN (KAISYA, TENPO, CD, KUBN, UDATE, UTIME) values (@p0, @p1, @p2, @p3, to_char(now(), 'YYYYMMDD')::int, to_char(now(), 'HH24MISS')::int)", intKaisya, mintTenpo, mlngCd, intKubn);

        /// <summary>商品変更履歴</summary>
        private bool FncSyohnPR(string strSchema, int intKaisya, int intKubn) =>
            FncExec("insert into " + strSchema + "SYOHNPR (KAISYA, TENPO, CD, KUBN, UKINS, UKIN, DKINS, DKIN, UDATE, UTIME) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, to_char(now(), 'YYYYMMDD')::int, to_char(now(), 'HH24MISS')::int)",
                intKaisya, mintTenpo, mlngCd, intKubn, mudtSYOHN[0].mdecUKINS, mudtSYOHN[0].mdecUKIN, mudtSYOHN[0].mdecDKINS, mudtSYOHN[0].mdecDKIN);
    }
}

namespace clsSYOHN_H
{
    public class mclsSYOHN_H : mclsDB
    {
        public struct Data
        {
            public int mintKAISYA;
            public int mintTENPO;
            public long mlngCD;
            public int mintZHADATE;
        }

        public Data[] mudtSYOHN_H = new Data[1];
        public int mintKaisya_Link;
        public string mstrLink;
        public int mintTenpo;
        public long mlngCd;

        public void sub発注商品_Clear_All() => mudtSYOHN_H = new Data[1];

        public bool fnc発注商品_get()
        {
            object objValue = FncScalar("select ZHADATE from SYOHN_H where KAISYA=@p0 and TENPO=@p1 and CD=@p2", mudtSYOHN_H[0].mintKAISYA, mudtSYOHN_H[0].mintTENPO, mudtSYOHN_H[0].mlngCD);
            if (objValue == null) return false;
            mudtSYOHN_H[0].mintZHADATE = (int)objValue;
            return true;
        }

        public bool FncSyohnH_Check_Link() => FncScalar("select 1 from " + FncLink(mstrLink) + "SYOHN_H where KAISYA=@p0 and TENPO=@p1 and CD=@p2", mintKaisya_Link, mintTenpo, mlngCd) != null;
        public bool FncSyohnH_Insert_Link_Main() => FncInsert(FncLink(mstrLink), mintKaisya_Link);
        public bool FncSyohnH_Update_Link_Main() => FncExec("update " + FncLink(mstrLink) + "SYOHN_H set ZHADATE=@p3 where KAISYA=@p0 and TENPO=@p1 and CD=@p2", mintKaisya_Link, mintTenpo, mlngCd, mudtSYOHN_H[0].mintZHADATE);
        public bool FncSyohnH_Delete_Link() => FncDelete(FncLink(mstrLink), mintKaisya_Link);
        public bool FncSyohnH_Insert_Main() => FncInsert("", mudtSYOHN_H[0].mintKAISYA);
        public bool FncSyohnH_Delete() => FncDelete("", mudtSYOHN_H[0].mintKAISYA);

        private bool FncInsert(string strSchema, int intKaisya) =>
            FncExec("insert into " + strSchema + "SYOHN_H (KAISYA, TENPO, CD, ZHADATE) values (@p0, @p1, @p2, @p3)", intKaisya, mintTenpo, mlngCd, mudtSYOHN_H[0].mintZHADATE);

        private bool FncDelete(string strSchema, int intKaisya) =>
            FncExec("delete from " + strSchema + "SYOHN_H where KAISYA=@p0 and TENPO=@p1 and CD=@p2", intKaisya, mintTenpo, mlngCd);
    }
}

namespace clsSYRITU
{
    public class mclsSYRITU : mclsDB
    {
        public struct Data
        {
            public string mstrNM;
            public decimal mdecRITU;
            public decimal mdecUKINS;
            public decimal mdecUKIN;
            public int mintTNMTNO;
            public string mstrPGMID;
        }

        public Data[] mudtSYRITU = new Data[1];
        public int mintKaisya;
        public long mlngMain;
        public long mlngSub;
        public int mintKaisya_Link;
        public string mstrLink;

        public void sub商品掛率_Clear_All() => mudtSYRITU = new Data[1];

        /// <summary>商品の売価区分（SUB &gt; 0）</summary>
        public DataTable fncLoadFor(int intKaisya, long lngMain) =>
            FncTable("select SUB, NM, RITU, UKINS, UKIN from SYRITU where KAISYA=@p0 and MAIN=@p1 and SUB > 0 order by SUB", intKaisya, lngMain);

        public bool FncSYritu_Delete_Link_Main() => FncDelete(FncLink(mstrLink), mintKaisya_Link);
        public bool FncSYritu_Insert_Link_Sub(int intTG) => FncInsert(FncLink(mstrLink), mintKaisya_Link, intTG);
        public bool FncSYritu_Delete_Main() => FncDelete("", mintKaisya);
        public bool FncSYritu_Insert_Sub(int intTG) => FncInsert("", mintKaisya, intTG);

        private bool FncDelete(string strSchema, int intKaisya) => FncExec("delete from " + strSchema + "SYRITU where KAISYA=@p0 and MAIN=@p1", intKaisya, mlngMain);

        private bool FncInsert(string strSchema, int intKaisya, int intTG)
        {
            Data udt = mudtSYRITU[0];
            return FncExec("insert into " + strSchema + "SYRITU (KAISYA, MAIN, SUB, NM, RITU, UKINS, UKIN, TNMTNO, PGMID, TG) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                intKaisya, mlngMain, mlngSub, udt.mstrNM ?? "", udt.mdecRITU, udt.mdecUKINS, udt.mdecUKIN, udt.mintTNMTNO, udt.mstrPGMID ?? "", intTG);
        }
    }
}

namespace clsTANAKAN配列
{
    /// <summary>CrossMall 用ワーク（TANAKAN）の配列書き込み。fncInitDB では接続を渡されないので共有 DB クラスから作る</summary>
    public class mclsTANAKAN配列 : mclsDB
    {
        public int gintKAISYA, gintTENPO, gintTNMTNO, gintMax;
        public string gstrPGMID;
        public int[] mintKAISYA, mintTENPO, mintTNMTNO, mintTTENPO, mintTBUMON, mintTYOU, mintTANA;
        public long[] mlngTJAN;

        public mclsTANAKAN配列(mclsCommDB objCommDB)
        {
            mobjcommDB = objCommDB;
        }

        public void SubTANAKAN_配列_ReDim(int intMax)
        {
            mintKAISYA = new int[intMax];
            mintTENPO = new int[intMax];
            mintTNMTNO = new int[intMax];
            mintTTENPO = new int[intMax];
            mintTBUMON = new int[intMax];
            mintTYOU = new int[intMax];
            mintTANA = new int[intMax];
            mlngTJAN = new long[intMax];
        }

        /// <summary>この端末・プログラムの行を消す</summary>
        public bool FncTANAKAN_SUB_Delete() => FncExec("delete from TANAKAN where KAISYA=@p0 and TENPO=@p1 and TNMTNO=@p2 and PGMID=@p3", gintKAISYA, gintTENPO, gintTNMTNO, gstrPGMID);

        public bool FncTANAKAN_Insert配列()
        {
            for (int i = 0; i < gintMax; i++)
            {
                if (!FncExec("insert into TANAKAN (KAISYA, TENPO, TNMTNO, TTENPO, TBUMON, TJAN, TYOU, TANA, PGMID) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                    mintKAISYA[i], mintTENPO[i], mintTNMTNO[i], mintTTENPO[i], mintTBUMON[i], mlngTJAN[i], mintTYOU[i], mintTANA[i], gstrPGMID)) return false;
            }
            return true;
        }
    }
}
