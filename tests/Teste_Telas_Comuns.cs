/*
 * Exercises the shared screens end to end: company search and registration, the opening terms
 * screen, the item, person and note searches, and the password-protected settings screen. Each
 * test first queues scripted actions on Robo, using Quando for the dialog type it expects and
 * Responder for message answers. Only then does it run the code that opens that dialog, so the
 * script must be registered before ShowDialog, Menu or the screen constructor runs. Results are
 * checked on Sessao, in the database through the persistence classes, in the temp file that
 * records the chosen company, and on the controls of the note screen held in tela.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DAO_SQLite;
using DAO_SQLite.Persistencia;
using DLL_Telas_Comuns;
using DLL_Telas_Comuns.Tela_de_Aviso;
using Xunit;

namespace Tests
{
    public class Teste_Telas_Comuns : Teste_Nota
    {
        /// <summary>
        /// Types the filter into txt_filtro and then sends Enter to grd_registros. The filter has
        /// to be set first so the grid already holds the wanted row when Enter arrives, which is
        /// how the tests make the selection.
        /// </summary>
        static void Escolher(Form tela, string filtro)
        {
            Controle<TextBox>(tela, "txt_filtro").Text = filtro;
            Enter(Controle<DataGridView>(tela, "grd_registros"));
        }

        [Fact]
        public void Primeira_partida_cadastra_e_escolhe_a_empresa_que_a_proxima_partida_abre()
        {
            // The "Pergunta" answer is queued with "Yes". The company search script then registers
            // a new company, picks São Paulo, saves it and selects it through the filter word
            // Mercado.
            Robo.Responder("Pergunta", "Yes").Quando<Tela_Pesquisa_Empresa>(t =>
            {
                Robo.Apertar(t, "btn_novo");
                Preencher(t, "xNome=MERCADO CENTRAL LTDA", "xFant=Mercado Central", "CNPJ=11222333000181", "IE=123", "xLgr=Rua X", "nro=5", "xBairro=Centro",
                    "CEP=01001000", "Complemento_Padrao=Obrigado pela preferência", "Aliquota_PIS=0,65", "Aliquota_COFINS=3", "Numero_ECF=2");
                Municipio(t, "SP", "São Paulo");
                Robo.Apertar(t, "btn_gravar");
                Escolher(t, "Mercado");
            });
            // The script above runs when this constructor brings up the company search. Afterwards
            // the header, the stored company and the fields taken from the company defaults are
            // checked.
            tela = new Projeto_Teste.Telas.Tela_Gerar_Editar_Nota_Fiscal_Saida();
            Assert.Equal("Mercado Central", C<Label>("companyNameDisplayLabel").Text);
            var empresa = new Persistencia_Empresa().Obter_Cadastro_Empresa_Id(Sessao.Id_Empresa_Logada);
            // The municipality picker must fill the codes as well as the names, compared here in
            // the order cMun, cUF, UF, xMun.
            Assert.Equal(new[] { "3550308", "35", "SP", "São Paulo" }, new[] { empresa.cMun, empresa.cUF, empresa.UF, empresa.xMun });
            Assert.Equal(0.65m, empresa.Aliquota_PIS);
            // The chosen company id is kept as plain text in NFE_ID_EMPRESA.TXT in the temp
            // folder.
            Assert.Equal(empresa.Id_Empresa.ToString(), File.ReadAllText(Path.Combine(Path.GetTempPath(), "NFE_ID_EMPRESA.TXT")));
            Assert.Equal("Obrigado pela preferência", C<TextBox>("additionalInfoBox").Text);
            Assert.Equal(2, C<NumericUpDown>("ecfNumberInput").Value);
            tela.Dispose();
            // For the second start only the Pergunta answer is queued, with no search script. The
            // header showing the same company shows it was reopened from the saved id.
            Robo.Responder("Pergunta", "Yes");
            tela = new Projeto_Teste.Telas.Tela_Gerar_Editar_Nota_Fiscal_Saida();
            Assert.Equal("Mercado Central", C<Label>("companyNameDisplayLabel").Text);
        }

        [Fact]
        public void Trocar_de_empresa_pelo_menu()
        {
            Abrir();
            // A second company is created and renamed Filial, so the header can tell it apart from
            // the current one.
            var outra = Empresa("99888777000166");
            Conexao_Nome(outra.Id_Empresa, "Filial");
            // The search script must be in place before the companyMenuItem click opens the
            // search; its CNPJ digits serve as the filter.
            Robo.Quando<Tela_Pesquisa_Empresa>(t => Escolher(t, "99888777000166"));
            Menu(tela, "companyMenuItem");
            Assert.Equal("Filial", C<Label>("companyNameDisplayLabel").Text);
            Assert.Equal(outra.Id_Empresa, Sessao.Id_Empresa_Logada);
        }

        [Fact]
        public void CNPJ_pontuado_gravado_em_digitos_fica_escolhido_e_bloqueia_a_empresa_da_lista()
        {
            Abrir();
            // The search is opened directly so its Empresa_Selecionada can be read once ShowDialog
            // returns.
            var pesquisa = new Tela_Pesquisa_Empresa();
            Robo.Quando<Tela_Pesquisa_Empresa>(t =>
            {
                Robo.Apertar(t, "btn_novo");
                // The CNPJ is typed with dots, slash and dash; the assertion below expects only
                // its 14 digits to be stored.
                Preencher(t, "xNome=ZETA COMERCIO LTDA", "CNPJ=17.052.376/0001-40");
                Municipio(t, "SP", "São Paulo");
                Robo.Apertar(t, "btn_gravar");
                Robo.Apertar(t, "btn_selecionar");
            });
            pesquisa.ShowDialog();
            Assert.Equal("17052376000140", pesquisa.Empresa_Selecionada.CNPJ);
            // The company loaded as the next start would load it; the terms screen (and the end of
            // the process when they are refused) comes only after this.
            File.WriteAllText(Path.Combine(Path.GetTempPath(), "NFE_ID_EMPRESA.TXT"), pesquisa.Empresa_Selecionada.Id_Empresa.ToString());
            // LoadCompanyData is invoked by name to reload the company from that file, after which
            // the manual-note block must be set in Sessao.
            Chamar(tela, "LoadCompanyData");
            Assert.True(Sessao.Bloqueio_Gerar_Notas_Manuais);
        }

        static void Conexao_Nome(int id, string fantasia)
        {
            DAO_SQLite.Conexao.Conexao_SQLite.Executar("UPDATE Empresa SET xFant = @p0 WHERE Id_Empresa = @p1", fantasia, id);
        }

        [Fact]
        public void Termo_exige_CPF_de_11_digitos()
        {
            var termo = new Tela_Termo_Abertura();
            Robo.Quando<Tela_Termo_Abertura>(t =>
            {
                // One Atenção answer is queued for each rejected CPF: the empty one and the
                // nine-digit one. The third has 11 digits once punctuation is dropped.
                Robo.Responder("Atenção").Responder("Atenção");
                Controle<TextBox>(t, "txt_cpf").Text = "";
                Robo.Apertar(t, "btn_aceitar");
                Controle<TextBox>(t, "txt_cpf").Text = "123.456.789";
                Robo.Apertar(t, "btn_aceitar");
                Controle<TextBox>(t, "txt_cpf").Text = "123.456.789-09";
                Robo.Apertar(t, "btn_aceitar");
            });
            termo.ShowDialog();
            // Exactly two warnings means the valid CPF raised none, and it is stored as digits
            // only.
            Assert.Equal(2, Robo.Vistos.Count(v => v.Contains("Informe um CPF com 11 dígitos.")));
            Assert.True(termo.Aceito_Termo);
            Assert.Equal("12345678909", termo.CPF);
            // A fresh instance checks that btn_recusar leaves Aceito_Termo false.
            var recusado = new Tela_Termo_Abertura();
            Robo.Quando<Tela_Termo_Abertura>(t => Robo.Apertar(t, "btn_recusar"));
            recusado.ShowDialog();
            Assert.False(recusado.Aceito_Termo);
        }

        [Fact]
        public void Pesquisas_filtram_devolvem_a_escolha_ou_nada()
        {
            Abrir();
            Item("P2");
            var item = new Tela_Pesquisa_Item();
            Robo.Quando<Tela_Pesquisa_Item>(t => Escolher(t, "produto p2"));
            item.ShowDialog();
            Assert.Equal("P2", item.ProdutoSelecionado.cProd);
            var pessoa = new Tela_Pesquisa_Pessoa();
            int linhas = -1;
            // The row count is captured inside the script because the form is closed right after.
            // A filter matching nobody must leave zero rows.
            Robo.Quando<Tela_Pesquisa_Pessoa>(t => { Controle<TextBox>(t, "txt_filtro").Text = "ninguém"; linhas = Controle<DataGridView>(t, "grd_registros").Rows.Count; t.Close(); });
            pessoa.ShowDialog();
            Assert.Equal(0, linhas);
            // Closing without a choice still leaves a CadastroSelecionado object, here with an
            // empty Codigo_Pessoa.
            Assert.Equal("", pessoa.CadastroSelecionado.Codigo_Pessoa);
            // Closing the note search without a choice must leave the recipient label at its
            // prompt text.
            Robo.Quando<Tela_Pesquisa_Nota_Fiscal_Saida>(t => t.Close());
            Menu(tela, "openNoteMenuItem");
            Assert.Equal("[Clique (Enter) para escolher o destinatário.]", C<Label>("recipientLabel").Text);
        }

        [Fact]
        public void Configuracoes_depois_da_senha_gravam_e_valem_na_tela()
        {
            Abrir();
            // A password is saved first so that settingsMenuItem asks for it through TelaSenha.
            new Persistencia_Configuracoes().Gravar_Configuracao(new Dictionary<string, object> { { "Senha", "1234" } });
            // A wrong password must bring an Aviso message, whose text is the last one seen.
            Robo.Quando<TelaSenha>(t => { Controle<TextBox>(t, "txt_senha").Text = "errada"; Robo.Apertar(t, "btn_ok"); }).Responder("Aviso");
            Menu(tela, "settingsMenuItem");
            Assert.Contains("Senha Incorreta.", Robo.Vistos.Last());
            Robo.Quando<TelaSenha>(t => { Controle<TextBox>(t, "txt_senha").Text = "1234"; Robo.Apertar(t, "btn_ok"); })
                .Quando<Tela_Configuracoes>(t =>
                {
                    // The true argument makes Find search nested containers too, since the
                    // settings fields sit inside them.
                    t.Controls.Find("Natureza_Operacao", true)[0].Text = "DEVOLUCAO";
                    // "x" is not a number, so the first save must be refused with the Atenção
                    // message checked below. The fields are then corrected and saved again, and
                    // Sessao is expected to follow.
                    t.Controls.Find("Numero_Serie_NFe", true)[0].Text = "x";
                    Robo.Responder("Atenção");
                    Robo.Apertar(t, "btn_gravar");
                    t.Controls.Find("Numero_Serie_NFe", true)[0].Text = "3";
                    ((CheckBox)t.Controls.Find("Informar_Data_Ref_Cupom", true)[0]).Checked = true;
                    t.Controls.Find("Servidor_SMTP", true)[0].Text = "127.0.0.1";
                    Robo.Responder("Sucesso");
                    Robo.Apertar(t, "btn_gravar");
                });
            Menu(tela, "settingsMenuItem");
            Assert.Contains(Robo.Vistos, v => v.Contains("O campo Numero Serie NFe deve ser um número."));
            Assert.Equal("DEVOLUCAO", Sessao.Natureza_Operacao);
            Assert.Equal(3, Sessao.Numero_Serie_NFe);
            Assert.True(Sessao.Informar_Data_Ref_Cupom);
            // After a new note is started, it must show the saved nature and series 3, with "*"
            // expected on couponDateColumn once Informar_Data_Ref_Cupom is on.
            Clicar(tela, "loadRecipientButton");
            Menu(tela, "newNoteMenuItem");
            Assert.Equal("DEVOLUCAO", C<TextBox>("OperationNatureBox").Text);
            Assert.Equal("3", C<TextBox>("SeriesBox").Text);
            Assert.Equal("*", C<ColumnHeader>("couponDateColumn").Text);
            Assert.True(tela.Visible);
        }
    }
}
