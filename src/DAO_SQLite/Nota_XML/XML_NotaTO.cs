/*
 * Transfer objects for a note and its parts, read and written field by field through
 * Conexao_SQLite's reflection. Only public string, int, decimal, DateTime and byte[] fields become
 * columns. The note points to its issuer and recipient by Id_Empresa and Id_Pessoa and holds its
 * items, references and correction letters in lists that are filled separately. Every string
 * starts as "", so unfilled values compare as empty instead of null.
 */
using System;
using System.Collections.Generic;
using DAO_SQLite.Dados.Objetos;

namespace DAO_SQLite.Nota_XML
{
    /// <summary>
    /// An outgoing note. Its simple fields are the columns of table Nota_Saida; the recipient,
    /// issuer and lists are stored in their own tables.
    /// </summary>
    public class XML_NotaTO
    {
        /// <summary>
        /// Generated by table Nota_Saida. When inserting, pass this name as the generated key so it
        /// is not written.
        /// </summary>
        public int Id_Nota;
        public int Id_Empresa;
        public int Id_Pessoa;
        /// <summary>
        /// Stored with the note itself; the note search grid shows this column.
        /// </summary>
        public string Nome_Destinatario = "";
        public string cUF = "";
        public string cNF = "";
        public string mod = "";
        public string serie = "";
        public string nNF = "";
        public string Chave = "";
        public string cDV = "";
        public string nProt = "";
        public string nProt_Cancelamento = "";
        public string natOp = "";
        public string dhEmi = "";
        public string dhSaiEnt = "";
        public string finNFe = "";
        public string idDest = "";
        public string indPag = "";
        public string indPres = "";
        public string indFinal = "";
        public string tpNF = "";
        public string tpImp = "";
        public string tpEmis = "";
        public string tpAmb = "";
        public string procEmi = "";
        public string verProc = "";
        public string versao_xml = "";
        public string tPag = "";
        public decimal vPag;
        public string modFrete = "";
        public string infCpl = "";
        public string Complemento_Temp = "";
        public decimal vBC;
        public decimal vICMS;
        public decimal vBCST;
        public decimal vST;
        public decimal vProd;
        public decimal vFrete;
        public decimal vSeg;
        public decimal vDesc;
        public decimal vOutro;
        public decimal vPIS;
        public decimal vCOFINS;
        public decimal vTotTrib;
        public decimal vNF;
        public int Id_Pessoa_Transportadora;
        public string Razao_Transportadora = "";
        public string CNPJ_Transportadora = "";
        public string Inscricao_Estadual_Transportadora = "";
        public string Endereco_Transportadora = "";
        public string Cidade_Transportadora = "";
        public string Estado_Transportadora = "";
        public string Placa_Veiculo_Transporte = "";
        public string Estado_Veiculo_Transporte = "";
        public decimal Volume_Transporte;
        public decimal Peso_Liquido_Transporte;
        public decimal Peso_Bruto_Transporte;
        public string NF_Emitida = "";
        public string NF_Cancelada = "";
        public string NF_Denegada = "";
        /// <summary>
        /// The only BLOB column of Nota_Saida. It is null until set, and Preencher leaves it null
        /// when the column is NULL.
        /// </summary>
        public byte[] Bytes_XML_Emissao;

        /// <summary>
        /// Nested objects and lists are not columns. They start non-null so code can read them
        /// without null checks.
        /// </summary>
        public XMLEmitenteTO emitente = new XMLEmitenteTO();
        public XMLDestinatarioTO destinatario = new XMLDestinatarioTO();
        public List<XMLProdutoTO> lstProduto = new List<XMLProdutoTO>();
        public List<XMLReferenciaTO> lstNFref = new List<XMLReferenciaTO>();
        public List<Carta_Correcao_TO> lstCCe = new List<Carta_Correcao_TO>();
        public Carta_Correcao_TO Carta_Correcao_Temp = new Carta_Correcao_TO();
    }

    /// <summary>The issuing company (table Empresa).</summary>
    public class XMLEmitenteTO
    {
        /// <summary>
        /// Generated key of table Empresa.
        /// </summary>
        public int Id_Empresa;
        public string xNome = "";
        public string xFant = "";
        public string CNPJ = "";
        public string IE = "";
        public string CRT = "";
        public string xLgr = "";
        public string nro = "";
        public string xBairro = "";
        public string cMun = "";
        public string xMun = "";
        public string UF = "";
        public string cUF = "";
        public string CEP = "";
        public string fone = "";
        public string Complemento_Padrao = "";
        public decimal Aliquota_PIS;
        public decimal Aliquota_COFINS;
        public string Numero_ECF = "";
    }

    /// <summary>A registered person, recipient or carrier (table Pessoa).</summary>
    public class XMLDestinatarioTO
    {
        /// <summary>
        /// Generated key of table Pessoa; the code the user types is Codigo_Pessoa.
        /// </summary>
        public int Id_Pessoa;
        public string Codigo_Pessoa = "";
        public string xNome = "";
        public string CPF = "";
        public string CNPJ = "";
        public string IE = "";
        public string xLgr = "";
        public string nro = "";
        public string xBairro = "";
        public string cMun = "";
        public string xMun = "";
        public string UF = "";
        public string CEP = "";
        public string fone = "";
        public string email = "";
    }

    /// <summary>A product: a registered item (table Item) or a note's item (table Nota_Saida_Item).</summary>
    public class XMLProdutoTO
    {
        public int nItem;
        /// <summary>
        /// Primary key of table Item, so there is one registered item per code, and saving the same
        /// code overwrites it.
        /// </summary>
        public string cProd = "";
        public string xProd = "";
        public string cEAN = "";
        public string NCM = "";
        public string CEST = "";
        public string uCom = "";
        public string CFOP = "";
        public string CST = "";
        public string indTot = "";
        public string cProdANP = "";
        public string descANP = "";
        /// <summary>
        /// The text export prints qCom with four decimals and vUnCom and vProd with two.
        /// </summary>
        public decimal qCom;
        public decimal vUnCom;
        public decimal vProd;
        public decimal ValorTot;
        public decimal AcresDesc;
        public decimal vDesc;
        public decimal vFrete;
        public decimal vSeg;
        public decimal vOutro;
        public string modBC = "";
        public decimal vBC;
        public decimal pICMS;
        public decimal vICMS;
        public decimal pRedBC;
        public string modBCST = "";
        public decimal pMVAST;
        public decimal vBCST;
        public decimal pICMSST;
        public decimal vICMSST;
        public decimal vBCSTRet;
        public decimal vICMSSTRet;
        public decimal vBCSTDest;
        public decimal vICMSSTDest;
        public string CST_PIS = "";
        public decimal vBC_PIS;
        public decimal pPIS_PIS;
        public decimal vPIS_PIS;
        public string CST_COFINS = "";
        public decimal vBC_COFINS;
        public decimal pCOFINS_COFINS;
        public decimal vCOFINS_COFINS;
        public decimal Valor_IBPT_Federal;
        public decimal Valor_IBPT_Estadual;
        public decimal vTotTrib;
        /// <summary>
        /// bool fields are not stored, so these flags exist only in memory and are false on every
        /// object read from the database.
        /// </summary>
        public bool ProdutoEditado;
        public bool ProdutoNovoNaLista;
    }

    /// <summary>A referenced document: coupon (nECF/nCOO) or access key (refNFe).</summary>
    public class XMLReferenciaTO
    {
        public string mod = "";
        public string refNFe = "";
        public string nECF = "";
        public string nCOO = "";
        /// <summary>
        /// Stored as text in the yyyy-MM-ddTHH:mm:ss form; it is DateTime.MinValue when never set.
        /// </summary>
        public DateTime Data_Ref_Cupom_Fiscal;
    }
}
