/*
 * Handles the form's input side: turning typed numbers into values by unit index, finding fluid
 * heat capacity for two fluid sections, loading a JSON data file, and the event handlers behind
 * the input fields. The radio-button handlers disable a group of related controls and then
 * re-enable only those for the sender. The unit combo boxes share one pattern: ComboBox.Tag holds
 * the previously selected unit index, so a change can rescale the text already typed. The
 * validation handlers clear a text box as soon as its text breaks their rule. readFile stores the
 * parsed JSON in dataFromFile, which other form code reads.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace RenveTra
{
    public partial class MainForm : Form
    {
        double ScaleByUnitIndex(string p, int index)
        {
            if (string.IsNullOrWhiteSpace(p)) return 0;
            var val = Convert.ToDouble(p);
            switch(index)
            {
                case 0:
                    return val * 1000;
                case 1:
                    return val;
                case 2:
                    return val * 100;
                case 3:
                    return val * 10;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Picks the fluid from the ws1 radio buttons and evaluates it at GetAvgT(). The glycol
        /// cases pass the number in ws1TextBox1 and let the property routine fill cp through ref.
        /// double.Parse throws if that box is empty or not numeric.
        /// </summary>
        public double regulatorFluidCp()
        {
            double cp = 0;
            double density = 0;
            if (ws1RadioButton1.Checked)
            {  
                // The density is computed here but then discarded, since only the heat capacity is
                // returned.
                Water(GetAvgT(), ref density);
                cp = WaterCP(GetAvgT());
            }
            else if (ws1RadioButton2.Checked)
            {
                EthyleneGlycolProperties(GetAvgT(), double.Parse(ws1TextBox1.Text), ref density, ref cp);
            }
            else if (ws1RadioButton3.Checked)
            {
                PropyleneGlycolProperties(GetAvgT(), double.Parse(ws1TextBox1.Text), ref density, ref cp);
            }
            // cp comes back from the property routines in J/(kg·K), so dividing by 1000 gives
            // kJ/(kg·K). If no button is checked, cp stays 0 and 0 is returned.
            return cp / 1000;
        }

        public double valveFluidCp()
        {
            double cp = 0;
            double density = 0;
            if (ws2RadioButton1.Checked)
            {
                Water(GetAvgT(), ref density);
                cp = WaterCP(GetAvgT());
            }
            else if (ws2RadioButton2.Checked)
            {
                EthyleneGlycolProperties(GetAvgT(), double.Parse(ws2TextBox1.Text), ref density, ref cp);
            }
            else if (ws2RadioButton3.Checked)
            {
                PropyleneGlycolProperties(GetAvgT(), double.Parse(ws2TextBox1.Text), ref density, ref cp);
            }
            // Same as regulatorFluidCp, but it reads the ws2 controls. The result is in kJ/(kg·K)
            // and is 0 when no radio button is checked.
            return cp / 1000;
        }




        /// <summary>
        /// Index 0 reads data.txt and index 1 reads data-two.txt. Both are read from the current
        /// working directory, which can differ from the executable's folder. Any exception, whether
        /// a missing file or malformed JSON, shows a message box instead of propagating.
        /// </summary>
        void readFile(int index) // считывание файла с данными
        {
            try
            {
                string text = null;
                // Cleared first so that a failed read, or an index other than 0 or 1, leaves null
                // rather than the previously loaded data.
                dataFromFile = null;
                switch (index)
                {
                    case 0:
                        text = File.ReadAllText(Directory.GetCurrentDirectory() + "\\data.txt");
                        break;
                    case 1:
                        text = File.ReadAllText(Directory.GetCurrentDirectory() + "\\data-two.txt");
                        break;
                }
                // Without a target type, Newtonsoft returns a generic token tree, such as a
                // JObject for a JSON object, and that is what callers receive in dataFromFile.
                if (text != null) dataFromFile = JsonConvert.DeserializeObject(text);
            }
            catch (Exception)
            {
                MessageBox.Show("Проверьте пожалуйста файл с данными!");
            }

        }
        /// <summary>
        /// Every control in the group is disabled first, so each branch only has to enable its own
        /// set. The switch tests the sender's name, not its Checked state, so it also runs when a
        /// button becomes unchecked.
        /// </summary>
        private void fprRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            #region DISABLE ZONE

            fprLabel8.Enabled = fprTextBox5.Enabled = false;
            fprLabel7.Enabled = fprLabel6.Enabled = fprLabel5.Enabled = fprLabel4.Enabled = fprLabel3.Enabled = fprLabel2.Enabled = fprTextBox3.Enabled = fprTextBox2.Enabled = fprTextBox1.Enabled = fprComboBox2.Enabled = fprComboBox1.Enabled = false;

            #endregion
            // The cast is null for a sender that is not a RadioButton, so this handler must only
            // be attached to radio buttons.
            switch ((sender as RadioButton).Name)
            {
                case "fprRadioButton1":
                    fprLabel1.Enabled = fprComboBox1.Enabled = true;
                    break;
                case "fprRadioButton2":
                    fprTextBox5.Enabled = fprLabel8.Enabled = fprLabel7.Enabled = fprLabel6.Enabled = fprLabel5.Enabled = fprLabel4.Enabled = fprLabel3.Enabled = fprLabel2.Enabled = fprComboBox2.Enabled = fprTextBox3.Enabled = fprTextBox2.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// fvTextBox11 is emptied on every switch. For fvRadioButton2, changeTemp() runs before the
        /// controls are re-enabled.
        /// </summary>
        private void fvRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            fvTextBox11.Text = "";


            #region DISABLE ZONE

            fvTextBox11.Enabled = fvTextBox10.Enabled = fvTextBox9.Enabled = fvTextBox8.Enabled = fvTextBox7.Enabled = fvTextBox6.Enabled = fvTextBox5.Enabled = label40.Enabled = label41.Enabled = label37.Enabled = label28.Enabled = fvTextBox4.Enabled = fvTextBox3.Enabled = fvTextBox2.Enabled = fvTextBox1.Enabled = fvComboBox2.Enabled = fvComboBox1.Enabled = false;

            #endregion

            switch ((sender as RadioButton).Name)
            {
                case "fvRadioButton1":
                    label28.Enabled = fvComboBox1.Enabled = true;
                    break;
                case "fvRadioButton2":
                    changeTemp();
                    label40.Enabled = label41.Enabled = label37.Enabled = fvComboBox2.Enabled = true;
                    break;
            }
        }





        /// <summary>
        /// The text box is enabled only when a real unit is chosen (index above 0) and is emptied
        /// otherwise. Because it is emptied before the conversion call, the conversion sees blank
        /// text and only updates the Tag. fprComboBox1 converts through a two-dimensional table and
        /// fprComboBox2 through a one-dimensional factor list.
        /// </summary>
        private void fprComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((sender as ComboBox).Name)
            {
                case "fprComboBox1":
                    fprTextBox1.Enabled = checkSelect(sender as ComboBox);
                    fprTextBox1.Text = fprTextBox1.Enabled ? fprTextBox1.Text : "";
                    convertArrDouble(arrConvert1, sender as ComboBox, fprTextBox1);
                    break;
                case "fprComboBox2":
                    fprTextBox4.Enabled = checkSelect(sender as ComboBox);
                    fprTextBox4.Text = fprTextBox4.Enabled ? fprTextBox4.Text : "";
                    convertArr(arrConvert2, sender as ComboBox, fprTextBox4);
                    break;
            }
        }



        /// <summary>
        /// arr holds one factor per selectable unit, indexed by combo index minus one. The result
        /// is written back with ToString in the current culture.
        /// </summary>
        void convertArr(double[] arr, ComboBox cb, TextBox tb)
        {
            if (cb.SelectedIndex > 0 && !string.IsNullOrWhiteSpace(tb.Text))
            {
                int ind = Convert.ToInt32(cb.Tag);

                // Converts from the unit chosen before the change to the newly chosen one. The Tag
                // holds the index of the unit before this change, and each array entry is the
                // size of its unit in a common base. For example, a value of 2 with old factor
                // 1000 and new factor 1 becomes 2000. Index 0 is treated as "no unit" and is
                // excluded by the guard above, so both subscripts are shifted by one.
                tb.Text = (Convert.ToDouble(tb.Text) * arr[ind - 1] / arr[cb.SelectedIndex - 1]).ToString();
            }
            cb.Tag = cb.SelectedIndex; // the old unit of the next change, also one made from the keyboard
        }

        /// <summary>
        /// Unlike convertArr, this also checks that the previous unit was a real one (Tag above 0),
        /// so switching away from index 0 leaves the number unchanged. For example, going from
        /// index 2 to index 1 multiplies the text by arr[1, 0].
        /// </summary>
        void convertArrDouble(double[,] arr, ComboBox cb, TextBox tb)
        {
            if (cb.SelectedIndex > 0 && !string.IsNullOrWhiteSpace(tb.Text))
            {
                int ind = Convert.ToInt32(cb.Tag);
                if (ind > 0)
                {
                    // The row comes from the previous unit index and the column from the new one,
                    // and the cell holds the direct multiplier between them.
                    tb.Text = (Convert.ToDouble(tb.Text) * arr[ind - 1, cb.SelectedIndex - 1]).ToString();
                }
            }
            cb.Tag = cb.SelectedIndex;
        }

        /// <summary>
        /// Only an exact empty string counts. Whitespace counts as filled, unlike the
        /// IsNullOrWhiteSpace checks elsewhere in this class.
        /// </summary>
        bool checkTextBoxEmpty(TextBox tb)
        {
            return tb.Text == "";
        }

        /// <summary>
        /// Index 0 is the no-unit entry, and -1 (nothing selected) is also rejected.
        /// </summary>
        bool checkSelect(ComboBox cb)
        {
            return cb.SelectedIndex > 0;
        }

        /// <summary>
        /// Only direct children are searched, so radio buttons inside a nested container are not
        /// seen. A checked but disabled button does not count.
        /// </summary>
        bool checkRadioButtons(Control c)
        {
            return c.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked && n.Enabled) != null;

        }


        /// <summary>
        /// Text boxes are always cleared and disabled whatever state is passed, while the panel and
        /// its combo boxes take state. Setting SelectedIndex to 0 throws on an empty combo box.
        /// When the index actually changes, it raises SelectedIndexChanged, which runs the handlers
        /// above and refreshes the Tag.
        /// </summary>
        void resetPanel(Panel c, bool state = false)
        {
            c.Enabled = state;
            foreach (Control p in c.Controls)
            {
                if (p is TextBox)
                {
                    p.Text = "";
                    p.Enabled = false;
                }
                else if (p is ComboBox)
                {
                    p.Enabled = state;
                    (p as ComboBox).SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same as resetPanel, except the group box's own Enabled is left alone and radio buttons
        /// are unchecked, which raises their CheckedChanged handlers.
        /// </summary>
        void resetGroupBox(GroupBox c, bool state = false)
        {
            foreach (Control p in c.Controls)
            {
                if (p is TextBox)
                {
                    p.Text = "";
                    p.Enabled = false;
                }
                else if (p is ComboBox)
                {
                    p.Enabled = state;
                    (p as ComboBox).SelectedIndex = 0;
                }
                else if (p is RadioButton) (p as RadioButton).Checked = false;
            }
        }



        /// <summary>
        /// Runs on every text change. Text that fails to parse keeps val at -1, so it is rejected
        /// along with zero and negative values. Clearing the text raises this event again, but
        /// blank text passes the first check, so the handler does not loop.
        /// </summary>
        void fprTextBox_TextChanged(object sender, EventArgs e)
        {
            // limitations

            if (!string.IsNullOrWhiteSpace((sender as TextBox).Text))
            {
                double val = -1;
                try
                {
                    val = Convert.ToDouble((sender as TextBox).Text);
                }
                catch (Exception) { }
                if (!(val > 0))
                {
                    (sender as TextBox).Text = "";
                    MessageBox.Show("Неверно задан расход через регулятор давления", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

        }

        /// <summary>
        /// val starts at 0, so text that fails to parse is treated like zero and cleared. Negative
        /// numbers are accepted.
        /// </summary>
        void TextBox_TextChanged_NoZero(object sender, EventArgs e)
        {
            // limitations

            if (!string.IsNullOrWhiteSpace((sender as TextBox).Text))
            {
                double val = 0;
                try
                {
                    val = Convert.ToDouble((sender as TextBox).Text);
                }
                catch (Exception) { }
                if (val == 0)
                {
                    (sender as TextBox).Text = "";
                    MessageBox.Show("Введите чиловое значение, не равное нулю", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

        }


        /// <summary>
        /// The default of 0 makes unparsable text fail the greater-than-zero test, so it is cleared
        /// the same way as zero or negative input.
        /// </summary>
        void TextBox_TextChanged_MoreZero(object sender, EventArgs e)
        {
            // limitations

            if (!string.IsNullOrWhiteSpace((sender as TextBox).Text))
            {
                double val = 0;
                try
                {
                    val = Convert.ToDouble((sender as TextBox).Text);
                }
                catch (Exception) { }
                if (!(val > 0))
                {
                    (sender as TextBox).Text = "";
                    MessageBox.Show("Введите чиловое значение, больше нуля", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

        }

        /// <summary>
        /// Unlike ScaleByUnitIndex, an index with no case, including 2, returns the parsed value
        /// unchanged rather than -1. Empty text gives 0. For example, "3" with index 1 gives
        /// 3,000,000.
        /// </summary>
        double ConvertByUnitIndex(string p, int index)
        {
            if (!string.IsNullOrWhiteSpace(p))
            {
                double val = Convert.ToDouble(p);
                switch(index)
                {
                    case 0:
                        val *= 1000;
                        break;
                    case 1:
                        val *= 1E+06;
                        break;
                    case 3:
                        val *= 1162222.22;
                        break;
                    case 4:
                        val *= 1.16222222;
                        break;
                }
                return val;
            }
            return 0;
        }

        /// <summary>
        /// Remembers the selection before the user picks a new one. The conversion in
        /// SelectedIndexChanged relies on the Tag to know the old unit; convertArr and
        /// convertArrDouble record it again after each change, for changes made without a drop-down.
        /// </summary>
        private void setTag_ComboBox_DropDown(object sender, EventArgs e)
        {
            (sender as ComboBox).Tag = (sender as ComboBox).SelectedIndex;
        }

        /// <summary>
        /// Both boxes are disabled first. The water option empties them, while each glycol option
        /// re-enables them and keeps their text. regulatorFluidCp parses ws1TextBox1 only in the
        /// glycol cases, so an emptied box is never read for water.
        /// </summary>
        private void ws1RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ws1TextBox2.Enabled = ws1TextBox1.Enabled = false;
            switch ((sender as RadioButton).Name)
            {
                case "ws1RadioButton1":
                    ws1TextBox2.Text = ws1TextBox1.Text = "";
                    break;
                case "ws1RadioButton2":
                    ws1TextBox2.Enabled = ws1TextBox1.Enabled = true;
                    break;
                case "ws1RadioButton3":
                    ws1TextBox2.Enabled = ws1TextBox1.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Mirrors the ws1 handler for the ws2 controls that valveFluidCp reads.
        /// </summary>
        private void ws2RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ws2TextBox2.Enabled = ws2TextBox1.Enabled = false;
            switch ((sender as RadioButton).Name)
            {
                case "ws2RadioButton1":
                    ws2TextBox2.Text = ws2TextBox1.Text = "";
                    break;
                case "ws2RadioButton2":
                    ws2TextBox2.Enabled = ws2TextBox1.Enabled = true;
                    break;
                case "ws2RadioButton3":
                    ws2TextBox2.Enabled = ws2TextBox1.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Each of the eight lp combo boxes is paired with the text box of the same number, and all
        /// of them convert through the single factor list arrConvert3. The enable, clear and
        /// convert order matches fprComboBox_SelectedIndexChanged.
        /// </summary>
        private void lpComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((sender as ComboBox).Name)
            {
                case "lp1ComboBox1":
                    lp1TextBox1.Enabled = checkSelect(sender as ComboBox);
                    lp1TextBox1.Text = lp1TextBox1.Enabled ? lp1TextBox1.Text : "";
                    convertArr(arrConvert3, sender as ComboBox, lp1TextBox1);
                    break;
                case "lp1ComboBox2":
                    lp1TextBox2.Enabled = checkSelect(sender as ComboBox);
                    lp1TextBox2.Text = lp1TextBox2.Enabled ? lp1TextBox2.Text : "";
                    convertArr(arrConvert3, sender as ComboBox, lp1TextBox2);
                    break;
                case "lp1ComboBox3":
                    lp1TextBox3.Enabled = checkSelect(sender as ComboBox);
                    lp1TextBox3.Text = lp1TextBox3.Enabled ? lp1TextBox3.Text : "";
                    convertArr(arrConvert3, sender as ComboBox, lp1TextBox3);
                    break;
                case "lp1ComboBox4":
                    lp1TextBox4.Enabled = checkSelect(sender as ComboBox);
                    lp1TextBox4.Text = lp1TextBox4.Enabled ? lp1TextBox4.Text : "";
                    convertArr(arrConvert3, sender as ComboBox, lp1TextBox4);
                    break;
                case "lp2ComboBox1":
                    lp2TextBox1.Enabled = checkSelect(sender as ComboBox);
                    lp2TextBox1.Text = lp2TextBox1.Enabled ? lp2TextBox1.Text : "";
                    convertArr(arrConvert3, sender as ComboBox, lp2TextBox1);
                    break;
                case "lp2ComboBox2":
                    lp2TextBox2.Enabled = checkSelect(sender as ComboBox);
                    lp2TextBox2.Text = lp2TextBox2.Enabled ? lp2TextBox2.Text : "";
                    convertArr(arrConvert3, sender as ComboBox, lp2TextBox2);
                    break;
                case "lp3ComboBox1":
                    lp3TextBox1.Enabled = checkSelect(sender as ComboBox);
                    lp3TextBox1.Text = lp3TextBox1.Enabled ? lp3TextBox1.Text : "";
                    convertArr(arrConvert3, sender as ComboBox, lp3TextBox1);
                    break;
                case "lp3ComboBox2":
                    lp3TextBox2.Enabled = checkSelect(sender as ComboBox);
                    lp3TextBox2.Text = lp3TextBox2.Enabled ? lp3TextBox2.Text : "";
                    convertArr(arrConvert3, sender as ComboBox, lp3TextBox2);
                    break;
            }
        }
    }
}
