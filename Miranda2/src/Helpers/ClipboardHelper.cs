/*
 * Puts a plain-text string on the system clipboard, replacing whatever it held before.
 */
using Windows.ApplicationModel.DataTransfer;

namespace Miranda2.Helpers;

public class ClipboardHelper
{
    public static void CopyToClipboard(string text)
    {
        DataPackage dataPackage = new DataPackage();
        dataPackage.SetText(text);
        Clipboard.SetContent(dataPackage);
    }
}
