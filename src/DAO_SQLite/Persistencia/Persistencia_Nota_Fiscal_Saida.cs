using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DAO_SQLite.Dados.Objetos;
using DAO_SQLite.Nota_XML;
using static DAO_SQLite.Conexao.Conexao_SQLite;

namespace DAO_SQLite.Persistencia
{
    /// <summary>
    /// Outgoing notes (table Nota_Saida) with their items, references and correction letters. A note
    /// is found by company, series, number and recipient. The issued, cancelled and denied flags are
    /// stored as 'S' or 'N'.
    /// </summary>
    public class Persistencia_Nota_Fiscal_Saida
    {
        const string Chave_Nota = "Id_Empresa = @p0 AND serie = @p1 AND nNF = @p2 AND Id_Pessoa = @p3";

        static object[] Chave(XML_NotaTO nota)
        {
            return new object[] { nota.Id_Empresa, nota.serie, nota.nNF, nota.Id_Pessoa };
        }

        static string Flag(string valor)
        {
            return valor == "S" || valor == "Sim" ? "S" : "N";
        }

        /// <summary>The highest number stored for the logged company ("0" when none).</summary>
        public string Proximo_Numero_NFe()
        {
            return Convert.ToString(Consultar("SELECT IFNULL(MAX(CAST(nNF AS INTEGER)), 0) FROM Nota_Saida WHERE Id_Empresa = @p0", Sessao.Id_Empresa_Logada).Rows[0][0]);
        }

        /// <summary>Whether an issued note of the logged company already has this number in this series.</summary>
        public bool VerificarNumero(int nNF, string serie)
        {
            return Convert.ToInt32(Consultar("SELECT COUNT(*) FROM Nota_Saida WHERE Id_Empresa = @p0 AND nNF = @p1 AND serie = @p2 AND NF_Emitida = 'S'",
                Sessao.Id_Empresa_Logada, nNF.ToString(), serie).Rows[0][0]) > 0;
        }

        /// <summary>Stores the note, replacing a not-issued one with the same company, series, number and recipient.</summary>
        public void Gravar_Nota_Fiscal_Saida(XML_NotaTO nota)
        {
            Gravar(nota, " AND NF_Emitida = 'N'");
        }

        /// <summary>Stores the note, replacing the one with the same company, series, number and recipient.</summary>
        public void Atualizar_Nota_Fiscal_Saida(XML_NotaTO nota)
        {
            Gravar(nota, "");
        }

        void Gravar(XML_NotaTO nota, string condicao)
        {
            foreach (var antiga in Consultar("SELECT Id_Nota FROM Nota_Saida WHERE " + Chave_Nota + condicao, Chave(nota)).Rows.Cast<System.Data.DataRow>())
                foreach (var tabela in new[] { "Nota_Saida", "Nota_Saida_Item", "Nota_Saida_Referencia", "Carta_Correcao" })
                    Executar("DELETE FROM " + tabela + " WHERE Id_Nota = @p0", antiga[0]);
            if (nota.destinatario != null) nota.Nome_Destinatario = nota.destinatario.xNome;
            nota.NF_Emitida = Flag(nota.NF_Emitida);
            nota.NF_Cancelada = Flag(nota.NF_Cancelada);
            nota.NF_Denegada = Flag(nota.NF_Denegada);
            nota.Id_Nota = (int)Inserir("Nota_Saida", nota, "Id_Nota");
            foreach (var produto in nota.lstProduto)
                Inserir("Nota_Saida_Item", produto, "", new KeyValuePair<string, object>("Id_Nota", nota.Id_Nota));
            foreach (var referencia in nota.lstNFref)
                Inserir("Nota_Saida_Referencia", referencia, "", new KeyValuePair<string, object>("Id_Nota", nota.Id_Nota));
        }

        /// <summary>
        /// The whole stored note: recipient, issuer, items, references, XML; flags as "Sim"/"Não".
        /// A note that isn't stored comes back empty.
        /// </summary>
        public XML_NotaTO Obter_Nota_Fiscal_Saida(XML_NotaTO chave)
        {
            var nota = Listar<XML_NotaTO>("SELECT * FROM Nota_Saida WHERE " + Chave_Nota + " ORDER BY Id_Nota DESC", Chave(chave)).FirstOrDefault();
            if (nota == null) return new XML_NotaTO();
            nota.destinatario = new Persistencia_Pessoa().Obter_Pessoa_Id(nota.Id_Pessoa);
            nota.emitente = new Persistencia_Empresa().Obter_Cadastro_Empresa_Id(nota.Id_Empresa);
            nota.lstProduto = Listar<XMLProdutoTO>("SELECT * FROM Nota_Saida_Item WHERE Id_Nota = @p0 ORDER BY nItem", nota.Id_Nota);
            nota.lstNFref = Listar<XMLReferenciaTO>("SELECT * FROM Nota_Saida_Referencia WHERE Id_Nota = @p0", nota.Id_Nota);
            nota.NF_Emitida = nota.NF_Emitida == "S" ? "Sim" : "Não";
            nota.NF_Cancelada = nota.NF_Cancelada == "S" ? "Sim" : "Não";
            nota.NF_Denegada = nota.NF_Denegada == "S" ? "Sim" : "Não";
            return nota;
        }

        public XML_NotaTO Obter_Nota_com_XML_Emissao(XML_NotaTO chave)
        {
            return Obter_Nota_Fiscal_Saida(chave);
        }

        public XML_NotaTO Obter_Nota_Fiscal_Saida_com_XML_Completa(XML_NotaTO chave)
        {
            return Obter_Nota_Fiscal_Saida(chave);
        }

        /// <summary>The total of the stored note, 0 when there is none.</summary>
        public decimal Buscar_Valor_Total_Original(XML_NotaTO chave)
        {
            return Obter_Nota_Fiscal_Saida(chave).vNF;
        }

        /// <summary>
        /// Every company's notes, without items or XML, flags as "S"/"N", the emission date as
        /// dd/MM/yyyy HH:mm:ss (the export screen's date filter types it so).
        /// </summary>
        public List<XML_NotaTO> Pesquisar_Nota_Fiscal_Saida_Todas_Empresa()
        {
            var notas = Listar<XML_NotaTO>("SELECT Id_Nota, Id_Empresa, Id_Pessoa, Nome_Destinatario, serie, nNF, Chave, dhEmi, vNF, NF_Emitida, NF_Cancelada, NF_Denegada FROM Nota_Saida ORDER BY Id_Nota");
            DateTime emissao;
            foreach (var nota in notas)
                if (DateTime.TryParse(nota.dhEmi, CultureInfo.InvariantCulture, DateTimeStyles.None, out emissao))
                    nota.dhEmi = emissao.ToString("dd/MM/yyyy HH:mm:ss");
            return notas;
        }

        /// <summary>Stores what the authorization returned: key, check digit, protocol, XML; the note becomes issued.</summary>
        public void Gravar_Autorizacao(XML_NotaTO nota)
        {
            Executar("UPDATE Nota_Saida SET Chave = @p0, cDV = @p1, cNF = @p2, nProt = @p3, Bytes_XML_Emissao = @p4, NF_Emitida = 'S' WHERE Id_Nota = @p5",
                nota.Chave, nota.cDV, nota.cNF, nota.nProt, nota.Bytes_XML_Emissao, nota.Id_Nota);
        }

        public void Gravar_Cancelamento(XML_NotaTO nota)
        {
            Executar("UPDATE Nota_Saida SET NF_Cancelada = 'S', nProt_Cancelamento = @p0 WHERE Id_Nota = @p1", nota.nProt_Cancelamento, nota.Id_Nota);
        }

        public List<Carta_Correcao_TO> Lista_CCe(XML_NotaTO nota)
        {
            return Listar<Carta_Correcao_TO>("SELECT * FROM Carta_Correcao WHERE Id_Nota = @p0 ORDER BY nSeqEvento", nota.Id_Nota);
        }

        /// <summary>Stores the note's Carta_Correcao_Temp, replacing the letter with its sequence number.</summary>
        public void Gravar_CCe(XML_NotaTO nota)
        {
            Executar("DELETE FROM Carta_Correcao WHERE Id_Nota = @p0 AND nSeqEvento = @p1", nota.Id_Nota, nota.Carta_Correcao_Temp.nSeqEvento);
            Inserir("Carta_Correcao", nota.Carta_Correcao_Temp, "", new KeyValuePair<string, object>("Id_Nota", nota.Id_Nota));
        }

        /// <summary>Removes the unsent letter whose sequence number is in Carta_Correcao_Temp.</summary>
        public void Deletar_Carta_Correcao_nSeqEvento(XML_NotaTO nota)
        {
            Executar("DELETE FROM Carta_Correcao WHERE Id_Nota = @p0 AND nSeqEvento = @p1 AND CCe_Emitida = 'N'", nota.Id_Nota, nota.Carta_Correcao_Temp.nSeqEvento);
        }
    }
}
