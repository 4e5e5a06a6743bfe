/*
 * Shared static helpers for the game's borderless WinForms windows: settings held in static
 * properties, blocking opacity fades, hover image swaps for PictureBox buttons, and window
 * dragging. The drag handlers share static state: a mouse-down records the cursor and form
 * positions and may arm dragging, a mouse-move shifts the form by the cursor's travel, and a
 * mouse-up disarms it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TicTacToe.Properties;
using System.Threading;

namespace TicTacToe
{
    public class Common
    {
        public static string versione = "1.0";
        public static int difficolta{ get; set; }
        public static string giocatoreScelto{ get; set; }

        private static bool dragging = false;
        static Point dragCursorPoint;
        static Point dragFormPoint;

        public static void FadeIn(Form frm, double opacity = 1) //Gestisce animazione di Apertura Finestro
        {
            frm.Refresh();
            // Steps opacity up by 0.1 every 25 ms on the calling thread, so a fade from 0 to 1
            // blocks for about 250 ms.
            for (double i = frm.Opacity; i < opacity; i += 0.1)
            {
                frm.Opacity = i;
                Thread.Sleep(25);
            }
            // Sets the exact target, since the 0.1 steps can stop just short of it.
            frm.Opacity = opacity;
        }

        public static void FadeOut(Form frm, bool close = true, double opacity = 0) //Gestisce animazione di Chiusura Finestro
        {
            frm.Refresh();
            for (double i = frm.Opacity; i > opacity; i -= 0.1)
            {
                frm.Opacity = i;
                Thread.Sleep(25);
            }
            frm.Opacity = opacity;
            // With close false the form only stays transparent.
            if (close)
                frm.Close();

        }

        public static void HoverButtons(object sender, EventArgs e) //Permette di variare l'immagine al passaggio del mouse
        {
            PictureBox btn = (PictureBox)sender;
            // The Tag names the resource image, and "<Tag>Hover" must exist as a resource.
            btn.Image = (Image)Resources.ResourceManager.GetObject(btn.Tag.ToString() + "Hover");
        }

        public static void LeaveButtons(object sender, EventArgs e) //Permette di variare l'immagine all'uscita del mouse
        {
            PictureBox btn = (PictureBox)sender;
            btn.Image = (Image)Resources.ResourceManager.GetObject(btn.Tag.ToString());
        }

        public static void Form_MouseDown(object sender, MouseEventArgs e) //Gestisce la funzionalità per trascinare la finestra
        {
            Form frm = (Form)sender;
            Point cursor = Cursor.Position;

            // Only a press within 30 pixels of the window's top edge, in screen coordinates,
            // starts a drag.
            if ((cursor.Y - frm.Location.Y) < 30)
                dragging = true;

            dragCursorPoint = Cursor.Position;
            dragFormPoint = frm.Location;
        }

        public static void Form_MouseMove(object sender, MouseEventArgs e)
        {
            Form frm = (Form)sender;

            if (dragging)
            {
                // Press at (100,10) with the form at (50,0), then move to (130,40): dif is
                // (30,30), so the form moves to (80,30).
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                frm.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }


        public static void Label_MouseDown(object sender, MouseEventArgs e)
        {
            Label lbl = (Label)sender;
            // The label must sit directly on the Form, not inside another container.
            Form frm = (Form)lbl.Parent;
            Point cursor = Cursor.Position;

            if ((cursor.Y - frm.Location.Y) < 30)
                dragging = true;

            dragCursorPoint = Cursor.Position;
            dragFormPoint = frm.Location;
        }

        public static void Label_MouseMove(object sender, MouseEventArgs e)
        {
            Label lbl = (Label)sender;
            Form frm = (Form)lbl.Parent;

            if (dragging)
            {
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                frm.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }


        public static void Form_MouseUp(object sender, MouseEventArgs e)
        {
            // Clears the shared flag for both form and label drags.
            dragging = false;
        }
    }

   
}
