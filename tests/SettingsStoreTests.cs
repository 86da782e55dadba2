/*
 * The settings store: ProgramSettings over XMLDatabase, in the Window.xml that XMLFileCheck writes
 * from the embedded default.
 */
using System.IO;
using Xunit;

namespace Welcome.Tests
{
    public class SettingsStoreTests
    {
        readonly string SettingsFile;

        public SettingsStoreTests()
        {
            SettingsFile = Path.Combine(Host_Folders.SettingsFolder, "Window.xml");
            // xUnit builds a new instance for each test, so every test starts without Window.xml.
            File.Delete(SettingsFile);
        }

        [Fact]
        public void Fresh_Folder_Gets_The_Default_File()
        {
            // The lookup alone makes XMLFileCheck write the default file, which must equal the
            // embedded Settings1 byte for byte.
            Assert.True(XMLDatabase.Already_Word_ExistencyCheck("CloseOnVoice"));
            Assert.Equal(Welcome.Properties.Resources.Settings1, File.ReadAllBytes(SettingsFile));
        }

        [Fact]
        public void Missing_Settings_Folder_Is_Created()
        {
            // With the whole settings folder gone, the lookup must create both the folder and the
            // file.
            Directory.Delete(Host_Folders.SettingsFolder, true);

            Assert.True(XMLDatabase.Already_Word_ExistencyCheck("CloseOnVoice"));
            Assert.True(File.Exists(SettingsFile));
        }

        [Fact]
        public void Name_With_An_Apostrophe_Is_Looked_Up()
        {
            // This lookup writes the default file; the line after replaces it with a single entry
            // whose name holds an apostrophe.
            Assert.False(XMLDatabase.Already_Word_ExistencyCheck("Don't Ask"));
            File.WriteAllText(SettingsFile, "<Settings><Vars><Name>Don't Ask</Name><Value>True</Value></Vars></Settings>");

            Assert.Equal("True", XMLDatabase.Get_ValueOfVariable("Don't Ask"));
        }

        [Fact]
        public void Set_Then_Get_Persists_Through_The_File()
        {
            ProgramSettings.set_CloseOnVoice(true);
            ProgramSettings.set_List1Index(3);
            // The in-memory values are cleared so the asserts can pass only by reading the file.
            SettingsVariables.CloseOnVoice = false;
            SettingsVariables.List1Index = 0;

            Assert.True(ProgramSettings.get_CloseOnVoice());
            Assert.Equal(3, ProgramSettings.get_List1Index());
        }

        [Fact]
        public void Text_That_Is_No_Bool_Is_Replaced()
        {
            // "yes" does not parse as a bool, so the getter returns false and writes "False" back,
            // matching the value set just before.
            XMLDatabase.InsertValue_OnVariable("RotateWallpaper", "yes");
            SettingsVariables.RotateWallpaper = false;

            Assert.False(ProgramSettings.get_RotateWallpaper());
            Assert.Equal("False", XMLDatabase.Get_ValueOfVariable("RotateWallpaper"));
        }

        [Theory]
        [InlineData("5")]
        [InlineData("70000")]
        public void List_Index_Out_Of_Range_Is_Refused_And_Replaced(string Stored)
        {
            // Both 5 and 70000 are refused. The getter returns the 1 held in SettingsVariables and
            // writes "1" back into the file.
            XMLDatabase.InsertValue_OnVariable("List2Index", Stored);
            SettingsVariables.List2Index = 1;

            Assert.Equal(1, ProgramSettings.get_List2Index());
            Assert.Equal("1", XMLDatabase.Get_ValueOfVariable("List2Index"));
        }
    }
}
