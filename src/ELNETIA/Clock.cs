/*
 * Shows a Syncfusion digital clock in HH:mm:ss format, without dates or a frame, in a small
 * window. The constructor builds the control, and the Load handler then moves the window to a
 * fixed spot on the screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELNETIA
{
    public class Clock : Syncfusion.Windows.Forms.MetroForm
    {
        private Syncfusion.Windows.Forms.Tools.Clock clock2;

        private System.ComponentModel.IContainer components = null;


        public Clock()
        {
            InitializeComponent();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Syncfusion.Windows.Forms.Tools.DigitalClockRenderer digitalClockRenderer1 = new Syncfusion.Windows.Forms.Tools.DigitalClockRenderer();
            Syncfusion.Windows.Forms.Tools.ClockRenderer clockRenderer1 = new Syncfusion.Windows.Forms.Tools.ClockRenderer();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Clock));
            this.clock2 = new Syncfusion.Windows.Forms.Tools.Clock();
            this.SuspendLayout();
            // 
            // clock2
            // 
            this.clock2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.clock2.BeforeTouchSize = new System.Drawing.Size(439, 219);
            this.clock2.ClockFormat = "HH:mm:ss";
            this.clock2.ClockFrame = Syncfusion.Windows.Forms.Tools.ClockFrames.Round;
            this.clock2.ClockShape = Syncfusion.Windows.Forms.Tools.ClockShapes.Circular;
            this.clock2.ClockType = Syncfusion.Windows.Forms.Tools.ClockTypes.Digital;
            this.clock2.CurrentDateTime = new System.DateTime(2015, 12, 3, 14, 1, 17, 637);
            this.clock2.CustomTime = new System.DateTime(2017, 2, 20, 13, 53, 52, 55);
            this.clock2.DigitalRenderer = digitalClockRenderer1;
            this.clock2.DisplayDates = false;
            this.clock2.Location = new System.Drawing.Point(10, 20);
            this.clock2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.clock2.MinimumSize = new System.Drawing.Size(66, 60);
            this.clock2.Name = "clock2";
            this.clock2.Now = new System.DateTime(((long)(0)));
            this.clock2.Remainder = new System.DateTime(2015, 12, 3, 14, 1, 17, 636);
            this.clock2.Renderer = clockRenderer1;
            this.clock2.ShowClockFrame = false;
            this.clock2.ShowCustomTimeClock = false;
            this.clock2.ShowHourDesignator = false;
            this.clock2.Size = new System.Drawing.Size(439, 219);
            this.clock2.StopTimer = false;
            this.clock2.TabIndex = 1;
            this.clock2.Text = "clock2";
            // 
            // Clock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 230);
            this.Controls.Add(this.clock2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MetroColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Name = "Clock";
            this.Text = "Clock";
            this.Load += new System.EventHandler(this.Clock_Load);
            this.ResumeLayout(false);

        }

        //폼로드 시 폼시작위치 설정.
        private void Clock_Load(object sender, EventArgs e)
        {
            // These are fixed screen coordinates in pixels, so on a smaller or differently
            // arranged display the window can open partly or wholly off-screen.
            this.Location = new Point(1051, 565);
        }
    }
}
