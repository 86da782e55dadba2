/*
 * The audio clips: CreateAudioResource.CreateResourceDirectory writes the embedded clips into
 * the Audio Resources folder.
 */
using System.IO;
using Xunit;
using Res = Welcome.Properties.Resources;

namespace Welcome.Tests
{
    public class AudioClipsTests
    {
        /// <summary>
        /// Host_Folders points LocalApplicationData at a temp root, so this joins the same vendor
        /// folder with "Audio Resources" and lands on the innermost folder TellPath creates.
        /// </summary>
        readonly string AudioFolder = Path.Combine(Host_Folders.VendorFolder, "Audio Resources");

        void AssertClip(string Name, byte[] Embedded)
        {
            // Compares the whole file with the embedded bytes, so a clip that exists but is short
            // or different still fails; a missing clip makes ReadAllBytes throw.
            Assert.Equal(Embedded, File.ReadAllBytes(Path.Combine(AudioFolder, Name)));
        }

        [Fact]
        public void Writes_The_Ten_Clips()
        {
            // The folder is removed first so the count of ten sees only this run's files. TellPath
            // then recreates it before CreateResourceDirectory checks for it, so the else branch
            // runs and every clip comes from its own per-file check.
            if (Directory.Exists(AudioFolder))
                Directory.Delete(AudioFolder, true);

            CreateAudioResource.CreateResourceDirectory();

            Assert.Equal(10, Directory.GetFiles(AudioFolder).Length);
            AssertClip(CreateAudioResource.Morning_1, Res._1__Good_Morning);
            AssertClip(CreateAudioResource.Morning_2, Res._2__Good_Morning_To_You);
            AssertClip(CreateAudioResource.Morning_3, Res._3__Hello_Good_Morning);
            AssertClip(CreateAudioResource.Morning_4, Res._4__Wake_Up);
            AssertClip(CreateAudioResource.Afternoon_1, Res._1__Good_Afternoon);
            AssertClip(CreateAudioResource.Evening_1, Res._1__Good_Evening);
            AssertClip(CreateAudioResource.Night_1, Res._1__Blue_Night);
            AssertClip(CreateAudioResource.Night_2, Res._2__Good_Night);
            AssertClip(CreateAudioResource.Night_3, Res._3__Good_Night);
            AssertClip(CreateAudioResource.Night_4, Res._4__Good_Night);
        }

        [Fact]
        public void Deleted_Clip_Comes_Back()
        {
            CreateAudioResource.CreateResourceDirectory();
            // Only Night_3 is removed, so the second call should restore just that file through
            // its own existence check.
            File.Delete(Path.Combine(AudioFolder, CreateAudioResource.Night_3));

            CreateAudioResource.CreateResourceDirectory();

            AssertClip(CreateAudioResource.Night_3, Res._3__Good_Night);
        }
    }
}
