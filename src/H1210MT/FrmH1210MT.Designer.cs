using GrapeCity.Win.MultiRow;
namespace H1210MT
{
    public partial class FrmH1210MT : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl TabControl1;

        private System.Windows.Forms.TabPage TabPage基本;
        private System.Windows.Forms.TabPage TabPage仕入売価;
        private System.Windows.Forms.TabPage TabPage発注;
        private System.Windows.Forms.TabPage TabPageセット物;
        private System.Windows.Forms.TabPage TabPageその他;
        private System.Windows.Forms.TabPage TabPage売価;
        private System.Windows.Forms.FlowLayoutPanel flpHead;
        private System.Windows.Forms.FlowLayoutPanel flp基本;
        private System.Windows.Forms.FlowLayoutPanel flp仕入売価;
        private System.Windows.Forms.FlowLayoutPanel flp発注;
        private System.Windows.Forms.FlowLayoutPanel flpセット物;
        private System.Windows.Forms.FlowLayoutPanel flpその他;
        private System.Windows.Forms.FlowLayoutPanel flp売価;
        private System.Windows.Forms.FlowLayoutPanel pnl単税;
        private System.Windows.Forms.FlowLayoutPanel pnlMulti;
        private System.Windows.Forms.FlowLayoutPanel flpMulti1;
        private System.Windows.Forms.FlowLayoutPanel flpMulti2;
        private System.Windows.Forms.FlowLayoutPanel flpMulti3;
        private System.Windows.Forms.Label lblFkey;
        private GrapeCity.Win.MultiRow.GcMultiRow Mrs売価;
        private Template売価SUB _Template売価Sub;
        private NnsTextBox.NnsTextBox _txtSYCATA_1;
        private NnsTextBox.NnsTextBox _txtSYCATA_10;
        private NnsTextBox.NnsTextBox _txtSYCATA_2;
        private NnsTextBox.NnsTextBox _txtSYCATA_3;
        private NnsTextBox.NnsTextBox _txtSYCATA_4;
        private NnsTextBox.NnsTextBox _txtSYCATA_5;
        private NnsTextBox.NnsTextBox _txtSYCATA_6;
        private NnsTextBox.NnsTextBox _txtSYCATA_7;
        private NnsTextBox.NnsTextBox _txtSYCATA_8;
        private NnsTextBox.NnsTextBox _txtSYCATA_9;
        private NnsTextBox.NnsTextBox _txt仕入先2;
        private NnsTextBox.NnsTextBox _txt仕入先3;
        private NnsTextBox.NnsTextBox _txt仕入先名2;
        private NnsTextBox.NnsTextBox _txt仕入先名3;
        private NnsTextBox.NnsTextBox _txt税分類2_1_原価;
        private NnsTextBox.NnsTextBox _txt税分類2_1_売価;
        private NnsTextBox.NnsTextBox _txt税分類2_2_売価;
        private NnsTextBox.NnsTextBox _txt税分類3_1_売価;
        private NnsTextBox.NnsTextBox _txt税分類3_2_売価;
        private NnsTextBox.NnsTextBox _txt税抜原価2_1;
        private NnsTextBox.NnsTextBox _txt税抜原価3_1;
        private NnsTextBox.NnsTextBox _txt税抜売価2_1;
        private NnsTextBox.NnsTextBox _txt税抜売価2_2;
        private NnsTextBox.NnsTextBox _txt税抜売価3_1;
        private NnsTextBox.NnsTextBox _txt税抜売価3_2;
        private NnsTextBox.NnsTextBox _txt税込原価2_1;
        private NnsTextBox.NnsTextBox _txt税込原価3_1;
        private NnsTextBox.NnsTextBox _txt税込売価2_1;
        private NnsTextBox.NnsTextBox _txt税込売価2_2;
        private NnsTextBox.NnsTextBox _txt税込売価3_1;
        private NnsTextBox.NnsTextBox _txt税込売価3_2;
        private System.Windows.Forms.Label Label1;
        private NnsTextBox.NnsTextBox txt店舗;
        private System.Windows.Forms.Label Label2;
        private NnsTextBox.NnsTextBox txt商品;
        private System.Windows.Forms.Label lblCopyTenpo;
        private System.Windows.Forms.Label Label3;
        private NnsTextBox.NnsTextBox txt商品名;
        private System.Windows.Forms.Label Label5;
        private NnsTextBox.NnsTextBox txtカナ;
        private System.Windows.Forms.Label Label6;
        private NnsTextBox.NnsTextBox txt規格;
        private System.Windows.Forms.Label Label7;
        private NnsTextBox.NnsTextBox txtクラス;
        private System.Windows.Forms.Label lblクラス名;
        private System.Windows.Forms.Label Label8;
        private NnsTextBox.NnsTextBox txt部門;
        private System.Windows.Forms.Label lbl部門名;
        private System.Windows.Forms.Label Label9;
        private NnsTextBox.NnsTextBox txtメーカー;
        private NnsTextBox.NnsTextBox txtメーカー名;
        private System.Windows.Forms.Label Label10;
        private NnsTextBox.NnsTextBox txt定価;
        private System.Windows.Forms.Label Label11;
        private NnsTextBox.NnsTextBox txt移動平均原価;
        private System.Windows.Forms.Label Label12;
        private NnsTextBox.NnsTextBox txt税区分売上;
        private System.Windows.Forms.Label Label13;
        private NnsTextBox.NnsTextBox txt税区分仕入;
        private System.Windows.Forms.Label Label14;
        private NnsTextBox.NnsTextBox txt委託区分;
        private System.Windows.Forms.Label Label15;
        private NnsTextBox.NnsTextBox txt棚番号;
        private System.Windows.Forms.Label Label16;
        private NnsTextBox.NnsTextBox txt酒級;
        private System.Windows.Forms.Label lbl酒級名;
        private System.Windows.Forms.Label Label17;
        private NnsTextBox.NnsTextBox txt度数;
        private System.Windows.Forms.Label Label18;
        private NnsTextBox.NnsTextBox txt容量;
        private System.Windows.Forms.Label Label19;
        private NnsTextBox.NnsTextBox txt入り数;
        private System.Windows.Forms.Label Label20;
        private NnsTextBox.NnsTextBox txt単位;
        private System.Windows.Forms.Label lbl単位名;
        private System.Windows.Forms.Label Label21;
        private NnsTextBox.NnsTextBox txt担当者;
        private System.Windows.Forms.Label Label22;
        private NnsTextBox.NnsTextBox txtレポート;
        private System.Windows.Forms.Label Label23;
        private NnsTextBox.NnsTextBox txtOpen1;
        private System.Windows.Forms.Label Label24;
        private NnsTextBox.NnsTextBox txt仕入先1_0;
        private NnsTextBox.NnsTextBox txt仕入先名1_0;
        private System.Windows.Forms.Label Label25;
        private NnsTextBox.NnsTextBox txt仕入単品CD1_0;
        private System.Windows.Forms.Label Label26;
        private NnsTextBox.NnsTextBox txt仕入単品CD2_0;
        private System.Windows.Forms.Label Label27;
        private NnsTextBox.NnsTextBox txt仕入単品CD3_0;
        private System.Windows.Forms.Label Label28;
        private NnsTextBox.NnsTextBox txt税込売単価1_0;
        private System.Windows.Forms.Label Label29;
        private NnsTextBox.NnsTextBox txt税抜売単価1_0;
        private System.Windows.Forms.Label Label30;
        private NnsTextBox.NnsTextBox txt税込原単価1_0;
        private System.Windows.Forms.Label Label31;
        private NnsTextBox.NnsTextBox txt税抜原単価1_0;
        private System.Windows.Forms.Label Label32;
        private NnsTextBox.NnsTextBox txt税込特売価_0;
        private System.Windows.Forms.Label Label33;
        private NnsTextBox.NnsTextBox txt税抜特売価_0;
        private System.Windows.Forms.Label Label34;
        private NnsTextBox.NnsTextBox txt税込特原価_0;
        private System.Windows.Forms.Label Label35;
        private NnsTextBox.NnsTextBox txt税抜特原価_0;
        private System.Windows.Forms.Label Label36;
        private NnsTextBox.NnsTextBox txt仕入先1;
        private System.Windows.Forms.Label Label37;
        private NnsTextBox.NnsTextBox txt仕入先名1;
        private System.Windows.Forms.Label Label38;
        private NnsTextBox.NnsTextBox txt仕入単品CD1;
        private System.Windows.Forms.Label Label39;
        private NnsTextBox.NnsTextBox txt税分類1_1_売価;
        private System.Windows.Forms.Label Label40;
        private System.Windows.Forms.Label Label41;
        private System.Windows.Forms.Label lbl税率1_1_売価;
        private System.Windows.Forms.Label lbl税分類名称1_1_売価;
        private System.Windows.Forms.Label Label42;
        private NnsTextBox.NnsTextBox txt税分類1_2_売価;
        private System.Windows.Forms.Label lbl税率1_2_売価;
        private System.Windows.Forms.Label lbl税分類名称1_2_売価;
        private System.Windows.Forms.Label Label43;
        private NnsTextBox.NnsTextBox txt税込売価1_1;
        private System.Windows.Forms.Label Label44;
        private NnsTextBox.NnsTextBox txt税抜売価1_1;
        private System.Windows.Forms.Label Label45;
        private NnsTextBox.NnsTextBox txt税込売価1_2;
        private System.Windows.Forms.Label Label46;
        private NnsTextBox.NnsTextBox txt税抜売価1_2;
        private System.Windows.Forms.Label Label47;
        private NnsTextBox.NnsTextBox txt税分類1_1_原価;
        private System.Windows.Forms.Label Label48;
        private System.Windows.Forms.Label Label49;
        private System.Windows.Forms.Label lbl税率1_1_原価;
        private System.Windows.Forms.Label lbl税分類名称1_1_原価;
        private System.Windows.Forms.Label Label50;
        private NnsTextBox.NnsTextBox txt税込原価1_1;
        private System.Windows.Forms.Label Label51;
        private NnsTextBox.NnsTextBox txt税抜原価1_1;
        private System.Windows.Forms.Label Label52;
        private System.Windows.Forms.Label Label53;
        private System.Windows.Forms.Label Label54;
        private System.Windows.Forms.Label Label55;
        private System.Windows.Forms.Label Label56;
        private NnsTextBox.NnsTextBox txt仕入単品CD2;
        private System.Windows.Forms.Label Label57;
        private System.Windows.Forms.Label Label58;
        private System.Windows.Forms.Label Label59;
        private System.Windows.Forms.Label Label60;
        private System.Windows.Forms.Label Label61;
        private System.Windows.Forms.Label Label62;
        private System.Windows.Forms.Label Label63;
        private System.Windows.Forms.Label Label64;
        private NnsTextBox.NnsTextBox txt仕入単品CD3;
        private System.Windows.Forms.Label Label65;
        private System.Windows.Forms.Label Label66;
        private System.Windows.Forms.Label Label67;
        private System.Windows.Forms.Label Label68;
        private NnsTextBox.NnsTextBox txt税分類3_1_原価;
        private System.Windows.Forms.Label Label69;
        private System.Windows.Forms.Label Label70;
        private System.Windows.Forms.Label lbl税率3_1_原価;
        private System.Windows.Forms.Label Label71;
        private System.Windows.Forms.Label Label72;
        private NnsTextBox.NnsTextBox txt商品名発注;
        private System.Windows.Forms.Label Label73;
        private NnsTextBox.NnsTextBox txt部門名発注;
        private System.Windows.Forms.Label Label74;
        private NnsTextBox.NnsTextBox txt発注点;
        private System.Windows.Forms.Label Label75;
        private NnsTextBox.NnsTextBox txt発注単位数;
        private System.Windows.Forms.Label Label76;
        private NnsTextBox.NnsTextBox txt商品名セット物;
        private System.Windows.Forms.Label Label77;
        private NnsTextBox.NnsTextBox txt部門名セット物;
        private System.Windows.Forms.Label Label78;
        private NnsTextBox.NnsTextBox txt商品名その他;
        private System.Windows.Forms.Label Label79;
        private NnsTextBox.NnsTextBox txt部門名その他;
        private System.Windows.Forms.Label Label80;
        private NnsTextBox.NnsTextBox txt品番;
        private System.Windows.Forms.Label Label81;
        private NnsTextBox.NnsTextBox txtカラー;
        private System.Windows.Forms.Label Label82;
        private NnsTextBox.NnsTextBox txtサイズ;
        private System.Windows.Forms.Label Label83;
        private NnsTextBox.NnsTextBox txtカラー番号;
        private System.Windows.Forms.Label lblカラー名;
        private System.Windows.Forms.Label Label84;
        private NnsTextBox.NnsTextBox txtサイズ番号;
        private System.Windows.Forms.Label lblサイズ名;
        private System.Windows.Forms.Label Label85;
        private NnsTextBox.NnsTextBox txt季節番号;
        private System.Windows.Forms.Label lbl季節名;
        private System.Windows.Forms.Label Label86;
        private NnsTextBox.NnsTextBox txt原価;
        private System.Windows.Forms.Label Label87;
        private NnsTextBox.NnsTextBox txtプレス検品金額;
        private System.Windows.Forms.Label Label88;
        private NnsTextBox.NnsTextBox txt値引対象１;
        private System.Windows.Forms.Label Label89;
        private NnsTextBox.NnsTextBox txt値引対象２;
        private System.Windows.Forms.Label Label90;
        private NnsTextBox.NnsTextBox txtポイント倍数;
        private System.Windows.Forms.Label Label91;
        private NnsTextBox.NnsTextBox txt企画コード1;
        private System.Windows.Forms.Label Label92;
        private NnsTextBox.NnsTextBox txt企画コード2;
        private System.Windows.Forms.Label Label93;
        private NnsTextBox.NnsTextBox txt企画コード3;
        private System.Windows.Forms.Label Label94;
        private NnsTextBox.NnsTextBox txt企画コード4;
        private System.Windows.Forms.Label Label95;
        private NnsTextBox.NnsTextBox txt企画コード5;
        private System.Windows.Forms.Label Label96;
        private NnsTextBox.NnsTextBox txt企画コード6;
        private System.Windows.Forms.Label Label97;
        private NnsTextBox.NnsTextBox txt顧客販売単価1;
        private System.Windows.Forms.Label Label98;
        private NnsTextBox.NnsTextBox txt顧客販売単価2;
        private System.Windows.Forms.Label Label99;
        private NnsTextBox.NnsTextBox txt顧客販売単価3;
        private System.Windows.Forms.Label Label100;
        private NnsTextBox.NnsTextBox txt品番区分1;
        private System.Windows.Forms.Label lbl品番区分名1;
        private System.Windows.Forms.Label Label101;
        private NnsTextBox.NnsTextBox txt品番区分2;
        private System.Windows.Forms.Label lbl品番区分名２;
        private System.Windows.Forms.Label Label102;
        private NnsTextBox.NnsTextBox txt最初仕入;
        private System.Windows.Forms.Label Label103;
        private NnsTextBox.NnsTextBox txt最終仕入;
        private System.Windows.Forms.Label Label104;
        private NnsTextBox.NnsTextBox txtメモ;
        private System.Windows.Forms.Label Label105;
        private NnsTextBox.NnsTextBox txtGAZOU;
        private System.Windows.Forms.Label Label106;
        private NnsTextBox.NnsTextBox txt免税区分;
        private System.Windows.Forms.Label Label107;
        private NnsTextBox.NnsTextBox txt付与ポイント;
        private System.Windows.Forms.Label Label108;
        private NnsTextBox.NnsTextBox txtメモ2;
        private System.Windows.Forms.Label Label109;
        private NnsTextBox.NnsTextBox txtメモ3;
        private System.Windows.Forms.Label Label110;
        private NnsTextBox.NnsTextBox txt商品名売価;
        private System.Windows.Forms.Label Label111;
        private NnsTextBox.NnsTextBox txt部門名売価;

        private void InitializeComponent()
        {
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage基本 = new System.Windows.Forms.TabPage();
            this.TabPage仕入売価 = new System.Windows.Forms.TabPage();
            this.TabPage発注 = new System.Windows.Forms.TabPage();
            this.TabPageセット物 = new System.Windows.Forms.TabPage();
            this.TabPageその他 = new System.Windows.Forms.TabPage();
            this.TabPage売価 = new System.Windows.Forms.TabPage();
            this.flpHead = new System.Windows.Forms.FlowLayoutPanel();
            this.flp基本 = new System.Windows.Forms.FlowLayoutPanel();
            this.flp仕入売価 = new System.Windows.Forms.FlowLayoutPanel();
            this.flp発注 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpセット物 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpその他 = new System.Windows.Forms.FlowLayoutPanel();
            this.flp売価 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnl単税 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlMulti = new System.Windows.Forms.FlowLayoutPanel();
            this.flpMulti1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpMulti2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpMulti3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFkey = new System.Windows.Forms.Label();
            this.Mrs売価 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.Template売価Sub = new Template売価SUB();
            this.PnlSYCAST = new System.Windows.Forms.FlowLayoutPanel();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt店舗 = new NnsTextBox.NnsTextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt商品 = new NnsTextBox.NnsTextBox();
            this.lblCopyTenpo = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt商品名 = new NnsTextBox.NnsTextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtカナ = new NnsTextBox.NnsTextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt規格 = new NnsTextBox.NnsTextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.txtクラス = new NnsTextBox.NnsTextBox();
            this.lblクラス名 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt部門 = new NnsTextBox.NnsTextBox();
            this.lbl部門名 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.txtメーカー = new NnsTextBox.NnsTextBox();
            this.txtメーカー名 = new NnsTextBox.NnsTextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.txt定価 = new NnsTextBox.NnsTextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.txt移動平均原価 = new NnsTextBox.NnsTextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.txt税区分売上 = new NnsTextBox.NnsTextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.txt税区分仕入 = new NnsTextBox.NnsTextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.txt委託区分 = new NnsTextBox.NnsTextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.txt棚番号 = new NnsTextBox.NnsTextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.txt酒級 = new NnsTextBox.NnsTextBox();
            this.lbl酒級名 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.txt度数 = new NnsTextBox.NnsTextBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.txt容量 = new NnsTextBox.NnsTextBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.txt入り数 = new NnsTextBox.NnsTextBox();
            this.Label20 = new System.Windows.Forms.Label();
            this.txt単位 = new NnsTextBox.NnsTextBox();
            this.lbl単位名 = new System.Windows.Forms.Label();
            this.Label21 = new System.Windows.Forms.Label();
            this.txt担当者 = new NnsTextBox.NnsTextBox();
            this.Label22 = new System.Windows.Forms.Label();
            this.txtレポート = new NnsTextBox.NnsTextBox();
            this.Label23 = new System.Windows.Forms.Label();
            this.txtOpen1 = new NnsTextBox.NnsTextBox();
            this.Label24 = new System.Windows.Forms.Label();
            this.txt仕入先1_0 = new NnsTextBox.NnsTextBox();
            this.txt仕入先名1_0 = new NnsTextBox.NnsTextBox();
            this.Label25 = new System.Windows.Forms.Label();
            this.txt仕入単品CD1_0 = new NnsTextBox.NnsTextBox();
            this.Label26 = new System.Windows.Forms.Label();
            this.txt仕入単品CD2_0 = new NnsTextBox.NnsTextBox();
            this.Label27 = new System.Windows.Forms.Label();
            this.txt仕入単品CD3_0 = new NnsTextBox.NnsTextBox();
            this.Label28 = new System.Windows.Forms.Label();
            this.txt税込売単価1_0 = new NnsTextBox.NnsTextBox();
            this.Label29 = new System.Windows.Forms.Label();
            this.txt税抜売単価1_0 = new NnsTextBox.NnsTextBox();
            this.Label30 = new System.Windows.Forms.Label();
            this.txt税込原単価1_0 = new NnsTextBox.NnsTextBox();
            this.Label31 = new System.Windows.Forms.Label();
            this.txt税抜原単価1_0 = new NnsTextBox.NnsTextBox();
            this.Label32 = new System.Windows.Forms.Label();
            this.txt税込特売価_0 = new NnsTextBox.NnsTextBox();
            this.Label33 = new System.Windows.Forms.Label();
            this.txt税抜特売価_0 = new NnsTextBox.NnsTextBox();
            this.Label34 = new System.Windows.Forms.Label();
            this.txt税込特原価_0 = new NnsTextBox.NnsTextBox();
            this.Label35 = new System.Windows.Forms.Label();
            this.txt税抜特原価_0 = new NnsTextBox.NnsTextBox();
            this.Label36 = new System.Windows.Forms.Label();
            this.txt仕入先1 = new NnsTextBox.NnsTextBox();
            this.Label37 = new System.Windows.Forms.Label();
            this.txt仕入先名1 = new NnsTextBox.NnsTextBox();
            this.Label38 = new System.Windows.Forms.Label();
            this.txt仕入単品CD1 = new NnsTextBox.NnsTextBox();
            this.Label39 = new System.Windows.Forms.Label();
            this.txt税分類1_1_売価 = new NnsTextBox.NnsTextBox();
            this.Label40 = new System.Windows.Forms.Label();
            this.Label41 = new System.Windows.Forms.Label();
            this.lbl税率1_1_売価 = new System.Windows.Forms.Label();
            this.lbl税分類名称1_1_売価 = new System.Windows.Forms.Label();
            this.Label42 = new System.Windows.Forms.Label();
            this.txt税分類1_2_売価 = new NnsTextBox.NnsTextBox();
            this.lbl税率1_2_売価 = new System.Windows.Forms.Label();
            this.lbl税分類名称1_2_売価 = new System.Windows.Forms.Label();
            this.Label43 = new System.Windows.Forms.Label();
            this.txt税込売価1_1 = new NnsTextBox.NnsTextBox();
            this.Label44 = new System.Windows.Forms.Label();
            this.txt税抜売価1_1 = new NnsTextBox.NnsTextBox();
            this.Label45 = new System.Windows.Forms.Label();
            this.txt税込売価1_2 = new NnsTextBox.NnsTextBox();
            this.Label46 = new System.Windows.Forms.Label();
            this.txt税抜売価1_2 = new NnsTextBox.NnsTextBox();
            this.Label47 = new System.Windows.Forms.Label();
            this.txt税分類1_1_原価 = new NnsTextBox.NnsTextBox();
            this.Label48 = new System.Windows.Forms.Label();
            this.Label49 = new System.Windows.Forms.Label();
            this.lbl税率1_1_原価 = new System.Windows.Forms.Label();
            this.lbl税分類名称1_1_原価 = new System.Windows.Forms.Label();
            this.Label50 = new System.Windows.Forms.Label();
            this.txt税込原価1_1 = new NnsTextBox.NnsTextBox();
            this.Label51 = new System.Windows.Forms.Label();
            this.txt税抜原価1_1 = new NnsTextBox.NnsTextBox();
            this.Label52 = new System.Windows.Forms.Label();
            this.Label53 = new System.Windows.Forms.Label();
            this.Label54 = new System.Windows.Forms.Label();
            this.Label55 = new System.Windows.Forms.Label();
            this.Label56 = new System.Windows.Forms.Label();
            this.txt仕入単品CD2 = new NnsTextBox.NnsTextBox();
            this.Label57 = new System.Windows.Forms.Label();
            this.Label58 = new System.Windows.Forms.Label();
            this.Label59 = new System.Windows.Forms.Label();
            this.Label60 = new System.Windows.Forms.Label();
            this.Label61 = new System.Windows.Forms.Label();
            this.Label62 = new System.Windows.Forms.Label();
            this.Label63 = new System.Windows.Forms.Label();
            this.Label64 = new System.Windows.Forms.Label();
            this.txt仕入単品CD3 = new NnsTextBox.NnsTextBox();
            this.Label65 = new System.Windows.Forms.Label();
            this.Label66 = new System.Windows.Forms.Label();
            this.Label67 = new System.Windows.Forms.Label();
            this.Label68 = new System.Windows.Forms.Label();
            this.txt税分類3_1_原価 = new NnsTextBox.NnsTextBox();
            this.Label69 = new System.Windows.Forms.Label();
            this.Label70 = new System.Windows.Forms.Label();
            this.lbl税率3_1_原価 = new System.Windows.Forms.Label();
            this.Label71 = new System.Windows.Forms.Label();
            this.Label72 = new System.Windows.Forms.Label();
            this.txt商品名発注 = new NnsTextBox.NnsTextBox();
            this.Label73 = new System.Windows.Forms.Label();
            this.txt部門名発注 = new NnsTextBox.NnsTextBox();
            this.Label74 = new System.Windows.Forms.Label();
            this.txt発注点 = new NnsTextBox.NnsTextBox();
            this.Label75 = new System.Windows.Forms.Label();
            this.txt発注単位数 = new NnsTextBox.NnsTextBox();
            this.Label76 = new System.Windows.Forms.Label();
            this.txt商品名セット物 = new NnsTextBox.NnsTextBox();
            this.Label77 = new System.Windows.Forms.Label();
            this.txt部門名セット物 = new NnsTextBox.NnsTextBox();
            this.Label78 = new System.Windows.Forms.Label();
            this.txt商品名その他 = new NnsTextBox.NnsTextBox();
            this.Label79 = new System.Windows.Forms.Label();
            this.txt部門名その他 = new NnsTextBox.NnsTextBox();
            this.Label80 = new System.Windows.Forms.Label();
            this.txt品番 = new NnsTextBox.NnsTextBox();
            this.Label81 = new System.Windows.Forms.Label();
            this.txtカラー = new NnsTextBox.NnsTextBox();
            this.Label82 = new System.Windows.Forms.Label();
            this.txtサイズ = new NnsTextBox.NnsTextBox();
            this.Label83 = new System.Windows.Forms.Label();
            this.txtカラー番号 = new NnsTextBox.NnsTextBox();
            this.lblカラー名 = new System.Windows.Forms.Label();
            this.Label84 = new System.Windows.Forms.Label();
            this.txtサイズ番号 = new NnsTextBox.NnsTextBox();
            this.lblサイズ名 = new System.Windows.Forms.Label();
            this.Label85 = new System.Windows.Forms.Label();
            this.txt季節番号 = new NnsTextBox.NnsTextBox();
            this.lbl季節名 = new System.Windows.Forms.Label();
            this.Label86 = new System.Windows.Forms.Label();
            this.txt原価 = new NnsTextBox.NnsTextBox();
            this.Label87 = new System.Windows.Forms.Label();
            this.txtプレス検品金額 = new NnsTextBox.NnsTextBox();
            this.Label88 = new System.Windows.Forms.Label();
            this.txt値引対象１ = new NnsTextBox.NnsTextBox();
            this.Label89 = new System.Windows.Forms.Label();
            this.txt値引対象２ = new NnsTextBox.NnsTextBox();
            this.Label90 = new System.Windows.Forms.Label();
            this.txtポイント倍数 = new NnsTextBox.NnsTextBox();
            this.Label91 = new System.Windows.Forms.Label();
            this.txt企画コード1 = new NnsTextBox.NnsTextBox();
            this.Label92 = new System.Windows.Forms.Label();
            this.txt企画コード2 = new NnsTextBox.NnsTextBox();
            this.Label93 = new System.Windows.Forms.Label();
            this.txt企画コード3 = new NnsTextBox.NnsTextBox();
            this.Label94 = new System.Windows.Forms.Label();
            this.txt企画コード4 = new NnsTextBox.NnsTextBox();
            this.Label95 = new System.Windows.Forms.Label();
            this.txt企画コード5 = new NnsTextBox.NnsTextBox();
            this.Label96 = new System.Windows.Forms.Label();
            this.txt企画コード6 = new NnsTextBox.NnsTextBox();
            this.Label97 = new System.Windows.Forms.Label();
            this.txt顧客販売単価1 = new NnsTextBox.NnsTextBox();
            this.Label98 = new System.Windows.Forms.Label();
            this.txt顧客販売単価2 = new NnsTextBox.NnsTextBox();
            this.Label99 = new System.Windows.Forms.Label();
            this.txt顧客販売単価3 = new NnsTextBox.NnsTextBox();
            this.Label100 = new System.Windows.Forms.Label();
            this.txt品番区分1 = new NnsTextBox.NnsTextBox();
            this.lbl品番区分名1 = new System.Windows.Forms.Label();
            this.Label101 = new System.Windows.Forms.Label();
            this.txt品番区分2 = new NnsTextBox.NnsTextBox();
            this.lbl品番区分名２ = new System.Windows.Forms.Label();
            this.Label102 = new System.Windows.Forms.Label();
            this.txt最初仕入 = new NnsTextBox.NnsTextBox();
            this.Label103 = new System.Windows.Forms.Label();
            this.txt最終仕入 = new NnsTextBox.NnsTextBox();
            this.Label104 = new System.Windows.Forms.Label();
            this.txtメモ = new NnsTextBox.NnsTextBox();
            this.Label105 = new System.Windows.Forms.Label();
            this.txtGAZOU = new NnsTextBox.NnsTextBox();
            this.Label106 = new System.Windows.Forms.Label();
            this.txt免税区分 = new NnsTextBox.NnsTextBox();
            this.Label107 = new System.Windows.Forms.Label();
            this.txt付与ポイント = new NnsTextBox.NnsTextBox();
            this.Label108 = new System.Windows.Forms.Label();
            this.txtメモ2 = new NnsTextBox.NnsTextBox();
            this.Label109 = new System.Windows.Forms.Label();
            this.txtメモ3 = new NnsTextBox.NnsTextBox();
            this.Label110 = new System.Windows.Forms.Label();
            this.txt商品名売価 = new NnsTextBox.NnsTextBox();
            this.Label111 = new System.Windows.Forms.Label();
            this.txt部門名売価 = new NnsTextBox.NnsTextBox();
            this.lbl仕入先2 = new System.Windows.Forms.Label();
            this.lbl仕入先2.Text = "仕入先2";
            this.txt仕入先2 = new NnsTextBox.NnsTextBox();
            this.txt仕入先2.Name = "txt仕入先2";
            this.lbl仕入先名2 = new System.Windows.Forms.Label();
            this.lbl仕入先名2.Text = "仕入先名2";
            this.txt仕入先名2 = new NnsTextBox.NnsTextBox();
            this.txt仕入先名2.Name = "txt仕入先名2";
            this.lbl仕入先3 = new System.Windows.Forms.Label();
            this.lbl仕入先3.Text = "仕入先3";
            this.txt仕入先3 = new NnsTextBox.NnsTextBox();
            this.txt仕入先3.Name = "txt仕入先3";
            this.lbl仕入先名3 = new System.Windows.Forms.Label();
            this.lbl仕入先名3.Text = "仕入先名3";
            this.txt仕入先名3 = new NnsTextBox.NnsTextBox();
            this.txt仕入先名3.Name = "txt仕入先名3";
            this.lbl税分類2_売価 = new System.Windows.Forms.Label();
            this.lbl税分類2_売価.Text = "税分類(売価)";
            this.txt税分類2_1_売価 = new NnsTextBox.NnsTextBox();
            this.txt税分類2_1_売価.Name = "txt税分類2_1_売価";
            this.lbl税率2_売価 = new System.Windows.Forms.Label();
            this.lbl税率2_売価.Text = "税率";
            this.lbl税分類名称2_売価 = new System.Windows.Forms.Label();
            this.lbl税分類名称2_売価.Text = "税分類名称";
            this.lbl税率2_1_売価 = new System.Windows.Forms.Label();
            this.lbl税率2_1_売価.Name = "lbl税率2_1_売価";
            this.lbl税分類名称2_1_売価 = new System.Windows.Forms.Label();
            this.lbl税分類名称2_1_売価.Name = "lbl税分類名称2_1_売価";
            this.txt税分類2_2_売価 = new NnsTextBox.NnsTextBox();
            this.txt税分類2_2_売価.Name = "txt税分類2_2_売価";
            this.lbl税率2_2_売価 = new System.Windows.Forms.Label();
            this.lbl税率2_2_売価.Name = "lbl税率2_2_売価";
            this.lbl税分類名称2_2_売価 = new System.Windows.Forms.Label();
            this.lbl税分類名称2_2_売価.Name = "lbl税分類名称2_2_売価";
            this.lbl税込売単価2 = new System.Windows.Forms.Label();
            this.lbl税込売単価2.Text = "税込売価";
            this.txt税込売価2_1 = new NnsTextBox.NnsTextBox();
            this.txt税込売価2_1.Name = "txt税込売価2_1";
            this.lbl税抜売単価2 = new System.Windows.Forms.Label();
            this.lbl税抜売単価2.Text = "税抜売価";
            this.txt税抜売価2_1 = new NnsTextBox.NnsTextBox();
            this.txt税抜売価2_1.Name = "txt税抜売価2_1";
            this.txt税込売価2_2 = new NnsTextBox.NnsTextBox();
            this.txt税込売価2_2.Name = "txt税込売価2_2";
            this.txt税抜売価2_2 = new NnsTextBox.NnsTextBox();
            this.txt税抜売価2_2.Name = "txt税抜売価2_2";
            this.lbl税分類2_原価 = new System.Windows.Forms.Label();
            this.lbl税分類2_原価.Text = "税分類(原価)";
            this.txt税分類2_1_原価 = new NnsTextBox.NnsTextBox();
            this.txt税分類2_1_原価.Name = "txt税分類2_1_原価";
            this.lbl税率2_原価 = new System.Windows.Forms.Label();
            this.lbl税率2_原価.Text = "税率";
            this.lbl税分類名称2_原価 = new System.Windows.Forms.Label();
            this.lbl税分類名称2_原価.Text = "税分類名称";
            this.lbl税率2_1_原価 = new System.Windows.Forms.Label();
            this.lbl税率2_1_原価.Name = "lbl税率2_1_原価";
            this.lbl税分類名称2_1_原価 = new System.Windows.Forms.Label();
            this.lbl税分類名称2_1_原価.Name = "lbl税分類名称2_1_原価";
            this.lbl税込原価2 = new System.Windows.Forms.Label();
            this.lbl税込原価2.Text = "税込原価";
            this.txt税込原価2_1 = new NnsTextBox.NnsTextBox();
            this.txt税込原価2_1.Name = "txt税込原価2_1";
            this.lbl税抜原価2 = new System.Windows.Forms.Label();
            this.lbl税抜原価2.Text = "税抜原価";
            this.txt税抜原価2_1 = new NnsTextBox.NnsTextBox();
            this.txt税抜原価2_1.Name = "txt税抜原価2_1";
            this.lbl税分類3_売価 = new System.Windows.Forms.Label();
            this.lbl税分類3_売価.Text = "税分類(売価)";
            this.txt税分類3_1_売価 = new NnsTextBox.NnsTextBox();
            this.txt税分類3_1_売価.Name = "txt税分類3_1_売価";
            this.lbl税率3_売価 = new System.Windows.Forms.Label();
            this.lbl税率3_売価.Text = "税率";
            this.lbl税分類名称3_売価 = new System.Windows.Forms.Label();
            this.lbl税分類名称3_売価.Text = "税分類名称";
            this.lbl税率3_1_売価 = new System.Windows.Forms.Label();
            this.lbl税率3_1_売価.Name = "lbl税率3_1_売価";
            this.lbl税分類名称3_1_売価 = new System.Windows.Forms.Label();
            this.lbl税分類名称3_1_売価.Name = "lbl税分類名称3_1_売価";
            this.txt税分類3_2_売価 = new NnsTextBox.NnsTextBox();
            this.txt税分類3_2_売価.Name = "txt税分類3_2_売価";
            this.lbl税率3_2_売価 = new System.Windows.Forms.Label();
            this.lbl税率3_2_売価.Name = "lbl税率3_2_売価";
            this.lbl税分類名称3_2_売価 = new System.Windows.Forms.Label();
            this.lbl税分類名称3_2_売価.Name = "lbl税分類名称3_2_売価";
            this.lbl税込売単価3 = new System.Windows.Forms.Label();
            this.lbl税込売単価3.Text = "税込売価";
            this.txt税込売価3_1 = new NnsTextBox.NnsTextBox();
            this.txt税込売価3_1.Name = "txt税込売価3_1";
            this.lbl税抜売単価3 = new System.Windows.Forms.Label();
            this.lbl税抜売単価3.Text = "税抜売価";
            this.txt税抜売価3_1 = new NnsTextBox.NnsTextBox();
            this.txt税抜売価3_1.Name = "txt税抜売価3_1";
            this.txt税込売価3_2 = new NnsTextBox.NnsTextBox();
            this.txt税込売価3_2.Name = "txt税込売価3_2";
            this.txt税抜売価3_2 = new NnsTextBox.NnsTextBox();
            this.txt税抜売価3_2.Name = "txt税抜売価3_2";
            this.lbl税込原価3 = new System.Windows.Forms.Label();
            this.lbl税込原価3.Text = "税込原価";
            this.txt税込原価3_1 = new NnsTextBox.NnsTextBox();
            this.txt税込原価3_1.Name = "txt税込原価3_1";
            this.lbl税抜原価3 = new System.Windows.Forms.Label();
            this.lbl税抜原価3.Text = "税抜原価";
            this.txt税抜原価3_1 = new NnsTextBox.NnsTextBox();
            this.txt税抜原価3_1.Name = "txt税抜原価3_1";
            this.lblCrossMall = new System.Windows.Forms.Label();
            this.lblCrossMall.Text = "CrossMall";
            this.txtCrossMall = new NnsTextBox.NnsTextBox();
            this.txtCrossMall.Name = "txtCrossMall";
            this.lblCrossMallｺﾒﾝﾄ = new System.Windows.Forms.Label();
            this.lblCrossMallｺﾒﾝﾄ.Text = "";
            this.Label4 = new System.Windows.Forms.Label();
            this.Label4.Text = "カタログ";
            this.txtSYCATA_1 = new NnsTextBox.NnsTextBox();
            this.txtSYCATA_1.Name = "txtSYCATA_1";
            this.txtSYCATA_2 = new NnsTextBox.NnsTextBox();
            this.txtSYCATA_2.Name = "txtSYCATA_2";
            this.txtSYCATA_3 = new NnsTextBox.NnsTextBox();
            this.txtSYCATA_3.Name = "txtSYCATA_3";
            this.txtSYCATA_4 = new NnsTextBox.NnsTextBox();
            this.txtSYCATA_4.Name = "txtSYCATA_4";
            this.txtSYCATA_5 = new NnsTextBox.NnsTextBox();
            this.txtSYCATA_5.Name = "txtSYCATA_5";
            this.txtSYCATA_6 = new NnsTextBox.NnsTextBox();
            this.txtSYCATA_6.Name = "txtSYCATA_6";
            this.txtSYCATA_7 = new NnsTextBox.NnsTextBox();
            this.txtSYCATA_7.Name = "txtSYCATA_7";
            this.txtSYCATA_8 = new NnsTextBox.NnsTextBox();
            this.txtSYCATA_8.Name = "txtSYCATA_8";
            this.txtSYCATA_9 = new NnsTextBox.NnsTextBox();
            this.txtSYCATA_9.Name = "txtSYCATA_9";
            this.txtSYCATA_10 = new NnsTextBox.NnsTextBox();
            this.txtSYCATA_10.Name = "txtSYCATA_10";
            this.Label1.Text = "店舗";
            this.txt店舗.Name = "txt店舗";
            this.Label2.Text = "商品";
            this.txt商品.Name = "txt商品";
            this.lblCopyTenpo.Name = "lblCopyTenpo";
            this.Label3.Text = "商品名";
            this.txt商品名.Name = "txt商品名";
            this.Label5.Text = "カナ";
            this.txtカナ.Name = "txtカナ";
            this.Label6.Text = "規格";
            this.txt規格.Name = "txt規格";
            this.Label7.Text = "クラス";
            this.txtクラス.Name = "txtクラス";
            this.lblクラス名.Name = "lblクラス名";
            this.Label8.Text = "部門";
            this.txt部門.Name = "txt部門";
            this.lbl部門名.Name = "lbl部門名";
            this.Label9.Text = "メーカー";
            this.txtメーカー.Name = "txtメーカー";
            this.txtメーカー名.Name = "txtメーカー名";
            this.Label10.Text = "定価";
            this.txt定価.Name = "txt定価";
            this.Label11.Text = "移動平均原価";
            this.txt移動平均原価.Name = "txt移動平均原価";
            this.Label12.Text = "税区分売上";
            this.txt税区分売上.Name = "txt税区分売上";
            this.Label13.Text = "税区分仕入";
            this.txt税区分仕入.Name = "txt税区分仕入";
            this.Label14.Text = "委託区分";
            this.txt委託区分.Name = "txt委託区分";
            this.Label15.Text = "棚番号";
            this.txt棚番号.Name = "txt棚番号";
            this.Label16.Text = "酒級";
            this.txt酒級.Name = "txt酒級";
            this.lbl酒級名.Name = "lbl酒級名";
            this.Label17.Text = "度数";
            this.txt度数.Name = "txt度数";
            this.Label18.Text = "容量";
            this.txt容量.Name = "txt容量";
            this.Label19.Text = "入り数";
            this.txt入り数.Name = "txt入り数";
            this.Label20.Text = "単位";
            this.txt単位.Name = "txt単位";
            this.lbl単位名.Name = "lbl単位名";
            this.Label21.Text = "担当者";
            this.txt担当者.Name = "txt担当者";
            this.Label22.Text = "レポート";
            this.txtレポート.Name = "txtレポート";
            this.Label23.Text = "OPEN1";
            this.txtOpen1.Name = "txtOpen1";
            this.Label24.Text = "仕入先1";
            this.txt仕入先1_0.Name = "txt仕入先1_0";
            this.txt仕入先名1_0.Name = "txt仕入先名1_0";
            this.Label25.Text = "仕入単品CD1";
            this.txt仕入単品CD1_0.Name = "txt仕入単品CD1_0";
            this.Label26.Text = "仕入単品CD2";
            this.txt仕入単品CD2_0.Name = "txt仕入単品CD2_0";
            this.Label27.Text = "仕入単品CD3";
            this.txt仕入単品CD3_0.Name = "txt仕入単品CD3_0";
            this.Label28.Text = "税込売単価";
            this.txt税込売単価1_0.Name = "txt税込売単価1_0";
            this.Label29.Text = "税抜売単価";
            this.txt税抜売単価1_0.Name = "txt税抜売単価1_0";
            this.Label30.Text = "税込原単価";
            this.txt税込原単価1_0.Name = "txt税込原単価1_0";
            this.Label31.Text = "税抜原単価";
            this.txt税抜原単価1_0.Name = "txt税抜原単価1_0";
            this.Label32.Text = "税込特売価";
            this.txt税込特売価_0.Name = "txt税込特売価_0";
            this.Label33.Text = "税抜特売価";
            this.txt税抜特売価_0.Name = "txt税抜特売価_0";
            this.Label34.Text = "税込特原価";
            this.txt税込特原価_0.Name = "txt税込特原価_0";
            this.Label35.Text = "税抜特原価";
            this.txt税抜特原価_0.Name = "txt税抜特原価_0";
            this.Label36.Text = "仕入先1";
            this.txt仕入先1.Name = "txt仕入先1";
            this.Label37.Text = "仕入先名1";
            this.txt仕入先名1.Name = "txt仕入先名1";
            this.Label38.Text = "仕入単品CD1";
            this.txt仕入単品CD1.Name = "txt仕入単品CD1";
            this.Label39.Text = "税分類(売価)";
            this.txt税分類1_1_売価.Name = "txt税分類1_1_売価";
            this.Label40.Text = "税率";
            this.Label41.Text = "税分類名称";
            this.lbl税率1_1_売価.Name = "lbl税率1_1_売価";
            this.lbl税分類名称1_1_売価.Name = "lbl税分類名称1_1_売価";
            this.Label42.Text = "税分類2(売価)";
            this.txt税分類1_2_売価.Name = "txt税分類1_2_売価";
            this.lbl税率1_2_売価.Name = "lbl税率1_2_売価";
            this.lbl税分類名称1_2_売価.Name = "lbl税分類名称1_2_売価";
            this.Label43.Text = "税込売価";
            this.txt税込売価1_1.Name = "txt税込売価1_1";
            this.Label44.Text = "税抜売価";
            this.txt税抜売価1_1.Name = "txt税抜売価1_1";
            this.Label45.Text = "税込売価2";
            this.txt税込売価1_2.Name = "txt税込売価1_2";
            this.Label46.Text = "税抜売価2";
            this.txt税抜売価1_2.Name = "txt税抜売価1_2";
            this.Label47.Text = "税分類(原価)";
            this.txt税分類1_1_原価.Name = "txt税分類1_1_原価";
            this.Label48.Text = "税率";
            this.Label49.Text = "税分類名称";
            this.lbl税率1_1_原価.Name = "lbl税率1_1_原価";
            this.lbl税分類名称1_1_原価.Name = "lbl税分類名称1_1_原価";
            this.Label50.Text = "税込原価";
            this.txt税込原価1_1.Name = "txt税込原価1_1";
            this.Label51.Text = "税抜原価";
            this.txt税抜原価1_1.Name = "txt税抜原価1_1";
            this.Label52.Text = "";
            this.Label53.Text = "";
            this.Label54.Text = "";
            this.Label55.Text = "";
            this.Label56.Text = "仕入単品CD2";
            this.txt仕入単品CD2.Name = "txt仕入単品CD2";
            this.Label57.Text = "税分類2(売価)";
            this.Label58.Text = "税込売価2";
            this.Label59.Text = "税抜売価2";
            this.Label60.Text = "";
            this.Label61.Text = "";
            this.Label62.Text = "";
            this.Label63.Text = "";
            this.Label64.Text = "仕入単品CD3";
            this.txt仕入単品CD3.Name = "txt仕入単品CD3";
            this.Label65.Text = "税分類2(売価)";
            this.Label66.Text = "税込売価2";
            this.Label67.Text = "税抜売価2";
            this.Label68.Text = "税分類(原価)";
            this.txt税分類3_1_原価.Name = "txt税分類3_1_原価";
            this.Label69.Text = "税率";
            this.Label70.Text = "";
            this.lbl税率3_1_原価.Name = "lbl税率3_1_原価";
            this.Label71.Text = "";
            this.Label72.Text = "商品名";
            this.txt商品名発注.Name = "txt商品名発注";
            this.Label73.Text = "部門名";
            this.txt部門名発注.Name = "txt部門名発注";
            this.Label74.Text = "発注点";
            this.txt発注点.Name = "txt発注点";
            this.Label75.Text = "発注単位数";
            this.txt発注単位数.Name = "txt発注単位数";
            this.Label76.Text = "商品名";
            this.txt商品名セット物.Name = "txt商品名セット物";
            this.Label77.Text = "部門名";
            this.txt部門名セット物.Name = "txt部門名セット物";
            this.Label78.Text = "商品名";
            this.txt商品名その他.Name = "txt商品名その他";
            this.Label79.Text = "部門名";
            this.txt部門名その他.Name = "txt部門名その他";
            this.Label80.Text = "品番";
            this.txt品番.Name = "txt品番";
            this.Label81.Text = "カラー";
            this.txtカラー.Name = "txtカラー";
            this.Label82.Text = "サイズ";
            this.txtサイズ.Name = "txtサイズ";
            this.Label83.Text = "カラー番号";
            this.txtカラー番号.Name = "txtカラー番号";
            this.lblカラー名.Name = "lblカラー名";
            this.Label84.Text = "サイズ番号";
            this.txtサイズ番号.Name = "txtサイズ番号";
            this.lblサイズ名.Name = "lblサイズ名";
            this.Label85.Text = "季節番号";
            this.txt季節番号.Name = "txt季節番号";
            this.lbl季節名.Name = "lbl季節名";
            this.Label86.Text = "原価";
            this.txt原価.Name = "txt原価";
            this.Label87.Text = "プレス検品金額";
            this.txtプレス検品金額.Name = "txtプレス検品金額";
            this.Label88.Text = "値引対象１";
            this.txt値引対象１.Name = "txt値引対象１";
            this.Label89.Text = "値引対象２";
            this.txt値引対象２.Name = "txt値引対象２";
            this.Label90.Text = "ポイント倍数";
            this.txtポイント倍数.Name = "txtポイント倍数";
            this.Label91.Text = "企画コード1";
            this.txt企画コード1.Name = "txt企画コード1";
            this.Label92.Text = "企画コード2";
            this.txt企画コード2.Name = "txt企画コード2";
            this.Label93.Text = "企画コード3";
            this.txt企画コード3.Name = "txt企画コード3";
            this.Label94.Text = "企画コード4";
            this.txt企画コード4.Name = "txt企画コード4";
            this.Label95.Text = "企画コード5";
            this.txt企画コード5.Name = "txt企画コード5";
            this.Label96.Text = "企画コード6";
            this.txt企画コード6.Name = "txt企画コード6";
            this.Label97.Text = "顧客販売単価1";
            this.txt顧客販売単価1.Name = "txt顧客販売単価1";
            this.Label98.Text = "顧客販売単価2";
            this.txt顧客販売単価2.Name = "txt顧客販売単価2";
            this.Label99.Text = "顧客販売単価3";
            this.txt顧客販売単価3.Name = "txt顧客販売単価3";
            this.Label100.Text = "品番区分1";
            this.txt品番区分1.Name = "txt品番区分1";
            this.lbl品番区分名1.Name = "lbl品番区分名1";
            this.Label101.Text = "品番区分2";
            this.txt品番区分2.Name = "txt品番区分2";
            this.lbl品番区分名２.Name = "lbl品番区分名２";
            this.Label102.Text = "最初仕入";
            this.txt最初仕入.Name = "txt最初仕入";
            this.Label103.Text = "最終仕入";
            this.txt最終仕入.Name = "txt最終仕入";
            this.Label104.Text = "メモ";
            this.txtメモ.Name = "txtメモ";
            this.Label105.Text = "画像";
            this.txtGAZOU.Name = "txtGAZOU";
            this.Label106.Text = "免税区分";
            this.txt免税区分.Name = "txt免税区分";
            this.Label107.Text = "付与ポイント";
            this.txt付与ポイント.Name = "txt付与ポイント";
            this.Label108.Text = "メモ2";
            this.txtメモ2.Name = "txtメモ2";
            this.Label109.Text = "メモ3";
            this.txtメモ3.Name = "txtメモ3";
            this.Label110.Text = "商品名";
            this.txt商品名売価.Name = "txt商品名売価";
            this.Label111.Text = "部門名";
            this.txt部門名売価.Name = "txt部門名売価";
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.TabPage基本,
            this.TabPage仕入売価,
            this.TabPage発注,
            this.TabPageセット物,
            this.TabPageその他,
            this.TabPage売価});
            this.TabPage基本.Text = "基本";
            this.TabPage基本.Controls.Add(this.flp基本);
            this.flp基本.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabPage仕入売価.Text = "仕入・売価";
            this.TabPage仕入売価.Controls.Add(this.flp仕入売価);
            this.flp仕入売価.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabPage発注.Text = "発注";
            this.TabPage発注.Controls.Add(this.flp発注);
            this.flp発注.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabPageセット物.Text = "セット物";
            this.TabPageセット物.Controls.Add(this.flpセット物);
            this.flpセット物.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabPageその他.Text = "その他";
            this.TabPageその他.Controls.Add(this.flpその他);
            this.flpその他.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabPage売価.Text = "売価";
            this.TabPage売価.Controls.Add(this.flp売価);
            this.flp売価.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp基本.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp発注.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpセット物.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpその他.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnl単税.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpHead.Height = 30;
            this.lblCopyTenpo.AutoSize = true;
            this.mlbl処理区分.Name = "mlbl処理区分";
            this.pnl単税.Size = new System.Drawing.Size(880, 260);
            this.pnl単税.SetFlowBreak(this.txt仕入単品CD3_0, true);
            this.pnl単税.SetFlowBreak(this.txt税抜原単価1_0, true);
            this.flpその他.SetFlowBreak(this.txt顧客販売単価2, true);
            this.flpその他.SetFlowBreak(this.txt付与ポイント, true);
            this.pnlMulti.Size = new System.Drawing.Size(880, 440);
            this.flpMulti1.Size = new System.Drawing.Size(220, 430);
            this.flpMulti2.Size = new System.Drawing.Size(220, 430);
            this.flpMulti3.Size = new System.Drawing.Size(220, 430);
            this.PnlSYCAST.Size = new System.Drawing.Size(440, 90);
            this.Mrs売価.Name = "Mrs売価";
            this.Mrs売価.Size = new System.Drawing.Size(880, 400);
            this.Mrs売価.Template = this.Template売価Sub;
            this.lblFkey.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblFkey.Text = "F1 商品検索参照　F2 前回参照　F3 削除　F6 全店舗　F9 ラベル印刷　F12 登録";
            this.txt店舗.GotFocus += new System.EventHandler(this.txt店舗_GotFocus);
            this.txt商品.LostFocus += new System.EventHandler(this.txt商品_LostFocus);
            this.txt仕入先1.LostFocus += new System.EventHandler(this.txt仕入先1_LostFocus);
            this.txt仕入先1_0.LostFocus += new System.EventHandler(this.txt仕入先1_0_LostFocus);
            this.txt税分類3_1_原価.LostFocus += new System.EventHandler(this.txt税分類3_1_原価_LostFocus);
            this.txt税分類2_2_売価.LostFocus += new System.EventHandler(this.txt税分類2_2_売価_LostFocus);
            this.txt税分類2_1_原価.LostFocus += new System.EventHandler(this.txt税分類2_1_原価_LostFocus);
            this.txt税分類3_2_売価.LostFocus += new System.EventHandler(this.txt税分類3_2_売価_LostFocus);
            this.flpHead.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Label1,
            this.txt店舗,
            this.Label2,
            this.txt商品,
            this.mlbl処理区分,
            this.lblCopyTenpo});
            this.flp基本.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Label3,
            this.txt商品名,
            this.Label5,
            this.txtカナ,
            this.Label6,
            this.txt規格,
            this.Label7,
            this.txtクラス,
            this.lblクラス名,
            this.Label8,
            this.txt部門,
            this.lbl部門名,
            this.Label9,
            this.txtメーカー,
            this.txtメーカー名,
            this.Label10,
            this.txt定価,
            this.Label11,
            this.txt移動平均原価,
            this.Label12,
            this.txt税区分売上,
            this.Label13,
            this.txt税区分仕入,
            this.Label14,
            this.txt委託区分,
            this.Label15,
            this.txt棚番号,
            this.Label16,
            this.txt酒級,
            this.lbl酒級名,
            this.Label17,
            this.txt度数,
            this.Label18,
            this.txt容量,
            this.Label19,
            this.txt入り数,
            this.Label20,
            this.txt単位,
            this.lbl単位名,
            this.Label21,
            this.txt担当者,
            this.Label22,
            this.txtレポート,
            this.Label23,
            this.txtOpen1});
            this.flp仕入売価.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl仕入先2,
            this.txt仕入先2,
            this.lbl仕入先名2,
            this.txt仕入先名2,
            this.lbl仕入先3,
            this.txt仕入先3,
            this.lbl仕入先名3,
            this.txt仕入先名3,
            this.pnl単税,
            this.pnlMulti});
            this.pnl単税.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Label24,
            this.txt仕入先1_0,
            this.txt仕入先名1_0,
            this.Label25,
            this.txt仕入単品CD1_0,
            this.Label26,
            this.txt仕入単品CD2_0,
            this.Label27,
            this.txt仕入単品CD3_0,
            this.Label28,
            this.txt税込売単価1_0,
            this.Label29,
            this.txt税抜売単価1_0,
            this.Label30,
            this.txt税込原単価1_0,
            this.Label31,
            this.txt税抜原単価1_0,
            this.Label32,
            this.txt税込特売価_0,
            this.Label33,
            this.txt税抜特売価_0,
            this.Label34,
            this.txt税込特原価_0,
            this.Label35,
            this.txt税抜特原価_0});
            this.pnlMulti.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.flpMulti1,
            this.flpMulti2,
            this.flpMulti3});
            this.flpMulti1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Label36,
            this.txt仕入先1,
            this.Label37,
            this.txt仕入先名1,
            this.Label38,
            this.txt仕入単品CD1,
            this.Label39,
            this.txt税分類1_1_売価,
            this.Label40,
            this.Label41,
            this.lbl税率1_1_売価,
            this.lbl税分類名称1_1_売価,
            this.Label42,
            this.txt税分類1_2_売価,
            this.lbl税率1_2_売価,
            this.lbl税分類名称1_2_売価,
            this.Label43,
            this.txt税込売価1_1,
            this.Label44,
            this.txt税抜売価1_1,
            this.Label45,
            this.txt税込売価1_2,
            this.Label46,
            this.txt税抜売価1_2,
            this.Label47,
            this.txt税分類1_1_原価,
            this.Label48,
            this.Label49,
            this.lbl税率1_1_原価,
            this.lbl税分類名称1_1_原価,
            this.Label50,
            this.txt税込原価1_1,
            this.Label51,
            this.txt税抜原価1_1});
            this.flpMulti2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Label52,
            this.Label53,
            this.Label54,
            this.Label55,
            this.Label56,
            this.txt仕入単品CD2,
            this.lbl税分類2_売価,
            this.txt税分類2_1_売価,
            this.lbl税率2_売価,
            this.lbl税分類名称2_売価,
            this.lbl税率2_1_売価,
            this.lbl税分類名称2_1_売価,
            this.Label57,
            this.txt税分類2_2_売価,
            this.lbl税率2_2_売価,
            this.lbl税分類名称2_2_売価,
            this.lbl税込売単価2,
            this.txt税込売価2_1,
            this.lbl税抜売単価2,
            this.txt税抜売価2_1,
            this.Label58,
            this.txt税込売価2_2,
            this.Label59,
            this.txt税抜売価2_2,
            this.lbl税分類2_原価,
            this.txt税分類2_1_原価,
            this.lbl税率2_原価,
            this.lbl税分類名称2_原価,
            this.lbl税率2_1_原価,
            this.lbl税分類名称2_1_原価,
            this.lbl税込原価2,
            this.txt税込原価2_1,
            this.lbl税抜原価2,
            this.txt税抜原価2_1});
            this.flpMulti3.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Label60,
            this.Label61,
            this.Label62,
            this.Label63,
            this.Label64,
            this.txt仕入単品CD3,
            this.lbl税分類3_売価,
            this.txt税分類3_1_売価,
            this.lbl税率3_売価,
            this.lbl税分類名称3_売価,
            this.lbl税率3_1_売価,
            this.lbl税分類名称3_1_売価,
            this.Label65,
            this.txt税分類3_2_売価,
            this.lbl税率3_2_売価,
            this.lbl税分類名称3_2_売価,
            this.lbl税込売単価3,
            this.txt税込売価3_1,
            this.lbl税抜売単価3,
            this.txt税抜売価3_1,
            this.Label66,
            this.txt税込売価3_2,
            this.Label67,
            this.txt税抜売価3_2,
            this.Label68,
            this.txt税分類3_1_原価,
            this.Label69,
            this.Label70,
            this.lbl税率3_1_原価,
            this.Label71,
            this.lbl税込原価3,
            this.txt税込原価3_1,
            this.lbl税抜原価3,
            this.txt税抜原価3_1});
            this.flp発注.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Label72,
            this.txt商品名発注,
            this.Label73,
            this.txt部門名発注,
            this.Label74,
            this.txt発注点,
            this.Label75,
            this.txt発注単位数});
            this.flpセット物.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Label76,
            this.txt商品名セット物,
            this.Label77,
            this.txt部門名セット物});
            this.flpその他.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Label78,
            this.txt商品名その他,
            this.Label79,
            this.txt部門名その他,
            this.Label80,
            this.txt品番,
            this.Label81,
            this.txtカラー,
            this.Label82,
            this.txtサイズ,
            this.Label83,
            this.txtカラー番号,
            this.lblカラー名,
            this.Label84,
            this.txtサイズ番号,
            this.lblサイズ名,
            this.Label85,
            this.txt季節番号,
            this.lbl季節名,
            this.Label86,
            this.txt原価,
            this.Label87,
            this.txtプレス検品金額,
            this.Label88,
            this.txt値引対象１,
            this.Label89,
            this.txt値引対象２,
            this.Label90,
            this.txtポイント倍数,
            this.Label91,
            this.txt企画コード1,
            this.Label92,
            this.txt企画コード2,
            this.Label93,
            this.txt企画コード3,
            this.Label94,
            this.txt企画コード4,
            this.Label95,
            this.txt企画コード5,
            this.Label96,
            this.txt企画コード6,
            this.Label97,
            this.txt顧客販売単価1,
            this.Label98,
            this.txt顧客販売単価2,
            this.Label99,
            this.txt顧客販売単価3,
            this.Label100,
            this.txt品番区分1,
            this.lbl品番区分名1,
            this.Label101,
            this.txt品番区分2,
            this.lbl品番区分名２,
            this.Label102,
            this.txt最初仕入,
            this.Label103,
            this.txt最終仕入,
            this.Label104,
            this.txtメモ,
            this.Label105,
            this.txtGAZOU,
            this.Label106,
            this.txt免税区分,
            this.Label107,
            this.txt付与ポイント,
            this.Label108,
            this.txtメモ2,
            this.Label109,
            this.txtメモ3,
            this.lblCrossMall,
            this.txtCrossMall,
            this.lblCrossMallｺﾒﾝﾄ,
            this.PnlSYCAST});
            this.PnlSYCAST.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Label4,
            this.txtSYCATA_1,
            this.txtSYCATA_2,
            this.txtSYCATA_3,
            this.txtSYCATA_4,
            this.txtSYCATA_5,
            this.txtSYCATA_6,
            this.txtSYCATA_7,
            this.txtSYCATA_8,
            this.txtSYCATA_9,
            this.txtSYCATA_10});
            this.flp売価.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Label110,
            this.txt商品名売価,
            this.Label111,
            this.txt部門名売価,
            this.Mrs売価});
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.flpHead);
            this.Controls.Add(this.lblFkey);
            this.KeyPreview = true;
            this.Name = "FrmH1210MT";
            this.Text = "商品マスタメンテ";
        }
    }
}
