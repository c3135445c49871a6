/*
 * Moves NF-e XML between disk and the DAO_SQLite persistence classes through two small dialogs
 * built with the base screen's Campo and Botao helpers. The import dialog parses a chosen file
 * with XmlNFe.XML_NFe.Ler_XML, matches company, recipient and carrier against stored records, and
 * writes a new outgoing note. The export dialog takes a list of note summaries, reloads each with
 * its stored emission XML, writes it to a folder and can mail it. Both read their options and hand
 * results through the static Sessao rather than through arguments.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml.Linq;
using DAO_SQLite;
using DAO_SQLite.Nota_XML;
using DAO_SQLite.Persistencia;

namespace DLL_Telas_Comuns
{
    /// <summary>
    /// Imports an NF-e or NFC-e XML file (layout 4.00, with or without its protocol) as a new
    /// outgoing note, not issued, when the company whose CNPJ issued it is the logged one; the
    /// recipient and the carrier are found by CPF/CNPJ or registered. A file that can't be read or whose
    /// number isn't one, a number already issued, or a note without recipient, is refused and nothing
    /// is stored. Otherwise the note, stored or not, is left in Sessao.Ultima_Nota_Importada with its
    /// issuer, for the caller's own check.
    /// </summary>
    public class Tela_Importar_XML : Tela_Simples
    {
        readonly TextBox txt_arquivo;

        public Tela_Importar_XML() : base("Importar XML de NF-e / NFC-e", "Escolha o arquivo XML da nota a importar.")
        {
            txt_arquivo = Campo("Arquivo:", new TextBox { Name = "txt_arquivo", Width = 500 });
            Botao("btn_importar", "Importar", Importar);
            Botao("btn_procurar", "Procurar...", () =>
            {
                using (var dialogo = new OpenFileDialog { Filter = "XML (*.xml)|*.xml" })
                    if (dialogo.ShowDialog(this) == DialogResult.OK) txt_arquivo.Text = dialogo.FileName;
            });
        }

        void Importar()
        {
            XML_NotaTO nota;
            int numero;
            // When Ler_XML returns null, numero stays 0 and the null check below reports the file.
            // A nNF that is not an integer throws from Convert.ToInt32 and is reported by the same
            // catch as an unreadable file.
            try { nota = XmlNFe.XML_NFe.Ler_XML(XDocument.Load(txt_arquivo.Text)); numero = nota == null ? 0 : Convert.ToInt32(nota.nNF); }
            catch (Exception ex) { Caixa_de_Mensagem.Erro(this, "Não foi possível ler o arquivo: " + ex.Message); return; }
            if (nota == null)
            {
                Caixa_de_Mensagem.Atencao(this, "O arquivo não é uma NF-e nem uma NFC-e.");
                return;
            }
            var empresa = new Persistencia_Empresa().Obter_Cadastro_Empresa_CNPJ(nota.emitente.CNPJ);
            if (empresa.Id_Empresa > 0) nota.emitente = empresa;
            // An unregistered CNPJ yields a record with Id_Empresa 0. Its id and cUF are still
            // copied onto the note, which then fails the logged-company test and is neither stored
            // nor reported.
            nota.Id_Empresa = empresa.Id_Empresa;
            nota.cUF = empresa.cUF;
            // A note from any other company shows no message and falls through to the Sessao
            // assignment at the end.
            if (nota.Id_Empresa > 0 && nota.Id_Empresa == Sessao.Id_Empresa_Logada)
            {
                // The duplicate check uses the parsed integer and the series. For example, nNF
                // "000123" is checked as 123.
                if (new Persistencia_Nota_Fiscal_Saida().VerificarNumero(numero, nota.serie))
                {
                    Caixa_de_Mensagem.Atencao(this, "Desculpa, o número da nota " + nota.nNF + " e serie já existe no sistema!");
                    return;
                }
                var pessoas = new Persistencia_Pessoa();
                // The CNPJ wins when present. A recipient with only a CPF is looked up by that
                // CPF.
                var pessoa = pessoas.Obter_Pessoa_Documento(nota.destinatario.CNPJ != "" ? nota.destinatario.CNPJ : nota.destinatario.CPF);
                if (pessoa.Id_Pessoa == 0 && nota.destinatario.xNome != "")
                {
                    pessoa = nota.destinatario;
                    // The new person's document doubles as its code.
                    pessoa.Codigo_Pessoa = pessoa.CNPJ != "" ? pessoa.CNPJ : pessoa.CPF;
                    pessoas.Gravar_Pessoa(pessoa);
                }
                // The id is still 0 when nothing matched and the file gave no recipient name. In
                // that case the note is refused.
                if (pessoa.Id_Pessoa == 0)
                {
                    Caixa_de_Mensagem.Atencao(this, "O arquivo não tem destinatário; a nota não foi importada.");
                    return;
                }
                nota.destinatario = pessoa;
                nota.Id_Pessoa = pessoa.Id_Pessoa;
                if (nota.CNPJ_Transportadora != "")
                {
                    var transportadora = pessoas.Obter_Pessoa_Documento(nota.CNPJ_Transportadora);
                    if (transportadora.Id_Pessoa == 0)
                    {
                        string documento = nota.CNPJ_Transportadora;
                        // A 14-character document is taken as a CNPJ and any other length as a
                        // CPF. So 14 characters go to CNPJ and 11 go to CPF. Only the name, IE,
                        // street, city and state come from the file.
                        transportadora = new XMLDestinatarioTO { Codigo_Pessoa = documento, xNome = nota.Razao_Transportadora, CNPJ = documento.Length == 14 ? documento : "",
                            CPF = documento.Length == 14 ? "" : documento, IE = nota.Inscricao_Estadual_Transportadora, xLgr = nota.Endereco_Transportadora,
                            xMun = nota.Cidade_Transportadora, UF = nota.Estado_Transportadora };
                        pessoas.Gravar_Pessoa(transportadora);
                    }
                    // With no carrier document in the file, Id_Pessoa_Transportadora keeps
                    // whatever Ler_XML set.
                    nota.Id_Pessoa_Transportadora = transportadora.Id_Pessoa;
                }
                // The model is set to 55 whatever the file carried, so an imported NFC-e is stored
                // under that model.
                nota.mod = "55";
                new Persistencia_Nota_Fiscal_Saida().Gravar_Nota_Fiscal_Saida(nota);
                Caixa_de_Mensagem.Sucesso(this, "Nota " + nota.nNF + " importada com " + nota.lstProduto.Count + " itens.");
            }
            // This is reached both after a stored note and after a note from another company. The
            // early returns above leave the previous Sessao value in place.
            Sessao.Ultima_Nota_Importada = nota;
            Close();
        }
    }

    /// <summary>
    /// Writes each note's emission XML into a folder, reports the notes without XML, e-mails the
    /// files to each recipient when Sessao.Enviar_Notas_para_Email is set (saying so when
    /// Exibir_Mensagem_de_Envio is set), and opens the folder when Abri_Janela_Exploquer is set.
    /// </summary>
    public class Tela_Exportar_XML_Emissao : Tela_Simples
    {
        readonly List<XML_NotaTO> notas;
        readonly TextBox txt_pasta;

        public Tela_Exportar_XML_Emissao(List<XML_NotaTO> notas) : base("Exportar XML de Emissão", notas.Count + " nota(s) a exportar.")
        {
            this.notas = notas;
            // The default folder comes from the Local_Exportacao_XML setting. Convert.ToString
            // turns a null setting into an empty box, which Exportar then refuses as a missing
            // folder.
            txt_pasta = Campo("Pasta:", new TextBox { Name = "txt_pasta", Width = 500, Text = Convert.ToString(new Persistencia_Configuracoes().Obter_Configuracao()["Local_Exportacao_XML"]) });
            Botao("btn_exportar", "Exportar", Exportar);
            Botao("btn_procurar", "Procurar...", () =>
            {
                using (var dialogo = new FolderBrowserDialog())
                    if (dialogo.ShowDialog(this) == DialogResult.OK) txt_pasta.Text = dialogo.SelectedPath;
            });
        }

        void Exportar()
        {
            if (!Directory.Exists(txt_pasta.Text))
            {
                Caixa_de_Mensagem.Atencao(this, "A pasta informada não existe.");
                return;
            }
            var persistencia = new Persistencia_Nota_Fiscal_Saida();
            var sem_xml = new List<string>();
            var enviados = new List<string>();
            foreach (var resumo in notas)
            {
                // Each summary is reloaded with its XML bytes. A note whose bytes are null is
                // listed by number and skipped, so it gets no file and no e-mail.
                var nota = persistencia.Obter_Nota_com_XML_Emissao(resumo);
                if (nota.Bytes_XML_Emissao == null)
                {
                    sem_xml.Add(resumo.nNF);
                    continue;
                }
                // The file name is the access key plus "-nfe.xml". WriteAllBytes overwrites a file
                // of that name, so exporting the same note twice leaves one file.
                string arquivo = Path.Combine(txt_pasta.Text, nota.Chave + "-nfe.xml");
                File.WriteAllBytes(arquivo, nota.Bytes_XML_Emissao);
                if (Sessao.Enviar_Notas_para_Email)
                {
                    // A failed send is recorded in the same list as successes and does not stop
                    // the remaining notes.
                    try
                    {
                        Enviar(nota, arquivo);
                        enviados.Add(nota.nNF + " para " + nota.destinatario.email);
                    }
                    catch (Exception ex)
                    {
                        enviados.Add(nota.nNF + ": falha no envio - " + ex.Message);
                    }
                }
            }
            // The count assumes every other note was written. For example, 5 notes with 2 lacking
            // XML report 3 exported.
            lbl_texto.Text = (notas.Count - sem_xml.Count) + " XML exportado(s) em " + txt_pasta.Text + "."
                + (sem_xml.Count > 0 ? Environment.NewLine + "Notas sem XML: " + string.Join(", ", sem_xml) : "");
            if (sem_xml.Count > 0) Caixa_de_Mensagem.Atencao(this, lbl_texto.Text);
            // The e-mail summary appears only when both flags are set and at least one send was
            // attempted.
            if (Sessao.Enviar_Notas_para_Email && Sessao.Exibir_Mensagem_de_Envio && enviados.Count > 0)
                Caixa_de_Mensagem.Informacao(this, "Envio por e-mail:" + Environment.NewLine + string.Join(Environment.NewLine, enviados));
            if (Sessao.Abri_Janela_Exploquer)
            {
                // Starting a folder path opens it in the shell. A failure there is ignored because
                // the files are already written.
                try { Process.Start(txt_pasta.Text); }
                catch { }
            }
        }

        /// <summary>Sends the XML to the note's recipient through the SMTP server in the settings.</summary>
        static void Enviar(XML_NotaTO nota, string arquivo)
        {
            // The settings are reread for every note sent.
            var config = new Persistencia_Configuracoes().Obter_Configuracao();
            // A non-numeric Porta_SMTP throws here. The caller's catch then records it as that
            // note's failure.
            using (var cliente = new SmtpClient(Convert.ToString(config["Servidor_SMTP"]), Convert.ToInt32(config["Porta_SMTP"])))
            using (var mensagem = new MailMessage(Convert.ToString(config["Email_Remetente"]), nota.destinatario.email))
            using (var anexo = new Attachment(arquivo))
            {
                // Credentials are attached only when a user name is set; otherwise the client
                // sends without them.
                if (Convert.ToString(config["Usuario_SMTP"]) != "")
                    cliente.Credentials = new NetworkCredential(Convert.ToString(config["Usuario_SMTP"]), Convert.ToString(config["Senha_SMTP"]));
                mensagem.Subject = "NF-e " + nota.nNF + " - " + nota.emitente.xNome;
                mensagem.Body = "Segue o XML da NF-e " + nota.nNF + ", chave " + nota.Chave + ".";
                mensagem.Attachments.Add(anexo);
                // The using blocks dispose the attachment after sending, which releases the
                // exported file.
                cliente.Send(mensagem);
            }
        }
    }
}
