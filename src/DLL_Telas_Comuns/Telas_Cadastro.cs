/*
 * Registration screens built on Tela_Lista. Each passes its title and grid columns to the base as
 * "field=header" pairs, names its editable fields with Campos, and adds buttons with Botao.
 * Mostrar puts a record into the fields, Ler reads them back, and Recarregar refills the grid from
 * Carregar after a save. Person and item screens write through their persistence classes; the code
 * screens add and remove rows of the code table named when they are built.
 */
using System;
using System.Collections.Generic;
using DAO_SQLite.Dados.Objetos;
using DAO_SQLite.Nota_XML;
using DAO_SQLite.Persistencia;

namespace DLL_Telas_Comuns
{
    /// <summary>Registers and edits persons (recipients and carriers).</summary>
    public class Tela_Cadastro_Pessoa : Tela_Lista<XMLDestinatarioTO>
    {
        public Tela_Cadastro_Pessoa()
            : base("Cadastro de Pessoas", "Codigo_Pessoa=Código", "xNome=Nome", "CPF=CPF", "CNPJ=CNPJ", "xMun=Município", "UF=UF")
        {
            Campos("Codigo_Pessoa=Código", "xNome=Nome", "CPF=CPF", "CNPJ=CNPJ", "IE=Inscrição Estadual", "xLgr=Logradouro", "nro=Número", "xBairro=Bairro",
                "xMun=Município", "CEP=CEP", "fone=Telefone", "email=E-mail");
            // Novo shows an empty person; Gravar saves whatever is in the fields.
            Botao("btn_novo", "Novo", () => Mostrar(new XMLDestinatarioTO()));
            Botao("btn_gravar", "Gravar", Gravar);
        }

        protected override List<XMLDestinatarioTO> Carregar()
        {
            return new Persistencia_Pessoa().Listar_Pessoas();
        }

        void Gravar()
        {
            var pessoa = Ler();
            // Code and name are required; the other fields may stay empty.
            if (pessoa.Codigo_Pessoa == "" || pessoa.xNome == "")
            {
                Caixa_de_Mensagem.Atencao(this, "Informe o Código e o Nome.");
                return;
            }
            try
            {
                new Persistencia_Pessoa().Gravar_Pessoa(pessoa);
                Recarregar();
            }
            catch (InvalidOperationException ex)
            {
                Caixa_de_Mensagem.Atencao(this, ex.Message);
            }
        }
    }

    /// <summary>
    /// Registers and edits items. Opened with a code, it edits that item; Produto_Editado is the
    /// item saved, null when nothing was saved.
    /// </summary>
    public class Tela_Cadastro_Item : Tela_Lista<XMLProdutoTO>
    {
        public XMLProdutoTO Produto_Editado;
        /// <summary>The code of the item being edited; empty for a new one.</summary>
        string codigo = "";

        public Tela_Cadastro_Item()
            : base("Cadastro de Itens", "cProd=Código", "xProd=Descrição", "NCM=NCM", "CFOP=CFOP", "vUnCom=Preço")
        {
            Campos("cProd=Código", "xProd=Descrição", "cEAN=EAN", "NCM=NCM", "CEST=CEST", "uCom=Unidade", "vUnCom=Preço", "CFOP=CFOP", "CST=CST/CSOSN ICMS",
                "CST_PIS=CST PIS", "pPIS_PIS=Alíquota PIS", "CST_COFINS=CST COFINS", "pCOFINS_COFINS=Alíquota COFINS", "cProdANP=Código ANP", "descANP=Descrição ANP");
            // Clearing codigo makes the next save a new item, with no old code to delete.
            Botao("btn_novo", "Novo", () => { codigo = ""; Mostrar(new XMLProdutoTO()); });
            Botao("btn_gravar", "Gravar", Gravar);
        }

        public Tela_Cadastro_Item(string cProd) : this()
        {
            // The item is opened on Load, after the constructor has built the screen, so the
            // fields exist when it is shown.
            Load += (o, e) => Escolher(new Persistencia_Item().Obter_Produto_Por_Codigo(cProd));
        }

        protected override List<XMLProdutoTO> Carregar()
        {
            return new Persistencia_Item().Listar_Produtos();
        }

        protected override void Escolher(XMLProdutoTO registro)
        {
            // Remembering the opened code lets Gravar tell an edit apart from a code change.
            codigo = registro.cProd;
            Mostrar(registro);
        }

        void Gravar()
        {
            var persistencia = new Persistencia_Item();
            var item = Ler();
            if (item == null) return;
            if (item.cProd == "" || item.xProd == "")
            {
                Caixa_de_Mensagem.Atencao(this, "Informe o Código e a Descrição.");
                return;
            }
            // An empty cProd from Obter_Produto_Por_Codigo means the code is free. Example: item
            // "10" opened and renamed to "20" while "20" exists is refused, whereas saving "10"
            // unchanged skips the check and overwrites it.
            if (item.cProd != codigo && persistencia.Obter_Produto_Por_Codigo(item.cProd).cProd != "")
            {
                Caixa_de_Mensagem.Atencao(this, "Já existe um item com o código " + item.cProd + ".");
                return;
            }
            // Saving comes before the delete, so a failed save leaves the opened item in place.
            persistencia.Gravar_Produto(item);
            // A changed code replaces the item that was opened.
            if (codigo != "" && codigo != item.cProd) persistencia.Excluir_Produto(codigo);
            Produto_Editado = item;
            // The saved code becomes the opened one, so saving again edits it instead of copying
            // it.
            codigo = item.cProd;
            Recarregar();
        }
    }

    /// <summary>Lists, adds and removes codes of a code table.</summary>
    public abstract class Tela_Cadastro_Codigo : Tela_Lista<Codigo_TO>
    {
        readonly Persistencia_Codigo persistencia;

        protected Tela_Cadastro_Codigo(string titulo, string tabela)
            : base(titulo, "Codigo=Código", "Descricao=Descrição")
        {
            persistencia = new Persistencia_Codigo(tabela);
            Campos("Codigo=Código", "Descricao=Descrição");
            Botao("btn_adicionar", "Adicionar", () =>
            {
                var codigo = Ler();
                // An empty code is dropped without a message.
                if (codigo.Codigo == "") return;
                persistencia.Gravar(codigo.Codigo, codigo.Descricao);
                // The fields are cleared for the next code.
                Mostrar(new Codigo_TO());
                Recarregar();
            });
            Botao("btn_remover", "Remover", () =>
            {
                // Atual is the grid's current record; nothing is removed without one.
                if (Atual == null) return;
                persistencia.Excluir(Atual.Codigo);
                Recarregar();
            });
        }

        protected override List<Codigo_TO> Carregar()
        {
            return persistencia.Listar_Codigos();
        }
    }

    public class Tela_Cadastro_Codigo_CEST : Tela_Cadastro_Codigo
    {
        /// <summary>
        /// The table name must match one created by Verificar_Base_Dados.
        /// </summary>
        public Tela_Cadastro_Codigo_CEST() : base("Códigos CEST", "Codigo_CEST")
        {
        }
    }

    public class Tela_Cadastro_Codigo_ANP : Tela_Cadastro_Codigo
    {
        public Tela_Cadastro_Codigo_ANP() : base("Códigos ANP", "Codigo_ANP")
        {
        }
    }
}
