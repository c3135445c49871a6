// Stand-in for the NF-e XML viewer (Sydario_Explorer\ExplorerNfe.exe) that the export screen
// starts with a file path: a plain window that shows the XML file it is given.
using System;
using System.IO;
using System.Windows.Forms;

namespace ExplorerNfe
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var texto = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, Name = "txt_xml" };
            texto.Text = args.Length > 0 && File.Exists(args[0]) ? File.ReadAllText(args[0]) : "Arquivo não encontrado.";
            var tela = new Form { Text = "Visualizador de NF-e - " + (args.Length > 0 ? args[0] : ""), Width = 900, Height = 600 };
            tela.Controls.Add(texto);
            Application.Run(tela);
        }
    }
}
