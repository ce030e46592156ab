using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace S.T.A.L.K.E.R.Clear_Sky_Tweaker
{
    [DesignerGenerated()]
    public class Form4 : Form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerNonUserCode()]
        public Form4()
        {
            InitializeComponent();
        }

        // Required by the Windows Form Designer
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(Form4));
            ProgressBar1 = new ProgressBar();
            Timer1 = new Timer(components);
            Label1 = new Label();
            Label2 = new Label();
            Label3 = new Label();
            SuspendLayout();
            // 
            // ProgressBar1
            // 
            ProgressBar1.Location = new Point(22, 36);
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new Size(353, 17);
            ProgressBar1.TabIndex = 0;
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(184, 66);
            Label1.Name = "Label1";
            Label1.Size = new Size(13, 13);
            Label1.TabIndex = 1;
            Label1.Text = "0";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new Point(203, 66);
            Label2.Name = "Label2";
            Label2.Size = new Size(15, 13);
            Label2.TabIndex = 2;
            Label2.Text = "%";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label3.Location = new Point(29, 9);
            Label3.Name = "Label3";
            Label3.Size = new Size(0, 13);
            Label3.TabIndex = 3;
            // 
            // Form4
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(413, 88);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(ProgressBar1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Form4";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Tweaking in progress...";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual ProgressBar ProgressBar1 { get; set; }

        /// <summary>
        /// Backing field for Timer1; only the property setter touches it, so the Tick handler stays
        /// attached to whichever timer is current.
        /// </summary>
        private Timer _Timer1;

        internal virtual Timer Timer1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Timer1;
            }

            // Replacing the timer detaches Timer1_Tick from the old one before attaching it to the
            // new one, so a timer never carries a stale handler. Because InitializeComponent
            // assigns Timer1, that assignment is what wires the Tick handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var evName = new EventHandler(Timer1_Tick);
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= evName;
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += evName;
                }
            }
        }

        internal virtual Label Label1 { get; set; }
        internal virtual Label Label2 { get; set; }

        internal virtual Label Label3 { get; set; }

        /// <summary>
        /// Each tick adds 4 to the bar, which starts at 0, so it reaches 100 after 25 ticks. The
        /// tick after that closes the form.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The exact-equality test works because every value is a multiple of 4 and 100 is one
            // too, so the bar never steps past 100.
            if (ProgressBar1.Value == 100)
            {
                Close();
                My.MyProject.Forms.Form5.Close();
                Interaction.MsgBox("The game has been successfully tweaked. ", MsgBoxStyle.Question | MsgBoxStyle.DefaultButton2);
            }
            else
            {
                // The checks run in order and the last match sets the text. The bar never holds
                // exactly 30 or 70: it goes 28 to 32, and 68 to 72.
                if (ProgressBar1.Value < 30)
                {
                    Label3.Text = "Insialisong file...";
                }

                if (ProgressBar1.Value > 30)
                {
                    Label3.Text = "Tweaking user.ltx...";
                }

                if (ProgressBar1.Value > 70)
                {
                    Label3.Text = "finalising...";
                }

                // The status text above is chosen from the value before this step. For example, at
                // 68 the text is still "Tweaking user.ltx..." while the bar moves to 72.
                ProgressBar1.Value += 4;
                Label1.Text = Conversions.ToString(ProgressBar1.Value);
            }
        }
    }
}
