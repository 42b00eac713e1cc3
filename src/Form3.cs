/*
 * Shows a small About window with one label and an OK button that closes the window.
 * InitializeComponent assigns the controls through their properties, and the Button1 setter is
 * what connects the click to Button1_Click.
 */
using System;
using System.Windows.Forms;

namespace newspaperDotNet
{
    public class Form3 : Form
    {
        private System.Windows.Forms.Button _Button1;
        private System.Windows.Forms.Label _Label1;
        private System.ComponentModel.IContainer components = null;

        void InitializeComponent()
        {
            this.Label1 = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(16, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(200, 24);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Sam\'s Newspaper Center";
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(144, 48);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(72, 24);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "OK";
            // 
            // Form3
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(232, 85);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Button1,
            this.Label1});
            this.Name = "Form3";
            this.Text = "About";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Close disposes this window when it was shown modelessly, which the About test checks
        /// through IsDisposed.
        /// </summary>
        void Button1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #region " Windows Form Designer generated code "

        public Form3() : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

        }
        //Form overrides dispose to clean up the component list.

        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so only base.Dispose releases anything.
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }
            set
            {
                if (_Label1 != null)
                {
                }
                _Label1 = value;
                if (_Label1 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.Button Button1
        {
            get
            {
                return _Button1;
            }
            set
            {
                // Unhooking from the old button before storing the new one means only the current
                // button ever triggers Button1_Click.
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        #endregion

    }
}
