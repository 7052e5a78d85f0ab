using System;
using System.Windows.Forms;

namespace DMX_
{
    /// <summary>
    /// Entry point: builds both forms around one set of shared objects and runs them under a single
    /// application context.
    /// </summary>
    class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

           
            // Both forms get these same instances, so state changed through one form is seen by
            // the other.
            ThreadManagement DLLManagement = new ThreadManagement();
            InitializeStructure initializeStructure = new InitializeStructure(); // creo la struttura delle variabili utlizzati per il progress BAR
            // This one six-byte array is handed to both forms, so a reply written by either is
            // visible to both.
            byte[] currentReply = new byte[6];
            DmXcontrollerForm dmxForm = new DmXcontrollerForm(DLLManagement, initializeStructure, currentReply);
            RdmController mainForm = new RdmController(dmxForm, DLLManagement, initializeStructure, currentReply);
            MultiFormContext multiFormContext = new MultiFormContext(dmxForm, mainForm);

            // Start the application with the multiForm context
            Application.Run(multiFormContext);
        }
    }
}
