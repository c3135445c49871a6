/*
 * Exercises the SQLite persistence layer directly: creating the base, importing the embedded IBPT
 * and municipality tables, importing a CSV that has bad lines, storing note status as S or N,
 * looking notes up by their key, and numbering per company. The static Nota helper builds a
 * minimal one-item note for a given company and recipient. Each test writes through
 * Persistencia_Nota_Fiscal_Saida and reads back either through the persistence classes or with raw
 * SQL via Conexao_SQLite.Consultar. Empresa and Pessoa come first in each test because a note
 * needs their ids. Sessao.Id_Empresa_Logada must be set before the numbering calls, since their
 * answers depend on it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DAO_SQLite;
using DAO_SQLite.Conexao;
using DAO_SQLite.Nota_XML;
using DAO_SQLite.Persistencia;
using DLL_Telas_Comuns;
using Xunit;

namespace Tests
{
    public class Teste_Dados : Teste_Base
    {
        /// <summary>
        /// Builds series "1" with one item of 2 × 10 = 20 and vNF 20, so totals agree. The emitida
        /// default "0" is stored as N, as the status test below shows.
        /// </summary>
        static XML_NotaTO Nota(XMLEmitenteTO empresa, XMLDestinatarioTO pessoa, string nNF, string emitida = "0")
        {
            return new XML_NotaTO { Id_Empresa = empresa.Id_Empresa, Id_Pessoa = pessoa.Id_Pessoa, destinatario = pessoa, serie = "1", nNF = nNF, NF_Emitida = emitida,
                dhEmi = "2026-12-01T10:00:00", vNF = 20m, lstProduto = new List<XMLProdutoTO> { new XMLProdutoTO { nItem = 1, cProd = "P1", xProd = "PRODUTO P1", qCom = 2, vUnCom = 10, vProd = 20 } } };
        }

        [Fact]
        public void A_base_e_criada_uma_vez_e_mantida_na_segunda_partida()
        {
            // The company is created before Verificar_Base_Dados runs again, so the check below
            // proves that a second start keeps the existing data instead of rebuilding the base.
            var empresa = Empresa();
            Conexao_SQLite.Verificar_Base_Dados();
            Assert.True(File.Exists(Path.Combine(Pasta, "BD_Matriz.db")));
            Assert.Equal("EMPRESA TESTE LTDA", new Persistencia_Empresa().Obter_Cadastro_Empresa_Id(empresa.Id_Empresa).xNome);
            // Reads every table name from sqlite_master so that each expected table can be checked
            // by name.
            var tabelas = Conexao_SQLite.Consultar("SELECT name FROM sqlite_master WHERE type = 'table'").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToList();
            foreach (var tabela in new[] { "Empresa", "Pessoa", "Item", "Nota_Saida", "Nota_Saida_Item", "Nota_Saida_Referencia", "Carta_Correcao", "IBPT", "Municipio", "Codigo_CEST", "Codigo_ANP", "Configuracao" })
                Assert.Contains(tabela, tabelas);
        }

        [Fact]
        public void Responder_Nao_importa_as_tabelas_IBPT_e_de_municipios_embarcadas()
        {
            Empresa();
            string aviso = null;
            // The answer "No" is registered first, then the two import screens. The IBPT notice
            // text is kept and both screens are closed, so opening the note screen below finishes
            // without user input.
            Robo.Responder("Pergunta", "No")
                .Quando<Tela_Importar_IBPT>(t => { aviso = Robo.Texto(t); t.Close(); })
                .Quando<Tela_Importar_Municipio>(t => t.Close());
            new Projeto_Teste.Telas.Tela_Gerar_Editar_Nota_Fiscal_Saida();
            // Opening the note screen is what fills both tables: 6 IBPT rows and 10
            // municipalities.
            Assert.Equal("6 registros importados.", aviso);
            Assert.Equal(6, new Persistencia_IBPT().Quantidade_de_Registros_IBPT());
            Assert.Equal(10, new Persistencia_Municipio().Quantidade_Municipios_Gravados());
            // For NCM 22021000 the federal rate read back is 18.93 and the state rate is 20.
            Assert.Equal(18.93m, new Persistencia_IBPT().Imposto_Aproximado_IBPT_Federal("22021000"));
            Assert.Equal(20m, new Persistencia_IBPT().Imposto_Aproximado_IBPT_Estadual("22021000"));
            // A code missing from the table yields 0 instead of failing.
            Assert.Equal(0m, new Persistencia_IBPT().Imposto_Aproximado_IBPT_Federal("99999999"));
        }

        [Fact]
        public void Uma_linha_invalida_do_arquivo_e_ignorada_e_contada()
        {
            // A header and three data lines. The first line is valid, with 1.5 written with a dot
            // as the decimal separator. The second has no separators, and the third has "x" in the
            // federal field, so both of those are counted as invalid.
            File.WriteAllText("ibpt.csv", "codigo;ex;tipo;descricao;nacionalfederal;importadosfederal;estadual;municipal\n" +
                "11111111;;0;Um;1.5;2;3;0\nlinha sem campos\n22222222;;0;Dois;x;2;3;0\n");
            string aviso = null;
            Robo.Quando<Tela_Importar_IBPT>(t => { aviso = Robo.Texto(t); t.Close(); });
            new Tela_Importar_IBPT("ibpt.csv").ShowDialog();
            // The notice reports the accepted rows and the rejected rows separately.
            Assert.Equal("1 registros importados. 2 linhas inválidas ignoradas.", aviso);
            Assert.Equal(1.5m, new Persistencia_IBPT().Imposto_Aproximado_IBPT_Federal("11111111"));
        }

        [Fact]
        public void Situacoes_gravadas_como_S_ou_N_e_lidas_em_cada_forma()
        {
            var empresa = Empresa();
            var pessoa = Pessoa();
            var persistencia = new Persistencia_Nota_Fiscal_Saida();
            // Note 1 keeps the default "0" and note 2 is saved with "Sim". Both are normalised to
            // single letters in the table.
            persistencia.Gravar_Nota_Fiscal_Saida(Nota(empresa, pessoa, "1"));
            persistencia.Gravar_Nota_Fiscal_Saida(Nota(empresa, pessoa, "2", "Sim"));
            Assert.Equal(new[] { "N", "S" }, Conexao_SQLite.Consultar("SELECT NF_Emitida FROM Nota_Saida ORDER BY nNF").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
            // The list search returns the raw S/N letters.
            Assert.Equal(new[] { "N", "S" }, persistencia.Pesquisar_Nota_Fiscal_Saida_Todas_Empresa().OrderBy(n => n.nNF).Select(n => n.NF_Emitida));
            // Reading a single note turns the letters into "Não"/"Sim", including NF_Cancelada,
            // which was never set.
            var lida = persistencia.Obter_Nota_Fiscal_Saida(Nota(empresa, pessoa, "1"));
            Assert.Equal("Não", lida.NF_Emitida);
            Assert.Equal("Não", lida.NF_Cancelada);
            Assert.Equal("Sim", persistencia.Obter_Nota_Fiscal_Saida(Nota(empresa, pessoa, "2")).NF_Emitida);
        }

        [Fact]
        public void Nota_e_achada_por_empresa_serie_numero_e_destinatario()
        {
            var empresa = Empresa();
            // A second company with another CNPJ, used to prove that lookups are scoped by
            // company.
            var outra = Empresa("99888777000166");
            var pessoa = Pessoa();
            var persistencia = new Persistencia_Nota_Fiscal_Saida();
            persistencia.Gravar_Nota_Fiscal_Saida(Nota(empresa, pessoa, "5"));
            Assert.Single(persistencia.Obter_Nota_Fiscal_Saida(Nota(empresa, pessoa, "5")).lstProduto);
            // Changing the company, the recipient or the series each misses the note. A miss
            // returns a note with an empty item list, not null.
            Assert.Empty(persistencia.Obter_Nota_Fiscal_Saida(Nota(outra, pessoa, "5")).lstProduto);
            Assert.Empty(persistencia.Obter_Nota_Fiscal_Saida(Nota(empresa, Pessoa("2"), "5")).lstProduto);
            var outraSerie = Nota(empresa, pessoa, "5");
            outraSerie.serie = "2";
            Assert.Empty(persistencia.Obter_Nota_Fiscal_Saida(outraSerie).lstProduto);
            // Saving the same company, series, number and recipient again replaces the row, so the
            // count stays 1.
            persistencia.Gravar_Nota_Fiscal_Saida(Nota(empresa, pessoa, "5"));
            Assert.Equal(1L, Conexao_SQLite.Consultar("SELECT COUNT(*) FROM Nota_Saida").Rows[0][0]);
        }

        [Fact]
        public void Proximo_numero_e_numero_emitido_sao_da_empresa_logada()
        {
            var empresa = Empresa();
            var outra = Empresa("99888777000166");
            var pessoa = Pessoa();
            var persistencia = new Persistencia_Nota_Fiscal_Saida();
            // Company one has emitted note 9 and unemitted note 10. The other company has emitted
            // note 50.
            persistencia.Gravar_Nota_Fiscal_Saida(Nota(empresa, pessoa, "9", "S"));
            persistencia.Gravar_Nota_Fiscal_Saida(Nota(empresa, pessoa, "10"));
            persistencia.Gravar_Nota_Fiscal_Saida(Nota(outra, pessoa, "50", "S"));
            Sessao.Id_Empresa_Logada = empresa.Id_Empresa;
            // The result equals the highest number stored for the logged company, whether emitted
            // or not: "10" here and "50" after switching.
            Assert.Equal("10", persistencia.Proximo_Numero_NFe());
            // VerificarNumero is true only for a number emitted by the logged company. Number 10
            // is not emitted, and 50 belongs to the other company.
            Assert.True(persistencia.VerificarNumero(9, "1"));
            Assert.False(persistencia.VerificarNumero(10, "1"));
            Assert.False(persistencia.VerificarNumero(50, "1"));
            Sessao.Id_Empresa_Logada = outra.Id_Empresa;
            Assert.Equal("50", persistencia.Proximo_Numero_NFe());
            Assert.True(persistencia.VerificarNumero(50, "1"));
        }
    }
}
