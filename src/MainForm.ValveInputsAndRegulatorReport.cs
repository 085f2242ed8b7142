/*
 * Handles the MainForm events that switch input boxes on and off as the user changes combo box and
 * radio button choices, and builds the PDF report of the inputs and the chosen regulator rows.
 * Each combo handler pairs a combo box with a text box: checkSelect decides whether the box is
 * usable, and a disabled box is blanked. The radio handlers run changeTemp, which enables only the
 * temperature boxes that fit the current combination, and then changeImage, which swaps the valve
 * picture. button1_Click reads header fields from a SaveForm dialog and asks for a target file. It
 * then builds one HTML string from control texts and the selected grid rows, renders it to A4 with
 * PdfGenerator, and draws rPictureBox's image on the last page before saving. recControls turns a
 * control list into an HTML fragment by recursing into containers.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using MessageBox = System.Windows.Forms.MessageBox;

namespace RenveTra
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Проверяет что первый аргумент больше второго double
        /// </summary>
        /// <param name="s1"></param>
        /// <param name="s2"></param>
        /// <returns></returns>
        bool firstMoreSecondDouble(string s1, string s2)
        {
            if (!string.IsNullOrWhiteSpace(s1) && !string.IsNullOrWhiteSpace(s2) && Convert.ToDouble(s1) > Convert.ToDouble(s2))
                return true;
            return false;
        }

        private void fvComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The handler is shared by several combo boxes and picks the branch by the control's
            // Name, so a renamed combo no longer matches any case. A sender that is not a ComboBox
            // makes the cast null and throws.
            switch ((sender as ComboBox).Name)
            {
                case "fvComboBox1":
                    // checkSelect judges the combo's current selection and decides whether the
                    // paired text box is usable.
                    fvTextBox1.Enabled = checkSelect(sender as ComboBox);
                    // While enabled, the typed value is kept; once disabled, the box is blanked so
                    // an old number is neither converted nor reported.
                    fvTextBox1.Text = fvTextBox1.Enabled ? fvTextBox1.Text : "";
                    // The first pair goes through convertArrDouble with arrConvert1, while the
                    // second pair below uses convertArr with arrConvert2.
                    convertArrDouble(arrConvert1, sender as ComboBox, fvTextBox1);
                    break;
                case "fvComboBox2":
                    fvTextBox10.Enabled = checkSelect(sender as ComboBox);
                    fvTextBox10.Text = fvTextBox10.Enabled ? fvTextBox10.Text : "";
                    convertArr(arrConvert2, sender as ComboBox, fvTextBox10);
                    break;
            }
        }

        /// <summary>
        /// Both radio groups run the same two steps in this order: changeTemp first resets the
        /// temperature boxes, then changeImage matches the picture to tvRadioButton.
        /// </summary>
        private void aaRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            changeTemp();
            changeImage();
        }

        private void tvRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            changeTemp();
            changeImage();
        }

        /// <summary>
        /// The image paths are built from the current directory, not the executable's folder, so
        /// starting the program from another working directory breaks them. Image.FromFile gets the
        /// path joined by Path.Combine, since under Mono it opens the file itself and does not
        /// accept backslashes; it throws if the file is missing.
        /// </summary>
        private void changeImage()
        {
            // Only tvRadioButton1 and tvRadioButton2 have pictures; with neither checked, both
            // Image and ImageLocation are cleared.
            if (tvRadioButton1.Checked)
            {
                vPictureBox.Image = Image.FromFile(Path.Combine(Directory.GetCurrentDirectory(), "images", "trv", "img14.png"));
                vPictureBox.ImageLocation = Directory.GetCurrentDirectory() + @"\images\trv\img14.png";
            }
            else if (tvRadioButton2.Checked)
            {
                vPictureBox.Image = Image.FromFile(Path.Combine(Directory.GetCurrentDirectory(), "images", "trv", "img15.png"));
                vPictureBox.ImageLocation = Directory.GetCurrentDirectory() + @"\images\trv\img15.png";
            }
            else
            {
                vPictureBox.Image = null;
                vPictureBox.ImageLocation = null;
            }
        }

        private void changeTemp()
        {
            // Nothing changes unless fvRadioButton2 is checked; otherwise the eight boxes keep
            // whatever state they had.
            if (fvRadioButton2.Checked)
            {
                // All eight boxes are first disabled and blanked so the previous combination
                // leaves no values, then one branch re-enables a subset. aa1 enables boxes 2 to 5.
                // aa2 or aa3 with tv1 enables 2 and 3. aa2 with tv2 enables 6 and 7, and aa3 with
                // tv2 enables 8 and 9. With aa2 or aa3 but no tv choice, all stay off.
                fvTextBox2.Enabled = fvTextBox3.Enabled = fvTextBox4.Enabled = fvTextBox5.Enabled = fvTextBox6.Enabled = fvTextBox7.Enabled = fvTextBox8.Enabled = fvTextBox9.Enabled = false;
                fvTextBox2.Text = fvTextBox3.Text = fvTextBox4.Text = fvTextBox5.Text = fvTextBox6.Text = fvTextBox7.Text = fvTextBox8.Text = fvTextBox9.Text = "";
                if (aaRadioButton1.Checked)
                {
                    fvTextBox2.Enabled = fvTextBox3.Enabled = fvTextBox4.Enabled = fvTextBox5.Enabled = true;
                }
                else if (aaRadioButton2.Checked && tvRadioButton1.Checked || (aaRadioButton3.Checked && tvRadioButton1.Checked))
                {
                    fvTextBox2.Enabled = fvTextBox3.Enabled = true;
                }
                else if (aaRadioButton2.Checked && tvRadioButton2.Checked)
                {
                    fvTextBox6.Enabled = fvTextBox7.Enabled = true;
                }
                else if (aaRadioButton3.Checked && tvRadioButton2.Checked)
                {
                    fvTextBox8.Enabled = fvTextBox9.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Both lpv pairs convert through the same arrConvert3 table, as do the calcv and calcr
        /// pairs below.
        /// </summary>
        private void lpvComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((sender as ComboBox).Name)
            {
                case "lpvComboBox1":
                    lpvTextBox1.Enabled = checkSelect(sender as ComboBox);
                    lpvTextBox1.Text = lpvTextBox1.Enabled ? lpvTextBox1.Text : "";
                    convertArr(arrConvert3, sender as ComboBox, lpvTextBox1);
                    break;
                case "lpvComboBox2":
                    lpvTextBox2.Enabled = checkSelect(sender as ComboBox);
                    lpvTextBox2.Text = lpvTextBox2.Enabled ? lpvTextBox2.Text : "";
                    convertArr(arrConvert3, sender as ComboBox, lpvTextBox2);
                    break;
            }
        }

        private void calcvComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((sender as ComboBox).Name)
            {
                case "calcvComboBox1":
                    calcvTextBox1.Enabled = checkSelect(sender as ComboBox);
                    calcvTextBox1.Text = calcvTextBox1.Enabled ? calcvTextBox1.Text : "";
                    convertArr(arrConvert3, sender as ComboBox, calcvTextBox1);
                    break;
            }
        }


        private void calcrComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch ((sender as ComboBox).Name)
            {
                case "calcrComboBox1":
                    calcrTextBox1.Enabled = checkSelect(sender as ComboBox);
                    calcrTextBox1.Text = calcrTextBox1.Enabled ? calcrTextBox1.Text : "";
                    convertArr(arrConvert3, sender as ComboBox, calcrTextBox1);
                    break;
            }
        }
        /// <summary>
        /// Whenever a box is disabled its text is cleared, so stale values never reach a
        /// calculation or the report. A box that is off only because its parent is (Mono disables
        /// the whole form while a modal dialog is open) keeps its text.
        /// </summary>
        private void TextBox_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender as TextBox).Enabled && (sender as TextBox).Parent.Enabled)
                (sender as TextBox).Text = "";
        }
        /// <summary>
        /// Disabling a combo box resets it to the first item. This needs at least one item, or
        /// setting SelectedIndex to 0 throws. As with text boxes, a disabled parent leaves it as it is.
        /// </summary>
        private void ComboBox_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender as ComboBox).Enabled && (sender as ComboBox).Parent.Enabled)
                (sender as ComboBox).SelectedIndex = 0;
        }

        /// <summary>
        /// Refresh repaints the tab control at once after the selected page changes.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            (sender as TabControl).Refresh();
        }

        private void button1_Click(object sender, EventArgs e)
        {

            (sender as Button).Enabled = false;
            // The button is disabled while the dialogs are open and is re-enabled on every way out
            // of the method.
            SaveForm sf = new SaveForm();
            // After the dialog closes, the two fields take whatever SaveForm's boxes hold, however
            // it was closed; empty values make the report leave out those header rows.
            textBox1.Text = "";
            textBox2.Text = "";
            sf.ShowDialog(this);
            textBox1.Text = sf.textBox1.Text;
            textBox2.Text = sf.textBox2.Text;
            // The SaveForm is disposed only after its text has been read, because a form shown
            // with ShowDialog is not disposed when it closes.
            sf.Dispose();


            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "pdf files (*.pdf)|*.pdf";
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            // Cancelling the file dialog skips the whole export; only the final re-enable runs.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // An existing file is deleted first. If that fails, a message asks the user to
                // close the PDF and try again, and the method returns with the button re-enabled.
                if (File.Exists(sfd.FileName))
                {
                    try
                    {
                        File.Delete(sfd.FileName);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Пожалуйста, закройте выбранный вами pdf файл!" + "\n" + "И повторите попытку.");
                        (sender as Button).Enabled = true;
                        return;
                    }
                }
                // The captions become the header row. Body cells come from the grid in column
                // order, so the two line up only while these captions follow the order of the
                // grid's non-checkbox columns.
                string[] dgvColumnNames = { "Марка регулятора давления", "Пропускная пособность Kvs, м3/ч", "Номинальный диаметр DN, мм", "Фактические потери давления на полностью открытом клапане при заданном расходе ∆Рф," + "\n" + " бар" + "\n", "Диапазон настройки," + "\n" + " бар", "Скорость в выходном сечении регулятора V, м/с", "Шум, некачественное регулирование", "Предельно допустимый перепад давлений на клапане ∆Pпред, бар", "Кавитация" };
                int[] dgvColumnWidth = { 75, 75, 35, 55, 75, 55, 55, 55, 55 };
                List<Control> inputControls = splitContainer1.Panel1.Controls.OfType<Control>().ToList();
                inputControls.Sort((Control c1, Control c2) => c1.TabIndex.CompareTo(c2.TabIndex));


                // The CSS gives tables a fixed layout with collapsed borders and stops tables and
                // paragraphs from splitting across pages.
                string html = @"<style type=""text/css"">table { table-layout: fixed; width: 100%; border-collapse: collapse;page-break-inside: avoid;margin: 0 0 10px 0; padding: 0; } td { border:solid 1px #00000;border-collapse: collapse;text-align: left;font-style: none; font-size:12px } td, p { page-break-inside: avoid; }img { max-width: 100%; }</style>";
                // The header shows the assembly version and a logo read from images\hf\h.jpg under
                // the current directory, so, as in changeImage, the result depends on the working
                // directory.
                html += @"<p align=right><font size=6px> Версия: " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "</font></p>"
                    + @"<img style=""width:550px;"" src=""" + Directory.GetCurrentDirectory() + @"\images\hf\h.jpg""/>";
                html += "<table>";
                // The calculation date uses the current culture's short date format.
                html += "<tr><td colspan=2 style=\"text-align:right;\">" + "Дата расчета: " + DateTime.Now.ToShortDateString() + "</td></tr>";

                // Rows for the two SaveForm fields are added only when non-empty, and they are
                // captioned by label66 and label67.
                if (!string.IsNullOrEmpty(textBox1.Text))
                    html += "<tr>" + "<td width = 30%>" + "<b> " + label66.Text + " </b>" + "</td>" + "<td> " + textBox1.Text + "</td>" + "</tr>";
                if (!string.IsNullOrEmpty(textBox2.Text))
                    html += "<tr>" + "<td width = 30%>" + "<b> " + label67.Text + " </b>" + "</td>" + "<td> " + textBox2.Text + "</td>" + "</tr>";
                IEnumerable<RadioButton> radioButtons = eorGroupBox.Controls.OfType<RadioButton>();
                // First() throws InvalidOperationException if no radio button in eorGroupBox is
                // checked. The chosen option is followed by textBox5's text.
                html += "<tr>" +
                        "<td width = 30%>" + "<b> " + eorGroupBox.Text + "</b>" + "</td>" +
                        "<td> " + radioButtons.Where(i => i.Checked).First().Text + " " + textBox5.Text + "</td>" +
                        "</tr>" +
                        "</table>" + "<br>";
                html += "<table>" +
                "<tr>" +
                "<td colspan = 3>" + "<b>Входные данные</b>" + "</td>" + "</tr>";
                // The working fluid row shows the ws1 choice. The second and third options add two
                // values with their unit labels, and with no option checked the cell stays blank.
                html += "<tr>" + "<td width = 55%> " + ws1GroupBox.Text + "</td>" + "<td colspan = 2>" + " ";
                if (ws1RadioButton1.Checked)
                {
                    html += ws1RadioButton1.Text;
                }
                else if (ws1RadioButton2.Checked)
                {
                    html += ws1RadioButton2.Text + " " + ws1TextBox1.Text + " " + ws1Label1.Text + ",<br>" + ws1TextBox2.Text + " " + ws1Label2.Text;
                }
                else if (ws1RadioButton3.Checked)
                {
                    html += ws1RadioButton3.Text + " " + ws1TextBox1.Text + " " + ws1Label1.Text + ",<br>" + ws1TextBox2.Text + " " + ws1Label2.Text;
                }
                html += "</td>" + "</tr>";


                // With fprRadioButton1 checked, the entered flow and its unit from fprComboBox1
                // are shown. Otherwise the flow is marked as calculated and fprTextBox5 is shown
                // in kg/h.
                html += "<tr>" + "<td width = 55%>" + fprGroupBox.Text;
                if (fprRadioButton1.Checked)
                {
                    html += "</td>" +
                        "<td width = 30%>  " + fprLabel1.Text + "</td>" +
                        "<td width = 15%>  " + fprTextBox1.Text + " " + fprComboBox1.Text + "</td>" +
                        "</tr>";
                }
                else
                {
                    html += " рассчитывается" + "</td>" +
                        "<td width = 30%>  " + fprLabel1.Text + "</td>" +
                        "<td width = 15%>  " + fprTextBox5.Text + " кг/ч" + "</td>" +
                        "</tr>";
                }
                html += "</table>";
                // For a calculated flow, the supply and return temperatures and the heat output
                // are listed. The output table is left open so the pressure rows continue in it;
                // the other branch opens a fresh table, so both paths leave exactly one table
                // open.
                if (fprRadioButton2.Checked)
                {
                    html += "<table style=\"font-size:12px;\">";
                    html += "<tr>" +
                        "<td width = 55%>" + "Температура подающего теплоносителя: " + "</td>" +
                        "<td width = 30%>" + "T1 =" + "</td>" +
                        "<td width = 15%>" + fprTextBox2.Text + "°С" + "</td>" +
                        "</tr>";
                    html += "<tr>" +
                        "<td width = 55%>" + "Температура обратного теплоносителя: " + "</td>" +
                        "<td width = 30%>" + "T2 =" + "</td>" +
                        "<td width = 15%>" + fprTextBox3.Text + "°С" + "</td>" +
                        "</tr>";
                    html += "</table>";
                    html += "<table>" + "<tr>" +
                        "<td width = 55%>" + "Тепловая мощность:" + "</td>" +
                        "<td width = 30%>" + "  Q = " + "</td>" +
                        "<td width = 15%>" + "  " + fprTextBox4.Text + " " + fprComboBox2.Text + "</td>" +
                        "</tr>";
                }
                else
                {
                    html += "<table>";
                }

                // Pressure rows depend on the eor choice: four lp1 rows, or two lp2 rows, or two
                // lp3 rows. With none checked there are no rows, though First() above would
                // already have thrown.
                if (eorRadioButton1.Checked)
                {
                    html += "<tr>" +
                        "<td width = 55%> " + lpLabel1.Text + "</td>" +
                        "<td width = 30%>  " + label1.Text + "</td>" +
                        "<td width = 15%> " + lp1TextBox1.Text + " " + lp1ComboBox1.Text + "</td>" + "</tr>";
                    html += "<tr>" +
                        "<td width = 55%> " + label2.Text + "</td>" +
                        "<td width = 30%>  " + label3.Text + "</td>" +
                        "<td width = 15%> " + lp1TextBox2.Text + " " + lp1ComboBox2.Text + "</td>" +
                        "</tr>";
                    html += "<tr>" +
                        "<td width = 55%> " + label5.Text + "</td>" +
                        "<td width = 30%>  " + label4.Text + "</td>" +
                        "<td width = 15%> " + lp1TextBox3.Text + " " + lp1ComboBox3.Text + "</td>" +
                        "</tr>";
                    html += "<tr>" +
                        "<td width = 55%> " + label7.Text + "</td>" +
                        "<td width = 30%>  " + label6.Text + "</td>" +
                        "<td width = 15%> " + lp1TextBox4.Text + " " + lp1ComboBox4.Text + "</td>" +
                        "</tr>";
                }
                else if (eorRadioButton2.Checked)
                {


                    html += "<tr>" +
                        "<td width = 55%> " + label11.Text + "</td>" +
                        "<td width = 30%>  " + label12.Text + "</td>" +
                        "<td width = 15%> " + lp2TextBox1.Text + " " + lp2ComboBox1.Text + "</td>" +
                        "</tr>";
                    html += "<tr>" +
                        "<td width = 55%> " + label14.Text + "</td>" +
                        "<td width = 30%>  " + label13.Text + "</td>" +
                        "<td width = 15%> " + lp2TextBox2.Text + " " + lp2ComboBox2.Text + "</td>" +
                        "</tr>";
                }
                else if (eorRadioButton3.Checked)
                {
                    html += "<tr>" +
                        "<td width = 55%> " + label15.Text + "</td>" +
                        "<td width = 30%>  " + label16.Text + "</td>" +
                        "<td width = 15%> " + lp3TextBox1.Text + " " + lp3ComboBox1.Text + "</td>" +
                        "</tr>";
                    html += "<tr>" +
                        "<td width = 55%> " + label18.Text + "</td>" +
                        "<td width = 30%>  " + label17.Text + "</td>" +
                        "<td width = 15%> " + lp3TextBox2.Text + " " + lp3ComboBox2.Text + "</td>" +
                        "</tr>";
                }
                // These two rows are always added, whichever option is checked: the Tmax value
                // from calcrTextBox2 and the calcrTextBox1 value with its unit.
                html += "<tr>" +
                        "<td width = 55%> " + label24.Text + "</td>" +
                        "<td width = 30%>Tmax =</td>" +
                        "<td width = 15%> " + calcrTextBox2.Text + " " + label22.Text + "</td>" +
                        "</tr>";
                html += "<tr>" +
                        "<td width = 55%> " + label19.Text + "</td>" +
                        "<td width = 30%>  " + label20.Text + "</td>" +
                        "<td width = 15%> " + calcrTextBox1.Text + " " + calcrComboBox1.Text + "</td>" +
                        "</tr>";

                html += "</table>" + "<br>";
                html += "<table>" +
                    "<tr>" +
                    "<td colspan = 3>" + "<b>Результат подбора регулятора</b>" +
                    "</td>" +
                    "</tr>";
                // Each of the three ws1 options adds the same 150 ˚С row; with none checked the
                // row is omitted.
                if (ws1RadioButton1.Checked)
                    html += "<tr>" +
                        "<td width = 55%>Максимальная температура:</td>" +
                        "<td width = 30%></td>" +
                        "<td>150 ˚С</td>" +
                        "</tr>";
                else if (ws1RadioButton2.Checked)
                    html += "<tr>" +
                        "<td width = 55%>Максимальная температура:</td>" +
                        "<td width = 30%></td>" +
                        "<td>150 ˚С</td>" +
                        "</tr>";
                else if (ws1RadioButton3.Checked)
                {
                    html += "<tr>" +
                        "<td width = 55%>Максимальная температура:</td>" +
                        "<td width = 30%></td>" +
                        "<td>150 ˚С</td>" +
                        "</tr>";
                }
                // Only the first eor option adds the lp1TextBox5 result row.
                if (eorRadioButton1.Checked)
                    html += "<tr>" +
                        "<td width = 55%>" + label9.Text + "</td>" +
                        "<td width = 30%>" + label8.Text + "</td>" +
                        "<td>" + lp1TextBox5.Text + " " + label10.Text + "</td>" +
                        "</tr>";
                html += "<tr>" +
                    "<td width = 55%>Оптимальная скорость в выходном сечении:</td>" +
                    "<td width = 30%></td>" +
                    "<td>2-3 м/с</td>" +
                    "</tr>";
                html += "</table>" + "<br>";
                html += "<table>" + "<thead>" + "<tr>";
                // One header cell is written per caption, in the small centred style also used for
                // the body cells.
                for (int i = 0; i < dgvColumnNames.Count(); i++)
                    html += "<td style=\"font-size:8px; text-align:center;\" > " + dgvColumnNames[i] + "</td>";
                html += "</tr>" + "</thead>" + "<tbody>";
                // Only the selected grid rows are exported, in the order of the SelectedRows
                // collection.
                foreach (DataGridViewRow dgvRow in dataGridView1.SelectedRows)
                {
                    html += @"<tr>";
                    foreach (DataGridViewCell dgvCell in dgvRow.Cells)
                    {
                        // Cells are written in column order, but checkbox cells are never written.
                        // An unchecked or null checkbox value, which Convert.ToBoolean reads as
                        // false, ends the row there. For example, text, text, unchecked box, text
                        // writes two cells.
                        if (!(dgvCell.OwningColumn is DataGridViewCheckBoxColumn))
                            html += @"<td style=""font-size:8px; text-align:center;"">" + dgvCell.Value + @"</td>";
                        else if (!Convert.ToBoolean(dgvCell.Value))
                            break;
                    }
                    html += @"</tr>";
                }

                

                html += "</tbody>" + "</table>";
                // GeneratePdf lays the HTML out over as many A4 pages as the content needs.
                var pdf = PdfGenerator.GeneratePdf(html, PdfSharp.PageSize.A4);
                // XImage.FromFile needs ImageLocation to be a path to an existing image. A null or
                // missing path makes the export fail here, and the button is re-enabled all the same.
                try
                {
                    XImage image = XImage.FromFile(rPictureBox.ImageLocation);
                    // The picture goes on the last page at a fixed spot, x 10 and y 600, scaled to
                    // 500 by 140 points, and is drawn over any content already there.
                    XGraphics gfx = XGraphics.FromPdfPage(pdf.Pages[pdf.Pages.Count - 1]);
                    gfx.DrawImage(image, 10, 600, 500, 140);
                    gfx.Dispose();
                    image.Dispose();
                    // The document is saved to the chosen path only after the picture is drawn,
                    // then closed.
                    pdf.Save(sfd.FileName);
                    pdf.Close();
                }
                finally
                {
                    (sender as Button).Enabled = true;
                }
            }
            (sender as Button).Enabled = true;
        }
        /// <summary>
        /// Builds an HTML fragment by going through the given controls in list order and appending
        /// text for each enabled one. Containers recurse with their children sorted by TabIndex.
        /// </summary>
        public String recControls(List<Control> cc)
        {
            string str = "";
            foreach (Control c in cc)
            {

                // Labels with these names are never written, though their enabled siblings are.
                String[] noText = {
                                 "label29", "label30", "label31", "label32", "label33",
                                "label34", "label35","label36", "label38", "label39",
                                "label49", "label50", "label51", "label54",
                                "label53", "label52", "label55", "label56",
                                "label58", "label57","label59", "label60", "label61",
                                "label62"
                             };
                // && binds tighter than ||, so calcrTextBox1 is included even when disabled.
                // Otherwise a control must be enabled and must not be blockLabel, label25,
                // ws1GroupBox or ws2GroupBox. A skipped container drops all of its children too.
                if (c.Enabled && c.Name != "blockLabel" && c.Name != "label25" && c.Name != "ws1GroupBox" && c.Name != "ws2GroupBox" || c.Name == "calcrTextBox1")
                {

                    if (c is RadioButton)
                    {
                        // Only the checked radio button appears, as a bold line; the one with the
                        // "set max flow" caption is left out.
                        if ((c as RadioButton).Checked && c.Text != "Задать max величину расхода через клапан:")
                            str += "<br/><div><b>" + c.Text + "</b></div>";
                    }
                    else if (c is Label)
                    {
                        if (!noText.Contains(c.Name))
                        {
                            // The label's Tag comes before its text; a null Tag concatenates as an
                            // empty string.
                            if (!string.IsNullOrWhiteSpace(c.Text))
                                str += (c.Tag) + " " + c.Text + " ";
                        }
                    }
                    else if (c is TextBox)
                    {
                        // Text box values are appended with no separator, so the spacing comes
                        // from the label text around them.
                        if (!string.IsNullOrWhiteSpace(c.Text))
                            str += c.Text;
                    }
                    else if (c is ComboBox)
                    {
                        // Combo box text, usually a unit, is written in italics right after the
                        // value.
                        if (!string.IsNullOrWhiteSpace(c.Text))
                            str += "<i>" + c.Text + "</i>";
                    }
                    else if (c is GroupBox || c is TabPage || c is TabControl || c is Panel)
                    {
                        // Only group boxes add a bold caption. Tab pages, tab controls and panels
                        // just wrap their children in a div.
                        if (c is GroupBox)
                            str += "<br/><div><b>" + c.Text + "</b></div>";
                        List<Control> e = c.Controls.OfType<Control>().ToList();
                        // Children are sorted by TabIndex so the text follows the tab order rather
                        // than the order of the Controls collection.
                        e.Sort((Control c1, Control c2) => c1.TabIndex.CompareTo(c2.TabIndex));
                        str += "<div>" + recControls(e) + "</div>";
                    }
                }
            }
            return str;
        }
    }
}
