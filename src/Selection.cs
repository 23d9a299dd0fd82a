using System;
using System.Drawing;
using System.Windows.Forms;

namespace MnSUtility
{
    /// <summary>
    /// A full-screen overlay for the selected-area shot. A left-button drag draws the rectangle.
    /// On release a rectangle with width and height goes to Main in screen coordinates and the
    /// overlay closes. An empty one leaves it open for another drag.
    /// </summary>
    public partial class Selection : Form
    {
        private Point start;
        private Rectangle rect = new Rectangle();

        public Selection()
        {
            InitializeComponent();
            this.Bounds = Screen.PrimaryScreen.Bounds;
        }

        private void Selection_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.start = e.Location;
                this.rect = new Rectangle(e.Location, Size.Empty);
            }
        }
        private void Selection_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.rect = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
                this.Invalidate();
            }
        }
        private void Selection_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Selection_MouseMove(sender, e);
                if (this.rect.Width > 0 && this.rect.Height > 0)
                {
                    ((Main)this.Owner).Selection = this.RectangleToScreen(this.rect);
                    this.Close();
                }
            }
        }
        private void Selection_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.Red, this.rect);
        }
    }
}
