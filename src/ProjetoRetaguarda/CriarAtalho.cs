/*
 * Creates a desktop shortcut, once, to a batch file under the 32-bit Program Files folder, going
 * through the Windows Script Host COM shell.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using IWshRuntimeLibrary;

namespace ProjetoRetaguarda
{
    public class CriarAtalho
    {
        public void CriarAtalhoGerador()
		{
            string atalhoCaminho = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Gerador_NF-e.bat.lnk";

            // An existing shortcut is kept as it is, even if its target differs.
            if (!System.IO.File.Exists(atalhoCaminho))
            {
                Type shellType = Marshal.GetTypeFromCLSID(new Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"));
                WshShell shell = (WshShell)Activator.CreateInstance(shellType);

                var link = shell.CreateShortcut(atalhoCaminho) as IWshRuntimeLibrary.IWshShortcut;
                link.Description = "Geração de Notas Fiscais para SEFAZ, tanto NFe como NFCe";
                link.Arguments = @"";

                string caminhoProjeto = @"Gerador_NF-e";
                string extensaoArquivo = @".bat";
                // Yields for example C:\Program Files (x86)\Gerador_NF-e.bat; the extension is
                // appended after Combine.
                link.TargetPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), caminhoProjeto) + extensaoArquivo;

                // The shortcut file is written to disk only here.
                link.Save();
            }
        }
    }
}
