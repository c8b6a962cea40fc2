/*
 * Shows a borderless, screen-centered splash form whose label says a database export is underway.
 */
using System.Windows.Forms;

namespace ELNETIA
{
    public partial class ExportingSplash : Form
    {
        public ExportingSplash()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates the label and sets its generic
            // text.
            waitinglabel.Text = "Exporting DB. Please, Waiting......";
            this.StartPosition = FormStartPosition.CenterScreen;
        }

    }
}
