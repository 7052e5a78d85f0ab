using System.Threading;
using System.Windows.Forms;

namespace DMX_
{
    /// <summary>
    /// Keeps the message loop alive until every form passed in has closed. Interlocked makes the
    /// count change atomic. With no forms, the handler never calls ExitThread.
    /// </summary>
    internal class MultiForm : ApplicationContext
    {

        int openForms;

        public MultiForm(params Form[] forms)
        {
            openForms = forms.Length;

            foreach (var form in forms)
            {
                form.FormClosed += (s, args) =>
                {
                    //quando si chiude una form, se aperte 0 chiude tutto il programma
                    if (Interlocked.Decrement(ref openForms) == 0)
                        ExitThread();
                };

                form.Show();
            }
        }
    }

    public class MultiFormContext : ApplicationContext
    {

        int openForms;

        /// <summary>
        /// Same rule as MultiForm: the application exits when the last of the given forms closes,
        /// counted atomically.
        /// </summary>
        public MultiFormContext(params Form[] forms)
        {
            openForms = forms.Length;

            foreach (var form in forms)
            {
                form.FormClosed += (s, args) =>
                {
                    //when we have closed the last of the "starting splash" screenshots we will exit the application.
                    if (Interlocked.Decrement(ref openForms) == 0)
                        ExitThread();
                };

                form.Show();
            }
        }
    }
}
