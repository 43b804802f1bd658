// Stand-in for the company's database classes (clsCommDB and the base of the cls… classes): the
// company database was SQL Server; here PostgreSQL through Npgsql does the work, on the tables of
// db/schema.sql. Also the empty static classes that the form names in `using static` only.
using System;
using System.Data;
using Npgsql;

namespace clsCommDB
{
    public class mclsCommDB
    {
        public NpgsqlConnection mcnnMate = new NpgsqlConnection(Environment.GetEnvironmentVariable("H1210MT_DB") ?? "Host=localhost;Username=postgres;Database=h1210mt");
        public int mintSYSDATE;
        public int mintSYSDATE_Time;

        public bool pfcDBOpen()
        {
            try
            {
                mcnnMate.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void pfcGetSysdate()
        {
            using (var cmd = new NpgsqlCommand("select to_char(localtimestamp, 'YYYYMMDDHH24MISS')", mcnnMate))
            {
                string strNow = (string)cmd.ExecuteScalar();
                mintSYSDATE = int.Parse(strNow.Substring(0, 8));
                mintSYSDATE_Time = int.Parse(strNow.Substring(8));
            }
        }
    }

    /// <summary>各マスタクラスの共通部分（接続と SQL の実行）</summary>
    public class mclsDB
    {
        public NpgsqlConnection mcnnMate;
        public mclsCommDB mobjcommDB;

        private NpgsqlCommand FncCmd(string strSQL, object[] args)
        {
            var cmd = new NpgsqlCommand(strSQL, mcnnMate ?? mobjcommDB.mcnnMate);
            for (int i = 0; i < args.Length; i++)
            {
                cmd.Parameters.AddWithValue("p" + i, args[i]);
            }
            return cmd;
        }

        protected DataTable FncTable(string strSQL, params object[] args)
        {
            var dtb = new DataTable();
            using (var adp = new NpgsqlDataAdapter(FncCmd(strSQL, args)))
            {
                adp.Fill(dtb);
            }
            return dtb;
        }

        protected object FncScalar(string strSQL, params object[] args)
        {
            using (var cmd = FncCmd(strSQL, args))
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>更新系：失敗は false</summary>
        protected bool FncExec(string strSQL, params object[] args)
        {
            try
            {
                using (var cmd = FncCmd(strSQL, args))
                {
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (NpgsqlException)
            {
                return false;
            }
        }

        /// <summary>コード→名称：見つかれば true と名称、なければ false と ""</summary>
        protected bool FncNM(out string strNM, string strSQL, params object[] args)
        {
            object objNM = FncScalar(strSQL, args);
            strNM = objNM == null ? "" : objNM.ToString();
            return objNM != null;
        }

        /// <summary>リンク先データベース（同じデータベースのスキーマ）の接頭辞</summary>
        protected static string FncLink(string strLink) => "\"" + strLink.Replace("\"", "\"\"") + "\".";
    }

    public static class clsCommDB { }
}

namespace cls共通
{
    public class mclsTAX
    {
        public decimal mdecTAXOutData;

        /// <summary>税抜→税込。intHasuu 0 切捨て、1 四捨五入、2 切上げ（intKeta 桁で）</summary>
        public decimal GetPriceWithTax(decimal decPrice, decimal decRitu, int intKeta, int intHasuu) =>
            FncHasuu(decPrice * (100 + decRitu) / 100, intKeta, intHasuu);

        /// <summary>税込→税抜</summary>
        public decimal GetPriceWithoutTax(decimal decPrice, decimal decRitu, int intKeta, int intHasuu) =>
            FncHasuu(decPrice * 100 / (100 + decRitu), intKeta, intHasuu);

        private static decimal FncHasuu(decimal decValue, int intKeta, int intHasuu)
        {
            decimal decScale = (decimal)Math.Pow(10, intKeta);
            decimal decAbs = Math.Abs(decValue) * decScale;
            decAbs = intHasuu == 1 ? Math.Round(decAbs, MidpointRounding.AwayFromZero) : intHasuu == 2 ? Math.Ceiling(decAbs) : Math.Truncate(decAbs);
            return Math.Sign(decValue) * decAbs / decScale;
        }
    }

    /// <summary>商品名・規格名の禁止文字（このスタンドインでは禁止文字なし）</summary>
    public class IllegalCharactersFactory
    {
        public IllegalCharactersFactory(clsCommDB.mclsCommDB objCommDB) { }
        public char[] Create商品名規格名() => new char[0];
    }
}

namespace cls共通処理 { public static class cls共通 { } public static class ClsStringUtils { } public static class ClsBaseForm { } }
namespace cntHaedPanel { public static class cntHaedPanel { } public static class ExecFunc { } }
namespace cntFkeyPanel { public static class cntFkeyPanel { } public static class ExecFkeyFunc { } }
namespace clsTENPO { public static class DataGetTENPO31 { } }
namespace clsBUMON { public static class clsBUMON { } public static class DataGetBUMON31 { } }
namespace clsCLASS { public static class DataGetCLASS31 { } }
namespace clsSNAME { public static class DataGetCLASS { } }
namespace clsMAKER { public static class DataGetCLASS { } }
namespace clsSIIRE { public static class clsSIIRE { } public static class DataGetDLSIIRE { } public static class DataGetSIIRE { } }
namespace clsEOSCD { public static class clsEOSCD { } public static class DataGetEOSCD { } }
namespace clsSETMF { public static class DataGetCLASS { } public class mclsSETMF : clsCommDB.mclsDB { } }
namespace clsSYOHN { public static class DataGetCLASS { } }
namespace clsSYOHN_H { public static class DataGetCLASS { } }
namespace clsSSYOHN { public static class DataGetCLASS { } public class mclsSSYOHN : clsCommDB.mclsDB { } }
namespace clsTANTO { public static class DataGetCLASS { } }
namespace clsMIXMT { public static class DataGetCLASS { } }
namespace clsTAXMF { public static class clsTAXMF { } public static class DataGetCLASS { } }
namespace clsSYOHNPR { public static class DataGetCLASS { } public class mclsSYOHNPR : clsCommDB.mclsDB { } }
namespace ClsLASTSIIRE { public static class DataGetCLASS { } public class mclsLASTSIIRE : clsCommDB.mclsDB { } }
namespace Frm店舗選択 { public static class FormFrm店舗選択 { } }
namespace clsBSYOHN { public static class DataGetBSYOHN { } public class mclsBSYOHN : clsCommDB.mclsDB { } }
namespace clsHINBAN { public static class clsHINBAN { } public static class DataGetHINBAN { } public class mclsHINBAN : clsCommDB.mclsDB { } }
namespace FrmMaker_Quick { public static class FormFrmMaker_Quick { } }
namespace clsSYCATA { public static class DataGetSYCATA { } public class mclsSYCATA : clsCommDB.mclsDB { } }
namespace clsTANAKAN配列 { public static class DataGetTANAK { } }
namespace clsSYRITU { public static class DataGetSYRITU { } }
namespace clsSYSTM { public static class DataGetSYSTM { } }
