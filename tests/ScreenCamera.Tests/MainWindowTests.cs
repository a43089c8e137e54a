/*
 * Opens the main window, whose constructor already waits for the screen source and a first
 * DrawBitmapToDriver call, then checks the driver calls made at start-up, the English caption, the
 * evaluation status text, and that a capture reaches the preview picture box.
 */
using System.Windows.Forms;
using ScreenCamera.Properties;
using Xunit;

namespace ScreenCamera.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartsTheDriverAndSendsItTheScreen()
        {
            using (MainWindow main = new MainWindow())
            {
                string log = main.DriverLog;
                Assert.Contains("InitializeDriver()", log);
                Assert.Contains("Render_Video(\"ScreenCamera Video Camera\"", log);
                Assert.Equal("Screen", main.Get<CheckBox>("checkBoxScreen").Text);
                Assert.Contains("Evaluation Version", main.Get<StatusStrip>("statusStrip1").Items[0].Text);
                Assert.True(MainWindow.WaitFor(() => main.Get<PictureBox>("pictureBoxScreenCapture").Image != null));
            }
        }
    }
}
