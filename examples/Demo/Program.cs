/*
 * Builds a borderless, initially invisible window that holds a version label and an image button.
 * It wires shared handlers so the window can be dragged by its top area or by the label, the
 * button swaps images on hover and fades the window out when clicked, and the window fades in once
 * shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TicTacToe
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form frm = new Form();
            frm.FormBorderStyle = FormBorderStyle.None;
            // Starting at zero opacity gives the FadeIn on Shown something to raise; without it
            // the window would appear at full opacity at once.
            frm.Opacity = 0;

            Label lbl = new Label();
            lbl.Text = "TicTacToe " + Common.versione;
            lbl.Location = new Point(10, 5);

            PictureBox btn = new PictureBox();
            btn.Tag = "btnEsci";
            btn.SizeMode = PictureBoxSizeMode.AutoSize;
            btn.Location = new Point(80, 120);
            // Calling the leave handler directly gives the button its normal image before any
            // MouseLeave has fired.
            Common.LeaveButtons(btn, EventArgs.Empty);

            frm.Controls.Add(lbl);
            frm.Controls.Add(btn);
            frm.MouseDown += Common.Form_MouseDown;
            frm.MouseMove += Common.Form_MouseMove;
            frm.MouseUp += Common.Form_MouseUp;
            lbl.MouseDown += Common.Label_MouseDown;
            lbl.MouseMove += Common.Label_MouseMove;
            // Releasing the label reuses the form's handler, as the tests do, to end a drag begun
            // on the label.
            lbl.MouseUp += Common.Form_MouseUp;
            btn.MouseEnter += Common.HoverButtons;
            btn.MouseLeave += Common.LeaveButtons;
            btn.Click += (sender, e) => Common.FadeOut(frm);
            frm.Shown += (sender, e) => Common.FadeIn(frm);
            Application.Run(frm);
        }
    }
}
