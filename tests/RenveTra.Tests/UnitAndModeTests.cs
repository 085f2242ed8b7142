/*
 * Tests unit combo boxes, mode radio buttons and value checks on the inputs. A unit change
 * converts the number already in its box, and an empty unit clears and disables that box. Each
 * mode radio button enables its own boxes and clears the other mode's. A typed value is checked
 * only when the box is left: Type raises OnValidated after building the text key by key, and a
 * rejected value shows one message and empties only its own box.
 */
using System.Windows.Forms;
using Xunit;
using static RenveTra.Tests.FormDriver;

namespace RenveTra.Tests
{
    public class UnitAndModeTests
    {
        [Theory]
        [InlineData("fprRadioButton1", "fprComboBox1", "fprTextBox1", "м3/ч", 2, "кг/ч", 2000)]
        [InlineData("fprRadioButton2", "fprComboBox2", "fprTextBox4", "кВт", 2, "Вт", 2000)]
        [InlineData("fprRadioButton1", "lp1ComboBox1", "lp1TextBox1", "бар", 1, "кПа", 100)]
        public void UnitChangeConvertsTheValue(string mode, string comboBox, string textBox, string from, double value, string to, double expected)
        {
            using (MainForm form = Open("button3"))
            {
                Check(form, mode);
                // Entering through Unit drops the list down first, so the starting unit is
                // recorded before the value goes in.
                Enter(form, textBox, value, comboBox, from);
                // from the keyboard the list does not drop down
                ComboBox units = Get<ComboBox>(form, comboBox);
                // Even without the drop-down, the value is converted: 2 м3/ч becomes 2000 кг/ч, 2
                // кВт becomes 2000 Вт and 1 бар becomes 100 кПа.
                units.SelectedIndex = units.Items.IndexOf(to);
                Assert.Equal(expected.ToString(), Get<TextBox>(form, textBox).Text);
                // Going back to the first unit restores the original number.
                Unit(form, comboBox, from);
                Assert.Equal(value.ToString(), Get<TextBox>(form, textBox).Text);
                Unit(form, comboBox, "");
                Assert.Equal("", Get<TextBox>(form, textBox).Text);
                Assert.False(Get<TextBox>(form, textBox).Enabled);
            }
        }

        [Fact]
        public void EachModeEnablesOnlyItsFields()
        {
            using (MainForm form = Open("button3"))
            {
                Check(form, "fprRadioButton1");
                Enter(form, "fprTextBox1", 2, "fprComboBox1", "м3/ч");
                Assert.False(Get<ComboBox>(form, "fprComboBox2").Enabled);
                Check(form, "fprRadioButton2");
                Assert.False(Get<ComboBox>(form, "fprComboBox1").Enabled);
                // Switching flow mode empties the flow box of the mode just left.
                Assert.Equal("", Get<TextBox>(form, "fprTextBox1").Text);
                Assert.True(Get<TextBox>(form, "fprTextBox2").Enabled && Get<ComboBox>(form, "fprComboBox2").Enabled);

                Assert.False(Get<TextBox>(form, "ws1TextBox1").Enabled);
                Check(form, "ws1RadioButton2");
                Assert.True(Get<TextBox>(form, "ws1TextBox1").Enabled && Get<TextBox>(form, "ws1TextBox2").Enabled);
                Enter(form, "ws1TextBox1", 40);
                Check(form, "ws1RadioButton1");
                Assert.False(Get<TextBox>(form, "ws1TextBox1").Enabled);
                // Going back to water disables the concentration box and clears the 40 typed into
                // it.
                Assert.Equal("", Get<TextBox>(form, "ws1TextBox1").Text);
            }
            using (MainForm form = Open("button4"))
            {
                // the temperature pair follows the application and the valve type
                Check(form, "fvRadioButton2", "aaRadioButton2", "tvRadioButton2");
                Assert.True(Get<TextBox>(form, "fvTextBox6").Enabled);
                Assert.False(Get<TextBox>(form, "fvTextBox2").Enabled);
                Check(form, "fvRadioButton1");
                Assert.False(Get<ComboBox>(form, "fvComboBox2").Enabled);
                Assert.True(Get<ComboBox>(form, "fvComboBox1").Enabled);
            }
        }

        [Theory]
        [InlineData("fprComboBox1", "fprTextBox1", 0.05, 0, "Неверно задан расход")]
        [InlineData("lp1ComboBox1", "lp1TextBox1", 0.3, -1, "больше нуля")]
        [InlineData(null, "calcrTextBox2", -0.5, 0, "не равное нулю")]
        public void InvalidValueIsRejected(string comboBox, string textBox, double valid, double value, string message)
        {
            using (MainForm form = Open("button3"))
            {
                Check(form, "fprRadioButton1");
                // lp1TextBox2 is filled first and checked at the end, so a rejected value
                // elsewhere must leave it at "1".
                Enter(form, "lp1TextBox2", 1, "lp1ComboBox2", "бар");
                if (comboBox != null)
                    Unit(form, comboBox, comboBox.StartsWith("fpr") ? "м3/ч" : "бар");
                // a value is checked once typed in full, not at each key
                Assert.Empty(Messages(() => Type(form, textBox, valid.ToString())));
                Assert.Equal(valid.ToString(), Get<TextBox>(form, textBox).Text);
                // Typing the invalid value gives exactly one message containing the expected text
                // and empties the box. The cases are 0 м3/ч flow, -1 бар pressure, and a
                // temperature of 0, whereas -0.5 is accepted.
                Assert.Contains(message, Assert.Single(Messages(() => Type(form, textBox, value.ToString()))));
                Assert.Equal("", Get<TextBox>(form, textBox).Text);
                Assert.Equal("1", Get<TextBox>(form, "lp1TextBox2").Text);
            }
        }
    }
}
