/*
 * xUnit tests that drive the application's forms through their private control fields and check
 * the static AppConfig settings those forms read and write. Because AppConfig and Application.Idle
 * are shared process-wide, the assembly disables parallel test runs, and tests that change
 * settings reset them in a finally block.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class IxnoTraTests
{
    /// <summary>
    /// Reads a private instance field by name; a misspelled name makes GetField return null, so the
    /// call fails with NullReferenceException, and a wrong T fails the cast.
    /// </summary>
    static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    [Fact]
    public void MainFormIsMaximizedWithStatusAndEnergyLabels()
    {
        using (MainForm form = new MainForm())
        {
            Assert.Equal(FormWindowState.Maximized, form.WindowState);
            Assert.True(form.Contains(Field<Label>(form, "missionStatusLabel")));
            Assert.True(form.Contains(Field<Label>(form, "missionConsumedEnergyLabel")));
            OptionsForm shown = null;
            // On each idle pass the first handler records the first open OptionsForm and the
            // second closes it, so a form the click opens with its own message loop is dismissed
            // and the test can continue.
            EventHandler close = (s, e) => shown = shown ?? Application.OpenForms.OfType<OptionsForm>().FirstOrDefault();
            close += (s, e) => shown?.Close();
            Application.Idle += close;
            form.Show();
            Field<ToolStripMenuItem>(form, "optionsMenuItem").PerformClick();
            // Application.Idle is static, so the handler must be removed or it would close forms
            // in later tests.
            Application.Idle -= close;
            Assert.NotNull(shown);
        }
    }

    [Fact]
    public void TextsComeFromResources()
    {
        Assert.Equal("COM", LookupTables.GetText(-1266833973));
        Assert.Equal("", LookupTables.GetText(12345));
    }

    [Fact]
    public void ReadingRecordParsesTextLimits()
    {
        // Limits are parsed as given with no ordering check: min "10" and max "-5" are both
        // accepted.
        ReadingRecord record = new ReadingRecord("a", "10", "-5", "b", "c", "d", "");
        Assert.Equal(10, record.MinValue);
        Assert.Equal(-5, record.MaxValue);
        Assert.Throws<FormatException>(() => new ReadingRecord("a", "x", "1", "b", "c", "d", ""));
        // "AQID" is Base64 for the bytes 1, 2, 3.
        Assert.Equal(new byte[] { 1, 2, 3 }, ByteBlobs.DecodeBytes("AQID"));
    }

    [Fact]
    public void OptionsFormShowsSavedSettings()
    {
        AppConfig.Apply("COM3", 9600, 5);
        try
        {
            using (OptionsForm form = new OptionsForm())
            {
                ComboBox ports = Field<ComboBox>(form, "portComboBox");
                // Ports are listed in numeric order, COM1 through COM60.
                Assert.Equal(Enumerable.Range(1, 60).Select(n => "COM" + n), ports.Items.Cast<string>());
                Assert.Equal("COM3", ports.SelectedItem);
                Assert.Equal("9600", Field<ComboBox>(form, "baudRateComboBox").SelectedItem);
                Assert.Equal("5", Field<ComboBox>(form, "periodComboBox").SelectedItem);
                // For "COM3" the port number box shows only the digits after the prefix, "3".
                Assert.Equal("3", Field<TextBox>(form, "portNumberTextBox").Text);
            }
        }
        finally
        {
            AppConfig.Apply("", 38400, 1);
        }
    }

    [Fact]
    public void ApplyStoresChoicesAndCancelDoesNot()
    {
        try
        {
            using (OptionsForm form = new OptionsForm())
            {
                form.Show();
                Field<ComboBox>(form, "portComboBox").SelectedItem = "COM7";
                Field<ComboBox>(form, "baudRateComboBox").SelectedItem = "115200";
                Field<ComboBox>(form, "periodComboBox").SelectedItem = "10";
                Field<Button>(form, "applyButton").PerformClick();
                // The stored baud rate comes back as an int, while the period comes back as a
                // string.
                Assert.Equal(new object[] { "COM7", 115200, "10" }, new object[] { AppConfig.GetPortName(), AppConfig.GetBaudRate(), AppConfig.GetFrequency() });
                Field<ComboBox>(form, "periodComboBox").SelectedItem = "2";
                // Cancel must not save the period change to "2", so the stored value stays "10".
                Field<Button>(form, "cancelButton").PerformClick();
                Assert.Equal("10", AppConfig.GetFrequency());
            }
        }
        finally
        {
            AppConfig.Apply("", 38400, 1);
        }
    }
}
