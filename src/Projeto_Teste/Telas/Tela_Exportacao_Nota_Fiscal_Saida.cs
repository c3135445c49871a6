/*
 * Provides a window for searching stored outgoing invoices, exporting them as text or XML, opening
 * or e-mailing one note's XML, cancelling it, issuing a correction letter, and copying its key.
 * Recarregar_Grid loads every note from the persistence layer into Lista_Resultado, keeps the
 * emitted or non-emitted ones, and adds only those matching the chosen search mode to the grid
 * through Incluir_Nota_na_Grid. Every action handler then reads the date, number and person id
 * from grid cells and finds the matching entry in Lista_Resultado. Because of this, the grid's
 * column order and Lista_Resultado must stay in step, and a search must run before any action has
 * rows to work on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using MetroFramework;
using MetroFramework.Forms;
using DAO_SQLite;
using DLL_Telas_Comuns;
using System.Diagnostics;
using Nota_XML = DAO_SQLite.Nota_XML;

namespace Projeto_Teste.Telas
{
    /// <summary>
    /// Form that owns the grid, the search controls and the action buttons; the constructor clears
    /// the grid, and the first Load event fills it.
    /// </summary>
    public class Tela_Exportacao_Nota_Fiscal_Saida : MetroForm
    {
        #region Variaveis Globais

        /// <summary>
        /// Data access object shared by every handler, used for the full listing and for loading a
        /// note with more detail (text export, emission XML, complete XML).
        /// </summary>
        DAO_SQLite.Persistencia.Persistencia_Nota_Fiscal_Saida Persistencia;

        /// <summary>
        /// Notes kept by the last search, before the search-mode filter. It is cleared and refilled
        /// on every reload, and every handler maps grid rows back to entries of this list.
        /// </summary>
        List<Nota_XML.XML_NotaTO> Lista_Resultado;
        /// <summary>
        /// Public note whose Id_Empresa and Id_Pessoa are set to 0 when the form is closed by
        /// Escape or the close button; in this class it is otherwise only created empty.
        /// </summary>
        public Nota_XML.XML_NotaTO Nota_Selecionada;

        #endregion

        #region Inicializar Componentes

        /// <summary>
        /// Builds the controls, then prepares the data object and the empty result list before
        /// anything can query them.
        /// </summary>
        public Tela_Exportacao_Nota_Fiscal_Saida()
        {
            InitializeComponent();

            Persistencia = new DAO_SQLite.Persistencia.Persistencia_Nota_Fiscal_Saida();

            Nota_Selecionada = new Nota_XML.XML_NotaTO();
            Lista_Resultado = new List<Nota_XML.XML_NotaTO>();

            // Index 2 is "Todas as Notas". Setting the index in code does not raise
            // SelectionChangeCommitted, so the search box stays disabled, as the designer set it.
            cmb_tipo_pesquisa.SelectedIndex = 2;
            // Only clears the grid; the first real query happens in Tela_Load.
            Carregar_Grid();
        }

        #endregion

        #region Metodos Padrões

        /// <summary>
        /// Resets the grid to empty. The toggle button text goes back to "Marcar Tudo" because
        /// every row added later starts unchecked, and btn_marcar_tudo_Click uses that text as its
        /// state.
        /// </summary>
        void Carregar_Grid()
        {
            btn_marcar_tudo.Text = "Marcar Tudo";

            if (grd_principal.Rows.Count > 0)
                grd_principal.Rows.Clear();

        }

        /// <summary>
        /// Runs once when the form is first shown, so the grid opens with the mode set in the
        /// constructor (all notes).
        /// </summary>
        void Tela_Load(object sender, EventArgs e)
        {
            Recarregar_Grid();
        }

        /// <summary>
        /// Adds one row in column order 0 checkbox, 1 date, 2 series, 3 number, 4 value, 5
        /// recipient, 6 company id, 7 person id, 8 key, 9 emitted, 10 cancelled, 11 denied;
        /// handlers read cells by these indices. The value uses "N2" in the current culture, so
        /// 1234.5 shows as "R$ 1.234,50" under pt-BR. Any flag other than "S" shows "NÃO".
        /// </summary>
        void Incluir_Nota_na_Grid(Nota_XML.XML_NotaTO n)
        {
            grd_principal.Rows.Add(false, n.dhEmi, n.serie.ToString(), n.nNF.ToString(), "R$ " + n.vNF.ToString("N2"),
                n.Nome_Destinatario, n.Id_Empresa.ToString(), n.Id_Pessoa.ToString(), n.Chave, n.NF_Emitida == "S" ? "SIM" : "NÃO",
                n.NF_Cancelada == "S" ? "SIM" : "NÃO", n.NF_Denegada == "S" ? "SIM" : "NÃO");
        }

        #endregion

        #region Metodo Pesquisar

        /// <summary>
        /// Rebuilds Lista_Resultado and the grid from the database on every call; nothing is cached
        /// between searches. The grid is emptied first, so any early return leaves it blank.
        /// </summary>
        void Recarregar_Grid()
        {
            Carregar_Grid();

            // Outside mode 2 an empty search text means nothing to filter by, so the method stops
            // before querying, and the grid stays empty.
            if (txt_pesquisa.Text.Trim() == "" && cmb_tipo_pesquisa.SelectedIndex != 2)
            {
                return;
            }

            Lista_Resultado.Clear();
            try
            {
                // Fetches notes of every company. The checkbox decides the status kept: checked
                // keeps only NF_Emitida "N", unchecked keeps only "S". A note with any other value
                // is dropped either way.
                foreach (var nf in Persistencia.Pesquisar_Nota_Fiscal_Saida_Todas_Empresa())
                {
                    if (Chk_Todas.Checked)
                    {
                        if (nf.NF_Emitida == "N") Lista_Resultado.Add(nf);
                    }
                    else
                    {
                        if (nf.NF_Emitida == "S") Lista_Resultado.Add(nf);
                    }
                }

                // Reverses the order in which the query returned the notes, which is the order the
                // grid then shows.
                Lista_Resultado.Reverse();

                // No note with the wanted status means every mode would add nothing, so the user
                // is told once and the filters below are skipped.
                if (Lista_Resultado.Count == 0)
                {
                    Caixa_de_Mensagem.Informacao(this, "Nenhum registro encontrado.");
                    return;
                }
            }
            catch (Exception ex)
            {
                Caixa_de_Mensagem.Erro(this, "Erro ao recarregar grid:\n" + ex.Message);
                return;
            }

            // Mode 0 compares the number text exactly, so "123" does not match "0123". Any
            // exception ends the search with whatever rows were already added.
            if (cmb_tipo_pesquisa.SelectedIndex == 0)
            {
            try
            {
                    string nNF = txt_pesquisa.Text.Trim();
                foreach (var nf in Lista_Resultado)
                {
                    if (nf.nNF == nNF)
                    {
                        Incluir_Nota_na_Grid(nf);
                    }
                }
            }
            catch
            {
                return;
            }
        }
            else if (cmb_tipo_pesquisa.SelectedIndex == 1)
            {
                // Mode 1 upper-cases both sides, so "silva" matches "SILVA LTDA" anywhere in the
                // name.
                string nomedest = txt_pesquisa.Text.Trim().ToUpper();
                foreach (var nf in Lista_Resultado)
                {
                    if (nf.Nome_Destinatario.ToUpper().Contains(nomedest))
                    {
                        Incluir_Nota_na_Grid(nf);
                    }
                }
            }
            else if (cmb_tipo_pesquisa.SelectedIndex == 2)
            {
                // Mode 2 shows every kept note with no text filter.
                foreach (var nf in Lista_Resultado)
                    Incluir_Nota_na_Grid(nf);
            }
            else
            {
                // Mode 3 (date) keeps notes whose dhEmi text contains the trimmed search text as a
                // plain substring. Exceptions are ignored.
                try
                {
                    foreach (var nf in Lista_Resultado)
                    {
                        if (nf.dhEmi.Contains(txt_pesquisa.Text.Trim()))
                        {
                            Incluir_Nota_na_Grid(nf);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        #endregion

        #region Do Usuario

        /// <summary>
        /// Enter in the search box runs the same search as the Pesquisar button.
        /// </summary>
        void txt_pesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Recarregar_Grid();
        }

        /// <summary>
        /// Runs only on a user choice. It clears the text and sets the mask that suits the mode so
        /// the typed text can match the note fields.
        /// </summary>
        void cmb_tipo_pesquisa_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txt_pesquisa.Enabled = true;
            txt_pesquisa.Text = "";

            switch (cmb_tipo_pesquisa.SelectedIndex)
            {
                case 0: //NNF
                    // Twenty required-digit positions, which limits the number search to digits.
                    txt_pesquisa.Mask = "00000000000000000000";
                    break;

                case 1: //NOME
                    txt_pesquisa.Mask = "";
                    break;

                // Mode 2 needs no text, so the box is disabled; Recarregar_Grid lets this mode
                // through with empty text.
                case 2: //LIMPAR
                    txt_pesquisa.Mask = "";
                    txt_pesquisa.Enabled = false;
                    break;

                case 3: //DATA
                    // Pattern for the date and time text compared against dhEmi in mode 3.
                    txt_pesquisa.Mask = "00/00/0000 00:00:00";
                    break;
            }
        }

        /// <summary>
        /// Exports the checked rows to a text file. Each row is reloaded through
        /// Obter_Nota_Fiscal_Saida, not taken as held in Lista_Resultado. Any exception in the
        /// process is shown as an error message.
        /// </summary>
        void btn_exportar_Click(object sender, EventArgs e)
        {
            try
            {
                List<Nota_XML.XML_NotaTO> lista_informacoes = new List<Nota_XML.XML_NotaTO>();

                foreach (DataGridViewRow item in grd_principal.Rows)
                {
                    // Rows are matched back to Lista_Resultado by the date text, the number text
                    // and the person id, so these cell indices must follow the column order used
                    // in Incluir_Nota_na_Grid (1 = dhEmi, 3 = nNF, 7 = Id_Pessoa).
                    if (item.Cells[0].Value.ToString() == "True")
                    {
                        // The checkbox value is a bool, so its ToString is "True" for checked
                        // rows; rows are added with false, so Value is set on every row.
                        var data = item.Cells[1].Value.ToString();
                        var nNF = item.Cells[3].Value.ToString();
                        var id_pessoa = item.Cells[7].Value.ToString();

                        foreach (var nf in Lista_Resultado)
                        {
                            if (nf.dhEmi == data && nf.nNF == nNF && nf.Id_Pessoa == Convert.ToInt32(id_pessoa))
                            {
                                // Takes the first match only; a checked row with no match adds
                                // nothing.
                                lista_informacoes.Add(Persistencia.Obter_Nota_Fiscal_Saida(nf));
                                break;
                            }
                        }

                        // The folder prompt appears only when the session asks where to save, and
                        // once per export: when the first checked note has been found.
                        if (Sessao.Perguntar_Onde_Salvar_Exportação_Texto)
                        {
                            if (lista_informacoes.Count == 1)
                            {
                                if (dlg_caminho_pasta.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    // The session path is replaced with the chosen folder, and the
                                    // folder is checked to exist before anything is written.
                                    Sessao.Local_Exportação_Texo = "";
                                    Sessao.Local_Exportação_Texo = dlg_caminho_pasta.SelectedPath;

                                    if (!System.IO.Directory.Exists(Sessao.Local_Exportação_Texo))
                                    {
                                        MessageBox.Show("O local de onde iram salvar os arquivos não existe, por favor configure novamente.", "Aviso!");
                                        // Returning here stops the whole export; nothing is
                                        // written.
                                        return;
                                   }
                                }
                                else
                                {
                                    Caixa_de_Mensagem.Aviso(this, "A exportação foi cancelada.");
                                    return;
                                }
                            }
                        }
                    }
                }

                // Runs even when no row was checked, passing an empty list; in prompt mode the
                // folder dialog was then never shown, and the session path keeps its previous
                // value.
                var exportar_Nota = new DAO_SQLite.Dados.Exportar_Notas_Fiscais();

                exportar_Nota.Exportar_Texto(lista_informacoes);

                // After a prompted export, Explorer opens with "/select," on Exportar_Notas.txt in
                // the chosen folder, but only if that file exists. Failures opening Explorer are
                // ignored because the export itself already succeeded.
                if (Sessao.Perguntar_Onde_Salvar_Exportação_Texto)
                {
                    Caixa_de_Mensagem.Sucesso(this, "Exportação concluida com sucesso.\n\nVocê será redirecionado para a pasta onde salvou os arquivos!");

                    try
                    {
                        string filePath = Path.Combine(Sessao.Local_Exportação_Texo, "Exportar_Notas.txt");
                        filePath = Path.GetFullPath(filePath);

                        if (System.IO.File.Exists(filePath))
                        {
                            Process.Start("explorer.exe", string.Format("/select, \"{0}\"", filePath));
                        }
                    }
                    catch { }
                }
                else
                {
                    Caixa_de_Mensagem.Sucesso(this, "Exportação concluida com sucesso.\n\nOs arquivos foram salvos na pasta de exportação configurada.");
                }
            }
            catch (Exception ex)
            {
                Caixa_de_Mensagem.Erro(this, "Erro:\n" + ex.Message);
            }
        }

        /// <summary>
        /// The Pesquisar button reruns the full search with the current mode and text.
        /// </summary>
        void btn_selecionar_Click(object sender, EventArgs e)
        {
            Recarregar_Grid();
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler whichever control has
        /// focus.
        /// </summary>
        void Tela_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Nota_Selecionada.Id_Empresa = 0;
                Nota_Selecionada.Id_Pessoa = 0;
                // Disposing the form closes it, with the same effect as the close button.
                this.Dispose();
            }
        }

        void btn_fechar_Click(object sender, EventArgs e)
        {
            Nota_Selecionada.Id_Empresa = 0;
            Nota_Selecionada.Id_Pessoa = 0;
            this.Dispose();
        }

        /// <summary>
        /// Writes the value straight into column 0 of every row, including rows not on screen.
        /// </summary>
        void Marcar_Desmarcar_todos(bool marcar)
        {
            foreach (DataGridViewRow item in grd_principal.Rows)
            {
                (item.Cells[0] as DataGridViewCheckBoxCell).Value = marcar;
            }
        }

        /// <summary>
        /// The button text is the toggle state: the label shows the next action, and it swaps after
        /// each click.
        /// </summary>
        void btn_marcar_tudo_Click(object sender, EventArgs e)
        {
            if (btn_marcar_tudo.Text == "Marcar Tudo")
            {
                Marcar_Desmarcar_todos(true);
                btn_marcar_tudo.Text = "Desmarcar Tudo";
            }
            else
            {
                Marcar_Desmarcar_todos(false);
                btn_marcar_tudo.Text = "Marcar Tudo";
            }
        }

        /// <summary>
        /// Collects the checked rows as the entries held in Lista_Resultado, with no reload, and
        /// gives them to the XML export dialog.
        /// </summary>
        void btn_exportar_completa_Click(object sender, EventArgs e)
        {
            List<Nota_XML.XML_NotaTO> lista_informacoes = new List<Nota_XML.XML_NotaTO>();

            try
            {
                foreach (DataGridViewRow item in grd_principal.Rows)
                {
                    if (item.Cells[0].Value.ToString() == "True")
                    {
                        var data = item.Cells[1].Value.ToString();
                        var nNF = item.Cells[3].Value.ToString();
                        var id_pessoa = item.Cells[7].Value.ToString();

                        foreach (var nf in Lista_Resultado)
                        {
                            if (nf.dhEmi == data && nf.nNF == nNF && nf.Id_Pessoa == Convert.ToInt32(id_pessoa))
                            {
                                lista_informacoes.Add(nf);
                                break;
                            }
                        }
                    }
                }

                // This form is hidden while the modal dialog is open and shown again when it
                // closes. The using block disposes the dialog afterwards.
                using (DLL_Telas_Comuns.Tela_Exportar_XML_Emissao tela = new DLL_Telas_Comuns.Tela_Exportar_XML_Emissao(lista_informacoes))
                {
                    this.Visible = false;
                    tela.ShowDialog();
                    this.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Errors, such as a failure inside the dialog, are shown as an information
                // message; the form stays hidden if the error happened while the dialog was open.
                Caixa_de_Mensagem.Informacao(this, "Erro: " + ex.Message);
            }
        }

        /// <summary>
        /// Wraps Abrir_XML so that errors, such as SelectedRows[0] failing when no row is selected,
        /// become a message instead of an unhandled exception.
        /// </summary>
        void btn_abrir_xml_Click(object sender, EventArgs e)
        {
            try
            {
                Abrir_XML();
            }
            catch (Exception ex)
            {
                Caixa_de_Mensagem.Informacao(this, "Erro: " + ex.Message);
            }
        }

        /// <summary>
        /// Needs either viewer program to exist next to the application folder, though it only
        /// opens the export dialog for the selected note, with the e-mail session flags on.
        /// </summary>
        void Enviar_XML()
        {
            var programaExplorer = Path.Combine(Application.StartupPath, @"..\Sydario_Explorer\ExplorerNfe.exe");
            var visualizadorAntigo = Path.Combine(Application.StartupPath, @"..\Sydario_Explorer.exe");

            if (File.Exists(visualizadorAntigo) || File.Exists(programaExplorer))
            {
                // Takes the first selected row; with none selected this throws, and
                // btn_enviar_xml_Click catches it.
                var item = grd_principal.SelectedRows[0];
                var data = item.Cells[1].Value.ToString();
                var nNF = item.Cells[3].Value.ToString();
                var id_pessoa = item.Cells[7].Value.ToString();
                var nf_denegada = item.Cells[11].Value.ToString();

                // A denied note only produces a warning here; the send still goes ahead.
                if (nf_denegada == "SIM")
                {
                    Caixa_de_Mensagem.Aviso(this, "A NF-e " + nNF + " foi DENEGADA, ou seja, ela não foi autuada no fisco e da erro ao ser carregada!");
                }

                // Only the first note matching date, number and person id is sent.
                foreach (var nf in Lista_Resultado)
                {
                    if (nf.dhEmi == data && nf.nNF == nNF && nf.Id_Pessoa == Convert.ToInt32(id_pessoa))
                    {
                        List<Nota_XML.XML_NotaTO> lista_Exportar = new List<Nota_XML.XML_NotaTO>();
                        lista_Exportar.Add(nf);

                        using (DLL_Telas_Comuns.Tela_Exportar_XML_Emissao tela_export = new DLL_Telas_Comuns.Tela_Exportar_XML_Emissao(lista_Exportar))
                        {
                            // These session flags are set before the dialog opens; the e-mail ones
                            // are set back once it closes, so a later plain export sends nothing.
                            Sessao.Abri_Janela_Exploquer = false;
                            Sessao.Enviar_Notas_para_Email = true;
                            Sessao.Exibir_Mensagem_de_Envio = true;
                            tela_export.ShowDialog();
                            Sessao.Enviar_Notas_para_Email = false;
                            Sessao.Exibir_Mensagem_de_Envio = false;
                        }

                        break;
                    }
                }
            }
            else
            {
                Caixa_de_Mensagem.Erro(this, "Erro: essa versão do programa não tem suporte para abrir essa informação.");
            }
        }

        /// <summary>
        /// Prefers the newer viewer in a sibling folder, falling back to the older single
        /// executable. Either way it writes the note's emission XML to a temp file and launches the
        /// viewer with that file's path.
        /// </summary>
        void Abrir_XML()
        {
            var programaExplorer = Path.Combine(Application.StartupPath, @"..\Sydario_Explorer\ExplorerNfe.exe");

            if (File.Exists(programaExplorer))
            {
                var item = grd_principal.SelectedRows[0];
                var data = item.Cells[1].Value.ToString();
                var nNF = item.Cells[3].Value.ToString();
                var id_pessoa = item.Cells[7].Value.ToString();
                var nf_denegada = item.Cells[11].Value.ToString();

                if (nf_denegada == "SIM")
                {
                    Caixa_de_Mensagem.Aviso(this, "A NF-e " + nNF + " foi DENEGADA, ou seja, ela não foi autuada no fisco e da erro ao ser carregada!");
                }

                foreach (var nf2 in Lista_Resultado)
                {
                    if (nf2.dhEmi == data && nf2.nNF == nNF && nf2.Id_Pessoa == Convert.ToInt32(id_pessoa))
                    {
                        // The list entry has no XML, so the note is loaded again with its emission
                        // bytes; null bytes mean no XML is stored, and an error is shown.
                        Nota_XML.XML_NotaTO nf = Persistencia.Obter_Nota_com_XML_Emissao(nf2);

                        if (nf.Bytes_XML_Emissao != null)
                        {
                            // A fixed folder is used; it is marked hidden only when this code
                            // creates it.
                            string tempFolder = @"C:\Temp_ProMonitor";

                            if (!Directory.Exists(tempFolder))
                            {
                                DirectoryInfo di = Directory.CreateDirectory(tempFolder);
                                di.Attributes = FileAttributes.Hidden;
                            }

                            // Always the same file name, so each opening overwrites the previous
                            // temp XML. The path has no spaces, so it is passed unquoted as the
                            // argument.
                            tempFolder = Path.Combine(tempFolder, "XML.xml");

                            System.IO.File.WriteAllBytes(tempFolder, nf.Bytes_XML_Emissao);
                            Process.Start(programaExplorer, tempFolder);
                        }
                        else
                        {
                            Caixa_de_Mensagem.Erro(this, "Erro ao carregar XML.");
                        }
                        break;
                    }
                }
            }
            else
            {
                // Fallback for installs that have only the older viewer; same steps, but with a
                // different temp file name, and a notice asking the user to update the viewer.
                var visualizadorAntigo = Path.Combine(Application.StartupPath, @"..\Sydario_Explorer.exe");

                if (File.Exists(visualizadorAntigo))
                {
                    var item = grd_principal.SelectedRows[0];
                    var data = item.Cells[1].Value.ToString();
                    var nNF = item.Cells[3].Value.ToString();
                    var id_pessoa = item.Cells[7].Value.ToString();
                    var nf_denegada = item.Cells[11].Value.ToString();

                    if (nf_denegada == "SIM")
                    {
                        Caixa_de_Mensagem.Aviso(this, "A NF-e " + nNF + " foi DENEGADA, ou seja, ela não foi autuada no fisco e da erro ao ser carregada!");
                    }

                    foreach (var nf2 in Lista_Resultado)
                    {
                        if (nf2.dhEmi == data && nf2.nNF == nNF && nf2.Id_Pessoa == Convert.ToInt32(id_pessoa))
                        {
                            Nota_XML.XML_NotaTO nf = Persistencia.Obter_Nota_com_XML_Emissao(nf2);

                            if (nf.Bytes_XML_Emissao != null)
                            {
                                string tempFolder = @"C:\Temp_ProMonitor";

                                if (!Directory.Exists(tempFolder))
                                {
                                    DirectoryInfo di = Directory.CreateDirectory(tempFolder);
                                    di.Attributes = FileAttributes.Hidden;
                                }

                                tempFolder = Path.Combine(tempFolder, "XML_TMP1.xml");

                                System.IO.File.WriteAllBytes(tempFolder, nf.Bytes_XML_Emissao);
                                Process.Start(visualizadorAntigo, tempFolder);
                                Caixa_de_Mensagem.Informacao(this, "ATENÇÃO: essa é uma versão antiga do programa para abrir os arquivos, indo na pasta do programa e pegardo a versão mais \"atualizada\" do programa, subistitua o arquivo \"Sydario_Explorer.exe\" pelo mais novo\ndentro da pasta \"Sydario_Explorer\" que deixamos na pasta!");
                            }
                            else
                            {
                                Caixa_de_Mensagem.Erro(this, "Erro ao carregar XML.");
                            }

                            break;
                        }
                    }
                }
                else
                {
                    // Neither viewer exists, so nothing is opened.
                    Caixa_de_Mensagem.Erro(this, "Erro: essa versão do programa não tem suporte para abrir essa informação.");
                }
            }
        }

        void btn_cancelar_Click(object sender, EventArgs e)
        {
            // An empty grid, or one with no row selected, leaves nothing to act on.
            if (grd_principal.SelectedRows.Count == 0) return;
            // Cell 8 (key) is read as well as the usual three, and the note is matched on it too,
            // so the cancel acts on exactly the selected note.
            var item = grd_principal.SelectedRows[0];
            var data = item.Cells[1].Value.ToString();
            var nNF = item.Cells[3].Value.ToString();
            var id_pessoa = item.Cells[7].Value.ToString();
            var chave = item.Cells[8].Value.ToString();
            var nf_denegada = item.Cells[11].Value.ToString();

            // Denied notes are stopped here, before any prompt.
            if (nf_denegada == "SIM")
            {
                Caixa_de_Mensagem.Aviso(this, "A NF-e " + nNF + " foi DENEGADA, ou seja, ela não foi autuada no fisco");
                return;
            }

            try
            {
                // The date text is parsed with the current culture; if it cannot be parsed, the
                // catch skips the age check and the cancel proceeds.
                DateTime data_emissao = Convert.ToDateTime(data);

                // Cutoff is now minus one day: at 15:00, a note emitted at 14:59 the previous day
                // is past it, and the user must confirm before going on.
                if (data_emissao < DateTime.Now.AddDays(-1))
                {
                    Caixa_de_Mensagem.Aviso(this, "ATENÇÃO: essa nota foi emitida há mais de 24 horas, o prazo para o cancelamento pode ter expirado.");
                    DialogResult continuar = Caixa_de_Mensagem.Pergunta(this, "Deseja continuar com o cancelamento mesmo assim?");

                    if (continuar != System.Windows.Forms.DialogResult.Yes)
                        return;
                }
            }
            catch
            {
            }

            // A second, separate confirmation names the note number; anything but Yes leaves
            // everything unchanged.
            DialogResult result = Caixa_de_Mensagem.Pergunta(this, "Deseja cancelar a Nota Fiscal de Nº " + nNF + "?");

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (var nf in Lista_Resultado)
                {
                    if (nf.dhEmi == data && nf.nNF == nNF && nf.Id_Pessoa == Convert.ToInt32(id_pessoa) && nf.Chave == chave)
                    {
                        try
                        {
                            // Loads the complete XML, whose protocol number nProt is required; a
                            // note without one returns before the form is hidden.
                            Nota_XML.XML_NotaTO XML_Completo = Persistencia.Obter_Nota_Fiscal_Saida_com_XML_Completa(nf);
                            // The diagnostic box appears only when trace is on in the session.
                            if (Sessao.Trace_Ativado) MessageBox.Show("nNF: " + nNF + "\n" + "Chave: " + chave + "\n" + "Cliente: " + XML_Completo.nProt + "\n" + "" + id_pessoa);
                            if (string.IsNullOrEmpty(XML_Completo.nProt))
                            {
                                Caixa_de_Mensagem.Aviso(this, "Essa nota não tem Nº de protocolo, não é possível cancela-la");
                                return;
                            }
                            // Hidden while the modal cancellation dialog runs.
                            this.Visible = false;
                            using (XmlNFe.Telas.Tela_Cancelamento_NFe tela = new XmlNFe.Telas.Tela_Cancelamento_NFe(XML_Completo))
                            {
                                tela.ShowDialog();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("" + ex.Message);
                        }

                        // Runs after success or a caught error, so the form always comes back, and
                        // the reload picks up any new cancelled status.
                        this.Visible = true;
                        Recarregar_Grid();
                        
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// With "Exibir Não Emitidas" checked, the cancel, open-XML and XML-export buttons are
        /// hidden; send XML, correction letter and text export stay visible. The grid is not
        /// reloaded; the new status filter applies on the next search.
        /// </summary>
        void Chk_Todas_CheckedChanged(object sender, EventArgs e)
        {
            if (Chk_Todas.Checked)
            {
                btn_cancelar.Visible = false;
                btn_abrir_xml.Visible = false;
                btn_exportar_completa.Visible = false;
            }
            else
            {
                btn_cancelar.Visible = true;
                btn_abrir_xml.Visible = true;
                btn_exportar_completa.Visible = true;
            }
        }

        /// <summary>
        /// Same handling as btn_abrir_xml_Click, wrapping Enviar_XML.
        /// </summary>
        void btn_enviar_xml_Click(object sender, EventArgs e)
        {
            try
            {
                Enviar_XML();
            }
            catch (Exception ex)
            {
                Caixa_de_Mensagem.Informacao(this, "Erro: " + ex.Message);
            }
        }

        /// <summary>
        /// Follows the same steps as the cancel handler (denied check, confirmation, match on key,
        /// protocol check), but without the 24-hour check, and it opens the correction-letter
        /// dialog.
        /// </summary>
        void btn_carta_correcao_Click(object sender, EventArgs e)
        {
            if (grd_principal.SelectedRows.Count == 0) return;
            var item = grd_principal.SelectedRows[0];
            var data = item.Cells[1].Value.ToString();
            var nNF = item.Cells[3].Value.ToString();
            var id_pessoa = item.Cells[7].Value.ToString();
            var chave = item.Cells[8].Value.ToString();
            var nf_denegada = item.Cells[11].Value.ToString();

            if (nf_denegada == "SIM")
            {
                Caixa_de_Mensagem.Aviso(this, "A NF-e " + nNF + " foi DENEGADA, ou seja, ela não foi autuada no fisco");
                return;
            }

            DialogResult result = Caixa_de_Mensagem.Pergunta(this, "Deseja Realizar Carta de Correção a Nota Fiscal de Nº " + nNF + "?");

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (var nf in Lista_Resultado)
                {
                    if (nf.dhEmi == data && nf.nNF == nNF && nf.Id_Pessoa == Convert.ToInt32(id_pessoa) && nf.Chave == chave)
                    {
                        try
                        {
                            // A note without a protocol number returns here while the form is
                            // still visible.
                            Nota_XML.XML_NotaTO XML_Completo = Persistencia.Obter_Nota_Fiscal_Saida_com_XML_Completa(nf);
                            if (Sessao.Trace_Ativado) MessageBox.Show("nNF: " + nNF + "\n" + "Chave: " + chave + "\n" + "Cliente: " + XML_Completo.nProt + "\n" + "" + id_pessoa);
                            if (string.IsNullOrEmpty(XML_Completo.nProt))
                            {
                                Caixa_de_Mensagem.Aviso(this, "Essa nota não tem Nº de protocolo, não é possível realizar a sua carta de correção");
                                return;
                            }
                            this.Visible = false;

                            using (Tela_Carta_Correcao_NFe tela = new Tela_Carta_Correcao_NFe(XML_Completo))
                            {
                                tela.ShowDialog();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("" + ex.Message);
                        }

                        // Instead of reloading the grid, the form is closed after the dialog, or
                        // after a caught error.
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Copies the selected row's key to the clipboard.
        /// </summary>
        void btn_copiar_chave_Click(object sender, EventArgs e)
        {
            // With no selected row there is no key, so nothing is copied.
            if (grd_principal.SelectedRows.Count == 0) return;
            var item = grd_principal.SelectedRows[0];
            var chave = item.Cells[8].Value.ToString();

            System.Windows.Forms.Clipboard.SetText(chave);
        }

        #endregion

        #region Componentes

        /// <summary>
        /// Container for components created with it, here the tooltip; Dispose releases it with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnl_principal;
        private System.Windows.Forms.Button btn_selecionar;
        private System.Windows.Forms.Label lbl_tipo_pesquisa;
        private System.Windows.Forms.ComboBox cmb_tipo_pesquisa;
        private System.Windows.Forms.Button btn_exportar;
        private MetroFramework.Controls.MetroGrid grd_principal;
        private System.Windows.Forms.MaskedTextBox txt_pesquisa;
        private System.Windows.Forms.ToolTip tlt_ajuda;
        private System.Windows.Forms.Button btn_fechar;
        private System.Windows.Forms.Button btn_marcar_tudo;
        private System.Windows.Forms.CheckBox Chk_Todas;
        private System.Windows.Forms.Button btn_exportar_completa;
        private System.Windows.Forms.Button btn_abrir_xml;
        private System.Windows.Forms.Button btn_cancelar;
        private System.Windows.Forms.Button btn_enviar_xml;
        private System.Windows.Forms.Button btn_carta_correcao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_selecionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_data;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_serie;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nnf;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_destinatario;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id_empresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id_pessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_chave;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_emitida;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cancelada;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_denegada;
        private System.Windows.Forms.Button btn_copiar_chave;
        private System.Windows.Forms.FolderBrowserDialog dlg_caminho_pasta;

        /// <summary>
        /// Disposes the component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the event handlers. The column AddRange order
        /// fixes the cell indices that Incluir_Nota_na_Grid fills and the handlers read. The search
        /// box starts disabled, and KeyPreview is on so Tela_KeyUp sees Escape.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnl_principal = new System.Windows.Forms.Panel();
            this.Chk_Todas = new System.Windows.Forms.CheckBox();
            this.txt_pesquisa = new System.Windows.Forms.MaskedTextBox();
            this.grd_principal = new MetroFramework.Controls.MetroGrid();
            this.col_selecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nnf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_destinatario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_id_empresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_id_pessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_chave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_emitida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cancelada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_denegada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_selecionar = new System.Windows.Forms.Button();
            this.lbl_tipo_pesquisa = new System.Windows.Forms.Label();
            this.cmb_tipo_pesquisa = new System.Windows.Forms.ComboBox();
            this.btn_exportar = new System.Windows.Forms.Button();
            this.tlt_ajuda = new System.Windows.Forms.ToolTip(this.components);
            this.btn_exportar_completa = new System.Windows.Forms.Button();
            this.btn_abrir_xml = new System.Windows.Forms.Button();
            this.btn_cancelar = new System.Windows.Forms.Button();
            this.btn_enviar_xml = new System.Windows.Forms.Button();
            this.btn_carta_correcao = new System.Windows.Forms.Button();
            this.btn_copiar_chave = new System.Windows.Forms.Button();
            this.btn_fechar = new System.Windows.Forms.Button();
            this.btn_marcar_tudo = new System.Windows.Forms.Button();
            this.dlg_caminho_pasta = new System.Windows.Forms.FolderBrowserDialog();
            this.pnl_principal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_principal)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_principal
            // 
            this.pnl_principal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_principal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_principal.Controls.Add(this.Chk_Todas);
            this.pnl_principal.Controls.Add(this.txt_pesquisa);
            this.pnl_principal.Controls.Add(this.grd_principal);
            this.pnl_principal.Controls.Add(this.btn_selecionar);
            this.pnl_principal.Controls.Add(this.lbl_tipo_pesquisa);
            this.pnl_principal.Controls.Add(this.cmb_tipo_pesquisa);
            this.pnl_principal.Location = new System.Drawing.Point(33, 86);
            this.pnl_principal.Name = "pnl_principal";
            this.pnl_principal.Size = new System.Drawing.Size(945, 402);
            this.pnl_principal.TabIndex = 17;
            // 
            // Chk_Todas
            // 
            this.Chk_Todas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Chk_Todas.AutoSize = true;
            this.Chk_Todas.Location = new System.Drawing.Point(763, 6);
            this.Chk_Todas.Name = "Chk_Todas";
            this.Chk_Todas.Size = new System.Drawing.Size(177, 22);
            this.Chk_Todas.TabIndex = 11;
            this.Chk_Todas.Text = "Exibir Não Emitidas";
            this.Chk_Todas.UseVisualStyleBackColor = true;
            this.Chk_Todas.CheckedChanged += new System.EventHandler(this.Chk_Todas_CheckedChanged);
            // 
            // txt_pesquisa
            // 
            this.txt_pesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_pesquisa.Enabled = false;
            this.txt_pesquisa.Location = new System.Drawing.Point(191, 4);
            this.txt_pesquisa.Name = "txt_pesquisa";
            this.txt_pesquisa.Size = new System.Drawing.Size(472, 24);
            this.txt_pesquisa.TabIndex = 1;
            this.txt_pesquisa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_pesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pesquisa_KeyDown);
            // 
            // grd_principal
            // 
            this.grd_principal.AllowUserToAddRows = false;
            this.grd_principal.AllowUserToDeleteRows = false;
            this.grd_principal.AllowUserToResizeRows = false;
            this.grd_principal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grd_principal.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grd_principal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grd_principal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grd_principal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd_principal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd_principal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_principal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_selecionar,
            this.col_data,
            this.col_serie,
            this.col_nnf,
            this.col_valor,
            this.col_destinatario,
            this.col_id_empresa,
            this.col_id_pessoa,
            this.col_chave,
            this.col_emitida,
            this.col_cancelada,
            this.col_denegada});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_principal.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd_principal.EnableHeadersVisualStyles = false;
            this.grd_principal.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.grd_principal.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grd_principal.Location = new System.Drawing.Point(3, 34);
            this.grd_principal.Name = "grd_principal";
            this.grd_principal.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd_principal.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grd_principal.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grd_principal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd_principal.Size = new System.Drawing.Size(937, 363);
            this.grd_principal.TabIndex = 10;
            this.tlt_ajuda.SetToolTip(this.grd_principal, "Marque as notas que deseja exportar.");
            // 
            // col_selecionar
            // 
            this.col_selecionar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col_selecionar.HeaderText = "";
            this.col_selecionar.Name = "col_selecionar";
            this.col_selecionar.Width = 30;
            // 
            // col_data
            // 
            this.col_data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col_data.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_data.HeaderText = "Data Emissão";
            this.col_data.Name = "col_data";
            this.col_data.ReadOnly = true;
            this.col_data.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_data.Width = 98;
            // 
            // col_serie
            // 
            this.col_serie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_serie.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_serie.HeaderText = "Série";
            this.col_serie.Name = "col_serie";
            this.col_serie.ReadOnly = true;
            this.col_serie.Width = 55;
            // 
            // col_nnf
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            this.col_nnf.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_nnf.HeaderText = "Nº NF";
            this.col_nnf.Name = "col_nnf";
            this.col_nnf.ReadOnly = true;
            this.col_nnf.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_nnf.ToolTipText = "Número da Nota Fiscal";
            this.col_nnf.Width = 60;
            // 
            // col_valor
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col_valor.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_valor.HeaderText = "Valor";
            this.col_valor.Name = "col_valor";
            this.col_valor.ReadOnly = true;
            this.col_valor.Width = 90;
            // 
            // col_destinatario
            // 
            this.col_destinatario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col_destinatario.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_destinatario.HeaderText = "Destinatário";
            this.col_destinatario.Name = "col_destinatario";
            this.col_destinatario.ReadOnly = true;
            this.col_destinatario.Width = 93;
            // 
            // col_id_empresa
            // 
            this.col_id_empresa.HeaderText = "Id Empresa";
            this.col_id_empresa.Name = "col_id_empresa";
            this.col_id_empresa.ReadOnly = true;
            this.col_id_empresa.Visible = false;
            // 
            // col_id_pessoa
            // 
            this.col_id_pessoa.HeaderText = "Id Pessoa";
            this.col_id_pessoa.Name = "col_id_pessoa";
            this.col_id_pessoa.ReadOnly = true;
            this.col_id_pessoa.Visible = false;
            // 
            // col_chave
            // 
            this.col_chave.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_chave.HeaderText = "Chave";
            this.col_chave.Name = "col_chave";
            this.col_chave.ReadOnly = true;
            this.col_chave.Width = 84;
            // 
            // col_emitida
            // 
            this.col_emitida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_emitida.HeaderText = "Emitida";
            this.col_emitida.Name = "col_emitida";
            this.col_emitida.Width = 68;
            // 
            // col_cancelada
            // 
            this.col_cancelada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_cancelada.HeaderText = "Cancelada";
            this.col_cancelada.Name = "col_cancelada";
            this.col_cancelada.Width = 83;
            // 
            // col_denegada
            // 
            this.col_denegada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_denegada.HeaderText = "Denegada";
            this.col_denegada.Name = "col_denegada";
            this.col_denegada.Width = 83;
            // 
            // btn_selecionar
            // 
            this.btn_selecionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_selecionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_selecionar.Location = new System.Drawing.Point(669, 3);
            this.btn_selecionar.Name = "btn_selecionar";
            this.btn_selecionar.Size = new System.Drawing.Size(85, 26);
            this.btn_selecionar.TabIndex = 2;
            this.btn_selecionar.Text = "Pesquisar";
            this.tlt_ajuda.SetToolTip(this.btn_selecionar, "Pesquisa as notas conforme o filtro informado.");
            this.btn_selecionar.UseVisualStyleBackColor = true;
            this.btn_selecionar.Click += new System.EventHandler(this.btn_selecionar_Click);
            // 
            // lbl_tipo_pesquisa
            // 
            this.lbl_tipo_pesquisa.AutoSize = true;
            this.lbl_tipo_pesquisa.Location = new System.Drawing.Point(3, 7);
            this.lbl_tipo_pesquisa.Name = "lbl_tipo_pesquisa";
            this.lbl_tipo_pesquisa.Size = new System.Drawing.Size(45, 18);
            this.lbl_tipo_pesquisa.TabIndex = 0;
            this.lbl_tipo_pesquisa.Text = "Tipo:";
            // 
            // cmb_tipo_pesquisa
            // 
            this.cmb_tipo_pesquisa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmb_tipo_pesquisa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_tipo_pesquisa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_tipo_pesquisa.FormattingEnabled = true;
            this.cmb_tipo_pesquisa.Items.AddRange(new object[] {
            "Número NF",
            "Nome Destinatário",
            "Todas as Notas",
            "Data Emissão"});
            this.cmb_tipo_pesquisa.Location = new System.Drawing.Point(54, 4);
            this.cmb_tipo_pesquisa.Name = "cmb_tipo_pesquisa";
            this.cmb_tipo_pesquisa.Size = new System.Drawing.Size(131, 26);
            this.cmb_tipo_pesquisa.TabIndex = 0;
            this.tlt_ajuda.SetToolTip(this.cmb_tipo_pesquisa, "Selecione o tipo de pesquisa.");
            this.cmb_tipo_pesquisa.SelectionChangeCommitted += new System.EventHandler(this.cmb_tipo_pesquisa_SelectionChangeCommitted);
            // 
            // btn_exportar
            // 
            this.btn_exportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_exportar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_exportar.Location = new System.Drawing.Point(871, 494);
            this.btn_exportar.Name = "btn_exportar";
            this.btn_exportar.Size = new System.Drawing.Size(107, 62);
            this.btn_exportar.TabIndex = 0;
            this.btn_exportar.Text = "Exportar Texto";
            this.tlt_ajuda.SetToolTip(this.btn_exportar, "Exporta as notas marcadas para arquivo texto.");
            this.btn_exportar.UseVisualStyleBackColor = true;
            this.btn_exportar.Click += new System.EventHandler(this.btn_exportar_Click);
            // 
            // tlt_ajuda
            // 
            this.tlt_ajuda.BackColor = System.Drawing.Color.White;
            this.tlt_ajuda.IsBalloon = true;
            this.tlt_ajuda.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tlt_ajuda.ToolTipTitle = "Ajuda";
            // 
            // btn_exportar_completa
            // 
            this.btn_exportar_completa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exportar_completa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_exportar_completa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_exportar_completa.Location = new System.Drawing.Point(749, 494);
            this.btn_exportar_completa.Name = "btn_exportar_completa";
            this.btn_exportar_completa.Size = new System.Drawing.Size(109, 62);
            this.btn_exportar_completa.TabIndex = 0;
            this.btn_exportar_completa.Text = "Exportar XML";
            this.tlt_ajuda.SetToolTip(this.btn_exportar_completa, "Exporta os XML das notas marcadas.");
            this.btn_exportar_completa.UseVisualStyleBackColor = true;
            this.btn_exportar_completa.Click += new System.EventHandler(this.btn_exportar_completa_Click);
            // 
            // btn_abrir_xml
            // 
            this.btn_abrir_xml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_abrir_xml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_abrir_xml.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_abrir_xml.Location = new System.Drawing.Point(531, 494);
            this.btn_abrir_xml.Name = "btn_abrir_xml";
            this.btn_abrir_xml.Size = new System.Drawing.Size(92, 62);
            this.btn_abrir_xml.TabIndex = 0;
            this.btn_abrir_xml.Text = "Abrir XML";
            this.tlt_ajuda.SetToolTip(this.btn_abrir_xml, "Abre o XML da nota selecionada.");
            this.btn_abrir_xml.UseVisualStyleBackColor = true;
            this.btn_abrir_xml.Click += new System.EventHandler(this.btn_abrir_xml_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancelar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_cancelar.Location = new System.Drawing.Point(146, 494);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(97, 62);
            this.btn_cancelar.TabIndex = 0;
            this.btn_cancelar.Text = "Cancelar NF-e";
            this.tlt_ajuda.SetToolTip(this.btn_cancelar, "Cancela a nota selecionada.");
            this.btn_cancelar.UseVisualStyleBackColor = true;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // btn_enviar_xml
            // 
            this.btn_enviar_xml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_enviar_xml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_enviar_xml.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_enviar_xml.Location = new System.Drawing.Point(641, 494);
            this.btn_enviar_xml.Name = "btn_enviar_xml";
            this.btn_enviar_xml.Size = new System.Drawing.Size(92, 62);
            this.btn_enviar_xml.TabIndex = 0;
            this.btn_enviar_xml.Text = "Enviar XML";
            this.tlt_ajuda.SetToolTip(this.btn_enviar_xml, "Exporta e envia o XML da nota selecionada.");
            this.btn_enviar_xml.UseVisualStyleBackColor = true;
            this.btn_enviar_xml.Click += new System.EventHandler(this.btn_enviar_xml_Click);
            // 
            // btn_carta_correcao
            // 
            this.btn_carta_correcao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_carta_correcao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_carta_correcao.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_carta_correcao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_carta_correcao.Location = new System.Drawing.Point(261, 494);
            this.btn_carta_correcao.Name = "btn_carta_correcao";
            this.btn_carta_correcao.Size = new System.Drawing.Size(110, 62);
            this.btn_carta_correcao.TabIndex = 0;
            this.btn_carta_correcao.Text = "Carta de Correção";
            this.tlt_ajuda.SetToolTip(this.btn_carta_correcao, "Realiza a carta de correção da nota selecionada.");
            this.btn_carta_correcao.UseVisualStyleBackColor = true;
            this.btn_carta_correcao.Click += new System.EventHandler(this.btn_carta_correcao_Click);
            // 
            // btn_copiar_chave
            // 
            this.btn_copiar_chave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_copiar_chave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_copiar_chave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_copiar_chave.ForeColor = System.Drawing.Color.Navy;
            this.btn_copiar_chave.Location = new System.Drawing.Point(388, 494);
            this.btn_copiar_chave.Name = "btn_copiar_chave";
            this.btn_copiar_chave.Size = new System.Drawing.Size(128, 62);
            this.btn_copiar_chave.TabIndex = 0;
            this.btn_copiar_chave.Text = "Copiar Chave";
            this.tlt_ajuda.SetToolTip(this.btn_copiar_chave, "Copia a chave da nota selecionada.");
            this.btn_copiar_chave.UseVisualStyleBackColor = true;
            this.btn_copiar_chave.Click += new System.EventHandler(this.btn_copiar_chave_Click);
            // 
            // btn_fechar
            // 
            this.btn_fechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_fechar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btn_fechar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_fechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_fechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_fechar.ForeColor = System.Drawing.Color.Black;
            this.btn_fechar.Location = new System.Drawing.Point(961, 6);
            this.btn_fechar.Name = "btn_fechar";
            this.btn_fechar.Size = new System.Drawing.Size(49, 24);
            this.btn_fechar.TabIndex = 21;
            this.btn_fechar.Text = "Sair";
            this.btn_fechar.UseVisualStyleBackColor = false;
            this.btn_fechar.Click += new System.EventHandler(this.btn_fechar_Click);
            // 
            // btn_marcar_tudo
            // 
            this.btn_marcar_tudo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_marcar_tudo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_marcar_tudo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_marcar_tudo.Location = new System.Drawing.Point(33, 523);
            this.btn_marcar_tudo.Name = "btn_marcar_tudo";
            this.btn_marcar_tudo.Size = new System.Drawing.Size(92, 33);
            this.btn_marcar_tudo.TabIndex = 0;
            this.btn_marcar_tudo.Text = "Marcar Tudo";
            this.btn_marcar_tudo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btn_marcar_tudo.UseVisualStyleBackColor = true;
            this.btn_marcar_tudo.Click += new System.EventHandler(this.btn_marcar_tudo_Click);
            // 
            // dlg_caminho_pasta
            // 
            this.dlg_caminho_pasta.Description = "Selecione a pasta onde os arquivos serão salvos.";
            // 
            // Tela_Exportacao_Nota_Fiscal_Saida
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1011, 569);
            this.ControlBox = false;
            this.Controls.Add(this.btn_fechar);
            this.Controls.Add(this.btn_marcar_tudo);
            this.Controls.Add(this.btn_carta_correcao);
            this.Controls.Add(this.btn_cancelar);
            this.Controls.Add(this.btn_enviar_xml);
            this.Controls.Add(this.btn_copiar_chave);
            this.Controls.Add(this.btn_abrir_xml);
            this.Controls.Add(this.btn_exportar_completa);
            this.Controls.Add(this.btn_exportar);
            this.Controls.Add(this.pnl_principal);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tela_Exportacao_Nota_Fiscal_Saida";
            this.Padding = new System.Windows.Forms.Padding(30, 83, 30, 28);
            this.Resizable = false;
            this.Text = "Exportação de Notas Fiscais de Saída";
            this.Load += new System.EventHandler(this.Tela_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Tela_KeyUp);
            this.pnl_principal.ResumeLayout(false);
            this.pnl_principal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_principal)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
