/*
 * Drives the shared window helpers on real, shown forms: fading in and out, swapping hover images
 * keyed by the button's Tag, and dragging a form by its top strip or by a child label. Drags are
 * simulated by setting Cursor.Position directly and then calling the handlers. ShownForm fixes the
 * bounds so expected locations can be worked out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace TicTacToe
{
    public class CommonTests
    {
        /// <summary>
        /// The coordinates in these args are zero, so the expected drag results follow from
        /// Cursor.Position alone.
        /// </summary>
        static MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        static Form ShownForm()
        {
            Form frm = new Form();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.StartPosition = FormStartPosition.Manual;
            // A manual start position keeps these bounds after Show, so every drag starts from
            // (100,100).
            frm.Bounds = new Rectangle(100, 100, 300, 200);
            frm.Show();
            return frm;
        }

        [Fact]
        public void FadeInShowsAndFadeOutCloses()
        {
            Form frm = ShownForm();
            frm.Opacity = 0;
            Common.FadeIn(frm);
            Assert.Equal(1, frm.Opacity);
            // Passing false fades to zero without disposing; the default call afterwards disposes
            // the form.
            Common.FadeOut(frm, false);
            Assert.Equal(0, frm.Opacity);
            Assert.False(frm.IsDisposed);
            Common.FadeOut(frm);
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void HoverSwapsToHoverImageAndLeaveSwapsBack()
        {
            PictureBox btn = new PictureBox();
            btn.Tag = "btnEsci";
            Common.HoverButtons(btn, EventArgs.Empty);
            // Only the top-left pixel is compared, so the hover and normal images must differ
            // there.
            Color hover = ((Bitmap)btn.Image).GetPixel(0, 0);
            Common.LeaveButtons(btn, EventArgs.Empty);
            Assert.NotEqual(hover, ((Bitmap)btn.Image).GetPixel(0, 0));
        }

        [Fact]
        public void FormDragsByTopStripOnly()
        {
            Form frm = ShownForm();
            Cursor.Position = new Point(150, 110);
            // The press at (150,110) is 10 px below the form's top edge, and the move to (190,130)
            // shifts the form by (40,20) to (140,120).
            Common.Form_MouseDown(frm, press);
            Cursor.Position = new Point(190, 130);
            Common.Form_MouseMove(frm, press);
            Assert.Equal(new Point(140, 120), frm.Location);
            Common.Form_MouseUp(frm, press);
            Cursor.Position = new Point(200, 200);
            Common.Form_MouseMove(frm, press);
            Assert.Equal(new Point(140, 120), frm.Location);
            // With the form now at (140,120), a press at (200,200) lands 80 px down, outside the
            // drag strip, so the next move leaves the form where it is.
            Common.Form_MouseDown(frm, press);
            Cursor.Position = new Point(250, 250);
            Common.Form_MouseMove(frm, press);
            Assert.Equal(new Point(140, 120), frm.Location);
            frm.Close();
        }

        [Fact]
        public void LabelDragsItsForm()
        {
            Form frm = ShownForm();
            Label lbl = new Label();
            frm.Controls.Add(lbl);
            Cursor.Position = new Point(110, 105);
            // A press on the label at (110,105) followed by a move to (130,125) shifts the parent
            // form by (20,20) to (120,120).
            Common.Label_MouseDown(lbl, press);
            Cursor.Position = new Point(130, 125);
            Common.Label_MouseMove(lbl, press);
            Assert.Equal(new Point(120, 120), frm.Location);
            Common.Form_MouseUp(lbl, press);
            frm.Close();
        }
    }
}
