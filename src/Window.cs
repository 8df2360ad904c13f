/*
 * A form collects text, a one-character delimiter, a basename and a compress flag, and on click
 * passes them to a Spawn object whose save event writes each reported piece to a numbered file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SpawnFile
{
    class Window : Form
    {   public TextBox  textBox = new TextBox { Multiline = true, Dock = DockStyle.Fill };
        /// <summary>
        /// Only the first character is read as the delimiter, and MaxLength limits typed input to
        /// that one character.
        /// </summary>
        public TextBox  delimiterBox = new TextBox { MaxLength = 1 };
        public TextBox  basenameBox = new TextBox();
        public CheckBox compressBox = new CheckBox { Text = "Compress" };
        public
        Window()
        {   Text = "Spawn File";
            Width = 400;
            Button
            button = new Button { Text = "Spawn" };
            button.Click += Spawn_Click;
            FlowLayoutPanel
            panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            panel.Controls.AddRange(new Control[] { new Label { Text = "Delimiter", AutoSize = true }, delimiterBox,
                                                    new Label { Text = "Basename", AutoSize = true }, basenameBox, compressBox, button });
            // Adding the fill-docked text box before the bottom panel lets the panel take its
            // strip first, so the text box fills only what is left.
            Controls.Add(textBox);
            Controls.Add(panel);
        }
        public void
        Spawn_Click(object sender, EventArgs e)
        {   if (delimiterBox.Text == "")
            {   return;
            }
            Spawn
            spawn = new Spawn();
            spawn.text = textBox.Text;
            spawn.delimiter = delimiterBox.Text[0];
            spawn.compress = compressBox.Checked;
            spawn.Basename = basenameBox.Text;
            // Save is subscribed before Process is called so it can receive the pieces that call
            // reports.
            spawn.save += Save;
            spawn.Process();
        }
        void
        Save(object sender, int idx, string Basename, string content)
        {   File.WriteAllText(Basename + idx + ".txt", content);
        }
        [STAThread]
        static void
        Main()
        {   Application.Run(new Window());
        }
    }
}
