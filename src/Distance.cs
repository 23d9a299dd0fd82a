using System;
using System.Drawing;
using System.Windows.Forms;

namespace MnSUtility
{
    /// <summary>
    /// A full-screen overlay for Measure Distance. A left-button drag draws the line. On release
    /// the X and Y differences and the straight distance are shown in pixels and the overlay
    /// closes.
    /// </summary>
    public partial class Distance : Form
    {
        private Point start;
        private Point end;

        public Distance()
        {
            InitializeComponent();
            this.Bounds = Screen.PrimaryScreen.Bounds;
        }

        private void Distance_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.start = e.Location;
                this.end = e.Location;
            }
        }
        private void Distance_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.end = e.Location;
                this.Invalidate();
            }
        }
        private void Distance_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Distance_MouseMove(sender, e);
                int x = Math.Abs(this.end.X - this.start.X);
                int y = Math.Abs(this.end.Y - this.start.Y);

                String s = "";
                s += "X: " + x + " px\n";
                s += "Y: " + y + " px\n";
                s += "Distance: " + Math.Sqrt(x * x + y * y).ToString("0.##") + " px";

                MessageBox.Show(this, s, "Distance", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
        }
        private void Distance_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawLine(Pens.Red, this.start, this.end);
        }
    }
}
