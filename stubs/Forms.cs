// Stand-in for the company's shared screens: the store selection (Frm店舗選択, here only what the
// product master calls) and the product search dialog (frmSYOHN_SELECT), on PostgreSQL.
using System;
using System.Windows.Forms;
using clsCommDB;

namespace Frm店舗選択
{
    public class mFrm店舗選択 : mclsDB
    {
        public struct TENPO_SET
        {
            public int intCd;
            public bool blnTSEL;
        }

        public mclsCommDB gobjcommDB;
        public int mintTenpo_Max;
        public TENPO_SET[] mudtTENPO_SET = new TENPO_SET[0];

        /// <summary>会社の全店舗を選択状態で並べる</summary>
        public bool Fnc商品メンテ_Tenpo_All(int intKaisya)
        {
            var dtb = FncTable("select CD from TENPO where KAISYA=@p0 order by CD", intKaisya);
            mintTenpo_Max = dtb.Rows.Count;
            mudtTENPO_SET = new TENPO_SET[mintTenpo_Max];
            for (int i = 0; i < mintTenpo_Max; i++)
            {
                mudtTENPO_SET[i].intCd = (int)dtb.Rows[i]["CD"];
                mudtTENPO_SET[i].blnTSEL = true;
            }
            return mintTenpo_Max > 0;
        }
    }
}

namespace frmSYOHN_SELECT
{
    /// <summary>商品検索：店舗の商品を一覧し、商品名で絞り込む。Enter かダブルクリックで選択、Esc で取消</summary>
    public class mFrmSYOHN_SELECT : Form
    {
        public struct OutSYOHN
        {
            public int intTENPO;
            public long lngCD;
        }

        private sealed class clsQuery : mclsDB
        {
            public System.Data.DataTable FncSyohn(int intKaisya, int intTenpo, string strNM) =>
                FncTable("select TENPO, CD, NM from SYOHN where KAISYA=@p0 and TENPO=@p1 and NM like '%' || @p2 || '%' order by CD", intKaisya, intTenpo, strNM);
        }

        public int mintInKaisya;
        public int mintInTENPO;
        public mclsCommDB CommDB;
        public bool mblnMultiSelect;
        public bool mbln初期表示;
        public bool mblnOutFlag;
        public OutSYOHN[] mudtOutSYOHN = new OutSYOHN[1];

        internal TextBox txt商品名 = new TextBox { Dock = DockStyle.Top };
        internal DataGridView grd商品 = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public mFrmSYOHN_SELECT()
        {
            Text = "商品検索";
            Size = new System.Drawing.Size(600, 400);
            Controls.Add(grd商品);
            Controls.Add(txt商品名);
            txt商品名.TextChanged += (s, e) => Sub検索();
            grd商品.CellDoubleClick += (s, e) => Sub選択();
            Load += (s, e) => { if (mbln初期表示) Sub検索(); };
        }

        private void Sub検索()
        {
            grd商品.DataSource = new clsQuery { mobjcommDB = CommDB }.FncSyohn(mintInKaisya, mintInTENPO, txt商品名.Text);
        }

        private void Sub選択()
        {
            if (grd商品.CurrentRow == null) return;
            mudtOutSYOHN[0].intTENPO = Convert.ToInt32(grd商品.CurrentRow.Cells["TENPO"].Value);
            mudtOutSYOHN[0].lngCD = Convert.ToInt64(grd商品.CurrentRow.Cells["CD"].Value);
            mblnOutFlag = true;
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter) Sub選択();
            else if (keyData == Keys.Escape) Close();
            else return base.ProcessCmdKey(ref msg, keyData);
            return true;
        }
    }
}
