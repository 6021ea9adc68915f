/*
 * Launches a Form1 from command-line arguments. A code of 100 or 101 in the first argument sets
 * the form type, the second argument gives the XML file path, and the current culture's decimal
 * separator is passed along. Errors, including a missing path argument, appear in a message box.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace su_net_vw
{
    /// <summary>
    /// Groups a form's opacity, X and Y axis visibility, and Y range bounds.
    /// </summary>
    public struct FormParams
    {
        public Double Opacity;
        public Boolean AxisX_visible;
        public Boolean AxisY_visible;
        public Double y_min;
        public Double y_max;
    }

    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            if (args.Length > 0)
            {
                try
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    // Convert.ToInt32 throws FormatException for non-numeric text such as "abc",
                    // and the catch below shows it. Codes other than 100 or 101 match no case, so
                    // the program ends without opening a form.
                    switch (Convert.ToInt32(args[0]))
                    {
                        case 100:
                            {
                                Form1 form = new Form1();
                                form.xmlFile = args[1];
                                form.decimalCharacter = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                                form.formType = 100;
                                Application.Run(form);
                            }
                            break;
                        case 101:
                            {
                                Form1 form = new Form1();
                                form.xmlFile = args[1];
                                form.decimalCharacter = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                                form.formType = 101;
                                Application.Run(form);
                            }
                            break;
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
            else Application.Exit();
        }
    }
}
