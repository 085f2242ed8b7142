/*
 * Turns the flow in the inputs dictionary and the pressure, fluid and temperature fields of the
 * form into rows of a selection table, using the JSON arrays in dataFromFile and the factors in
 * arrConvert3 and convertTable. It first derives a pressure drop and a density, then a required
 * Kvs, then picks a setting-range row, the smallest listed Kvs that covers the requirement, and
 * the model rows that carry it. While the outlet velocity stays at 3 or above, it steps up through
 * the Dn list and adds one row per step. It then computes loss, velocity, noise and cavitation
 * text for every row. A failed lookup returns at once, with only the columns filled up to that
 * point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using Newtonsoft.Json.Linq;
using PdfSharp.Pdf;
using System.Drawing.Imaging;
using PdfSharp.Drawing;

namespace RenveTra
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds the result table for one regulator selection. Keys A–K are output columns (A
        /// name, B Kvs, C DN, D actual pressure loss, I setting range, F velocity, E noise, G
        /// permissible pressure drop, K cavitation); each holds one entry per candidate row.
        /// Returns early with a "not found" message in I, B or C when a lookup fails, leaving
        /// later columns empty.
        /// </summary>
        private Dictionary<string, string[]> generatedTableR(Dictionary<string, double> inputs)
        {
            double kvs = 0;
            double flow = 0;
            double density = 0;
            double pressureDrop = 0;
            int chosenDn = 0;
            double requiredKvs = 0;
            double chosenKvs = 0;
            string chosenModel = "";
            // Every key starts with an empty array. The ContainsKey checks below therefore always
            // pass, and the Count on C and the copies of D, F, G, E and K need no null checks.
            // After an early return the unfilled keys are still present and empty.
            Dictionary<string, string[]> columns = new Dictionary<string, string[]> { { "A", new string[] { } }, { "B", new string[] { } }, { "C", new string[] { } }, { "D", new string[] { } }, { "I", new string[] { } }, { "F", new string[] { } }, { "E", new string[] { } }, { "G", new string[] { } }, { "K", new string[] { } } };//массив "координат" таблицы вывода результата
            #region Начальные данные
            // The indexer throws KeyNotFoundException when the caller left out "flow". The keys
            // "availableDrop", "inletPressure" and "outletPressure" are read the same way, but
            // only in the cavitation step.
            flow = inputs["flow"];

            #region Расчет перепада давления
            // The selected unit item maps to arrConvert3 at SelectedIndex - 1, so each unit combo
            // box must have an item after the first one selected. Index 0 gives -1 and an
            // IndexOutOfRangeException. With no mode radio button checked, the drop stays 0.
            if (eorRadioButton1.Checked)//ABS_P2
            {
                pressureDrop = Convert.ToDouble(lp1TextBox1.Text) * arrConvert3[lp1ComboBox1.SelectedIndex - 1];
            }
            else if (eorRadioButton2.Checked)//ABS_P1-ABS_P2
            {
                pressureDrop = Convert.ToDouble(lp2TextBox1.Text) * arrConvert3[lp2ComboBox1.SelectedIndex - 1] - Convert.ToDouble(lp2TextBox2.Text) * arrConvert3[lp2ComboBox2.SelectedIndex - 1];
            }
            else if (eorRadioButton3.Checked)//ABS_P1-ABS_P2
            {
                pressureDrop = Convert.ToDouble(lp3TextBox1.Text) * arrConvert3[lp3ComboBox1.SelectedIndex - 1] - Convert.ToDouble(lp3TextBox2.Text) * arrConvert3[lp3ComboBox2.SelectedIndex - 1];
            }
            #endregion
            #region Плотность
            // The fluid helpers fill density through ref. With no fluid radio button checked it
            // stays 0, which makes the required Kvs below infinite.
            if (ws1RadioButton1.Checked)
            {
                Water(GetAvgT(), ref density);
            }
            else if (ws1RadioButton2.Checked)
            {
                double glycolShare = Convert.ToDouble(ws1TextBox1.Text);
                // The average temperature is rounded to a multiple of 10 for the glycol tables.
                // Math.Round rounds halves to even, so 74 gives 70, 75 gives 80 and 65 gives 60.
                double avgT = Math.Round((GetAvgT() / 10)) * 10;
                double heatCapacity = 0;
                EthyleneGlycolProperties(avgT, glycolShare, ref density, ref heatCapacity);
            }
            else if (ws1RadioButton3.Checked)
            {
                double glycolShare = Convert.ToDouble(ws1TextBox1.Text);
                double avgT = Math.Round((GetAvgT() / 10)) * 10;
                double heatCapacity = 0;
                PropyleneGlycolProperties(avgT, glycolShare, ref density, ref heatCapacity);
            }
            #endregion
            #endregion
            #region Предварительная сводная таблица по расходу
            #region Расчет требуемой Kvs
            // Required Kvs, with a margin of 1.2, from the flow, the pressure drop and the
            // density. A zero or negative pressureDrop gives infinity or NaN, and with NaN no
            // table value passes the comparisons below.
            kvs = 1.2 * (flow * 0.01) / Math.Sqrt(pressureDrop * 0.001 * density);
            #endregion
            // table5 holds the Kvs values and table10 the Dn values. Both searches start from the
            // last element and use it as their upper bound, so a value larger than the last
            // element is never chosen.
            JArray tableColumn5 = dataFromFile.table5;
            JArray tableColumn10 = dataFromFile.table10;
            double tableKvs = Convert.ToDouble(tableColumn5[tableColumn5.Count - 1]);
            int tableDn = Convert.ToInt32(tableColumn10[tableColumn10.Count - 1]);
            #endregion
            #region Диапазон настройки

            #region Давление настройки
            // The set point is converted with the selected unit factor and divided by
            // arrConvert3[2], and the bounds 0.08, 0.16 and 15.8 below are compared against that
            // result. With no mode radio button checked it stays 0 and fails the lower bound.
            double setPoint = 0;
            if (eorRadioButton1.Checked)//ABS_P2
            {
                setPoint = Convert.ToDouble(lp1TextBox2.Text) * arrConvert3[lp1ComboBox2.SelectedIndex - 1] / arrConvert3[2];
            }
            else if (eorRadioButton2.Checked)//ABS_P1-ABS_P2
            {
                setPoint = Convert.ToDouble(lp2TextBox2.Text) * arrConvert3[lp2ComboBox2.SelectedIndex - 1] / arrConvert3[2];
            }
            else if (eorRadioButton3.Checked)//ABS_P1-ABS_P2
            {
                setPoint = Convert.ToDouble(lp3TextBox1.Text) * arrConvert3[lp3ComboBox1.SelectedIndex - 1] / arrConvert3[2];
            }
            #endregion
            #region Поиск в таблице 61 или 63
            JObject settingRange = null;
            if ((setPoint < (eorRadioButton3.Checked ? 0.16 : 0.08)) || (setPoint > 15.8))
            {
                List<string> q = new List<string>();
                if (columns.ContainsKey("I"))
                {
                    q.AddRange(columns["I"]);
                }
                q.AddRange(new string[] { "Решение по диапазону настройки не найдено" });
                columns["I"] = q.ToArray();
                return columns;
            }
            // Among all rows whose min..max contains the set point, the one whose midpoint lies
            // closest wins. A later row replaces the current one only when strictly closer, so
            // ties keep the earlier row. Example: rows 0.2..1.6 (midpoint 0.9) and 1..5 (midpoint
            // 3) with set point 1.2 give distances 0.3 and 1.8, so 0.2..1.6 is chosen.
            JArray rangeTable = eorRadioButton3.Checked ? dataFromFile.table63 : dataFromFile.table61;
            foreach (JObject item in rangeTable)
            {
                double min = Convert.ToDouble(item.GetValue("min"));
                double max = Convert.ToDouble(item.GetValue("max"));
                if ((setPoint >= min) && (setPoint <= max))
                {
                    if (settingRange != null)
                    {
                        double min1 = Convert.ToDouble(settingRange.GetValue("min"));
                        double max1 = Convert.ToDouble(settingRange.GetValue("max"));
                        double avgMinMax = min + (max - min) / 2;
                        double avgMinMax1 = min1 + (max1 - min1) / 2;
                        double delta = 0;
                        double delta1 = 0;
                        if (setPoint > avgMinMax)
                        {
                            delta = setPoint - avgMinMax;
                        }
                        else
                        {
                            delta = avgMinMax - setPoint;
                        }
                        if (setPoint > avgMinMax1)
                        {
                            delta1 = setPoint - avgMinMax1;
                        }
                        else
                        {
                            delta1 = avgMinMax1 - setPoint;
                        }

                        if (delta < delta1)
                        {
                            settingRange = item;
                        }
                    }
                    else
                    {
                        settingRange = item;
                    }
                }
            }
            #region Диапазон настройки в столбец I
            {
                List<string> q = new List<string>();
                if (columns.ContainsKey("I"))
                {
                    q.AddRange(columns["I"]);
                }
                // Throws if no row contained the set point, because settingRange is still
                // null here.
                q.AddRange(new string[] { settingRange.GetValue("min").ToString() + "..." + settingRange.GetValue("max").ToString() });
                columns["I"] = q.ToArray();
            }
            #endregion
            #endregion

            #endregion
            #region Поиск Kvs
            bool tableEnd = false;
            // Always true at this point because the variable was just loaded with the last
            // element, so only the first branch runs. It gives the smallest table value not below
            // kvs, e.g. with 0.8, 1.0, 1.3 and kvs 0.95 the result is 1.0.
            if (tableKvs == Convert.ToDouble(tableColumn5[tableColumn5.Count - 1]))
            {
                foreach (JValue item in tableColumn5)
                {
                    double column1 = (double)item;
                    if ((column1 <= tableKvs) && (column1 >= kvs))
                    {
                        tableKvs = column1;
                    }
                }
            }
            else
            {
                double column0 = Convert.ToDouble(tableColumn5[tableColumn5.Count - 1]);
                foreach (JValue item in tableColumn5)
                {
                    double column1 = (double)item;
                    if ((column1 <= column0) && (column1 >= kvs) && column1 > tableKvs)
                    {
                        column0 = column1;
                    }
                }
                tableKvs = column0;
            }
            if (tableKvs == Convert.ToDouble(tableColumn5[tableColumn5.Count - 1]))
            {
                tableEnd = true;
            }
            // kvs above every table value means no model can take it. Column B gets the "not
            // found" message instead.
            if (kvs > tableKvs)
            {
                tableEnd = true;
                List<string> q = new List<string>();
                if (columns.ContainsKey("B"))
                {
                    q.AddRange(columns["B"]);
                }
                q.AddRange(new string[] { "Решение не найдено" });
                columns["B"] = q.ToArray();
                return columns;
            }
            #endregion
            #region Окончательный вывод Kvs
            // The rounded value replaces kvs and is matched below against "prop" by exact double
            // equality. Only model rows whose coefficient equals this two-decimal number are
            // found.
            kvs = Math.Round(tableKvs, 2);
            #region Kvs в столбец B
            {
                // This single entry in B lasts only until models are listed. B is then overwritten
                // with their coefficients, so that it lines up with C row by row.
                List<string> q = new List<string>();
                if (columns.ContainsKey("B"))
                {
                    q.AddRange(columns["B"]);
                }
                q.AddRange(new string[] { kvs.ToString() });
                columns["B"] = q.ToArray();
            }
            #endregion
            #region Модели с этой Kvs
            // At least one mode radio button is checked by this point. With none checked, the set
            // point stays 0 and the range check has already returned, so modelTable is not null
            // below.
            JArray modelTable = null;
            if (eorRadioButton1.Checked)
            {
                modelTable = dataFromFile.table71;
            }
            else if (eorRadioButton2.Checked)
            {
                modelTable = dataFromFile.table72;
            }
            else if (eorRadioButton3.Checked)
            {
                modelTable = dataFromFile.table73;
            }
            if (settingRange != null)
            {
                List<string> col1 = new List<string>();
                List<string> col2 = new List<string>();
                List<string> col3 = new List<string>();
                // Matching rows feed three parallel lists, one index per row: names go to A,
                // coefficients to B and Dn values to C.
                foreach (JObject item in modelTable)
                {
                    // Every row with this coefficient and the selected range is listed. chosenDn
                    // ends up as the Dn of the last matching row.
                    if ((Convert.ToDouble(item.GetValue("prop")) == kvs) && (Convert.ToDouble(item.GetValue("min")) == Convert.ToDouble(settingRange.GetValue("min"))) && (Convert.ToDouble(item.GetValue("max")) == Convert.ToDouble(settingRange.GetValue("max"))))
                    {
                        col1.Add(item.GetValue("name").ToString());
                        col2.Add(item.GetValue("prop").ToString());
                        col3.Add(item.GetValue("d").ToString());
                        chosenDn = int.Parse(item.GetValue("d").ToString());
                        chosenKvs = kvs;
                    }
                }
                #region Модели в столбцы A, B и C
                {
                    List<string> q = new List<string>();
                    if (columns.ContainsKey("A"))
                    {
                        q.AddRange(columns["A"]);
                    }
                    q.AddRange(col1);
                    columns["A"] = q.ToArray();
                    if (columns.ContainsKey("B"))
                    {
                        // B is replaced rather than appended, which drops the single Kvs entry
                        // written above. If no row matched, B becomes empty.
                        columns["B"] = col2.ToArray();
                    }
                    {
                        List<string> q1 = new List<string>();
                        if (columns.ContainsKey("C"))
                        {
                            q1.AddRange(columns["C"]);
                        }
                        q1.AddRange(col3);
                        columns["C"] = q1.ToArray();
                    }
                }
                #endregion
            }
            #endregion
            #region Подбор DN по скорости
            // No project row has this coefficient in the selected range: column A gets the "not
            // found" message instead.
            if (columns["C"].Count() == 0)
            {
                columns["A"] = new string[] { "Решение не найдено" };
                return columns;
            }
            // The last listed Dn comes from the same row that set chosenDn and is the starting
            // point for the velocity check.
            double finalDn = Convert.ToDouble(columns["C"][columns["C"].Count() - 1]);
            // The outlet velocity falls with the square of Dn: for Dn 18.8 it equals flow *
            // convertTable[1, 5], for Dn 37.6 a quarter of that. A velocity of 3 or more triggers
            // the loop below, which tries larger Dn.
            double velocity = flow * convertTable[1, 5] * Math.Pow(18.8 / finalDn, 2);
            double actualLoss = 1;
            // From here the flag marks the end of table 10: only a Dn that is already the last one
            // stops the loop below, whatever the table 5 search above left in it.
            tableEnd = chosenDn == Convert.ToInt32(tableColumn10[tableColumn10.Count - 1]);
            // Each pass moves to the next larger Dn in table 10, appends one row to A, B and C,
            // and recomputes the velocity. Example: with the Dn list 15, 20, 25, 32, a start at 20
            // and velocity 4.0, the step to 25 gives 4.0 * (20/25)^2 = 2.56, which ends the loop.
            while (!tableEnd && velocity >= 3)
            {
                // On the first pass tableDn still holds the last Dn, so this branch picks the
                // smallest Dn above chosenDn and not above the last. Later passes take the else
                // branch, which picks the smallest Dn above the current tableDn, because chosenDn
                // equals tableDn by then.
                if (tableDn == Convert.ToDouble(tableColumn10[tableColumn10.Count - 1]))
                {
                    foreach (JToken item in tableColumn10)
                    {
                        int dnItem = (int)item;
                        if (dnItem <= tableDn && dnItem > chosenDn)
                        {
                            tableDn = dnItem;
                        }
                    }
                }
                else
                {
                    int column0 = Convert.ToInt32(tableColumn10[tableColumn10.Count - 1]);
                    foreach (JToken item in tableColumn10)
                    {
                        int column1 = (int)item;
                        if ((column1 <= column0) && (column1 >= chosenDn) && column1 > tableDn)
                        {
                            column0 = column1;
                        }
                    }
                    tableDn = column0;
                }
                if (tableDn == Convert.ToDouble(tableColumn10[tableColumn10.Count - 1]))
                {
                    tableEnd = true;
                }
                // This holds only when chosenDn exceeds every listed Dn. The message is appended
                // after the Dn entries already in C, and D through K stay empty.
                if (chosenDn > tableDn)
                {
                    tableEnd = true;
                    List<string> q = new List<string>();
                    if (columns.ContainsKey("C"))
                    {
                        q.AddRange(columns["C"]);
                    }
                    q.AddRange(new string[] { "Решение не найдено" });
                    columns["C"] = q.ToArray();
                    return columns;
                }
                #region Окончательный вывод DN
                chosenDn = tableDn;
                #region DN в столбец C
                {
                    List<string> q = new List<string>();
                    if (columns.ContainsKey("C"))
                    {
                        q.AddRange(columns["C"]);
                    }
                    q.AddRange(new string[] { chosenDn.ToString() });
                    columns["C"] = q.ToArray();
                    if (settingRange != null)
                    {
                        #region Модель для этого DN
                        List<string> q1 = new List<string>();
                        List<string> q2 = new List<string>();
                        // Same formula as the unrounded kvs. For this Dn, take the model with
                        // the smallest "prop" above it, with 300 as the starting ceiling. If no
                        // row qualifies, the name stays empty and the coefficient stays 300.
                        requiredKvs = 1.2 * (flow * 0.01) / Math.Sqrt(pressureDrop * 0.001 * density);
                        chosenKvs = 300;
                        chosenModel = "";
                        foreach (JObject item in modelTable)
                        {
                            if ((Convert.ToDouble(item.GetValue("d")) == chosenDn) && (Convert.ToDouble(item.GetValue("min")) == Convert.ToDouble(settingRange.GetValue("min"))) && (Convert.ToDouble(item.GetValue("max")) == Convert.ToDouble(settingRange.GetValue("max"))) && (requiredKvs < Convert.ToDouble(item.GetValue("prop"))) && chosenKvs > Convert.ToDouble(item.GetValue("prop")))
                            {
                                chosenKvs = Convert.ToDouble(item.GetValue("prop"));
                                chosenModel = item.GetValue("name").ToString();
                            }
                        }
                        q1.Add(chosenModel);
                        q2.Add(chosenKvs.ToString());
                        {
                            List<string> q3 = new List<string>();
                            if (columns.ContainsKey("A"))
                            {
                                q3.AddRange(columns["A"]);
                            }
                            q3.AddRange(q1);
                            columns["A"] = q3.ToArray();
                            {
                                List<string> q4 = new List<string>();
                                if (columns.ContainsKey("B"))
                                {
                                    q4.AddRange(columns["B"]);
                                }
                                q4.AddRange(q2);
                                columns["B"] = q4.ToArray();
                            }
                        }
                        #endregion
                    }
                    // Velocity scales with (18.8 / Dn)^2, so the loop stops as soon as a Dn brings
                    // it below 3 or the list runs out.
                    velocity = flow * convertTable[1, 5] * Math.Pow(18.8 / chosenDn, 2);
                }
                #endregion
                #endregion
            }
            #endregion
            #region Потери, скорость, шум и кавитация
            // D, F, G, E and K are still empty at this point, so these lists start empty and
            // receive at most one entry per row of C.
            List<string> actualLossColumn = new List<string>();
            List<string> velocityColumn = new List<string>();
            List<string> limitDropColumn = new List<string>();
            List<string> noiseColumn = new List<string>();
            List<string> cavitationColumn = new List<string>();
            actualLossColumn.AddRange(columns["D"]);
            velocityColumn.AddRange(columns["F"]);
            limitDropColumn.AddRange(columns["G"]);
            noiseColumn.AddRange(columns["E"]);
            cavitationColumn.AddRange(columns["K"]);
            // One output row per Dn in C. B is indexed in step with C, so the two columns must
            // have the same length. The reset of B after the Kvs search, combined with the appends
            // in the DN loop, keeps them aligned.
            for (int v = 0; v < columns["C"].Count(); v++)
            {
                // Value shown in column D, which also serves as the cavitation threshold below.
                actualLoss = Math.Pow(flow, 2) * 0.1 / (Math.Pow(double.Parse(columns["B"][v]), 2) * density);
                // Example: flow 1000, coefficient 10 and density 1000 give 1000^2 * 0.1 / (10^2 *
                // 1000) = 1 on the line above. Dividing by 100 and rounding to two decimals gives
                // 0.01. A row whose model search found nothing uses the coefficient 300 from B.
                actualLoss = Math.Round((actualLoss / 100), 2);
                actualLossColumn.Add(actualLoss.ToString());
                finalDn = Convert.ToDouble(columns["C"][v]);
                velocity = flow * convertTable[1, 5] * Math.Pow(18.8 / Convert.ToDouble(columns["C"][v]), 2);
                if (velocity < 3)
                {
                    tableEnd = true;
                }
                velocityColumn.Add(Math.Round(velocity, 2).ToString());
                // Above 3 the row is marked as possibly noisy, below 1.5 as possibly oscillating
                // control, and from 1.5 to 3 inclusive as "no". A velocity of exactly 3 therefore
                // shows "no".
                if (velocity > 3)
                {
                    noiseColumn.Add("возможен шум");
                }
                else if (velocity < 1.5)
                {
                    noiseColumn.Add("возможен колебательный режим регулирования");
                }
                else
                {
                    noiseColumn.Add("нет");
                }
                // Cavitation is evaluated only when both fields hold text. Otherwise G and K get
                // no entries and end up shorter than D, F and E.
                if (!string.IsNullOrWhiteSpace(calcrTextBox1.Text) && !string.IsNullOrWhiteSpace(calcrTextBox2.Text))
                {
                    double cavitationFactor = 0;
                    double saturationPressure = 0;
                    // The first table 8 row with this Dn supplies the factor. With no such row it
                    // stays 0, which makes the limit 0, so the row is flagged whenever its loss is
                    // above 0.
                    foreach (JObject item in dataFromFile.table8)
                    {
                        if (finalDn == Convert.ToDouble(item.GetValue("dn")))
                        {
                            cavitationFactor = Convert.ToDouble(item.GetValue("z"));
                            break;
                        }
                    }
                    double temperature = Convert.ToDouble(calcrTextBox2.Text);
                    // This follows the same pattern as the Kvs search: starting from the last row,
                    // it ends on the row with the smallest t1 at or above the temperature, capped
                    // at the last row's t1. Example: t1 values 100, 110, 120 and temperature 105
                    // give the 110 row, and a temperature above 120 keeps the last row.
                    JObject saturationRow = dataFromFile.table9[dataFromFile.table9.Count - 1];
                    foreach (JObject item in dataFromFile.table9)
                    {
                        if (Convert.ToDouble(item.GetValue("t1")) <= Convert.ToDouble(saturationRow.GetValue("t1")) && Convert.ToDouble(item.GetValue("t1")) >= temperature)
                        {
                            saturationRow = item;
                        }
                    }
                    saturationPressure = Convert.ToDouble(saturationRow.GetValue("ps"));
                    // The limit is the factor times the difference between the pressure from
                    // calcrTextBox1 and the saturation pressure "ps", rounded to two decimals.
                    // That pressure is scaled by the selected unit factor and divided by
                    // arrConvert3[2], like the set point.
                    double limitDrop = Math.Round(cavitationFactor * (Convert.ToDouble(calcrTextBox1.Text) * arrConvert3[calcrComboBox1.SelectedIndex - 1] / arrConvert3[2] - saturationPressure), 2);
                    limitDropColumn.Add(limitDrop.ToString());
                    string cavitation = "Нет";
                    if (limitDrop < actualLoss)
                    {
                        cavitation = "Угрожает опасность кавитации";
                    }

                    // These mode checks can only raise the warning set just above, never clear it.
                    // They compare the limit with the caller's available drop in the first mode,
                    // and with inlet minus outlet pressure in the other two.
                    if (eorRadioButton1.Checked && limitDrop < inputs["availableDrop"])
                    {
                        cavitation = "Угрожает опасность кавитации";
                    }
                    else if (eorRadioButton2.Checked && limitDrop < inputs["inletPressure"] - inputs["outletPressure"])
                    {
                        cavitation = "Угрожает опасность кавитации";
                    }
                    else if (eorRadioButton3.Checked && limitDrop < inputs["inletPressure"] - inputs["outletPressure"])
                    {
                        cavitation = "Угрожает опасность кавитации";
                    }

                    cavitationColumn.Add(cavitation);
                }
            }
            // Writing back replaces the empty arrays copied at the start of this step. D, F and E
            // end with one entry per Dn in C.
            columns["D"] = actualLossColumn.ToArray();
            columns["F"] = velocityColumn.ToArray();
            columns["E"] = noiseColumn.ToArray();
            columns["G"] = limitDropColumn.ToArray();
            columns["K"] = cavitationColumn.ToArray();
            #endregion
            #endregion
            return columns;
        }
    }
}
