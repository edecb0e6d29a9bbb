/*
 * Builds a borderless black box centred on screen, with the title in bold azure and a fixed line
 * in orange-red below it. The form and both labels share one click handler, so a click anywhere on
 * it closes it. KeyPreview lets the form's own KeyUp see Escape whichever control has focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SecondKey
{
    /// <summary>
    /// Shown when a list is full: the list's title and a line saying that it takes no more entries.
    /// Escape or a click closes it.
    /// </summary>
    public class MessageForm : Form
    {
        private Label lblTitle;
        private Label lblMessage;

        public MessageForm(string title)
        {
            lblTitle = new Label();
            lblMessage = new Label();
            SuspendLayout();
            // AutoSize lets a long title grow, but the form's 300-pixel client area does not, so a
            // wider title is cut off.
            lblTitle.AutoSize = true;
            lblTitle.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = Color.Azure;
            lblTitle.Location = new Point(9, 3);
            lblTitle.Name = "lblTitle";
            lblTitle.Text = title;
            // The labels cover part of the form, so each needs the handler too; without it a click
            // on the text would not close the box.
            lblTitle.Click += new EventHandler(MessageForm_Click);
            lblMessage.AutoSize = true;
            lblMessage.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMessage.ForeColor = Color.OrangeRed;
            lblMessage.Location = new Point(12, 30);
            lblMessage.Name = "lblMessage";
            lblMessage.Text = "This list takes no more entries.";
            lblMessage.Click += new EventHandler(MessageForm_Click);
            BackColor = Color.Black;
            ClientSize = new Size(300, 60);
            Controls.Add(lblTitle);
            Controls.Add(lblMessage);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "MessageForm";
            // It stays out of the taskbar, so a click or Escape is the way to dismiss it.
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Click += new EventHandler(MessageForm_Click);
            KeyUp += new KeyEventHandler(MessageForm_KeyUp);
            ResumeLayout(false);
            // Applies the labels' AutoSize now, after layout is resumed.
            PerformLayout();
        }

        private void MessageForm_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MessageForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
