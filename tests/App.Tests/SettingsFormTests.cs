/*
 * Tests the settings window against the exe's appSettings file, reaching its private controls by
 * reflection. The static constructor seeds three of the four keys before any form loads. The load
 * test reads those values back, the save test overwrites all four and reopens the file to check
 * them, and the last test runs Main itself. Dialogs and closing are driven by WinForms timers,
 * whose ticks fire only while a message loop runs inside a click or Application.Run.
 */
namespace App.Tests
{
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using App.Records;
    using Xunit;

    public class SettingsFormTests
    {
        /// <summary>
        /// Key order matches the text box order in Fields, so index i pairs a key with a box.
        /// </summary>
        private static readonly string[] Keys =
        {
            Strings.Lookup("ib61eccbaf5cd4b7"),
            Strings.Lookup("bfdee3b9bd883cc"),
            Strings.Lookup("16fd9fad72f955c4f17c"),
            Strings.Lookup("ff30b7b1ba605cbeeb"),
        };

        //Mono 每个进程只读一次 appSettings：在任何窗口加载前写好读取测试的值，第四个键不存在
        static SettingsFormTests()
        {
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            foreach (string key in Keys)
            {
                // Removing every key first resets what an earlier save run wrote, including the
                // fourth key.
                configuration.AppSettings.Settings.Remove(key);
            }
            configuration.AppSettings.Settings.Add(Keys[0], "first");
            configuration.AppSettings.Settings.Add(Keys[1], "second");
            configuration.AppSettings.Settings.Add(Keys[2], "third");
            // Only the changed settings are written.
            configuration.Save(ConfigurationSaveMode.Modified);
        }

        [Fact]
        public void LoadShowsTheConfigValuesAndLeavesAMissingKeyEmpty()
        {
            using (SettingsForm form = new SettingsForm())
            {
                form.Show();

                Assert.Equal(new[] { "first", "second", "third", "" }, Fields(form).Select(field => field.Text));
                // The first two boxes show plain text, and the last two mask their input.
                Assert.Equal(new[] { '\0', '\0', '*', '*' }, Fields(form).Select(field => field.PasswordChar));
            }
        }

        [Fact]
        public void SaveUpdatesAndAddsTheFourKeysAndConfirms()
        {
            using (SettingsForm form = new SettingsForm())
            {
                form.Show();
                string[] values = { "updated", "", "secret", "added" };
                TextBox[] fields = Fields(form);
                for (int i = 0; i < fields.Length; i = i + 1)
                {
                    fields[i].Text = values[i];
                }
                List<Form> boxes = new List<Form>();
                // The timer runs on the UI thread, so it ticks only if the click pumps messages,
                // as a modal box does.
                using (Timer timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        // ToArray snapshots the open forms, because closing a form while
                        // enumerating OpenForms would change the collection underneath.
                        foreach (Form open in Application.OpenForms.Cast<Form>().ToArray().Where(open => open != form))
                        {
                            boxes.Add(open);
                            open.Close();
                        }
                    };
                    timer.Start();
                    Member<Button>(form, "saveButton").PerformClick();
                }

                // Exactly one other form, such as a confirmation, must appear during the click.
                Assert.Single(boxes);
                // Reopening the file reads what was saved rather than values cached earlier; the
                // empty second value must be stored as an empty string.
                KeyValueConfigurationCollection settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
                Assert.Equal(values, Keys.Select(key => settings[key].Value));
            }
        }

        [Fact]
        public void MainOpensTheSettingsWindowAndCloseEndsIt()
        {
            SettingsForm opened = null;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Stopping first makes the handler run once, before the window closes.
                    timer.Stop();
                    opened = Application.OpenForms.OfType<SettingsForm>().Single();
                    Member<Button>(opened, "closeButton").PerformClick();
                };
                timer.Start();
                // Main blocks in Application.Run until the tick clicks close.
                typeof(SettingsForm).Assembly.EntryPoint.Invoke(null, null);
            }

            Assert.True(opened.IsDisposed);
        }

        private static TextBox[] Fields(SettingsForm form)
        {
            return new[] { "firstTextBox", "secondTextBox", "thirdTextBox", "fourthTextBox" }.Select(name => Member<TextBox>(form, name)).ToArray();
        }

        private static T Member<T>(SettingsForm form, string name)
        {
            // If a field is renamed, GetField returns null and this throws, failing the test.
            return (T)typeof(SettingsForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
