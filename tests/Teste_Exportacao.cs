/*
 * Tests the export screen, which lists stored notes and acts on the checked or selected ones. The
 * constructor creates and logs in the company, turns off email sending and folder opening in
 * Sessao, and registers customers 1 and 2, the second in RJ. Nota writes an unemitted note, and
 * Emitida also runs the emission screen on it. Abrir_Exportacao shows the screen, Grade and
 * Numeros read its grid, and Pesquisar and Marcar drive the filter and the check column. Some
 * tests copy a viewer executable, start a local SMTP server through Python's aiosmtpd, and read
 * /proc, so they need Linux under Mono.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DAO_SQLite;
using DAO_SQLite.Conexao;
using DAO_SQLite.Nota_XML;
using DAO_SQLite.Persistencia;
using DLL_Telas_Comuns;
using Projeto_Teste.Telas;
using XmlNFe.Telas;
using Xunit;

namespace Tests
{
    public class Teste_Exportacao : Teste_Base
    {
        readonly XMLEmitenteTO empresa;
        /// <summary>
        /// The screen most recently opened by Abrir_Exportacao. Grade and Pesquisar always work on
        /// it.
        /// </summary>
        Tela_Exportacao_Nota_Fiscal_Saida exportacao;

        public Teste_Exportacao()
        {
            empresa = Empresa();
            Sessao.Id_Empresa_Logada = empresa.Id_Empresa;
            Sessao.Enviar_Notas_para_Email = false;
            Sessao.Abri_Janela_Exploquer = false;
            Pessoa("1");
            Pessoa("2", "RJ");
        }

        XML_NotaTO Nota(string nNF, string codigo, string dhEmi = "2026-12-01T10:00:00")
        {
            var pessoa = new Persistencia_Pessoa().Obter_Pessoa_Codigo(codigo);
            var nota = new XML_NotaTO { Id_Empresa = empresa.Id_Empresa, emitente = empresa, Id_Pessoa = pessoa.Id_Pessoa, destinatario = pessoa, mod = "55", serie = "1", nNF = nNF,
                tpEmis = "1", dhEmi = dhEmi, dhSaiEnt = dhEmi, vProd = 10m, vNF = 10m,
                lstProduto = new List<XMLProdutoTO> { new XMLProdutoTO { nItem = 1, cProd = "P1", xProd = "PRODUTO P1", NCM = "22021000", CFOP = "5102", qCom = 1, vUnCom = 10, vProd = 10, indTot = "1" } } };
            // Written straight to the base, so the note stays unemitted.
            new Persistencia_Nota_Fiscal_Saida().Gravar_Nota_Fiscal_Saida(nota);
            return nota;
        }

        XML_NotaTO Emitida(string nNF, string codigo, string dhEmi = "2026-12-01T10:00:00")
        {
            var nota = Nota(nNF, codigo, dhEmi);
            // The emission screen is closed as soon as it shows. It has already run by then,
            // because the later tests find the note emitted with its XML.
            Robo.Quando<Tela_Emissao_NFe>(t => t.Close());
            new Tela_Emissao_NFe(nota).ShowDialog();
            return nota;
        }

        Tela_Exportacao_Nota_Fiscal_Saida Abrir_Exportacao()
        {
            exportacao = new Tela_Exportacao_Nota_Fiscal_Saida();
            exportacao.Show();
            // Lets queued window messages run so the grid is filled before a test reads it.
            Application.DoEvents();
            return exportacao;
        }

        DataGridView Grade => Controle<DataGridView>(exportacao, "grd_principal");

        /// <summary>
        /// Column 3 of the grid holds the note number.
        /// </summary>
        IEnumerable<string> Numeros => Grade.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[3].Value);

        void Pesquisar(int tipo, string texto)
        {
            var combo = Controle<ComboBox>(exportacao, "cmb_tipo_pesquisa");
            combo.SelectedIndex = tipo;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted in Windows
            // Forms, so the handler is invoked directly.
            Evento(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
            Controle<MaskedTextBox>(exportacao, "txt_pesquisa").Text = texto;
            Clicar(exportacao, "btn_selecionar");
        }

        void Marcar(int linha)
        {
            // Column 0 is the check column. The row is also selected for buttons that use the
            // selection.
            Grade.Rows[linha].Cells[0].Value = true;
            Grade.Rows[linha].Selected = true;
        }

        [Fact]
        public void Lista_emitidas_ou_nao_emitidas_com_filtros_e_marcacao()
        {
            Emitida("1", "1");
            Emitida("2", "2", "2026-12-02T11:30:00");
            Nota("3", "1");
            Abrir_Exportacao();
            // By default only emitted notes appear, the later one first.
            Assert.Equal(new[] { "2", "1" }, Numeros);
            // Checking Chk_Todas lists only the unemitted note and hides the cancel button.
            Controle<CheckBox>(exportacao, "Chk_Todas").Checked = true;
            Clicar(exportacao, "btn_selecionar");
            Assert.Equal(new[] { "3" }, Numeros);
            Assert.False(Controle<Button>(exportacao, "btn_cancelar").Visible);
            Controle<CheckBox>(exportacao, "Chk_Todas").Checked = false;
            Pesquisar(0, "2");
            Assert.Equal(new[] { "2" }, Numeros);
            // The name search matches regardless of case. Search type 3 matches the full date and
            // time.
            Pesquisar(1, "cliente 1");
            Assert.Equal(new[] { "1" }, Numeros);
            Pesquisar(3, "02/12/2026 11:30:00");
            Assert.Equal(new[] { "2" }, Numeros);
            // A number search with empty text finds nothing.
            Pesquisar(0, "");
            Assert.Empty(Numeros);
            // Search type 2 with empty text lists rows again, so the mark-all toggle has rows to
            // act on. The toggle also flips the button caption.
            Pesquisar(2, "");
            Clicar(exportacao, "btn_marcar_tudo");
            Assert.All(Grade.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells[0].Value));
            Assert.Equal("Desmarcar Tudo", Controle<Button>(exportacao, "btn_marcar_tudo").Text);
            Clicar(exportacao, "btn_marcar_tudo");
            Assert.All(Grade.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(false, r.Cells[0].Value));
        }

        [Fact]
        public void Sem_notas_emitidas_diz_que_nada_foi_encontrado()
        {
            Nota("3", "1");
            Robo.Responder("Informação");
            Abrir_Exportacao();
            Assert.Empty(Numeros);
            Assert.Contains("Nenhum registro encontrado.", Robo.Vistos.Single());
            // With no row, the buttons that act on the selected note do nothing.
            Clicar(exportacao, "btn_cancelar");
            Clicar(exportacao, "btn_carta_correcao");
            Clicar(exportacao, "btn_copiar_chave");
            Assert.Single(Robo.Vistos);
        }

        [Fact]
        public void Exportacao_texto_na_pasta_configurada_ou_escolhida_e_cancelada()
        {
            Emitida("2", "2");
            Emitida("1", "1");
            // With asking turned off, the export goes straight to the configured folder.
            Sessao.Perguntar_Onde_Salvar_Exportação_Texto = false;
            Sessao.Local_Exportação_Texo = Pasta;
            Abrir_Exportacao();
            Marcar(0);
            Robo.Responder("Sucesso");
            Clicar(exportacao, "btn_exportar");
            Assert.StartsWith("NF|1|1|", File.ReadAllLines(Path.Combine(Pasta, "Exportar_Notas.txt"))[0]);
            var escolhida = Directory.CreateDirectory(Path.Combine(Pasta, "escolhida")).FullName;
            Sessao.Perguntar_Onde_Salvar_Exportação_Texto = true;
            // The dialog's path is preset, so pressing OK below selects the new folder.
            Controle<FolderBrowserDialog>(exportacao, "dlg_caminho_pasta").SelectedPath = escolhida;
            // Two checked notes: the folder is asked once for the whole export.
            Marcar(1);
            // The folder dialog is matched by its caption or type name. Pressing OK is followed by
            // the success message.
            Robo.Quando(f => f.Text.Contains("Folder") || f.GetType().Name.Contains("Folder"), f => Robo.Apertar(f, "OK")).Responder("Sucesso");
            Clicar(exportacao, "btn_exportar");
            // On failure, the dialogs seen so far are shown as the message.
            Assert.True(File.Exists(Path.Combine(escolhida, "Exportar_Notas.txt")), string.Join("\n", Robo.Vistos));
            Assert.Equal(2, File.ReadAllLines(Path.Combine(escolhida, "Exportar_Notas.txt")).Count(l => l.StartsWith("NF|")));
            // Cancelling the folder dialog stops the export with a warning.
            Robo.Quando(f => f.Text.Contains("Folder") || f.GetType().Name.Contains("Folder"), f => Robo.Apertar(f, "Cancel")).Responder("Aviso");
            Clicar(exportacao, "btn_exportar");
            Assert.Contains("A exportação foi cancelada.", Robo.Vistos.Last());
            // Sessao is static, so the flag is reset for the tests that follow.
            Sessao.Perguntar_Onde_Salvar_Exportação_Texto = false;
        }

        [Fact]
        public void Exportacao_XML_grava_um_arquivo_por_nota_e_avisa_as_sem_XML()
        {
            var nota = Emitida("1", "1");
            Nota("3", "1");
            Abrir_Exportacao();
            Controle<CheckBox>(exportacao, "Chk_Todas").Checked = false;
            Marcar(0);
            var pasta = Directory.CreateDirectory(Path.Combine(Pasta, "xml")).FullName;
            Robo.Quando<Tela_Exportar_XML_Emissao>(t => { Controle<TextBox>(t, "txt_pasta").Text = pasta; Robo.Apertar(t, "btn_exportar"); t.Close(); });
            Clicar(exportacao, "btn_exportar_completa");
            var gravada = new Persistencia_Nota_Fiscal_Saida().Obter_Nota_Fiscal_Saida(nota);
            // The file is named after the key with "-nfe.xml" and holds exactly the stored bytes.
            Assert.Equal(gravada.Bytes_XML_Emissao, File.ReadAllBytes(Path.Combine(pasta, gravada.Chave + "-nfe.xml")));
            // Built directly with the emitted note and the unemitted note 3. Note 3 has no XML, so
            // the warning names it.
            var sem_xml = new Tela_Exportar_XML_Emissao(new List<XML_NotaTO> { nota, new Persistencia_Nota_Fiscal_Saida().Pesquisar_Nota_Fiscal_Saida_Todas_Empresa().Single(n => n.nNF == "3") });
            Robo.Quando<Tela_Exportar_XML_Emissao>(t => { Controle<TextBox>(t, "txt_pasta").Text = pasta; Robo.Responder("Atenção"); Robo.Apertar(t, "btn_exportar"); t.Close(); });
            sem_xml.ShowDialog();
            Assert.Contains("Notas sem XML: 3", Robo.Vistos.Last());
        }

        string Visualizador()
        {
            // The viewer is copied from the build output into a folder beside the startup path,
            // overwriting any old copy. Callers delete that folder in finally.
            var pasta = Path.GetFullPath(Path.Combine(Application.StartupPath, "../Sydario_Explorer"));
            Directory.CreateDirectory(pasta);
            File.Copy(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Teste_Base).Assembly.CodeBase).LocalPath), "../../../../out/Sydario_Explorer/ExplorerNfe.exe"), Path.Combine(pasta, "ExplorerNfe.exe"), true);
            return pasta;
        }

        [Fact]
        public void Abrir_XML_mostra_no_visualizador_e_avisa_a_denegada()
        {
            var nota = Emitida("1", "1");
            // A denied note still opens in the viewer after the warning.
            Conexao_SQLite.Executar("UPDATE Nota_Saida SET NF_Denegada = 'S'");
            var pasta = Visualizador();
            try
            {
                Abrir_Exportacao();
                Marcar(0);
                // The folder and the link that run.sh lays for the code's C:\Temp_ProMonitor.
                Directory.CreateDirectory("C:/Temp_ProMonitor");
                Process.Start("ln", "-sfn C:/Temp_ProMonitor C:Temp_ProMonitor").WaitForExit();
                Robo.Responder("Aviso");
                // Process ids taken before the click, so only a process started afterwards can
                // match.
                var antes = Process.GetProcesses().Select(p => p.Id).ToList();
                Clicar(exportacao, "btn_abrir_xml");
                Assert.Contains("foi DENEGADA", Robo.Vistos.Last());
                // The viewer this test started (a child of this process), once the process it was started in has become the viewer.
                Process visualizador = null;
                // Polls for up to 50 × 100 ms. It looks for a new process whose command line names
                // the viewer and whose parent is this process. The parent id is read after the
                // last ")" of /proc/<id>/stat, so spaces in the name cannot shift the fields: " S
                // 1234 …" splits into "", "S", "1234".
                for (int tentativa = 0; tentativa < 50 && visualizador == null; tentativa++, System.Threading.Thread.Sleep(100))
                    visualizador = Process.GetProcesses().SingleOrDefault(p => !antes.Contains(p.Id) && File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("ExplorerNfe.exe")
                        && File.ReadAllText("/proc/" + p.Id + "/stat").Split(')')[1].Split(' ')[2] == Process.GetCurrentProcess().Id.ToString());
                // The command line is NUL-separated. Its last argument is the file handed to the
                // viewer, which must hold the stored XML bytes.
                string dado = File.ReadAllText("/proc/" + visualizador.Id + "/cmdline").TrimEnd('\0').Split('\0').Last();
                visualizador.Kill();
                Assert.Equal(new Persistencia_Nota_Fiscal_Saida().Obter_Nota_Fiscal_Saida(nota).Bytes_XML_Emissao, File.ReadAllBytes(dado));
            }
            finally
            {
                Directory.Delete(pasta, true);
            }
        }

        static bool Aberta(int porta)
        {
            // A successful TCP connect means something listens on the port. A SocketException
            // means nothing does.
            try { using (new System.Net.Sockets.TcpClient("127.0.0.1", porta)) return true; }
            catch (System.Net.Sockets.SocketException) { return false; }
        }

        [Fact]
        public void Enviar_XML_manda_o_arquivo_ao_destinatario_pelo_SMTP()
        {
            Emitida("1", "1");
            // Next's upper bound is exclusive, so the port is between 20000 and 29999.
            int porta = new Random().Next(20000, 30000);
            new Persistencia_Configuracoes().Gravar_Configuracao(new Dictionary<string, object> { { "Servidor_SMTP", "127.0.0.1" }, { "Porta_SMTP", porta } });
            var pasta = Visualizador();
            // -u keeps Python's output unbuffered, so every received message reaches the
            // redirected output read below.
            var smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:" + porta) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            try
            {
                // Waits up to 100 × 100 ms for the server to accept connections before anything is
                // sent.
                for (int tentativa = 0; tentativa < 100 && !Aberta(porta); tentativa++)
                    System.Threading.Thread.Sleep(100);
                Abrir_Exportacao();
                Marcar(0);
                var saida = Directory.CreateDirectory(Path.Combine(Pasta, "xml")).FullName;
                Robo.Quando<Tela_Exportar_XML_Emissao>(t => { Controle<TextBox>(t, "txt_pasta").Text = saida; Robo.Responder("Informação"); Robo.Apertar(t, "btn_exportar"); t.Close(); });
                Clicar(exportacao, "btn_enviar_xml");
                Assert.True(Robo.Vistos.Last().Contains("1 para cliente1@example.com"), Robo.Vistos.Last());
                // A plain export afterwards writes the file and mails nothing.
                Robo.Quando<Tela_Exportar_XML_Emissao>(t => { Controle<TextBox>(t, "txt_pasta").Text = saida; Robo.Apertar(t, "btn_exportar"); t.Close(); });
                Clicar(exportacao, "btn_exportar_completa");
                // Gives any mail from the plain export time to arrive before the server is
                // stopped.
                System.Threading.Thread.Sleep(500);
                // Stopped by its pid: Mono may already count the server as ended while it still runs.
                Process.Start("kill", smtp.Id.ToString()).WaitForExit();
                string recebido = smtp.StandardOutput.ReadToEnd();
                // Exactly one "MESSAGE FOLLOWS" separator means exactly one message arrived: the
                // send did mail, and the plain export did not.
                Assert.True(recebido.Split(new[] { "MESSAGE FOLLOWS" }, StringSplitOptions.None).Length == 2, recebido + smtp.StandardError.ReadToEnd());
                Assert.Contains("cliente1@example.com", recebido);
                Assert.Contains("-nfe.xml", recebido);
            }
            finally
            {
                // Runs again on failure paths, so the server never outlives the test.
                Process.Start("kill", smtp.Id.ToString()).WaitForExit();
                Directory.Delete(pasta, true);
            }
        }

        [Fact]
        public void Copiar_chave()
        {
            var nota = Emitida("1", "1");
            Abrir_Exportacao();
            Marcar(0);
            Clicar(exportacao, "btn_copiar_chave");
            // The clipboard receives the selected note's stored key.
            Assert.Equal(new Persistencia_Nota_Fiscal_Saida().Obter_Nota_Fiscal_Saida(nota).Chave, Clipboard.GetText());
        }
    }
}
