// Stand-in for FrmTagPrint.exe, the label printer program (a device): it writes the label fields
// it receives, one a line, to FrmTagPrint.out beside itself and exits.
using System.IO;

static class FrmTagPrint
{
    static void Main(string[] args)
    {
        File.WriteAllLines(Path.Combine(Path.GetDirectoryName(typeof(FrmTagPrint).Assembly.Location), "FrmTagPrint.out"), args);
    }
}
