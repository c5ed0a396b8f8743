using System.IO;
using System.Windows;

namespace GALDALOR.Nauticus.Hull;

public partial class MainWindow
{
    /// <summary>
    /// A file dragged from a compressed folder comes as a file descriptor block plus the file
    /// contents; ExtractInformation stores it and opens it (zip project or 2dlx import).
    /// </summary>
    private void MainWindowOnDrop(object sender, DragEventArgs e)
    {
        if (e.Data.GetDataPresent("FileGroupDescriptor") && e.Data.GetData("FileGroupDescriptor") is Stream descriptor)
        {
            ExtractInformation(descriptor, e.Data);
        }
    }
}
