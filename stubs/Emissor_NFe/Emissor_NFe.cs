// Stand-in for the emitter program (Emissor_NFe.exe) that the main form starts when no process of
// that name runs: a plain window that stays open until it is ended.
using System;
using System.Windows.Forms;

namespace Emissor_NFe
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form { Text = "Emissor de NF-e", WindowState = FormWindowState.Minimized, ShowInTaskbar = true });
        }
    }
}
