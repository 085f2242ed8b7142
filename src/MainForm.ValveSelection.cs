/*
 * Runs the valve-selection calculation for the button click. It clears the results grid, then
 * checks the form's option groups and inputs in a fixed order, stopping with an error message at
 * the first failed check. Accepted values are collected into newData: the optional glycol share
 * and temperature, then the flow. The entered pressure is checked against a saturation pressure
 * looked up in dataFromFile.table9v. newData is passed to generatedTableV, whose per-key string
 * arrays are laid out in the thirteen columns of dataGridView2, with blank entries repeating the
 * value from the row above; then the grid and button of the selected tab are shown.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RenveTra
{
    public partial class MainForm : Form
    {
        // Логика вычислений
        #region <Вычисления>

        private void vButton_Click(object sender, EventArgs e)
        {
            // Called on every click, before any input is checked and before dataFromFile.table9v
            // is read, so it runs even when the inputs are rejected later.
            readFile(0);
            Dictionary<string, double> newData = new Dictionary<string, double>();
            // The grid is emptied before validation, so a click that fails any check leaves
            // dataGridView2 with no columns or rows instead of the previous result. Columns are
            // cleared as well because they are rebuilt from columnsV further down.
            dataGridView2.Columns.Clear();
            dataGridView2.Rows.Clear();
            dataGridView2.Refresh();


            // The four option groups are checked outermost first: application area, valve type,
            // actuator type, then working medium. The matching else branches at the bottom show
            // the message for the first group that fails, then return.
            if (checkRadioButtons(aaGroupBox))
            {
                if (checkRadioButtons(tvGroupBox))
                {
                    if (checkRadioButtons(tdGroupBox))
                    {
                        if (checkRadioButtons(ws2GroupBox))
                        {
                            // Only the two glycol options need a concentration and temperature.
                            // Water adds neither glycolShare nor glycolTemperature to newData.
                            if (ws2RadioButton2.Checked || ws2RadioButton3.Checked)
                            {
                                // -1 is only a placeholder: both values are either overwritten by
                                // a successful parse or the method returns.
                                double glycolShare = -1;
                                double glycolTemperature = -1;

                                try
                                {
                                    glycolShare = Convert.ToDouble(ws2TextBox1.Text);
                                    glycolTemperature = Convert.ToDouble(ws2TextBox2.Text);
                                }
                                catch (Exception)
                                {
                                    MessageBox.Show("Не указаны характеристики " + (ws2RadioButton2.Checked ? "этиленгликоля" : "пропиленгликоля"), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                // Accepted ranges are 5..65 for the share and 0..150 for the
                                // temperature, both inclusive. Out-of-range values are rejected
                                // before anything is stored.
                                if (glycolShare < 5 || glycolShare > 65 || glycolTemperature < 0 || glycolTemperature > 150)
                                {
                                    MessageBox.Show("Проверьте характеристики " + (ws2RadioButton2.Checked ? "этиленгликоля" : "пропиленгликоля"), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                // Add throws on a duplicate key, which cannot happen here because
                                // newData is created fresh on each click and each key is added
                                // once.
                                newData.Add("glycolShare", glycolShare);
                                newData.Add("glycolTemperature", glycolTemperature);

                            }

                            // The flow comes either from the heat load (fvRadioButton2) or directly
                            // from the entered flow. Exactly one of the two paths sets it.
                            if (checkRadioButtons(fvGroupBox))
                            {
                                // Starts at 0 and is set by whichever branch below runs; a branch
                                // that cannot find its input shows an error and returns before the
                                // value is stored.
                                double flow = 0;
                                if (fvRadioButton2.Checked)
                                {
                                    // dT is the temperature difference in the heat-to-flow formula
                                    // below. Which text boxes supply it depends on the combination
                                    // of application area (aa) and valve type (tv) options.
                                    double dT = 0;
                                    if (aaRadioButton1.Checked)
                                    {
                                        // For aaRadioButton1, both temperature pairs (boxes 2/3
                                        // and 4/5) must pass firstMoreSecondDouble before either
                                        // is parsed, because both differences feed the comparison
                                        // below.
                                        if (!firstMoreSecondDouble(fvTextBox2.Text, fvTextBox3.Text)
                                            || !firstMoreSecondDouble(fvTextBox4.Text, fvTextBox5.Text))
                                        {
                                            MessageBox.Show("Неверно заданы температуры для вычисления расхода", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }

                                        // Takes the smaller of the two differences. Example: boxes
                                        // 2/3 holding 95 and 70 give 25, and boxes 4/5 holding 80
                                        // and 60 give 20. Since 25 > 20, dT = 20. When the two
                                        // differences are equal, the 2/3 difference is used, which
                                        // has the same value.
                                        dT = Convert.ToDouble(fvTextBox2.Text) - Convert.ToDouble(fvTextBox3.Text) >
                                             Convert.ToDouble(fvTextBox4.Text) - Convert.ToDouble(fvTextBox5.Text)
                                            ? Convert.ToDouble(fvTextBox4.Text) - Convert.ToDouble(fvTextBox5.Text)
                                            : Convert.ToDouble(fvTextBox2.Text) - Convert.ToDouble(fvTextBox3.Text);
                                    }

                                    else if ((aaRadioButton2.Checked && tvRadioButton1.Checked) ||
                                             (aaRadioButton3.Checked && tvRadioButton1.Checked))
                                    {
                                        // With tv option 1 and area 2 or 3, only the pair in boxes
                                        // 2/3 is used.
                                        if (!firstMoreSecondDouble(fvTextBox2.Text, fvTextBox3.Text))
                                        {
                                            MessageBox.Show("Неверно заданы температуры для вычисления расхода", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                        dT = Convert.ToDouble(fvTextBox2.Text) - Convert.ToDouble(fvTextBox3.Text);
                                    }

                                    else if (aaRadioButton2.Checked && tvRadioButton2.Checked)
                                    {
                                        // Area 2 with tv option 2 takes its pair from boxes 6/7
                                        // instead.
                                        if (!firstMoreSecondDouble(fvTextBox6.Text, fvTextBox7.Text))
                                        {
                                            MessageBox.Show("Неверно заданы температуры для вычисления расхода", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                        dT = Convert.ToDouble(fvTextBox6.Text) - Convert.ToDouble(fvTextBox7.Text);
                                    }
                                    else if (aaRadioButton3.Checked && tvRadioButton2.Checked)
                                    {
                                        // Area 3 with tv option 2 takes its pair from boxes 8/9.
                                        if (!firstMoreSecondDouble(fvTextBox8.Text, fvTextBox9.Text))
                                        {
                                            MessageBox.Show("Неверно заданы температуры для вычисления расхода", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }

                                        dT = Convert.ToDouble(fvTextBox8.Text) - Convert.ToDouble(fvTextBox9.Text);
                                    }

                                    // The heat load in fvTextBox10 is required; a box holding only
                                    // whitespace counts as empty.
                                    if (!string.IsNullOrWhiteSpace(fvTextBox10.Text))
                                    {
                                        // Multiplies the heat load by the arrConvert2 factor of
                                        // the selected unit and by 3.6, divides by valveFluidCp()
                                        // times dT, and rounds to two decimals. The combo index is
                                        // shifted down by one, so the item at index 1 reads
                                        // element 0. Example: load 100, factor 1, valveFluidCp()
                                        // returning 4.19 and dT 20 give 360 / 83.8 = 4.2959…,
                                        // which is stored as 4.3.
                                        flow =
                                            Math.Round(Convert.ToDouble(fvTextBox10.Text) *
                                                       arrConvert2[fvComboBox2.SelectedIndex - 1] * 3.6 /
                                                       (valveFluidCp() * dT),2);
                                        // Writes the derived flow back to fvTextBox11 so it is
                                        // visible, formatted with the current culture.
                                        fvTextBox11.Text = flow.ToString();

                                    }
                                    else
                                    {
                                        MessageBox.Show("Не задана тепловая мощность", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                                else
                                {
                                    // Direct-entry path: the flow in fvTextBox1 is required.
                                    if (!string.IsNullOrWhiteSpace(fvTextBox1.Text))
                                    {
                                        // Scales the entered value by column 5 of the arrConvert1
                                        // row for the selected unit, again with the combo index
                                        // shifted down by one. Unlike the heat path, this result
                                        // is not rounded. Example: 2 with a factor of 1000 in
                                        // column 5 gives 2000.
                                        flow = Convert.ToDouble(fvTextBox1.Text) * arrConvert1[fvComboBox1.SelectedIndex - 1, 5];
                                    }
                                    else
                                    {
                                        MessageBox.Show("Не задан расход через клапан", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                                // The flow is added on both paths, so generatedTableV always
                                // receives it.
                                newData.Add("flow", flow);

                                // Both pressure-loss boxes must be non-blank. Only their presence
                                // is checked; this method does not parse them.
                                if (!string.IsNullOrWhiteSpace(lpvTextBox1.Text) && !string.IsNullOrWhiteSpace(lpvTextBox2.Text))
                                {
                                    // The pressure before the valve in calcvTextBox1 is required
                                    // for the cavitation check; a blank box leads to the message
                                    // in the matching else branch below.
                                    if (!string.IsNullOrWhiteSpace(calcvTextBox1.Text))
                                    {
                                        // Stays at 0 when parsing fails. Because the catch is
                                        // empty, a blank or non-numeric temperature falls through
                                        // to the range check, which rejects 0 because it is below
                                        // 7.
                                        double calcTempC = 0;
                                        try
                                        {
                                            calcTempC = Convert.ToDouble(calcvTextBox2.Text);
                                        }
                                        catch (Exception)
                                        {
                                        }

                                        // The accepted cavitation temperature is 7..150 inclusive;
                                        // this check also catches the failed parse above.
                                        if (calcTempC < 7 || calcTempC > 150)
                                        {
                                            MessageBox.Show("Не задана температура для расчета клапана на кавитацию", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }

                                        // Sets the medium description. For the glycols, the share
                                        // and temperature are shown as the raw text of ws2TextBox1
                                        // and ws2TextBox2, which were validated earlier. The limit
                                        // text is the same 150 °С for all three media.
                                        if (ws2RadioButton1.Checked)
                                        {
                                            label46.Text = "Рабочая среда - вода";
                                            label64.Text = "Максимальная температура - 150 °С";
                                        }
                                        else if (ws2RadioButton2.Checked)
                                        {
                                            label46.Text = "Рабочая среда - этиленгликоль " + ws2TextBox1.Text + " %, " + ws2TextBox2.Text + " °С";
                                            label64.Text = "Максимальная температура - 150 °С";
                                        }
                                        else if (ws2RadioButton3.Checked)
                                        {
                                            label46.Text = "Рабочая среда - пропиленгликоль " + ws2TextBox1.Text + " %, " + ws2TextBox2.Text + " °С";
                                            label64.Text = "Максимальная температура - 150 °С";
                                        }


                                        // Parsing again cannot fail here, because the same text
                                        // already parsed inside the try above and passed the range
                                        // check.
                                        double ct = Convert.ToDouble(calcvTextBox2.Text);
                                        // Выбор ближайшей температуры t1
                                        JObject saturationRow = dataFromFile.table9v[dataFromFile.table9v.Count - 1];

                                        // The search starts from the last row. A row replaces the
                                        // current pick when its t1 is no greater than the pick's
                                        // t1 and not below ct. The result is the smallest t1 at or
                                        // above ct among rows whose t1 does not exceed the last
                                        // row's; if no row qualifies, the last row stays. Example:
                                        // rows 90, 95, 100 with ct = 93 pick 95, and ct = 95 picks
                                        // 95 itself. On equal t1 values, the later row wins.
                                        foreach (JObject t in dataFromFile.table9v)
                                        {
                                            if (Convert.ToDouble(t.GetValue("t1")) <= Convert.ToDouble(saturationRow.GetValue("t1")) && Convert.ToDouble(t.GetValue("t1")) >= ct)
                                                saturationRow = t;
                                        }


                                        // The saturation pressure ps comes from the picked row.
                                        // table9v must hold at least one row, because its last row
                                        // seeds the search above.
                                        double calcWatVapPres = Convert.ToDouble(saturationRow.GetValue("ps"));

                                        // Multiplies the entered pressure by the arrConvert3
                                        // factor of its unit (combo index shifted by one) and
                                        // divides by element 2. This gives the pressure in that
                                        // element's unit, which must be the unit of ps for the
                                        // comparison to hold. A margin of zero or less stops the
                                        // selection. Example: 2 entered in a unit whose factor
                                        // equals arrConvert3[2] stays 2; with ps = 0.85 the margin
                                        // is 1.15, so the check passes.
                                        if (Convert.ToDouble(calcvTextBox1.Text) * arrConvert3[calcvComboBox1.SelectedIndex - 1] / arrConvert3[2]
                                                - calcWatVapPres <= 0)
                                        {
                                            MessageBox.Show("Подбор клапана невозможен, так как в трубопроводе движется водяной пар. Проверьте температуру и давление перед клапаном.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }

                                        // Each key in columns names one output column, and
                                        // its array holds that column's values, one per row.
                                        Dictionary<string, string[]> columns = generatedTableV(newData);
                                        // Header texts for the thirteen grid columns. Their
                                        // positions are the indexes that the key switch below
                                        // writes into, so reordering this array requires changing
                                        // the switch too.
                                        string[] columnsV = {"Марка регулирующего клапана", "Пропускная пособность Kvs, м3/ч",
                                                     "Номинальный диаметр DN, мм", "Фактические потери давления на полностью открытом клапане при заданном расходе ∆Рф,\n бар\n",
                                                     "Внешний авторитет клапана", "Качество регулирования", "Скорость в выходном сечении клапана V, м/с",
                                                     "Шум, некачественное регулирование", "Предельно допустимый перепад давлений ∆Pпред, бар", "Кавитация",
                                                     "Скорость перемещения штока сек/мм (мм/мин)", "Максимально допустимый перепад давления на клапане, преодолеваемый приводом, бар, не более",
                                                     "Обозначение привода"};

                                        // Each column gets the name and DataPropertyName "Column"
                                        // plus its position, from Column0 to Column12.
                                        for (int i = 0; i < columnsV.Count(); i++)
                                        {
                                            DataGridViewColumn newColumn = new DataGridViewTextBoxColumn();
                                            newColumn.DataPropertyName = "Column" + i.ToString();
                                            newColumn.Name = "Column" + i.ToString();
                                            newColumn.HeaderText = columnsV[i];
                                            dataGridView2.Columns.Add(newColumn);
                                        }

                                        // maxArr becomes the length of the longest array, which
                                        // sets the row count. If generatedTableV returns no keys,
                                        // maxArr stays -1 and no rows are added.
                                        int maxArr = -1;
                                        for (int i = 0; i < columns.Count(); i++)
                                        {
                                            maxArr = maxArr < columns.ElementAt(i).Value.Count() ? columns.ElementAt(i).Value.Count() : maxArr;
                                        }

                                        for (int i = 0; i < maxArr; i++)
                                        {
                                            // Each pass appends one row. Every key then writes its
                                            // entry for index i into the row at Rows.Count - 1,
                                            // and reads the row at Rows.Count - 2 when a value is
                                            // carried down.
                                            dataGridView2.Rows.Add();
                                            for (int j = 0; j < columns.Count(); j++)
                                            {
                                                // Because each key is placed through the switch, the
                                                // dictionary's enumeration order does not decide
                                                // which grid column a value lands in.
                                                int dgvColumnIndex = -1;
                                                // Keys map to the fixed column positions of
                                                // columnsV. A key not listed leaves the index at -1.
                                                switch (columns.ElementAt(j).Key)
                                                {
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
                                                    case "I1":
                                                        dgvColumnIndex = 4;
                                                        break;
                                                    case "I2":
                                                        dgvColumnIndex = 5;
                                                        break;
                                                    case "I":
                                                        dgvColumnIndex = 6;
                                                        break;
                                                    case "I3":
                                                        dgvColumnIndex = 7;
                                                        break;
                                                    case "F":
                                                        dgvColumnIndex = 8;
                                                        break;
                                                    case "G":
                                                        dgvColumnIndex = 9;
                                                        break;
                                                    case "K":
                                                        dgvColumnIndex = 10;
                                                        break;
                                                    case "L":
                                                        dgvColumnIndex = 11;
                                                        break;
                                                    case "M":
                                                        dgvColumnIndex = 12;
                                                        break;

                                                }
                                                // An array shorter than maxArr runs out before the
                                                // last rows; those rows then repeat the column's
                                                // value from the row above.
                                                if (columns.ElementAt(j).Value.Count() > i)
                                                {
                                                    string cellV = columns.ElementAt(j).Value[i];

                                                    // A blank or whitespace entry means "same as above":
                                                    // the cell copies the previous row's value. Since
                                                    // that value may itself be a copy, one value repeats
                                                    // through a run of blanks. Example: ["a", "", "",
                                                    // "b"] fills rows 0 to 3 as a, a, a, b.
                                                    if (string.IsNullOrWhiteSpace(cellV))
                                                    {
                                                        // The first row has no row above, so a blank entry
                                                        // in row 0 leaves its cell empty.
                                                        if (dataGridView2.Rows.Count > 1)
                                                        {
                                                            dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[dgvColumnIndex].Value = dataGridView2
                                                                .Rows[dataGridView2.Rows.Count - 2]
                                                                .Cells[dgvColumnIndex]
                                                                .Value;
                                                        }

                                                    }
                                                    else
                                                    {
                                                        dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[dgvColumnIndex].Value = cellV;
                                                    }
                                                }
                                                else
                                                {
                                                    // Applies the same carry-down to rows past the end
                                                    // of a shorter array. With an empty array, row 0 has
                                                    // nothing to copy and stays empty.
                                                    if (dataGridView2.Rows.Count > 1)
                                                    {
                                                        dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells[dgvColumnIndex].Value =
                                                            dataGridView2
                                                                .Rows[dataGridView2.Rows.Count - 2]
                                                                .Cells[dgvColumnIndex].Value;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Reached when calcvTextBox1 is blank. By this point the
                                        // flow was already computed, and on the heat path it was
                                        // already written to fvTextBox11.
                                        MessageBox.Show("Не задана параметры для расчета клапана на кавитацию", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                                else
                                {
                                    // Reached when either pressure-loss box is blank.
                                    MessageBox.Show("Не верно заданы потери давления на клапане", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Не введен расход через клапан", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                        MessageBox.Show("Не выбран тип привода для регулирующего клапана", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Не выбран тип регулирующего клапана", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                MessageBox.Show("Не выбрана область применения регулирующего клапана", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only when every check passed and the grid was filled, since each error
            // branch returns. Tab 0 shows dataGridView1 and button1, and tab 1 shows dataGridView2
            // and button2; any other tab index changes nothing.
            if (tabControl1.SelectedIndex == 0)
            {
                dataGridView1.Visible = true;
                dataGridView1.Height = 250;
                dataGridView1.ClearSelection();

                // The button is made visible but disabled; nothing in this method enables it.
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
        #endregion
    }
}
