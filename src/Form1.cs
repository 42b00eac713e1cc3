/*
 * Builds one window that lists the .newspaper files found beside the executable and shows a file's
 * contents when it is double-clicked. At construction, InitializeComponent creates every control
 * and stores each one through a property whose setter hooks its event handlers. The Load event
 * then fills the list through SearchNewspaper. The list holds FileInfo objects, and the
 * double-click handler reads an address and a billing word from the chosen file, then maps them
 * onto the text boxes and radio buttons. Menu items open other forms or end the program. All file
 * access goes through the Visual Basic FileSystem API with numbered handles, and file number 1 is
 * shared by the methods that open files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace newspaperDotNet
{
    public class Form1 : Form
    {
        /// <summary>
        /// Backing fields for the controls below. Assign them only through the matching properties,
        /// because some property setters attach and detach event handlers and a direct field write
        /// would skip that.
        /// </summary>
        private System.Windows.Forms.Label _Label9;
        private System.Windows.Forms.Label _Label8;
        private System.Windows.Forms.MenuItem _MenuItem25;
        private System.Windows.Forms.MenuItem _MenuItem24;
        private System.Windows.Forms.MenuItem _MenuItem23;
        private System.Windows.Forms.MenuItem _MenuItem22;
        private System.Windows.Forms.MenuItem _MenuItem21;
        private System.Windows.Forms.ContextMenu _ContextMenu1;
        private System.Windows.Forms.Button _Button3;
        private System.Windows.Forms.Button _Button2;
        private System.Windows.Forms.Button _Button1;
        private System.Windows.Forms.TextBox _TextBox6;
        private System.Windows.Forms.TextBox _TextBox5;
        private System.Windows.Forms.MainMenu _MainMenu1;
        private System.Windows.Forms.TextBox _TextBox4;
        private System.Windows.Forms.ToolTip _ToolTip1;
        private System.Windows.Forms.Label _Label7;
        private System.Windows.Forms.Label _Label6;
        private System.Windows.Forms.MenuItem _MenuItem1;
        private System.Windows.Forms.Label _Label5;
        private System.Windows.Forms.MenuItem _MenuItem2;
        private System.Windows.Forms.MenuItem _MenuItem3;
        private System.Windows.Forms.MenuItem _MenuItem4;
        private System.Windows.Forms.Splitter _Splitter2;
        private System.Windows.Forms.MenuItem _MenuItem5;
        private System.Windows.Forms.MenuItem _MenuItem6;
        private System.Windows.Forms.MenuItem _MenuItem7;
        private System.Windows.Forms.RadioButton _RadioButton3;
        private System.Windows.Forms.MenuItem _MenuItem8;
        private System.Windows.Forms.MenuItem _MenuItem9;
        private System.Windows.Forms.MenuItem _MenuItem10;
        private System.Windows.Forms.RadioButton _RadioButton2;
        private System.Windows.Forms.MenuItem _MenuItem11;
        private System.Windows.Forms.MenuItem _MenuItem12;
        private System.Windows.Forms.MenuItem _MenuItem13;
        private System.Windows.Forms.RadioButton _RadioButton1;
        private System.Windows.Forms.MenuItem _MenuItem14;
        private System.Windows.Forms.MenuItem _MenuItem15;
        private System.Windows.Forms.MenuItem _MenuItem16;
        private System.Windows.Forms.TextBox _TextBox3;
        private System.Windows.Forms.TextBox _TextBox2;
        private System.Windows.Forms.Label _Label4;
        private System.Windows.Forms.MenuItem _MenuItem17;
        private System.Windows.Forms.Label _Label3;
        private System.Windows.Forms.Label _Label2;
        private System.Windows.Forms.TextBox _TextBox1;
        private System.Windows.Forms.MenuItem _MenuItem18;
        private System.Windows.Forms.Splitter _Splitter1;
        private System.Windows.Forms.ListBox _ListBox1;
        private System.Windows.Forms.Label _Label1;
        private System.Windows.Forms.MenuItem _MenuItem19;
        private System.Windows.Forms.MenuItem _MenuItem20;
        /// <summary>
        /// Container that owns non-control components such as the ToolTip, so Dispose can release
        /// them in one call.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Creates every menu, control and tooltip, sets their layout, and adds them between
        /// SuspendLayout and ResumeLayout(false) so layout runs once instead of after each change.
        /// Each object is stored through its property rather than its field, which is what hooks
        /// Click, DoubleClick and SelectedIndexChanged where handlers exist. Menu Index values fix
        /// item order under each parent, and a Text of "-" renders as a separator. The ToolTip is
        /// built with the components container so it is disposed with the form. The three radio
        /// buttons share the form as parent, which makes them one exclusive group. Order in
        /// Controls.AddRange sets z-order, with earlier entries drawn on top.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainMenu1 = new System.Windows.Forms.MainMenu();
            this.MenuItem1 = new System.Windows.Forms.MenuItem();
            this.MenuItem16 = new System.Windows.Forms.MenuItem();
            this.MenuItem2 = new System.Windows.Forms.MenuItem();
            this.MenuItem3 = new System.Windows.Forms.MenuItem();
            this.MenuItem4 = new System.Windows.Forms.MenuItem();
            this.MenuItem5 = new System.Windows.Forms.MenuItem();
            this.MenuItem6 = new System.Windows.Forms.MenuItem();
            this.MenuItem7 = new System.Windows.Forms.MenuItem();
            this.MenuItem8 = new System.Windows.Forms.MenuItem();
            this.MenuItem9 = new System.Windows.Forms.MenuItem();
            this.MenuItem10 = new System.Windows.Forms.MenuItem();
            this.MenuItem11 = new System.Windows.Forms.MenuItem();
            this.MenuItem12 = new System.Windows.Forms.MenuItem();
            this.MenuItem13 = new System.Windows.Forms.MenuItem();
            this.MenuItem14 = new System.Windows.Forms.MenuItem();
            this.MenuItem15 = new System.Windows.Forms.MenuItem();
            this.MenuItem17 = new System.Windows.Forms.MenuItem();
            this.MenuItem18 = new System.Windows.Forms.MenuItem();
            this.MenuItem19 = new System.Windows.Forms.MenuItem();
            this.MenuItem20 = new System.Windows.Forms.MenuItem();
            this.Label1 = new System.Windows.Forms.Label();
            this.ListBox1 = new System.Windows.Forms.ListBox();
            this.Splitter1 = new System.Windows.Forms.Splitter();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.RadioButton1 = new System.Windows.Forms.RadioButton();
            this.RadioButton2 = new System.Windows.Forms.RadioButton();
            this.RadioButton3 = new System.Windows.Forms.RadioButton();
            this.Splitter2 = new System.Windows.Forms.Splitter();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.TextBox4 = new System.Windows.Forms.TextBox();
            this.TextBox5 = new System.Windows.Forms.TextBox();
            this.TextBox6 = new System.Windows.Forms.TextBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.ContextMenu1 = new System.Windows.Forms.ContextMenu();
            this.MenuItem21 = new System.Windows.Forms.MenuItem();
            this.MenuItem22 = new System.Windows.Forms.MenuItem();
            this.MenuItem23 = new System.Windows.Forms.MenuItem();
            this.MenuItem24 = new System.Windows.Forms.MenuItem();
            this.MenuItem25 = new System.Windows.Forms.MenuItem();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // MainMenu1
            // 
            this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem1,
            this.MenuItem2,
            this.MenuItem5,
            this.MenuItem14,
            this.MenuItem17});
            // 
            // MenuItem1
            // 
            this.MenuItem1.Index = 0;
            this.MenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem16});
            this.MenuItem1.Text = "File";
            // 
            // MenuItem16
            // 
            this.MenuItem16.Index = 0;
            this.MenuItem16.Text = "Exit";
            // 
            // MenuItem2
            // 
            this.MenuItem2.Index = 1;
            this.MenuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem3,
            this.MenuItem4});
            this.MenuItem2.Text = "Newspapers";
            // 
            // MenuItem3
            // 
            this.MenuItem3.Index = 0;
            this.MenuItem3.Text = "Create";
            // 
            // MenuItem4
            // 
            this.MenuItem4.Index = 1;
            this.MenuItem4.Text = "Edit";
            // 
            // MenuItem5
            // 
            this.MenuItem5.Index = 2;
            this.MenuItem5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem6,
            this.MenuItem7,
            this.MenuItem8,
            this.MenuItem9,
            this.MenuItem10,
            this.MenuItem11,
            this.MenuItem12,
            this.MenuItem13});
            this.MenuItem5.Text = "Edit";
            // 
            // MenuItem6
            // 
            this.MenuItem6.Index = 0;
            this.MenuItem6.Text = "Undo";
            // 
            // MenuItem7
            // 
            this.MenuItem7.Index = 1;
            this.MenuItem7.Text = "-";
            // 
            // MenuItem8
            // 
            this.MenuItem8.Index = 2;
            this.MenuItem8.Text = "Copy";
            // 
            // MenuItem9
            // 
            this.MenuItem9.Index = 3;
            this.MenuItem9.Text = "Cut";
            // 
            // MenuItem10
            // 
            this.MenuItem10.Index = 4;
            this.MenuItem10.Text = "Paste";
            // 
            // MenuItem11
            // 
            this.MenuItem11.Index = 5;
            this.MenuItem11.Text = "-";
            // 
            // MenuItem12
            // 
            this.MenuItem12.Index = 6;
            this.MenuItem12.Text = "Select All";
            // 
            // MenuItem13
            // 
            this.MenuItem13.Index = 7;
            this.MenuItem13.Text = "Clear All";
            // 
            // MenuItem14
            // 
            this.MenuItem14.Index = 3;
            this.MenuItem14.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem15});
            this.MenuItem14.Text = "Tools";
            // 
            // MenuItem15
            // 
            this.MenuItem15.Index = 0;
            this.MenuItem15.Text = "Check Spelling";
            // 
            // MenuItem17
            // 
            this.MenuItem17.Index = 4;
            this.MenuItem17.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem18,
            this.MenuItem19,
            this.MenuItem20});
            this.MenuItem17.Text = "Help";
            // 
            // MenuItem18
            // 
            this.MenuItem18.Index = 0;
            this.MenuItem18.Text = "About...";
            // 
            // MenuItem19
            // 
            this.MenuItem19.Index = 1;
            this.MenuItem19.Text = "Help";
            // 
            // MenuItem20
            // 
            this.MenuItem20.Index = 2;
            this.MenuItem20.Text = "Help on Help";
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(8, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(72, 16);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Subscribers:";
            // 
            // ListBox1
            // 
            this.ListBox1.Location = new System.Drawing.Point(8, 32);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.Size = new System.Drawing.Size(152, 277);
            this.ListBox1.TabIndex = 1;
            this.ToolTip1.SetToolTip(this.ListBox1, "List of subribers.");
            // 
            // Splitter1
            // 
            this.Splitter1.Name = "Splitter1";
            this.Splitter1.Size = new System.Drawing.Size(168, 329);
            this.Splitter1.TabIndex = 2;
            this.Splitter1.TabStop = false;
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(256, 16);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(192, 20);
            this.TextBox1.TabIndex = 4;
            this.TextBox1.Text = "TextBox1";
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(184, 24);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(72, 24);
            this.Label2.TabIndex = 5;
            this.Label2.Text = "Name:";
            this.ToolTip1.SetToolTip(this.Label2, "Enter Name:");
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(184, 48);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(72, 24);
            this.Label3.TabIndex = 6;
            this.Label3.Text = "Address:";
            this.ToolTip1.SetToolTip(this.Label3, "Inter Address in this box.");
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(184, 72);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(72, 16);
            this.Label4.TabIndex = 7;
            this.Label4.Text = "Billing Info:";
            // 
            // TextBox2
            // 
            this.TextBox2.Location = new System.Drawing.Point(256, 40);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(192, 20);
            this.TextBox2.TabIndex = 8;
            this.TextBox2.Text = "TextBox2";
            // 
            // TextBox3
            // 
            this.TextBox3.Location = new System.Drawing.Point(256, 64);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new System.Drawing.Size(192, 20);
            this.TextBox3.TabIndex = 9;
            this.TextBox3.Text = "TextBox3";
            // 
            // RadioButton1
            // 
            this.RadioButton1.Location = new System.Drawing.Point(184, 88);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.Size = new System.Drawing.Size(112, 24);
            this.RadioButton1.TabIndex = 10;
            this.RadioButton1.Text = "Collect Normal";
            this.ToolTip1.SetToolTip(this.RadioButton1, "Select if collect.");
            // 
            // RadioButton2
            // 
            this.RadioButton2.Location = new System.Drawing.Point(184, 112);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new System.Drawing.Size(112, 24);
            this.RadioButton2.TabIndex = 11;
            this.RadioButton2.Text = "Callect Gold Card";
            this.ToolTip1.SetToolTip(this.RadioButton2, "Select if costomer is over 65 and collects.");
            // 
            // RadioButton3
            // 
            this.RadioButton3.Location = new System.Drawing.Point(184, 136);
            this.RadioButton3.Name = "RadioButton3";
            this.RadioButton3.Size = new System.Drawing.Size(112, 24);
            this.RadioButton3.TabIndex = 12;
            this.RadioButton3.Text = "Pre-Paid";
            this.ToolTip1.SetToolTip(this.RadioButton3, "Select if costomer is pre-paid");
            // 
            // Splitter2
            // 
            this.Splitter2.Dock = DockStyle.Bottom;
            this.Splitter2.Location = new System.Drawing.Point(168, 233);
            this.Splitter2.Name = "Splitter2";
            this.Splitter2.Size = new System.Drawing.Size(480, 96);
            this.Splitter2.TabIndex = 13;
            this.Splitter2.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(176, 248);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(80, 16);
            this.Label5.TabIndex = 14;
            this.Label5.Text = "Due In Office:";
            this.ToolTip1.SetToolTip(this.Label5, "Total amount due in office.");
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(176, 272);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(80, 16);
            this.Label6.TabIndex = 15;
            this.Label6.Text = "No. To Collect:";
            this.ToolTip1.SetToolTip(this.Label6, "number of houses left to collect.");
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(176, 296);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(72, 16);
            this.Label7.TabIndex = 16;
            this.Label7.Text = "Profit:";
            this.ToolTip1.SetToolTip(this.Label7, "Total amount erned this month.");
            // 
            // TextBox4
            // 
            this.TextBox4.Location = new System.Drawing.Point(256, 248);
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Size = new System.Drawing.Size(104, 20);
            this.TextBox4.TabIndex = 17;
            this.TextBox4.Text = "TextBox4";
            // 
            // TextBox5
            // 
            this.TextBox5.Location = new System.Drawing.Point(256, 272);
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Size = new System.Drawing.Size(104, 20);
            this.TextBox5.TabIndex = 18;
            this.TextBox5.Text = "TextBox5";
            // 
            // TextBox6
            // 
            this.TextBox6.Location = new System.Drawing.Point(256, 296);
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Size = new System.Drawing.Size(104, 20);
            this.TextBox6.TabIndex = 19;
            this.TextBox6.Text = "TextBox6";
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(376, 200);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(72, 24);
            this.Button1.TabIndex = 20;
            this.Button1.Text = "Update";
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(296, 200);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(72, 24);
            this.Button2.TabIndex = 21;
            this.Button2.Text = "Apply";
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(216, 200);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(72, 24);
            this.Button3.TabIndex = 22;
            this.Button3.Text = "Cancle";
            // 
            // ContextMenu1
            // 
            this.ContextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                          this.MenuItem21,
                                          this.MenuItem22,
                                          this.MenuItem23,
                                          this.MenuItem24,
                                          this.MenuItem25});
            // 
            // MenuItem21
            // 
            this.MenuItem21.Index = 0;
            this.MenuItem21.Text = "Copy";
            // 
            // MenuItem22
            // 
            this.MenuItem22.Index = 1;
            this.MenuItem22.Text = "-";
            // 
            // MenuItem23
            // 
            this.MenuItem23.Index = 2;
            this.MenuItem23.Text = "Create New";
            // 
            // MenuItem24
            // 
            this.MenuItem24.Index = 3;
            this.MenuItem24.Text = "Delete";
            // 
            // MenuItem25
            // 
            this.MenuItem25.Index = 4;
            this.MenuItem25.Text = "Select All";
            // 
            // Label8
            // 
            this.Label8.ForeColor = System.Drawing.Color.Green;
            this.Label8.Location = new System.Drawing.Point(320, 96);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(168, 88);
            this.Label8.TabIndex = 24;
            this.Label8.Text = "The idea was to make it so that the Name Textbox(1) would be filled with the file name, the Addres Textbox(2) would be filled with the first value in the array, the Billing Info is nothing yet.";
            // 
            // Label9
            // 
            this.Label9.ForeColor = System.Drawing.Color.Green;
            this.Label9.Location = new System.Drawing.Point(392, 248);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(152, 32);
            this.Label9.TabIndex = 25;
            this.Label9.Text = "This stuff dosn't do anything right now.";
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(648, 329);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Label9,
            this.Label8,
            this.Button3,
            this.Button2,
            this.Button1,
            this.TextBox6,
            this.TextBox5,
            this.TextBox4,
            this.Label7,
            this.Label6,
            this.Label5,
            this.Splitter2,
            this.RadioButton3,
            this.RadioButton2,
            this.RadioButton1,
            this.TextBox3,
            this.TextBox2,
            this.Label4,
            this.Label3,
            this.Label2,
            this.TextBox1,
            this.ListBox1,
            this.Label1,
            this.Splitter1});
            this.Menu = this.MainMenu1;
            this.Name = "Form1";
            this.Text = "Sam\'s Newspaper Center";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Opens Form2 without blocking this window. Each click creates another separate instance,
        /// and no reference to it is kept.
        /// </summary>
        void MenuItem3_Click(object sender, EventArgs e)
        {
            Form2 Form2 = new Form2();
            Form2.Show();
        }

        /// <summary>
        /// Runs when the form first loads, which is after InitializeComponent has created ListBox1,
        /// so the list can be filled here.
        /// </summary>
        void Form1_Load(object sender, EventArgs e)
        {
            SearchNewspaper();
        }

        /// <summary>
        /// Adds every file in the startup folder whose name ends in .newspaper to ListBox1, storing
        /// FileInfo objects rather than strings; ListBox1_DoubleClick and createIndex both cast
        /// items back to FileInfo and depend on this. Only the top folder is searched. Items are
        /// appended without clearing the list, so a second call would list each file twice.
        /// </summary>
        public void SearchNewspaper()
        {
            DirectoryInfo directory = new DirectoryInfo(Application.StartupPath);
            // GetFiles returns an empty array when nothing matches, which leaves the list empty.
            // The order of results is whatever the file system returns and is not sorted here.
            FileInfo[] files = directory.GetFiles("*.newspaper");
            foreach (FileInfo file in files)
            {
                // The FileInfo object itself is stored, so the list displays its ToString text and
                // later code can cast the item back.
                ListBox1.Items.Add(file);
            }
        }

        /// <summary>
        /// Writes the Name of every listed file to index.index and the number of files to
        /// indexNumber.index, both in the startup folder. OpenMode.Output creates each file or
        /// empties an existing one, so earlier contents are replaced. FileSystem.Write emits values
        /// in the delimited form that FileSystem.Input reads back, with strings quoted. Items must
        /// be FileInfo, as SearchNewspaper adds them, or the cast throws. File numbers 1 and 2 must
        /// be free when this runs.
        /// </summary>
        public void createIndex()
        {
            // The path is joined with a literal backslash, so the file lands next to the
            // executable on Windows paths.
            FileSystem.FileOpen(1, Application.StartupPath + @"\index.index", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
            FileSystem.FileOpen(2, Application.StartupPath + @"\indexNumber.index", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
            // Count is read once. With zero items the loop never runs and indexNumber.index
            // receives just 0.
            int NumberToAdd = ListBox1.Items.Count;
            for (int Counter = 1; Counter <= NumberToAdd; Counter++)
            {
                // The array has one spare slot and items are copied from index 1, so the 1-based
                // Counter indexes it directly. With 3 items the array has length 4, slots 1 to 3
                // hold the items and slot 0 stays null. The copy is rebuilt on every pass, and the
                // slot read matches the list at that moment.
                object[] ListItems = new object[NumberToAdd + 1];
                ListBox1.Items.CopyTo(ListItems, 1);
                FileSystem.Write(1, ((FileInfo)ListItems[Counter]).Name);
            }
            // The count written equals the number of names written to file 1 above.
            FileSystem.Write(2, NumberToAdd);
            // Closes both handles in one call, which frees file numbers 1 and 2 for later FileOpen
            // calls.
            FileSystem.FileClose(1, 2);
        }

        void ListBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Loads the double-clicked file from the startup folder and shows it. The file name
        /// without its extension goes in TextBox1, the first field in TextBox2, and the second
        /// field selects a radio button.
        /// </summary>
        void ListBox1_DoubleClick(object sender, System.EventArgs e)
        {
            string Address = null;
            FileInfo SelectedFile = (FileInfo)ListBox1.SelectedItem;
            // When nothing is selected, SelectedItem is null, so the method returns before any
            // file is opened.
            if (SelectedFile == null)
            {
                return;
            }
            string FileName = SelectedFile.Name;
            // File number 1 is also used by createIndex, so the two must not hold it at the same
            // time. FileOpen sits outside the try because if it fails there is nothing to close.
            FileSystem.FileOpen(1, Application.StartupPath + @"\" + FileName, OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
            string Billing = null;
            try
            {
                // Input reads fields in the order FileSystem.Write wrote them: first the address,
                // then the billing word. Reading past the end throws, and the finally block still
                // closes the file.
                FileSystem.Input(1, ref Address);
                FileSystem.Input(1, ref Billing);
            }
            finally
            {
                // Closing here, before any control is touched, means a read error leaves the text
                // boxes and radio buttons unchanged and frees the handle.
                FileSystem.FileClose(1);
            }
            // Keeps only the bare name, so "river.newspaper" becomes "river".
            TextBox1.Text = Path.GetFileNameWithoutExtension(FileName);
            TextBox2.Text = Address;
            // Matching is exact and case-sensitive. "normal" selects RadioButton1 and "gold"
            // selects RadioButton2. Anything else, including "Normal" or a null value, selects
            // RadioButton3. Checking one button clears the others because they form one group.
            switch (Billing)
            {
                case "normal":
                    RadioButton1.Checked = true;
                    break;
                case "gold":
                    RadioButton2.Checked = true;
                    break;
                default:
                    RadioButton3.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Ends the process through the Visual Basic runtime's End routine instead of closing this
        /// form. The runtime also closes files still open by number.
        /// </summary>
        void MenuItem16_Click(object sender, System.EventArgs e)
        {
            ProjectData.EndApp();
        }

        /// <summary>
        /// Opens Form3 from Help &gt; About.... Like MenuItem3_Click, it is modeless and creates a
        /// fresh instance each time.
        /// </summary>
        void MenuItem18_Click(object sender, System.EventArgs e)
        {
            Form3 Form3 = new Form3();
            Form3.Show();
        }

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Load is hooked before InitializeComponent. Load fires only when the form is first shown,
        /// so by then the controls that SearchNewspaper uses exist.
        /// </summary>
        public Form1() : base()
        {
            this.Load += new System.EventHandler(this.Form1_Load);
            //This call is required by the Windows Form Designer.
            InitializeComponent();

        }
        //Form overrides dispose to clean up the component list.

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not during finalization,
            // when other managed objects may already be gone.
            if (disposing)
            {
                // components is null only if InitializeComponent never ran, since that method
                // assigns it first.
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control property below has one shape: the setter detaches handlers from the old
        /// control, stores the new one, then attaches handlers to it, so replacing a control moves
        /// its wiring with it. No handlers belong to the main menu, so both null checks here have
        /// empty bodies.
        /// </summary>
        internal virtual System.Windows.Forms.MainMenu MainMenu1
        {
            get
            {
                return _MainMenu1;
            }
            set
            {
                if (_MainMenu1 != null)
                {
                }
                _MainMenu1 = value;
                if (_MainMenu1 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem1
        {
            get
            {
                return _MenuItem1;
            }
            set
            {
                if (_MenuItem1 != null)
                {
                }
                _MenuItem1 = value;
                if (_MenuItem1 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem2
        {
            get
            {
                return _MenuItem2;
            }
            set
            {
                if (_MenuItem2 != null)
                {
                }
                _MenuItem2 = value;
                if (_MenuItem2 != null)
                {
                }
            }
        }
        /// <summary>
        /// Assigning this item subscribes MenuItem3_Click, so Newspapers &gt; Create opens Form2
        /// once InitializeComponent has stored it.
        /// </summary>
        internal virtual System.Windows.Forms.MenuItem MenuItem3
        {
            get
            {
                return _MenuItem3;
            }
            set
            {
                if (_MenuItem3 != null)
                {
                    // Unsubscribing the old item first stops a replaced item from still opening
                    // Form2.
                    _MenuItem3.Click -= MenuItem3_Click;
                }
                _MenuItem3 = value;
                if (_MenuItem3 != null)
                {
                    _MenuItem3.Click += MenuItem3_Click;
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem4
        {
            get
            {
                return _MenuItem4;
            }
            set
            {
                if (_MenuItem4 != null)
                {
                }
                _MenuItem4 = value;
                if (_MenuItem4 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem5
        {
            get
            {
                return _MenuItem5;
            }
            set
            {
                if (_MenuItem5 != null)
                {
                }
                _MenuItem5 = value;
                if (_MenuItem5 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem6
        {
            get
            {
                return _MenuItem6;
            }
            set
            {
                if (_MenuItem6 != null)
                {
                }
                _MenuItem6 = value;
                if (_MenuItem6 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem7
        {
            get
            {
                return _MenuItem7;
            }
            set
            {
                if (_MenuItem7 != null)
                {
                }
                _MenuItem7 = value;
                if (_MenuItem7 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem8
        {
            get
            {
                return _MenuItem8;
            }
            set
            {
                if (_MenuItem8 != null)
                {
                }
                _MenuItem8 = value;
                if (_MenuItem8 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem9
        {
            get
            {
                return _MenuItem9;
            }
            set
            {
                if (_MenuItem9 != null)
                {
                }
                _MenuItem9 = value;
                if (_MenuItem9 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem10
        {
            get
            {
                return _MenuItem10;
            }
            set
            {
                if (_MenuItem10 != null)
                {
                }
                _MenuItem10 = value;
                if (_MenuItem10 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem11
        {
            get
            {
                return _MenuItem11;
            }
            set
            {
                if (_MenuItem11 != null)
                {
                }
                _MenuItem11 = value;
                if (_MenuItem11 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem12
        {
            get
            {
                return _MenuItem12;
            }
            set
            {
                if (_MenuItem12 != null)
                {
                }
                _MenuItem12 = value;
                if (_MenuItem12 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem13
        {
            get
            {
                return _MenuItem13;
            }
            set
            {
                if (_MenuItem13 != null)
                {
                }
                _MenuItem13 = value;
                if (_MenuItem13 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem14
        {
            get
            {
                return _MenuItem14;
            }
            set
            {
                if (_MenuItem14 != null)
                {
                }
                _MenuItem14 = value;
                if (_MenuItem14 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.Label Label9
        {
            get
            {
                return _Label9;
            }
            set
            {
                if (_Label9 != null)
                {
                }
                _Label9 = value;
                if (_Label9 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem15
        {
            get
            {
                return _MenuItem15;
            }
            set
            {
                if (_MenuItem15 != null)
                {
                }
                _MenuItem15 = value;
                if (_MenuItem15 != null)
                {
                }
            }
        }
        /// <summary>
        /// Assigning the File &gt; Exit item subscribes MenuItem16_Click.
        /// </summary>
        internal virtual System.Windows.Forms.MenuItem MenuItem16
        {
            get
            {
                return _MenuItem16;
            }
            set
            {
                if (_MenuItem16 != null)
                {
                    _MenuItem16.Click -= MenuItem16_Click;
                }
                _MenuItem16 = value;
                if (_MenuItem16 != null)
                {
                    _MenuItem16.Click += MenuItem16_Click;
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem17
        {
            get
            {
                return _MenuItem17;
            }
            set
            {
                if (_MenuItem17 != null)
                {
                }
                _MenuItem17 = value;
                if (_MenuItem17 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.Label Label8
        {
            get
            {
                return _Label8;
            }
            set
            {
                if (_Label8 != null)
                {
                }
                _Label8 = value;
                if (_Label8 != null)
                {
                }
            }
        }
        /// <summary>
        /// Assigning the Help &gt; About... item subscribes MenuItem18_Click.
        /// </summary>
        internal virtual System.Windows.Forms.MenuItem MenuItem18
        {
            get
            {
                return _MenuItem18;
            }
            set
            {
                if (_MenuItem18 != null)
                {
                    _MenuItem18.Click -= MenuItem18_Click;
                }
                _MenuItem18 = value;
                if (_MenuItem18 != null)
                {
                    _MenuItem18.Click += MenuItem18_Click;
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem19
        {
            get
            {
                return _MenuItem19;
            }
            set
            {
                if (_MenuItem19 != null)
                {
                }
                _MenuItem19 = value;
                if (_MenuItem19 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem20
        {
            get
            {
                return _MenuItem20;
            }
            set
            {
                if (_MenuItem20 != null)
                {
                }
                _MenuItem20 = value;
                if (_MenuItem20 != null)
                {
                }
            }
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
        internal virtual System.Windows.Forms.MenuItem MenuItem25
        {
            get
            {
                return _MenuItem25;
            }
            set
            {
                if (_MenuItem25 != null)
                {
                }
                _MenuItem25 = value;
                if (_MenuItem25 != null)
                {
                }
            }
        }
        /// <summary>
        /// The only control with two handlers. Both are removed from the old list and added to the
        /// new one together, so DoubleClick and SelectedIndexChanged always follow the same
        /// ListBox.
        /// </summary>
        internal virtual System.Windows.Forms.ListBox ListBox1
        {
            get
            {
                return _ListBox1;
            }
            set
            {
                if (_ListBox1 != null)
                {
                    // Removal runs before _ListBox1 is reassigned, while it still refers to the
                    // old list.
                    _ListBox1.DoubleClick -= ListBox1_DoubleClick;
                    _ListBox1.SelectedIndexChanged -= ListBox1_SelectedIndexChanged;
                }
                _ListBox1 = value;
                if (_ListBox1 != null)
                {
                    _ListBox1.DoubleClick += ListBox1_DoubleClick;
                    _ListBox1.SelectedIndexChanged += ListBox1_SelectedIndexChanged;
                }
            }
        }
        internal virtual System.Windows.Forms.Splitter Splitter1
        {
            get
            {
                return _Splitter1;
            }
            set
            {
                if (_Splitter1 != null)
                {
                }
                _Splitter1 = value;
                if (_Splitter1 != null)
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
        internal virtual System.Windows.Forms.MenuItem MenuItem24
        {
            get
            {
                return _MenuItem24;
            }
            set
            {
                if (_MenuItem24 != null)
                {
                }
                _MenuItem24 = value;
                if (_MenuItem24 != null)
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
        internal virtual System.Windows.Forms.Label Label3
        {
            get
            {
                return _Label3;
            }
            set
            {
                if (_Label3 != null)
                {
                }
                _Label3 = value;
                if (_Label3 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.Label Label4
        {
            get
            {
                return _Label4;
            }
            set
            {
                if (_Label4 != null)
                {
                }
                _Label4 = value;
                if (_Label4 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem23
        {
            get
            {
                return _MenuItem23;
            }
            set
            {
                if (_MenuItem23 != null)
                {
                }
                _MenuItem23 = value;
                if (_MenuItem23 != null)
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
        internal virtual System.Windows.Forms.TextBox TextBox3
        {
            get
            {
                return _TextBox3;
            }
            set
            {
                if (_TextBox3 != null)
                {
                }
                _TextBox3 = value;
                if (_TextBox3 != null)
                {
                }
            }
        }
        /// <summary>
        /// The radio buttons carry no handlers of their own. ListBox1_DoubleClick sets their
        /// Checked state directly.
        /// </summary>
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
        internal virtual System.Windows.Forms.MenuItem MenuItem22
        {
            get
            {
                return _MenuItem22;
            }
            set
            {
                if (_MenuItem22 != null)
                {
                }
                _MenuItem22 = value;
                if (_MenuItem22 != null)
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
        internal virtual System.Windows.Forms.Splitter Splitter2
        {
            get
            {
                return _Splitter2;
            }
            set
            {
                if (_Splitter2 != null)
                {
                }
                _Splitter2 = value;
                if (_Splitter2 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.MenuItem MenuItem21
        {
            get
            {
                return _MenuItem21;
            }
            set
            {
                if (_MenuItem21 != null)
                {
                }
                _MenuItem21 = value;
                if (_MenuItem21 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.Label Label5
        {
            get
            {
                return _Label5;
            }
            set
            {
                if (_Label5 != null)
                {
                }
                _Label5 = value;
                if (_Label5 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.Label Label6
        {
            get
            {
                return _Label6;
            }
            set
            {
                if (_Label6 != null)
                {
                }
                _Label6 = value;
                if (_Label6 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.Label Label7
        {
            get
            {
                return _Label7;
            }
            set
            {
                if (_Label7 != null)
                {
                }
                _Label7 = value;
                if (_Label7 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.ContextMenu ContextMenu1
        {
            get
            {
                return _ContextMenu1;
            }
            set
            {
                if (_ContextMenu1 != null)
                {
                }
                _ContextMenu1 = value;
                if (_ContextMenu1 != null)
                {
                }
            }
        }
        /// <summary>
        /// ToolTip1 holds the hover text set on several labels, the list and the radio buttons, and
        /// the components container also owns it for disposal.
        /// </summary>
        internal virtual System.Windows.Forms.ToolTip ToolTip1
        {
            get
            {
                return _ToolTip1;
            }
            set
            {
                if (_ToolTip1 != null)
                {
                }
                _ToolTip1 = value;
                if (_ToolTip1 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBox4
        {
            get
            {
                return _TextBox4;
            }
            set
            {
                if (_TextBox4 != null)
                {
                }
                _TextBox4 = value;
                if (_TextBox4 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBox5
        {
            get
            {
                return _TextBox5;
            }
            set
            {
                if (_TextBox5 != null)
                {
                }
                _TextBox5 = value;
                if (_TextBox5 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBox6
        {
            get
            {
                return _TextBox6;
            }
            set
            {
                if (_TextBox6 != null)
                {
                }
                _TextBox6 = value;
                if (_TextBox6 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.Button Button3
        {
            get
            {
                return _Button3;
            }
            set
            {
                if (_Button3 != null)
                {
                }
                _Button3 = value;
                if (_Button3 != null)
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
                if (_Button1 != null)
                {
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.Button Button2
        {
            get
            {
                return _Button2;
            }
            set
            {
                if (_Button2 != null)
                {
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                }
            }
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based features such as the
        /// clipboard and drag and drop.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Runs the message loop until this form closes, then returns and the process ends.
            Application.Run(new Form1());
        }

        #endregion

    }
}
