/*
 * Tests the regulator tab (tab 0). Filled opens it through button3 and enters a full valid set of
 * inputs for one of three regulator types. Each test then changes some inputs, clicks rButton
 * inside Messages, and checks the message boxes, the dataGridView1 rows and the result label.
 * Catalogue cases run through WithData against an edited copy of data.txt, such as a removed model
 * or a shortened Kvs series. Row reads a grid row as strings and is shared with ValveTests.
 */
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using static RenveTra.Tests.FormDriver;

namespace RenveTra.Tests
{
    public class RegulatorTests
    {
        /// <summary>Tab 0 filled for the given type: water, 2 м3/ч from a meter, 6 бар and 70 °С for cavitation.</summary>
        internal static MainForm Filled(int type, double setPoint = 1)
        {
            MainForm form = Open("button3");
            Check(form, "eorRadioButton" + type, "ws1RadioButton1", "fprRadioButton1");
            Enter(form, "fprTextBox1", 2, "fprComboBox1", "м3/ч");
            // Type 1 takes four pressures and the other types take two. With setPoint 1, type 1
            // gets 0.3, 1, 6 and 3 бар, and setPoint scales only the second and third values. Type
            // 2 gets 6 and 3 бар, and type 3 gets 3 and 1 бар.
            if (type == 1)
            {
                Enter(form, "lp1TextBox1", 0.3, "lp1ComboBox1", "бар");
                Enter(form, "lp1TextBox2", setPoint, "lp1ComboBox2", "бар");
                Enter(form, "lp1TextBox3", 6 * setPoint, "lp1ComboBox3", "бар");
                Enter(form, "lp1TextBox4", 3, "lp1ComboBox4", "бар");
            }
            else
            {
                Enter(form, "lp" + type + "TextBox1", type == 2 ? 6 : 3, "lp" + type + "ComboBox1", "бар");
                Enter(form, "lp" + type + "TextBox2", type == 2 ? 3 : 1, "lp" + type + "ComboBox2", "бар");
            }
            // The cavitation pressure and temperature are entered last; the temperature has no
            // unit box.
            Enter(form, "calcrTextBox1", 6, "calcrComboBox1", "бар");
            Enter(form, "calcrTextBox2", 70);
            return form;
        }

        internal static string[] Row(DataGridView grid, int row)
        {
            // There is one entry per grid column. A null cell stays null through ?., so an empty
            // cell compares as null rather than "".
            string[] cells = new string[grid.Columns.Count];
            for (int i = 0; i < cells.Length; i++)
                cells[i] = grid.Rows[row].Cells[i].Value?.ToString();
            return cells;
        }

        [Theory]
        [InlineData(1, new[] { "Р1 DN25 Kvs 6.3 (0.2-1.6)" })]
        [InlineData(2, new[] { "Р2 DN15 Kvs 1.6 (2-6)", "Р2 DN20 Kvs 4 (2-6)" })]
        [InlineData(3, new[] { "Р3 DN15 Kvs 2.5 (1-4)", "Р3 DN20 Kvs 4 (1-4)" })]
        public void SelectionFillsTableForEachType(int type, string[] models)
        {
            using (MainForm form = Filled(type))
            {
                Assert.Empty(Messages(() => Get<Button>(form, "rButton").PerformClick()));
                DataGridView grid = Get<DataGridView>(form, "dataGridView1");
                Assert.True(grid.Visible);
                Assert.True(Get<Button>(form, "button1").Visible);
                Assert.Equal(models.Length, grid.Rows.Count);
                for (int i = 0; i < models.Length; i++)
                {
                    string[] row = Row(grid, i);
                    // The expected cells come from the model name itself. For example, "Р2 DN15
                    // Kvs 1.6 (2-6)" splits into parts[1] "DN15", parts[3] "1.6" and parts[4]
                    // "(2-6)". That gives "1.6" in column 1, "15" in column 2 and "2...6" in
                    // column 4.
                    string[] parts = models[i].Split(' ');
                    Assert.Equal(models[i], row[0]);
                    Assert.Equal(parts[3], row[1]);
                    Assert.Equal(parts[1].Substring(2), row[2]);
                    Assert.Equal(parts[4].Trim('(', ')').Replace("-", "..."), row[4]);
                    // With these inputs, column 8 reads "Нет" on every row.
                    Assert.Equal("Нет", row[8]);
                }
                Assert.Equal("Рабочая среда - вода", Get<Label>(form, "ws1ResultLabel").Text);
                // Only type 1 has a fifth pressure box, which the selection fills.
                if (type == 1)
                    Assert.Equal("2", Get<TextBox>(form, "lp1TextBox5").Text);
            }
        }

        [Theory]
        [InlineData(2, "этиленгликоль")]
        [InlineData(3, "пропиленгликоль")]
        public void GlycolMediumIsUsedAndShown(int medium, string name)
        {
            using (MainForm form = Filled(1))
            {
                // Choosing a glycol enables concentration and temperature boxes, and the label
                // then reports both values.
                Check(form, "ws1RadioButton" + medium);
                Enter(form, "ws1TextBox1", 40);
                Enter(form, "ws1TextBox2", 70);
                Assert.Empty(Messages(() => Get<Button>(form, "rButton").PerformClick()));
                Assert.Equal("Рабочая среда - " + name + " 40%, 70 °С", Get<Label>(form, "ws1ResultLabel").Text);
                Assert.StartsWith("Р1 DN", Row(Get<DataGridView>(form, "dataGridView1"), 0)[0]);
            }
        }

        [Fact]
        public void FlowIsComputedFromHeatLoad()
        {
            using (MainForm form = Filled(1))
            {
                Check(form, "fprRadioButton2");
                Enter(form, "fprTextBox2", 90);
                Enter(form, "fprTextBox3", 70);
                Enter(form, "fprTextBox4", 46.5, "fprComboBox2", "кВт");
                Assert.Empty(Messages(() => Get<Button>(form, "rButton").PerformClick()));
                // 46.5 кВт · 3.6 / (4.196 кДж/(кг·К) · 20 К) ≈ 1995 кг/ч
                Assert.InRange(double.Parse(Get<TextBox>(form, "fprTextBox5").Text), 1990, 2000);
                // The computed flow of about 1995 кг/ч leads to the same model that the 2 м3/ч of
                // Filled(1) gives.
                Assert.Equal("Р1 DN25 Kvs 6.3 (0.2-1.6)", Row(Get<DataGridView>(form, "dataGridView1"), 0)[0]);
            }
        }

        [Fact]
        public void InputErrorsStopTheSelection()
        {
            using (MainForm form = Open("button3"))
            {
                // On a fresh tab nothing is chosen. The first check complains about the regulator
                // type, and the grid stays hidden.
                Assert.Contains("Не выбрано исполнение регулятора", Assert.Single(Messages(() => Get<Button>(form, "rButton").PerformClick())));
                Assert.False(Get<DataGridView>(form, "dataGridView1").Visible);
            }
            using (MainForm form = Filled(1))
            {
                // 2 бар at 150 °С is below the saturation pressure (4.76 бар): the water boils
                Enter(form, "calcrTextBox1", 2, "calcrComboBox1", "бар");
                Enter(form, "calcrTextBox2", 150);
                Assert.Contains("водяной пар", Assert.Single(Messages(() => Get<Button>(form, "rButton").PerformClick())));
                Assert.False(Get<DataGridView>(form, "dataGridView1").Visible);
            }
            using (MainForm form = Filled(1))
            {
                Check(form, "fprRadioButton2");
                Enter(form, "fprTextBox2", 80);
                // Equal supply and return temperatures (80 and 80) leave a zero difference. The
                // flow cannot be computed, and fprTextBox5 stays empty.
                Enter(form, "fprTextBox3", 80);
                Enter(form, "fprTextBox4", 46.5, "fprComboBox2", "кВт");
                Assert.Contains("Неверно заданы данные для вычисления расхода", Assert.Single(Messages(() => Get<Button>(form, "rButton").PerformClick())));
                Assert.Equal("", Get<TextBox>(form, "fprTextBox5").Text);
            }
            using (MainForm form = Filled(1))
            {
                // Picking the empty unit clears the cavitation pressure, so the cavitation inputs
                // are incomplete.
                Unit(form, "calcrComboBox1", "");
                Assert.Contains("Не заданы параметры для расчета регулятора на кавитацию", Assert.Single(Messages(() => Get<Button>(form, "rButton").PerformClick())));
                Assert.False(Get<DataGridView>(form, "dataGridView1").Visible);
            }
        }

        /// <summary>
        /// Single throws unless exactly one row of table71 has the given name, so a renamed model
        /// fails the test setup.
        /// </summary>
        static JToken Model(JObject data, string name)
        {
            return data["table71"].Single(row => (string)row["name"] == name);
        }

        [Fact]
        public void ModelMissingFromCatalogIsReported()
        {
            using (MainForm form = Filled(1))
            {
                // With the model that would be chosen removed, no message box appears. The row
                // reads "Решение не найдено", yet its range column still shows 0.2...1.6.
                WithData(data => Model(data, "Р1 DN25 Kvs 6.3 (0.2-1.6)").Remove(),
                    () => Assert.Empty(Messages(() => Get<Button>(form, "rButton").PerformClick())));
                string[] row = Row(Get<DataGridView>(form, "dataGridView1"), 0);
                Assert.Equal("Решение не найдено", row[0]);
                Assert.Equal("0.2...1.6", row[4]);
            }
        }

        [Fact]
        public void LastKvsOfTheSeriesStillStepsToLargerDn()
        {
            using (MainForm form = Filled(1))
            {
                // Kvs 6.3 ends the series and sits on DN15, where 2 м3/ч run at 3.1 m/s
                WithData(data =>
                {
                    // Dropping Kvs values above 6.3 makes 6.3 the last in the series. The DN10
                    // model kept at DN20 must still appear as the second row, with Kvs 10,
                    // although 10 is no longer in table5.
                    data["table5"] = new JArray(data["table5"].Where(kvs => (double)kvs <= 6.3));
                    Model(data, "Р1 DN25 Kvs 6.3 (0.2-1.6)")["d"] = 15;
                    Model(data, "Р1 DN32 Kvs 10 (0.2-1.6)")["d"] = 20;
                }, () => Assert.Empty(Messages(() => Get<Button>(form, "rButton").PerformClick())));
                DataGridView grid = Get<DataGridView>(form, "dataGridView1");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(new[] { "Р1 DN32 Kvs 10 (0.2-1.6)", "10", "20" }, Row(grid, 1).Take(3));
            }
        }

        [Fact]
        public void SetPointOutsideEveryRangeFindsNoModel()
        {
            // With setPoint 20, the second and third pressures become 20 and 120 бар. The grid
            // then holds a single row whose column 4 carries the message and whose model cell is
            // empty.
            using (MainForm form = Filled(1, setPoint: 20))
            {
                Assert.Empty(Messages(() => Get<Button>(form, "rButton").PerformClick()));
                DataGridView grid = Get<DataGridView>(form, "dataGridView1");
                Assert.Equal("Решение по диапазону настройки не найдено", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells[4].Value);
                Assert.Null(grid.Rows[0].Cells[0].Value);
            }
        }
    }
}
