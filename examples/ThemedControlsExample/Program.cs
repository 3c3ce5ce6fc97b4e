/*
 * Builds a small form with two themed radios, each beside a label whose text is looked up by
 * resource name, plus a themed button. Each radio writes its check changes to the console. A
 * button click prints the checked radio's label text, or a looked-up message when no radio is
 * checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PowerNap.UI;
using PowerNap.UI.Resources;

namespace ThemedControlsExample
{
    /// <summary>
    /// Hosts the library's controls on one form, as a caller of the library would
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Builds the form and runs it
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Form form = new Form { Text = "PowerNap.UI example", ClientSize = new Size(220, 120) };
            // The names array sets how many rows are built, and each row sits 30 pixels below the
            // previous one, so the second row is at y=42.
            string[] names = { "USERNAME_LABEL_TEXT", "BARCODE_LABEL_TEXT" };
            ThemedRadio[] radios = new ThemedRadio[names.Length];
            // Radios and labels share an index so the button handler can map the checked radio to
            // its label.
            Label[] labels = new Label[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                ThemedRadio radio = radios[i] = new ThemedRadio { Location = new Point(12, 12 + 30 * i), Size = new Size(16, 16) };
                Label label = labels[i] = new Label { Text = Globalized.GetUIString(names[i]), Location = new Point(36, 12 + 30 * i), AutoSize = true };
                // The lambda captures this iteration's label and radio locals, so each handler
                // reports its own row.
                radio.CheckChanged += (source, args) => Console.WriteLine("{0}: Checked = {1}", label.Text, radio.Checked);
                form.Controls.Add(radio);
                form.Controls.Add(label);
            }
            ThemedButton button = new ThemedButton
            {
                Text = Globalized.GetUIString("SEARCH_BUTTON_TEXT"),
                Location = new Point(12, 76),
                Size = new Size(100, 30),
                NormalBackgroundImage = (Image)Globalized.GetImage("radiobutton_off"),
                HoverBackgroundImage = (Image)Globalized.GetImage("radiobutton_off_disabled"),
                DownBackgroundImage = (Image)Globalized.GetImage("radiobutton_on_disabled")
            };
            button.Click += (source, args) =>
            {
                // FindIndex returns -1 when no radio is checked, for example before any click, and
                // that selects the message.
                int index = Array.FindIndex(radios, radio => radio.Checked);
                Console.WriteLine(index < 0 ? Globalized.GetUIMessageString("SELECT_VALUE_ERROR_MESSAGE") : labels[index].Text);
            };
            form.Controls.Add(button);
            Application.Run(form);
        }
    }
}
