/*
 * Checks the pressure-regulator inputs on the form, converts flow, heat load and pressure into
 * common units through the conversion tables, and fills dataGridView1 with the result columns.
 * rButton_Click drives everything: it calls readFile, walks the option groups in a fixed order and
 * stops with an error box at the first bad input, collecting validated values in dictVars.
 * dictVars then goes to generatedTableR, whose letter-keyed string arrays are spread across nine
 * grid columns. dataFromFile is shared state read here only through table9 for the cavitation
 * check, so readFile has to run before that lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Drawing;

namespace RenveTra
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Read through dynamic binding: the code expects table9 to expose Count and to hold
        /// JObject entries with numeric "t1" and "ps" values, and any other shape fails at run time
        /// during the cavitation lookup.
        /// </summary>
        dynamic dataFromFile; // таблицы из data.txt (JSON), загружаются readFile

        // Расход: л/с, м3/ч, л/мин, л/ч, т/ч, кг/ч; arrConvert1[из, в] - множитель (вода, 1000 кг/м3)
        double[,] arrConvert1 = {
            { 1, 3.6, 60, 3600, 3.6, 3600 },
            { 1 / 3.6, 1, 1000 / 60.0, 1000, 1, 1000 },
            { 1 / 60.0, 0.06, 1, 60, 0.06, 60 },
            { 1 / 3600.0, 0.001, 1 / 60.0, 1, 0.001, 1 },
            { 1 / 3.6, 1, 1000 / 60.0, 1000, 1, 1000 },
            { 1 / 3600.0, 0.001, 1 / 60.0, 1, 0.001, 1 } };
        // Обратная таблица: convertTable[в, из] = arrConvert1[из, в]
        double[,] convertTable = {
            { 1, 1 / 3.6, 1 / 60.0, 1 / 3600.0, 1 / 3.6, 1 / 3600.0 },
            { 3.6, 1, 0.06, 0.001, 1, 0.001 },
            { 60, 1000 / 60.0, 1, 1 / 60.0, 1000 / 60.0, 1 / 60.0 },
            { 3600, 1000, 60, 1, 1000, 1 },
            { 3.6, 1, 0.06, 0.001, 1, 0.001 },
            { 3600, 1000, 60, 1, 1000, 1 } };
        // Тепловая мощность в Вт: кВт, МВт, Вт, Гкал/ч, ккал/ч
        double[] arrConvert2 = { 1000, 1E+06, 1, 1162222.22, 1.16222222 };
        // Давление в кПа: МПа, кПа, бар, м вод. ст.
        double[] arrConvert3 = { 1000, 1, 100, 10 };

        public MainForm()
        {
            // Creates the designer controls that every handler below reads, so it has to stay the
            // first call.
            InitializeComponent();
        }

        // Технологические данные по регуляторам
        private void rButton_Click(object sender, EventArgs e)
        {
            // Runs before any validation so that dataFromFile.table9 is ready for the cavitation
            // lookup further down; it runs on every click, even when the inputs are rejected
            // later.
            readFile(0);
            // Holds validated values under fixed string keys, and only the keys added by the
            // branches taken reach generatedTableR: water leaves out the glycol keys, and each
            // regulator variant adds its own pressure keys. Add throws on a repeated key, and each
            // key is added at most once per click.
            Dictionary<string, double> dictVars = new Dictionary<string, double>();

            // The three group checks are nested, first execution type, then working medium, then
            // flow source. A failing check falls through to its matching else at the bottom of the
            // method, which shows the message and returns.
            if (checkRadioButtons(eorGroupBox))
            { // Исполнение регулятора
                if (checkRadioButtons(ws1GroupBox))
                { // Рабочая среда
                    if (ws1RadioButton2.Checked || ws1RadioButton3.Checked)
                    { // Если это смесь этиленгликоля или пропиленгликоля, то нужна процентн. доля и температура
                        double glycolShare = -1;
                        double glycolTemperature = -1;
                        try
                        {
                            glycolShare = Convert.ToDouble(ws1TextBox1.Text);
                            glycolTemperature = Convert.ToDouble(ws1TextBox2.Text);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Не указаны характеристики " + (ws1RadioButton2.Checked ? "этиленгликоля" : "пропиленгликоля"), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // The glycol share must lie in 5–65 and its temperature in 0–150; both are
                        // added only after both checks pass, and the result label reads them back
                        // later.
                        if (glycolShare < 5 || glycolShare > 65 || glycolTemperature < 0 || glycolTemperature > 150)
                        {
                            MessageBox.Show("Проверьте характеристики " + (ws1RadioButton2.Checked ? "этиленгликоля" : "пропиленгликоля"), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            dictVars.Add("glycolShare", glycolShare);
                            dictVars.Add("glycolTemperature", glycolTemperature);
                        }
                    }

                    if (checkRadioButtons(fprGroupBox))
                    { // Регистрирующий прибор (расходомер) 1 или расчетный
                        // With the meter option, only the reading in fprTextBox1 is required here;
                        // its unit comes from fprComboBox1 when the flow is computed below.
                        if(fprRadioButton1.Checked && checkTextBoxEmpty(fprTextBox1))
                        { // Если выбран 1 расходомер, а показания не указаны
                            MessageBox.Show("Не задан расход через регулятор давления", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;

                        }
                        if (fprRadioButton2.Checked)
                        { // Если выбран расчетный расход                            
                            // The || chain short-circuits, so the two texts are parsed only after
                            // all three boxes are found non-empty.
                            if (checkTextBoxEmpty(fprTextBox2) || checkTextBoxEmpty(fprTextBox3) || checkTextBoxEmpty(fprTextBox4) || 
                                Convert.ToDouble(fprTextBox2.Text) <= Convert.ToDouble(fprTextBox3.Text))
                            { // Если хоть одно из текстбоксов не заполнено
                                MessageBox.Show("Неверно заданы данные для вычисления расхода", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }                            
                        } // Конец, если выбран расчетный расход

                        double flow = 0;
                        if (fprRadioButton2.Checked)
                        { // Если выбран расчетный расход
                            // Design flow from heat load: load × unit factor × 3.6 divided by
                            // (regulatorFluidCp() × temperature difference), rounded to two places.
                            // The earlier check that fprTextBox2 > fprTextBox3 rules out a negative
                            // flow and a zero divisor.
                            flow = Math.Round((Convert.ToDouble(fprTextBox4.Text) * arrConvert2[fprComboBox2.SelectedIndex-1] * 3.6) /
                                (regulatorFluidCp() * (Convert.ToDouble(fprTextBox2.Text) - Convert.ToDouble(fprTextBox3.Text))), 2);
                            // Example with fprComboBox2 at index 1 (arrConvert2[0] = 1000, kW):
                            // 100, temperatures of 90 and 70, and a regulatorFluidCp() of 4.19
                            // give 100 × 1000 × 3.6 / (4.19 × 20) = 4295.94.
                            fprTextBox5.Text = flow.ToString();
                        } // Конец, если выбран расчетный расход
                        else
                        { // Если выбран 1 расходомер
                            // The combo index is offset by one, so item 1 selects row 0 of
                            // arrConvert1, and column 5 converts the reading to kg/h. For example,
                            // 2 at index 2 (m3/h, row 1) gives 2 × 1000 = 2000.
                            flow = Convert.ToDouble(fprTextBox1.Text) * arrConvert1[fprComboBox1.SelectedIndex - 1, 5];
                        } // Конец, если выбран 1 расходомер
                        // Both flow sources store this key, so it is present whenever
                        // generatedTableR is reached.
                        dictVars.Add("flow", flow);

                        // Потери давления на регуляторе
                        if (eorRadioButton1.Checked)
                        { //Если EOR-95, EOR-100 НД
                            if(checkTextBoxEmpty(lp1TextBox1) || checkTextBoxEmpty(lp1TextBox2) || checkTextBoxEmpty(lp1TextBox3) || checkTextBoxEmpty(lp1TextBox4))
                            { // Если не какое-либо поле не заполнено
                                MessageBox.Show("Не заданы параметры в разделе \"Потери давления на регуляторе\"", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // Each pressure is scaled to kPa by arrConvert3 (combo index minus
                            // one) and then divided by arrConvert3[2] = 100, which leaves bar. For
                            // example, 0.6 MPa gives 0.6 × 1000 / 100 = 6, and 20 m of water gives
                            // 20 × 10 / 100 = 2.
                            double regulatorLoss = Convert.ToDouble(lp1TextBox1.Text) * arrConvert3[lp1ComboBox1.SelectedIndex - 1] / arrConvert3[2];
                            double setPointDrop = Convert.ToDouble(lp1TextBox2.Text) * arrConvert3[lp1ComboBox2.SelectedIndex - 1] / arrConvert3[2];
                            double supplyPressure = Convert.ToDouble(lp1TextBox3.Text) * arrConvert3[lp1ComboBox3.SelectedIndex - 1] / arrConvert3[2];
                            double returnPressure = Convert.ToDouble(lp1TextBox4.Text) * arrConvert3[lp1ComboBox4.SelectedIndex - 1] / arrConvert3[2];
                            // The drop available to the regulator, supplyPressure - returnPressure,
                            // must be positive and must cover regulatorLoss + setPointDrop; otherwise
                            // the inputs are rejected before anything is added to dictVars.
                            if (supplyPressure <= returnPressure || regulatorLoss + setPointDrop > (supplyPressure - returnPressure))
                            { // Если какое-либо условие неверно
                                MessageBox.Show("Не верно введены параметры в разделе \"Потери давления на регуляторе\"", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            dictVars.Add("regulatorLoss", regulatorLoss);
                            dictVars.Add("setPointDrop", setPointDrop);
                            dictVars.Add("supplyPressure", supplyPressure);
                            dictVars.Add("returnPressure", returnPressure);
                            // availableDrop is the pressure left for the regulator after the other drop.
                            // Example: supplyPressure = 6, returnPressure = 2, setPointDrop = 1.5
                            // gives availableDrop = 2.5.
                            double availableDrop = Math.Round(supplyPressure-returnPressure-setPointDrop, 2);
                            dictVars.Add("availableDrop", availableDrop);                            
                            lp1TextBox5.Text = availableDrop.ToString();
                        }
                        else if (eorRadioButton2.Checked)
                        { // Если EOR-98-13 КВ
                            // This variant needs only inlet and outlet pressures, converted to bar
                            // the same way, and adds no regulatorLoss, setPointDrop or
                            // availableDrop keys.
                            if (checkTextBoxEmpty(lp2TextBox1) || checkTextBoxEmpty(lp2TextBox2))
                            { // Если не какое-либо поле не заполнено
                                MessageBox.Show("Не заданы параметры в разделе \"Потери давления на регуляторе\"", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            double inletPressure = Convert.ToDouble(lp2TextBox1.Text) * arrConvert3[lp2ComboBox1.SelectedIndex - 1] / arrConvert3[2];
                            double outletPressure = Convert.ToDouble(lp2TextBox2.Text) * arrConvert3[lp2ComboBox2.SelectedIndex - 1] / arrConvert3[2];
                            // The outlet must be strictly below the inlet, so equal pressures are
                            // rejected too.
                            if (inletPressure <= outletPressure)
                            { // Если какое-либо условие неверно
                                MessageBox.Show("Не верно введены параметры в разделе \"Потери давления на регуляторе\"", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            dictVars.Add("inletPressure", inletPressure);
                            dictVars.Add("outletPressure", outletPressure);
                        }
                        else if (eorRadioButton3.Checked)
                        {
                            // Same rule as the branch above, read from the lp3 controls and stored
                            // under the same key names.
                            if (checkTextBoxEmpty(lp3TextBox1) || checkTextBoxEmpty(lp3TextBox2))
                            { // Если не какое-либо поле не заполнено
                                MessageBox.Show("Не заданы параметры в разделе \"Потери давления на регуляторе\"", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            double inletPressure = Convert.ToDouble(lp3TextBox1.Text) * arrConvert3[lp3ComboBox1.SelectedIndex - 1] / arrConvert3[2];
                            double outletPressure = Convert.ToDouble(lp3TextBox2.Text) * arrConvert3[lp3ComboBox2.SelectedIndex - 1] / arrConvert3[2];
                            if (inletPressure <= outletPressure)
                            { // Если какое-либо условие неверно
                                MessageBox.Show("Не верно введены параметры в разделе \"Потери давления на регуляторе\"", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            dictVars.Add("inletPressure", inletPressure);
                            dictVars.Add("outletPressure", outletPressure);
                        }

                        // Расчет регулятора на кавитацию
                        double t1 = 0;
                        // The cavitation temperature must parse and lie within 7–150 inclusive;
                        // out-of-range and unparseable text both show the same message.
                        try
                        {
                            t1 = Convert.ToDouble(calcrTextBox2.Text);
                            if ((t1 < 7) || (t1 > 150))
                            {
                                MessageBox.Show("Не задана температура для расчета регулятора на кавитацию", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Не задана температура для расчета регулятора на кавитацию", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }                        
                        // Only presence is checked here; the value is converted and compared with
                        // the tabulated ps after the table9 lookup.
                        if (checkTextBoxEmpty(calcrTextBox1))
                        { // Давление перед регулятором не задано (поле пусто, пока не выбрана единица)
                            MessageBox.Show("Не заданы параметры для расчета регулятора на кавитацию", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Конец, расчет регулятора на кавитацию

                        // Установка параметров для результатов вычислений
                        ws1ResultLabel.Text = "Рабочая среда - " + (ws1RadioButton1.Checked ? "вода" :
                            ((ws1RadioButton2.Checked ? "этиленгликоль " : "пропиленгликоль ") + dictVars["glycolShare"] + "%, " + dictVars["glycolTemperature"] + " °С")); // Рабочая среда с процентами и температурой
                        // Both arms of the conditional produce 150 °С, so this label does not
                        // depend on the medium.
                        maxt1ResultLabel.Text = "Максимальная температура - " + (ws1RadioButton1.Checked ? "150 °С" : "150 °С");

                        // This text already passed the range check above, so t lies within 7–150.
                        double t = Convert.ToDouble(calcrTextBox2.Text);
                        // Найдем точку, максимально близкую к температуре по таблице 9
                        JObject closest_val = dataFromFile.table9[dataFromFile.table9.Count - 1];
                        // Starting from the last entry, an entry replaces closest_val when its t1
                        // is at least t and no greater than the current pick. The pick therefore
                        // ends at the smallest t1 not below t among entries up to the last entry's
                        // t1, and later entries win ties. Example: t1 values 10, 20, 30 with t =
                        // 15 start at 30, skip 10, take 20, then skip 30. If no entry qualifies,
                        // the last entry stays.
                        foreach (JObject val in dataFromFile.table9)
                        {
                            if (Convert.ToDouble(val.GetValue("t1")) <= Convert.ToDouble(closest_val.GetValue("t1")))
                            {
                                if (Convert.ToDouble(val.GetValue("t1")) >= t)
                                {
                                    closest_val = val;
                                }
                            }
                        }
                        // Конец, найдем точку, максимально близкую к температуре по таблице 9

                        double ps = Convert.ToDouble(closest_val.GetValue("ps"));
                        // The inlet pressure, converted to bar as elsewhere, is compared directly
                        // with ps of the chosen entry, and a difference of zero or less stops the
                        // selection. Example: 1 bar against a ps of 1.5 gives -0.5 and the error.
                        if (Convert.ToDouble(calcrTextBox1.Text) * arrConvert3[calcrComboBox1.SelectedIndex - 1] / arrConvert3[2] - ps <= 0)
                        {
                            MessageBox.Show("Подбор клапана невозможен, так как в трубопроводе движется водяной пар. Проверьте температуру и давление перед клапаном.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Returns string arrays keyed by letters; the fill loop below handles
                        // arrays of different lengths and blank entries.
                        Dictionary<string, string[]> columns = generatedTableR(dictVars);

                        // Заполнение таблицы
                        dataGridView1.Columns.Clear();
                        // Columns and rows are rebuilt on every click, so results of an earlier
                        // calculation are not mixed with the new ones.
                        dataGridView1.Rows.Clear();
                        dataGridView1.Refresh();
                        string[] headers1 = new string[] { 
                            "Марка регулятора давления",
                            "Пропускная пособность Kvs, м3/ч",
                            "Номинальный диаметр DN, мм",
                            "Фактические потери давления на полностью открытом клапане при заданном расходе ∆Рф,\n бар\n",
                            "Диапазон настройки,\n бар",
                            "Скорость в выходном сечении регулятора V, м/с",
                            "Шум, некачественное регулирование",
                            "Предельно допустимый перепад давлений ∆Pпред, бар",
                            "Кавитация" };
                        for (int i = 0; i < headers1.Count(); i++)
                        { // Записываем заголовки
                            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
                            // Names run from Column0 to Column8 in header order, and the letter
                            // switch below addresses cells by these positions.
                            column1.DataPropertyName = "Column" + i;
                            column1.Name = "Column" + i;
                            column1.HeaderText = headers1[i];
                            dataGridView1.Columns.Add(column1);
                        } // Конец записи заголовков
                        //Максимум
                        int maxRows1 = -1;
                        // maxRows1 is the length of the longest array and sets how many grid rows
                        // are added. It stays -1 when columns is empty, so no rows are added then.
                        for (int i = 0; i < columns.Count(); i++)
                        {
                            if (maxRows1 < columns.ElementAt(i).Value.Count())
                            {
                                maxRows1 = columns.ElementAt(i).Value.Count();
                            }
                        } // Конец максимума, для заполнения строк
                        for (int i = 0; i < maxRows1; i++)
                        {
                            // Adds one grid row per array index, and every letter column then
                            // writes into this newest row, Rows.Count - 1.
                            dataGridView1.Rows.Add();
                            for (int j = 0; j < columns.Count(); j++)
                            {
                                int dgvColumnIndex = -1; // Индекс колонки в таблице dataGridView
                                switch (columns.ElementAt(j).Key)
                                { // Получение индекса колонки механически
                                    case "A":
                                        dgvColumnIndex = 0;
                                        break;
                                    case "B":
                                        dgvColumnIndex = 1;
                                        break;
                                    case "C":
                                        dgvColumnIndex = 2;
                                        break;
                                    case "D":
                                        dgvColumnIndex = 3;
                                        break;
                                    case "I":
                                        dgvColumnIndex = 4;
                                        break;
                                    case "F":
                                        dgvColumnIndex = 5;
                                        break;
                                    case "E":
                                        dgvColumnIndex = 6;
                                        break;
                                    case "G":
                                        dgvColumnIndex = 7;
                                        break;
                                    case "K":
                                        dgvColumnIndex = 8;
                                        break;
                                }
                                // A blank string, or an index past the end of a shorter array,
                                // copies the cell from the row above; on the first row there is
                                // nothing to copy and the cell stays empty. Example: ["4", "",
                                // "6.3"] shows 4, 4, 6.3, and ["4"] over three rows shows 4 three
                                // times.
                                if (columns.ElementAt(j).Value.Count() > i)
                                {                                    
                                    string val = columns.ElementAt(j).Value[i];
                                    if(string.IsNullOrWhiteSpace(val))
                                    {
                                            if (dataGridView1.Rows.Count > 1)
                                            { // Если это не первая строка
                                                dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[dgvColumnIndex].Value = dataGridView1.Rows[dataGridView1.Rows.Count - 2].Cells[dgvColumnIndex].Value;
                                            }
                                    }
                                    else
                                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[dgvColumnIndex].Value = val;
                                }
                                else
                                {
                                    // The same carry-down applies once this array has run out of
                                    // entries.
                                    if (dataGridView1.Rows.Count > 1)
                                    { // Если это не первая строка
                                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[dgvColumnIndex].Value = dataGridView1.Rows[dataGridView1.Rows.Count - 2].Cells[dgvColumnIndex].Value;
                                    }
                                }
                            }
                        }
                        // Конец, заполнение таблицы


                    }
                    else
                    {
                        MessageBox.Show("Не выбран расход через регулятор давления", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Не выбрана рабочая среда", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // Failure path of the outermost guard; like every error path in this method, it
                // returns before the result panel below is shown.
                MessageBox.Show("Не выбрано исполнение регулятора", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reached only after the grid has been filled, because each rejection returns earlier.
            // The selected tab decides which grid and button are shown, and the button starts
            // disabled.
            if (tabControl1.SelectedIndex == 0)
            {
                dataGridView1.Visible = true;
                dataGridView1.Height = 250;
                dataGridView1.ClearSelection();
                button1.Visible = true;
                button1.Enabled = false;
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                dataGridView2.Visible = true;
                dataGridView2.Height = 250;
                dataGridView2.ClearSelection();
                button2.Visible = true;
                button2.Enabled = false;
            }
        }
    }
}
