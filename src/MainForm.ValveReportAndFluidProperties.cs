/*
 * Builds and saves the PDF report for a selected valve, handles the start-screen and grid events
 * that feed that report, and supplies coolant property formulas and an average-temperature helper.
 * The report handler runs a chain: the SaveForm dialog fills textBox3/textBox4, a file dialog
 * picks the target, and an HTML string is built from the current input controls, the selected rows
 * of dataGridView2 and textBox6. It then renders that HTML to A4 with HtmlRenderer.PdfSharp and
 * stamps the vPictureBox image onto the last page. GetAvgT reads tabControl1.SelectedIndex, which
 * button3/button4 set, to decide which inputs hold the temperature.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using TheArtOfDev.HtmlRenderer.PdfSharp;
using System.Reflection;

namespace RenveTra
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Disables the clicked button while the report is built so a second click cannot start
        /// another export. It is re-enabled on every exit path: cancel, a locked file, success, or
        /// an exception during drawing or saving.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;
            
                SaveForm sf = new SaveForm();
                // Cleared before the dialog and then overwritten with whatever SaveForm holds. An
                // empty result suppresses the matching optional row in the report header.
                textBox3.Text = "";
                textBox4.Text = "";
                sf.ShowDialog(this);
                textBox3.Text = sf.textBox1.Text;
                textBox4.Text = sf.textBox2.Text;
                sf.Dispose();

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "pdf files (*.pdf)|*.pdf";
                sfd.FilterIndex = 2;
                sfd.RestoreDirectory = true;

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    
                    // An existing file is deleted first. If deletion fails, for example because
                    // the PDF is open in a viewer, the user is told to close it and retry, and
                    // nothing is written.
                    if (File.Exists(sfd.FileName))
                    {
                        try
                        {
                            File.Delete(sfd.FileName);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Пожалуйста, закройте выбранный вами pdf файл!\nИ повторите попытку.");
                            ((Button)sender).Enabled = true;
                            return;
                        }

                    }
                    // Column captions for the valve table. There are 13 entries, and the emitted
                    // cells of each selected dataGridView2 row are expected to line up with them
                    // in order.
                    String[] headerTitle = new String[] {
                    "Марка регулирующего клапана", //0
					"Пропускная пособность Kvs, м3/ч", //1
					"Номинальный диаметр DN, мм", //2
					"Фактические потери давления на полностью открытом клапане при заданном расходе ∆Рф, бар", //3
					"Внешний авторитет клапана", //4
					"Качество регулирования", //5
					"Скорость в выходном сечении клапана V, м/с", //6
					"Шум, некачественное регулирование", //7
					"Предельно допустимый перепад давлений на клапане ∆Pпред, бар", //8
					"Кавитация", //9
					"Скорость перемещения штока сек/мм (мм/мин)", //10
					"Максимально допустимый перепад давления на клапане, преодолеваемый приводом, бар, не более", //11
					"Обозначение привода" //12
				};

                    // The inline CSS fixes the table layout and avoids page breaks inside rows.
                    // The version line comes from the executing assembly, and the header image is
                    // loaded from images\hf\h.jpg under the current working directory, so the
                    // report depends on where the process was started.
                    string html =
                        "<style type=\"text/css\">table { table-layout: fixed; width: 100%; border-collapse: collapse;page-break-inside: avoid;margin: 0 0 10px 0; padding: 0; } td { border:solid 1px #00000;border-collapse: collapse;text-align: left;font-style: none; font-size:12px } td, p, img { page-break-inside: avoid; }img { max-width: 100%; }</style>" +
                        "<p align=right><font size=6px> Версия: " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "</font></p>" +
                        "<img style=\"width:550px;\" src=\"" + Directory.GetCurrentDirectory() + "\\images\\hf\\h.jpg\"/>";


                    IEnumerable<RadioButton> radioButtons = null;

                    html += "<table>";
                    html += "<tr><td colspan=2 style=\"text-align:right;\">Дата расчета: " + DateTime.Now.ToShortDateString() + "</td></tr>";
                    if (!string.IsNullOrEmpty(textBox3.Text))
                    {
                        html += "<tr><td width = 30%><b> " + label69.Text + " </b></td><td> " + textBox3.Text + "</td></tr>";
                    }
                    if (!string.IsNullOrEmpty(textBox4.Text))
                    {
                        html += "<tr><td width = 30%><b> " + label68.Text + " </b></td><td> " + textBox4.Text + "</td></tr>";
                    }

                    // First() throws InvalidOperationException when no radio button in aaGroupBox
                    // (or tvGroupBox below) is checked, so each group must have one selection
                    // before export.
                    radioButtons = aaGroupBox.Controls.OfType<RadioButton>();
                    html += "<tr><td width = 30%><b> " + aaGroupBox.Text + "</b></td><td> " + radioButtons.Where(i => i.Checked).First().Text + "</td></tr>";
                    radioButtons = tvGroupBox.Controls.OfType<RadioButton>();
                    // textBox6 holds the value copied from the first selected cell of
                    // dataGridView2 by dataGridView2_selectionChanged, so the report header shows
                    // the current grid selection.
                    html += "<tr><td width = 30%><b> " + tvGroupBox.Text + "</b></td><td> " + radioButtons.Where(i => i.Checked).First().Text + " " + textBox6.Text + "</td></tr></table><br>";

                    html += "<table><tr><td colspan = 3><b>Входные данные</b></td></tr>";
                    html += "<tr><td width = 55%> " + ws2GroupBox.Text + "</td><td colspan = 2> ";
                    // Only the second and third ws2 options add the two ws2 text boxes with their
                    // unit labels. If none is checked, the value cell is left empty.
                    if (ws2RadioButton1.Checked)
                    {
                        html += ws2RadioButton1.Text;
                    }
                    else if (ws2RadioButton2.Checked)
                    {
                        html += ws2RadioButton2.Text + " " + ws2TextBox1.Text + " " + label27.Text + ",<br>" + ws2TextBox2.Text + " " + label26.Text;
                    }
                    else if (ws2RadioButton3.Checked)
                    {
                        html += ws2RadioButton3.Text + " " + ws2TextBox1.Text + " " + label27.Text + ",<br>" + ws2TextBox2.Text + " " + label26.Text;
                    }
                    html += "</td></tr>";

                    html += "<tr><td width = 55%>" + fvGroupBox.Text;
                    // fvRadioButton1 means the flow is entered directly with a chosen unit.
                    // Otherwise the flow is marked as calculated and the value is taken from
                    // fvTextBox11 in kg/h.
                    if (fvRadioButton1.Checked)
                    {
                        html += "</td><td width = 30%>  " + label28.Text + "</td><td width = 15%>  " + fvTextBox1.Text + " " + fvComboBox1.Text + "</td></tr>";
                    }
                    else
                    {
                        html += " рассчитывается</td><td width = 30%>  " + label28.Text + "</td><td width = 15%>  " + fvTextBox11.Text + " кг/ч</td></tr>";
                    }
                    html += "</table>";

                    // In calculated-flow mode, a table of network and system temperatures and the
                    // heat-power row are added. Any empty temperature box prints a "not set" text
                    // instead of a value. Both branches leave a <table> open so that the rows
                    // below join it.
                    if (fvRadioButton2.Checked)
                    {
                        html += "<table style=\"font-size:12px;\">";
                        html += "<tr><td></td><td></td><td>Температура подающего теплоносителя</td><td>Температура обратного теплоносителя</td></tr>";
                        html += "<tr><td rowspan=\"2\">Параметры теплосети</td><td>зима</td><td>Т1 = " +
                            ((string.IsNullOrEmpty(fvTextBox2.Text)) ? "Не задано" : fvTextBox2.Text + " °С") + "</td><td>Т2 = " +
                            ((string.IsNullOrEmpty(fvTextBox3.Text)) ? "Не задано" : fvTextBox3.Text + " °С") + "</td></tr>";
                        html += "<tr><td>лето</td><td>Т'1 = " +
                            ((string.IsNullOrEmpty(fvTextBox4.Text)) ? "Не задано" : fvTextBox4.Text + " °С") + "</td><td>Т'2 = " +
                            ((string.IsNullOrEmpty(fvTextBox5.Text)) ? "Не задано" : fvTextBox5.Text + " °С") + "</td></tr>";
                        html += "<tr><td rowspan=\"2\">Параметры системы</td><td>отопления</td><td>Т21 = " +
                            ((string.IsNullOrEmpty(fvTextBox6.Text)) ? "Не задано" : fvTextBox6.Text + " °С") + "</td><td>Т22 = " +
                            ((string.IsNullOrEmpty(fvTextBox7.Text)) ? "Не задано" : fvTextBox7.Text + " °С") + "</td></tr>";
                        html += "<tr><td>вентиляции</td><td>Т11 = " +
                            ((string.IsNullOrEmpty(fvTextBox8.Text)) ? "Не задано" : fvTextBox8.Text + " °С") + "</td><td>Т12 = " +
                            ((string.IsNullOrEmpty(fvTextBox9.Text)) ? "Не задано" : fvTextBox9.Text + " °С") + "</td></tr>";
                        html += "</table>";
                        html += "<table><tr><td width = 55%>Тепловая мощность:</td><td width = 30%>  Q = </td><td width = 15%>  " + fvTextBox10.Text + " " + fvComboBox2.Text + "</td></tr>";
                    }
                    else
                    {
                        html += "<table>";
                    }

                    html += "<tr><td width = 55%>" + lpvGroupBox.Text + "</td><td width = 30%>" + label43.Text + "</td><td>" + lpvTextBox1.Text + " " + lpvComboBox1.Text + "</td></tr>";
                    html += "<tr><td width = 55%>" + groupBox1.Text + "</td><td width = 30%>" + label65.Text + "</td><td>" + lpvTextBox2.Text + " " + lpvComboBox2.Text + "</td></tr>";
                    html += "<tr><td width = 55%>" + label48.Text + "</td><td width = 30%>" + label47.Text + "</td><td>" + calcvTextBox1.Text + " " + calcvComboBox1.Text + "</td></tr>";
                    html += "<tr><td width = 55%>" + label45.Text + "</td><td width = 30%>Tmax =</td><td>" + calcvTextBox2.Text + " °С</td></tr>";
                    html += "</table>";

                    html += "<table><tr><td colspan = 3><b>Результат расчета регулирующего клапана</b></td></tr>";
                    // All three ws2 options emit the same fixed 150 ˚С row. When none is checked,
                    // the row is omitted.
                    if (ws2RadioButton1.Checked)
                    {
                        html += "<tr><td width = 55%>Максимальная температура:</td><td width = 30%></td><td>150 ˚С</td></tr>";
                    }
                    else if (ws2RadioButton2.Checked)
                    {
                        html += "<tr><td width = 55%>Максимальная температура:</td><td width = 30%></td><td>150 ˚С</td></tr>";
                    }
                    else if (ws2RadioButton3.Checked)
                    {
                        html += "<tr><td width = 55%>Максимальная температура:</td><td width = 30%></td><td>150 ˚С</td></tr>";
                    }
                    html += "<tr><td width = 55%>Оптимальная скорость в выходном сечении:</td><td width = 30%></td><td>2-3 м/с</td></tr>";
                    html += "</table>";

                    html += "<br>";
                    html += "<table><thead><tr>";
                    for (int i = 0; i < headerTitle.Count(); i++)
                    {
                        html += "<td style=\"font-size:8px; text-align:center;\">" + headerTitle[i] + "</td>";
                    }
                    html += "</tr></thead><tbody>";

                    // Only rows the user selected in dataGridView2 are exported, in SelectedRows
                    // order.
                    foreach (DataGridViewRow row in dataGridView2.SelectedRows)
                    {
                        html += "<tr>";
                        // Cells are emitted in column order. A checkbox column never produces a
                        // cell of its own. When its value is false, the loop stops, and the rest
                        // of that row's cells are dropped.
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (!(cell.OwningColumn is DataGridViewCheckBoxColumn))
                            {
                                
                                html += "<td style=\"font-size:8px; text-align:center;\">" + cell.Value + "</td>";
                            }
                            else
                            {
                                if (!Convert.ToBoolean(cell.Value))
                                {
                                    break;
                                }
                                
                            }
                        }
                        html += "</tr>";
                    }
                    html += "</tbody></table>";


                    // Converts the assembled HTML to a PdfSharp document on A4 pages with a margin
                    // of 20, paginating as needed.
                    PdfDocument pdf = PdfGenerator.GeneratePdf(html, PdfSharp.PageSize.A4, 20);
                    // A failure below still re-enables the button.
                    try
                    {
                // The picture from vPictureBox is drawn on the last page at x=10, y=570 with a
                // 500×220 box. This is a fixed position in page points, independent of where the
                // HTML content ends.
                XImage image = XImage.FromFile(vPictureBox.ImageLocation);
                XGraphics gfx = XGraphics.FromPdfPage(pdf.Pages[pdf.Pages.Count - 1]);
                gfx.DrawImage(image, 10, 570, 500, 220);
                // The graphics object and image are released before saving so the page content is
                // finalized when pdf.Save writes the file.
                gfx.Dispose();
                image.Dispose();
                pdf.Save(sfd.FileName);
                    pdf.Close();
                    }
                    finally
                    {
                        ((Button)sender).Enabled = true;
                    }
                }
            ((Button)sender).Enabled = true;
            
        }

        /// <summary>
        /// Start-screen button: maximizes the form, hides the start panel and opens the first tab.
        /// GetAvgT then reads the tab-0 controls.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            this.panel1.Visible = false;
            this.tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Same as button3_Click but opens the second tab, which makes GetAvgT and the report use
        /// the valve (v-prefixed) controls.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            this.panel1.Visible = false;
            this.tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Any selection change enables button1. When a row is selected and the first entry of
        /// SelectedCells has a value, that value is copied to textBox5.
        /// </summary>
        private void dataGridView1_selectionChanged(object sender, EventArgs e)
        {
            this.button1.Enabled = true;
            if(this.dataGridView1.SelectedRows.Count > 0 && this.dataGridView1.SelectedCells[0].Value != null)
            {
                this.textBox5.Text = this.dataGridView1.SelectedCells[0].Value.ToString();
            }
        }

        /// <summary>
        /// Any selection change enables button2, the report button. The first selected cell's value
        /// goes to textBox6, which the report prints next to the tvGroupBox choice.
        /// </summary>
        private void dataGridView2_selectionChanged(object sender, EventArgs e)
        {
            this.button2.Enabled = true;
            if (this.dataGridView2.SelectedRows.Count > 0 && this.dataGridView2.SelectedCells[0].Value != null)
            {
                this.textBox6.Text = this.dataGridView2.SelectedCells[0].Value.ToString();
            }
        }

        private void aboutMenu_click(object sender, EventArgs e)
        {
            // Shown modally with this form as owner. The form is not disposed here.
            AboutForm form = new AboutForm();

            form.ShowDialog(this);
        }

        /// <summary>
        /// Both outputs are computed directly from the polynomials in the comment. At d=0 and t=0,
        /// rr=1001.9 and cp=4289. At d=30 and t=20, rr = 1001.9+51.9−(0.1784+0.186)·20−0.00107·400
        /// ≈ 1046.08, and cp = 1000·(3.653+24.397·20/10000) ≈ 3701.8.
        /// </summary>
        public void EthyleneGlycolProperties(double t, double d, ref double rr, ref double cp)
        {
            //t - температура теплоносителя
            //d - концентрация гликоля
            //гликоль
            //r_r = 1001.9 + 1.73*d - (0.1784 + 0.0062*d)*t - 0.00107*t^2
            //cp = 1000*(4.289 - 0.0212*d + (-8.84 + 1.404*d - 0.00987*d^2)*t/10000)

            rr = 1001.9 + 1.73 * d - (0.1784 + 0.0062 * d) * t - 0.00107 * t * t;
            cp = 1000 * (4.289 - 0.0212 * d + (-8.84 + 1.404 * d - 0.00987 * d * d) * t / 10000);
        }
        /// <summary>
        /// The ^ terms from the comment are written as products, and 10^-6 as 0.000001. At d=0 and
        /// t=0, rr=999.63 and cp=4222. At d=30 and t=20, the d-terms give 1035.06, minus 0.48403·20
        /// and 0.0029·400, so rr ≈ 1024.22.
        /// </summary>
        public void PropyleneGlycolProperties(double t, double d, ref double rr, ref double cp)
        {
            //t - температура теплоносителя
            //d - концентрация пропиленгликоля
            //Пропиленгликоль :
            //r_r = 999.63 + 1.4 * d - 0.0073 * d ^ 2 - (0.08446 + 0.01715 * d - 0.0001277 * d ^ 2) * t - 0.0029 * t ^ 2
            //cp = 1000 * (4.222 - 0.00752 * d - 0.00011 * d ^ 2 + (-9.712 + 0.5964 * d) * t / 10000 + (8.383 + 0.0877 * d - 0.001457 * d ^ 2) * 10 ^ -6 * t ^ 2)

            rr = 999.63 + 1.4 * d - 0.0073 * d * d - (0.08446 + 0.01715 * d - 0.0001277 * d * d) * t - 0.0029 * t * t;
            cp = 1000 * (4.222 - 0.00752 * d - 0.00011 * d * d + (-9.712 + 0.5964 * d) * t / 10000 + (8.383 + 0.0877 * d - 0.001457 * d * d) * 0.000001 * t * t);
        }
        /// <summary>
        /// Only rr is computed here; the cp formula in the comment is implemented by WaterCP. At
        /// t=20, rr ≈ 997.22.
        /// </summary>
        public void Water(double t, ref double rr)
        {
            //t - температура теплоносителя
            //Вода: r_r = 1001.37102 - 0.18338*t - 0.000683948*(t^2) - 2.90502E-5*(t^3) + 1.45068E-7 *(t^4) - 2.31169E-10 *(t^5)
            //cp = 1000000/r_r*(4.23825 - 0.00331*t + 3.52307E-5*(t^2) - 2.16299E-7*(t^3))
            rr = 1001.37102 - 0.18338 * t - 0.000683948 * Math.Pow(t, 2) - 2.90502E-5 * Math.Pow(t, 3) + 1.45068E-7 * Math.Pow(t, 4) - 2.31169E-10 * Math.Pow(t, 5);
        }

        /// <summary>
        /// Recomputes the same density polynomial as Water because cp divides by it. At t=20, rr ≈
        /// 997.22 and the bracket is ≈ 4.1844, giving 1000000/997.22·4.1844 ≈ 4196.
        /// </summary>
        public double WaterCP(double t)
        {
            //t - температура теплоносителя
            //Вода: r_r = 1001.37102 - 0.18338*t - 0.000683948*(t^2) - 2.90502E-5*(t^3) + 1.45068E-7 *(t^4) - 2.31169E-10 *(t^5)
            //cp = 1000000/r_r*(4.23825 - 0.00331*t + 3.52307E-5*(t^2) - 2.16299E-7*(t^3))
            double rr = 1001.37102 - 0.18338 * t - 0.000683948 * Math.Pow(t, 2) - 2.90502E-5 * Math.Pow(t, 3) + 1.45068E-7 * Math.Pow(t, 4) - 2.31169E-10 * Math.Pow(t, 5);
            return 1000000 / rr * (4.23825 - 0.00331 * t + 3.52307E-5 * Math.Pow(t, 2) - 2.16299E-7 * Math.Pow(t, 3));
        }

        /// <summary>
        /// Returns the temperature the property formulas should use. With a given flow, this is a
        /// single entered temperature. Otherwise it is the mean of a supply/return pair, e.g. 90
        /// and 70 give (90+70)·0.5 = 80. Parsing uses the current culture and throws
        /// FormatException on empty or non-numeric text.
        /// </summary>
        public double GetAvgT()
        {
            double temp = 0.0;
            // Tab 0 reads the r-prefixed controls (fpr, ws1, calcr), and any other tab reads the
            // valve controls (fv, ws2, calcv).
            if (this.tabControl1.SelectedIndex == 0)
            {
                if (this.fprRadioButton1.Checked)
                {
                    if (ws1RadioButton1.Checked)
                    {
                        temp = double.Parse(this.calcrTextBox2.Text);
                    }
                    else
                    {
                        temp = Convert.ToDouble(this.ws1TextBox2.Text);
                    }
                }
                else
                {
                    temp = (double.Parse(this.fprTextBox2.Text) + double.Parse(this.fprTextBox3.Text)) * 0.5;
                }
            }
            else
            {
                // In calculated-flow mode on the valve tab, the pair is chosen by the selected
                // option: fvTextBox2/3 (winter network) for tvRadioButton1 or aaRadioButton1,
                // fvTextBox6/7 for aaRadioButton2, fvTextBox8/9 for aaRadioButton3. With none of
                // these checked, 0.0 is returned.
                if (this.fvRadioButton1.Checked)
                {
                    if (ws2RadioButton1.Checked)
                    {
                        temp = double.Parse(this.calcvTextBox2.Text);
                    }
                    else
                    {
                        temp = Convert.ToDouble(this.ws2TextBox2.Text);
                    }
                }
                else if (this.tvRadioButton1.Checked || aaRadioButton1.Checked)
                {
                    temp = (double.Parse(this.fvTextBox2.Text) + double.Parse(this.fvTextBox3.Text)) * 0.5;
                }
                else if(aaRadioButton2.Checked)
                {
                    temp = (double.Parse(this.fvTextBox6.Text) + double.Parse(this.fvTextBox7.Text)) * 0.5;
                }
                else if (aaRadioButton3.Checked)
                {
                    temp = (double.Parse(this.fvTextBox8.Text) + double.Parse(this.fvTextBox9.Text)) * 0.5;
                }
            }
            return temp;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit Dispose (disposing
            // true), then lets the Form base release the controls and handle.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
