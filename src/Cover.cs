using System.Windows.Forms;

namespace MnSUtility
{
    /// <summary>
    /// A full-screen overlay for Get position. A left click passes the clicked screen point to
    /// Main and closes the overlay.
    /// </summary>
    public partial class Cover : Form
    {
        public Cover()
        {
            InitializeComponent();
            this.Bounds = Screen.PrimaryScreen.Bounds;
        }

        private void Cover_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ((Main)this.Owner).CurrentPosition = this.PointToScreen(e.Location);
                this.Close();
            }
        }
    }
}
