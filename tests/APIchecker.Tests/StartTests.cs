// The start job: the main window opens with its menus and log, the static data, RefTypes and outposts load.
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace APIchecker.Tests
{
    /// <summary>
    /// xUnit runs tests in one collection one at a time, so tests sharing the static EveData and
    /// Logger state never overlap.
    /// </summary>
    [Collection("App")]
    public class StartTests
    {
        [Fact]
        public void StartLoadsDataAndClosingSavesSettings()
        {
            using (var app = new App())
            {
                Assert.Equal(new[] { "&File", "&Edit", "&Window", "&Help" },
                    app.Ui(() => app.Main.Controls.OfType<MenuStrip>().Single().Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray()));
                Assert.True(app.Ui(() => Logger.Window.Visible));
                Assert.Contains("Application successfully loaded.", app.Ui(() => Logger.Window.Controls.OfType<TextBox>().Single().Text));
                Assert.Equal("Capsule", EveData.Data.Types["670"].Name);
                Assert.Equal("Market Transaction", EveData.Data.RefTypes[2]);
                Assert.Contains(EveData.Data.Stations.Values, s => s.ID == "61000854");

                // Loaded again as at the start: a read waits for the load, not for the price loop that follows it
                var data = new EveData.JSONData();
                EveData.Data = data;
                EveData.DataThread = new Thread(EveData.JSONData.Fetch) { IsBackground = true };
                EveData.DataThread.Start(data);
                var read = Task.Run(() => data.Types["670"].Name);
                // The 20-second bound turns a read that blocks past the load into a failure
                // instead of a hang.
                Assert.True(read.Wait(20000));
                Assert.Equal("Capsule", read.Result);
            }
            // The settings file is only checked after the app is disposed, so closing the main
            // window is what must write it.
            Assert.True(File.Exists(Settings.FileName));
        }
    }
}
