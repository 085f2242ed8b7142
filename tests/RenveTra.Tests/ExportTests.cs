/*
 * Exercises report export from both tabs through the real form. A test fills a tab, runs the
 * selection, picks a grid row and clicks the export button. Export then answers the two modal
 * dialogs in turn: SaveForm gets fixed object and customer texts, and the save dialog gets a file
 * name or is cancelled. The tests check the written PDF and the object text carried back to the
 * main form, and that the export button stays enabled after success, cancel and failure.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;
using static RenveTra.Tests.FormDriver;

namespace RenveTra.Tests
{
    public class ExportTests
    {
        /// <summary>Answers SaveForm with an object and a customer, then the save dialog with the file (null: cancel).</summary>
        static void Export(MainForm form, string button, string file)
        {
            // Answer polls for modal forms, so this lambda runs once for each dialog. SaveForm
            // comes first, then the save dialog, which must carry the title checked below.
            Answer(() => Get<Button>(form, button).PerformClick(), dialog =>
            {
                if (dialog is SaveForm)
                {
                    ((SaveForm)dialog).textBox1.Text = "Котельная №1";
                    ((SaveForm)dialog).textBox2.Text = "Теплосеть";
                    dialog.AcceptButton.PerformClick();
                    return;
                }
                Assert.Equal("Save As", dialog.Text);
                if (file != null)
                    All(dialog).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = file;
                // Pressing Save when a name is given, or Cancel when it is not, closes the dialog
                // so that the click inside action can return.
                All(dialog).OfType<Button>().Single(b => b.Text == (file != null ? "Save" : "Cancel")).PerformClick();
            });
        }

        [Theory]
        [InlineData("button1", "rButton", "dataGridView1", "textBox5", "textBox1")]
        [InlineData("button2", "vButton", "dataGridView2", "textBox6", "textBox3")]
        public void ExportWritesReportOfChosenRow(string export, string select, string grid, string model, string objectBox)
        {
            // Both rows use type 2, so either tab yields two grid rows and row 1 exists.
            using (MainForm form = export == "button1" ? RegulatorTests.Filled(2) : ValveTests.Filled(2))
            {
                Get<Button>(form, select).PerformClick();
                DataGridView rows = Get<DataGridView>(form, grid);
                // Selecting the second row must enable export and copy that row's model name into
                // the model box.
                rows.Rows[1].Selected = true;
                Assert.True(Get<Button>(form, export).Enabled);
                Assert.Equal(rows.Rows[1].Cells[0].Value, Get<TextBox>(form, model).Text);

                // A GUID name keeps the file apart from anything already in the temp folder;
                // finally deletes it whatever the assertions do.
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
                Export(form, export, file);
                try
                {
                    using (PdfDocument pdf = PdfReader.Open(file, PdfDocumentOpenMode.Import))
                        Assert.True(pdf.PageCount > 0);
                    // The object text typed into SaveForm is copied back to objectBox on the main
                    // form.
                    Assert.Equal("Котельная №1", Get<TextBox>(form, objectBox).Text);
                    Assert.True(Get<Button>(form, export).Enabled);
                    // the inputs that the report prints outlive the dialogs
                    Assert.Equal("70", Get<TextBox>(form, export == "button1" ? "calcrTextBox2" : "calcvTextBox2").Text);
                }
                finally { File.Delete(file); }
            }
        }

        [Fact]
        public void CancelledSaveWritesNothing()
        {
            using (MainForm form = RegulatorTests.Filled(1))
            {
                Get<Button>(form, "rButton").PerformClick();
                Get<DataGridView>(form, "dataGridView1").Rows[0].Selected = true;
                // Comparing the temp folder's PDF listings before and after shows that cancelling
                // writes no new file.
                string[] before = Directory.GetFiles(Path.GetTempPath(), "*.pdf");
                Export(form, "button1", null);
                Assert.Equal(before, Directory.GetFiles(Path.GetTempPath(), "*.pdf"));
                Assert.True(Get<Button>(form, "button1").Enabled);
            }
        }

        [Fact]
        public void FailedExportLeavesButtonEnabled()
        {
            using (MainForm form = RegulatorTests.Filled(1))
            {
                Get<Button>(form, "rButton").PerformClick();
                Get<DataGridView>(form, "dataGridView1").Rows[0].Selected = true;
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
                // the diagram picture is missing
                string picture = Path.Combine("images", "rd", "img1.png");
                // The picture is moved aside rather than deleted, so finally can restore it even
                // when the expected exception does not come.
                File.Move(picture, picture + ".away");
                try { Assert.ThrowsAny<Exception>(() => Export(form, "button1", file)); }
                finally { File.Move(picture + ".away", picture); }
                // After the failure, no file is left behind and export stays available.
                Assert.False(File.Exists(file));
                Assert.True(Get<Button>(form, "button1").Enabled);
            }
        }
    }
}
