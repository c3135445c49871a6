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
        /// <summary>An NFC-e of the given issuer, carried by a carrier with its plate, with its protocol, as another program would have written it.</summary>
        static string Arquivo(string cnpj, string nome)
        {
            var nota = new XML_NotaTO { dhEmi = "2026-12-01T10:00:00", mod = "65", serie = "2", nNF = "321", tpEmis = "1", vProd = 25m, vNF = 25m, modFrete = "0", natOp = "VENDA",
                Id_Pessoa_Transportadora = 1, CNPJ_Transportadora = "55666777000188", Razao_Transportadora = "TRANSPORTES XML", Cidade_Transportadora = "Campinas",
                Estado_Transportadora = "SP", Placa_Veiculo_Transporte = "XYZ9A87", Estado_Veiculo_Transporte = "SP", Volume_Transporte = 2 };
            nota.emitente.CNPJ = cnpj;
            nota.emitente.cUF = "35";
            nota.destinatario = new XMLDestinatarioTO { CPF = "12345678909", xNome = "CONSUMIDOR FINAL", xLgr = "Rua C", nro = "3", xBairro = "Centro", cMun = "3550308", xMun = "São Paulo", UF = "SP", CEP = "01001000" };
            nota.lstProduto.Add(new XMLProdutoTO { nItem = 1, cProd = "P9", xProd = "PRODUTO NFCE", NCM = "22021000", CFOP = "5102", qCom = 5m, vUnCom = 5m, vProd = 25m, CST = "102", CST_PIS = "49", CST_COFINS = "49", indTot = "1" });
            XmlNFe.XML_NFe.Gerar_Chave(nota);
            var xml = XmlNFe.XML_NFe.Gerar_XML(nota);
            var processada = new System.Xml.Linq.XElement(XmlNFe.XML_NFe.Ns + "nfeProc", xml.Root);
            File.WriteAllText(nome, processada.ToString());
            return Path.GetFullPath(nome);
        }

        void Importar(string caminho, string resposta)
        {
            Robo.Quando<Tela_Importar_XML>(t => { Controle<TextBox>(t, "txt_arquivo").Text = caminho; Robo.Apertar(t, "btn_importar"); }).Responder(resposta);
            Menu(tela, "deleteMenuItem");
        }

        [Fact]
        public void XML_da_empresa_logada_vira_nota_carregada_na_tela()
        {
            Abrir();
            Importar(Arquivo("11222333000181", "nfce.xml"), "Sucesso");
            Assert.Equal("CONSUMIDOR FINAL", C<Label>("headerLabel").Text);
            Assert.Equal("321", C<TextBox>("InvoiceNumberBox").Text);
            Assert.Equal("2", C<TextBox>("SeriesBox").Text);
            Assert.Equal("25", C<Label>("TotalLabel").Text);
            Assert.Equal("P9", C<ListView>("itemsListView").Items.Cast<ListViewItem>().Single().SubItems[1].Text);
            Assert.Equal(new[] { "TRANSPORTES XML", "55666777000188", "XYZ9A87", "SP" },
                new[] { C<TextBox>("CarrierNameBox").Text, C<TextBox>("CarrierCnpjBox").Text, C<MaskedTextBox>("VehiclePlateBox").Text, C<ComboBox>("CarrierUfCombo").Text });
            var pessoa = new DAO_SQLite.Persistencia.Persistencia_Pessoa().Obter_Pessoa_Documento("12345678909");
            Assert.Equal("12345678909", pessoa.Codigo_Pessoa);
            Assert.Equal("TRANSPORTES XML", new DAO_SQLite.Persistencia.Persistencia_Pessoa().Obter_Pessoa_Documento("55666777000188").xNome);
            Robo.Responder("Sucesso").Responder("Pergunta", "No");
            Clicar(tela, "ActionButton");
            var nota = new DAO_SQLite.Persistencia.Persistencia_Nota_Fiscal_Saida().Pesquisar_Nota_Fiscal_Saida_Todas_Empresa().Single();
            Assert.Equal(new[] { "321", "N" }, new[] { nota.nNF, nota.NF_Emitida });
        }

        [Fact]
        public void XML_de_outra_empresa_ou_que_nao_e_NFe_e_recusado()
        {
            Abrir();
            Empresa("99888777000166");
            Robo.Quando<Tela_Importar_XML>(t => { Controle<TextBox>(t, "txt_arquivo").Text = Arquivo("99888777000166", "outra.xml"); Robo.Apertar(t, "btn_importar"); })
                .Responder("Aviso");
            Menu(tela, "deleteMenuItem");
            Assert.Contains(Robo.Vistos, v => v.Contains("não.·pertence.·a.·Empresa.·Logada"));
            Assert.Equal(0L, DAO_SQLite.Conexao.Conexao_SQLite.Consultar("SELECT COUNT(*) FROM Nota_Saida").Rows[0][0]);
            Assert.Equal("[Clique (Enter) para escolher o destinatário.]", C<Label>("headerLabel").Text);
            File.WriteAllText("outro.xml", "<pedido><numero>1</numero></pedido>");
            Robo.Quando<Tela_Importar_XML>(t =>
            {
                Controle<TextBox>(t, "txt_arquivo").Text = Path.GetFullPath("outro.xml");
                Robo.Responder("Atenção");
                Robo.Apertar(t, "btn_importar");
                t.Close();
            });
            Menu(tela, "deleteMenuItem");
            Assert.Contains("O arquivo não é uma NF-e nem uma NFC-e.", Robo.Vistos.Last());
            Assert.Null(Sessao.Ultima_Nota_Importada);
        }

        [Fact]
        public void Emissor_iniciado_uma_vez_e_manuais_abertos_da_pasta_do_programa()
        {
            Abrir();
            tela.Dispose();
            tela = Tela_Principal();
            Assert.Single(Process.GetProcessesByName("Emissor_NFe"));
            // The program's working folder, where the build puts the manuals; each is handed to xdg-open.
            System.Environment.CurrentDirectory = Saida_Programa;
            Menu(tela, "printMenuItem");
            Menu(tela, "optionsMenuItem");
        }
    }
}
