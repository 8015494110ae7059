/*
 * Shows a borderless, maximized, topmost splash screen in sky blue that draws a centered version
 * string, then closes itself after three seconds via a Windows Forms timer.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MiPod
{
    public class FormSplash : Form
    {
        public FormSplash()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.WindowState = FormWindowState.Maximized;
            this.TopMost = true;
            this.BackColor = Color.SkyBlue;

            Timer t = new Timer();
            // At 3000 ms the first Tick arrives three seconds after construction.
            t.Interval = 3000;
            t.Tick += new EventHandler(timer_Tick);
            t.Enabled = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            Graphics g = e.Graphics;
            Font font = new Font(this.Font.Name, 10, FontStyle.Bold);


            // Text is centered in the primary screen's bounds, not the form's client rectangle.
            g.DrawString("MiPod V1.0.1" , 
                font,
                Brushes.Blue,
                Screen.PrimaryScreen.Bounds,
                sf);
            font.Dispose();
            sf.Dispose();

        }

        /// <summary>
        /// Handles the timer's first tick by disposing the timer and then closing the form.
        /// </summary>
        void timer_Tick(object o, EventArgs e)
        {
            ((Timer)o).Dispose();
            this.Close();
        }
    }
}
