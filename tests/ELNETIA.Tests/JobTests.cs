using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ELNETIA.Tests
{
    public class JobTests
    {
        [Fact]
        public void PdfExport()
        {
            Environment.SetEnvironmentVariable("DMM_READINGS", "0.5");
            using (MessageBoxes boxes = new MessageBoxes())
            using (MainForm form = Ui.ConnectedMainForm())
            {
                form.logGridView.Rows.Add(1, "12:00:00", "000.5000", "VDC", "PASS");
                string file = Path.Combine(Path.GetTempPath(), "elnetia-export.pdf");
                form.exportPdf(file);
                Assert.Empty(boxes.Texts);
                Assert.True(File.Exists(file));
            }
        }
    }
}
