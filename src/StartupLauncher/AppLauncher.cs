using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using DAO_SQLite.Conexao;
using ProjetoRetaguarda;

namespace StartupLauncher
{
    internal static class AppLauncher
    {
        internal static void StartApplication()
        {
            // Configuração inicial
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Verificando se o aplicativo já está em execução
            string processName = Process.GetCurrentProcess().ProcessName;
            // The delay counter lives in the user's temp folder; without that file, startup
            // proceeds normally.
            string configFilePath = Path.Combine(Path.GetTempPath(), "tmp.tmp");

            if (File.Exists(configFilePath))
            {
                // A counter that isn't a number, or a failed read or write, is swallowed and
                // startup continues with the file kept.
                try
                {
                    // Lendo o contador
                    String[] contadorArray = File.ReadAllLines(configFilePath);

                    if(contadorArray.Length > 0)
                    {
                        Int32 contador = Convert.ToInt32(contadorArray[0].Trim());

                        // Verificando o número de tentativas
                        if (contador++ < 10)
                        {
                            File.WriteAllText(configFilePath, contador.ToString());
                            Process.GetCurrentProcess().Kill();
                        }
                        else
                        {
                            try
                            {
                                File.Delete(configFilePath);
                            }
                            catch { }
                        }
                    }
                }
                catch { }
            }

            // Every other copy with this process name is killed, so the newest launch is the one
            // that stays. A copy that has just exited, or that this user may not end, is left.
            if (Process.GetProcessesByName(processName).Length > 1)
            {
                foreach (var process in Process.GetProcessesByName(processName))
                {
                    if (process.Id != Process.GetCurrentProcess().Id)
                    {
                        try { process.Kill(); } catch { } // Fecha o processo anterior
                    }
                    process.Dispose();
                }
            }

            //Verificando Atualizações
            try
            {
                String path_atualizador = Path.Combine(Application.StartupPath, @"zentrix_Updater\ZENTRIX_Sincronizador_Arquivos.exe");

                if (File.Exists(path_atualizador))
                {
                    // The updater is started without waiting for it.
                    Process.Start(path_atualizador, "Gerador_de_XML");
                }
            }
            catch { }

            // Verificando base de dados
            try
            {
                Conexao_SQLite.Verificar_Base_Dados();
            } catch (Exception ex)
            {
                // A failed check is only reported; the form still opens.
                MessageBox.Show("Não Foi Possível Verificar a Base de Dados\nEntre em contato com o suporte (suporte@suporte.example).\n\nErro: " + ex.Message);
            }

            var atalho = new CriarAtalho();
            atalho.CriarAtalhoGerador();

            // Iniciando a aplicação com a MainForm
            Application.Run(new Projeto_Teste.Telas.Tela_Gerar_Editar_Nota_Fiscal_Saida());
        }
    }
}
