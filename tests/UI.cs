// Test helpers: a fresh data folder and login, the program's list window, private members,
// and the modal windows (dialogs, message boxes) that a click opens.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BLL;
using BLL.EnfService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public static class UI
    {
        static UI()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "testdata");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "SysConfig.xml"), Path.Combine(dir, "SysConfig.xml"));
            // The templates are read from the program's folder, which under the test host is the host's.
            string templates = Path.Combine(Application.StartupPath, "模板");
            Directory.CreateDirectory(templates);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "模板")))
                File.Copy(file, Path.Combine(templates, Path.GetFileName(file)), true);
            SysConfigInfo.Login(1);
        }

        /// <summary>Logs the seed user in again, as the program does at its start.</summary>
        public static void Login()
        {
            SysConfigInfo.Login(1);
        }

        /// <summary>The program's list window for a stage, shown, and its case list.</summary>
        public static PM.ucEnforceList Open(string stage, params Action<Form>[] handlers)
        {
            Login();
            var frm = PM.Program.CreateListWindow(stage);
            Run(() => { frm.Show(); Application.DoEvents(); }, handlers);
            return (PM.ucEnforceList)frm.Controls[0];
        }

        public static T Get<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>Clicks a toolbar or form button of the control by its field name.</summary>
        public static List<string> Click(object o, string button, params Action<Form>[] handlers)
        {
            var item = Get<object>(o, button);
            return Run(() => { if (item is ToolStripItem) ((ToolStripItem)item).PerformClick(); else ((Button)item).PerformClick(); }, handlers);
        }

        /// <summary>Clicks the button with this text inside the control.</summary>
        public static void Press(Control c, string text)
        {
            All(c).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        public static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        /// <summary>Answers a message box or closes a dialog with this result.</summary>
        public static Action<Form> Answer(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        /// <summary>Types a path into a file dialog and accepts it.</summary>
        public static Action<Form> ChooseFile(string path)
        {
            return f =>
            {
                All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
                All(f).OfType<Button>().First(b => b.Text.Contains("Open") || b.Text.Contains("Save")).PerformClick();
            };
        }

        /// <summary>
        /// Runs trigger; each modal window it opens is recorded (a message box by its text, another
        /// window by its title) and handed to the next handler, or closed with Cancel when none is left.
        /// </summary>
        public static List<string> Run(Action trigger, params Action<Form>[] handlers)
        {
            var seen = new List<string>();
            var handled = new Dictionary<Form, DateTime>();
            var queue = new Queue<Action<Form>>(handlers);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (handled.ContainsKey(f))
                    {
                        // A window its handler left open is closed, so that a test never hangs.
                        if (DateTime.Now - handled[f] > TimeSpan.FromSeconds(20) && handled.Remove(f))
                        {
                            seen.Add("left open: " + f.Text);
                            f.DialogResult = DialogResult.Cancel;
                        }
                        continue;
                    }
                    handled[f] = DateTime.Now;
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    var handler = queue.Count > 0 ? queue.Dequeue() : Answer(DialogResult.Cancel);
                    f.BeginInvoke(new Action(() => handler(f)));
                }
            };
            timer.Start();
            try
            {
                trigger();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>Puts a case in through the data stand-in, as another desk would have registered it.</summary>
        public static Enforcement.案件Row AddCase(string name, DateTime filed, 案件状态 status, int committee = 1, bool visible = true, string respondent = "", string address = "", Action<Enforcement.案件Row> with = null)
        {
            var dt = new Enforcement.案件DataTable();
            var dr = dt.New案件Row();
            foreach (DataColumn c in dt.Columns)
                dr[c] = c.DataType == typeof(string) ? (object)"" : c.DataType == typeof(DateTime) ? (object)new DateTime(1900, 1, 1) : c.DataType == typeof(bool) ? (object)true : 0;
            dr.案件ID = -1;
            dr.人民调解委员会ID = committee;
            dr.人民调解委员会 = "城关镇人民调解委员会";
            dr.登记人ID = 99;
            dr.申请人姓名 = name;
            dr.被申请人姓名 = respondent;
            dr.申请人单位或住址 = address;
            dr.申请日期 = filed;
            dr.案件来源 = 案件来源.上门申请.ToString();
            dr.案件状态 = status.ToString();
            dr.是否显示 = visible;
            if (with != null) with(dr);
            dt.Add案件Row(dr);
            Assert.Equal("OK", EnforceInfo._BnsEnforcement.SaveEnforcement(dt));
            return Saved(name).Last();
        }

        /// <summary>The cases the data stand-in holds for this applicant.</summary>
        public static Enforcement.案件Row[] Saved(string name)
        {
            var q = new Enforcement.查询条件DataTable();
            q.Add查询条件Row("申请人姓名 = @n", "@n", name);
            return EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(q).Cast<Enforcement.案件Row>().ToArray();
        }

        /// <summary>The applicants of the listed cases whose names carry the tag.</summary>
        public static string[] Listed(string tag)
        {
            return EnforceInfo._enforcement.案件.Cast<Enforcement.案件Row>().Select(r => r.申请人姓名).Where(n => n.Contains(tag)).OrderBy(n => n).ToArray();
        }

        /// <summary>Selects the grid row of the case with this applicant.</summary>
        public static Enforcement.案件Row Select(PM.ucEnforceList uc, string name)
        {
            var grid = Get<DataGridView>(uc, "dgvEnf");
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => ((Enforcement.案件Row)((DataRowView)r.DataBoundItem).Row).申请人姓名 == name);
            grid.CurrentCell = row.Cells[0];
            row.Selected = true;
            return (Enforcement.案件Row)((DataRowView)row.DataBoundItem).Row;
        }
    }
}
