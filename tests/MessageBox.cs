/*
 * Test-only stand-in for WPF's System.Windows.MessageBox, which Mono lacks. The linked
 * XMLFileCheck.cs binds to it (warning CS0436), so a failing getSettingsFilePath throws here
 * instead of loading WPF.
 */
namespace System.Windows
{
    static class MessageBox
    {
        public static void Show(string Text)
        {
            throw new InvalidOperationException(Text);
        }
    }
}
