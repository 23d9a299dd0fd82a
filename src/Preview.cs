using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace MnSUtility
{
    /// <summary>
    /// Shows a shot and saves it to a file. The save dialog's filter lists the formats in the
    /// order of formats, so FilterIndex - 1 indexes it. The macro type numbers 1..7 use the same
    /// order.
    /// </summary>
    public partial class Preview : Form
    {
        public static ImageFormat[] formats = { ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Tiff, ImageFormat.Png, ImageFormat.Emf, ImageFormat.Wmf };

        public Preview(Image img)
        {
            InitializeComponent();
            this.pbImage.Image = img;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.sfdSave.ShowDialog(this) == DialogResult.OK)
            {
                this.pbImage.Image.Save(this.sfdSave.FileName, formats[this.sfdSave.FilterIndex - 1]);
                this.Close();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
