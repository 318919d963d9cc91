using System;
using System.Windows.Forms;

namespace Dalritor
{
    public static class Program
    {
        /// <summary>
        /// The signed-in user; null until FormLogin or DialogSelectUser sets it.
        /// </summary>
        public static User User { get; set; }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }

        /// <summary>
        /// Opens the patient's chart in the running main window.
        /// </summary>
        public static void DisplayTreatment(int patientId)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is FormMain main)
                {
                    main.DisplayTreatment(patientId);
                    return;
                }
            }
        }
    }
}
