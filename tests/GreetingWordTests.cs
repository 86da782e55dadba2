/*
 * The greeting word: CurrentWallpaper.getText reads the first line of the host's info.APF.
 */
using System.IO;
using Xunit;

namespace Welcome.Tests
{
    public class GreetingWordTests
    {
        readonly string InfoFile = Path.Combine(Host_Folders.VendorFolder, "info.APF");

        [Fact]
        public void First_Line_Is_The_Word()
        {
            // "Night" on the second line is ignored.
            File.WriteAllText(InfoFile, "Morning\nNight\n");
            Assert.Equal("Morning", CurrentWallpaper.getText());
        }

        [Fact]
        public void Blank_First_Line_Gives_Hi()
        {
            File.WriteAllText(InfoFile, "\nNight\n");
            // The result is not empty, so Repeater would take it as the time word and greet with
            // "Good Hi ".
            Assert.Equal("Hi ", CurrentWallpaper.getText());
        }

        [Fact]
        public void Missing_File_Keeps_The_Last_Word()
        {
            File.WriteAllText(InfoFile, "Evening\n");
            // This read must succeed so the later read can return its word after the file is gone.
            CurrentWallpaper.getText();
            File.Delete(InfoFile);
            Assert.Equal("Evening", CurrentWallpaper.getText());
        }
    }
}
