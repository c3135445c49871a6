/*
 * Drives the note program's XML import through its real screens and checks what an imported NFC-e
 * becomes on the main screen and in the database. Arquivo builds a note file through the XmlNFe
 * generator and adds a second volume to it. Importar and Recusado register a Robo handler for the
 * import screen before the menu opens it, so the handler fills in the path and presses import once
 * the screen is shown. Each Robo answer is queued before the action that raises its message box.
 * Robo.Vistos then records the boxes shown, in order, for the assertions.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DAO_SQLite;
using DAO_SQLite.Nota_XML;
using DLL_Telas_Comuns;
using Xunit;

namespace Tests
{
    public class Teste_Importacao : Teste_Nota
    {
        /// <summary>An NFC-e of the given issuer, carried by a carrier with its plate and two volumes, with its protocol, as another program would have written it.</summary>
        static string Arquivo(string cnpj, string nome)
        {
            // The note's own transport totals are volume 2, net 1.5 and gross 2; the importer must
            // add them to the extra volume inserted below.
            var nota = new XML_NotaTO { dhEmi = "2026-12-01T10:00:00", mod = "65", serie = "2", nNF = "321", tpEmis = "1", vProd = 25m, vNF = 25m, modFrete = "0", natOp = "VENDA",
                Id_Pessoa_Transportadora = 1, CNPJ_Transportadora = "55666777000188", Razao_Transportadora = "TRANSPORTES XML", Cidade_Transportadora = "Campinas",
                Estado_Transportadora = "SP", Placa_Veiculo_Transporte = "XYZ9A87", Estado_Veiculo_Transporte = "RJ", Volume_Transporte = 2, Peso_Liquido_Transporte = 1.5m, Peso_Bruto_Transporte = 2m };
            nota.emitente.CNPJ = cnpj;
            nota.emitente.cUF = "35";
            nota.destinatario = new XMLDestinatarioTO { CPF = "12345678909", xNome = "CONSUMIDOR FINAL", xLgr = "Rua C", nro = "3", xBairro = "Centro", cMun = "3550308", xMun = "São Paulo", UF = "SP", CEP = "01001000" };
            nota.lstProduto.Add(new XMLProdutoTO { nItem = 1, cProd = "P9", xProd = "PRODUTO NFCE", NCM = "22021000", CFOP = "5102", qCom = 5m, vUnCom = 5m, vProd = 25m, CST = "102", CST_PIS = "49", CST_COFINS = "49", indTot = "1" });
            // The key is set on the note before the XML is generated from that same note.
            XmlNFe.XML_NFe.Gerar_Chave(nota);
            var xml = XmlNFe.XML_NFe.Gerar_XML(nota);
            // Single throws unless the generator wrote exactly one vol element. The copy added
            // after it (3, 0.250, 0.500) makes the importer sum both volumes: 2+3=5, 1.5+0.25=1.75
            // and 2+0.5=2.5. The first test reads these back as "5", "1,75" and "2,5".
            var volume = xml.Descendants(XmlNFe.XML_NFe.Ns + "vol").Single();
            volume.AddAfterSelf(new System.Xml.Linq.XElement(volume.Name, new System.Xml.Linq.XElement(XmlNFe.XML_NFe.Ns + "qVol", "3"),
                new System.Xml.Linq.XElement(XmlNFe.XML_NFe.Ns + "pesoL", "0.250"), new System.Xml.Linq.XElement(XmlNFe.XML_NFe.Ns + "pesoB", "0.500")));
            // Moving the generated root under an nfeProc element gives the file the outer element
            // of a processed note rather than a bare NFe.
            var processada = new System.Xml.Linq.XElement(XmlNFe.XML_NFe.Ns + "nfeProc", xml.Root);
            File.WriteAllText(nome, processada.ToString());
            // The full path is returned because the import screen takes the path as text typed
            // into its box, not relative to any folder it chooses.
            return Path.GetFullPath(nome);
        }

        void Importar(string caminho, string resposta)
        {
            // The handler must be registered before Menu opens the screen, because the screen's
            // code waits inside the menu call. Responder answers the box titled resposta, such as
            // "Sucesso".
            Robo.Quando<Tela_Importar_XML>(t => { Controle<TextBox>(t, "txt_arquivo").Text = caminho; Robo.Apertar(t, "btn_importar"); }).Responder(resposta);
            Menu(tela, "importXmlMenuItem");
        }

        /// <summary>Imports a file that is refused with a warning, closes the import screen and gives the warning.</summary>
        string Recusado(string caminho, string titulo = "Atenção")
        {
            // The answer is queued inside the handler, before the button press that raises the
            // warning. The screen is closed by hand because a refused import leaves it open.
            // Vistos entries begin with the box title, so Last is the refusal text itself.
            Robo.Quando<Tela_Importar_XML>(t => { Controle<TextBox>(t, "txt_arquivo").Text = caminho; Robo.Responder(titulo); Robo.Apertar(t, "btn_importar"); t.Close(); });
            Menu(tela, "importXmlMenuItem");
            return Robo.Vistos.Last();
        }

        [Fact]
        public void XML_da_empresa_logada_vira_nota_carregada_na_tela()
        {
            Abrir();
            Importar(Arquivo("11222333000181", "nfce.xml"), "Sucesso");
            Assert.Equal("CONSUMIDOR FINAL", C<Label>("recipientLabel").Text);
            Assert.Equal("321", C<TextBox>("InvoiceNumberBox").Text);
            Assert.Equal("2", C<TextBox>("SeriesBox").Text);
            Assert.Equal("25", C<Label>("TotalLabel").Text);
            Assert.Equal("P9", C<ListView>("itemsListView").Items.Cast<ListViewItem>().Single().SubItems[1].Text);
            Assert.Equal(new[] { "TRANSPORTES XML", "55666777000188", "SP", "XYZ9A87", "RJ", "5", "1,75", "2,5" },
                new[] { C<TextBox>("CarrierNameBox").Text, C<TextBox>("CarrierCnpjBox").Text, C<TextBox>("CarrierStateBox").Text, C<MaskedTextBox>("VehiclePlateBox").Text,
                    C<ComboBox>("PlateUfCombo").Text, C<TextBox>("VolumeBox").Text, C<TextBox>("NetWeightBox").Text, C<TextBox>("GrossWeightBox").Text });
            // A successful import registers both the recipient, found by its CPF, and the carrier,
            // found by its CNPJ, as persons.
            var pessoa = new DAO_SQLite.Persistencia.Persistencia_Pessoa().Obter_Pessoa_Documento("12345678909");
            Assert.Equal("12345678909", pessoa.Codigo_Pessoa);
            Assert.Equal("TRANSPORTES XML", new DAO_SQLite.Persistencia.Persistencia_Pessoa().Obter_Pessoa_Documento("55666777000188").xNome);
            // One answer confirms the save. "No" to the question that follows leaves the note
            // stored with NF_Emitida "N".
            Robo.Responder("Sucesso").Responder("Pergunta", "No");
            Clicar(tela, "SaveNoteButton");
            var nota = new DAO_SQLite.Persistencia.Persistencia_Nota_Fiscal_Saida().Pesquisar_Nota_Fiscal_Saida_Todas_Empresa().Single();
            Assert.Equal(new[] { "321", "N" }, new[] { nota.nNF, nota.NF_Emitida });
        }

        [Fact]
        public void XML_de_numero_ja_emitido_e_recusado_e_a_emitida_ainda_abre()
        {
            Abrir();
            string arquivo = Arquivo("11222333000181", "nfce.xml");
            Importar(arquivo, "Sucesso");
            // Answering "Yes" opens the emission screen, which is closed at once. The saved note
            // is still stored with NF_Emitida "S", as the query below checks.
            Robo.Responder("Sucesso").Responder("Pergunta", "Yes").Quando<XmlNFe.Telas.Tela_Emissao_NFe>(t => t.Close());
            Clicar(tela, "SaveNoteButton");
            // Importing the same file again is refused, because number 321 with that series is
            // already stored.
            Assert.Contains("o número da nota 321 e serie já existe", Recusado(arquivo));
            Assert.Equal("S", DAO_SQLite.Conexao.Conexao_SQLite.Consultar("SELECT NF_Emitida FROM Nota_Saida").Rows.Cast<System.Data.DataRow>().Single()[0]);
            // The search screen picks the note by filtering on 321 and pressing Enter in its grid.
            // The emitted note then opens with "Sim" in its issued box.
            Robo.Quando<Tela_Pesquisa_Nota_Fiscal_Saida>(t => { Controle<TextBox>(t, "txt_filtro").Text = "321"; Enter(Controle<DataGridView>(t, "grd_registros")); });
            Menu(tela, "openNoteMenuItem");
            Assert.Equal("321", C<TextBox>("InvoiceNumberBox").Text);
            Assert.Equal("Sim", C<TextBox>("IssuedNfBox").Text);
        }

        [Fact]
        public void XML_de_outra_empresa_ou_que_nao_e_NFe_e_recusado()
        {
            Abrir();
            // The file's issuer is not the logged company, so the import is refused under an
            // "Aviso" box. No note row is written, and the recipient label keeps its placeholder.
            Empresa("99888777000166");
            Robo.Quando<Tela_Importar_XML>(t => { Controle<TextBox>(t, "txt_arquivo").Text = Arquivo("99888777000166", "outra.xml"); Robo.Apertar(t, "btn_importar"); })
                .Responder("Aviso");
            Menu(tela, "importXmlMenuItem");
            Assert.Contains(Robo.Vistos, v => v.Contains("não.·pertence.·a.·Empresa.·Logada"));
            Assert.Equal(0L, DAO_SQLite.Conexao.Conexao_SQLite.Consultar("SELECT COUNT(*) FROM Nota_Saida").Rows[0][0]);
            Assert.Equal("[Clique (Enter) para escolher o destinatário.]", C<Label>("recipientLabel").Text);
            File.WriteAllText("outro.xml", "<pedido><numero>1</numero></pedido>");
            Assert.Contains("O arquivo não é uma NF-e nem uma NFC-e.", Recusado(Path.GetFullPath("outro.xml")));
            // A refused file leaves nothing in Sessao.Ultima_Nota_Importada.
            Assert.Null(Sessao.Ultima_Nota_Importada);
            var sem_destinatario = System.Xml.Linq.XDocument.Load(Arquivo("11222333000181", "sem_dest.xml"));
            // Elements are matched by local name, so dest is removed whatever namespace the
            // generator put it in.
            System.Xml.Linq.Extensions.Remove(sem_destinatario.Descendants().Where(e => e.Name.LocalName == "dest"));
            sem_destinatario.Save("sem_dest.xml");
            Assert.Contains("não tem destinatário", Recusado(Path.GetFullPath("sem_dest.xml")));
            // An empty nNF makes reading the file fail, so the refusal comes under an "Erro" title
            // rather than "Atenção".
            File.WriteAllText("sem_numero.xml", File.ReadAllText(Arquivo("11222333000181", "sem_numero.xml")).Replace("<nNF>321</nNF>", "<nNF></nNF>"));
            Assert.StartsWith("Erro: Não foi possível ler o arquivo", Recusado(Path.GetFullPath("sem_numero.xml"), "Erro"));
            Assert.Equal(0L, DAO_SQLite.Conexao.Conexao_SQLite.Consultar("SELECT COUNT(*) FROM Nota_Saida").Rows[0][0]);
        }

        [Fact]
        public void Emissor_iniciado_uma_vez_e_manuais_abertos_da_pasta_do_programa()
        {
            // The program starts its emitter only when none runs on the machine (a person's own start may run one).
            int outros = Process.GetProcessesByName("Emissor_NFe").Length;
            Abrir();
            // Disposing the main screen and building a new one exercises the emitter start a
            // second time. With no emitter running beforehand, exactly one copy from Pasta may
            // exist afterwards. If one was already running, none may be started from Pasta.
            tela.Dispose();
            tela = Tela_Principal();
            Assert.Equal(outros > 0 ? 0 : 1, Process.GetProcessesByName("Emissor_NFe").Count(p => p.MainModule.FileName == Path.Combine(Pasta, "Emissor_NFe.exe")));
            // The program's working folder, where the build puts the manuals; each is handed to xdg-open.
            System.Environment.CurrentDirectory = Saida_Programa;
            // These menu items only have to open their manuals without throwing.
            Menu(tela, "noteManualMenuItem");
            Menu(tela, "systemManualMenuItem");
        }
    }
}
