/*
 * Runs the program's Main on its own STA thread and watches its forms with a 10 ms WinForms timer
 * on that same thread. While Form4 is open, the timer records the percent and stage labels and
 * checks that Form5 stays visible. Once Form4 is gone, it closes the first other form. The test
 * then asserts the stages in order, a final 100 percent, and that only that form remained, with
 * Form5 disposed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using S.T.A.L.K.E.R.Clear_Sky_Tweaker;
using Xunit;

public class TweakTest
{
    [Fact]
    public void StartRunsTheTweakAndEndsAfterTheMessageBox()
    {
        var stages = new List<string>();
        string percent = null;
        bool form5Missing = false, boxSeen = false, formsClosedAtBox = false;
        Form form5 = null;
        // WinForms needs an STA thread, and marking it as background keeps a hung program from
        // holding the test process open.
        var main = new Thread(() =>
        {
            // Samples the open forms on the program's own thread while its loop runs.
            var watch = new System.Windows.Forms.Timer { Interval = 10, Enabled = true };
            watch.Tick += (sender, e) =>
            {
                var forms = Application.OpenForms.Cast<Form>().ToList();
                var form4 = forms.OfType<Form4>().FirstOrDefault();
                var box = forms.FirstOrDefault(f => !(f is Form4 || f is Form5));
                if (form4 != null)
                {
                    form5 = form5 ?? forms.OfType<Form5>().FirstOrDefault();
                    form5Missing |= form5 == null || !form5.Visible;
                    percent = form4.Controls["Label1"].Text;
                    string stage = form4.Controls["Label3"].Text;
                    // Each stage is added only when its text first appears, prefixed with the
                    // percent shown at that tick.
                    if (stage != "" && (stages.Count == 0 || !stages.Last().EndsWith(stage)))
                    {
                        stages.Add(percent + "% " + stage);
                    }
                }
                else if (box != null && !boxSeen)
                {
                    boxSeen = true;
                    formsClosedAtBox = forms.Count == 1 && form5 != null && form5.IsDisposed;
                    // Closing this form is what lets Main return.
                    box.Close();
                }
            };
            Program.Main();
            watch.Dispose();
        }) { IsBackground = true };
        main.SetApartmentState(ApartmentState.STA);
        main.Start();

        Assert.True(main.Join(30000), "the program did not end");
        Assert.Equal(new[] { "4% Insialisong file...", "36% Tweaking user.ltx...", "76% finalising..." }, stages);
        Assert.Equal("100", percent);
        Assert.False(form5Missing);
        Assert.True(boxSeen);
        Assert.True(formsClosedAtBox);
    }
}
