using System;
using System.Windows.Forms;

namespace 班级抽号
{
    static class Program
    {
        /// <summary>
        /// The first command-line argument, such as \E, which Form1_Load reads to move the data
        /// folder to another drive; null when the program is started without one.
        /// </summary>
        public static string start_parameter;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                start_parameter = args[0];
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
