/*
 * Builds the form as the program starts it, on a freshly reloaded PostgreSQL database, and gives
 * tests reflection access to the form's private controls and handlers. The constructor recreates
 * the public and link schemas, loads the schema into both and the sample data plus any per-test
 * setup SQL into public, resets module settings, then shows the form. Exec and Rows open their own
 * connections from the H1210MT_DB environment variable, so checks read what the form actually
 * committed. Tests run one at a time because the database and module settings are shared.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace H1210MT.Tests
{
    /// <summary>The form as the program starts it, on the test database (db/ reloaded for each form).</summary>
    public sealed class H : IDisposable
    {
        /// <summary>
        /// Root is four directories above the test assembly. The db/ scripts and the
        /// bin/Debug/net48 output are found under it.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(H).Assembly.Location), "../../../.."));
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly FrmH1210MT F;

        public H(string setup = "", int processTenpo = 0)
        {
            string schema = File.ReadAllText(Path.Combine(Root, "db/schema.sql"));
            // The schema runs twice: first with search_path on link, so the link tables exist as
            // link.*, then on public. Sample data and setup land in public unless the setup names
            // link. itself.
            Exec("drop schema if exists public cascade; drop schema if exists link cascade; create schema public; create schema link; set search_path=link; "
                + schema + " set search_path=public; " + schema + File.ReadAllText(Path.Combine(Root, "db/sample.sql")) + setup);
            // Company, store and terminal are all 1. A processTenpo of 0 leaves the store field
            // unfixed.
            ModH1210MT_Main.gintIni会社 = ModH1210MT_Main.gintIni店舗 = ModH1210MT_Main.gintIni端末 = 1;
            ModH1210MT_Main.gintIni処理店舗 = processTenpo;
            // Clears state an earlier form may have left: no cross-mall rows, no store maximum,
            // and no previous product, so F2 has nothing to recall.
            ModH1210MT_Main.gdtbCrssMall = new DataTable();
            ModH1210MT_Main.gobj店舗選択.mintTenpo_Max = 0;
            ModH1210MT_Main.glngSyohn_Back = 0;
            F = new FrmH1210MT(ModH1210MT_Main.gobjCommDB);
            F.Show();
        }

        public void Dispose() => F.Dispose();

        public static object Exec(string sql)
        {
            using (var cnn = new NpgsqlConnection(Environment.GetEnvironmentVariable("H1210MT_DB")))
            {
                cnn.Open();
                // ExecuteScalar runs the whole script and returns the first column of the first
                // row, if any.
                using (var cmd = new NpgsqlCommand(sql, cnn)) return cmd.ExecuteScalar();
            }
        }

        public static string Rows(string sql)
        {
            using (var cnn = new NpgsqlConnection(Environment.GetEnvironmentVariable("H1210MT_DB")))
            {
                cnn.Open();
                var dtb = new DataTable();
                new NpgsqlDataAdapter(sql, cnn).Fill(dtb);
                // Columns are joined with "," and rows with ";", using each value's default text,
                // e.g. "4900000000017,Gum,10,502,330.00".
                return string.Join(";", dtb.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
            }
        }

        public object this[string name]
        {
            // A property is tried first, then a field. A name that is neither ends in a
            // NullReferenceException from GetValue on the null field.
            get => (object)F.GetType().GetProperty(name, Any)?.GetValue(F) ?? F.GetType().GetField(name, Any).GetValue(F);
        }

        public Control C(string name) => (Control)this[name];
        public string Text(string name) => C(name).Text;

        /// <summary>Types into a field and leaves it, as the user does.</summary>
        public void Enter(string name, string text)
        {
            C(name).Text = text;
            // OnLostFocus is raised directly, so the form's leave handling runs without the field
            // ever holding real focus.
            typeof(Control).GetMethod("OnLostFocus", Any).Invoke(C(name), new object[] { EventArgs.Empty });
        }

        public void Show(int tenpo, long jan)
        {
            // The store is set without leaving the field. The JAN is then entered, and its
            // lost-focus handling loads the product for that store.
            C("txt店舗").Text = tenpo.ToString();
            Enter("txt商品", jan.ToString());
        }

        public void Key(Keys key, bool release = true)
        {
            // The key events are raised on the form itself, not on a child control.
            typeof(Control).GetMethod("OnKeyDown", Any).Invoke(F, new object[] { new KeyEventArgs(key) });
            if (release) typeof(Control).GetMethod("OnKeyUp", Any).Invoke(F, new object[] { new KeyEventArgs(key) });
        }

        public object Call(string name, params object[] args) => F.GetType().GetMethod(name, Any).Invoke(F, args);

        /// <summary>Runs act; a message box it opens is answered from a UI timer and its text returned.</summary>
        public static string Dialog(Action act, DialogResult answer = DialogResult.OK, Action<Form> onForm = null)
        {
            string text = null;
            // A Windows Forms timer ticks on the UI thread. It keeps firing while a modal box
            // started by act pumps messages, so it can answer that box.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form frm in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // A form with a msgbox_text field is treated as the program's message box. Its
                    // text is captured, and setting DialogResult closes it.
                    var field = frm.GetType().GetField("msgbox_text", Any);
                    if (field != null)
                    {
                        text = (string)field.GetValue(frm);
                        frm.DialogResult = answer;
                    }
                    else if (onForm != null && frm.Modal)
                    {
                        onForm(frm);
                    }
                }
            };
            timer.Start();
            // The timer is disposed even if act throws. text stays null when no message box
            // appeared.
            try { act(); } finally { timer.Dispose(); }
            return text;
        }
    }
}
