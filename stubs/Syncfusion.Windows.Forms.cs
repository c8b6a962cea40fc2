/*
 * Stand-in for the Syncfusion Windows Forms controls, which can't be had here. Each type is a
 * thin subclass of the Windows Forms control that Mono has, with only the members the designers
 * and forms of src/ set or call; the look-and-feel settings (themes, metro colours, touch sizes)
 * are kept as plain properties and change nothing on screen. TabPageAdv.TabVisible is kept the
 * same way: a Windows Forms TabPage cannot hide its tab, so the page stays shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    public enum Office2007Theme { Silver }
    public enum Office2010Theme { Silver }
    public enum VisualStyle { Office2016White }

    public class MetroForm : Form
    {
        public Color MetroColor { get; set; }
    }

    public class ButtonAdv : Button
    {
        public Size BeforeTouchSize { get; set; }
        public bool IsBackStageButton { get; set; }
    }
}

namespace Syncfusion.Windows.Forms.Tools
{
    public enum RadioButtonAdvStyle { Office2007 }
    public enum CheckBoxAdvStyle { Office2007 }
    public enum ClockFrames { Round }
    public enum ClockShapes { Circular }
    public enum ClockTypes { Digital }

    public class AutoLabel : Label { }

    /// <summary>A radio button that raises CheckChanged whenever Checked changes.</summary>
    public class RadioButtonAdv : RadioButton, ISupportInitialize
    {
        public event EventHandler CheckChanged;
        public Size BeforeTouchSize { get; set; }
        public bool DrawFocusRectangle { get; set; }
        public Size ImageCheckBoxSize { get; set; }
        public Color MetroColor { get; set; }
        public Office2007Theme Office2007ColorScheme { get; set; }
        public RadioButtonAdvStyle Style { get; set; }
        public bool ThemesEnabled { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (CheckChanged != null)
                CheckChanged(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckBoxAdv : CheckBox, ISupportInitialize
    {
        public Size BeforeTouchSize { get; set; }
        public Size ImageCheckBoxSize { get; set; }
        public Color MetroColor { get; set; }
        public Office2010Theme Office2010ColorScheme { get; set; }
        public CheckBoxAdvStyle Style { get; set; }
        public bool ThemesEnabled { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class NumericUpDownExt : NumericUpDown
    {
        public Size BeforeTouchSize { get; set; }
        public Color BorderColor { get; set; }
        public Color MetroColor { get; set; }
        public VisualStyle VisualStyle { get; set; }
    }

    public class TabRendererMetro { }

    public class TabControlAdv : TabControl, ISupportInitialize
    {
        public Size BeforeTouchSize { get; set; }
        public Color CloseButtonForeColor { get; set; }
        public Color CloseButtonHoverForeColor { get; set; }
        public Color CloseButtonPressedForeColor { get; set; }
        public bool FocusOnTabClick { get; set; }
        public Type TabStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TabPageAdv : TabPage
    {
        public Image Image { get; set; }
        public Size ImageSize { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ThemesEnabled { get; set; }
        public bool TabVisible { get; set; }
    }

    public class ClockRenderer { }
    public class DigitalClockRenderer { }

    /// <summary>
    /// Draws the current time in ClockFormat, centred, and redraws it every second while
    /// StopTimer is false.
    /// </summary>
    public class Clock : Control
    {
        private readonly Timer tick = new Timer { Interval = 1000 };

        public Clock()
        {
            DoubleBuffered = true;
            Font = new Font(FontFamily.GenericSansSerif, 48F, FontStyle.Bold);
            tick.Tick += delegate { CurrentDateTime = DateTime.Now; Invalidate(); };
            tick.Start();
        }

        public Color BackgroundColor { get { return BackColor; } set { BackColor = value; } }
        public Size BeforeTouchSize { get; set; }
        public string ClockFormat { get; set; }
        public ClockFrames ClockFrame { get; set; }
        public ClockShapes ClockShape { get; set; }
        public ClockTypes ClockType { get; set; }
        public DateTime CurrentDateTime { get; set; }
        public DateTime CustomTime { get; set; }
        public DigitalClockRenderer DigitalRenderer { get; set; }
        public bool DisplayDates { get; set; }
        public DateTime Now { get; set; }
        public DateTime Remainder { get; set; }
        public ClockRenderer Renderer { get; set; }
        public bool ShowClockFrame { get; set; }
        public bool ShowCustomTimeClock { get; set; }
        public bool ShowHourDesignator { get; set; }
        public bool StopTimer { get { return !tick.Enabled; } set { tick.Enabled = !value; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, DateTime.Now.ToString(ClockFormat), Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tick.Dispose();
            base.Dispose(disposing);
        }
    }
}
