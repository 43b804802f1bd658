/*
 * Sets up the form: it hooks the load, show, close and key events, sizes the per-item arrays from
 * one item count, and sets the screen-definition and CRSSMALL XML paths and the Shift_JIS
 * encoding. It then builds the designer controls and styles the Mrs売価 grid. Each constructor with
 * arguments runs the parameterless one first. Only the two-argument constructor keeps its string,
 * in mstrCalled; the other arguments are dropped.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static Microsoft.VisualBasic.CompilerServices.ProjectData;
using System.Text;
using System.Xml.Serialization;
using GrapeCity.Win.MultiRow;
using NnsTextBox;

namespace H1210MT
{
    public partial class FrmH1210MT : System.Windows.Forms.Form
    {
        public FrmH1210MT()
        {
            FormClosed += frmH1210MT_FormClosed;
            KeyDown += FrmH1210MT_KeyDown;
            KeyUp += FrmH1210MT_KeyUp;
            Load += frmH1210MT_Load;
            Shown += FrmH1210MT_Shown;
            // The count must be set before the allocations below. Each array gets mintMax_項目 + 1 =
            // 162 slots, so indices 0 through 161 are valid.
            mintMax_項目 = 161;
            mudt項目Data = new 項目[mintMax_項目 + 1];
            mbln有効 = new bool[mintMax_項目 + 1];
            mstr画面定義_File = @"\INI\H1210MT_商品マスタメンテ.xml";
            Shift_JIS = System.Text.Encoding.GetEncoding("Shift_JIS");
            mXml画面定義 = default(XmlData);
            serializer = new XmlSerializer(typeof(XmlData));
            mstrXmlCRSSMALL_File = @"\INI\MT_CRSSMALL.xml";
            gudt検索情報 = new Xml_Data[4];
            cntTextBox = new TextBox[mintMax_項目 + 1];
            Fkey = new bool[25];
            mconCONTROL = new System.Windows.Forms.Control();
            mlbl処理区分 = new System.Windows.Forms.Label();
            mblnReturn = false;
            mblnCalledFromMenu = false;
            gintInTenpo = -1;
            glngInJan = 0L;
            mstrCalled = "";
            // The Mrs売価 settings below need the grid that InitializeComponent creates, so they
            // must follow this call.
            InitializeComponent();
            // Both gradient colors are the same, so alternating rows get a flat tint.
            Mrs売価.AlternatingRowsDefaultCellStyle.GradientColors = new Color[] { Color.FromArgb(192, 255, 255), Color.FromArgb(192, 255, 255) };
            Mrs売価.AlternatingRowsDefaultCellStyle.GradientDirection = GradientDirection.Center;
            Mrs売価.AlternatingRowsDefaultCellStyle.GradientStyle = GradientStyle.Vertical;
            // Pressing Return moves to the next cell.
            Mrs売価.ShortcutKeyManager.Register(SelectionActions.MoveToNextCell, Keys.Return);
            Mrs売価.EditMode = EditMode.EditOnKeystrokeOrShortcutKey;
            Mrs売価.AllowUserToAddRows = false;
        }

        /// <summary>
        /// フォームを引数付きで作成します
        /// </summary>
        /// <param name="strArg">文字列型の引数</param>
        public FrmH1210MT(string strArg) : this()
        {
        }

        /// <summary>
        /// フォームを引数付きで作成します
        /// </summary>
        /// <param name="objCommDB">自作DB共有クラス型の引数</param>
        public FrmH1210MT(clsCommDB.mclsCommDB objCommDB) : this()
        {
        }

        /// <summary>
        /// フォームを引数付きで作成します
        /// </summary>
        /// <param name="objCommDB">自作DB共有クラス型の引数</param>
        /// <param name="strArg">呼出元を示す引数</param>
        public FrmH1210MT(clsCommDB.mclsCommDB objCommDB, string strArg) : this()
        {
            // If this constructor is not used, mstrCalled stays "" from the chained constructor.
            mstrCalled = strArg;
        }
    }
}
