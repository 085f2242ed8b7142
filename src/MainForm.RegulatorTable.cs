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
        /// name, B coefficient, C Dn, D, F, E noise, G, K cavitation); each holds one entry per
        /// candidate row. Returns early with a "not found" message in I, B or C when a lookup
        /// fails, leaving later columns empty.
        /// </summary>
        private Dictionary<string, string[]> generatedTableR(Dictionary<string, double> g_dict)
        {
            double sigmaCav = 0;
            double P1_ABS = 0; //p16
            double Ro = 0;
            double IncomingForce = 0;
            int choosedDn = 0;
            double Prp = 0;
            double SelectedZ1 = 0; //z1 selected (23)
            string SelectedReg = ""; //reg selected (22)
            // Every key is pre-created with an empty array, so the later ContainsKey checks are
            // always true and reads of D, F, E, G, K before they are filled see zero items.
            Dictionary<string, string[]> pIndex = new Dictionary<string, string[]> { { "A", new string[] { } }, { "B", new string[] { } }, { "C", new string[] { } }, { "D", new string[] { } }, { "I", new string[] { } }, { "F", new string[] { } }, { "E", new string[] { } }, { "G", new string[] { } }, { "K", new string[] { } } };//массив "координат" таблицы вывода результата
            #region Начальные данные
            P1_ABS = g_dict["p16"];

            #region Расчет перепада давления
            if (eorRadioButton1.Checked)//ABS_P2
            {
                // Combo indexes are shifted by one, so the first combo entry has no factor in
                // arrConvert3; SelectedIndex 0 or -1 would throw here.
                IncomingForce = Convert.ToDouble(lp1TextBox1.Text) * arrConvert3[lp1ComboBox1.SelectedIndex - 1];
            }
            else if (eorRadioButton2.Checked)//ABS_P1-ABS_P2
            {
                IncomingForce = Convert.ToDouble(lp2TextBox1.Text) * arrConvert3[lp2ComboBox1.SelectedIndex - 1] - Convert.ToDouble(lp2TextBox2.Text) * arrConvert3[lp2ComboBox2.SelectedIndex - 1];
            }
            else if (eorRadioButton3.Checked)//ABS_P1-ABS_P2
            {
                IncomingForce = Convert.ToDouble(lp3TextBox1.Text) * arrConvert3[lp3ComboBox1.SelectedIndex - 1] - Convert.ToDouble(lp3TextBox2.Text) * arrConvert3[lp3ComboBox2.SelectedIndex - 1];
            }
            #endregion
            #region Ro
            if (ws1RadioButton1.Checked)
            {
                Water(GetAvgT(), ref Ro);
            }
            else if (ws1RadioButton2.Checked)
            {
                double Avg_T2 = Convert.ToDouble(ws1TextBox1.Text);
                // Average temperature is rounded to the nearest 10 degrees for the glycol lookup,
                // e.g. 74 becomes 70 and 75 becomes 80 (Math.Round rounds halves to even, so 65
                // gives 60).
                double avgT = Math.Round((GetAvgT() / 10)) * 10;
                double roBound = 0;
                EthyleneGlycolProperties(avgT, Avg_T2, ref Ro, ref roBound);
            }
            else if (ws1RadioButton3.Checked)
            {
                double Avg_T2 = Convert.ToDouble(ws1TextBox1.Text);
                double avgT = Math.Round((GetAvgT() / 10)) * 10;
                double roBound = 0;
                PropyleneGlycolProperties(avgT, Avg_T2, ref Ro, ref roBound);
            }
            #endregion
            #endregion
            #region Предварительная сводная таблица по расходу
            #region Расчет Скав (на основе таб 5)
            // Cavitation coefficient from absolute inlet pressure, pressure difference and
            // density. A zero or negative IncomingForce gives infinity or NaN, and with NaN no
            // table value passes the comparisons below.
            sigmaCav = 1.2 * (P1_ABS * 0.01) / Math.Sqrt(IncomingForce * 0.001 * Ro);
            #endregion
            JArray tableColumn5 = dataFromFile.table5;
            JArray tableColumn10 = dataFromFile.table10;
            // Both tables are read on the assumption that the last element is the largest; the
            // nearest-value searches start from it and reaching it marks the end of the table.
            double MaxValue_1column_Table5 = Convert.ToDouble(tableColumn5[tableColumn5.Count - 1]);
            int MaxValue_2column_Table10 = Convert.ToInt32(tableColumn10[tableColumn10.Count - 1]);
            #endregion
            #region Начальные данные 2 часть

            #region Предварительная сводная таблица п.11
            double Prp_min_max = 0;
            if (eorRadioButton1.Checked)//ABS_P2
            {
                // Set-point value converted to the unit of arrConvert3[2]. The third mode reads
                // the first pressure field, the other modes read the second.
                Prp_min_max = Convert.ToDouble(lp1TextBox2.Text) * arrConvert3[lp1ComboBox2.SelectedIndex - 1] / arrConvert3[2];
            }
            else if (eorRadioButton2.Checked)//ABS_P1-ABS_P2
            {
                Prp_min_max = Convert.ToDouble(lp2TextBox2.Text) * arrConvert3[lp2ComboBox2.SelectedIndex - 1] / arrConvert3[2];
            }
            else if (eorRadioButton3.Checked)//ABS_P1-ABS_P2
            {
                Prp_min_max = Convert.ToDouble(lp3TextBox1.Text) * arrConvert3[lp3ComboBox1.SelectedIndex - 1] / arrConvert3[2];
            }
            #endregion
            #region Поиск в 68 или 69 таблице
            JObject table68or69_Select = null;
            if ((Prp_min_max < (eorRadioButton3.Checked ? 0.16 : 0.08)) || (Prp_min_max > 15.8))
            {
                List<string> q = new List<string>();
                if (pIndex.ContainsKey("I"))
                {
                    q.AddRange(pIndex["I"]);
                }
                q.AddRange(new string[] { "Решение по диапазону настройки не найдено" });
                pIndex["I"] = q.ToArray();
                return pIndex;
            }
            JArray targetTable = eorRadioButton3.Checked ? dataFromFile.table63 : dataFromFile.table61;
            foreach (JObject item in targetTable)//68 или 69 таблица
            {
                double min = Convert.ToDouble(item.GetValue("min"));
                double max = Convert.ToDouble(item.GetValue("max"));
                // Among the rows whose range contains the set point, keep the one whose midpoint
                // is nearest. With set point 1.0, range 0.2..1.6 (midpoint 0.9) beats 0.8..2.4
                // (midpoint 1.6). On a tie the earlier row stays.
                if ((Prp_min_max >= min) && (Prp_min_max <= max))
                {
                    if (table68or69_Select != null)
                    {
                        double min1 = Convert.ToDouble(table68or69_Select.GetValue("min"));
                        double max1 = Convert.ToDouble(table68or69_Select.GetValue("max"));
                        double avgMinMax = min + (max - min) / 2;
                        double avgMinMax1 = min1 + (max1 - min1) / 2;
                        double delta = 0;
                        double delta1 = 0;
                        if (Prp_min_max > avgMinMax)
                        {
                            delta = Prp_min_max - avgMinMax;
                        }
                        else
                        {
                            delta = avgMinMax - Prp_min_max;
                        }
                        if (Prp_min_max > avgMinMax1)
                        {
                            delta1 = Prp_min_max - avgMinMax1;
                        }
                        else
                        {
                            delta1 = avgMinMax1 - Prp_min_max;
                        }

                        if (delta < delta1)
                        {
                            table68or69_Select = item;
                        }
                    }
                    else
                    {
                        table68or69_Select = item;
                    }
                }
            }
            #region 26а
            {
                List<string> q = new List<string>();
                if (pIndex.ContainsKey("I"))
                {
                    q.AddRange(pIndex["I"]);
                }
                // Throws if no row contained the set point, because table68or69_Select is still
                // null here.
                q.AddRange(new string[] { table68or69_Select.GetValue("min").ToString() + "..." + table68or69_Select.GetValue("max").ToString() });
                pIndex["I"] = q.ToArray();
            }
            #endregion
            #endregion

            #endregion
            #region Поиск P или S1
            bool IFNumDivLast = false;
            // Always true at this point because the variable was just loaded with the last
            // element, so only the first branch runs. It gives the smallest table value not below
            // sigmaCav, e.g. with 0.8, 1.0, 1.3 and sigmaCav 0.95 the result is 1.0.
            if (MaxValue_1column_Table5 == Convert.ToDouble((tableColumn5)[tableColumn5.Count - 1]))
            {
                foreach (JValue item in tableColumn5)
                {
                    double column1 = (double)item;
                    if ((column1 <= MaxValue_1column_Table5) && (column1 >= sigmaCav))
                    {
                        MaxValue_1column_Table5 = column1;
                    }
                }
            }
            else
            {
                double column0 = Convert.ToDouble(tableColumn5[tableColumn5.Count - 1]);
                foreach (JValue item in tableColumn5)
                {
                    double column1 = (double)item;
                    if ((column1 <= column0) && (column1 >= sigmaCav) && column1 > MaxValue_1column_Table5)
                    {
                        column0 = column1;
                    }
                }
                MaxValue_1column_Table5 = column0;
            }
            if (MaxValue_1column_Table5 == Convert.ToDouble((tableColumn5)[tableColumn5.Count - 1]))
            {
                IFNumDivLast = true;
            }
            // sigmaCav above every table value means no model can take it. Column B gets the "not
            // found" message instead.
            if (sigmaCav > MaxValue_1column_Table5)
            {
                IFNumDivLast = true;
                List<string> q = new List<string>();
                if (pIndex.ContainsKey("B"))
                {
                    q.AddRange(pIndex["B"]);
                }
                q.AddRange(new string[] { "Решение не найдено" });
                pIndex["B"] = q.ToArray();
                return pIndex;
            }
            #endregion
            #region Окончательное сформированный вывод S1
            // Rounded to 2 places because the comparison with "prop" below uses exact equality, so
            // the table values have to carry two decimals for a row to match.
            sigmaCav = Math.Round(MaxValue_1column_Table5, 2);
            #region 22а
            {
                List<string> q = new List<string>();
                if (pIndex.ContainsKey("B"))
                {
                    q.AddRange(pIndex["B"]);
                }
                q.AddRange(new string[] { sigmaCav.ToString() });
                pIndex["B"] = q.ToArray();
            }
            #endregion
            #region 34а
            JArray targetProjectTable = null;
            if (eorRadioButton1.Checked)
            {
                targetProjectTable = dataFromFile.table71;
            }
            else if (eorRadioButton2.Checked)
            {
                targetProjectTable = dataFromFile.table72;
            }
            else if (eorRadioButton3.Checked)
            {
                targetProjectTable = dataFromFile.table73;
            }
            if (table68or69_Select != null)
            {
                List<string> col1 = new List<string>();
                List<string> col2 = new List<string>();
                List<string> col3 = new List<string>();
                foreach (JObject item in targetProjectTable)
                {
                    // Every row with this coefficient and the selected range is listed. choosedDn
                    // ends up as the Dn of the last matching row.
                    if ((Convert.ToDouble(item.GetValue("prop")) == sigmaCav) && (Convert.ToDouble(item.GetValue("min")) == Convert.ToDouble(table68or69_Select.GetValue("min"))) && (Convert.ToDouble(item.GetValue("max")) == Convert.ToDouble(table68or69_Select.GetValue("max"))))
                    {
                        col1.Add(item.GetValue("name").ToString());
                        col2.Add(item.GetValue("prop").ToString());
                        col3.Add(item.GetValue("d").ToString());
                        choosedDn = int.Parse(item.GetValue("d").ToString());
                        SelectedZ1 = sigmaCav;
                    }
                }
                #region 23-25+28
                {
                    List<string> q = new List<string>();
                    if (pIndex.ContainsKey("A"))
                    {
                        q.AddRange(pIndex["A"]);
                    }
                    q.AddRange(col1);
                    pIndex["A"] = q.ToArray();
                    if (pIndex.ContainsKey("B"))
                    {
                        // Replaces B instead of appending, so the coefficient written just above
                        // is dropped for the matched prop values. When nothing matched, B is left
                        // empty.
                        pIndex["B"] = col2.ToArray();
                    }
                    {
                        List<string> q1 = new List<string>();
                        if (pIndex.ContainsKey("C"))
                        {
                            q1.AddRange(pIndex["C"]);
                        }
                        q1.AddRange(col3);
                        pIndex["C"] = q1.ToArray();
                    }
                }
                #endregion
            }
            #endregion
            #region 46
            // No project row has this coefficient in the selected range: column A gets the "not
            // found" message instead.
            if (pIndex["C"].Count() == 0)
            {
                pIndex["A"] = new string[] { "Решение не найдено" };
                return pIndex;
            }
            double choosedFinalDn = Convert.ToDouble(pIndex["C"][pIndex["C"].Count() - 1]); //выбраный конечный Dn таб. 8.10
            // Derived value falls with the square of Dn: for Dn 18.8 it equals P1_ABS *
            // convertTable[1, 5], for Dn 37.6 a quarter of that. A value of 3 or more triggers the
            // loop below, which tries larger Dn.
            double ChoosedDosageX = P1_ABS * convertTable[1, 5] * Math.Pow(18.8 / choosedFinalDn, 2);
            double ghgr = 1;
            // From here the flag marks the end of table 10: only a Dn that is already the last one
            // stops the loop below, whatever the table 5 search above left in it.
            IFNumDivLast = choosedDn == Convert.ToInt32(tableColumn10[tableColumn10.Count - 1]);
            // Each pass moves to the next larger Dn in table 10 and adds a row to columns A, B and
            // C. The loop stops once the value drops below 3 or the table runs out.
            while (!IFNumDivLast && ChoosedDosageX >= 3)
            {
                // First pass only, since the variable still holds the last element. The loop picks
                // the smallest Dn strictly greater than the current one.
                if (MaxValue_2column_Table10 == Convert.ToDouble(tableColumn10[tableColumn10.Count - 1]))
                {
                    foreach (JToken item in tableColumn10)
                    {
                        int item_90 = (int)item;
                        if (item_90 <= MaxValue_2column_Table10 && item_90 > choosedDn)
                        {
                            MaxValue_2column_Table10 = item_90;
                        }
                    }
                }
                else
                {
                    int column0 = Convert.ToInt32(tableColumn10[tableColumn10.Count - 1]);
                    foreach (JToken item in tableColumn10)
                    {
                        int column1 = (int)item;
                        if ((column1 <= column0) && (column1 >= choosedDn) && column1 > MaxValue_2column_Table10)
                        {
                            column0 = column1;
                        }
                    }
                    MaxValue_2column_Table10 = column0;
                }
                if (MaxValue_2column_Table10 == Convert.ToDouble(tableColumn10[tableColumn10.Count - 1]))
                {
                    IFNumDivLast = true;
                }
                if (choosedDn > MaxValue_2column_Table10)
                {
                    IFNumDivLast = true;
                    List<string> q = new List<string>();
                    if (pIndex.ContainsKey("C"))
                    {
                        q.AddRange(pIndex["C"]);
                    }
                    q.AddRange(new string[] { "Решение не найдено" });
                    pIndex["C"] = q.ToArray();
                    return pIndex;
                }
                #region Окончательное сформированный вывод Div
                choosedDn = MaxValue_2column_Table10;
                #region 34б
                {
                    List<string> q = new List<string>();
                    if (pIndex.ContainsKey("C"))
                    {
                        q.AddRange(pIndex["C"]);
                    }
                    q.AddRange(new string[] { choosedDn.ToString() });
                    pIndex["C"] = q.ToArray();
                    if (table68or69_Select != null)
                    {
                        #region 35/25
                        List<string> q1 = new List<string>();
                        List<string> q2 = new List<string>();
                        // Same formula as the unrounded sigmaCav. For this Dn, take the model with
                        // the smallest "prop" above it, with 300 as the starting ceiling. If no
                        // row qualifies, the name stays empty and the coefficient stays 300.
                        Prp = 1.2 * (P1_ABS * 0.01) / Math.Sqrt(IncomingForce * 0.001 * Ro);
                        SelectedZ1 = 300;
                        SelectedReg = "";
                        foreach (JObject item in targetProjectTable)
                        {
                            if ((Convert.ToDouble(item.GetValue("d")) == choosedDn) && (Convert.ToDouble(item.GetValue("min")) == Convert.ToDouble(table68or69_Select.GetValue("min"))) && (Convert.ToDouble(item.GetValue("max")) == Convert.ToDouble(table68or69_Select.GetValue("max"))) && (Prp < Convert.ToDouble(item.GetValue("prop"))) && SelectedZ1 > Convert.ToDouble(item.GetValue("prop")))
                            {
                                SelectedZ1 = Convert.ToDouble(item.GetValue("prop"));
                                SelectedReg = item.GetValue("name").ToString(); //21a
                            }
                        }
                        q1.Add(SelectedReg.ToString());
                        q2.Add(SelectedZ1.ToString());
                        {
                            List<string> q3 = new List<string>();
                            if (pIndex.ContainsKey("A"))
                            {
                                q3.AddRange(pIndex["A"]);
                            }
                            q3.AddRange(q1);
                            pIndex["A"] = q3.ToArray();
                            {
                                List<string> q4 = new List<string>();
                                if (pIndex.ContainsKey("B"))
                                {
                                    q4.AddRange(pIndex["B"]);
                                }
                                q4.AddRange(q2);
                                pIndex["B"] = q4.ToArray();
                            }
                        }
                        #endregion
                    }
                    ChoosedDosageX = P1_ABS * convertTable[1, 5] * Math.Pow(18.8 / choosedDn, 2);
                }
                #endregion
                #endregion
            }
            #endregion
            #region 35/36
            List<string> boolCount = new List<string>();
            List<string> doubleOfCount = new List<string>();
            List<string> pbarCount = new List<string>();
            List<string> noiseCount = new List<string>();
            List<string> cavitationCount = new List<string>();
            boolCount.AddRange(pIndex["D"]);
            doubleOfCount.AddRange(pIndex["F"]);
            pbarCount.AddRange(pIndex["G"]);
            noiseCount.AddRange(pIndex["E"]);
            cavitationCount.AddRange(pIndex["K"]);
            // One output row per Dn in C. B is indexed in step with C, so the two columns must
            // have the same length. The reset of B at 263 combined with the appends at 367 keeps
            // them aligned.
            for (int v = 0; v < pIndex["C"].Count(); v++)
            {
                // Value shown in column D, which also serves as the cavitation threshold at 439.
                ghgr = Math.Pow(P1_ABS, 2) * 0.1 / (Math.Pow(double.Parse(pIndex["B"].GetValue(v).ToString()), 2) * Ro);
                ghgr = Math.Round((ghgr / 100), 2);
                boolCount.Add(ghgr.ToString());
                choosedFinalDn = Convert.ToDouble(pIndex["C"][v]);
                ChoosedDosageX = P1_ABS * convertTable[1, 5] * Math.Pow(18.8 / Convert.ToDouble(pIndex["C"][v]), 2);
                if (ChoosedDosageX < 3)
                {
                    IFNumDivLast = true;
                }
                doubleOfCount.Add(Math.Round(ChoosedDosageX, 2).ToString());
                // Thresholds for the message: above 3 means noise, below 1.5 means oscillation,
                // and 1.5 through 3 inclusive gives "нет".
                if (ChoosedDosageX > 3)
                {
                    noiseCount.Add("возможен шум");
                }
                else if (ChoosedDosageX < 1.5)
                {
                    noiseCount.Add("возможен колебательный режим регулирования");
                }
                else
                {
                    noiseCount.Add("нет");
                }
                // Columns G and K are filled only when both calcr fields are set, so they can be
                // shorter than C.
                if (!string.IsNullOrWhiteSpace(calcrTextBox1.Text) && !string.IsNullOrWhiteSpace(calcrTextBox2.Text))
                {
                    double ResultResultNumberPS = 0;
                    double ResultResultNumberPSTable7 = 0;
                    // If table 8 has no row for this Dn, the factor stays 0 and the pressure value
                    // becomes 0.
                    foreach (JObject item in dataFromFile.table8)
                    {
                        if (choosedFinalDn == Convert.ToDouble(item.GetValue("dn")))
                        {
                            ResultResultNumberPS = Convert.ToDouble(item.GetValue("z"));
                            break;
                        }
                    }
                    double pn_CalcVariableXx = Convert.ToDouble(calcrTextBox2.Text);
                    JObject choosedObject = dataFromFile.table9[dataFromFile.table9.Count - 1];
                    // Smallest t1 that is not below the entered value, starting from the last row.
                    // If every t1 is below it, the last row is used.
                    foreach (JObject item in dataFromFile.table9)
                    {
                        if (Convert.ToDouble(item.GetValue("t1")) <= Convert.ToDouble(choosedObject.GetValue("t1")) && Convert.ToDouble(item.GetValue("t1")) >= pn_CalcVariableXx)
                        {
                            choosedObject = item;
                        }
                    }
                    ResultResultNumberPSTable7 = Convert.ToDouble(choosedObject.GetValue("ps"));
                    double pbar_x_Pn = Math.Round(ResultResultNumberPS * (Convert.ToDouble(calcrTextBox1.Text) * arrConvert3[calcrComboBox1.SelectedIndex - 1] / arrConvert3[2] - ResultResultNumberPSTable7), 2);
                    pbarCount.Add(pbar_x_Pn.ToString());
                    string vyvodder = "Нет";
                    if (pbar_x_Pn < ghgr)
                    {
                        vyvodder = "Угрожает опасность кавитации";
                    }

                    // A second check against the set-point limit per mode. It only ever sets the
                    // warning and never clears one set above.
                    if (eorRadioButton1.Checked && pbar_x_Pn < g_dict["p25"])
                    {
                        vyvodder = "Угрожает опасность кавитации";
                    }
                    else if (eorRadioButton2.Checked && pbar_x_Pn < g_dict["p26"] - g_dict["p28"])
                    {
                        vyvodder = "Угрожает опасность кавитации";
                    }
                    else if (eorRadioButton3.Checked && pbar_x_Pn < g_dict["p30"] - g_dict["p32"])
                    {
                        vyvodder = "Угрожает опасность кавитации";
                    }

                    cavitationCount.Add(vyvodder);
                }
            }
            pIndex["D"] = boolCount.ToArray();
            pIndex["F"] = doubleOfCount.ToArray();
            pIndex["E"] = noiseCount.ToArray();
            pIndex["G"] = pbarCount.ToArray();
            pIndex["K"] = cavitationCount.ToArray();
            #endregion
            #endregion
            return pIndex;
        }
    }
}
