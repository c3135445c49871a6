/*
 * Drives the note screen through the Teste_Nota helpers, then the emission, cancellation and
 * correction screens, and checks what was stored. Chave_da_Nota builds the lookup key from the
 * logged company, customer code "1", series 1 and a number, and Gravada reads the stored note with
 * it. Abrir_Nota loads a note through the search screen opened from the menu, and Emitir chains
 * loading, saving and the emission answer. Dialog answers are always registered on Robo before the
 * click that raises them, in the order the dialogs appear. The last two tests call the key and XML
 * builders of XmlNFe.XML_NFe directly, without any screen.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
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
    public class Teste_Emissao : Teste_Nota
    {
        /// <summary>
        /// Only company, recipient, series and number are filled, the fields the lookup compares.
        /// </summary>
        static XML_NotaTO Chave_da_Nota(string nNF = "1")
        {
            return new XML_NotaTO { Id_Empresa = Sessao.Id_Empresa_Logada, Id_Pessoa = new Persistencia_Pessoa().Obter_Pessoa_Codigo("1").Id_Pessoa, serie = "1", nNF = nNF };
        }

        static XML_NotaTO Gravada(string nNF = "1") => new Persistencia_Nota_Fiscal_Saida().Obter_Nota_Fiscal_Saida(Chave_da_Nota(nNF));

        void Abrir_Nota(string nNF = "1")
        {
            // The search-screen handler types the number into the filter and presses Enter on the
            // grid to pick the row. It is registered before the menu opens that screen.
            Robo.Quando<Tela_Pesquisa_Nota_Fiscal_Saida>(t => { Controle<TextBox>(t, "txt_filtro").Text = nNF; Enter(Controle<DataGridView>(t, "grd_registros")); });
            Menu(tela, "openNoteMenuItem");
        }

        /// <summary>Loads note 1, saves it again and answers the emission question; the emission screen is closed once it answers.</summary>
        string Emitir()
        {
            string retorno = null;
            Abrir_Nota();
            // Answers the save confirmation, says Yes to the emission question, and keeps the
            // emission screen text. If that screen never appears, null is returned.
            Robo.Responder("Sucesso").Responder("Pergunta", "Yes").Quando<Tela_Emissao_NFe>(t => { retorno = Robo.Texto(t); t.Close(); });
            Clicar(tela, "SaveNoteButton");
            return retorno;
        }

        [Fact]
        public void Nota_nova_gravada_com_itens_totais_transportadora_e_complemento()
        {
            Abrir();
            C<TextBox>("additionalInfoBox").Text = "Pedido 12";
            // Rates of 10 federal and 20 state for NCM 22021000. With the note total of 20 this
            // gives the R$2,00 federal and R$4,00 state amounts checked below.
            new Persistencia_IBPT().Gravar_IBPT("22021000", "", "0", "Agua", 10m, 12m, 20m, 0m);
            string chave43 = "3526121122233300018165001000000123112345678";
            // Appending the check digit to the 43 digits gives a full 44-character key for the
            // reference.
            string chave = chave43 + XmlNFe.XML_NFe.Digito_Verificador(chave43);
            Gravar_Nova_Nota(() =>
            {
                // On the second tab a coupon reference is added (ECF 7, COO 1234), and then a key
                // reference is confirmed through the notice. Leaving the key box is what triggers
                // that notice.
                C<TabControl>("mainTabControl").SelectedIndex = 1;
                C<NumericUpDown>("ecfNumberInput").Value = 7;
                C<TextBox>("couponCodeTextBox").Text = "1234";
                Clicar(tela, "addCouponButton");
                Robo.Quando<DLL_Telas_Comuns.Tela_de_Aviso.Tela_Aviso_Adicionar_Ref_NFCe>(t => Robo.Apertar(t, "Confirmar"));
                C<TextBox>("NewReferencedKeyBox").Text = chave;
                Sair(C<TextBox>("NewReferencedKeyBox"));
                C<TabControl>("mainTabControl").SelectedIndex = 0;
            });
            var nota = Gravada();
            Assert.Equal("Não", nota.NF_Emitida);
            Assert.Equal(20m, nota.vNF);
            Assert.Equal("P1", nota.lstProduto.Single().cProd);
            Assert.Equal(2m, nota.lstProduto[0].qCom);
            Assert.Equal("CLIENTE 2", nota.Razao_Transportadora);
            Assert.Equal("ABC1D23", nota.Placa_Veiculo_Transporte);
            Assert.Equal("RJ", nota.Estado_Veiculo_Transporte);
            Assert.Equal(3m, nota.Volume_Transporte);
            Assert.Equal("Pedido 12", nota.Complemento_Temp);
            // infCpl is the typed complement followed by the tax text: 20 × 20% = 4,00 state and
            // 20 × 10% = 2,00 federal.
            Assert.StartsWith("Pedido 12 - INFORMAÇÕES TRIBUTÁRIAS: Valor Aproximado dos Tributos do Produto Estadual: R$4,00 | Federal: R$2,00 |", nota.infCpl);
            Assert.Equal("CLIENTE 1", nota.Nome_Destinatario);
            // A coupon reference is listed as model, ECF padded to 3 digits and COO padded to 6,
            // giving "2D 007 001234". A key reference is listed as model plus key.
            Assert.Equal(new[] { "2D 007 001234", "65 " + chave }, nota.lstNFref.Select(r => r.mod + " " + (r.refNFe != "" ? r.refNFe : r.nECF + " " + r.nCOO)));
            Assert.True(C<TextBox>("recipientCodeBox").Enabled);
            // A key added to the loaded note is shown before the emission question, which comes once confirmed.
            Abrir_Nota();
            C<TabControl>("mainTabControl").SelectedIndex = 1;
            Robo.Quando<DLL_Telas_Comuns.Tela_de_Aviso.Tela_Aviso_Adicionar_Ref_NFCe>(t => Robo.Apertar(t, "Confirmar"));
            C<TextBox>("NewReferencedKeyBox").Text = chave;
            Sair(C<TextBox>("NewReferencedKeyBox"));
            string aviso = null;
            // Saving a note that carries a key reference first shows a notice containing that key.
            // Confirming it leads to the emission question, which is answered No.
            Robo.Responder("Sucesso").Quando<DLL_Telas_Comuns.Tela_de_Aviso.Tela_Aviso_Emitir_NFe_Ref_NFCe>(t => { aviso = Robo.Texto(t); Robo.Apertar(t, "btn_confirmar"); }).Responder("Pergunta", "No");
            Clicar(tela, "SaveNoteButton");
            Assert.Contains(chave, aviso);
        }

        [Fact]
        public void Gravar_recusa_data_futura_numero_vazio_e_frete_sem_transportadora()
        {
            Abrir();
            Destinatario("1");
            Novo_Item("P1");
            Gravar_Item("1");
            // A date one day ahead produces two warnings in turn: one that the date is ahead of
            // today, and one that emission is later than the exit date.
            C<DateTimePicker>("emissionDatePicker").Value = DateTime.Now.AddDays(1);
            Robo.Responder("Atenção").Responder("Atenção");
            Clicar(tela, "SaveNoteButton");
            C<DateTimePicker>("emissionDatePicker").Value = DateTime.Now.AddMinutes(-1);
            // With the date fixed, an empty number is refused.
            C<TextBox>("InvoiceNumberBox").Text = "";
            Robo.Responder("Atenção");
            Clicar(tela, "SaveNoteButton");
            // With a number present, the freight mode still needs a carrier. The screen switches
            // to the third tab.
            C<TextBox>("InvoiceNumberBox").Text = "1";
            Robo.Responder("Atenção");
            Clicar(tela, "SaveNoteButton");
            var avisos = Robo.Vistos.Where(v => v.StartsWith("Atenção")).ToList();
            Assert.Contains("a frente da data atual", avisos[0]);
            Assert.Contains("data de emissão a frente da data de saída", avisos[1]);
            Assert.Contains("Informe o Número da Nota!", avisos[2]);
            Assert.Contains("selecionar ou Cadastrar a Transportadora", avisos[3]);
            Assert.Equal(2, C<TabControl>("NoteTabs").SelectedIndex);
            // None of the four refusals wrote a row.
            Assert.Equal(0L, Conexao_SQLite.Consultar("SELECT COUNT(*) FROM Nota_Saida").Rows[0][0]);
            // Freight mode 9 is accepted without a carrier and is stored with carrier id 0.
            Teclar(C<TextBox>("FreightModeBox"), "9");
            Robo.Responder("Sucesso");
            Clicar(tela, "SaveNoteButton");
            Assert.Equal(new[] { "9", "0" }, new[] { Gravada().modFrete, Gravada().Id_Pessoa_Transportadora.ToString() });
        }

        [Fact]
        public void Nota_carregada_volta_aos_campos_e_regravada_substitui_a_nao_emitida()
        {
            Abrir();
            Gravar_Nova_Nota();
            Abrir_Nota();
            Assert.Equal("CLIENTE 1", C<Label>("recipientLabel").Text);
            // A loaded note shows its stored number and locks it against editing.
            Assert.Equal("1", C<TextBox>("InvoiceNumberBox").Text);
            Assert.True(C<TextBox>("InvoiceNumberBox").ReadOnly);
            Assert.Equal("Não", C<TextBox>("IssuedNfBox").Text);
            Assert.Equal("20", C<Label>("TotalLabel").Text);
            Assert.Equal("CLIENTE 2", C<TextBox>("CarrierNameBox").Text);
            Assert.Equal("P1", C<ListView>("itemsListView").Items.Cast<ListViewItem>().Single().SubItems[1].Text);
            Assert.Equal(0, C<ComboBox>("PurposeCombo").SelectedIndex);
            // The focus leaving the recipient box, as the first click elsewhere does.
            Evento(C<TextBox>("recipientCodeBox"), "OnValidated", EventArgs.Empty);
            // Validating the recipient box must leave the loaded number alone.
            Assert.Equal("1", C<TextBox>("InvoiceNumberBox").Text);
            Robo.Responder("Sucesso").Responder("Pergunta", "No");
            Clicar(tela, "SaveNoteButton");
            // Saving the loaded note again asks the emission question and replaces the row instead
            // of adding one.
            Assert.Contains(Robo.Vistos, v => v.Contains("Deseja emitir esta NFe?"));
            Assert.Equal(1L, Conexao_SQLite.Consultar("SELECT COUNT(*) FROM Nota_Saida").Rows[0][0]);
            Assert.Single(Gravada().lstProduto);
        }

        [Fact]
        public void Emitir_autoriza_a_nota_que_aparece_entre_as_emitidas()
        {
            Abrir();
            Gravar_Nova_Nota();
            string retorno = Emitir();
            // Status 100 is the text the emission screen shows on success.
            Assert.StartsWith("100 - Autorizado o uso da NF-e", retorno);
            var nota = Gravada();
            Assert.Equal("Sim", nota.NF_Emitida);
            // The key has 44 characters, and its last character is the stored check digit.
            Assert.Equal(44, nota.Chave.Length);
            Assert.Equal(nota.Chave.Substring(43), nota.cDV);
            Assert.Contains("Protocolo: " + nota.nProt, retorno);
            // The stored XML is UTF-8. Its root is nfeProc, and it carries the same protocol that
            // the screen reported.
            var xml = XDocument.Parse(Encoding.UTF8.GetString(nota.Bytes_XML_Emissao));
            Assert.Equal("nfeProc", xml.Root.Name.LocalName);
            Assert.Equal(nota.nProt, xml.Descendants().Single(e => e.Name.LocalName == "nProt").Value);
            var exportacao = new Tela_Exportacao_Nota_Fiscal_Saida();
            exportacao.Show();
            var linha = Controle<DataGridView>(exportacao, "grd_principal").Rows.Cast<DataGridViewRow>().Single();
            // Export-grid column 8 holds the key and column 9 holds the emitted flag.
            Assert.Equal(nota.Chave, linha.Cells[8].Value);
            Assert.Equal("SIM", linha.Cells[9].Value);
            // Saving an authorised note again is refused with a warning.
            Robo.Responder("Atenção");
            Abrir_Nota();
            Clicar(tela, "SaveNoteButton");
            Assert.Contains(Robo.Vistos, v => v.Contains("mesma Serie, Número e Destinatario de uma nota já Autorizada"));
        }

        [Fact]
        public void Nota_recusada_fica_nao_emitida_com_o_motivo()
        {
            Abrir();
            Gravar_Nova_Nota();
            var nota = Gravada();
            // With every item removed, emission is rejected with status 225. The note stays
            // unemitted with an empty protocol.
            nota.lstProduto.Clear();
            string retorno = null;
            Robo.Quando<Tela_Emissao_NFe>(t => { retorno = Robo.Texto(t); t.Close(); });
            new Tela_Emissao_NFe(nota).ShowDialog();
            Assert.StartsWith("225 - Rejeição", retorno);
            Assert.Contains("nenhum item", retorno);
            Assert.Equal("Não", Gravada().NF_Emitida);
            Assert.Equal("", Gravada().nProt);
        }

        /// <summary>
        /// The screen is shown so that its grid is filled. The first row is then selected for
        /// buttons that act on the selected note.
        /// </summary>
        Tela_Exportacao_Nota_Fiscal_Saida Exportacao_Selecionada()
        {
            var exportacao = new Tela_Exportacao_Nota_Fiscal_Saida();
            exportacao.Show();
            var grade = Controle<DataGridView>(exportacao, "grd_principal");
            grade.Rows[0].Selected = true;
            return exportacao;
        }

        [Fact]
        public void Cancelar_pela_exportacao_com_justificativa_de_15_a_255_caracteres()
        {
            Abrir();
            Gravar_Nova_Nota();
            Emitir();
            var exportacao = Exportacao_Selecionada();
            Robo.Responder("Pergunta", "Yes").Quando<Tela_Cancelamento_NFe>(t =>
            {
                Robo.Responder("Atenção");
                // "curta" has 5 characters, below the 15 minimum, so a warning comes first. The
                // 26-character text is accepted.
                Controle<TextBox>(t, "txt_justificativa").Text = "curta";
                Robo.Apertar(t, "btn_cancelar_nfe");
                Controle<TextBox>(t, "txt_justificativa").Text = "Cliente desistiu da compra";
                Robo.Responder("Sucesso");
                Robo.Apertar(t, "btn_cancelar_nfe");
            });
            Clicar(exportacao, "btn_cancelar");
            Assert.Contains(Robo.Vistos, v => v.Contains("A justificativa deve ter de 15 a 255 caracteres."));
            var nota = Gravada();
            Assert.Equal("Sim", nota.NF_Cancelada);
            // The last semicolon-separated line of SEFAZ_NFe.txt in the test folder records the
            // event. Its first three fields are 110111, the key and the cancellation protocol.
            var evento = File.ReadAllLines(Path.Combine(Pasta, "SEFAZ_NFe.txt")).Last().Split(';');
            Assert.Equal(new[] { "110111", nota.Chave, nota.nProt_Cancelamento }, evento.Take(3));
            // Column 10 of the export grid shows the cancelled flag after the screen refreshes.
            Assert.Equal("SIM", Controle<DataGridView>(exportacao, "grd_principal").Rows[0].Cells[10].Value);
        }

        [Fact]
        public void Cancelar_nota_sem_protocolo_ou_denegada_e_recusado()
        {
            Abrir();
            Gravar_Nova_Nota();
            // Marks the note as emitted without a protocol. Cancellation then stops at the
            // protocol check.
            Conexao_SQLite.Executar("UPDATE Nota_Saida SET NF_Emitida = 'S'");
            var exportacao = Exportacao_Selecionada();
            Robo.Responder("Pergunta", "Yes").Responder("Aviso");
            Clicar(exportacao, "btn_cancelar");
            Assert.Contains("não tem Nº de protocolo", Robo.Vistos.Last());
            Assert.Equal("Não", Gravada().NF_Cancelada);
            // A denied note is neither cancelled nor corrected: no question is asked.
            Conexao_SQLite.Executar("UPDATE Nota_Saida SET NF_Denegada = 'S'");
            exportacao = Exportacao_Selecionada();
            int antes = Robo.Vistos.Count;
            Robo.Responder("Aviso").Responder("Aviso");
            Clicar(exportacao, "btn_cancelar");
            Clicar(exportacao, "btn_carta_correcao");
            Assert.Equal(2, Robo.Vistos.Skip(antes).Count(v => v.Contains("foi DENEGADA")));
        }

        static void Clicar_Linha(DataGridView grade)
        {
            // Clearing the current cell first forces a real change even when row 0 is already
            // current, so the grid's row handlers run again.
            grade.CurrentCell = null;
            grade.CurrentCell = grade.Rows[0].Cells[0];
            grade.Rows[0].Selected = true;
        }

        [Fact]
        public void Carta_de_correcao_incluida_removida_e_transmitida()
        {
            Abrir();
            Gravar_Nova_Nota();
            Emitir();
            // Collects four snapshots: the first 19 characters of the status label, the row status
            // after inclusion, the row count after removal, and the status with column 5 after
            // transmission.
            var estados = new System.Collections.Generic.List<string>();
            bool texto_habilitado = true;
            Robo.Responder("Pergunta", "Yes").Quando<Tela_Carta_Correcao_NFe>(t =>
            {
                var texto = Controle<TextBox>(t, "txt_Correcao");
                estados.Add(Controle<Label>(t, "lbl_msg_retorno").Text.Substring(0, 19));
                var grade = Controle<DataGridView>(t, "grid_Lista_Carta_Correcao");
                Robo.Responder("Informação");
                // "curta" is refused for having fewer than 10 characters. The longer text is then
                // included.
                texto.Text = "curta";
                Robo.Apertar(t, "btn_Incluir_Lista");
                Robo.Responder("Informação");
                texto.Text = "Endereco de entrega: Rua das Flores 10";
                Robo.Apertar(t, "btn_Incluir_Lista");
                estados.Add(grade.Rows[0].Cells[1].Value + "");
                Clicar_Linha(grade);
                Robo.Apertar(t, "btn_Remover_carta");
                estados.Add(grade.Rows.Count.ToString());
                Robo.Responder("Informação");
                // The text box still holds the accepted text, so it is included again before
                // transmission.
                Robo.Apertar(t, "btn_Incluir_Lista");
                Clicar_Linha(grade);
                // Transmission asks for confirmation and then opens the print screen, which is
                // closed.
                Robo.Responder("Pergunta", "Yes").Quando<Tela_Carta_Correcao>(c => c.Close());
                Robo.Apertar(t, "btn_transmitir");
                estados.Add(grade.Rows[0].Cells[1].Value + " " + grade.Rows[0].Cells[5].Value);
                texto_habilitado = texto.Enabled;
                t.Close();
            });
            Clicar(Exportacao_Selecionada(), "btn_carta_correcao");
            Assert.Equal(new[] { "A Carta de Correção", "NÃO ENVIADA", "0", "ENVIADA 135" }, estados);
            // After transmission the correction text can no longer be edited.
            Assert.False(texto_habilitado);
            Assert.Contains(Robo.Vistos, v => v.Contains("não pode ser gravada com menos de 10 caracteres"));
            var cce = new Persistencia_Nota_Fiscal_Saida().Lista_CCe(Gravada()).Single();
            Assert.Equal("S", cce.CCe_Emitida);
            Assert.Equal(15, cce.Retorno_CCe_nProt.Length);
            // The correction id is "ID110110", then the note key, then "01". The protocol has 15
            // characters.
            Assert.Equal("ID110110" + Gravada().Chave + "01", cce.ID_CCe);
        }

        [Fact]
        public void Chave_de_acesso_e_digito_de_uma_nota_conhecida()
        {
            var nota = new XML_NotaTO { dhEmi = "2026-12-01T10:00:00", mod = "55", serie = "1", nNF = "123", tpEmis = "1", cNF = "12345679" };
            nota.emitente.cUF = "35";
            nota.emitente.CNPJ = "11222333000181";
            // Traced: cUF 35, 2612 from dhEmi, the CNPJ, model 55, series 001, number 000000123,
            // tpEmis 1, cNF 12345679, and check digit 9.
            Assert.Equal("35261211222333000181550010000001231123456799", XmlNFe.XML_NFe.Gerar_Chave(nota));
            // Gerar_Chave also stores the check digit on the note.
            Assert.Equal("9", nota.cDV);
            nota.cNF = "87654321";
            // Changing only cNF to 87654321 changes the check digit to 4.
            Assert.Equal("4", XmlNFe.XML_NFe.Gerar_Chave(nota).Substring(43));
        }

        [Fact]
        public void XML_leva_itens_e_totais_e_volta_igual_pela_leitura()
        {
            var nota = new XML_NotaTO { dhEmi = "2026-12-01T10:00:00", dhSaiEnt = "2026-12-01T10:00:00", mod = "55", serie = "1", nNF = "7", tpEmis = "1", vProd = 30m, vNF = 30m, vTotTrib = 6m };
            nota.emitente.CNPJ = "11222333000181";
            nota.destinatario.CNPJ = "44555666000199";
            nota.destinatario.xNome = "CLIENTE";
            nota.lstProduto.Add(new XMLProdutoTO { nItem = 1, cProd = "P1", xProd = "PRODUTO", NCM = "22021000", CFOP = "5102", qCom = 3m, vUnCom = 10m, vProd = 30m, CST = "102", CST_PIS = "01", pPIS_PIS = 0.65m, vPIS_PIS = 0.2m });
            // Gerar_Chave runs first so the note carries its key and check digit before the XML is
            // written.
            XmlNFe.XML_NFe.Gerar_Chave(nota);
            var lida = XmlNFe.XML_NFe.Ler_XML(XmlNFe.XML_NFe.Gerar_XML(nota));
            Assert.Equal(30m, lida.vNF);
            Assert.Equal(6m, lida.vTotTrib);
            var item = lida.lstProduto.Single();
            // Compares the item fields as one array, so a single failure shows all of them.
            Assert.Equal(new object[] { "P1", 3m, 10m, 30m, "102", "01", 0.65m, 0.2m }, new object[] { item.cProd, item.qCom, item.vUnCom, item.vProd, item.CST, item.CST_PIS, item.pPIS_PIS, item.vPIS_PIS });
            Assert.Equal("44555666000199", lida.destinatario.CNPJ);
        }
    }
}
