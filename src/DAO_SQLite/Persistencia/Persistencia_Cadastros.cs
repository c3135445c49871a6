using System;
using System.Collections.Generic;
using System.Linq;
using DAO_SQLite.Dados.Objetos;
using DAO_SQLite.Nota_XML;
using static DAO_SQLite.Conexao.Conexao_SQLite;

namespace DAO_SQLite.Persistencia
{
    /// <summary>Companies (table Empresa).</summary>
    public class Persistencia_Empresa
    {
        /// <summary>The company with this id; an empty company when there is none.</summary>
        public XMLEmitenteTO Obter_Cadastro_Empresa_Id(int id)
        {
            return Listar<XMLEmitenteTO>("SELECT * FROM Empresa WHERE Id_Empresa = @p0", id).FirstOrDefault() ?? new XMLEmitenteTO();
        }

        public XMLEmitenteTO Obter_Cadastro_Empresa_CNPJ(string cnpj)
        {
            return Listar<XMLEmitenteTO>("SELECT * FROM Empresa WHERE CNPJ = @p0", cnpj).FirstOrDefault() ?? new XMLEmitenteTO();
        }

        public List<XMLEmitenteTO> Listar_Empresas()
        {
            return Listar<XMLEmitenteTO>("SELECT * FROM Empresa ORDER BY xNome");
        }

        /// <summary>Inserts a new company (Id_Empresa 0) or updates it; returns its id.</summary>
        public int Gravar_Empresa(XMLEmitenteTO empresa)
        {
            if (empresa.Id_Empresa > 0)
                Atualizar("Empresa", empresa, "Id_Empresa", empresa.Id_Empresa);
            else
                empresa.Id_Empresa = (int)Inserir("Empresa", empresa, "Id_Empresa");
            return empresa.Id_Empresa;
        }
    }

    /// <summary>Persons: recipients and carriers (table Pessoa).</summary>
    public class Persistencia_Pessoa
    {
        /// <summary>The person with this code; an empty person when there is none.</summary>
        public XMLDestinatarioTO Obter_Pessoa_Codigo(string codigo)
        {
            return Listar<XMLDestinatarioTO>("SELECT * FROM Pessoa WHERE Codigo_Pessoa = @p0", codigo).FirstOrDefault() ?? new XMLDestinatarioTO();
        }

        public XMLDestinatarioTO Obter_Pessoa_Id(int id)
        {
            return Listar<XMLDestinatarioTO>("SELECT * FROM Pessoa WHERE Id_Pessoa = @p0", id).FirstOrDefault() ?? new XMLDestinatarioTO();
        }

        /// <summary>The person with this CPF or CNPJ; an empty person when there is none.</summary>
        public XMLDestinatarioTO Obter_Pessoa_Documento(string documento)
        {
            return Listar<XMLDestinatarioTO>("SELECT * FROM Pessoa WHERE (CPF = @p0 OR CNPJ = @p0) AND @p0 <> ''", documento).FirstOrDefault() ?? new XMLDestinatarioTO();
        }

        public List<XMLDestinatarioTO> Listar_Pessoas()
        {
            return Listar<XMLDestinatarioTO>("SELECT * FROM Pessoa ORDER BY xNome");
        }

        /// <summary>Inserts a new person (Id_Pessoa 0) or updates it; refuses a code another person has.</summary>
        public int Gravar_Pessoa(XMLDestinatarioTO pessoa)
        {
            var outra = Obter_Pessoa_Codigo(pessoa.Codigo_Pessoa);
            if (outra.Id_Pessoa > 0 && outra.Id_Pessoa != pessoa.Id_Pessoa)
                throw new InvalidOperationException("Já existe uma pessoa com o código " + pessoa.Codigo_Pessoa + ".");
            if (pessoa.Id_Pessoa > 0)
                Atualizar("Pessoa", pessoa, "Id_Pessoa", pessoa.Id_Pessoa);
            else
                pessoa.Id_Pessoa = (int)Inserir("Pessoa", pessoa, "Id_Pessoa");
            return pessoa.Id_Pessoa;
        }
    }

    /// <summary>Registered items (table Item, keyed by cProd).</summary>
    public class Persistencia_Item
    {
        /// <summary>The item with this code; an empty product when there is none.</summary>
        public XMLProdutoTO Obter_Produto_Por_Codigo(string codigo)
        {
            return Listar<XMLProdutoTO>("SELECT * FROM Item WHERE cProd = @p0", codigo).FirstOrDefault() ?? new XMLProdutoTO();
        }

        public List<XMLProdutoTO> Listar_Produtos()
        {
            return Listar<XMLProdutoTO>("SELECT * FROM Item ORDER BY xProd");
        }

        /// <summary>Inserts the item or replaces the one with the same code.</summary>
        public void Gravar_Produto(XMLProdutoTO produto)
        {
            Inserir("Item", produto, "");
        }

        /// <summary>Removes the item with this code.</summary>
        public void Excluir_Produto(string codigo)
        {
            Executar("DELETE FROM Item WHERE cProd = @p0", codigo);
        }

        /// <summary>Keeps the fiscal data and price of the latest sale as the item's defaults.</summary>
        public void Atualizar_Dados_Venda_Produto(XMLProdutoTO produto)
        {
            Executar("UPDATE Item SET CFOP = @p0, CST = @p1, vUnCom = @p2, CST_PIS = @p3, pPIS_PIS = @p4, CST_COFINS = @p5, pCOFINS_COFINS = @p6 WHERE cProd = @p7",
                produto.CFOP, produto.CST, produto.vUnCom, produto.CST_PIS, produto.pPIS_PIS, produto.CST_COFINS, produto.pCOFINS_COFINS, produto.cProd);
        }
    }

    /// <summary>IBPT approximate tax rates by NCM (table IBPT).</summary>
    public class Persistencia_IBPT
    {
        public int Quantidade_de_Registros_IBPT()
        {
            return Convert.ToInt32(Consultar("SELECT COUNT(*) FROM IBPT").Rows[0][0]);
        }

        /// <summary>The national federal rate for the NCM, in percent; 0 when it is not in the table.</summary>
        public decimal Imposto_Aproximado_IBPT_Federal(string ncm)
        {
            return Taxa("nacionalfederal", ncm);
        }

        /// <summary>The state rate for the NCM, in percent; 0 when it is not in the table.</summary>
        public decimal Imposto_Aproximado_IBPT_Estadual(string ncm)
        {
            return Taxa("estadual", ncm);
        }

        decimal Taxa(string coluna, string ncm)
        {
            var linhas = Consultar("SELECT " + coluna + " FROM IBPT WHERE codigo = @p0 LIMIT 1", ncm.Trim()).Rows;
            return linhas.Count == 0 ? 0 : Convert.ToDecimal(linhas[0][0], System.Globalization.CultureInfo.InvariantCulture);
        }

        public void Gravar_IBPT(string codigo, string ex, string tipo, string descricao, decimal nacionalfederal, decimal importadosfederal, decimal estadual, decimal municipal)
        {
            Executar("DELETE FROM IBPT WHERE codigo = @p0 AND ex = @p1 AND tipo = @p2", codigo, ex, tipo);
            Executar("INSERT INTO IBPT VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", codigo, ex, tipo, descricao, nacionalfederal, importadosfederal, estadual, municipal);
        }
    }

    /// <summary>Municipalities by IBGE code (table Municipio).</summary>
    public class Persistencia_Municipio
    {
        public int Quantidade_Municipios_Gravados()
        {
            return Convert.ToInt32(Consultar("SELECT COUNT(*) FROM Municipio").Rows[0][0]);
        }

        public void Gravar_Municipio(string cMun, string xMun, string uf)
        {
            Executar("INSERT OR REPLACE INTO Municipio VALUES (@p0, @p1, @p2)", cMun, xMun, uf);
        }

        /// <summary>The municipalities of a UF as code and name pairs, by name.</summary>
        public List<KeyValuePair<string, string>> Listar_Municipios(string uf)
        {
            return Consultar("SELECT cMun, xMun FROM Municipio WHERE UF = @p0 ORDER BY xMun", uf).Rows.Cast<System.Data.DataRow>()
                .Select(l => new KeyValuePair<string, string>(l[0].ToString(), l[1].ToString())).ToList();
        }

        public List<string> Listar_UF()
        {
            return Consultar("SELECT DISTINCT UF FROM Municipio ORDER BY UF").Rows.Cast<System.Data.DataRow>().Select(l => l[0].ToString()).ToList();
        }
    }

    /// <summary>Code tables with a description: Codigo_CEST and Codigo_ANP.</summary>
    public class Persistencia_Codigo
    {
        readonly string tabela;

        public Persistencia_Codigo(string tabela)
        {
            this.tabela = tabela;
        }

        public List<Codigo_TO> Listar_Codigos()
        {
            return Listar<Codigo_TO>("SELECT Codigo, Descricao FROM " + tabela + " ORDER BY Codigo");
        }

        public void Gravar(string codigo, string descricao)
        {
            Executar("INSERT OR REPLACE INTO " + tabela + " VALUES (@p0, @p1)", codigo, descricao);
        }

        public void Excluir(string codigo)
        {
            Executar("DELETE FROM " + tabela + " WHERE Codigo = @p0", codigo);
        }
    }
}
