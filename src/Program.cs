using System;
using System.Windows.Forms;

namespace TIMBANGAN
{
    static class Program
    {
        /// <summary>
        /// Starts the weighbridge form for the operator given on the command line: name,
        /// tbl_login.id_login and login type. A missing argument is "".
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string namaOpr = args.Length > 0 ? args[0] : "";
            string idOpr = args.Length > 1 ? args[1] : "";
            string tipe_login = args.Length > 2 ? args[2] : "";

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main(namaOpr, idOpr, tipe_login));
        }
    }
}
