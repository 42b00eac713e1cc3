/*
 * Drives the real forms in-process: each test writes subscriber files into the startup folder,
 * opens Form1, and acts through menu items, button clicks and a simulated list double-click. It
 * then checks both the controls and the files on disk. Every test closes Form1 in a finally block,
 * and Dispose removes the files each test may have left behind.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace newspaperDotNet.Tests
{
    // One class, so the form tests run one at a time.
    public class FormTests : IDisposable
    {
        /// <summary>
        /// The same folder Form2 saves to, so files written here are the ones Form1 finds.
        /// </summary>
        static readonly string Dir = Application.StartupPath;
        static readonly string[] Names = { "TestAlice", "TestBob", "TestCarol", "TestDave" };

        /// <summary>
        /// xUnit calls this after every test. File.Delete does not throw when a file is missing, so
        /// tests that never created some of these files still clean up cleanly.
        /// </summary>
        public void Dispose()
        {
            foreach (string name in Names.Select(n => n + ".newspaper").Concat(new[] { "index.index", "indexNumber.index" }))
            {
                File.Delete(Path.Combine(Dir, name));
            }
        }

        static void WriteSubscriber(string name, string address, string billing)
        {
            // Produces the on-disk layout, e.g. "12 Main St" and "gold" give "12 Main St","gold",
            // followed by CRLF.
            File.WriteAllText(Path.Combine(Dir, name + ".newspaper"), "\"" + address + "\",\"" + billing + "\",\r\n");
        }

        static Form1 ShowForm1()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        static string[] Listed(Form1 form)
        {
            // The list items are FileInfo objects, so the displayed entries are compared by file
            // name with the extension.
            return form.ListBox1.Items.Cast<FileInfo>().Select(f => f.Name).ToArray();
        }

        static void DoubleClickSubscriber(Form1 form, string name)
        {
            // Single throws unless exactly one listed file has that name, which also catches
            // duplicate entries.
            form.ListBox1.SelectedItem = form.ListBox1.Items.Cast<FileInfo>().Single(f => f.Name == name + ".newspaper");
            DoubleClickList(form);
        }

        // What a user's double-click on the list raises.
        static void DoubleClickList(Form1 form)
        {
            // OnDoubleClick is protected, so reflection invokes it on the list box to raise
            // DoubleClick.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.ListBox1, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void Start_ListsSubscriberFiles()
        {
            WriteSubscriber("TestAlice", "12 Main St", "normal");
            WriteSubscriber("TestBob", "3 Oak Rd", "gold");
            Form1 form = ShowForm1();
            try
            {
                Assert.Contains("TestAlice.newspaper", Listed(form));
                Assert.Contains("TestBob.newspaper", Listed(form));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void Open_FillsNameAddressAndBilling()
        {
            WriteSubscriber("TestAlice", "12 Main St", "normal");
            WriteSubscriber("TestBob", "3 Oak Rd", "gold");
            WriteSubscriber("TestCarol", "7 Elm Ave", "prepaid");
            Form1 form = ShowForm1();
            try
            {
                // With no selection, a double-click must leave the name box at its designer text
                // "TextBox1", meaning nothing was loaded.
                form.ListBox1.SelectedIndex = -1;
                DoubleClickList(form);
                Assert.Equal("TextBox1", form.TextBox1.Text);

                DoubleClickSubscriber(form, "TestAlice");
                Assert.Equal("TestAlice", form.TextBox1.Text);
                Assert.Equal("12 Main St", form.TextBox2.Text);
                Assert.True(form.RadioButton1.Checked);

                DoubleClickSubscriber(form, "TestBob");
                Assert.Equal("TestBob", form.TextBox1.Text);
                Assert.Equal("3 Oak Rd", form.TextBox2.Text);
                Assert.True(form.RadioButton2.Checked);

                DoubleClickSubscriber(form, "TestCarol");
                Assert.Equal("7 Elm Ave", form.TextBox2.Text);
                Assert.True(form.RadioButton3.Checked);
                // Loading a "prepaid" file must leave the other two options cleared.
                Assert.False(form.RadioButton1.Checked || form.RadioButton2.Checked);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void About_OpensForm3AndOkClosesIt()
        {
            Form1 form = ShowForm1();
            try
            {
                // MenuItem18 opens the About window, which is then found among the open forms.
                form.MenuItem18.PerformClick();
                Form3 about = Application.OpenForms.OfType<Form3>().Single();
                Assert.Equal("Sam's Newspaper Center", about.Label1.Text);
                about.Button1.PerformClick();
                // The window is disposed, not just hidden, so it also leaves OpenForms.
                Assert.True(about.IsDisposed);
                Assert.Empty(Application.OpenForms.OfType<Form3>());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void Create_WritesSubscriberThatOpensBackAndIndexesTheList()
        {
            WriteSubscriber("TestAlice", "12 Main St", "normal");
            Form1 form = ShowForm1();
            try
            {
                // MenuItem3 opens the Create dialog.
                form.MenuItem3.PerformClick();
                Form2 create = Application.OpenForms.OfType<Form2>().Single();
                create.TextBox1.Text = "TestDave";
                create.TextBox2.Text = "9 Pine Ln";
                create.RadioButton2.Checked = true;
                create.Button1.PerformClick();

                Assert.True(create.IsDisposed);
                Assert.Contains("TestDave.newspaper", Listed(form));
                // Asserts that the existing subscriber appears exactly once, which shows the list
                // was cleared before rescanning.
                Assert.Single(Listed(form), "TestAlice.newspaper");
                DoubleClickSubscriber(form, "TestDave");
                Assert.Equal("9 Pine Ln", form.TextBox2.Text);
                Assert.True(form.RadioButton2.Checked);

                string index = File.ReadAllText(Path.Combine(Dir, "index.index"));
                // The index is each listed name, quoted and followed by a comma; two entries give
                // "TestAlice.newspaper","TestDave.newspaper",.
                Assert.Equal(string.Concat(Listed(form).Select(n => "\"" + n + "\",")), index.Trim());
                // Holds the item count followed by a comma, e.g. "2,".
                Assert.Equal(form.ListBox1.Items.Count + ",", File.ReadAllText(Path.Combine(Dir, "indexNumber.index")).Trim());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void Create_WithEmptyName_WritesNothing()
        {
            Form1 form = ShowForm1();
            try
            {
                form.MenuItem3.PerformClick();
                Form2 create = Application.OpenForms.OfType<Form2>().Single();
                create.TextBox2.Text = "9 Pine Ln";
                string[] before = Directory.GetFiles(Dir);
                create.Button1.PerformClick();

                // An identical folder listing shows that no file was created.
                Assert.Equal(before, Directory.GetFiles(Dir));
                // The early return skips Close, so the dialog is still open and has to be closed
                // here.
                Assert.False(create.IsDisposed);
                create.Close();
            }
            finally
            {
                form.Close();
            }
        }
    }
}
