using System.Windows.Forms;
namespace S.T.A.L.K.E.R.Clear_Sky_Tweaker
{
    // The window that stays open while Form4 works and that Form4 closes at the end.
    public class Form5 : Form
    {
    }
}
