// Stand-in for the company's master classes (stores, departments, tax, classes, makers, suppliers,
// staff, mix & match, other names, system, EOS codes): real SQL on PostgreSQL (db/schema.sql).
using System.Data;
using clsCommDB;

namespace clsTENPO
{
    public class mclsTENPO : mclsDB
    {
        public int mintKAISYA;
        public int mintCD;
        public string mstrTENPO_Name;

        public bool fncTENPO_Check() => FncNM(out mstrTENPO_Name, "select NM from TENPO where KAISYA=@p0 and CD=@p1", mintKAISYA, mintCD);

        /// <summary>会社の店舗（コード intFrom〜intTo）を CD, NM の表で返す。２つのフラグは会社版の表示指定で、ここでは使わない</summary>
        public bool FncTENPO_DataTable_Get(ref DataTable dtbTenpo, bool blnFlag1, bool blnFlag2, int intFrom, int intTo)
        {
            dtbTenpo = FncTable("select CD, NM from TENPO where KAISYA=@p0 and CD between @p1 and @p2 order by CD", mintKAISYA, intFrom, intTo);
            return dtbTenpo.Rows.Count > 0;
        }
    }
}

namespace clsBUMON
{
    public class mclsBUMON : mclsDB
    {
        public struct Data
        {
            public int mintKAISYA;
            public int mintCD;
            public string mstrNM;
            public int mintTAXNO;
        }

        public Data[] mudtBUMON = new Data[1];

        public bool fnc部門_get()
        {
            var dtb = FncTable("select NM, TAXNO from BUMON where KAISYA=@p0 and CD=@p1", mudtBUMON[0].mintKAISYA, mudtBUMON[0].mintCD);
            if (dtb.Rows.Count == 0) return false;
            mudtBUMON[0].mstrNM = (string)dtb.Rows[0]["NM"];
            mudtBUMON[0].mintTAXNO = (int)dtb.Rows[0]["TAXNO"];
            return true;
        }
    }
}

namespace clsTAXMF
{
    public class mclsTAXMF : mclsDB
    {
        public struct Data
        {
            public int mintKAISYA;
            public int mintCD;
            public string mstrNM;
            public decimal mdecRITU1;
            public decimal mdecRITU2;
            public int mintZDATE;
            public int mintHASU;
        }

        public class TaxInfo
        {
            public decimal RITU;
            public string NM;
        }

        public Data[] mudtTAXMF = new Data[1];

        public bool fnc税_get()
        {
            var dtb = FncTable("select NM, RITU1, RITU2, ZDATE, HASU from TAXMF where KAISYA=@p0 and CD=@p1", mudtTAXMF[0].mintKAISYA, mudtTAXMF[0].mintCD);
            if (dtb.Rows.Count == 0) return false;
            DataRow row = dtb.Rows[0];
            mudtTAXMF[0].mstrNM = (string)row["NM"];
            mudtTAXMF[0].mdecRITU1 = (decimal)row["RITU1"];
            mudtTAXMF[0].mdecRITU2 = (decimal)row["RITU2"];
            mudtTAXMF[0].mintZDATE = (int)row["ZDATE"];
            mudtTAXMF[0].mintHASU = (int)row["HASU"];
            return true;
        }

        /// <summary>税分類の率と名称（ZDATE が 0 か日付より後なら RITU1、それ以外は RITU2）。なければ null。
        /// 呼び出しに会社がないため、税分類コードだけで引く</summary>
        public TaxInfo GetTaxInfo(int intCD, int intDate)
        {
            var dtb = FncTable("select NM, case when ZDATE = 0 or ZDATE > @p1 then RITU1 else RITU2 end as RITU from TAXMF where CD=@p0 order by KAISYA limit 1", intCD, intDate);
            if (dtb.Rows.Count == 0) return null;
            return new TaxInfo { RITU = (decimal)dtb.Rows[0]["RITU"], NM = (string)dtb.Rows[0]["NM"] };
        }
    }
}

namespace clsCLASS
{
    public class mclsCLASS : mclsDB
    {
        public int mintKaisya;
        public int mintCd;
        public string mstrClass_Name;

        public bool fncClass_Check() => FncNM(out mstrClass_Name, "select NM from CLASS where KAISYA=@p0 and CD=@p1", mintKaisya, mintCd);
    }
}

namespace clsMAKER
{
    public class mclsMAKER : mclsDB
    {
        public int mintKaisya;
        public int mintCd;
        public string mstrMaker_Name;

        public bool fncMaker_Check() => FncNM(out mstrMaker_Name, "select NM from MAKER where KAISYA=@p0 and CD=@p1", mintKaisya, mintCd);
    }
}

namespace clsSIIRE
{
    public class mclsSIIRE : mclsDB
    {
        public int mintKAISYA;
        public int mintCD;
        public string mstrSIIRE_Name;

        public bool fncSIIRE_Check() => FncNM(out mstrSIIRE_Name, "select NM from SIIRE where KAISYA=@p0 and CD=@p1", mintKAISYA, mintCD);
    }
}

namespace clsTANTO
{
    public class mclsTANTO : mclsDB
    {
        public int mintKAISYA;
        public long mlngCD;
        public string mstrTANTO_Name;

        public bool fncTANTO_Check() => FncNM(out mstrTANTO_Name, "select NM from TANTO where KAISYA=@p0 and CD=@p1", mintKAISYA, mlngCD);
    }
}

namespace clsMIXMT
{
    public class mclsMIXMT : mclsDB
    {
        public int mintKAISYA;
        public int mintTENPO;
        public int mintCD;
        public string mstrMixmt_Name;

        public bool fncMixmt_Check() => FncNM(out mstrMixmt_Name, "select NM from MIXMT where KAISYA=@p0 and TENPO=@p1 and CD=@p2", mintKAISYA, mintTENPO, mintCD);
    }
}

namespace clsSNAME
{
    public class mclsSNAME : mclsDB
    {
        public struct Data
        {
            public int mintKAISYA;
            public int mintMAIN;
            public long mlngSUB;
            public string mstrNM;
            public decimal mdecVALUE1;
            public decimal mdecVALUE2;
            public decimal mdecVALUE3;
        }

        public int mintKaisya;
        public int mintMain;
        public long mlngSub;
        public string mstrSname_Name;
        public Data[] mudtSNAME = new Data[1];

        public bool fncSname_Check() => FncNM(out mstrSname_Name, "select NM from SNAME where KAISYA=@p0 and MAIN=@p1 and SUB=@p2", mintKaisya, mintMain, mlngSub);

        public void subその他名_Clear_All() => mudtSNAME = new Data[1];

        public bool fncその他名_get() => FncGet(false);

        public bool fncその他名_Get_v3v4() => FncGet(true);

        private bool FncGet(bool blnValue3)
        {
            var dtb = FncTable("select NM, VALUE1, VALUE2, VALUE3 from SNAME where KAISYA=@p0 and MAIN=@p1 and SUB=@p2", mudtSNAME[0].mintKAISYA, mudtSNAME[0].mintMAIN, mudtSNAME[0].mlngSUB);
            if (dtb.Rows.Count == 0) return false;
            mudtSNAME[0].mstrNM = (string)dtb.Rows[0]["NM"];
            mudtSNAME[0].mdecVALUE1 = (decimal)dtb.Rows[0]["VALUE1"];
            mudtSNAME[0].mdecVALUE2 = (decimal)dtb.Rows[0]["VALUE2"];
            if (blnValue3) mudtSNAME[0].mdecVALUE3 = (decimal)dtb.Rows[0]["VALUE3"];
            return true;
        }
    }
}

namespace clsSYSTM
{
    public class mclsSYSTM : mclsDB
    {
        public struct Data
        {
            public int mintKAISYA;
            public int mintMULTI_TAX;
        }

        public Data[] mudtSYSTM = new Data[1];

        public void subシステム_Clear_All() => mudtSYSTM = new Data[1];

        public bool fncシステム_get()
        {
            object objValue = FncScalar("select MULTI_TAX from SYSTM where KAISYA=@p0", mudtSYSTM[0].mintKAISYA);
            if (objValue == null) return false;
            mudtSYSTM[0].mintMULTI_TAX = (int)objValue;
            return true;
        }
    }
}

namespace clsEOSCD
{
    public class mclsEOSCD : mclsDB
    {
        public struct Data
        {
            public int mintKAISYA;
            public int mintTENPO;
            public long mlngJAN;
            public int mintSIIRE;
            public long mlngEOSCD;
        }

        public Data[] mudtEOSCD = new Data[1];
        public int mintKaisya;
        public int mintTenpo;
        public int mintSiire;

        public bool fnc仕入単品CD_get()
        {
            object objValue = FncScalar("select EOSCD from EOSCD where KAISYA=@p0 and TENPO=@p1 and JAN=@p2 and SIIRE=@p3", mudtEOSCD[0].mintKAISYA, mudtEOSCD[0].mintTENPO, mudtEOSCD[0].mlngJAN, mudtEOSCD[0].mintSIIRE);
            mudtEOSCD[0].mlngEOSCD = objValue == null ? 0 : (long)objValue;
            return objValue != null;
        }

        /// <summary>仕入単品CD を保存する（EOSCD が 0 なら行を消すだけ）</summary>
        public bool fnc仕入単品CD_Update()
        {
            Data udt = mudtEOSCD[0];
            return FncExec("delete from EOSCD where KAISYA=@p0 and TENPO=@p1 and JAN=@p2 and SIIRE=@p3", udt.mintKAISYA, udt.mintTENPO, udt.mlngJAN, udt.mintSIIRE)
                && (udt.mlngEOSCD == 0 || FncExec("insert into EOSCD (KAISYA, TENPO, JAN, SIIRE, EOSCD) values (@p0, @p1, @p2, @p3, @p4)", udt.mintKAISYA, udt.mintTENPO, udt.mlngJAN, udt.mintSIIRE, udt.mlngEOSCD));
        }

        /// <summary>その店舗・仕入先で次に空いている仕入単品CD</summary>
        public long FncEOSCD_Auto_Get() => (long)FncScalar("select coalesce(max(EOSCD), 0) + 1 from EOSCD where KAISYA=@p0 and TENPO=@p1 and SIIRE=@p2", mintKaisya, mintTenpo, mintSiire);
    }
}
