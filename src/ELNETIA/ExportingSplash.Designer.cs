using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace ELNETIA
{
    public partial class ExportingSplash : Form
    {
        #region private屬性與方法
        private System.ComponentModel.IContainer components = null;
        private Label waitinglabel;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportingSplash));
            this.waitinglabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // waitinglabel
            // 
            this.waitinglabel.AutoSize = true;
            this.waitinglabel.BackColor = System.Drawing.Color.Transparent;
            this.waitinglabel.Font = new System.Drawing.Font("Gulim", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.waitinglabel.ForeColor = System.Drawing.Color.Red;
            this.waitinglabel.Location = new System.Drawing.Point(114, 55);
            this.waitinglabel.Name = "waitinglabel";
            this.waitinglabel.Size = new System.Drawing.Size(170, 17);
            this.waitinglabel.TabIndex = 2;
            this.waitinglabel.Text = "Please, Waiting......";
            // 
            // ExportingSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(494, 393);
            this.Controls.Add(this.waitinglabel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportingSplash";
            this.Text = "ExportingSplash";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
