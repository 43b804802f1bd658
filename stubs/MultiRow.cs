// Stand-in for GrapeCity.Win.MultiRow (not served): GcMultiRow is a DataGridView with the members
// the form's constructor and designer use.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GrapeCity.Win.MultiRow
{
    public enum GradientDirection { None, Center, Forward, Backward }
    public enum GradientStyle { None, Horizontal, Vertical }
    public enum EditMode { EditOnEnter, EditOnKeystroke, EditOnKeystrokeOrShortcutKey, EditOnShortcutKey, EditProgrammatically }

    public static class SelectionActions
    {
        public static readonly object MoveToNextCell = new object();
    }

    public class Template { }

    public class CellStyle : DataGridViewCellStyle
    {
        public Color[] GradientColors { get; set; }
        public GradientDirection GradientDirection { get; set; }
        public GradientStyle GradientStyle { get; set; }
    }

    public class ShortcutKeyManager
    {
        internal readonly Dictionary<Keys, object> mdicKeys = new Dictionary<Keys, object>();
        public void Register(object action, Keys keys) { mdicKeys[keys] = action; }
    }

    /// <summary>
    /// In this stub GcMultiRow derives from DataGridView, while GrapeCity's GcMultiRow is a control
    /// of its own and not a DataGridView.
    /// </summary>
    public class GcMultiRow : DataGridView
    {
        private EditMode mEditMode;

        public GcMultiRow()
        {
            base.AlternatingRowsDefaultCellStyle = AlternatingRowsDefaultCellStyle;
        }

        public new CellStyle AlternatingRowsDefaultCellStyle { get; } = new CellStyle();
        public ShortcutKeyManager ShortcutKeyManager { get; } = new ShortcutKeyManager();
        /// <summary>
        /// Setting Template here only stores it, and the Template class is empty, so no cells or
        /// layout come from it. In MultiRow, the template defines the cells of each row.
        /// </summary>
        public Template Template { get; set; }

        // 一覧は BindingSource 越しに結び付けて編集できるようにし、DataSource は一覧そのものを返す
        private object mobjDataSource;
        public new object DataSource
        {
            get { return mobjDataSource; }
            set
            {
                mobjDataSource = value;
                base.DataSource = value is System.Collections.IList ? new BindingSource { DataSource = value } : value;
            }
        }

        public new EditMode EditMode
        {
            get { return mEditMode; }
            set
            {
                mEditMode = value;
                base.EditMode = value == EditMode.EditOnEnter ? DataGridViewEditMode.EditOnEnter
                    : value == EditMode.EditOnKeystroke ? DataGridViewEditMode.EditOnKeystroke
                    : value == EditMode.EditProgrammatically ? DataGridViewEditMode.EditProgrammatically
                    : value == EditMode.EditOnShortcutKey ? DataGridViewEditMode.EditOnF2 : DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
        }

        // 登録したキーで次のセルへ（行末なら次の行の先頭へ）
        private bool FncNextCell(Keys keyData)
        {
            if (ShortcutKeyManager.mdicKeys.TryGetValue(keyData, out object action) && action == SelectionActions.MoveToNextCell && CurrentCell != null)
            {
                EndEdit();
                int intCol = CurrentCell.ColumnIndex + 1, intRow = CurrentCell.RowIndex;
                if (intCol >= ColumnCount) { intCol = 0; intRow++; }
                if (intRow < RowCount) CurrentCell = this[intCol, intRow];
                return true;
            }
            return false;
        }

        protected override bool ProcessDialogKey(Keys keyData) => FncNextCell(keyData) || base.ProcessDialogKey(keyData);
        protected override bool ProcessDataGridViewKey(KeyEventArgs e) => FncNextCell(e.KeyData) || base.ProcessDataGridViewKey(e);
    }
}
