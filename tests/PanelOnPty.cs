/*
 * Links two pseudo-terminals with socat in a new GUID-named temporary folder and runs the panel
 * python script on one end, leaving the other end's path in ProgramEnd. Dispose kills the script
 * and then socat.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Zenvefen.Tests
{
    // The panel stand-in (stubs/panel, secret code 1234) on its own socat pty pair; ProgramEnd is
    // the line the program opens.
    public sealed class PanelOnPty : IDisposable
    {
        readonly Process socat, panel;
        public readonly string ProgramEnd;

        public PanelOnPty(string strPanelArguments = "")
        {
            string strDir = Path.Combine(Path.GetTempPath(), "zenvefen-panel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            ProgramEnd = Path.Combine(strDir, "pc");
            string strPanelEnd = Path.Combine(strDir, "panel");
            // socat links the two ends at these paths in raw mode with echo off, so bytes pass
            // through unchanged.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + ProgramEnd + " pty,raw,echo=0,link=" + strPanelEnd) { UseShellExecute = false });
            // Polls up to 50 times at 100 ms, about five seconds, for both links; if they never
            // appear, the constructor carries on anyway.
            for (int i = 0; i < 50 && !(File.Exists(ProgramEnd) && File.Exists(strPanelEnd)); i++)
                Thread.Sleep(100);
            // The path climbs four folders up from the test output folder.
            string strScript = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/panel/panel.py"));
            panel = Process.Start(new ProcessStartInfo("python3", strScript + " " + strPanelEnd + " --secret 1234 " + strPanelArguments) { UseShellExecute = false });
            // A fixed 700 ms pause lets the script open its end before any test writes.
            Thread.Sleep(700);
        }

        public void Dispose()
        {
            panel.Kill();
            socat.Kill();
        }
    }
}
