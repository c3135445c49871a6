/*
 * UI tests of the registration screens, built on Teste_Nota and on Robo. Each test registers steps
 * with Robo.Quando for a screen type and then opens that screen, through Menu on the main form
 * tela or through ShowDialog. The steps run against the open screen and close it. The test then
 * checks what persistence holds and what the note screen shows. Values the steps compute are
 * copied into local variables, so the assertions can read them after the screen closes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DAO_SQLite.Persistencia;
using DLL_Telas_Comuns;
using Xunit;

namespace Tests
{
    public class Teste_Cadastros : Teste_Nota
    {
        /// <summary>
        /// Filters the grid, then raises OnCellDoubleClick on cell (0,0), so the filter must leave
        /// the wanted record in the first row.
        /// </summary>
        static void Editar(Form tela, string filtro)
        {
            Controle<TextBox>(tela, "txt_filtro").Text = filtro;
            Evento(Controle<DataGridView>(tela, "grd_registros"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
        }

        [Fact]
        public void Pessoa_cadastrada_e_editada_vale_na_nota()
        {
            Abrir();
            Robo.Quando<Tela_Cadastro_Pessoa>(t =>
            {
                Robo.Apertar(t, "btn_novo");
                Preencher(t, "Codigo_Pessoa=77", "xNome=JOAO DA SILVA", "CPF=12345678909", "xLgr=Rua Y", "nro=1", "xBairro=Bela Vista", "CEP=01310100", "email=joao@example.com");
                // The municipality chosen here gives the cMun and UF that the assertion below
                // checks.
                Municipio(t, "RJ", "Rio de Janeiro");
                Robo.Apertar(t, "btn_gravar");
                // The second save must update the found record, not add one; Assert.Single below
                // checks that only one person has code 77.
                Editar(t, "JOAO");
                Preencher(t, "xNome=JOAO DA SILVA SAURO");
                Robo.Apertar(t, "btn_gravar");
                t.Close();
            });
            // Opening the person screen runs the steps registered above.
            Menu(tela, "personsMenuItem");
            var pessoa = new Persistencia_Pessoa().Obter_Pessoa_Codigo("77");
            Assert.Equal(new[] { "JOAO DA SILVA SAURO", "3304557", "RJ" }, new[] { pessoa.xNome, pessoa.cMun, pessoa.UF });
            Assert.Single(new Persistencia_Pessoa().Listar_Pessoas(), p => p.Codigo_Pessoa == "77");
            // Choosing person 77 as recipient must show the edited name on the note screen.
            Destinatario("77");
            Assert.Equal("JOAO DA SILVA SAURO", C<Label>("recipientLabel").Text);
            Assert.Equal("OPERAÇÃO INTERESTADUAL", C<TextBox>("DestinationIndicatorBox").Text);
        }

        [Fact]
        public void Item_cadastrado_e_editado_vem_com_seus_dados_fiscais()
        {
            Abrir();
            Robo.Quando<Tela_Cadastro_Item>(t =>
            {
                Robo.Apertar(t, "btn_novo");
                // The price uses a decimal comma, "5,89".
                Preencher(t, "cProd=G1", "xProd=GASOLINA COMUM", "NCM=27101259", "CEST=0600200", "uCom=L", "vUnCom=5,89", "CFOP=5656", "CST=060",
                    "CST_PIS=04", "CST_COFINS=04", "cProdANP=320102001", "descANP=GASOLINA C COMUM");
                Robo.Apertar(t, "btn_gravar");
                Robo.Responder("Atenção");
                Robo.Apertar(t, "btn_novo");
                // A second new item with code G1 must be refused, which shows up in Robo.Vistos as
                // "Já existe um item com o código G1.".
                Preencher(t, "cProd=G1", "xProd=OUTRA");
                Robo.Apertar(t, "btn_gravar");
                Editar(t, "GASOLINA");
                Robo.Responder("Atenção").Responder("Atenção");
                // "12,x" is not a number and must give "O campo Preço deve ser um número.".
                Preencher(t, "vUnCom=12,x");
                Robo.Apertar(t, "btn_gravar");
                // P1 already belongs to the fixture product, so this save is refused and the
                // screen stays open, as Assert.True(t.Visible) checks.
                Preencher(t, "vUnCom=6,19", "cProd=P1");
                Robo.Apertar(t, "btn_gravar");
                Assert.True(t.Visible);
                // Going back to G1 lets the edit save with price 6,19.
                Preencher(t, "cProd=G1");
                Robo.Apertar(t, "btn_gravar");
                t.Close();
            });
            Menu(tela, "itemsMenuItem");
            Assert.Contains(Robo.Vistos, v => v.Contains("Já existe um item com o código G1."));
            Assert.Contains(Robo.Vistos, v => v.Contains("O campo Preço deve ser um número."));
            Assert.Contains(Robo.Vistos, v => v.Contains("Já existe um item com o código P1."));
            Assert.Equal("PRODUTO P1", new Persistencia_Item().Obter_Produto_Por_Codigo("P1").xProd);
            Destinatario("1");
            Novo_Item("G1");
            // The note item filled from G1 must carry every fiscal field and the edited price
            // 6,19.
            Assert.Equal(new[] { "GASOLINA COMUM", "5656", "060", "27101259", "0600200", "320102001", "GASOLINA C COMUM", "04", "6,19" },
                new[] { C<Label>("ProductNameLabel").Text, C<TextBox>("CfopBox").Text, C<TextBox>("IcmsCstBox").Text, C<TextBox>("NcmBox").Text,
                    C<TextBox>("CestBox").Text, C<TextBox>("AnpCodeBox").Text, C<TextBox>("AnpDescriptionBox").Text, C<TextBox>("CstPisBox").Text, C<TextBox>("unitPriceTextBox").Text });
        }

        [Fact]
        public void Item_com_o_codigo_trocado_fica_um_so_com_o_novo_codigo()
        {
            Abrir();
            Robo.Quando<Tela_Cadastro_Item>(t =>
            {
                // Changing P1 to P2 must rename the product, not copy it; the list must then hold
                // only P2, with the old name.
                Editar(t, "P1");
                Preencher(t, "cProd=P2");
                Robo.Apertar(t, "btn_gravar");
                t.Close();
            });
            Menu(tela, "itemsMenuItem");
            Assert.Equal("PRODUTO P1", new Persistencia_Item().Listar_Produtos().Single(p => p.cProd == "P2").xProd);
            Assert.Single(new Persistencia_Item().Listar_Produtos());
        }

        [Fact]
        public void Empresa_com_Gravar_recusado_fica_como_gravada_na_lista_e_no_Selecionar()
        {
            Abrir();
            var pesquisa = new Tela_Pesquisa_Empresa();
            // Starts at -1, so if the steps never ran, the check for 0 fails.
            int linhas = -1;
            Robo.Quando<Tela_Pesquisa_Empresa>(t =>
            {
                Robo.Apertar(t, "btn_editar");
                // "abc" as Aliquota_PIS makes the save fail, so the new name must not appear in
                // the grid or in the selection.
                Preencher(t, "xNome=NOME NAO GRAVADO", "Aliquota_PIS=abc");
                Robo.Responder("Atenção");
                Robo.Apertar(t, "btn_gravar");
                Controle<TextBox>(t, "txt_filtro").Text = "NOME NAO GRAVADO";
                linhas = Controle<DataGridView>(t, "grd_registros").Rows.Count;
                // The filter is cleared so that a row exists to select.
                Controle<TextBox>(t, "txt_filtro").Text = "";
                Robo.Apertar(t, "btn_selecionar");
            });
            pesquisa.ShowDialog();
            Assert.Equal(0, linhas);
            Assert.Equal("EMPRESA TESTE LTDA", pesquisa.Empresa_Selecionada.xNome);
        }

        [Fact]
        public void Editar_produto_pelo_menu_da_lista_traz_so_o_que_foi_gravado()
        {
            Abrir();
            Destinatario("1");
            Novo_Item("P1");
            Gravar_Item("1");
            var lista = C<ListView>("itemsListView");
            Selecionar(lista, 0);
            // This edit closes without saving, so the list row must keep the stored name.
            Robo.Quando<Tela_Cadastro_Item>(t => { Preencher(t, "xProd=ALTERADO SEM GRAVAR"); t.Close(); });
            Menu(tela, "contextEditMenuItem");
            Assert.Equal("PRODUTO P1", lista.Items[0].SubItems[2].Text);
            Selecionar(lista, 0);
            Robo.Quando<Tela_Cadastro_Item>(t =>
            {
                // This edit is saved, so both the list row and the stored product must change.
                Preencher(t, "xProd=AGUA MINERAL 500ML", "NCM=22011000", "CEST=0300700", "cProdANP=1", "descANP=X");
                Robo.Apertar(t, "btn_gravar");
                t.Close();
            });
            Menu(tela, "contextEditMenuItem");
            Assert.Equal("AGUA MINERAL 500ML", lista.Items[0].SubItems[2].Text);
            Assert.Equal("AGUA MINERAL 500ML", new Persistencia_Item().Obter_Produto_Por_Codigo("P1").xProd);
        }

        [Fact]
        public void Codigos_CEST_e_ANP_adicionados_e_removidos()
        {
            Abrir();
            // The same steps run on the CEST screen and on the ANP screen, each of which has its
            // own table.
            foreach (var menu in new[] { "cestCodesMenuItem", "anpCodesMenuItem" })
            {
                var linhas = new List<int>();
                Robo.Quando<Tela_Cadastro_Codigo>(t =>
                {
                    var grade = Controle<DataGridView>(t, "grd_registros");
                    Preencher(t, "Codigo=0100100", "Descricao=Primeiro");
                    Robo.Apertar(t, "btn_adicionar");
                    Preencher(t, "Codigo=0200200", "Descricao=Segundo");
                    Robo.Apertar(t, "btn_adicionar");
                    linhas.Add(grade.Rows.Count);
                    // Selecting the first row makes remove take "0100100" and keep "0200200".
                    grade.CurrentCell = grade.Rows[0].Cells[0];
                    Robo.Apertar(t, "btn_remover");
                    linhas.Add(grade.Rows.Count);
                    t.Close();
                });
                Menu(tela, menu);
                // Two rows after two adds, and one after the removal.
                Assert.Equal(new[] { 2, 1 }, linhas);
            }
            // Each table ends with only its second code, which the Codigo_CEST and Codigo_ANP
            // checks confirm.
            Assert.Equal("0200200", new Persistencia_Codigo("Codigo_CEST").Listar_Codigos().Single().Codigo);
            Assert.Equal("Segundo", new Persistencia_Codigo("Codigo_ANP").Listar_Codigos().Single().Descricao);
        }
    }
}
