/*
 * Moves a form by dragging it with the left mouse button. On a left press it polls the cursor
 * until the button is released, setting the form's location from how far the cursor has moved
 * since the press.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace FileConversion.Class
{
    public static class clMoveWindow
    {
        public static void frmMouseDown_Event(object sender, MouseEventArgs e, IntPtr handle)
        {
            Form frm = Control.FromHandle(handle) as Form;
            if (e.Button != MouseButtons.Left || frm == null)
            {
                return;
            }

            Point start = Cursor.Position;
            Point origin = frm.Location;
            while ((Control.MouseButtons & MouseButtons.Left) != 0)
            {
                Point now = Cursor.Position;
                // The offset is measured from the press point, not from the last position. For
                // example, a press at (100,100) on a form at (50,50), with the cursor now at
                // (130,110), puts the form at (80,60).
                frm.Location = new Point(origin.X + now.X - start.X, origin.Y + now.Y - start.Y);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
