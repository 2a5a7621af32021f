/*
 * Runs the Main form inside a test without an operator. A WinForms timer, started before the form
 * exists, answers every visible message box with Jawab and records its text in Pesan. Helpers find
 * controls by Name, fill them, click buttons and pump the message loop so handlers and timer ticks
 * run. Static helpers query both databases, feed a scale weight through a file and read printed
 * PDFs. Tests share one database and the weight file, so the assembly attribute runs them one at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TIMBANGAN.Tests
{
    /// <summary>
    /// Test helper: opens Main as Program.Main does and drives its controls by Name, answering
    /// each MessageBox (its text is kept in Pesan) as Jawab says. Run from run/ with the stand-ins.
    /// </summary>
    internal sealed class Layar : IDisposable
    {
        public readonly Main Form;
        public readonly List<string> Pesan = new List<string>();
        public Func<string, DialogResult> Jawab = t => t.TrimEnd().EndsWith("?") ? DialogResult.Yes : DialogResult.OK;
        readonly System.Windows.Forms.Timer penjawab = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Reads the message text through reflection from the non-public MessageBoxForm type. If
        /// that nested type is absent, the null from GetNestedType makes the type initializer
        /// throw.
        /// </summary>
        static readonly FieldInfo teks = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
            .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        static Layar()
        {
            // The runner moves to the test assembly's folder; the program runs from run/.
            Environment.CurrentDirectory = Environment.GetEnvironmentVariable("RUN_DIR");
        }

        public Layar(string nama = "BUDI", string id = "1", string tipe = "2")
        {
            penjawab.Tick += JawabDialog;
            penjawab.Start();
            Form = new Main(nama, id, tipe);
            Form.Show();
            // The form is treated as loaded once cb_supplier has more than one item.
            Tunggu(() => Combo("cb_supplier").Items.Count > 1);
        }

        /// <summary>
        /// A modal MessageBox pumps its own loop, so this tick still fires while a click handler is
        /// blocked on the box.
        /// </summary>
        void JawabDialog(object sender, EventArgs e)
        {
            // The forms are copied because setting DialogResult closes a box and changes
            // OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Only boxes still without a DialogResult are answered, so a box that has not
                // closed yet is not recorded twice on the next tick.
                if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
                {
                    string t = (string)teks.GetValue(f);
                    Pesan.Add(t);
                    f.DialogResult = Jawab(t);
                }
            }
        }

        public T Ctl<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();
        public TextBox Text(string name) => Ctl<TextBox>(name);
        public ComboBox Combo(string name) => Ctl<ComboBox>(name);

        /// <summary>
        /// Takes name/value pairs. An odd count fails on the last name.
        /// </summary>
        public void Isi(params string[] namaNilai)
        {
            for (int i = 0; i < namaNilai.Length; i += 2)
            {
                Control c = Form.Controls.Find(namaNilai[i], true).Single();
                if (c is ComboBox cb)
                {
                    cb.SelectedValue = namaNilai[i + 1];
                    // A value missing from the combo's data source leaves SelectedValue different,
                    // so the assert catches it.
                    Assert.Equal(namaNilai[i + 1], cb.SelectedValue);
                }
                else
                {
                    c.Text = namaNilai[i + 1];
                }
            }
        }

        public void Cek(string name) => Ctl<RadioButton>(name).Checked = true;

        public void Klik(string name)
        {
            Ctl<Button>(name).PerformClick();
            Pompa(100);
        }

        /// <summary>Types the plate and presses Enter in txt_plat.</summary>
        public void Plat(string plat)
        {
            Text("txt_plat").Text = plat;
            // OnKeyPress is protected, so it is invoked by reflection to raise the box's KeyPress
            // handlers with Enter ('\r').
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Text("txt_plat"), new object[] { new KeyPressEventArgs('\r') });
        }

        public List<string> Nilai(string combo, int kolom = 0) =>
            ((DataTable)Combo(combo).DataSource).Rows.Cast<DataRow>().Select(r => r[kolom].ToString()).ToList();

        public void Dispose()
        {
            // The timer is disposed before the form, so no tick looks at a form being torn down.
            // The final pump lets pending messages drain.
            penjawab.Dispose();
            if (!Form.IsDisposed) Form.Dispose();
            Pompa(50);
        }

        /// <summary>
        /// Always runs DoEvents at least once, even for ms of 0. It sleeps 10 ms between passes.
        /// </summary>
        public static void Pompa(int ms)
        {
            var sw = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (sw.ElapsedMilliseconds < ms);
        }

        /// <summary>
        /// Checks the condition before each 50 ms pump and fails the test once ms have passed. The
        /// default is 10 s.
        /// </summary>
        public static void Tunggu(Func<bool> syarat, int ms = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (!syarat())
            {
                Assert.True(sw.ElapsedMilliseconds < ms, "timed out");
                Pompa(50);
            }
        }

        /// <summary>Sets the weight the scale stand-in sends and waits until the form shows it.</summary>
        public void Timbang(int kg, string kotak)
        {
            // The file is written in the current directory, which the static constructor sets from
            // RUN_DIR. The wait compares exact text, so 11000 must show as "11000".
            File.WriteAllText("weight", kg.ToString());
            Tunggu(() => Text(kotak).Text == kg.ToString());
        }

        /// <summary>A query on the plant database through the program's own Koneksi.</summary>
        public static DataTable Sql(string sql, params object[] nilai)
        {
            object koneksi = Activator.CreateInstance(typeof(Main).Assembly.GetType("TIMBANGAN.Koneksi"), true);
            using (var conn = (SqlConnection)koneksi.GetType().GetMethod("GetConn").Invoke(koneksi, null))
            using (var cmd = new SqlCommand(sql, conn))
            {
                // Values bind in order to @p0, @p1 and so on. Fill opens and closes the connection
                // itself and also runs INSERT or DELETE, returning an empty table.
                for (int i = 0; i < nilai.Length; i++) cmd.Parameters.AddWithValue("@p" + i, nilai[i]);
                var dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>A query on the Symix stand-in through the program's DSN.</summary>
        public static DataTable Symix(string sql, params object[] nilai)
        {
            using (var conn = new OdbcConnection("DSN=symixprd;UID=root"))
            using (var cmd = new OdbcCommand(sql, conn))
            {
                // ODBC binds parameters by position to each "?", so the repeated name does no
                // harm; only the order counts.
                foreach (object n in nilai) cmd.Parameters.AddWithValue("@p", n);
                var dt = new DataTable();
                new OdbcDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>Waits for the printed note (a PDF in ~/PDF) that holds all the texts, and returns its text.</summary>
        public static string Nota(params string[] isi)
        {
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            string hasil = null;
            Tunggu(() =>
            {
                // Every poll converts each PDF again. With no texts given, All is true, so any PDF
                // matches. A missing folder keeps it waiting.
                hasil = Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf").Select(PdfText).FirstOrDefault(t => isi.All(t.Contains)) : null;
                return hasil != null;
            }, 30000);
            return hasil;
        }

        static string PdfText(string pdf)
        {
            var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            // Standard output is read to the end before WaitForExit, so a full pipe cannot block
            // the child.
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        /// <summary>
        /// Ticks/10000 gives milliseconds, and %100000000 keeps the last eight digits. "BU" becomes
        /// "BU" plus up to eight digits, and two calls in the same millisecond return the same
        /// plate.
        /// </summary>
        public static string Unik(string awal) => awal + (DateTime.Now.Ticks / 10000 % 100000000);
    }
}
