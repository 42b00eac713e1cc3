/*
 * Collects a new subscriber's name, address and billing choice, and on Create saves them as a
 * ".newspaper" file in the application's startup folder. It then has the open Form1 rebuild its
 * list and index, and closes. InitializeComponent creates every control through the property
 * setters below. The Button1 setter is what attaches Button1_Click, so the Create button only
 * works because the button is assigned through that property.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace newspaperDotNet
{
    public class Form2 : Form
    {
        private System.Windows.Forms.Button _Button1;
        private System.Windows.Forms.RadioButton _RadioButton3;
        private System.Windows.Forms.RadioButton _RadioButton2;
        private System.Windows.Forms.RadioButton _RadioButton1;
        private System.Windows.Forms.TextBox _TextBox2;
        private System.Windows.Forms.TextBox _TextBox1;
        private System.Windows.Forms.Label _Label2;
        private System.Windows.Forms.Label _Label1;
        private System.ComponentModel.IContainer components = null;

        void InitializeComponent()
        {
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.RadioButton1 = new System.Windows.Forms.RadioButton();
            this.RadioButton2 = new System.Windows.Forms.RadioButton();
            this.RadioButton3 = new System.Windows.Forms.RadioButton();
            this.Button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(8, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(72, 24);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Name:";
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(8, 40);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(72, 24);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Address:";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(80, 16);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(192, 20);
            this.TextBox1.TabIndex = 1;
            // 
            // TextBox2
            // 
            this.TextBox2.Location = new System.Drawing.Point(80, 40);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(192, 20);
            this.TextBox2.TabIndex = 3;
            // 
            // RadioButton1
            // 
            this.RadioButton1.Checked = true;
            this.RadioButton1.Location = new System.Drawing.Point(8, 72);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.Size = new System.Drawing.Size(128, 24);
            this.RadioButton1.TabIndex = 4;
            this.RadioButton1.TabStop = true;
            this.RadioButton1.Text = "Collect Normal";
            // 
            // RadioButton2
            // 
            this.RadioButton2.Location = new System.Drawing.Point(8, 96);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new System.Drawing.Size(128, 24);
            this.RadioButton2.TabIndex = 5;
            this.RadioButton2.Text = "Collect Gold Card";
            // 
            // RadioButton3
            // 
            this.RadioButton3.Location = new System.Drawing.Point(8, 120);
            this.RadioButton3.Name = "RadioButton3";
            this.RadioButton3.Size = new System.Drawing.Size(128, 24);
            this.RadioButton3.TabIndex = 6;
            this.RadioButton3.Text = "Pre-Paid";
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(200, 120);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(72, 24);
            this.Button1.TabIndex = 7;
            this.Button1.Text = "Create";
            // 
            // Form2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(288, 157);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Button1,
            this.RadioButton3,
            this.RadioButton2,
            this.RadioButton1,
            this.TextBox2,
            this.TextBox1,
            this.Label2,
            this.Label1});
            this.Name = "Form2";
            this.Text = "Create";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Saves the subscriber, refreshes Form1 and closes. This dialog must have been opened
        /// while a form named "Form1" is open, because that form is looked up and used without a
        /// null check.
        /// </summary>
        void Button1_Click(object sender, System.EventArgs e)
        {
            // An empty name returns before any file is written, and the dialog stays open so the
            // user can fill it in; the tests check both.
            if (TextBox1.Text == "")
            {
                return;
            }
            // Exactly one branch below assigns this, so it is always set before the write.
            string Billing;
            // RadioButton1 starts checked in InitializeComponent, and the three radio buttons
            // share one container, so checking one unchecks the others.
            if (RadioButton1.Checked)
            {
                Billing = "normal";
            }
            else if (RadioButton2.Checked)
            {
                Billing = "gold";
            }
            else
            {
                // Reached when neither of the first two is checked. Normally that means
                // RadioButton3, but it also covers the case where nothing is selected.
                Billing = "prepaid";
            }
            // The typed name becomes the file name as it stands, e.g. "TestDave" gives
            // "TestDave.newspaper". OpenMode.Output creates the file or truncates one that already
            // exists, so reusing a name replaces that subscriber's data.
            FileSystem.FileOpen(1, Application.StartupPath + @"\" + TextBox1.Text + ".newspaper", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
            // Writes two quoted, comma-separated fields, address then billing word, in the same
            // layout the tests use to create subscriber files.
            FileSystem.Write(1, TextBox2.Text, Billing);
            // Closing flushes the data and frees file number 1, so the next FileOpen on that
            // number does not fail.
            FileSystem.FileClose(1);
            Form1 Form1 = (Form1)Application.OpenForms["Form1"];
            // The list is cleared first so rescanning adds no duplicates; the create test checks
            // that an existing subscriber appears only once afterwards.
            Form1.ListBox1.Items.Clear();
            Form1.SearchNewspaper();
            // Runs after the list is rebuilt; the test shows the index files then match the list's
            // contents and count.
            Form1.createIndex();
            // Closes only after a successful save, which disposes this dialog.
            this.Close();
        }

        #region " Windows Form Designer generated code "

        public Form2() : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

        }
        //Form overrides dispose to clean up the component list.

        protected override void Dispose(bool disposing)
        {
            // Nothing in this class ever assigns components, so it stays null and only
            // base.Dispose does real work.
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This setter and the other setters with empty if blocks only store the value.
        /// </summary>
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
        internal virtual System.Windows.Forms.Label Label2
        {
            get
            {
                return _Label2;
            }
            set
            {
                if (_Label2 != null)
                {
                }
                _Label2 = value;
                if (_Label2 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }
            set
            {
                if (_TextBox1 != null)
                {
                }
                _TextBox1 = value;
                if (_TextBox1 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBox2
        {
            get
            {
                return _TextBox2;
            }
            set
            {
                if (_TextBox2 != null)
                {
                }
                _TextBox2 = value;
                if (_TextBox2 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.RadioButton RadioButton1
        {
            get
            {
                return _RadioButton1;
            }
            set
            {
                if (_RadioButton1 != null)
                {
                }
                _RadioButton1 = value;
                if (_RadioButton1 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.RadioButton RadioButton2
        {
            get
            {
                return _RadioButton2;
            }
            set
            {
                if (_RadioButton2 != null)
                {
                }
                _RadioButton2 = value;
                if (_RadioButton2 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.RadioButton RadioButton3
        {
            get
            {
                return _RadioButton3;
            }
            set
            {
                if (_RadioButton3 != null)
                {
                }
                _RadioButton3 = value;
                if (_RadioButton3 != null)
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
                // The handler is removed from the old button before the new one is stored, so
                // replacing the button never leaves Button1_Click attached twice or to a discarded
                // control.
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
