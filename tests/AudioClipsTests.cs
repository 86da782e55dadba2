/*
 * The audio clips: CreateWallpaperResource.CreateResourceDirectory writes the embedded clips into
 * the Audio Resources folder.
 */
using System.IO;
using Xunit;
using Res = Welcome.Properties.Resources;

namespace Welcome.Tests
{
    public class AudioClipsTests
    {
        readonly string AudioFolder = Path.Combine(Host_Folders.VendorFolder, "Audio Resources");

        void AssertClip(string Name, byte[] Embedded)
        {
            Assert.Equal(Embedded, File.ReadAllBytes(Path.Combine(AudioFolder, Name)));
        }

        [Fact]
        public void Writes_The_Ten_Clips()
        {
            if (Directory.Exists(AudioFolder))
                Directory.Delete(AudioFolder, true);

            CreateWallpaperResource.CreateResourceDirectory();

            Assert.Equal(10, Directory.GetFiles(AudioFolder).Length);
            AssertClip(CreateWallpaperResource.Morning_1, Res._1__Good_Morning);
            AssertClip(CreateWallpaperResource.Morning_2, Res._2__Good_Morning_To_You);
            AssertClip(CreateWallpaperResource.morning_3, Res._3__Hello_Good_Morning);
            AssertClip(CreateWallpaperResource.Morning_4, Res._4__Wake_Up);
            AssertClip(CreateWallpaperResource.Afternoon_1, Res._1__Good_Afternoon);
            AssertClip(CreateWallpaperResource.Evening_1, Res._1__Good_Evening);
            AssertClip(CreateWallpaperResource.Night_1, Res._1__Blue_Night);
            AssertClip(CreateWallpaperResource.Night_2, Res._2__Good_Night);
            AssertClip(CreateWallpaperResource.Night_3, Res._3__Good_Night);
            AssertClip(CreateWallpaperResource.Night_4, Res._4__Good_Night);
        }

        [Fact]
        public void Deleted_Clip_Comes_Back()
        {
            CreateWallpaperResource.CreateResourceDirectory();
            File.Delete(Path.Combine(AudioFolder, CreateWallpaperResource.Night_3));

            CreateWallpaperResource.CreateResourceDirectory();

            AssertClip(CreateWallpaperResource.Night_3, Res._3__Good_Night);
        }
    }
}
