/*
 * Tests the valve tab (tab 1). Filled opens it through button4 and sets water, a 3 м3/ч flow, two
 * pressure losses and the cavitation inputs for a two- or three-way valve. Tests click vButton
 * inside Messages and read dataGridView2 through RegulatorTests.Row. Catalogue edits run in
 * WithData, which adds or removes rows of tablev_71 in a temporary data.txt. Loaded waits for the
 * picture box's background load so the image size can be compared.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using static RenveTra.Tests.FormDriver;

namespace RenveTra.Tests
{
    public class ValveTests
    {
        /// <summary>Tab 1 filled: heating, water, 3 м3/ч, losses 1 / 0.5 бар, 6 бар and 70 °С for cavitation.</summary>
        internal static MainForm Filled(int valveType)
        {
            MainForm form = Open("button4");
            Check(form, "aaRadioButton2", "tvRadioButton" + valveType, "tdRadioButton1", "ws2RadioButton1", "fvRadioButton1");
            Enter(form, "fvTextBox1", 3, "fvComboBox1", "м3/ч");
            Enter(form, "lpvTextBox1", 1, "lpvComboBox1", "бар");
            Enter(form, "lpvTextBox2", 0.5, "lpvComboBox2", "бар");
            Enter(form, "calcvTextBox1", 6, "calcvComboBox1", "бар");
            Enter(form, "calcvTextBox2", 70);
            return form;
        }

        [Theory]
        [InlineData(1, "2Х")]
        [InlineData(2, "3Х")]
        public void SelectionFillsTableForEachValveType(int valveType, string ways)
        {
            using (MainForm form = Filled(valveType))
            {
                Assert.Empty(Messages(() => Get<Button>(form, "vButton").PerformClick()));
                DataGridView grid = Get<DataGridView>(form, "dataGridView2");
                Assert.True(grid.Visible);
                Assert.True(Get<Button>(form, "button2").Visible);
                // Thirteen columns allow Row indexes up to 12, where the drive column is read
                // below.
                Assert.Equal(13, grid.Columns.Count);
                // Kvs 2.5 (computed 3.03) at DN15 gives 4.7 m/s, so DN20 follows
                Assert.Equal(2, grid.Rows.Count);
                string[] first = RegulatorTests.Row(grid, 0), second = RegulatorTests.Row(grid, 1);
                // The smallest DN comes first, and a larger DN row follows it. The first row also
                // has "возможен шум" in column 7 and "6 (10)" in column 10.
                Assert.Equal(new[] { "Клапан " + ways + " DN15 Kvs 2.5", "2.5", "15" }, new[] { first[0], first[1], first[2] });
                Assert.Equal(new[] { "Клапан " + ways + " DN20 Kvs 6.3", "6.3", "20" }, new[] { second[0], second[1], second[2] });
                Assert.Equal("возможен шум", first[7]);
                Assert.Equal("6 (10)", first[10]);
                Assert.Equal("Рабочая среда - вода", Get<Label>(form, "label46").Text);
            }
        }

        [Fact]
        public void FlowIsComputedFromHeatLoad()
        {
            using (MainForm form = Filled(1))
            {
                Check(form, "fvRadioButton2");
                // Heat-load mode disables fvTextBox6, the box used by the other mode.
                Assert.False(Get<TextBox>(form, "fvTextBox6").Enabled);
                Enter(form, "fvTextBox2", 90);
                Enter(form, "fvTextBox3", 70);
                Enter(form, "fvTextBox10", 69.8, "fvComboBox2", "кВт");
                Assert.Empty(Messages(() => Get<Button>(form, "vButton").PerformClick()));
                // 69.8 кВт · 3.6 / (4.196 кДж/(кг·К) · 20 К) ≈ 2994 кг/ч
                Assert.InRange(double.Parse(Get<TextBox>(form, "fvTextBox11").Text), 2985, 3000);
                // About 2994 кг/ч gives the same first model as 3 м3/ч.
                Assert.Equal("Клапан 2Х DN15 Kvs 2.5", RegulatorTests.Row(Get<DataGridView>(form, "dataGridView2"), 0)[0]);
            }
        }

        [Fact]
        public void ValveMissingFromCatalogIsReported()
        {
            using (MainForm form = Filled(1))
            {
                // Removing the DN15 Kvs 2.5 row makes the first grid row report "Решение не
                // найдено" without any message box.
                WithData(data => data["tablev_71"].Single(row => (string)row["a"] == "Клапан 2Х DN15 Kvs 2.5").Remove(),
                    () => Assert.Empty(Messages(() => Get<Button>(form, "vButton").PerformClick())));
                Assert.Equal("Решение не найдено", RegulatorTests.Row(Get<DataGridView>(form, "dataGridView2"), 0)[0]);
            }
        }

        [Fact]
        public void ValveWithTwoDrivesKeepsEachRowOnItsDn()
        {
            using (MainForm form = Filled(1))
            {
                // No combo box is given, so the м3/ч unit set by Filled stays.
                Enter(form, "fvTextBox1", 6.3);
                // 6.3 м3/ч: Kvs 6.3 on DN20, then DN25 (offered with two drives), then DN32
                WithData(data =>
                {
                    // Two DN25 Kvs 4 rows differ only in m. Each must become its own grid row,
                    // with the drive in column 12 and the same values in columns 3 and 6.
                    foreach (string drive in new[] { "Привод 1", "Привод 2" })
                        ((JArray)data["tablev_71"]).Add(new JObject { { "a", "Клапан 2Х DN25 Kvs 4" }, { "b", 4 }, { "c", 25 }, { "k", "3 (20)" }, { "l", 16 }, { "m", drive } });
                }, () => Assert.Empty(Messages(() => Get<Button>(form, "vButton").PerformClick())));
                DataGridView grid = Get<DataGridView>(form, "dataGridView2");
                Assert.Equal(new[] { "Клапан 2Х DN20 Kvs 6.3", "Клапан 2Х DN25 Kvs 4", "Клапан 2Х DN25 Kvs 4", "Клапан 2Х DN32 Kvs 16" },
                    Enumerable.Range(0, grid.Rows.Count).Select(i => RegulatorTests.Row(grid, i)[0]));
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    string[] row = RegulatorTests.Row(grid, i);
                    // On every row, the third word of the name must match DN plus column 2.
                    Assert.Equal(row[0].Split(' ')[2], "DN" + row[2]);
                }
                string[] first = RegulatorTests.Row(grid, 1), second = RegulatorTests.Row(grid, 2);
                Assert.Equal(new[] { "Привод 1", "Привод 2" }, new[] { first[12], second[12] });
                Assert.Equal(first[3], second[3]);
                Assert.Equal(first[6], second[6]);
            }
        }

        /// <summary>The picture box loads ImageLocation in the background: wait for it.</summary>
        static Size Loaded(PictureBox picture)
        {
            // While the image is 16 pixels wide it counts as not yet loaded. The loop tries up to
            // 50 times at 20 ms, about one second, then returns whatever size is there.
            for (int i = 0; i < 50 && picture.Image.Width == 16; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return picture.Image.Size;
        }

        [Fact]
        public void PictureFollowsValveType()
        {
            using (MainForm form = Open("button4"))
            {
                PictureBox picture = Get<PictureBox>(form, "vPictureBox");
                Check(form, "tvRadioButton1");
                // Each valve type sets its own ImageLocation, and both pictures are 400×200.
                Assert.EndsWith("img14.png", picture.ImageLocation);
                Assert.Equal(new Size(400, 200), Loaded(picture));
                Check(form, "tvRadioButton2");
                Assert.EndsWith("img15.png", picture.ImageLocation);
                Assert.Equal(new Size(400, 200), Loaded(picture));
            }
        }

        [Fact]
        public void InputErrorsStopTheSelection()
        {
            using (MainForm form = Open("button4"))
            {
                // On a fresh tab, the first check reports that no application is chosen, and the
                // grid stays hidden.
                Assert.Contains("Не выбрана область применения", Assert.Single(Messages(() => Get<Button>(form, "vButton").PerformClick())));
                Assert.False(Get<DataGridView>(form, "dataGridView2").Visible);
            }
            using (MainForm form = Filled(1))
            {
                Check(form, "fvRadioButton2");
                // Here supply is 70 and return 90, the reverse of the valid 90/70 case. The
                // temperatures are rejected and the grid gets no rows.
                Enter(form, "fvTextBox2", 70);
                Enter(form, "fvTextBox3", 90);
                Enter(form, "fvTextBox10", 50, "fvComboBox2", "кВт");
                Assert.Contains("Неверно заданы температуры", Assert.Single(Messages(() => Get<Button>(form, "vButton").PerformClick())));
                Assert.Equal(0, Get<DataGridView>(form, "dataGridView2").Rows.Count);
            }
            using (MainForm form = Filled(2))
            {
                // This is the boiling case of the regulator tests: 2 бар at 150 °С, here for the
                // three-way valve.
                Enter(form, "calcvTextBox1", 2, "calcvComboBox1", "бар");
                Enter(form, "calcvTextBox2", 150);
                Assert.Contains("водяной пар", Assert.Single(Messages(() => Get<Button>(form, "vButton").PerformClick())));
                Assert.Equal(0, Get<DataGridView>(form, "dataGridView2").Rows.Count);
            }
        }
    }
}
