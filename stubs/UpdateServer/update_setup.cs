// Stands in for the product's installer update_setup.exe, which the update server serves
// and the program starts after downloading it (Form1.StartSetupDownload). It installs
// nothing: it only records that it ran, by appending the time and its arguments to
// update_setup.ran beside itself. serve.py builds it with Mono's mcs; Mono runs it when
// the program starts the downloaded file.
using System;
using System.IO;

public static class UpdateSetup
{
    public static void Main(string[] args)
    {
        string marker = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update_setup.ran");
        File.AppendAllText(marker, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + string.Join(" ", args) + Environment.NewLine);
    }
}
