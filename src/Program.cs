using System;
using System.Windows.Forms;
namespace S.T.A.L.K.E.R.Clear_Sky_Tweaker
{
    public static class Program
    {
        // Neither form is the loop's main form, so the message box Form4 shows at the end stays
        // up; the loop ends once it is dismissed and no form is left open.
        [STAThread]
        public static void Main()
        {
            My.MyProject.Forms.Form5.Show();
            new Form4().Show();
            Application.Idle += (sender, e) =>
            {
                if (Application.OpenForms.Count == 0)
                {
                    Application.ExitThread();
                }
            };
            Application.Run();
        }
    }
}
