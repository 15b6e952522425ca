// Stand-in for the ConsoleControl package (not served here): a UserControl that shows each
// message written to it, in its colour, below the ones before. Only the members that the
// program calls are here.
using System.Drawing;
using System.Windows.Forms;

namespace ConsoleControl
{
    public class ConsoleControl : UserControl
    {
        private RichTextBox output;

        public ConsoleControl()
        {
            output = new RichTextBox();
            output.Dock = DockStyle.Fill;
            output.ReadOnly = true;
            output.BackColor = Color.Black;
            Controls.Add(output);
        }

        public void WriteOutput(string message, Color color)
        {
            output.SelectionStart = output.TextLength;
            output.SelectionLength = 0;
            output.SelectionColor = color;
            output.AppendText(message + "\n");
            output.ScrollToCaret();
        }
    }
}
