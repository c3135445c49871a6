/*
 * Search screens that list records in a grid through Tela_Lista and hand back the one chosen.
 * Escolher stores it in a public field and closes, so the caller reads that field after the window
 * is shut. Each field starts as a new empty object, never null, so callers test a key field such
 * as Codigo_Pessoa or cProd for "". The company screen also edits and saves companies in place.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DAO_SQLite;
using DAO_SQLite.Nota_XML;
using DAO_SQLite.Persistencia;

namespace DLL_Telas_Comuns
{
    /// <summary>Person search; CadastroSelecionado stays empty when closed without a choice.</summary>
    public class Tela_Pesquisa_Pessoa : Tela_Lista<XMLDestinatarioTO>
    {
        public XMLDestinatarioTO CadastroSelecionado = new XMLDestinatarioTO();

        public Tela_Pesquisa_Pessoa()
            : base("Pesquisa de Pessoas", "Codigo_Pessoa=Código", "xNome=Nome", "CPF=CPF", "CNPJ=CNPJ", "xMun=Município", "UF=UF")
        {
        }

        protected override List<XMLDestinatarioTO> Carregar()
        {
            return new Persistencia_Pessoa().Listar_Pessoas();
        }

        protected override void Escolher(XMLDestinatarioTO registro)
        {
            CadastroSelecionado = registro;
            Close();
        }
    }

    /// <summary>Item search; ProdutoSelecionado stays empty when closed without a choice.</summary>
    public class Tela_Pesquisa_Item : Tela_Lista<XMLProdutoTO>
    {
        public XMLProdutoTO ProdutoSelecionado = new XMLProdutoTO();

        public Tela_Pesquisa_Item()
            : base("Pesquisa de Itens", "cProd=Código", "xProd=Descrição", "NCM=NCM", "CFOP=CFOP", "vUnCom=Preço")
        {
        }

        protected override List<XMLProdutoTO> Carregar()
        {
            return new Persistencia_Item().Listar_Produtos();
        }

        protected override void Escolher(XMLProdutoTO registro)
        {
            ProdutoSelecionado = registro;
            Close();
        }
    }

    /// <summary>Search of the logged company's outgoing notes; Nota_Selecionada stays empty when closed without a choice.</summary>
    public class Tela_Pesquisa_Nota_Fiscal_Saida : Tela_Lista<XML_NotaTO>
    {
        public XML_NotaTO Nota_Selecionada = new XML_NotaTO();

        public Tela_Pesquisa_Nota_Fiscal_Saida()
            : base("Pesquisa de Notas Fiscais de Saída", "serie=Série", "nNF=Número", "dhEmi=Emissão", "Nome_Destinatario=Destinatário", "vNF=Valor", "NF_Emitida=Emitida", "NF_Cancelada=Cancelada")
        {
        }

        protected override List<XML_NotaTO> Carregar()
        {
            // All notes are read and then filtered in memory to the company in use, so notes of
            // other companies never show.
            return new Persistencia_Nota_Fiscal_Saida().Pesquisar_Nota_Fiscal_Saida_Todas_Empresa().Where(n => n.Id_Empresa == Sessao.Id_Empresa_Logada).ToList();
        }

        protected override void Escolher(XML_NotaTO registro)
        {
            Nota_Selecionada = registro;
            Close();
        }
    }

    /// <summary>
    /// Company search, which also registers and edits companies (UF and municipality from the
    /// municipality table give cUF and the IBGE code). Empresa_Selecionada stays empty when closed
    /// without a choice.
    /// </summary>
    public class Tela_Pesquisa_Empresa : Tela_Lista<XMLEmitenteTO>
    {
        public XMLEmitenteTO Empresa_Selecionada = new XMLEmitenteTO();

        public Tela_Pesquisa_Empresa()
            : base("Empresas", "Id_Empresa=Id", "xNome=Razão Social", "xFant=Nome Fantasia", "CNPJ=CNPJ", "UF=UF")
        {
            Campos("xNome=Razão Social", "xFant=Nome Fantasia", "CNPJ=CNPJ", "IE=Inscrição Estadual", "CRT=CRT", "xLgr=Logradouro", "nro=Número", "xBairro=Bairro",
                "xMun=Município", "CEP=CEP", "fone=Telefone", "Complemento_Padrao=Complemento Padrão", "Aliquota_PIS=Alíquota PIS", "Aliquota_COFINS=Alíquota COFINS", "Numero_ECF=Número ECF");
            Botao("btn_novo", "Nova", () => Mostrar(new XMLEmitenteTO()));
            // Editar puts the current grid record into the fields; Nova clears them.
            Botao("btn_editar", "Editar", () => Mostrar(Atual));
            Botao("btn_gravar", "Gravar", Gravar);
            // Selecionar does nothing without a current row.
            Botao("btn_selecionar", "Selecionar", () => { if (Atual != null) Escolher(Atual); });
        }

        protected override List<XMLEmitenteTO> Carregar()
        {
            return new Persistencia_Empresa().Listar_Empresas();
        }

        void Gravar()
        {
            var empresa = Ler();
            if (empresa == null) return;
            // Stored as its digits, as the program compares and joins it into the access key.
            empresa.CNPJ = new string(empresa.CNPJ.Where(char.IsDigit).ToArray());
            // An empty cMun is refused together with a missing name or CNPJ. The message asks for
            // UF and municipality because those are what give cMun.
            if (empresa.xNome == "" || empresa.CNPJ == "" || empresa.cMun == "")
            {
                Caixa_de_Mensagem.Atencao(this, "Informe a Razão Social, o CNPJ, a UF e o Município.");
                return;
            }
            new Persistencia_Empresa().Gravar_Empresa(empresa);
            Recarregar();
            // After the grid is refilled, the row whose Tag holds the saved company's Id_Empresa
            // becomes current again, so the saved record stays selected.
            foreach (DataGridViewRow linha in grd_registros.Rows)
                if (((XMLEmitenteTO)linha.Tag).Id_Empresa == empresa.Id_Empresa)
                    grd_registros.CurrentCell = linha.Cells[0];
        }

        protected override void Escolher(XMLEmitenteTO registro)
        {
            Empresa_Selecionada = registro;
            Close();
        }
    }
}
